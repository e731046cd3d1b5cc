using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The online (teleport) form of <see cref="ChainNormalRefField"/>: the referred records come
    /// from the server's pool, each shown by the record that the chain of reference fields leads
    /// to.
    /// </summary>
    internal class ChainPoolRefField : GlobalPoolRefField
    {
        private readonly List<string> _nextReferFieldChain;

        public ChainPoolRefField(IRefField refField, string nextReferFieldName)
            : this(refField, new List<string> { nextReferFieldName })
        {
        }

        public ChainPoolRefField(IRefField refField, List<string> nextReferFieldChain)
            : base(refField)
        {
            _nextReferFieldChain = nextReferFieldChain;
        }

        /// <summary>
        /// The display name of the set at the end of the chain; SetMiss for no set or an empty
        /// name.
        /// </summary>
        internal static string BuildChainValueStr(Set set, List<string> nextReferFieldChain)
        {
            if (set == null)
            {
                return ConfigEditorConst.SetMiss;
            }

            string valueStr = ConfigEditorUtility.GetDisplayName(set, nextReferFieldChain);
            return string.IsNullOrEmpty(valueStr) ? ConfigEditorConst.SetMiss : valueStr;
        }

        public override List<string> GetReferredDisplaySetType()
        {
            return ConfigEditorUtility.GetReferencedSetType(RefField, _nextReferFieldChain);
        }

        protected override string BuildSetValueStr(IRecord originalRecord)
        {
            return BuildChainValueStr(originalRecord == null ? null : ConfigEditorUtility.ConvertToSetWithBLRecord(originalRecord), _nextReferFieldChain);
        }

        protected override string BuildSetValueStr(RecordSummary setSummary)
        {
            return BuildChainValueStr(setSummary == null ? null : ConfigEditorUtility.ToUiModel(setSummary), _nextReferFieldChain);
        }

        protected override Set BuildAvailableSetInfor(RecordSummary setSummary)
        {
            return ConfigEditorUtility.BuildAvailableSetInfor(setSummary, _nextReferFieldChain);
        }
    }
}
