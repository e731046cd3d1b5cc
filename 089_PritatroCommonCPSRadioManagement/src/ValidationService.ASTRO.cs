/*
 * Validates ASTRO radio settings for the editing and import screens and hands back localized error
 * text. The four data-profile IP validators follow one pipeline. Each reads the profile and its
 * summary entity, rejects an empty address, runs a SharedConstrains rule check, and then runs
 * device-operation conflict checks chained through a single ret flag, so the first failure leaves
 * its code in err. That code is mapped to resource text, except PeerIPisSubscriberIP, which is
 * turned back into success. ValidateAllRadioFields converts the server radio to a UI model, copies
 * per-field errors into a caller-supplied dictionary, checks radio IDs, data profiles and, in
 * codeplug mode, OTAR profiles, and reports invalid whenever that dictionary is non-empty. The CSV
 * variant records device errors only for columns not listed in IgnoreColumns.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.Common.CustomException;
using SharedUtility;
using SharedUtility.Arguments;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public partial class ASTROUIValidationService : ValidationUIServiceBase, IASTROUIValidationService
    {
        #region IValidationService Members
        /// <summary>
        /// Validate DataProfilePeerIP
        /// </summary>
        /// <param name="astroDataProfile">data profile</param>
        /// <param name="deviceSubscriberIP">device subscriber IP</param>
        /// <param name="error">out error message</param>
        /// <returns></returns>
        public bool ValidateDataProfilePeerIP( AstroDataProfile astroDataProfile, string deviceSubscriberIP, out string error )
        {
            // err starts at the enum's zero value because the calls that assign it through out sit
            // behind if guards, and the compiler needs it definitely assigned before the
            // comparison at the end.
            CommonErrorCode err = 0;

            bool ret = true;
            error = string.Empty;

            string DataProfilePeerIP = astroDataProfile.PeerIP;
            bool? AutoGenerateIPs = astroDataProfile.AutoGenerateIPs;
            AstroSystemType? SystemType = astroDataProfile.SystemType;
            bool? NatEnable = astroDataProfile.NatEnable;
            var PacketDataMode = astroDataProfile.PacketDataMode;

            string DataProfileSubscriberIP = astroDataProfile.SubscriberIP;
            string DataProfileAirInterfaceIP = astroDataProfile.AirInterfaceIP;
            string DataProfileBluetoothDUNSubscriberIP = astroDataProfile.BluetoothDUNSubscriberIP;
            string DataProfileBluetoothDUNPeerIP = astroDataProfile.BluetoothDUNPeerIP;
            bool? BluetoothEnable = astroDataProfile.BluetoothEnable;
            BluetoothDunPeerIpAssignmentType? btDunPeerIpAssignmentType = astroDataProfile.BluetoothDunPeerIpAssignmentType;

            // SummaryEntityPublic is dereferenced before the empty-IP check, so a profile without
            // a summary entity throws NullReferenceException even when the peer IP is empty.
            APXDataProfileSummary summaryEntity = astroDataProfile.SummaryEntityPublic;
            string DataWidePeerIP = summaryEntity.DataWidePeerIP;
            string dataProfileType = summaryEntity.DataProfileType;
            string BTPANNetworkBaseAddress = astroDataProfile.BluetoothPANNetworkBaseAddress;

            // A null or empty peer IP short-circuits with IP_Missing; none of the rule or conflict
            // checks run and err is never consulted.
            if ( string.IsNullOrEmpty( DataProfilePeerIP ) )
            {
                error = Resources.IP_Missing;
                ret = false;
                return ret;
            }

            // The argument object carries only the peer IP, so the Bluetooth PAN conflict check
            // below tests just this one address.
            Apx_ArgumentOfSharedConstraint asOfSharedConstraint = new Apx_ArgumentOfSharedConstraint()
            {
                DataProfilePeerIP = DataProfilePeerIP
            };

            // ret is always true at this point because the empty case already returned; the guard
            // keeps every step of the chain in the same form.
            if ( ret )
            {
                // The shared rule compares the peer IP with the data-wide peer IP, the profile
                // type, this profile's other addresses and the device subscriber IP passed in by
                // the caller, writing the failing code to err.
                ret = SharedConstrains.ValidateDataProfilePeerIP(
                    DataProfilePeerIP,
                    DataWidePeerIP, dataProfileType, DataProfileSubscriberIP, deviceSubscriberIP,
                    DataProfileAirInterfaceIP, DataProfileBluetoothDUNSubscriberIP, DataProfileBluetoothDUNPeerIP,
                    BluetoothEnable, btDunPeerIpAssignmentType,
                    out err );
            }

            if ( ret )
            {
                // Runs only when the shared rule passed, so err holds the code of the first check
                // that failed and a later check cannot overwrite an earlier failure.
                ret = _serviceContainer.DeviceOperation.ValidataIPConflictWithBluetoothPANNetworkBaseAddress( asOfSharedConstraint, BTPANNetworkBaseAddress, out err );
            }

            if ( !ret )
            {
                // PeerIPisSubscriberIP is accepted as valid. Trace: the shared rule returns false
                // with that code, ret becomes true again and error stays empty, but the Bluetooth
                // PAN conflict check was skipped, so that address is not tested in this case.
                if ( err == CommonErrorCode.PeerIPisSubscriberIP )
                {
                    ret = true;
                    error = string.Empty;
                }
                else
                {
                    // Any other failure code becomes the localized message returned in error, and
                    // the method returns false.
                    error = LocalServiceUtility.CommonConstrainErrorCodeToResource( err );
                }
            }

            return ret;
        }

        /// <summary>
        /// Validate DataProfileSubscriberIP
        /// </summary>
        /// <param name="astroDataProfile">data profile</param>
        /// <param name="error">out error message</param>
        /// <returns></returns>
        public bool ValidateDataProfileSubscriberIP( AstroDataProfile astroDataProfile, out string error )
        {
            bool ret = true;
            error = string.Empty;
            CommonErrorCode err = 0;

            string DataProfileSubscriberIP = astroDataProfile.SubscriberIP;
            string DataProfilePeerIP = astroDataProfile.PeerIP;
            bool? AutoGenerateIPs = astroDataProfile.AutoGenerateIPs;
            AstroSystemType? SystemType = astroDataProfile.SystemType;
            bool? NatEnable = astroDataProfile.NatEnable;
            var PacketDataMode = astroDataProfile.PacketDataMode;

            string DataProfileAirInterfaceIP = astroDataProfile.AirInterfaceIP;
            string DataProfileAutomaticRegistrationServerAddress = astroDataProfile.AutomaticRegistrationServerAddress;
            string DataProfileBluetoothDUNSubscriberIP = astroDataProfile.BluetoothDUNSubscriberIP;
            string DataProfileBluetoothDUNPeerIP = astroDataProfile.BluetoothDUNPeerIP;
            bool? BluetoothEnable = astroDataProfile.BluetoothEnable;
            BluetoothDunPeerIpAssignmentType? btDunPeerIpAssignmentType = astroDataProfile.BluetoothDunPeerIpAssignmentType;

            // The data-wide subscriber IP comes from the summary entity, which must be non-null
            // here for the same reason as in the peer-IP validator.
            APXDataProfileSummary summaryEntity = astroDataProfile.SummaryEntityPublic;
            string DataWideSubscriberIP = summaryEntity.DataWideSubscriberIP;
            string dataProfileType = summaryEntity.DataProfileType;
            bool? LocationEnable = astroDataProfile.LocationEnable;
            bool? P25LocationReporting = astroDataProfile.P25LocationReporting;
            int? ArsMode = astroDataProfile.ArsMode;
            bool? DirectLocationRegistration = astroDataProfile.DirectLocationRegistration;
            string LocationServerIPAddress = astroDataProfile.LocationServerIPAddress;
            string BTPANNetworkBaseAddress = astroDataProfile.BluetoothPANNetworkBaseAddress;

            if ( string.IsNullOrEmpty( DataProfileSubscriberIP ) )
            {
                error = Resources.IP_Missing;
                ret = false;
                return ret;
            }

            // Only the subscriber IP is placed in the argument object, and the same object is
            // handed to both conflict checks below.
            Apx_ArgumentOfSharedConstraint asOfSharedConstraint = new Apx_ArgumentOfSharedConstraint()
            {
                DataProfileSubscriberIP = DataProfileSubscriberIP
            };

            if ( ret )
            {
                // Besides the Bluetooth DUN pair and the air interface address, this rule receives
                // the profile's peer IP and the automatic registration server address. Its
                // parameter order differs from the peer-IP rule, so keep it aligned with the
                // callee signature when editing.
                ret = SharedConstrains.ValidateDataProfileSubscriberIP(
                    DataProfileSubscriberIP,
                    DataWideSubscriberIP, dataProfileType, DataProfilePeerIP, BluetoothEnable,
                    DataProfileBluetoothDUNSubscriberIP, DataProfileBluetoothDUNPeerIP,
                    DataProfileAirInterfaceIP, DataProfileAutomaticRegistrationServerAddress,
                    btDunPeerIpAssignmentType,
                    out err );
            }

            if ( ret )
            {
                // The location server conflict check receives the location enable flag, P25
                // location reporting, ARS mode and direct registration flag as they stand, nulls
                // included, together with the server address. It runs only after the shared rule
                // passed.
                ret = _serviceContainer.DeviceOperation.ValidateIPConflictWithLocalServerIPAddress( asOfSharedConstraint, LocationEnable, P25LocationReporting, ArsMode, DirectLocationRegistration, LocationServerIPAddress, out err );
            }

            if ( ret )
            {
                // The Bluetooth PAN check is last in the chain, so it is reached only when both
                // earlier checks succeed.
                ret = _serviceContainer.DeviceOperation.ValidataIPConflictWithBluetoothPANNetworkBaseAddress( asOfSharedConstraint, BTPANNetworkBaseAddress, out err );
            }

            if ( !ret )
            {
                // As with the peer IP, PeerIPisSubscriberIP counts as valid. If the shared rule
                // returns that code, neither conflict check runs.
                if ( err == CommonErrorCode.PeerIPisSubscriberIP )
                {
                    ret = true;
                    error = string.Empty;
                }
                else
                {
                    error = LocalServiceUtility.CommonConstrainErrorCodeToResource( err );
                }
            }

            return ret;
        }

        /// <summary>
        /// Validate DataProfileBluetoothDUNPeerIP
        /// </summary>
        /// <param name="astroDataProfile">data profile</param>
        /// <param name="error">out error message</param>
        /// <returns></returns>
        public bool ValidateDataProfileBluetoothDUNPeerIP( AstroDataProfile astroDataProfile, out string error )
        {
            bool ret = true;
            error = string.Empty;
            CommonErrorCode err = 0;

            string DataProfileBluetoothDUNPeerIP = astroDataProfile.BluetoothDUNPeerIP;
            string DataProfileBluetoothDUNSubscriberIP = astroDataProfile.BluetoothDUNSubscriberIP;
            string DataProfileSubscriberIP = astroDataProfile.SubscriberIP;
            string DataProfilePeerIP = astroDataProfile.PeerIP;
            bool? AutoGenerateIPs = astroDataProfile.AutoGenerateIPs;
            AstroSystemType? SystemType = astroDataProfile.SystemType;
            bool? NatEnable = astroDataProfile.NatEnable;
            var PacketDataMode = astroDataProfile.PacketDataMode;

            string DataProfileAirInterfaceIP = astroDataProfile.AirInterfaceIP;
            string DataProfileAutomaticRegistrationServerAddress = astroDataProfile.AutomaticRegistrationServerAddress;
            bool? BluetoothEnable = astroDataProfile.BluetoothEnable;
            BluetoothDunPeerIpAssignmentType? btDunPeerIpAssignmentType = astroDataProfile.BluetoothDunPeerIpAssignmentType;
            string BtPANNetworkBaseAddress = astroDataProfile.BluetoothPANNetworkBaseAddress;

            APXDataProfileSummary summaryEntity = astroDataProfile.SummaryEntityPublic;
            string DataWideBluetoothDUNPeerIP = summaryEntity.DataWideBTDUNPeerIP;
            string dataProfileType = summaryEntity.DataProfileType;

            if ( string.IsNullOrEmpty( DataProfileBluetoothDUNPeerIP ) )
            {
                error = Resources.IP_Missing;
                ret = false;
                return ret;
            }

            // Only the DUN peer IP goes into the argument object. Unlike the subscriber
            // validators, this method has no location server conflict check, only the Bluetooth
            // PAN one.
            Apx_ArgumentOfSharedConstraint org = new Apx_ArgumentOfSharedConstraint()
            {
                BluetoothDUNPeerIP = DataProfileBluetoothDUNPeerIP
            };

            if ( ret )
            {
                // The shared rule gets the data-wide DUN peer IP from the summary entity plus the
                // profile's subscriber, peer, DUN subscriber and air interface addresses.
                ret = SharedConstrains.ValidateDataProfileBluetoothDUNPeerIP(
                    DataProfileBluetoothDUNPeerIP,
                    DataWideBluetoothDUNPeerIP, dataProfileType, DataProfileSubscriberIP, DataProfilePeerIP,
                    DataProfileBluetoothDUNSubscriberIP, DataProfileAirInterfaceIP,
                    out err );
            }

            if ( ret )
            {
                // Reached only when the shared rule passed; the PAN base address is read from the
                // profile, not from the summary entity.
                ret = _serviceContainer.DeviceOperation.ValidataIPConflictWithBluetoothPANNetworkBaseAddress( org, BtPANNetworkBaseAddress, out err );
            }

            if ( !ret )
            {
                // The same PeerIPisSubscriberIP exception applies, so a DUN peer IP that trips
                // only that rule is reported as valid with an empty error.
                if ( err == CommonErrorCode.PeerIPisSubscriberIP )
                {
                    ret = true;
                    error = string.Empty;
                }
                else
                {
                    error = LocalServiceUtility.CommonConstrainErrorCodeToResource( err );
                }
            }

            return ret;
        }

        /// <summary>
        /// Validate DataProfileBluetoothDUNSubscriberIP
        /// </summary>
        /// <param name="astroDataProfile">data profile</param>
        /// <param name="error">out error message</param>
        /// <returns></returns>
        public bool ValidateDataProfileBluetoothDUNSubscriberIP( AstroDataProfile astroDataProfile, out string error )
        {
            bool ret = true;
            error = string.Empty;
            CommonErrorCode err = 0;

            string DataProfileBluetoothDUNSubscriberIP = astroDataProfile.BluetoothDUNSubscriberIP;
            string DataProfileBluetoothDUNPeerIP = astroDataProfile.BluetoothDUNPeerIP;
            string DataProfileSubscriberIP = astroDataProfile.SubscriberIP;
            string DataProfilePeerIP = astroDataProfile.PeerIP;
            bool? AutoGenerateIPs = astroDataProfile.AutoGenerateIPs;
            AstroSystemType? SystemType = astroDataProfile.SystemType;
            bool? NatEnable = astroDataProfile.NatEnable;
            var PacketDataMode = astroDataProfile.PacketDataMode;

            string DataProfileAirInterfaceIP = astroDataProfile.AirInterfaceIP;
            string DataProfileAutomaticRegistrationServerAddress = astroDataProfile.AutomaticRegistrationServerAddress;
            bool? BluetoothEnable = astroDataProfile.BluetoothEnable;
            BluetoothDunPeerIpAssignmentType? btDunPeerIpAssignmentType = astroDataProfile.BluetoothDunPeerIpAssignmentType;

            APXDataProfileSummary summaryEntity = astroDataProfile.SummaryEntityPublic;
            string DataWideBluetoothDUNSubscriberIP = summaryEntity.DataWideBTDUNSubscriberIP;
            string dataProfileType = summaryEntity.DataProfileType;
            bool? LocationEnable = astroDataProfile.LocationEnable;
            bool? P25LocationReporting = astroDataProfile.P25LocationReporting;
            int? ArsMode = astroDataProfile.ArsMode;
            bool? DirectLocationRegistration = astroDataProfile.DirectLocationRegistration;
            string LocationServerIPAddress = astroDataProfile.LocationServerIPAddress;
            string BTPANNetworkBaseAddress = astroDataProfile.BluetoothPANNetworkBaseAddress;

            if ( string.IsNullOrEmpty( DataProfileBluetoothDUNSubscriberIP ) )
            {
                error = Resources.IP_Missing;
                ret = false;
                return ret;
            }

            // Only the DUN subscriber IP goes into the argument object. It then runs the same
            // three-step chain as the data-profile subscriber IP: shared rule, location server
            // conflict, Bluetooth PAN conflict.
            Apx_ArgumentOfSharedConstraint org = new Apx_ArgumentOfSharedConstraint()
            {
                BluetoothDUNSubscriberIP = DataProfileBluetoothDUNSubscriberIP
            };

            if ( ret )
            {
                // This rule receives the automatic registration server address and the DUN peer
                // assignment type alongside the profile's other addresses.
                ret = SharedConstrains.ValidateDataProfileBluetoothDUNSubscriberIP(
                    DataProfileBluetoothDUNSubscriberIP,
                    DataWideBluetoothDUNSubscriberIP, dataProfileType, DataProfileSubscriberIP, DataProfilePeerIP,
                    DataProfileBluetoothDUNPeerIP, DataProfileAirInterfaceIP, DataProfileAutomaticRegistrationServerAddress, btDunPeerIpAssignmentType,
                    out err );
            }

            if ( ret )
            {
                // Uses the same location flags, ARS mode and server address as the subscriber-IP
                // validator, checked against the DUN subscriber IP instead.
                ret = _serviceContainer.DeviceOperation.ValidateIPConflictWithLocalServerIPAddress( org, LocationEnable, P25LocationReporting, ArsMode, DirectLocationRegistration, LocationServerIPAddress, out err );
            }

            if ( ret )
            {
                ret = _serviceContainer.DeviceOperation.ValidataIPConflictWithBluetoothPANNetworkBaseAddress( org, BTPANNetworkBaseAddress, out err );
            }

            if ( !ret )
            {
                if ( err == CommonErrorCode.PeerIPisSubscriberIP )
                {
                    ret = true;
                    error = string.Empty;
                }
                else
                {
                    error = LocalServiceUtility.CommonConstrainErrorCodeToResource( err );
                }
            }

            return ret;
        }

        /// <summary>
        /// Validate AirInterfaceIP
        /// </summary>
        /// <param name="astroDataProfile">data profile</param>
        /// <param name="devicePeerIP">device peer IP</param>
        /// <param name="deviceSubscriberIP">device subscriber IP</param>
        /// <param name="error">out error message</param>
        /// <returns></returns>
        public bool ValidateAirInterfaceIP( AstroDataProfile astroDataProfile, string devicePeerIP, string deviceSubscriberIP, out string error )
        {
            // err is zero-initialized for definite assignment, as in the other validators.
            CommonErrorCode err = 0;
            bool ret = true;
            error = string.Empty;

            string DataProfileAirInterfaceIP = astroDataProfile.AirInterfaceIP;
            string DataProfileBluetoothDUNSubscriberIP = astroDataProfile.BluetoothDUNSubscriberIP;
            string DataProfileBluetoothDUNPeerIP = astroDataProfile.BluetoothDUNPeerIP;
            string DataProfileSubscriberIP = astroDataProfile.SubscriberIP;
            string DataProfilePeerIP = astroDataProfile.PeerIP;
            bool? AutoGenerateIPs = astroDataProfile.AutoGenerateIPs;
            AstroSystemType? SystemType = astroDataProfile.SystemType;
            bool? NatEnable = astroDataProfile.NatEnable;
            var PacketDataMode = astroDataProfile.PacketDataMode;

            string DataProfileAutomaticRegistrationServerAddress = astroDataProfile.AutomaticRegistrationServerAddress;
            bool? BluetoothEnable = astroDataProfile.BluetoothEnable;
            BluetoothDunPeerIpAssignmentType? btDunPeerIpAssignmentType = astroDataProfile.BluetoothDunPeerIpAssignmentType;
            int? ArsMode = astroDataProfile.ArsMode;
            bool? LocationEnable = astroDataProfile.LocationEnable;
            bool? P25LocationReporting = astroDataProfile.P25LocationReporting;
            bool? DirectLocationRegistration = astroDataProfile.DirectLocationRegistration;
            string LocationServerIPAddress = astroDataProfile.LocationServerIPAddress;
            string BTPANNetworkBaseAddress = astroDataProfile.BluetoothPANNetworkBaseAddress;

            // An empty air interface address returns IP_Missing before the device-level addresses
            // passed in are used at all.
            if ( string.IsNullOrEmpty( DataProfileAirInterfaceIP ) )
            {
                error = Resources.IP_Missing;
                ret = false;
                return ret;
            }

            Apx_ArgumentOfSharedConstraint asOfSharedConstraint = new Apx_ArgumentOfSharedConstraint()
            {
                DataProfileAirInterfaceIP = DataProfileAirInterfaceIP
            };

            if ( ret )
            {
                // Unlike the other validators, this rule also gets the device-level peer and
                // subscriber IPs from the caller, plus the ARS mode. The int? ArsMode is cast to
                // AstroSystemARSMode?: null stays null, and any other number becomes the enum
                // value with that number, with no range check by the cast itself.
                ret = SharedConstrains.ValidateDataProfileAirInterfaceIP(
                    DataProfileAirInterfaceIP,
                    DataProfileBluetoothDUNPeerIP, DataProfileBluetoothDUNSubscriberIP, DataProfileSubscriberIP,
                    DataProfilePeerIP, DataProfileAutomaticRegistrationServerAddress,
                    devicePeerIP, deviceSubscriberIP, (AstroSystemARSMode?)ArsMode, BluetoothEnable, btDunPeerIpAssignmentType,
                    out err );
            }

            if ( ret )
            {
                // The location conflict check receives the raw int? ARS mode, not the cast value.
                ret = _serviceContainer.DeviceOperation.ValidateIPConflictWithLocalServerIPAddress( asOfSharedConstraint, LocationEnable, P25LocationReporting, ArsMode, DirectLocationRegistration, LocationServerIPAddress, out err );
            }

            if ( ret )
            {
                ret = _serviceContainer.DeviceOperation.ValidataIPConflictWithBluetoothPANNetworkBaseAddress( asOfSharedConstraint, BTPANNetworkBaseAddress, out err );
            }

            if ( !ret )
            {
                // PeerIPisSubscriberIP again counts as success, which skips both conflict checks
                // when the shared rule reports it.
                if ( err == CommonErrorCode.PeerIPisSubscriberIP )
                {
                    ret = true;
                    error = string.Empty;
                }
                else
                {
                    error = LocalServiceUtility.CommonConstrainErrorCodeToResource( err );
                }
            }

            return ret;
        }

        /// <summary>
        /// To validate the "RadioID" value of AStro radio system.
        /// </summary>
        /// <param name="systemRadioId">System Radio ID</param>
        /// <param name="systemType">System Type</param>
        /// <param name="systemSubType">System Sub Type</param>
        /// <param name="expandedMDCIDRange">Expanded MDC ID Range</param>
        /// <param name="codpelugVersion">Codeplug Version</param>
        /// <param name="error">out error message</param>
        /// <returns>true:valid false:invalid</returns>
        public bool ValidateRadioIDValue( int? systemRadioId, AstroSystemType systemType, AstroSystemSubType systemSubType, bool expandedMDCIDRange, string codpelugVersion, out string error )
        {
            // If the container's ValidationService does not implement IASTROValidationService, the
            // as cast yields null and the call throws NullReferenceException. Otherwise the result
            // and error come straight from ValidateRadioIdRange.
            return ( _serviceContainer.ValidationService as IASTROValidationService ).ValidateRadioIdRange( systemRadioId, systemType, systemSubType, expandedMDCIDRange, codpelugVersion, out error );
        }

        /// <summary>
        /// Validate All Fields while add radio
        /// </summary>
        /// <param name="radioBase">RadioBase</param>
        /// <param name="tempErrorList">temp ErrorList</param>
        /// <returns>true: valid; false: invalid</returns>
        public override bool ValidateAllRadioFields( Server.EntityModel.Radio radioBase, Dictionary<string, string> tempErrorList )
        {
            // valid is decided only by the dictionary count at the end, so entries the caller
            // placed in tempErrorList before the call also make the result false, even for a null
            // radioBase.
            bool valid = true;

            if ( radioBase != null )
            {
                #region 1.radio validate data convert

                // radioBase must be an APXRadio. The as cast gives null otherwise, and
                // radio.WorkingCodeplug is read further down without a null check.
                APXRadio radio = radioBase as APXRadio;
                ASTRORadio astroRadio = ModelConverter.ToUiModel( radio, true ) as ASTRORadio;
                LocalServiceUtility.IsIntegrated( astroRadio );

                // ValidateDeviceModel runs on the UI model before any error property is read. The
                // block below only copies the error strings present on astroRadio afterwards.
                ValidateDeviceModel( astroRadio );
                #endregion
                #region ASTROToDeviceProfile

                // Device-level entries use Dictionary.Add, which throws ArgumentException if the
                // key already exists, so tempErrorList must not already hold these keys when
                // passed in.
                if ( !string.IsNullOrEmpty( astroRadio.BluetoothDUNPeerIPError ) )
                {
                    tempErrorList.Add( "BluetoothDUNPeerIP", astroRadio.BluetoothDUNPeerIPError );
                }

                if ( !string.IsNullOrEmpty( astroRadio.BluetoothDUNSubscriberIPError ) )
                {
                    tempErrorList.Add( "BluetoothDUNSubscriberIP", astroRadio.BluetoothDUNSubscriberIPError );
                }

                if ( !string.IsNullOrEmpty( astroRadio.BluetoothFriendlyNameError ) )
                {
                    tempErrorList.Add( "BluetoothFriendlyName", astroRadio.BluetoothFriendlyNameError );
                }

                if ( !string.IsNullOrEmpty( astroRadio.ForeignIPError ) )
                {
                    // The ForeignIP error is stored under the key "OTA Fixed IP" rather than a
                    // property name; the CSV path uses the same key.
                    tempErrorList.Add( "OTA Fixed IP", astroRadio.ForeignIPError );
                }

                if ( !string.IsNullOrEmpty( astroRadio.OtarIDError ) )
                {
                    tempErrorList.Add( "OtarID", astroRadio.OtarIDError );
                }

                if ( !string.IsNullOrEmpty( astroRadio.VRIDError ) )
                {
                    tempErrorList.Add( "VRID", astroRadio.VRIDError );
                }

                if ( !string.IsNullOrEmpty( astroRadio.PassWordError ) )
                {
                    tempErrorList.Add( "PassWord", astroRadio.PassWordError );
                }

                if ( !string.IsNullOrEmpty( astroRadio.PeerIPError ) )
                {
                    tempErrorList.Add( "PeerIP", astroRadio.PeerIPError );
                }

                if ( !string.IsNullOrEmpty( astroRadio.RadioAliasError ) )
                {
                    tempErrorList.Add( "RadioAlias", astroRadio.RadioAliasError );
                }

                if ( !string.IsNullOrEmpty( astroRadio.SerialNumberError ) )
                {
                    tempErrorList.Add( "SerialNumber", astroRadio.SerialNumberError );
                }

                if ( !string.IsNullOrEmpty( astroRadio.SubscriberIPError ) )
                {
                    tempErrorList.Add( "SubscriberIP", astroRadio.SubscriberIPError );
                }

                if ( !string.IsNullOrEmpty( astroRadio.UserLoginUnitIDError ) )
                {
                    tempErrorList.Add( "UserLoginUnitID", astroRadio.UserLoginUnitIDError );
                }

                if ( !string.IsNullOrEmpty( astroRadio.UserNameError ) )
                {
                    tempErrorList.Add( "UserName", astroRadio.UserNameError );
                }

                if ( !string.IsNullOrEmpty( astroRadio.UserPINError ) )
                {
                    tempErrorList.Add( "UserPIN", astroRadio.UserPINError );
                }
                #endregion
                #region ConventionalSystemRadioIDVlidate

                // WorkingCodeplug must be an APXCodeplug, since apxCodeplug is dereferenced
                // without a null check, though its radio system list itself may be null.
                APXCodeplug apxCodeplug = radio.WorkingCodeplug as APXCodeplug;
                if ( null != apxCodeplug.APXRadioSystems )
                {
                    // Radio IDs are checked system by system, and the loop stops at the first
                    // invalid one, so at most one RadioID message is recorded. Example: with three
                    // systems where the second and third are invalid, only the second's message is
                    // added and the third is never checked.
                    foreach ( APXRadioSystem rs in apxCodeplug.APXRadioSystems )
                    {
                        string error;
                        // SystemType and SystemSubType are cast to the ASTRO enums, and the one
                        // codeplug version is used for every system. The check goes through
                        // ValidateRadioIDValue and so through the container's validation service.
                        if ( !ValidateRadioIDValue( rs.RadioId, (AstroSystemType)rs.SystemType, (AstroSystemSubType)rs.SystemSubType, rs.ExpandedMDCIDRange, apxCodeplug.CodeplugVersion, out error ) )
                        {
                            // A RadioID entry already present is kept, and the loop still breaks.
                            if ( !tempErrorList.ContainsKey( "RadioID" ) )
                            {
                                tempErrorList.Add( "RadioID", error );
                            }

                            break;
                        }
                    }
                }
                #endregion

                #region data profile

                if ( apxCodeplug.APXDataProfiles != null )
                {
                    // Each data profile is converted in the context of this radio and validated,
                    // which fills its error properties. Errors are keyed by field, not by profile,
                    // and the ContainsKey guards keep the first message per field. Example: if
                    // profiles A and B both have a peer IP error, only A's message is recorded.
                    foreach ( APXDataProfile profile in apxCodeplug.APXDataProfiles )
                    {
                        var tUi = ModelConverter.ToUiModel( profile, radioBase as APXRadio );
                        ValidateDataProfileModel( tUi );

                        if ( !string.IsNullOrEmpty( tUi.PeerIPError ) && !tempErrorList.ContainsKey( "DataProfilePeerIP" ) )
                        {
                            tempErrorList.Add( "DataProfilePeerIP", tUi.PeerIPError );
                        }

                        if ( !string.IsNullOrEmpty( tUi.SubscriberIPError ) && !tempErrorList.ContainsKey( "DataProfileSubscriberIP" ) )
                        {
                            tempErrorList.Add( "DataProfileSubscriberIP", tUi.SubscriberIPError );
                        }

                        if ( !string.IsNullOrEmpty( tUi.BluetoothDUNPeerIPError ) && !tempErrorList.ContainsKey( "DataProfileBluetoothDUNPeerIP" ) )
                        {
                            tempErrorList.Add( "DataProfileBluetoothDUNPeerIP", tUi.BluetoothDUNPeerIPError );
                        }

                        if ( !string.IsNullOrEmpty( tUi.BluetoothDUNSubscriberIPError ) && !tempErrorList.ContainsKey( "DataProfileBluetoothDUNSubscriberIP" ) )
                        {
                            tempErrorList.Add( "DataProfileBluetoothDUNSubscriberIP", tUi.BluetoothDUNSubscriberIPError );
                        }

                        if ( !string.IsNullOrEmpty( tUi.AirInterfaceIPError ) && !tempErrorList.ContainsKey( "DataProfileAirInterfaceIP" ) )
                        {
                            tempErrorList.Add( "DataProfileAirInterfaceIP", tUi.AirInterfaceIPError );
                        }
                    }
                }
                #endregion

                #region OTAR ID compare with independant profile

                // OTAR profile checks run only in codeplug mode; in any other mode the radio is
                // judged without them.
                if ( RuntimeInfo.ModeIdentifier == ModeIdentifier.CodeplugMode )
                {
                    // A null or empty OTAR profile list skips the whole block.
                    if ( apxCodeplug.APXOtarProfiles != null && apxCodeplug.APXOtarProfiles.Count > 0 )
                    {
                        string error = string.Empty;
                        // Check OTAR ID validity in APXOtarProfiles.
                        // If OTAR ID is invalid, do not continue the validation.
                        if ( ValidateOtarIdStatesInAPXOtarProfiles( apxCodeplug.APXOtarProfiles, tempErrorList, error ) )
                        {
                            // find first OTAR profile that is not in the independent list
                            APXOtarProfile apxIndependentOtarProfile = apxCodeplug.APXOtarProfiles.FirstOrDefault( item => !item.IndependentList.GetValueOrDefault() );
                            // GetValueOrDefault treats a null IndependentList as false, so a
                            // profile with no value also matches. Only that first match is checked
                            // by the cross-profile rule; later profiles are not.
                            if ( apxIndependentOtarProfile != null )
                            {
                                var uiOtarProfile = ModelConverter.ToUiModel( apxIndependentOtarProfile, radio );
                                // The cross-profile rule is called with the key "OtarID" and true,
                                // and its message lands in the same error local that was still
                                // empty when passed to the range check.
                                if ( !ValidateWhenEditOTARProfilesCross( uiOtarProfile, radioBase, "OtarID", true, out error ) && !tempErrorList.ContainsKey( "OtarID" ) )
                                {
                                    // If "OtarID" was already recorded from the device-level
                                    // OtarIDError, that entry is kept.
                                    tempErrorList.Add( "OtarID", error );
                                }
                            }
                        }
                    }
                }
                #endregion
            }

            // Any entry in the dictionary, whether added here or supplied by the caller, makes the
            // radio invalid.
            if ( tempErrorList.Count > 0 )
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Range-checks OTAR IDs, but only on profiles whose IndependentList has a value, true or
        /// false; profiles with a null IndependentList are skipped entirely. A single failing
        /// profile fails the whole list. The method only adds to tempErrorList, under "OtarID", and
        /// the ContainsKey guard means it never throws on a duplicate key.
        /// </summary>
        public bool ValidateOtarIdStatesInAPXOtarProfiles( IList<APXOtarProfile> apxOtarProfiles, IDictionary<string, string> tempErrorList, string errorOTARProfiles )
        {
            bool isSucceed = true;
            // Accepted IDs lie strictly between 0 and 9999999, that is 1 to 9999998. Example:
            // OtarID 5 passes, while 0 or 9999999 fails.
            if ( apxOtarProfiles.Any( item => item.IndependentList.HasValue ? item.OtarID <= 0 || item.OtarID >= 9999999 : false ) )
            {
                // The message written here is the errorOTARProfiles argument itself. The only
                // caller shown passes string.Empty, so the key "OtarID" is recorded with an empty
                // message. If "OtarID" is already present, for example from the device-level
                // OtarIDError check earlier in ValidateAllRadioFields, that entry is kept.
                if ( !tempErrorList.ContainsKey( "OtarID" ) )
                {
                    tempErrorList.Add( "OtarID", errorOTARProfiles );
                }
                isSucceed = false;
            }
            return isSucceed;
        }

        /// <summary>
        /// Validate All Fields while Import CSV file
        /// </summary>
        /// <param name="CSVRequest">import radio from CSV Request</param>
        /// <param name="radioBase">radio</param>
        /// <param name="tempErrorList">temp ErrorList</param>
        /// <returns>true: valid; false: invalid</returns>
        public override bool ValidateRadioWithMVOForImportCSV( ImportRadioFromCSVRequest CSVRequest, Server.EntityModel.Radio radioBase, Dictionary<string, string> tempErrorList )
        {
            // valid is set false only inside the non-null branch, so a null radioBase returns true
            // even if tempErrorList already holds entries, unlike ValidateAllRadioFields.
            bool valid = true;
            if ( radioBase != null )
            {
                #region convert data
                // CSVRequest must be an ImportAPXRadioFromCSVRequest; otherwise the as cast gives
                // null and IgnoreColumns is dereferenced below.
                ImportAPXRadioFromCSVRequest astroCSVRequest = CSVRequest as ImportAPXRadioFromCSVRequest;
                // The UI model is built with false as the second argument, where the add-radio
                // path passes true.
                ASTRORadio astroRadio = ModelConverter.ToUiModel( radioBase as APXRadio, false ) as ASTRORadio;
                LocalServiceUtility.IsIntegrated( astroRadio );
                #endregion
                // Device-model validation runs before filtering so that the error properties are
                // populated when read.
                ValidateDeviceModel( astroRadio );

                #region astro Device validate

                // Each device error is filtered by its CSV column. PropertyHelper produces a name
                // from the property expression, which is looked up in IgnoreColumns, and a listed
                // column suppresses the error even when it is set. Example: if the name for
                // BluetoothDUNPeerIP is ignored, a non-empty BluetoothDUNPeerIPError is not
                // recorded.
                if ( !astroCSVRequest.IgnoreColumns.Contains( PropertyHelper.GetPropertyName<string>( () => astroCSVRequest.BluetoothDUNPeerIP ) ))
                {
                    if ( !string.IsNullOrEmpty( astroRadio.BluetoothDUNPeerIPError ) )
                    {
                        tempErrorList.Add( "BluetoothDUNPeerIP", astroRadio.BluetoothDUNPeerIPError );
                    }
                }

                if(!astroCSVRequest.IgnoreColumns.Contains( PropertyHelper.GetPropertyName<string>( () => astroCSVRequest.BluetoothDUNSubscriberIP ) ))
                {
                    if ( !string.IsNullOrEmpty( astroRadio.BluetoothDUNSubscriberIPError ) )
                    {
                        tempErrorList.Add( "BluetoothDUNSubscriberIP", astroRadio.BluetoothDUNSubscriberIPError );
                    }
                }

                if ( !astroCSVRequest.IgnoreColumns.Contains( PropertyHelper.GetPropertyName<string>( () => astroCSVRequest.BluetoothFriendlyName ) ) )
                {
                    if ( !string.IsNullOrEmpty( astroRadio.BluetoothFriendlyNameError ) )
                    {
                        tempErrorList.Add( "BluetoothFriendlyName", astroRadio.BluetoothFriendlyNameError );
                    }
                }

                if(!astroCSVRequest.IgnoreColumns.Contains( PropertyHelper.GetPropertyName<string>( () => astroCSVRequest.ForeignIP ) ) )
                {
                    if ( !string.IsNullOrEmpty( astroRadio.ForeignIPError ) )
                    {
                        tempErrorList.Add( "OTA Fixed IP", astroRadio.ForeignIPError );
                    }
                }

                // The generic argument matches the request property's type: int? for OtarID and
                // VRID, string for the rest.
                if(!astroCSVRequest.IgnoreColumns.Contains( PropertyHelper.GetPropertyName<int?>( () => astroCSVRequest.OtarID ) ) )
                {
                    if ( !string.IsNullOrEmpty( astroRadio.OtarIDError ) )
                    {
                        tempErrorList.Add( "OtarID", astroRadio.OtarIDError );
                    }
                }

                if(!astroCSVRequest.IgnoreColumns.Contains( PropertyHelper.GetPropertyName<int?>( () => astroCSVRequest.VRID ) ))
                {
                    if ( !string.IsNullOrEmpty( astroRadio.VRIDError ) )
                    {
                        tempErrorList.Add( "VRID", astroRadio.VRIDError );
                    }
                }

                if ( !astroCSVRequest.IgnoreColumns.Contains( PropertyHelper.GetPropertyName<string>( () => astroCSVRequest.PeerIP ) ) )
                {
                    if ( !string.IsNullOrEmpty( astroRadio.PeerIPError ) )
                    {
                        tempErrorList.Add( "PeerIP", astroRadio.PeerIPError );
                    }
                }

                if ( !astroCSVRequest.IgnoreColumns.Contains( PropertyHelper.GetPropertyName<string>( () => astroCSVRequest.RadioAlias ) ) )
                {
                    if ( !string.IsNullOrEmpty( astroRadio.RadioAliasError ) )
                    {
                        tempErrorList.Add( "RadioAlias", astroRadio.RadioAliasError );
                    }
                }

                if ( !astroCSVRequest.IgnoreColumns.Contains( PropertyHelper.GetPropertyName<string>( () => astroCSVRequest.SerialNumber ) ))
                {
                    if ( !string.IsNullOrEmpty( astroRadio.SerialNumberError ) )
                    {
                        tempErrorList.Add( "SerialNumber", astroRadio.SerialNumberError );
                    }
                }

                if ( !astroCSVRequest.IgnoreColumns.Contains( PropertyHelper.GetPropertyName<string>( () => astroCSVRequest.SubscriberIP ) ) )
                {
                    if ( !string.IsNullOrEmpty( astroRadio.SubscriberIPError ) )
                    {
                        tempErrorList.Add( "SubscriberIP", astroRadio.SubscriberIPError );
                    }
                }

                if ( !astroCSVRequest.IgnoreColumns.Contains( PropertyHelper.GetPropertyName<string>( () => astroCSVRequest.UserLoginUnitID ) ) )
                {
                    if ( !string.IsNullOrEmpty( astroRadio.UserLoginUnitIDError ) )
                    {
                        tempErrorList.Add( "UserLoginUnitID", astroRadio.UserLoginUnitIDError );
                    }
                }

                // This path checks fewer fields than the add-radio path. It has no password, user
                // PIN, radio ID, data profile or OTAR profile checks, and its Add calls likewise
                // throw on a key already present.
                if ( !astroCSVRequest.IgnoreColumns.Contains( PropertyHelper.GetPropertyName<string>( () => astroCSVRequest.UserName ) ) )
                {
                    if ( !string.IsNullOrEmpty( astroRadio.UserNameError ) )
                    {
                        tempErrorList.Add( "UserName", astroRadio.UserNameError );
                    }
                }

                #endregion

                // Entries supplied by the caller count here too, since only the total is tested.
                if ( tempErrorList.Count > 0 )
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Validates the radio when edit before save.
        /// </summary>
        /// <param name="radioFromServer">The radio from server.</param>
        /// <returns></returns>
        public bool ValidateAskRequiredWhenEdit( APXRadio radioFromServer, out string error )
        {
            // Delegates entirely to the device operation. The result and error message are
            // whatever ValidateAstroASKRequirement produces for the server-side radio.
            return _serviceContainer.DeviceOperation.ValidateAstroASKRequirement( radioFromServer, out error );
        }

        #endregion
    }
}
