/*
 * Binds the inherited IP address conversion to every field named in the attributes, and adds no
 * logic of its own. Each attribute pairs an entity, such as DataProfiles, Radios, NATList,
 * SecureKMFProfile or DataWide, with one field name. Two registrations,
 * DataProfVPNGatewayIPAddress_A42079 and DataProfFeaturesLocServerIPAddr_A42333, pass a third
 * string argument that the other registrations leave out. To send another field through the same
 * conversion, add an attribute here rather than writing a new class.
 */
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using System;

namespace ASTRO.RadioFeatures.Converters
{
    /// <summary>
    /// Converter for the IP Address field. converts between "4-262-125-95" and {'1', '4', '2', '6', '2', '1', '2', '5', '9', '5'}.
    /// </summary>
    [BLValueConverter("DataProfiles", "DataProfGeneralMobileComputerIPAddress_A8523")]
    [BLValueConverter("DataProfiles", "DataProfGeneralSubscriberAirInterfaceIPAddress_A9220")]
    [BLValueConverter("DataProfiles", "DataProfGeneralSubscriberIPAddress_A21157")]
    [BLValueConverter("DataProfiles", "DataProfilesGeneralBTDUNSUIPAddress_A41126")]
    [BLValueConverter("DataProfiles", "DataProfilesGeneralBTDUNPeerIPAddress_A41127")]
    [BLValueConverter("DataProfiles", "DataProfFeaturesAutomaticRegistrationServerAddress_A7524")]
    [BLValueConverter("DataProfiles", "DatProFeaturesDestinationAddress_A20543")]
    [BLValueConverter("DataProfiles", "DataProfNLSEncGatewayAddr_A36412")]
    [BLValueConverter("DataProfiles", "DataProfVPNGatewayIPAddress_A42079", "12.00.00")]
    [BLValueConverter("Radios", "DataWideGeneralBTDUNSUIPAddress_A41120")]
    [BLValueConverter("Radios", "DataWideGeneralBTDUNPeerIPAddress_A41123")]
    [BLValueConverter("Radios", "DataWideGeneralPeerIPAddress1_A8524")]
    [BLValueConverter("Radios", "DataWideGeneralSubscriberIPAddress1_A9222")]
    [BLValueConverter("NATList", "DataWideNATListStaticNATIPAddress_A9181")]
    [BLValueConverter("SecureKMFProfile", "SecKmfProfDataTransportKMFIPAddress_A8375")]
    [BLValueConverter("EIDBypassList", "DataProfEIDByPassListIPAddr_A36417")]
    [BLValueConverter("RadioWide", "RadWideBluetoothBluetoothPANNetworkAddress_41983")]
    [BLValueConverter("DataWide", "DataWideGeneralDVRIPAddress_A41818")]
    [BLValueConverter("DataWide", "DataWideGeneralMobileSubIPAddress_A41819")]
    [BLValueConverter("DataProfiles", "DataProfFeaturesLocServerIPAddr_A42333", "13.00.00")]
    public class IPAddressConverter : CPIPAddressConverter
    {
        // The constructor is empty, so creating this converter runs only the CPIPAddressConverter
        // constructor, and all conversion behaviour comes from that base class.
        public IPAddressConverter()
        {
        }
    }
}
