using BL.Core.Interface;
using Common.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;
using System;

namespace ASTRO.RadioFeatures.Constraints.Call_List_Configuration.Contact
{
    /// <summary>
    /// Internal setter used to remove leading and trailing spaces on alias names.
    /// </summary>
    [ConstraintSettingClass("Contact", ConstraintLevel.Field)]
    public static class Contact_Internal
    {
        /// <summary>
        /// Since preValueConverter is in the setter, it does not call the nested one, so use the following way instead.
        /// Value converter for name of contact.
        /// This will remove leading and trailing spaces on the name.
        /// </summary>
        [HostNode("ValueConverterToSetValue", "UclGen_ContactAlias_A00009")]
        public static string ConContactNameTrim(INode self, string value)
        {
            // Throws if value is null. Leading and trailing spaces are removed so that aliases
            // which differ only by padding are stored the same.
            return value.Trim();
        }

    }
}
