using System.Collections.Generic;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Pseudo fields of a reference field that may refer to records of several types: the fields
    /// read from the referred record depend on its type, and are listed under the same group
    /// names whatever the type (entry i of a type's list under group name i; group names the type
    /// has no field for stay empty).
    /// </summary>
    internal class MultiTypeTargetPeudoFieldsBag : PeudoFieldsBagBase
    {
        private readonly Dictionary<string, List<KeyValuePair<string, bool>>> _fieldNameListByType;
        private readonly List<string> _groupFieldNames;
        private string _lastRefFieldValue;

        public MultiTypeTargetPeudoFieldsBag(bool isTelePort, bool isLockConfig, IRefField refField,
            Dictionary<string, List<KeyValuePair<string, bool>>> fieldNameListByType, List<string> groupFieldNames)
            : base(isTelePort, isLockConfig, refField)
        {
            this._fieldNameListByType = fieldNameListByType;
            this._groupFieldNames = groupFieldNames;
        }

        protected override void BuildFieldsIfNeeded()
        {
            // The type follows the value, so a rebuild is needed only when the value changes.
            if (this._lastRefFieldValue != this.RefField.Value)
            {
                this._lastRefFieldValue = this.RefField.Value;
                // The selected record's own type; else the chosen type, or the first available.
                string targetType = this.RefField.SelRecord != null
                    ? this.RefField.SelRecord.RecSet.Name
                    : (string.IsNullOrEmpty(this.RefField.CurReferSetType) ? this.RefField.AvaiRefSetTypeLst[0] : this.RefField.CurReferSetType);
                List<KeyValuePair<string, bool>> fieldNameList;
                if (!this._fieldNameListByType.TryGetValue(targetType, out fieldNameList))
                {
                    fieldNameList = new List<KeyValuePair<string, bool>>();
                }
                this.BuildFields(fieldNameList, this._groupFieldNames, this.RefField);
            }
        }
    }
}
