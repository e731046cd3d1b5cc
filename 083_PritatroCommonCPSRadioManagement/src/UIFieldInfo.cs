/*
 * Carries what a UI needs to display one data field: its name or names, label, number scale, and
 * either a value converter or a field type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Global
{
    public class UIFieldInfo
    {
        #region constructor
        public UIFieldInfo(string fieldName, string uiLable, string numberScale = null, IValueConverter converter = null)
        {
            FieldName = fieldName;
            UiLable = uiLable;
            NumberScale = numberScale;
            FieldUIConverter = converter;
        }

        /// <summary>
        /// This overload sets FieldType and leaves FieldUIConverter null; the first overload does
        /// the reverse.
        /// </summary>
        public UIFieldInfo(string fieldName, string uiLable, string numberScale, Type fieldType)
        {
            FieldName = fieldName;
            UiLable = uiLable;
            NumberScale = numberScale;
            FieldType = fieldType;
        }

        public UIFieldInfo(List<string> fieldNameList, string uiLable, string numberScale, Type fieldType)
        {
            // FieldName takes the first entry, so code reading only FieldName still gets a name;
            // with a null or empty list it stays null, while FieldNameList keeps whatever was
            // passed.
            if (fieldNameList != null && fieldNameList.Count > 0)
            {
                FieldName = fieldNameList[0];
            }

            FieldNameList = fieldNameList;
            UiLable = uiLable;
            NumberScale = numberScale;
            FieldType = fieldType;
        }
        #endregion

        public string FieldName { get; set; }
        public string UiLable { get; set; }
        public string NumberScale { get; set; }

        public Type FieldType { get; set; }

        public List<string> FieldNameList { get; set; }

        public IValueConverter FieldUIConverter { get; set; }
    }
}
