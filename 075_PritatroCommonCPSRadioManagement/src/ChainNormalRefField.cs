using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Reference field of a configuration whose referred records (zone or scan list items) have
    /// no name of their own: each is shown by the record that its reference fields lead to, one
    /// field name of the chain a step (a zone item by the personality its ZP_PERSIT refers to).
    /// </summary>
    internal class ChainNormalRefField : NormalRefField
    {
        private readonly List<string> _nextReferFieldChain;

        public ChainNormalRefField(IRefField refField, string nextReferFieldName)
            : this(refField, new List<string> { nextReferFieldName })
        {
        }

        public ChainNormalRefField(IRefField refField, List<string> nextReferFieldChain)
            : base(refField)
        {
            _nextReferFieldChain = nextReferFieldChain;
        }

        public override List<string> GetReferredDisplaySetType()
        {
            return ConfigEditorUtility.GetReferencedSetType(RefField, _nextReferFieldChain);
        }

        protected override string BuildSetValueStr(IRecord originalRecord)
        {
            return ChainPoolRefField.BuildChainValueStr(originalRecord == null ? null : ConfigEditorUtility.ConvertToSetWithBLRecord(originalRecord), _nextReferFieldChain);
        }

        protected override string BuildSetValueStr(RecordSummary setSummary)
        {
            return ChainPoolRefField.BuildChainValueStr(setSummary == null ? null : ConfigEditorUtility.ToUiModel(setSummary), _nextReferFieldChain);
        }

        protected override string BuildSetNameStr(IRecord record)
        {
            return BuildSetValueStr(record);
        }

        /// <summary>
        /// The listed record keeps its own id and type (it is what the field takes) but shows the
        /// preload fields of the record at the end of the chain, when there is one.
        /// </summary>
        protected override Set BuildAvailableSetInfor(IRecord record, out Set displaySet)
        {
            Set set = base.BuildAvailableSetInfor(record, out displaySet);
            IRecord target = record;
            foreach (string name in _nextReferFieldChain)
            {
                IRefField next = target == null ? null : target[name] as IRefField;
                target = next == null ? null : next.SelRecord;
            }
            set.BLRecord = target;
            return set;
        }

        protected override Set BuildAvailableSetInfor(RecordSummary setSummary)
        {
            return ConfigEditorUtility.BuildAvailableSetInfor(setSummary, _nextReferFieldChain);
        }
    }
}
