/*
 * Validates radio configuration values and decides whether related fields may be edited, using
 * only static methods that keep no shared state, so calls can come in any order. Each numeric ID
 * range check takes an IArgumentOfSharedConstraint and passes when the argument is of another
 * type. Once the ID parses, it writes the Min and Max it applied back onto the argument, and
 * attributes tie it to a constraint ID and a version string. The editability predicates turn
 * nullable flags into booleans and send them through
 * ConApplicable_DataProfilesGeneralBTDUNSUIPAddress_A41126. The IP validators call
 * Utility.ValidateIPFormat, compare trimmed strings with ordinal equality, keep the first error
 * code found in many chains, and derive the returned bool from that code.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using SharedUtility.Arguments;
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using SharedUtility.Attributes;

namespace SharedUtility
{
    /// <summary>
    /// Class to implement all shared constraints.
    /// </summary>
    public static class SharedConstrains
    {
        #region ConIndividualIDRangeCheck

        /// <summary>
        /// Individual ID range check for versions before 14.00.00.
        /// </summary>
        /// <param name="args">Argument of type ArgOfConIndividualIDRangeCheck</param>
        /// <param name="error">Error code</param>
        /// <returns>True if the individual ID is in range</returns>
        
        [ConstraintID("ConIndividualIDRangeCheck")]
        [ProductCPVersion(Product = ProductFamily.ASTRO25, Version = "-14.00.00")]
        public static bool ShareConstraint_ConIndividualIDRangeCheck_01(IArgumentOfSharedConstraint args, out CommonErrorCode error)
        {
            // Every path that returns true leaves the zero value of CommonErrorCode in place. Each
            // failure path overwrites it before returning false.
            error = 0;
            // An argument that is not an ArgOfConIndividualIDRangeCheck makes this constraint
            // pass, and so does null, because the is test is false for both. Other implementations
            // of IArgumentOfSharedConstraint therefore never fail here.
            if(!(args is ArgOfConIndividualIDRangeCheck))
            {
                return true;
            }

            string IndividualID_A8287 = (args as ArgOfConIndividualIDRangeCheck).IndividualID_A8287;
            int individualID = 0;

            // Add code to handle out of int.MaxValue number
            if(!int.TryParse(IndividualID_A8287, out individualID))
            {
                // int.TryParse uses NumberStyles.Integer with the current culture. Text such as
                // "12a", an empty string, null, or a value above int.MaxValue like "3000000000"
                // fails and is reported as IDOUTOFINTRANGE, and Min and Max on the argument are
                // not written on this path.
                error = CommonErrorCode.IDOUTOFINTRANGE;
                return false;
            }

            // The bounds go onto the argument before the comparison, so a caller reading Min and
            // Max after a failed check sees 1 and 9999999. For example, "10000000" parses but
            // exceeds the maximum and falls to the range error code below.
            int min = 1;
            int max = 9999999;
            (args as ArgOfConIndividualIDRangeCheck).Min = min;
            (args as ArgOfConIndividualIDRangeCheck).Max = max;
            // Both ends are inclusive, so 1 and 9999999 pass. " 42 " parses to 42 because
            // surrounding whitespace is allowed, so it also passes. 0 and a parsed negative such
            // as "-5" fall through to the range error.
            if(individualID >= min && individualID <= max)
            {
                return true;
            }

            error = CommonErrorCode.OPIDOUTOFPRITATROIDRANGEERROR;

            return false;
        }

        /// <summary>
        /// Individual ID range check for version 14.00.00 and following.
        /// </summary>
        /// <param name="args">Argument of type ArgOfConIndividualIDRangeCheck</param>
        /// <param name="error">Error code</param>
        /// <returns>True if the individual ID is in range</returns>
        
        [ConstraintID("ConIndividualIDRangeCheck")]
        [ProductCPVersion(Product = ProductFamily.ASTRO25, Version = "14.00.00")]
        public static bool ShareConstraint_ConIndividualIDRangeCheck_02(IArgumentOfSharedConstraint args, out CommonErrorCode error)
        {
            // This method shares its constraint ID with
            // ShareConstraint_ConIndividualIDRangeCheck_01 but carries a different version string.
            // Apart from the DVRS widening below, the steps, codes and write-back of Min and Max
            // are the same.
            error = 0;
            if (!(args is ArgOfConIndividualIDRangeCheck))
            {
                return true;
            }

            // The DVRS flag is read before parsing but only affects the upper bound. A parse
            // failure reports IDOUTOFINTRANGE whatever the flag is.
            bool IsSystemTypeDVRS = (args as ArgOfConIndividualIDRangeCheck).IsSystemTypeDVRS;

            string IndividualID_A8287 = (args as ArgOfConIndividualIDRangeCheck).IndividualID_A8287;
            int individualID = 0;

            // Add code to handle out of int.MaxValue number
            if (!int.TryParse(IndividualID_A8287, out individualID))
            {
                // The parse rules are the same as in the earlier version, so non-numeric or
                // overflowing text fails before any bound is chosen or written.
                error = CommonErrorCode.IDOUTOFINTRANGE;
                return false;
            }

            int min = 1;
            int max = 9999999;

            // With IsSystemTypeDVRS true the maximum becomes 16777211. "12000000" passes here but
            // fails when the flag is false, and also in
            // ShareConstraint_ConIndividualIDRangeCheck_01, whose maximum stays 9999999.
            if (IsSystemTypeDVRS)
            {
                max = 16777211;
            }

            (args as ArgOfConIndividualIDRangeCheck).Min = min;
            (args as ArgOfConIndividualIDRangeCheck).Max = max;
            // The range is inclusive and the Max written back reflects the DVRS choice, so a
            // caller sees 16777211 or 9999999 depending on the flag.
            if (individualID >= min && individualID <= max)
            {
                return true;
            }

            error = CommonErrorCode.OPIDOUTOFPRITATROIDRANGEERROR;

            return false;
        }

        
        #endregion

        #region ConAddtionalMDCIDChecked

        /// <summary>
        /// Checks an MDC primary ID against one of two ranges chosen by ExpandedMDCIDRange_A41761.
        /// When the expanded range is off, it first rejects any value above 57070 and any value
        /// whose uppercase hexadecimal form contains the digit F. Both failure kinds report
        /// RadioIDNeedExpandedRange when the expanded range is off. The general range code is used
        /// only when the expanded range is on.
        /// </summary>
        [ConstraintID("ConAddtionalMDCIDChecked")]
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        public static bool ShareConstraint_ConAddtionalMDCIDChecked_01(IArgumentOfSharedConstraint args, out CommonErrorCode error)
        {
            error = 0;
            if (!(args is ArgOfConAddtionalMDCIDChecked))
            {
                return true;
            }

            bool ExpandedMDCIDRange_A41761 = (args as ArgOfConAddtionalMDCIDChecked).ExpandedMDCIDRange_A41761;

            string MDCPrimaryIDhex_A8744 = (args as ArgOfConAddtionalMDCIDChecked).MDCPrimaryIDhex_A8744;

            int MDCPrimaryIDdec = 0;
            // The string is parsed with int.TryParse as a decimal number, not as hexadecimal. "1A"
            // fails with IDOUTOFINTRANGE, while "26" parses to 26.
            if (!int.TryParse(MDCPrimaryIDhex_A8744, out MDCPrimaryIDdec))
            {
                error = CommonErrorCode.IDOUTOFINTRANGE;
                return false;
            }

            // The parsed value is then written in uppercase hexadecimal with the invariant
            // culture: 26 becomes "1A", 15 becomes "F" and 3839 becomes "EFF". A negative value
            // such as -1 becomes "FFFFFFFF", because its two's-complement bits are formatted.
            string MDCPrimaryIDhexConverted = MDCPrimaryIDdec.ToString("X", System.Globalization.CultureInfo.InvariantCulture);

            // Expanded range is not checked
            if (!ExpandedMDCIDRange_A41761)
            {
                // With the expanded range off, 3839 is below 57070 but its hex form "EFF" contains
                // F. It fails here with Min 1 and Max 57070 written back. 57071 fails on the
                // numeric test alone.
                if (MDCPrimaryIDdec > 57070 || MDCPrimaryIDhexConverted.Contains("F"))
                {
                    int min = 1;
                    int max = 57070;
                    (args as ArgOfConAddtionalMDCIDChecked).Min = min;
                    (args as ArgOfConAddtionalMDCIDChecked).Max = max;
                    error = CommonErrorCode.RadioIDNeedExpandedRange;
                    return false;
                }
            }

            // The bounds are 1 to 65534 with the expanded range on and 1 to 57070 with it off.
            // They are written back before the comparison, so they are present even when the check
            // below fails.
            int maxwhat2re = 65534;
            int minwhat2re = 1;

            if(ExpandedMDCIDRange_A41761 == false)
            {
                maxwhat2re = 57070;
            }

            (args as ArgOfConAddtionalMDCIDChecked).Min = minwhat2re;
            (args as ArgOfConAddtionalMDCIDChecked).Max = maxwhat2re;

            // With the expanded range off, values reaching this point already passed the F and
            // 57070 tests. Only values below 1 whose hex form has no F can still fail, such as 0
            // ("0") or int.MinValue ("80000000").
            if (MDCPrimaryIDdec >= minwhat2re && MDCPrimaryIDdec <= maxwhat2re)
            {
                return true;
            }

            // The code depends only on the flag. 65535 with the expanded range on gives the
            // general range code, while 0 with it off gives RadioIDNeedExpandedRange.
            if (ExpandedMDCIDRange_A41761)
            {
                error = CommonErrorCode.OPIDOUTOFPRITATROIDRANGEERROR;
            }
            else
            {
                error = CommonErrorCode.RadioIDNeedExpandedRange;
            }
  

            return false;
        }

        #endregion

        #region ConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemTypes


        /// <summary>
        /// Accepts a unit ID from 1 to 16777211. Only when the ID is in range does it reject one
        /// that equals an entry in the trunking group ID list on the argument. A null list skips
        /// the collision test, and an out-of-range ID gets the range code without the list being
        /// read. For example, unit 500 with group IDs {100, 500} gives RMCUnitIDSameTGID.
        /// </summary>
        [ConstraintID("ConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25")]
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        public static bool ShareConstraint_ConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25_01(IArgumentOfSharedConstraint args, out CommonErrorCode error)
        {
            error = 0;
            if (!(args is ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25))
            {
                return true;
            }

            string UnitID_A12651 = (args as ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25).UnitID_A12651;

            int unitId = 0;
            // Non-numeric or overflowing text fails here with IDOUTOFINTRANGE, before Min and Max
            // are set on the argument.
            if (!int.TryParse(UnitID_A12651, out unitId))
            {
                error = CommonErrorCode.IDOUTOFINTRANGE;
                return false;
            }

            int min = 1;
            int max = 16777211;
            (args as ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25).Min = min;
            (args as ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25).Max = max;

            if (unitId >= min && unitId <= max)
            {
                List<int> TrunkingGroupIDsOfDataProfile = (args as ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25).TrunkingGroupIDsOfDataProfile;
                // List.Contains compares against the parsed integer, not the text, so "0500"
                // parses to 500 and still collides with group ID 500.
                if ((TrunkingGroupIDsOfDataProfile != null) && TrunkingGroupIDsOfDataProfile.Contains(unitId))
                {
                    error = CommonErrorCode.RMCUnitIDSameTGID;
                    return false;
                }

                return true;
            }

            error = CommonErrorCode.OPIDOUTOFPRITATROIDRANGEERROR;

            return false;
        }

        /// <summary>
        /// Follows the same parse-and-range pattern with bounds 1 to 65534 and no group ID
        /// comparison. 65535 fails with the general range code, and text that int.TryParse rejects
        /// fails with IDOUTOFINTRANGE before Min and Max are written.
        /// </summary>
        [ConstraintID("ConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII")]
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        public static bool ShareConstraint_ConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII_01(IArgumentOfSharedConstraint args, out CommonErrorCode error)
        {
            error = 0;
            if (!(args is ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII))
            {
                return true;
            }

            string UnitID_A12651 = (args as ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII).UnitID_A12651;

            int unitId = 0;
            if (!int.TryParse(UnitID_A12651, out unitId))
            {
                error = CommonErrorCode.IDOUTOFINTRANGE;
                return false;
            }

            int min = 1;
            int max = 65534;
            (args as ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII).Min = min;
            (args as ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII).Max = max;
            if (unitId >= min && unitId <= max)
            {
                return true;
            }

            error = CommonErrorCode.OPIDOUTOFPRITATROIDRANGEERROR;

            return false;
        }




        #endregion
        #region Data Profile related Constraints and IP Address Related Constraints

        /// <summary>
        /// This constraint determines whether the general data profile Bluetooth DUN SU IP address are applicable
        ///  
        /// Visible/Enabled/Editable:
        /// Automatically Generate IP Addresses == OFF
        /// A21320=Trunking||A21320=ConventionalBroadband
        /// Bluetooth=Enabled
        /// Read Only:
        /// NAT=Enabled AND A8689=FNE
        /// </summary>
        /// <returns></returns>
        public static bool DataProfileBluetoothDUNSubIPApplicable(bool? autoGenerateIPs, bool? bluetoothEnable, AstroSystemType? systemType, bool? natEnable, PacketDataMode? packetDataMode)
        {
            // A null autoGenerateIPs counts as on, because only an explicit false makes this
            // false. With auto-generation on, the field is never applicable, whatever the other
            // inputs are.
            bool isAutoGenerateIPAddress = !(autoGenerateIPs == false);

            // A null NAT flag counts as disabled, so the FNE packet-data restriction applies only
            // when NAT is explicitly true.
            bool nATEnable = natEnable == true;

            // ConvertToSharedSystemType throws ArgumentOutOfRangeException for a null system type
            // or one outside its mapped values. Callers must supply a mapped value even when the
            // other inputs would already make the answer false.
            SharedSystemType_A21320 dataProfileType = ConvertToSharedSystemType(systemType);
            // Bluetooth must be explicitly true; null counts as disabled here, unlike the
            // auto-generation flag above. For example, auto-generation off, TRUNKING, NAT true and
            // mode FNE gives false even with Bluetooth on, because the shared gate returns false.
            return (ConApplicable_DataProfilesGeneralBTDUNSUIPAddress_A41126(isAutoGenerateIPAddress, dataProfileType, nATEnable, packetDataMode)
                    && bluetoothEnable == true);
        }



        /// <summary>
        /// 
        /// This constraint return value for ConVisibleAndEditable_DataProfilesGeneralBTDUNSUIPAddress_A41126
        ///  
        /// Visible/Enabl/Editable:
        /// Automatically Generate IP Addresses == OFF
        /// A21320=Trunking||A21320=ConventionalBroadband
        /// </summary>
        /// <returns>
        /// True for Visible/Enabl/Editable
        ///  False for not Visible/Enabl/Editable
        /// </returns>
        public static bool ConVisibleAndEditable_DataProfilesGeneralBTDUNSUIPAddress_A41126(bool isAutoGenerateIPAddress, SharedSystemType_A21320 systemType)
        {
            // True only when auto-generation is off and the type is TRUNKING or
            // CONVENTIONALBROADBAND. CONVENTIONAL, BROADBANDONLY and TRUNKINGBROADBAND give false
            // even with auto-generation off.
            return !isAutoGenerateIPAddress
                    && (systemType == SharedSystemType_A21320.TRUNKING || systemType == SharedSystemType_A21320.CONVENTIONALBROADBAND);
        }

        /// <summary>
        /// This constraint determines whether the general data profile Bluetooth DUN SU IP address are applicable
        /// Visible/Enabl/Editable:
        /// A21320 = Trunking || A21320 == ConventionalBroadBand
        /// Autopgenerate IP Addresses == OFF
        /// Read Only:
        /// nat == ENABLED and packet data mode == FNE
        /// </summary>
        /// <param name="isAutoGenerateIPAddress"></param>
        /// <param name="systemType"></param>
        /// <returns></returns>
        public static bool ConApplicable_DataProfilesGeneralBTDUNSUIPAddress_A41126(bool isAutoGenerateIPAddress, SharedSystemType_A21320 systemType, bool nATEnable, PacketDataMode? packetDataMode)
        {
            // This is the shared gate for the data profile IP editability predicates. Visibility
            // is decided first, and only then is the NAT and FNE read-only rule applied.
            if(ConVisibleAndEditable_DataProfilesGeneralBTDUNSUIPAddress_A41126(isAutoGenerateIPAddress, systemType))
            {
                if (nATEnable)
                {
                    // With NAT on, the field stays applicable unless the mode equals FNE. A null
                    // packetDataMode is not equal to FNE, so it yields true.
                    return packetDataMode != PacketDataMode.FNE;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps each handled AstroSystemType value to the SharedSystemType_A21320 value of the same
        /// name. A null argument or any other value reaches the throw, so no default type is ever
        /// returned.
        /// </summary>
        private static SharedSystemType_A21320 ConvertToSharedSystemType(AstroSystemType? systemType)
        {
            if(systemType.HasValue)
            {
                switch (systemType)
                {
                    case AstroSystemType.CONVENTIONAL:
                        return SharedSystemType_A21320.CONVENTIONAL;
                    case AstroSystemType.CONVENTIONALBROADBAND:
                        return SharedSystemType_A21320.CONVENTIONALBROADBAND;
                    case AstroSystemType.BROADBANDONLY:
                        return SharedSystemType_A21320.BROADBANDONLY;
                    case AstroSystemType.TRUNKING:
                        return SharedSystemType_A21320.TRUNKING;
                    case AstroSystemType.TRUNKINGBROADBAND:
                        return SharedSystemType_A21320.TRUNKINGBROADBAND;
                    default:
                        break;
                }

            }
            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// This constraint is used to determine whether the Bluetooth DUN Peer IP Address is Editable.
        /// Constraint type: Visible/Enabled/Editable
        /// The peer IP address is editable if all of the conditions below are met:
        /// -Automatically Generate IP Addresses == OFF
        /// -Bluetooth==Enabled
        /// -BTDUNPeerIPAddressAssignmentType== Predetermined 
        /// -NAT == DISABLED or Packet Data Mode != FNE
        /// -A21320 = Trunking || A21320 == ConventionalBroadBand
        /// 
        /// </summary>
        /// <param name="autoGenerateIPs"></param>
        /// <param name="bluetoothEnable"></param>
        /// <param name="bluetoothDunPeerIpAssignmentType"></param>
        /// <param name="systemType"></param>
        /// <param name="natEnable"></param>
        /// <param name="packetDataMode"></param>
        /// <returns></returns>
        public static bool DataProfileBluetoothDUNPeerIPEditable(bool? autoGenerateIPs, bool? bluetoothEnable, BluetoothDunPeerIpAssignmentType? bluetoothDunPeerIpAssignmentType, AstroSystemType? systemType, bool? natEnable, PacketDataMode? packetDataMode)
        {
            // The conversion runs first, so a null or unmapped system type throws even when
            // Bluetooth is off and the answer would otherwise be false.
            SharedSystemType_A21320 dataProfileType = ConvertToSharedSystemType(systemType);
            bool isAutoGenerateIPAddress = !(autoGenerateIPs == false);
            bool isNatEnabled = natEnable == true;
            // The .Value reads on the assignment type and packet data mode are evaluated only when
            // bluetoothEnable is true, because && short-circuits. With Bluetooth on, either one
            // being null throws InvalidOperationException. Editability then needs the shared
            // applicability gate plus a PREDETERMINED assignment.
            return bluetoothEnable == true && ConDataProBTDUNPeerIPAddressesIsApplicable_Internal_A41127(dataProfileType, isAutoGenerateIPAddress, bluetoothDunPeerIpAssignmentType.Value, isNatEnabled, packetDataMode.Value);

        }

        public static bool ConDataProBTDUNPeerIPAddressesIsApplicable_Internal_A41127(SharedSystemType_A21320 dataProfileType, bool autoGenerateIPAddress, BluetoothDunPeerIpAssignmentType bluetoothDialupNetworkingAddressesPeerIPAddressAssignmentType, bool nATEnable, PacketDataMode packetDataMode)
        {
            // Adds the PREDETERMINED requirement on top of the shared gate. A DYNAMIC assignment
            // makes the peer IP not applicable regardless of system type, NAT or auto-generation.
            return ConApplicable_DataProfilesGeneralBTDUNSUIPAddress_A41126(autoGenerateIPAddress, dataProfileType, nATEnable, packetDataMode) && bluetoothDialupNetworkingAddressesPeerIPAddressAssignmentType == BluetoothDunPeerIpAssignmentType.PREDETERMINED;
        }


        /// <summary>
        /// This constraint is used to determine whether the general data profile subscriber and peer IP addresses are applicable
        /// Constraint type: Visible/Enabled/Editable.
        /// A21320=Trunking||A21320=ConventionalBroadband
        /// Autopgenerate IP Addresses == OFF
        /// Read Only:
        /// nat == ENABLED and packet data mode == FNE
        /// </summary>
        /// <param name="autoGenerateIPs"></param>
        /// <returns></returns>
        public static bool DataProfileSubIPandPeerIPEditable(bool? autoGenerateIPs, AstroSystemType? systemType, bool? natEnable, PacketDataMode? packetDataMode)
        {
            // The result starts false and becomes true only when the shared gate passes.
            bool result = false;

            SharedSystemType_A21320 dataProfileType = ConvertToSharedSystemType(systemType);
            bool isAutoGenerateIPAddress = !(autoGenerateIPs == false);

            bool isNATEnable = (natEnable == true);
            // This returns exactly the shared gate's answer, with null auto-generation treated as
            // on and null NAT as off. It is the same rule as
            // DataProfileBluetoothDUNSubIPApplicable without the Bluetooth requirement.
            if (ConApplicable_DataProfilesGeneralBTDUNSUIPAddress_A41126(isAutoGenerateIPAddress, dataProfileType, isNATEnable, packetDataMode))
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        ///This constraint determines if the general data profile DataProfileAirInterfaceIPaddress is applicable.
        /// Constraint Type: Visible/Enabled/Editable
        /// Editable: Autopgenerate IP Addresses == OFF and A21320=Trunking||A21320=ConventionalBroadband
        /// </summary>
        /// <param name="autoGenerateIPs"></param>
        /// <returns></returns>
        public static bool AirInterfaceIPEditable(bool? autoGenerateIPs, AstroSystemType? systemType)
        {
            // Null auto-generation counts as on, which makes the air interface IP read-only.
            bool isAutoGenerateIPAddress = !(autoGenerateIPs == false);

            SharedSystemType_A21320 dataProfileType = ConvertToSharedSystemType(systemType);


            // Only the visibility half of the gate is used, so NAT and packet data mode never make
            // the air interface IP read-only. For example, auto-generation off with
            // CONVENTIONALBROADBAND gives true.
            return ConVisibleAndEditable_DataProfilesGeneralBTDUNSUIPAddress_A41126(isAutoGenerateIPAddress, dataProfileType);
        }

        /// <summary>
        /// The field is editable when both OTAR flags are true and the secure operation is OTAR, or
        /// when any of the three inputs is null, so an incomplete configuration leaves it editable.
        /// otarEnable false with the other two set gives false.
        /// </summary>
        public static bool OtarIDEditable(bool? otarEnable, bool? astroOtarEnable, SecureOperation? secureOperation)
        {
            if ((otarEnable == true && astroOtarEnable == true && secureOperation == SecureOperation.OTAR)
                    || otarEnable == null || astroOtarEnable == null || secureOperation == null)
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// Returns true early when any of the four inputs is null. Otherwise both OTAR flags must
        /// be true, and the secure operation must be OTAR, or OTAR_SECURE with AES enabled. For
        /// example, OTAR_SECURE with aesEnable false gives false, while OTAR with aesEnable false
        /// gives true.
        /// </summary>
        public static bool OtarIDEditable_7175(bool? otarEnable, bool? astroOtarEnable, SecureOperation? secureOperation, bool? aesEnable)
        {
            if (otarEnable == null || astroOtarEnable == null || secureOperation == null || aesEnable == null)
            {
                return true;
            }

            bool otarEnableResult = (otarEnable == true && astroOtarEnable == true);
            bool secureOperationResult = (secureOperation == SecureOperation.OTAR || (secureOperation == SecureOperation.OTAR_SECURE && aesEnable == true));
            return (otarEnableResult && secureOperationResult) ? true : false;
        }


        /// <summary>
        /// Only an explicit false disables; null and true both give true. The unit ID and DVRS
        /// hardware predicates below apply the same rule to their own flag.
        /// </summary>
        public static bool RadioAliasEditable(bool? radioAliasEnable)
        {
            return radioAliasEnable != false;
        }

        public static bool UserLoginUnitIDEnable(bool? userLoginUnitIDEnable)
        {
            return userLoginUnitIDEnable != false;
        }

        public static bool DVRSHardwareEnable(bool? dvrsHardwareEnable)
        {
            return dvrsHardwareEnable != false;
        }

        /// <summary>
        /// When either input is null the field stays editable. With both set, it needs Bluetooth on
        /// and a PREDETERMINED assignment, so Bluetooth false or a DYNAMIC assignment gives false.
        /// </summary>
        public static bool BluetoothDUNPeerIPEditable(bool? bluetoothEnable, BluetoothDunPeerIpAssignmentType? assignmentType)
        {
            if (bluetoothEnable != null && assignmentType != null)
            {
                return bluetoothEnable == true && assignmentType == BluetoothDunPeerIpAssignmentType.PREDETERMINED;
            }

            return true;
        }

        /// <summary>
        /// Null counts as enabled here, unlike DataProfileBluetoothDUNSubIPApplicable, where
        /// Bluetooth must be explicitly true. The friendly name predicate below follows this same
        /// rule.
        /// </summary>
        public static bool BluetoothDUNSubscriberIPEditable(bool? bluetoothEnable)
        {
            return bluetoothEnable != false;
        }

        public static bool BluetoothFriendlyNameEditable(bool? bluetoothEnable)
        {
            return bluetoothEnable != false;
        }
        #endregion

        #region ConValid_DataWideSubscriberIP

        /// <summary>
        /// Validates the data-wide subscriber IP; an empty or null value passes with no checks at
        /// all. Otherwise the steps are, in order: the format, distinctness from the peer IP,
        /// distinctness from the Bluetooth DUN addresses unless Bluetooth is explicitly off, then
        /// the data profile address lists. Each step after the format runs only while no code is
        /// recorded, so the first conflict found is the one reported.
        /// </summary>
        public static bool ValidateDataWideSubscriberIP(string subscriberIP, string peerIP, string bluetoothDUNPeerIP, string bluetoothDUNSubscriberIP, bool? bluetoothEnable, List<string> dataprofilePeerIPs, List<string> dataprofileAirInterfaceIPs, List<string> dataprofileAutomaticRegistrationServerIPs, out CommonErrorCode error)
        {
            error = CommonErrorCode.NOERROR;
            bool successful = true;
            // Utility.ValidateIPFormat sets error through its out parameter. When it returns false
            // the whole block is skipped, and the result depends only on the code it left behind.
            if (!string.IsNullOrEmpty(subscriberIP) && Utility.ValidateIPFormat(subscriberIP, out error))
            {
                if (peerIP != null && error == CommonErrorCode.NOERROR && subscriberIP.Trim().Equals(peerIP.Trim()))
                {
                    error = CommonErrorCode.IPNotDistinct;
                }

                // A null Bluetooth flag is treated as enabled, so the DUN comparisons run unless
                // Bluetooth is explicitly false. Null DUN addresses are skipped individually.
                if (bluetoothEnable != false)
                {
                    if (bluetoothDUNPeerIP != null && error == CommonErrorCode.NOERROR && bluetoothDUNPeerIP.Trim().Equals(subscriberIP.Trim()))
                    {
                        error = CommonErrorCode.DataWideBluetoothDUNPeerIPAddressCannotBeSameAsDataWideSUIPAddress;
                    }

                    if (bluetoothDUNSubscriberIP != null && error == CommonErrorCode.NOERROR && bluetoothDUNSubscriberIP.Trim().Equals(subscriberIP.Trim()))
                    {
                        error = CommonErrorCode.DataWideBluetoothDUNSubscriberIPAddressCannotBeSameAsDataWideSUIPAddress;
                    }
                }

                // The list check resets error to NOERROR on entry, which is why it is only called
                // when nothing has been found yet. Calling it earlier would erase a recorded
                // conflict.
                if (error == CommonErrorCode.NOERROR)
                {
                    SharedCon_ConSubIpAddress1Valid_External(subscriberIP, dataprofilePeerIPs, dataprofileAirInterfaceIPs,
                        dataprofileAutomaticRegistrationServerIPs, out error);
                }
            }

            // The bool comes from the final code rather than from the individual calls, so any
            // code other than NOERROR means failure.
            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }

        public static bool SharedCon_ConSubIpAddress1Valid_External(string subscriberIP_A9222, List<string> dataprofilePeerIPs_A8523, List<string> dataprofileAirInterfaceIPs_A9220, List<string> dataprofileAutomaticRegistrationServerIPs_A7524, out CommonErrorCode error)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;

            // Check PeerIP
            if (dataprofilePeerIPs_A8523 != null && error == CommonErrorCode.NOERROR)
            {
                foreach (string ip in dataprofilePeerIPs_A8523)
                {
                    if (subscriberIP_A9222.Trim().Equals(ip.Trim()))
                    {
                        error = CommonErrorCode.DataWideSubIPAddressesCannotBeSameAsDataProfilesPeerIPAddress;
                        break;
                    }
                }
            }

            // Check AirInterfaceIPAddresses
            if (dataprofileAirInterfaceIPs_A9220 != null && error == CommonErrorCode.NOERROR)
            {
                foreach (string ip in dataprofileAirInterfaceIPs_A9220)
                {
                    if (subscriberIP_A9222.Trim().Equals(ip.Trim()))
                    {
                        error = CommonErrorCode.DataWideSubIPAddressesCannotBeSameAsDataProfilesAirInterfaceIPAddress;
                        break;
                    }
                }
            }

            // Check AutomaticRegistrationServerAddresses
            if (dataprofileAutomaticRegistrationServerIPs_A7524 != null && error == CommonErrorCode.NOERROR)
            {
                foreach (string ip in dataprofileAutomaticRegistrationServerIPs_A7524)
                {
                    if (subscriberIP_A9222.Trim().Equals(ip.Trim()))
                    {
                        error = CommonErrorCode.DataWideSubIPAddressesCannotBeSameAsDataProfilesAutomaticRegistrationServerIPAddress;
                        break;
                    }
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }

        /// <summary>
        /// Runs the same three list comparisons, in the same order and with the same codes, as the
        /// five-parameter overload.
        /// </summary>
        public static bool SharedCon_ConSubIpAddress1Valid_External(bool DVRSMSUOperation, string subscriberIP_A9222, List<string> dataprofilePeerIPs_A8523, List<string> dataprofileAirInterfaceIPs_A9220, List<string> dataprofileAutomaticRegistrationServerIPs_A7524, out CommonErrorCode error)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;

            // Check PeerIP
            if (dataprofilePeerIPs_A8523 != null && error == CommonErrorCode.NOERROR)
            {
                foreach (string ip in dataprofilePeerIPs_A8523)
                {
                    if (subscriberIP_A9222.Trim().Equals(ip.Trim()))
                    {
                        error = CommonErrorCode.DataWideSubIPAddressesCannotBeSameAsDataProfilesPeerIPAddress;
                        break;
                    }
                }
            }

            // Check AirInterfaceIPAddresses
            if (dataprofileAirInterfaceIPs_A9220 != null && error == CommonErrorCode.NOERROR)
            {
                foreach (string ip in dataprofileAirInterfaceIPs_A9220)
                {
                    if (subscriberIP_A9222.Trim().Equals(ip.Trim()))
                    {
                        error = CommonErrorCode.DataWideSubIPAddressesCannotBeSameAsDataProfilesAirInterfaceIPAddress;
                        break;
                    }
                }
            }

            // Check AutomaticRegistrationServerAddresses
            if (dataprofileAutomaticRegistrationServerIPs_A7524 != null && error == CommonErrorCode.NOERROR)
            {
                foreach (string ip in dataprofileAutomaticRegistrationServerIPs_A7524)
                {
                    if (subscriberIP_A9222.Trim().Equals(ip.Trim()))
                    {
                        error = CommonErrorCode.DataWideSubIPAddressesCannotBeSameAsDataProfilesAutomaticRegistrationServerIPAddress;
                        break;
                    }
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }



        #endregion

        #region ConValid_DataWidePeerIP

        /// <summary>
        /// Validates the data-wide peer IP; empty or null passes. Otherwise it checks the format
        /// and distinctness from the subscriber IP, then, unless Bluetooth is explicitly false,
        /// distinctness from the two Bluetooth DUN addresses, and last the air interface list. For
        /// example, a peer equal after trimming to the Bluetooth DUN peer IP gives
        /// DataWidePeerIPAddressCannotBeSameAsDataWideBluetoothDunPeerIPAddress.
        /// </summary>
        public static bool ValidateDataWidePeerIP(string peerIP, string subscriberIP, string bluetoothDUNPeerIP, string bluetoothDUNSubscriberIP, bool? bluetoothEnable, List<string> airInterfaceIPs, out CommonErrorCode error)
        {
            error = CommonErrorCode.NOERROR;
            bool successful = true;

            // The internal check covers both the format and the subscriber comparison. When it
            // fails, its code is kept and every later step is skipped.
            if (!string.IsNullOrEmpty(peerIP) && SharedCon_ConEnsureSameSubnetBetweenDCEAndDTE_Internal(peerIP, subscriberIP, out error))
            {
                if (bluetoothEnable != false)
                {
                    if (bluetoothDUNPeerIP != null && error == CommonErrorCode.NOERROR && peerIP.Trim().Equals(bluetoothDUNPeerIP.Trim()))
                    {
                        error = CommonErrorCode.DataWidePeerIPAddressCannotBeSameAsDataWideBluetoothDunPeerIPAddress;
                    }

                    if (bluetoothDUNSubscriberIP != null && error == CommonErrorCode.NOERROR && peerIP.Trim().Equals(bluetoothDUNSubscriberIP.Trim()))
                    {
                        error = CommonErrorCode.DataWidePeerIPAddressCannotBeSameAsDataWideBluetoothDunSubscriberIPAddress;
                    }
                }

                // The air interface overload validates the format again and resets error, so it
                // runs only with no code recorded. A null list skips it.
                if (airInterfaceIPs != null && error == CommonErrorCode.NOERROR)
                {
                    SharedCon_ConEnsureSameSubnetBetweenDCEAndDTE_External(peerIP, airInterfaceIPs, out error);
                }
            }


            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }

        /// <summary>
        /// Checks the peer IP's format and then only that it differs from SubIP1_A9222 after
        /// trimming; no subnet comparison is made. A null SubIP1_A9222 skips the comparison, so the
        /// result then depends on the format alone.
        /// </summary>
        public static bool SharedCon_ConEnsureSameSubnetBetweenDCEAndDTE_Internal(string peerIP_A8524, string SubIP1_A9222, out CommonErrorCode error)
        {
            error = CommonErrorCode.NOERROR;
            bool successful = true;

            if (Utility.ValidateIPFormat(peerIP_A8524, out error))
            {
                if (SubIP1_A9222 != null && error == CommonErrorCode.NOERROR && peerIP_A8524.Trim().Equals(SubIP1_A9222.Trim()))
                {
                    error = CommonErrorCode.IPNotDistinct;
                }
            }
            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }


        /// <summary>
        /// Rejects a peer IP equal to any air interface entry. Then, when DVRSMSUOperation is true
        /// and no code is set, it also rejects one equal to peerIP__A41818. A null list skips both
        /// the format call and the scan, so peerIP_A8524 must still be non-null for the DVRS
        /// comparison.
        /// </summary>
        public static bool SharedCon_ConEnsureSameSubnetBetweenDCEAndDTE_External(bool DVRSMSUOperation, string peerIP__A41818, string peerIP_A8524, List<string> airInterfaceIPs__A9220, out CommonErrorCode error)
        {
            error = CommonErrorCode.NOERROR;
            bool successful = true;

            if (airInterfaceIPs__A9220 != null && Utility.ValidateIPFormat(peerIP_A8524, out error))
            {
                foreach (string ip in airInterfaceIPs__A9220)
                {
                    if (peerIP_A8524.Trim().Equals(ip.Trim()))
                    {
                        error = CommonErrorCode.DataWidePeerIPAddressCannotBeSameAsDataProfilesAirInterfaceIPAddress;
                        break;
                    }
                }
            }

            // This comparison is also trimmed on both sides and guarded by the error state, so an
            // air interface conflict found above is kept.
            if (DVRSMSUOperation && (peerIP__A41818 != null && error == CommonErrorCode.NOERROR && peerIP_A8524.Trim().Equals(peerIP__A41818.Trim())))
            {
                error = CommonErrorCode.DataWideSubIPAddressCannotBeSameAsMSUPeerIPAddress;
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }

        /// <summary>
        /// Performs the same list scan as the DVRS overload without the second comparison. The
        /// first matching entry stops the loop, and a null list leaves error at NOERROR.
        /// </summary>
        public static bool SharedCon_ConEnsureSameSubnetBetweenDCEAndDTE_External(string peerIP_A8524, List<string> airInterfaceIPs__A9220, out CommonErrorCode error)
        {
            error = CommonErrorCode.NOERROR;
            bool successful = true;

            if (airInterfaceIPs__A9220 != null && Utility.ValidateIPFormat(peerIP_A8524, out error))
            {
                foreach (string ip in airInterfaceIPs__A9220)
                {
                    if (peerIP_A8524.Trim().Equals(ip.Trim()))
                    {
                        error = CommonErrorCode.DataWidePeerIPAddressCannotBeSameAsDataProfilesAirInterfaceIPAddress;
                        break;
                    }
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }

        #endregion

        #region ConValid_DataWideBluetoothDUNSubscriberIP

        /// <summary>
        /// An empty or null Bluetooth DUN subscriber IP passes.
        /// </summary>
        public static bool ValidateDataWideBluetoothDUNSubscriberIP(string bluetoothDUNSubscriberIP, string bluetoothDUNPeerIP,
            string subscriberIP, string peerIP, BluetoothDunPeerIpAssignmentType? btPeerIPAssignmentType,
            out CommonErrorCode error)
        {
            error = CommonErrorCode.NOERROR;
            bool successful = true;
            if (!string.IsNullOrEmpty(bluetoothDUNSubscriberIP))
            {
                // The internal checks run first, and because && short-circuits, the external
                // checks run only if those pass. Both write the same out variable, so the returned
                // code comes from the last check that ran.
                successful = ConDataWideBTDUNSUIPAddressesIsValid_Internal(bluetoothDUNSubscriberIP, subscriberIP, peerIP, out error) &&
                    ConDataWideBTDUNSUIPAddressesIsValid_External(bluetoothDUNSubscriberIP, bluetoothDUNPeerIP, btPeerIPAssignmentType, out error);
            }

            return successful;
        }


        /// <summary>
        /// Checks that the Bluetooth DUN SU IP address is well formed and differs from the
        /// data wide SU IP address and the data wide peer IP address.
        /// </summary>
        /// <param name="selfIP_A41120"></param>
        /// <param name="SubIP1_A9222"></param>
        /// <param name="PeerIP1_A8524"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ConDataWideBTDUNSUIPAddressesIsValid_Internal(string selfIP_A41120, string SubIP1_A9222, string PeerIP1_A8524, out CommonErrorCode error)
        {
            bool successful = true;
            // Trimmed comparisons are made against the data-wide subscriber IP and then the peer
            // IP. The peer test is skipped once the subscriber test has set a code, so an address
            // equal to both reports the subscriber conflict. Empty or null partners are not
            // compared.
            if (Utility.ValidateIPFormat(selfIP_A41120, out error))
            {
                if (!string.IsNullOrEmpty(SubIP1_A9222) && selfIP_A41120.Trim().Equals(SubIP1_A9222.Trim()))
                {
                    error = CommonErrorCode.DataWideBluetoothDUNSubscriberIPAddressCannotBeSameAsDataWideSUIPAddress;
                }

                if (!string.IsNullOrEmpty(PeerIP1_A8524) && selfIP_A41120.Trim().Equals(PeerIP1_A8524.Trim()) && error == CommonErrorCode.NOERROR)
                {
                    error = CommonErrorCode.DataWidePeerIPAddressCannotBeSameAsDataWideBluetoothDunSubscriberIPAddress;
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }

        public static bool ConDataWideBTDUNSUIPAddressesIsValid_External(
            string selfIP_A41120,
            string btDUNPeerIP_A41123,
            BluetoothDunPeerIpAssignmentType? btDunPeerType,
            out CommonErrorCode error)
        {
            bool successful = true;

            if (Utility.ValidateIPFormat(selfIP_A41120, out error))
            {
                if (btDunPeerType == null || btDunPeerType == BluetoothDunPeerIpAssignmentType.PREDETERMINED)
                {
                    if (!string.IsNullOrEmpty(btDUNPeerIP_A41123) && selfIP_A41120.Trim().Equals(btDUNPeerIP_A41123.Trim()))
                    {
                        error = CommonErrorCode.DataWideBluetoothDUNPeerIPAddressCannotBeSameAsDataWideBluetoothDunSubscriberIPAddress;
                    }

                    // IsSameSubnet returns true when the peer IP is empty, so a missing peer IP
                    // never produces the subnet error.
                    if (error == CommonErrorCode.NOERROR && !IsSameSubnet(selfIP_A41120, btDUNPeerIP_A41123))
                    {
                        error = CommonErrorCode.BTPeerIPMustBeEqualToBTSubscriberIPNetworkID;
                    }
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }

        #endregion

        #region ValidateDataWideBluetoothDUNPeerIP

        /// <summary>
        /// This entry has no version attribute and forwards to
        /// ValidateDataWideBluetoothDUNPeerIP_01. The entry for the later version string also
        /// forwards there, so every registration under this constraint ID runs the same checks.
        /// </summary>
        [ConstraintID("ValidateDataWideBluetoothDUNPeerIP")]
        public static bool ValidateDataWideBluetoothDUNPeerIP_00(IArgumentOfSharedConstraint args, out CommonErrorCode error)
        {
            return ValidateDataWideBluetoothDUNPeerIP_01(args, out error);
        }

        [ConstraintID("ValidateDataWideBluetoothDUNPeerIP")]
        [ProductCPVersion(Product = ProductFamily.ASTRO25, Version = "-12.00.00")]
        public static bool ValidateDataWideBluetoothDUNPeerIP_01(IArgumentOfSharedConstraint args, out CommonErrorCode error)
        {
            error = CommonErrorCode.NOERROR;

            bool successful = true;

            // Any argument that is not an Apx_ArgumentOfSharedConstraint, including null, passes
            // with NOERROR.
            if (!(args is Apx_ArgumentOfSharedConstraint))
            {
                return successful;
            }

            string selfIP_A41120 = (args as Apx_ArgumentOfSharedConstraint).BluetoothDUNPeerIP;

            string selfIP_SubscriberIPAddress2_A9223 = (args as Apx_ArgumentOfSharedConstraint).BluetoothDUNSubscriberIP;

            string selfIP_SubscriberIPAddress3_A41119 = (args as Apx_ArgumentOfSharedConstraint).SerialLinkSubscriberIP;

            string selfIP_PeerIPAddress3_A41120 = (args as Apx_ArgumentOfSharedConstraint).SerialLinkPeerIP;

            // An empty or null Bluetooth DUN peer IP skips every check and passes. When the format
            // call returns false, the comparisons are skipped and its code alone decides the
            // result.
            if (!string.IsNullOrEmpty(selfIP_A41120) && Utility.ValidateIPFormat(selfIP_A41120, out error))
            {
                // Comparisons run against the Bluetooth DUN subscriber, serial link subscriber and
                // serial link peer addresses, in that order. After the first, each runs only while
                // no code is recorded, so a single conflict is reported.
                if (!string.IsNullOrEmpty(selfIP_SubscriberIPAddress2_A9223) && selfIP_A41120.Trim().Equals(selfIP_SubscriberIPAddress2_A9223.Trim()))
                {
                    error = CommonErrorCode.DataWideBluetoothDUNPeerIPAddressCannotBeSameAsDataWideBluetoothDunSubscriberIPAddress;
                }

                if (selfIP_SubscriberIPAddress3_A41119 != null && error == CommonErrorCode.NOERROR && selfIP_A41120.Trim().Equals(selfIP_SubscriberIPAddress3_A41119.Trim()))
                {
                    error = CommonErrorCode.DataWideBluetoothDUNPeerIPAddressCannotBeSameAsDataWideSUIPAddress;
                }

                if (selfIP_PeerIPAddress3_A41120 != null && error == CommonErrorCode.NOERROR && selfIP_A41120.Trim().Equals(selfIP_PeerIPAddress3_A41120.Trim()))
                {
                    error = CommonErrorCode.DataWidePeerIPAddressCannotBeSameAsDataWideBluetoothDunPeerIPAddress;
                }

                if (selfIP_SubscriberIPAddress2_A9223 != null && error == CommonErrorCode.NOERROR && selfIP_A41120.Trim().Equals(selfIP_SubscriberIPAddress2_A9223.Trim()))
                {
                    error = CommonErrorCode.DataWideBluetoothDUNPeerIPAddressCannotBeSameAsDataWideBluetoothDunSubscriberIPAddress;
                }

                if (error == CommonErrorCode.NOERROR && !IsSameSubnet(selfIP_SubscriberIPAddress2_A9223, selfIP_A41120))
                {
                    error = CommonErrorCode.BTPeerIPMustBeEqualToBTSubscriberIPNetworkID;
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }

        [ConstraintID("ValidateDataWideBluetoothDUNPeerIP")]
        [ProductCPVersion(Product = ProductFamily.ASTRO25, Version = "12.00.00-")]
        public static bool ValidateDataWideBluetoothDUNPeerIP_02(IArgumentOfSharedConstraint args, out CommonErrorCode error)
        {
            return ValidateDataWideBluetoothDUNPeerIP_01(args, out error);
        }

        #endregion ValidateDataWideBluetoothDUNPeerIP

        #region ConValidRadioOPIDsAlias_UserName

        /// <summary>
        /// A null name passes. With a display size given, trailing whitespace is ignored for the
        /// length: "Operator  " with size 8 passes, while "Operator1" fails at once without the
        /// character check. The character check then runs on the untrimmed name.
        /// </summary>
        public static bool ValidateUserName(string userName, int? userNameDisplayTextSize, out CommonErrorCode error)
        {
            error = CommonErrorCode.NOERROR;

            bool successful = true;

            if (userName != null)
            {
                if (userNameDisplayTextSize != null)
                {
                    // Comparing an int with an int? uses the lifted operator, and the surrounding
                    // null test guarantees the size has a value here.
                    if (userName.TrimEnd().Length > userNameDisplayTextSize)
                    {
                        successful = false;

                        error = CommonErrorCode.UserNameTooLongErrorMessage;

                        return successful;
                    }
                }

                successful = SharedCon_ValidateUserNameCharacters(userName, out error);
            }

            return successful;
        }

        /// <summary>
        /// The pattern comes from SharedUtilityConstant.UserNameRegex. An empty string is never
        /// matched against it and passes.
        /// </summary>
        public static bool SharedCon_ValidateUserNameCharacters(string userName, out CommonErrorCode error)
        {
            bool successful = true;

            error = CommonErrorCode.NOERROR;

            System.Text.RegularExpressions.Regex UserNameRegex = SharedUtilityConstant.UserNameRegex;

            if (!string.IsNullOrEmpty(userName) && !UserNameRegex.IsMatch(userName))
            {
                successful = false;

                error = CommonErrorCode.InvalidUserNameErrorMessage;
            }

            return successful;
        }

        /// <summary>
        /// Empty or null passes. More than 20 characters fails on length before the pattern is
        /// tried, so a 21-character PIN gets the length code even if every character is allowed.
        /// Otherwise, a failed match on SharedUtilityConstant.UserPinRegex gives the character
        /// code.
        /// </summary>
        public static bool ValidateUserPIN(string userPIN, out CommonErrorCode error)
        {
            System.Text.RegularExpressions.Regex UserPINRegex = SharedUtilityConstant.UserPinRegex;

            error = CommonErrorCode.NOERROR;

            bool successful = true;

            if (string.IsNullOrEmpty(userPIN))
            {
                successful = true;
            }
            else if (userPIN.Length > 20)
            {
                error = CommonErrorCode.InvalidUserPINLengthErrorMessage;
                successful = false;
            }
            else if (UserPINRegex.IsMatch(userPIN))
            {
                successful = true;
            }
            else
            {
                error = CommonErrorCode.InvalidUserPINCharacterErrorMessage;
                successful = false;
            }

            return successful;
        }

        /// <summary>
        /// Validates the length and the characters of the user login unit ID.
        /// </summary>
        /// <param name="userLoginUnitID"></param>
        /// <param name="userLoginUnitIDTextSize"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ValidateUserLoginUnitID(string userLoginUnitID, int? userLoginUnitIDTextSize, out CommonErrorCode error)
        {
            // The length limit applies to the raw string, trailing spaces included, unlike
            // ValidateUserName. A length failure skips the character check. The character check
            // still runs when the size is null.
            error = CommonErrorCode.NOERROR;
            bool successful = true;

            if (userLoginUnitID != null && userLoginUnitIDTextSize != null)
            {
                if (userLoginUnitID.Length > userLoginUnitIDTextSize)
                {
                    error = CommonErrorCode.MaxLengthOfUserLoginUnitIDErrorMessage;
                }
            }

            if (error == CommonErrorCode.NOERROR)
            {
                SharedCon_ValidateUserLoginUnitIDCharacters(userLoginUnitID, out error);
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }
            return successful;
        }


        public static bool SharedCon_ValidateUserLoginUnitIDCharacters(string userLoginUnitID, out CommonErrorCode error)
        {
            bool successful = true;

            error = CommonErrorCode.NOERROR;
            // An empty or null ID passes. An ID made only of whitespace, such as "   ", gets the
            // whitespace-only code before the pattern is tried. Anything else must match
            // SharedUtilityConstant.UserLoginUnitIDRegex.
            System.Text.RegularExpressions.Regex UserLoginUnintIDRegex = SharedUtilityConstant.UserLoginUnitIDRegex;

            if (!string.IsNullOrEmpty(userLoginUnitID))
            {
                if (userLoginUnitID.Length != 0 && userLoginUnitID.TrimEnd().Length == 0)
                {
                    error = CommonErrorCode.UserLoginUnitIDInvalidPatternWSONLYErrorMessage;
                }


                if (error == CommonErrorCode.NOERROR)
                {
                    if (UserLoginUnintIDRegex.IsMatch(userLoginUnitID))
                    {
                        successful = true;
                    }
                    else
                    {
                        error = CommonErrorCode.InvalidUserLoginUnitIDErrorMessage;
                    }
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }




        #endregion

        #region ValidateDeviceBluetoothFriendlyName
        /// <summary>
        /// Only the length is checked: up to 14 characters pass and a 15-character name fails. Null
        /// and empty pass.
        /// </summary>
        public static bool ValidateDeviceBluetoothFriendlyName(string bluetoothFriendlyName, out CommonErrorCode error)
        {
            error = CommonErrorCode.NOERROR;
            if (!string.IsNullOrEmpty(bluetoothFriendlyName) && bluetoothFriendlyName.Length > 14)
            {
                error = CommonErrorCode.BluetoothFriendlyNameLengthLimitationErrorMessage;
                return false;
            }
            return true;
        }
        #endregion ValidateDeviceBluetoothFriendlyName

        #region ConValid_DataProfilePeerIP
        /// <summary>
        /// After the shared data profile checks pass and Bluetooth is explicitly true, the peer IP
        /// must differ from the Bluetooth DUN subscriber IP and, only for a PREDETERMINED
        /// assignment, from the Bluetooth DUN peer IP. The subscriber conflict is tested first. The
        /// peer IP is trimmed, while the Bluetooth addresses are used as passed.
        /// </summary>
        public static bool ValidateDataProfilePeerIP(string peerIP, string dataWidePeerIP, string dataProfileType, string subscriberIP,
            string dataWideSubscriberIP, string airInterfaceIP, string bluetoothDunSubscriberIP, string bluetoothDUNPeerIP,
            bool? bluetoothEnable, BluetoothDunPeerIpAssignmentType? assignmentType, out CommonErrorCode error)
        {
            error = CommonErrorCode.NOERROR;
            bool successful = true;
            if (SharedCon_ValidateDataProfilePeerIP(peerIP, dataWidePeerIP, dataProfileType, subscriberIP, dataWideSubscriberIP, airInterfaceIP, out error))
            {
                if (bluetoothEnable == true)
                {
                    if (peerIP.Trim().Equals(bluetoothDunSubscriberIP))
                    {
                        error = CommonErrorCode.DataProfilePeerIpCannotBeSameAsBluetoothDunSubscriberIp;
                    }
                    else if (assignmentType == BluetoothDunPeerIpAssignmentType.PREDETERMINED && peerIP.Trim().Equals(bluetoothDUNPeerIP))
                    {
                        error = CommonErrorCode.DataProfileBluetoothDunPeerIpCannotBeSameAsDataProfilePeerIp;
                    }
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }
            return successful;
        }

        public static bool SharedCon_ValidateDataProfilePeerIP(string peerIP, string dataWidePeerIP, string dataProfType, string subscriberIP,
            string dataWideSubscriberIP, string airInterfaceIP, out CommonErrorCode error)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;

            if (Utility.ValidateIPFormat(peerIP, out error))
            {
                // subscriberIP is trimmed here, and airInterfaceIP is trimmed when reached, so
                // both must be non-null once the format check passes.
                if (peerIP.Trim().Equals(subscriberIP.Trim()))
                {
                    error = CommonErrorCode.DataProfileSubIPAddressesCannotBeSameAsDataProfilesPeerIPAddress;
                }
                else if (peerIP.Trim().Equals(dataWideSubscriberIP))
                {
                    error = CommonErrorCode.DataWideSubIPAddressesCannotBeSameAsDataProfilesPeerIPAddress;
                }
                else if (peerIP.Trim().Equals(airInterfaceIP.Trim()))
                {
                    error = CommonErrorCode.DataProfilePeerIpCannotBeSameAsDataProfilesAirInterfaceIp;
                }
                else if (dataProfType == "ID_TRUNKING" || dataProfType == "ID_TRUNKINGBROADBAND")
                {
                    if (!string.IsNullOrEmpty(dataWidePeerIP) && !peerIP.Trim().Equals(dataWidePeerIP.Trim()))
                    {
                        error = CommonErrorCode.DataWideAndDataProfilePeerIpAreNotSame;
                    }
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }
            return successful;
        }

        #endregion ConValid_DataProfilePeerIP

        #region ConValid_DataProfileSubscriberIP
        /// <summary>
        /// Mirrors ValidateDataProfilePeerIP for the subscriber IP. The shared checks run first.
        /// Then, with Bluetooth explicitly true, the Bluetooth DUN subscriber comparison runs, and
        /// for PREDETERMINED only, the Bluetooth DUN peer comparison, with the subscriber conflict
        /// taking precedence.
        /// </summary>
        public static bool ValidateDataProfileSubscriberIP(string subscriberIP, string dataWideSubscriberIP, string dataProfileType,
            string peerIP, bool? bluetoothEnable, string bluetoothDunSubscriberIP, string bluetoothDUNPeerIP, string airInterfaceIP,
            string autoRegServerIP, BluetoothDunPeerIpAssignmentType? assignmentType, out CommonErrorCode error)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;
            if (SharedCon_ValidateDataProfileSubscriberIP(subscriberIP, dataWideSubscriberIP, dataProfileType, peerIP, autoRegServerIP, airInterfaceIP, out error))
            {
                if (bluetoothEnable == true)
                {
                    if (subscriberIP.Trim().Equals(bluetoothDunSubscriberIP))
                    {
                        error = CommonErrorCode.DataWideBluetoothDUNSubscriberIPAddressCannotBeSameAsDataWideSUIPAddress;
                    }
                    else if (assignmentType == BluetoothDunPeerIpAssignmentType.PREDETERMINED && subscriberIP.Trim().Equals(bluetoothDUNPeerIP))
                    {
                        error = CommonErrorCode.DataProfileSubIPCannotBeSameAsBluetoothDunPeerIp;
                    }
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }

        /// <summary>
        /// The first match wins among the profile peer IP, the automatic registration server IP and
        /// the air interface IP. Then, for the two trunking profile type strings, a set data-wide
        /// subscriber IP must equal this one. peerIP is trimmed, so it must be non-null after a
        /// successful format check.
        /// </summary>
        public static bool SharedCon_ValidateDataProfileSubscriberIP(string subscriberIP, string dataWideSubscriberIP, string dataProfType,
            string peerIP, string autoRegServerIP, string airInterfaceIP, out CommonErrorCode error)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;

            if (Utility.ValidateIPFormat(subscriberIP, out error))
            {
                if (subscriberIP.Trim().Equals(peerIP.Trim()))
                {
                    error = CommonErrorCode.DataProfileSubIPAddressesCannotBeSameAsDataProfilesPeerIPAddress;
                }
                else if (subscriberIP.Trim().Equals(autoRegServerIP))
                {
                    error = CommonErrorCode.DataProfileSubIPCannotBeSameAsAutomaticRegistrationServerAddress;
                }
                else if (subscriberIP.Trim().Equals(airInterfaceIP))
                {
                    error = CommonErrorCode.DataProfileSubIPAddressesCannotBeSameAsDataProfilesAirInterfaceIPAddress;
                }
                else if (dataProfType == "ID_TRUNKING" || dataProfType == "ID_TRUNKINGBROADBAND")
                {
                    if (!string.IsNullOrEmpty(dataWideSubscriberIP) && !subscriberIP.Trim().Equals(dataWideSubscriberIP.Trim()))
                    {
                        error = CommonErrorCode.DataWideAndDataProfileSubIPAddressAreNotSame;
                    }
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }


        #endregion ConValid_DataProfileSubscriberIP

        #region Bluetooth DUN Peer IP Address in General Dialog box
        /// <summary>
        /// The first three comparisons form an else-if chain, but the later steps are separate ifs.
        /// The Bluetooth DUN subscriber comparison can replace an earlier code, and the subnet test
        /// runs only with no code set. The trunking data-wide comparison is not guarded by the
        /// error state, so a mismatch there replaces any code set above.
        /// </summary>
        public static bool ValidateDataProfileBluetoothDUNPeerIP(string bluetoothDUNPeerIP, string dataWideBluetoothDunPeerIP,
            string dataProfType, string subscriberIP, string peerIP, string bluetoothDunSubscriberIP, string airInterfaceIP, out CommonErrorCode error)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;
            if (Utility.ValidateIPFormat(bluetoothDUNPeerIP, out error))
            {
                if (bluetoothDUNPeerIP.Trim().Equals(subscriberIP.Trim()))
                {
                    error = CommonErrorCode.DataProfileSubIPCannotBeSameAsBluetoothDunPeerIp;
                }
                else if (bluetoothDUNPeerIP.Trim().Equals(peerIP.Trim()))
                {
                    error = CommonErrorCode.DataProfileBluetoothDunPeerIpCannotBeSameAsDataProfilePeerIp;
                }
                else if (bluetoothDUNPeerIP.Trim().Equals(airInterfaceIP.Trim()))
                {
                    error = CommonErrorCode.DataProfileBluetoothDunPeerIpCannotBeSameAsDataProfileARIPAddress;
                }

                if (bluetoothDUNPeerIP.Trim().Equals(bluetoothDunSubscriberIP))
                {
                    error = CommonErrorCode.DataProfileBluetoothDunPeerIpCannotBeSameAsBluetoothDunSubscriberIp;
                }

                if (error == CommonErrorCode.NOERROR && !IsSameSubnet(bluetoothDunSubscriberIP, bluetoothDUNPeerIP))
                {
                    error = CommonErrorCode.BTPeerIPMustBeEqualToBTSubscriberIPNetworkID;
                }

                if (dataProfType == "ID_TRUNKING" || dataProfType == "ID_TRUNKINGBROADBAND")
                {
                    if (!string.IsNullOrEmpty(dataWideBluetoothDunPeerIP) && !bluetoothDUNPeerIP.Trim().Equals(dataWideBluetoothDunPeerIP.Trim()))
                    {
                        error = CommonErrorCode.DataWideBluetoothDunPeerIpNotDistinct;
                    }
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }
            return successful;
        }
        #endregion Bluetooth DUN Peer IP Address in General Dialog box

        #region Bluetooth DUN SU IP Dialog box
        /// <summary>
        /// The else-if chain tests the profile subscriber, profile peer and air interface IPs. Only
        /// when none match and the assignment is PREDETERMINED does it test Bluetooth DUN peer
        /// equality and then the subnet rule. A DYNAMIC or null assignment skips the peer tests.
        /// The trunking data-wide comparison afterwards is unguarded, so its code replaces any
        /// earlier one.
        /// </summary>
        public static bool ValidateDataProfileBluetoothDUNSubscriberIP(string bluetoothDunSubscriberIp, string dataWideBluetoothDunSubscriberIP,
            string dataProfType, string subscriberIP, string peerIP, string bluetoothDUNPeerIP, string airInterfaceIP, string autoRegServerIP,
            BluetoothDunPeerIpAssignmentType? assignmentType, out CommonErrorCode error)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;
            if (Utility.ValidateIPFormat(bluetoothDunSubscriberIp, out error))
            {
                if (bluetoothDunSubscriberIp.Trim().Equals(subscriberIP))
                {
                    error = CommonErrorCode.DataProfileSubIPCannotBeSameAsBluetoothSubIp;
                }
                else if (bluetoothDunSubscriberIp.Trim().Equals(peerIP.Trim()))
                {
                    error = CommonErrorCode.DataProfilePeerIpCannotBeSameAsBluetoothDunSubscriberIp;
                }
                else if (bluetoothDunSubscriberIp.Trim().Equals(airInterfaceIP.Trim()))
                {
                    error = CommonErrorCode.BluetoothSubscriberIPCannotBeSameAsARIPAddress;
                }
                else if (assignmentType == BluetoothDunPeerIpAssignmentType.PREDETERMINED)
                {
                    // bluetoothDUNPeerIP is trimmed here, so with a PREDETERMINED assignment it
                    // must be non-null.
                    if (bluetoothDunSubscriberIp.Trim().Equals(bluetoothDUNPeerIP.Trim()))
                    {
                        error = CommonErrorCode.DataProfileBluetoothDunPeerIpCannotBeSameAsBluetoothDunSubscriberIp;
                    }

                    if (error == CommonErrorCode.NOERROR && !IsSameSubnet(bluetoothDunSubscriberIp, bluetoothDUNPeerIP))
                    {
                        error = CommonErrorCode.BTPeerIPMustBeEqualToBTSubscriberIPNetworkID;
                    }
                }

                if (dataProfType == "ID_TRUNKING" || dataProfType == "ID_TRUNKINGBROADBAND")
                {
                    if (!string.IsNullOrEmpty(dataWideBluetoothDunSubscriberIP) && !bluetoothDunSubscriberIp.Trim().Equals(dataWideBluetoothDunSubscriberIP.Trim()))
                    {
                        error = CommonErrorCode.DataWideBluetoothDunSubIpNotDistinct;
                    }
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }
            return successful;
        }
        #endregion Bluetooth DUN SU IP Dialog box

        #region Validation for Bluetooth DUN Addresses Peer and SU IP Addresses are in the same subnet
        /// <summary>
        /// IsSameSubnet(Ip1, Ip2): Validate if Ip1 and Ip2 are in same subnet
        /// </summary>
        /// <param name="IPAddress1">Ip1</param>
        /// <param name="IPAddress2">Ip2</param>
        /// <returns>True if Ip1 and Ip2 are in same subnet</returns>
        public static bool IsSameSubnet(string IPAddress1, string IPAddress2)
        {
            bool SameSubnet = false;
            // If either address is empty or null, or either fails Utility.Convert2IPAddress, the
            // pair counts as the same subnet. Callers therefore never get a subnet error for
            // missing or unparsable input.
            if (!string.IsNullOrEmpty(IPAddress1) && !string.IsNullOrEmpty(IPAddress2))
            {
                System.Net.IPAddress Address1 = Utility.Convert2IPAddress(IPAddress1);
                System.Net.IPAddress Address2 = Utility.Convert2IPAddress(IPAddress2);
                if (Address1!=null && Address2!=null)
                {
                    // GetAddressBytes returns the octets in network order, so index 0 is the
                    // leftmost number of a dotted address.
                    byte[] byteAddress1 = Address1.GetAddressBytes();
                    byte[] byteAddress2 = Address2.GetAddressBytes();

                    byte ip = byteAddress1[0];  // first decimal number of Ip address
                    if(ip <= 127)        // Class A subnet
                    {
                        if(byteAddress1[0] == byteAddress2[0])   // same 1st decimal number, e.g. 10.x.x.x, 10.x.x.x
                        {
                            SameSubnet = true;
                        }
                    }
                    else if(128 <= ip && ip <= 191)  // Class B subnet
                    {
                        if (byteAddress1[0] == byteAddress2[0] && byteAddress1[1] == byteAddress2[1]) // same 1st, 2nd decimal number, e.g. 172.20.x.x, 172.20.x.x
                        {
                            SameSubnet = true;
                        }
                    }
                    else if (192 <= ip && ip <= 223)  // Class C subnet
                    {
                        if (byteAddress1[0] == byteAddress2[0] &&
                            byteAddress1[1] == byteAddress2[1] &&
                            byteAddress1[2] == byteAddress2[2]) // same 1st, 2nd, 3rd decimal number, e.g. 212.20.13.x, 212.20.13.x
                        {
                            SameSubnet = true;
                        }
                    }
                }
                else
                {
                    SameSubnet = true;
                }
            }
            else
            {
                SameSubnet = true;  // when the IP Address is EMPTY
            }

            return SameSubnet;
        }
        #endregion

        #region ConValid_DataProfileAirInterfaceIP
        /// <summary>
        /// A failed format check returns false directly. Otherwise the inputs are normalised before
        /// three checks run through a short-circuiting ||. The first failing check stops the rest,
        /// and its code stays in error.
        /// </summary>
        public static bool ValidateDataProfileAirInterfaceIP(string airInterfaceIP,
            string bluetoothDUNPeerIP, string bluetoothDunSubscriberIP,
            string subscriberIP, string peerIP, string autoRegServerIP, string dataWidePeerIP, string dataWideSubscriberIP,
            AstroSystemARSMode? arsMode, bool? bluetoothEnable, BluetoothDunPeerIpAssignmentType? assignmentType, out CommonErrorCode error)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;


            if (Utility.ValidateIPFormat(airInterfaceIP, out error))
            {
                bool isBluetoothEnabled = (bluetoothEnable == true);
                // Any value other than PREDETERMINED, null included, is treated as DYNAMIC. This
                // turns off the Bluetooth DUN peer comparison in the Bluetooth check.
                BluetoothDunPeerIpAssignmentType effectiveAssignmentType = (assignmentType == BluetoothDunPeerIpAssignmentType.PREDETERMINED) ? BluetoothDunPeerIpAssignmentType.PREDETERMINED : BluetoothDunPeerIpAssignmentType.DYNAMIC;
                AstroSystemARSMode effectiveArsMode = AstroSystemARSMode.AUTODISABLE;
                // Any mode other than ENABLEDEVICE or AUTOENABLE, null included, becomes
                // AUTODISABLE. That turns off the automatic registration server comparison in the
                // data-wide check.
                if (arsMode == AstroSystemARSMode.ENABLEDEVICE || arsMode == AstroSystemARSMode.AUTOENABLE)
                {
                    effectiveArsMode = arsMode.Value;
                }

                // Each sub-check resets error to NOERROR on entry, so when all three pass, the out
                // value is NOERROR.
                if (!SharedCon_ValidateDataProfileAirInterfaceIP_BT(isBluetoothEnabled, effectiveAssignmentType, airInterfaceIP, bluetoothDUNPeerIP, bluetoothDunSubscriberIP, out error) ||
                    !SharedCon_ValidateDataProfileAirInterfaceIP_DataPrf_SerialLink1(airInterfaceIP, subscriberIP, peerIP, out error) ||
                    !SharedCon_ValidateDataProfileAirInterfaceIP_DataWide_SerialLink1(airInterfaceIP, dataWideSubscriberIP, dataWidePeerIP, autoRegServerIP, effectiveArsMode, out error))
                {
                    successful = false;
                }
            }
            else
            {
                successful = false;
            }
            return successful;
        }

        /// <summary>
        /// Check if AirInterfaceIP is equal to BluetoothDUNPeerIP or BluetoothDunSubscriberIP
        /// </summary>
        public static bool SharedCon_ValidateDataProfileAirInterfaceIP_BT(bool bluetoothEnable,
            BluetoothDunPeerIpAssignmentType assignmentType, string airInterfaceIP, string bluetoothDUNPeerIP,
            string bluetoothDunSubscriberIP, out CommonErrorCode error)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;
            // Nothing is compared with Bluetooth off. With it on, a PREDETERMINED assignment tests
            // the peer first, and the subscriber comparison runs only if that did not match. Both
            // partners are trimmed, so they must be non-null when reached.
            if (bluetoothEnable)
            {
                if (assignmentType == BluetoothDunPeerIpAssignmentType.PREDETERMINED && airInterfaceIP.Trim().Equals(bluetoothDUNPeerIP.Trim()))
                {
                    error = CommonErrorCode.DataProfileAirInterfaceIPAddressesCannotBeSameAsBluetoothDunPeerIp;
                }
                else if (airInterfaceIP.Trim().Equals(bluetoothDunSubscriberIP.Trim()))
                {
                    error = CommonErrorCode.DataProfileAirInterfaceIpCannotBeSameAsBluetoothDunSubscriberIp;
                }
            }
            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }
            return successful;
        }
        /// <summary>
        /// Check if AirInterfaceIP is equal to DataProfileSubscriberIP or DataProfilePeerIP
        /// </summary>
        public static bool SharedCon_ValidateDataProfileAirInterfaceIP_DataPrf_SerialLink1(string airInterfaceIP,
            string subscriberIP, string peerIP, out CommonErrorCode error)
            {
            bool successful = true;
            error = CommonErrorCode.NOERROR;
            // Subscriber equality wins over peer equality. Both are trimmed and must be non-null.
            if (airInterfaceIP.Trim().Equals(subscriberIP.Trim()))
            {
                error = CommonErrorCode.DataProfileAirInterfaceIpCannotBeSameAsPSSubIp;
            }
            else if (airInterfaceIP.Trim().Equals(peerIP.Trim()))
            {
                error = CommonErrorCode.DataProfileAirInterfaceIpCannotBeSameAsPSPeerIp;
            }
            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }
            return successful;
        }
        /// <summary>
        /// Check if AirInterfaceIP is equal to DataWideSubscriberIP or Automatic Registration Server
        /// Check if AirInterfaceIP is equal to Peer IP Address in DataWide
        /// </summary>
        public static bool SharedCon_ValidateDataProfileAirInterfaceIP_DataWide_SerialLink1(string airInterfaceIP,
            string dataWideSubscriberIP, string dataWidePeerIP, string autoRegServerIP,
            AstroSystemARSMode arsMode, out CommonErrorCode error)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;
            // The data-wide subscriber and peer are compared as passed. The server address is
            // trimmed and compared only under ENABLEDEVICE or AUTOENABLE, so under AUTODISABLE an
            // air interface IP equal to the server address passes.
            if (airInterfaceIP.Trim().Equals(dataWideSubscriberIP))
            {
                error = CommonErrorCode.DataWideSubIPAddressesCannotBeSameAsDataProfilesAirInterfaceIPAddress;
            }
            else if (airInterfaceIP.Trim().Equals(dataWidePeerIP))
            {
                error = CommonErrorCode.DataWideDataPeerIpCannotBeSameAsSerialLinkPeerIp;
            }
            else if (arsMode == AstroSystemARSMode.ENABLEDEVICE || arsMode == AstroSystemARSMode.AUTOENABLE)
            {
                if (airInterfaceIP.Trim().Equals(autoRegServerIP.Trim()))
                {
                    error = CommonErrorCode.AutomaticRegistrationServerAddressesCannotBeSameAsDataProfileAirInterfaceIPAddresses;
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }
            return successful;
        }
        #endregion

        #region ConValid_DataGeneralMobileComputerIPAddress
        /// <summary>
        /// This constraint ensures that the data profile MDCIPAddress doesnt share the same address with other host
        /// </summary>
        public static bool ShareValidation_SubscriberIPAddress_A21157_Before7145(string self_A21157, string mobileComputerIPAddress_A8523, string automaticRegistrationServerAddress_A7524,
            string airInterfaceIPAddress_A9220, string bluetoothPANNetworkAddress_41983, bool? isMobile, bool? QA00583, bool? bluetoothBluetoothEnable_A37028, out CommonErrorCode error, bool IsValidationFromRMC = true)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;
            // Only three conflicts produce a code, in this order: equality with the mobile
            // computer IP, the automatic registration server address, then the air interface
            // address. The mobile computer IP is trimmed, so it must be non-null once the format
            // passes. IsValidationFromRMC defaults to true.
            if (Utility.ValidateIPFormat(self_A21157, out error))
            {
                if (self_A21157.Trim().Equals(mobileComputerIPAddress_A8523.Trim()))
                {
                    error = CommonErrorCode.DataProfileSubIPAddressesCannotBeSameAsDataProfilesPeerIPAddress;
                }
                else if (self_A21157.Trim().Equals(automaticRegistrationServerAddress_A7524))
                {
                    error = CommonErrorCode.DataProfileSubIPCannotBeSameAsAutomaticRegistrationServerAddress;
                }
                else if (self_A21157.Trim().Equals(airInterfaceIPAddress_A9220))
                {
                    error = CommonErrorCode.DataProfileSubIPAddressesCannotBeSameAsDataProfilesAirInterfaceIPAddress;
                }
                else if (IsValidationFromRMC && MTFNOTTieredOut_For_41983_Before7145(isMobile, QA00583) &&
                    ApplicableAndEditable_For_41983_Before7145(bluetoothBluetoothEnable_A37028) &&
                    self_A21157.Trim().Equals(bluetoothPANNetworkAddress_41983))
                {
                    // Not reported as an error.
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }

        private static bool MTFNOTTieredOut_For_41983_Before7145(bool? isMobile, bool? QA00583)
        {
            // Both flags must be explicitly set: isMobile false and QA00583 true. A null in either
            // gives false.
            return isMobile == false && QA00583 == true;
        }

        private static bool ApplicableAndEditable_For_41983_Before7145(bool? bluetoothBluetoothEnable_A37028)
        {
            // Null counts as not enabled.
            return bluetoothBluetoothEnable_A37028 == true;
        }

        public static bool ShareValidation_SubscriberIPAddress_A21157_7145To715(string self_A21157, string mobileComputerIPAddress_A8523, string automaticRegistrationServerAddress_A7524,
            string airInterfaceIPAddress_A9220, string bluetoothPANNetworkAddress_41983, bool? isMobile, bool? QA00583, bool? bluetoothBluetoothEnable_A37028,
            bool? QA03344, bool? Q806, string internalRadioSubnet_A42073,
            out CommonErrorCode error, bool IsValidationFromRMC = true)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;
            // The same three conflicts produce codes, in the same order and with the same codes,
            // as in ShareValidation_SubscriberIPAddress_A21157_Before7145.
            if (Utility.ValidateIPFormat(self_A21157, out error))
            {
                if (self_A21157.Trim().Equals(mobileComputerIPAddress_A8523.Trim()))
                {
                    error = CommonErrorCode.DataProfileSubIPAddressesCannotBeSameAsDataProfilesPeerIPAddress;
                }
                else if (self_A21157.Trim().Equals(automaticRegistrationServerAddress_A7524))
                {
                    error = CommonErrorCode.DataProfileSubIPCannotBeSameAsAutomaticRegistrationServerAddress;
                }
                else if (self_A21157.Trim().Equals(airInterfaceIPAddress_A9220))
                {
                    error = CommonErrorCode.DataProfileSubIPAddressesCannotBeSameAsDataProfilesAirInterfaceIPAddress;
                }
                else if (IsValidationFromRMC && MTFNOTTieredOut_For_41983_7145To715(isMobile, QA00583, QA03344, Q806) &&
                    ApplicableAndEditable_For_41983_Before7145(bluetoothBluetoothEnable_A37028) &&
                    self_A21157.Trim().Equals(bluetoothPANNetworkAddress_41983))
                {
                    // Not reported as an error.
                }
                else if (IsValidationFromRMC && MTFNOTTieredOut_For_A42073_7145To715(QA03344, Q806) &&
                    self_A21157.Trim().Equals(internalRadioSubnet_A42073))
                {
                    // Not reported as an error.
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }

        private static bool MTFNOTTieredOut_For_41983_7145To715(bool? isMobile, bool? QA00583, bool? QA03344, bool? Q806)
        {
            // Extends the earlier rule so that QA03344 and Q806 must not both be true. For
            // example, isMobile false, QA00583 true, QA03344 true and Q806 null gives true.
            return isMobile == false && QA00583 == true && (QA03344 != true || Q806 != true);
        }

        private static bool MTFNOTTieredOut_For_A42073_7145To715(bool? QA03344, bool? Q806)
        {
            // True only when both flags are explicitly true, which is exactly when the added
            // clause of the previous helper is false. On these two flags, the two helpers
            // therefore never hold together.
            return QA03344 == true && Q806 == true;
        }

        public static bool ShareValidation_SubscriberIPAddress_A21157_715To7155(string self_A21157, string mobileComputerIPAddress_A8523, string automaticRegistrationServerAddress_A7524,
            string airInterfaceIPAddress_A9220, string bluetoothPANNetworkAddress_41983, bool? isMobile, bool? QA00583, bool? bluetoothBluetoothEnable_A37028,
            bool? QA03344, bool? Q806, string internalRadioSubnet_A42073,
            string locServerIPAddr_A42333, bool? GA00229, bool? G806, bool? W947, bool? QA00782, bool? Q947, bool? DataProfFeaturesDirLocReg_A4233,
            bool? RadWideLocationLocationEnable_A8448, bool? RadWideLocP25LocationReporting_42412, bool? DataProfFeaturesARSMode_A7465EqualServer,
            out CommonErrorCode error, bool IsValidationFromRMC = true)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;
            // The conflict chain and codes are the same as in the earlier variants. The extra
            // location server parameters feed only the last branch of the chain.
            if (Utility.ValidateIPFormat(self_A21157, out error))
            {
                if (self_A21157.Trim().Equals(mobileComputerIPAddress_A8523.Trim()))
                {
                    error = CommonErrorCode.DataProfileSubIPAddressesCannotBeSameAsDataProfilesPeerIPAddress;
                }
                else if (self_A21157.Trim().Equals(automaticRegistrationServerAddress_A7524))
                {
                    error = CommonErrorCode.DataProfileSubIPCannotBeSameAsAutomaticRegistrationServerAddress;
                }
                else if (self_A21157.Trim().Equals(airInterfaceIPAddress_A9220))
                {
                    error = CommonErrorCode.DataProfileSubIPAddressesCannotBeSameAsDataProfilesAirInterfaceIPAddress;
                }
                else if (IsValidationFromRMC && MTFNOTTieredOut_For_41983_7145To715(isMobile, QA00583, QA03344, Q806) &&
                    ApplicableAndEditable_For_41983_Before7145(bluetoothBluetoothEnable_A37028) &&
                    self_A21157.Trim().Equals(bluetoothPANNetworkAddress_41983))
                {
                    // Not reported as an error.
                }
                else if (IsValidationFromRMC && MTFNOTTieredOut_For_A42073_7145To715(QA03344, Q806) &&
                        self_A21157.Trim().Equals(internalRadioSubnet_A42073))
                {
                    // Not reported as an error.
                }
                else if (IsValidationFromRMC && MTFNOTTieredOut_For_A42333_715To7155(GA00229, G806, W947, QA00782, Q806, Q947, QA03344) &&
                    ApplicableAndEditable_For_A42333_715To7155(DataProfFeaturesDirLocReg_A4233, RadWideLocationLocationEnable_A8448,
                    RadWideLocP25LocationReporting_42412, DataProfFeaturesARSMode_A7465EqualServer) && self_A21157.Trim().Equals(locServerIPAddr_A42333))
                {
                    // Not reported as an error.
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }


        private static bool ApplicableAndEditable_For_A42333_715To7155(bool? DataProfFeaturesDirLocReg_A4233,
            bool? RadWideLocationLocationEnable_A8448, bool? RadWideLocP25LocationReporting_42412, bool? DataProfFeaturesARSMode_A7465EqualServer)
        {
            // Needs the three feature flags explicitly true and the ARS flag explicitly false. A
            // null ARS flag gives false.
            return DataProfFeaturesDirLocReg_A4233 == true && RadWideLocationLocationEnable_A8448 == true
                && RadWideLocP25LocationReporting_42412 == true && DataProfFeaturesARSMode_A7465EqualServer == false;
        }

        private static bool MTFNOTTieredOut_For_A42333_715To7155(bool? GA00229, bool? G806, bool? W947, bool? QA00782, bool? Q806,
            bool? Q947, bool? QA03344)
        {
            // True unless GA00229, G806 and W947 are all true, or QA00782 and Q806 are true
            // together with Q947 or QA03344. All-null input gives true, since null never counts as
            // true here. For example, QA00782 true, Q806 true, Q947 null and QA03344 true gives
            // false.
            return !(GA00229 == true && G806 == true && W947 == true) && !(QA00782 == true && Q806 == true && (Q947 == true || QA03344 == true));
        }

        public static bool ShareValidation_SubscriberIPAddress_A21157_After7155(string self_A21157, string mobileComputerIPAddress_A8523, string automaticRegistrationServerAddress_A7524,
            string airInterfaceIPAddress_A9220, string bluetoothPANNetworkAddress_41983, bool? isMobile, bool? QA00583, bool? bluetoothBluetoothEnable_A37028,
          bool? QA03344, bool? Q806, string internalRadioSubnet_A42073,
          string locServerIPAddr_A42333, bool? GA00229, bool? G806, bool? W947, bool? QA00782, bool? Q947, bool? DataProfFeaturesDirLocReg_A4233,
          bool? RadWideLocationLocationEnable_A8448, bool? RadWideLocP25LocationReporting_42412, bool? DataProfFeaturesARSMode_A7465EqualServer,
          bool? H91TGD9PW5AN, bool? H91TGD9PW8AN, bool? HK2060A, bool? H91TGD9PW6AN, bool? H91TGD9PW7AN,
          out CommonErrorCode error, bool IsValidationFromRMC = true)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;
            // The three conflicts that produce codes, and their order, are the same as in the
            // earlier variants of this validator.
            if (Utility.ValidateIPFormat(self_A21157, out error))
            {
                if (self_A21157.Trim().Equals(mobileComputerIPAddress_A8523.Trim()))
                {
                    error = CommonErrorCode.DataProfileSubIPAddressesCannotBeSameAsDataProfilesPeerIPAddress;
                }
                else if (self_A21157.Trim().Equals(automaticRegistrationServerAddress_A7524))
                {
                    error = CommonErrorCode.DataProfileSubIPCannotBeSameAsAutomaticRegistrationServerAddress;
                }
                else if (self_A21157.Trim().Equals(airInterfaceIPAddress_A9220))
                {
                    error = CommonErrorCode.DataProfileSubIPAddressesCannotBeSameAsDataProfilesAirInterfaceIPAddress;
                }
                else if (IsValidationFromRMC && MTFNOTTieredOut_For_41983_7145To715(isMobile, QA00583, QA03344, Q806) &&
                    ApplicableAndEditable_For_41983_Before7145(bluetoothBluetoothEnable_A37028) &&
                    self_A21157.Trim().Equals(bluetoothPANNetworkAddress_41983))
                {
                    // Not reported as an error.
                }
                else if (IsValidationFromRMC && MTFNOTTieredOut_For_A42073_7145To715(QA03344, Q806) &&
                        self_A21157.Trim().Equals(internalRadioSubnet_A42073))
                {
                    // Not reported as an error.
                }
                else if (IsValidationFromRMC && MTFNOTTieredOut_For_A42333_After7155(GA00229, G806, W947, QA00782, Q806, Q947, QA03344,
                    H91TGD9PW5AN, H91TGD9PW8AN, HK2060A, H91TGD9PW6AN, H91TGD9PW7AN) &&
                    ApplicableAndEditable_For_A42333_715To7155(DataProfFeaturesDirLocReg_A4233, RadWideLocationLocationEnable_A8448,
                    RadWideLocP25LocationReporting_42412, DataProfFeaturesARSMode_A7465EqualServer) && self_A21157.Trim().Equals(locServerIPAddr_A42333))
                {
                    // Not reported as an error.
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }

        private static bool MTFNOTTieredOut_For_A42333_After7155(bool? GA00229, bool? G806, bool? W947, bool? QA00782, bool? Q806,
            bool? Q947, bool? QA03344,
            bool? H91TGD9PW5AN, bool? H91TGD9PW8AN, bool? HK2060A, bool? H91TGD9PW6AN, bool? H91TGD9PW7AN)
        {
            // Combines the earlier A42333 rule with the requirement that H91TGD9PW5AN,
            // H91TGD9PW8AN, H91TGD9PW6AN and H91TGD9PW7AN are each not true. Any one of them being
            // true makes the result false.
            bool combo_15550 = MTFNOTTieredOut_For_A42333_715To7155(GA00229, G806, W947, QA00782, Q806, Q947, QA03344);
            bool combo_1000 = !(H91TGD9PW5AN == true || H91TGD9PW8AN == true || H91TGD9PW6AN == true || H91TGD9PW7AN == true);
            return combo_15550 && combo_1000;
        }

        #endregion ConValid_DataGeneralMobileComputerIPAddress


        #region ConValid_DataProfileMobileComputerIPAddress
        public static bool ShareValidation_DataProfGeneralMobileComputerIPAddress_A8523_Before7145(string self_A8523, string subscriberIPAddress_A21157,
            string airInterfaceIPAddress_A9220, string subscriberIPAddress1_A9222, string bluetoothPANNetworkAddress_41983, bool? isMobile, bool? QA00583,
            bool? bluetoothBluetoothEnable_A37028, string BTDUNSUIPAddress_A41126, bool? isPORTABLE, bool? Q498, bool? G298, bool? Q947, bool? Q806,
            bool? W947, bool? G806, bool? DataProfileType_A21320EqualConventional, bool? autoGenerateIPAddress_A19320, bool? NATEnable_A38866,
            bool? PacketDataMode_A8689EqualFNE, string BTDUNPeerIPAddress_A41127, bool? BTDUNPeerIPAddressAssignmentType_A41128EqualDynamic,
            out CommonErrorCode error, bool IsValidationFromRMC = true)
        {
            bool successful = true;
            error = CommonErrorCode.NOERROR;
            // The codes come from an else-if chain, so only the first matching branch counts. The
            // order is: the subscriber address, which is trimmed and must be non-null, then the
            // air interface, then the data-wide subscriber, then the Bluetooth DUN subscriber and
            // peer addresses, each of the last two gated by the helpers below.
            if (Utility.ValidateIPFormat(self_A8523, out error))
            {
                if (self_A8523.Trim().Equals(subscriberIPAddress_A21157.Trim()))
                {
                    error = CommonErrorCode.DataProfileSubIPAddressesCannotBeSameAsDataProfilesPeerIPAddress;
                }
                else if (self_A8523.Trim().Equals(airInterfaceIPAddress_A9220))
                {
                    error = CommonErrorCode.DataProfilePeerIpCannotBeSameAsDataProfilesAirInterfaceIp;
                }
                else if (self_A8523.Trim().Equals(subscriberIPAddress1_A9222))
                {
                    error = CommonErrorCode.DataWideSubIPAddressesCannotBeSameAsDataProfilesPeerIPAddress;
                }
                else if (IsValidationFromRMC && MTFNOTTieredOut_For_41983_Before7145(isMobile, QA00583) &&
                    bluetoothBluetoothEnable_A37028 == true && self_A8523.Trim().Equals(bluetoothPANNetworkAddress_41983))
                {
                    // Not reported as an error.
                }
                else if (IsValidationFromRMC && MTFNOTTieredOut_For_A41126_Before7145(QA00583, isPORTABLE, Q498, G298, Q947, Q806, W947, G806)
                    && ApplicableAndEditableFor_A41126_Before7145(DataProfileType_A21320EqualConventional, autoGenerateIPAddress_A19320,
                    bluetoothBluetoothEnable_A37028, NATEnable_A38866, PacketDataMode_A8689EqualFNE) && self_A8523.Trim().Equals(BTDUNSUIPAddress_A41126))
                {
                    // Reached only when no earlier branch matched and both helpers hold. For
                    // example, a conventional profile with auto-generation explicitly off,
                    // Bluetooth on and NAT off makes the A41126 applicability helper true.
                    error = CommonErrorCode.DataProfilePeerIpCannotBeSameAsBluetoothDunSubscriberIp;
                }
                else if (IsValidationFromRMC && MTFNOTTieredOut_For_A41126_Before7145(QA00583, isPORTABLE, Q498, G298, Q947, Q806, W947, G806) &&
                    ApplicableAndEditableFor_A41127_Before7145(DataProfileType_A21320EqualConventional, autoGenerateIPAddress_A19320,
                    bluetoothBluetoothEnable_A37028, BTDUNPeerIPAddressAssignmentType_A41128EqualDynamic, NATEnable_A38866, PacketDataMode_A8689EqualFNE)
                    && self_A8523.Trim().Equals(BTDUNPeerIPAddress_A41127))
                {
                    // On top of the conditions of the previous branch, this one also needs the
                    // dynamic-assignment flag explicitly false.
                    error = CommonErrorCode.DataProfileBluetoothDunPeerIpCannotBeSameAsDataProfilePeerIp;
                }
            }

            if (error != CommonErrorCode.NOERROR)
            {
                successful = false;
            }

            return successful;
        }



        private static bool MTFNOTTieredOut_For_A41126_Before7145(bool? QA00583, bool? isPORTABLE, bool? Q498, bool? G298, bool? Q947,
            bool? Q806, bool? W947, bool? G806)

        {
            // Requires isPORTABLE and QA00583 to be explicitly true. If either Q498 or G298 is
            // true, the result is true. If neither is, one pair must be fully true: Q947 with
            // Q806, or W947 with G806. For example, Q498 null, G298 false, Q947 true, Q806 false,
            // W947 true and G806 true gives true through the second pair.
            if (isPORTABLE == true && QA00583 == true)
            {
                if (Q498 != true && G298 != true)
                {
                    if (Q947 == true && Q806 == true)
                    {
                        return true;
                    }
                    return W947 == true && G806 == true;
                }
                return true;

            }

            return false;
        }

        private static bool ApplicableAndEditableFor_A41126_Before7145(bool? DataProfileType_A21320EqualConventional, bool? autoGenerateIPAddress_A19320,
            bool? bluetoothBluetoothEnable_A37028, bool? NATEnable_A38866, bool? PacketDataMode_A8689EqualFNE)
        {
            // Auto-generation must be explicitly false, so null excludes the field. NAT and FNE
            // exclude it only when both are explicitly true.
            return DataProfileType_A21320EqualConventional == true && autoGenerateIPAddress_A19320 == false
                && bluetoothBluetoothEnable_A37028 == true && (NATEnable_A38866 != true || PacketDataMode_A8689EqualFNE != true);
        }

        private static bool ApplicableAndEditableFor_A41127_Before7145(bool? DataProfileType_A21320EqualConventional, bool? autoGenerateIPAddress_A19320,
            bool? bluetoothBluetoothEnable_A37028, bool? BTDUNPeerIPAddressAssignmentType_A41128EqualDynamic,
            bool? NATEnable_A38866, bool? PacketDataMode_A8689EqualFNE)
        {
            // Applies the same rule as for A41126, plus the dynamic-assignment flag being
            // explicitly false. Null there gives false.
            return DataProfileType_A21320EqualConventional == true && autoGenerateIPAddress_A19320 == false &&
                bluetoothBluetoothEnable_A37028 == true && BTDUNPeerIPAddressAssignmentType_A41128EqualDynamic == false &&
                (NATEnable_A38866 != true || PacketDataMode_A8689EqualFNE != true);
        }

        #endregion ConValid_DataProfileMobileComputerIPAddress


        #region ConValid_RadioIP
        /// <summary>
        /// Null, empty or whitespace-only input passes, and radioIP is left unchanged.
        /// </summary>
        public static bool ValidateRadioIP(ref string radioIP, bool? bluetoothEnable, out CommonErrorCode error, bool autoCorrect = true)
        {
            error = CommonErrorCode.NOERROR;
            bool successful = true;

            try
            {
                // Working on a local copy means radioIP changes only when Utility.IsIPValid
                // reports success. A failed or throwing call leaves the caller's string as it was.
                string ip = radioIP;

                if (!string.IsNullOrWhiteSpace(ip))
                {
                    // autoCorrect is passed on to Utility.IsIPValid, which receives the copy by
                    // ref and may replace it. Whatever it leaves there is what the caller gets
                    // back on success.
                    successful = Utility.IsIPValid(bluetoothEnable, ref ip, autoCorrect);

                    if (!successful)
                    {
                        error = CommonErrorCode.RadioIpAddressIllformed;
                    }
                    else
                    {
                        radioIP = ip;
                    }
                }

                return successful;
            }
            catch
            {
                // Any exception from the validation is turned into InternalError with a false
                // result, so callers do not need their own handler.
                error = CommonErrorCode.InternalError;
                return false;
            }
        }
        #endregion ConValid_RadioIP
    }
}
