/*
 * Turns a DeviceInfo into two maps from field identifiers to values. MapFields reads ESN, version
 * and option-board data from the AstroDeviceInfo the device info must be, and MapSpecialFields
 * gives the firmware version. The factory picks the subclass for the AAHX family, which adds the
 * serial number to the special fields; every other family gets the base mapper. Each call builds
 * and returns a new dictionary.
 */
using System;
using BL.Utility;
using System.Collections.Generic;
using Pritatro.Common.CommonLib;
using Pritatro.Common.Communication.CommonUtil;

namespace ASTRO.CMDBLL.SpecialLogic
{
    /// <summary>
    /// The DeviceInfo record's fields (MapFields) and the radio's own fields (MapSpecialFields)
    /// that a device info gives.
    /// </summary>
    public interface IMapDeviceInfoFields
    {
        /// <summary>
        /// Values are objects so an entry can be null when the device reported nothing.
        /// </summary>
        Dictionary<string, object> MapFields();

        Dictionary<string, string> MapSpecialFields();
    }

    public class AMPMapDeviceInfoFields : MapDeviceInfoFields
    {
        public AMPMapDeviceInfoFields(DeviceInfo deviceInfo)
            : base(deviceInfo)
        { }

        /// <summary>
        /// Builds on the base map, so an AAHX device gets two entries: firmware version and serial
        /// number.
        /// </summary>
        public override Dictionary<string, string> MapSpecialFields()
        {
            var specialFields = base.MapSpecialFields();
            specialFields.Add("RadInfoGeneralSerialNumber_A9122", DeviceInfo.SerialNumber);

            return specialFields;
        }
    }

    public class MapDeviceInfoFields : IMapDeviceInfoFields
    {
        /// <summary>
        /// Fixed text used in place of the Nautilus version.
        /// </summary>
        const string NA = "N/A";

        protected DeviceInfo DeviceInfo { get; set; }

        public MapDeviceInfoFields(DeviceInfo deviceInfo)
        {
            DeviceInfo = deviceInfo;
        }

        /// <summary>
        /// Virtual so a family-specific subclass can extend the map; the base map holds a single
        /// entry.
        /// </summary>
        public virtual Dictionary<string, string> MapSpecialFields()
        {
            return new Dictionary<string, string>{
                {"RadInfoGeneralFirmwareVersion_A8124", DeviceInfo.SoftwareVersion},
            };
        }

        public Dictionary<string, object> MapFields()
        {
            // The device info must be an AstroDeviceInfo: as gives null for any other type, and
            // the member reads below would then throw.
            AstroDeviceInfo info = DeviceInfo as AstroDeviceInfo;

            // ESN bytes are turned into a hex string by DataCvt. Nautilus version is always
            // reported as N/A.
            return new Dictionary<string, object>{
                {"RadInfoGeneralElectronicSerialNumber_A41744", DataCvt.ConvertByteArrayToHexString(info.ESN)},
                {"RadInfoGeneralBootloaderVersion_A7567", info.BootloaderVersion},
                {"RadInfoGeneralDSPVersion_A7892", info.DspVersion},
                {"RadInfoGeneralNautilusVersion_A8564", NA},
                {"RadInfoGeneralPSDTVersion_A8768", info.PsdtVersion},
                {"RadInfoGeneralTuningVersion_A9509", info.TuneVersion},
                {"RadInfoGeneralUCMVersion_A9591", CheckNullOrEmpty(info.MaceFlashVersion)},
                {"RadInfoGeneralSecureHardwareType", CheckNullOrEmpty(info.MaceSecureHardwareType)},
                {"RadInfoGeneralSecureHardwareVersion", CheckNullOrEmpty(info.MaceSecureHardwareVersion)},
                {"RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048", CheckNullOrEmpty(info.OptionBoardHardwareHostVersion)},
                {"RadInfoOptionExpansionBoardBoardName_A37549", CheckNullOrEmpty(info.OptionBoardName)},
                {"RadInfoOptionExpansionBoardBoardType_A37049", CheckNullOrEmpty(info.OptionBoardHardwareType)}
            };
        }

        /// <summary>
        /// Turns both null and "" into null so absent values are stored as null; any other text,
        /// such as "abc", passes through unchanged.
        /// </summary>
        private object CheckNullOrEmpty(string p)
        {
            if (String.IsNullOrEmpty(p))
                return null;
            else
                return p;
        }
    }

    public class MapDeviceInfoFieldsFactory
    {
        /// <summary>
        /// Reads Family first, so deviceInfo must not be null; only AAHX gets the subclass.
        /// </summary>
        public static IMapDeviceInfoFields Create(DeviceInfo deviceInfo)
        {
            if (deviceInfo.Family == DeviceFamily.AAHX)
            {
                return new AMPMapDeviceInfoFields(deviceInfo);
            }
            return new MapDeviceInfoFields(deviceInfo);
        }
    }
}
