using System.Collections.Generic;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The GUI names of ASTRO fields that share one GUI entry: of the record's fields named, the
    /// one shown in the record gives the name, else the first one with a GUI entry.
    /// </summary>
    internal static class AstroGuiPathHandler
    {
        public static string GetSpecialFieldUiName(INode field, List<string> fieldNames, List<GuiFieldInfo> guiFieldList, out string selFieldName)
        {
            selFieldName = null;
            IRecord record = field.Parent as IRecord;
            GuiFieldInfo firstInfo = null;
            foreach (string fieldName in fieldNames)
            {
                GuiFieldInfo fieldInfo = guiFieldList.Find(x => x.FieldName == fieldName);
                if (fieldInfo == null)
                {
                    continue;
                }

                INode sibling = record == null ? null : record.GetField(fieldName);
                if (sibling != null && sibling.UIVisible)
                {
                    selFieldName = fieldName;
                    return fieldInfo.UiLable;
                }
                if (firstInfo == null)
                {
                    firstInfo = fieldInfo;
                    selFieldName = fieldName;
                }
            }

            return firstInfo == null ? null : firstInfo.UiLable;
        }
    }
}
