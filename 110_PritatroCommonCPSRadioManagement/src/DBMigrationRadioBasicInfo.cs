using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// As the basic info required by DBMigrationTemplateDialog, this class is used to hold these info.
    /// </summary>
    public class DBMigrationRadioBasicInfo : UIModelBase
    {
        /// <summary>
        /// The UUID of the radio
        /// </summary>
        public Guid RadioUuid { get; set; }

        /// <summary>
        /// The serial number
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// The DeviceID of the radio
        /// </summary>
        public string DeviceID { get; set; }

        /// <summary>
        /// If the radio has a valid Public Boot Area.
        /// </summary>
        public bool HasPBA { get; set; }
    }
}
