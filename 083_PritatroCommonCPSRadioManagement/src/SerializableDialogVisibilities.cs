/*
 * Records, for each named operation, whether its dialog is shown, as a list that the settings
 * system stores as XML.
 */
using System.Collections.Generic;
using System.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Global
{
    [SettingsSerializeAs(SettingsSerializeAs.Xml)]
    public class SerializableDialogVisibilities
    {
        #region Constructor. 
        public SerializableDialogVisibilities()
        {
            // Starting with an empty list lets callers add entries without a null check.
            Dialogs = new List<SerializableDialog>();
        }
        #endregion

        #region Properties
        public List<SerializableDialog> Dialogs { get; set; }
        #endregion

        public class SerializableDialog
        {
            public string Operation { get; set; }

            public bool Show { get; set; }
        }
    }
}
