using System.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Global.Properties
{
    // The user's choices of the client's screens.
    public sealed partial class Settings
    {
        /// <summary>
        /// Whether a firmware upgrade may put an older firmware on a radio; off until the user
        /// allows it.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AllowFirmwareDowngrade
        {
            get { return (bool)this["AllowFirmwareDowngrade"]; }
            set { this["AllowFirmwareDowngrade"] = value; }
        }

        /// <summary>
        /// The dealer's header lines of the configuration report (left, middle, right); empty
        /// until the user sets them.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DealerInfoLeft
        {
            get { return (string)this["DealerInfoLeft"]; }
            set { this["DealerInfoLeft"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DealerInfoMiddle
        {
            get { return (string)this["DealerInfoMiddle"]; }
            set { this["DealerInfoMiddle"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DealerInfoRight
        {
            get { return (string)this["DealerInfoRight"]; }
            set { this["DealerInfoRight"] = value; }
        }

        /// <summary>
        /// The navigation button bar's mode, by its name; empty until the user picks one.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ButtonMode
        {
            get { return (string)this["ButtonMode"]; }
            set { this["ButtonMode"] = value; }
        }

        /// <summary>
        /// Which confirmation dialogs the user asked not to see again.
        /// </summary>
        [UserScopedSetting]
        public SerializableDialogVisibilities DialogVisibilities
        {
            get { return (SerializableDialogVisibilities)this["DialogVisibilities"] ?? new SerializableDialogVisibilities(); }
            set { this["DialogVisibilities"] = value; }
        }

        /// <summary>
        /// How VRIDs are typed and shown: "H" hexadecimal, "D" decimal.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("D")]
        public string ASTROVRIDEntryFormat
        {
            get { return (string)this["ASTROVRIDEntryFormat"]; }
            set { this["ASTROVRIDEntryFormat"] = value; }
        }

        /// <summary>
        /// The region chosen for the last radio added, by its name.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastRegionForNewRadio
        {
            get { return (string)this["LastRegionForNewRadio"]; }
            set { this["LastRegionForNewRadio"] = value; }
        }


        /// <summary>
        /// The folder of the PCR welcome bitmaps, under the program's folder, where the picker
        /// opens until the user has picked a bitmap.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("WelcomeBitmaps")]
        public string PCRWelcomeBitmapLocation
        {
            get { return (string)this["PCRWelcomeBitmapLocation"]; }
        }

        /// <summary>
        /// The folder of the PCR welcome bitmap the user picked last; empty until one is picked.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SelectedPCRWelcomeBitmapLocation
        {
            get { return (string)this["SelectedPCRWelcomeBitmapLocation"]; }
            set { this["SelectedPCRWelcomeBitmapLocation"] = value; }
        }

        /// <summary>
        /// The group last selected in the navigation tree, by its ID; empty until one is chosen.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastGroup
        {
            get { return (string)this["LastGroup"]; }
            set { this["LastGroup"] = value; }
        }

        /// <summary>
        /// The items last selected in each list, one entry per kind of item:
        /// "&lt;type name&gt;:&lt;ID&gt;,&lt;ID&gt;...".
        /// </summary>
        [UserScopedSetting]
        public System.Collections.Specialized.StringCollection LastSelectedItems
        {
            get { return (System.Collections.Specialized.StringCollection)this["LastSelectedItems"]; }
            set { this["LastSelectedItems"] = value; }
        }

        /// <summary>
        /// The offset (Tx less Rx) last entered for a PCR conventional personality; empty when
        /// none was entered.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PCRConventionalPersonalityOffset
        {
            get { return (string)this["PCRConventionalPersonalityOffset"]; }
            set { this["PCRConventionalPersonalityOffset"] = value; }
        }
    }
}
