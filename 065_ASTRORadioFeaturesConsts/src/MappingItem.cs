using System;
using System.Data;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// One row of the radio profile mapping table: a radio preset field and its value, the detail
    /// field and the value that preset writes into it, and the accessory counterparts.
    /// </summary>
    [Serializable]
    public sealed class MappingItem
    {
        public MappingItem(string groupSettingRadioName, object groupSettingRadioValue, string radioFieldName, object radioFieldValue, string groupSettingAccessoryName, object groupSettingAccessoryValue, string accessoryFieldName, object accessoryFieldValue, bool needSyncDataWhenBasic)
            : this(groupSettingRadioName, groupSettingRadioValue, radioFieldName, radioFieldValue, groupSettingAccessoryName, groupSettingAccessoryValue, accessoryFieldName, accessoryFieldValue, needSyncDataWhenBasic, false)
        {
        }

        public MappingItem(string groupSettingRadioName, object groupSettingRadioValue, string radioFieldName, object radioFieldValue, string groupSettingAccessoryName, object groupSettingAccessoryValue, string accessoryFieldName, object accessoryFieldValue, bool needSyncDataWhenBasic, bool isSeparatedField)
        {
            this.GroupSettingRadioName = groupSettingRadioName;
            this.GroupSettingRadioValue = groupSettingRadioValue;
            this.RadioFieldName = radioFieldName;
            this.RadioFieldValue = radioFieldValue;
            this.GroupSettingAccessoryName = groupSettingAccessoryName;
            this.GroupSettingAccessoryValue = groupSettingAccessoryValue;
            this.AccessoryFieldName = accessoryFieldName;
            this.AccessoryFieldValue = accessoryFieldValue;
            this.NeedSyncDataWhenBasic = needSyncDataWhenBasic;
            this.IsSeparatedField = isSeparatedField;
        }

        public string GroupSettingRadioName { get; set; }

        public object GroupSettingRadioValue { get; set; }

        public string RadioFieldName { get; set; }

        public object RadioFieldValue { get; set; }

        public string GroupSettingAccessoryName { get; set; }

        public object GroupSettingAccessoryValue { get; set; }

        public string AccessoryFieldName { get; set; }

        public object AccessoryFieldValue { get; set; }

        public bool NeedSyncDataWhenBasic { get; set; }

        public bool IsSeparatedField { get; set; }

        /// <summary>
        /// Fills a row of the mapping table with this item; a null value leaves its column DBNull.
        /// </summary>
        public DataRow ToDataRow(DataRow row)
        {
            row["GroupSettingRadioName"] = (object)this.GroupSettingRadioName ?? DBNull.Value;
            row["GroupSettingRadioValue"] = this.GroupSettingRadioValue ?? DBNull.Value;
            row["RadioFieldName"] = (object)this.RadioFieldName ?? DBNull.Value;
            row["RadioFieldValue"] = this.RadioFieldValue ?? DBNull.Value;
            row["GroupSettingAccessoryName"] = (object)this.GroupSettingAccessoryName ?? DBNull.Value;
            row["GroupSettingAccessoryValue"] = this.GroupSettingAccessoryValue ?? DBNull.Value;
            row["AccessoryFieldName"] = (object)this.AccessoryFieldName ?? DBNull.Value;
            row["AccessoryFieldValue"] = this.AccessoryFieldValue ?? DBNull.Value;
            row["NeedSyncDataWhenBasic"] = this.NeedSyncDataWhenBasic;
            row["IsSeparatedField"] = this.IsSeparatedField;
            return row;
        }
    }
}
