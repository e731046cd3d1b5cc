using System;

namespace Pritatro.Cps.Acp.Communication.Common
{
    /// <summary>Constants needed across the CommLib</summary>
    public static class Constants
    {
        /// <summary>VID for Pritatro Bellenix baseband chip. Format is string in hex without leading zeroes.</summary>
        public static string PritatroBellenixVid
        {
            // Compared as text, so callers must supply lowercase hex without leading zeroes for a
            // match.
            get { return "0cad"; }
        }

        /// <summary>PID for Pritatro MackMobile M5Ch RNDIS devices. Format is string in hex without leading zeroes.</summary>
        public static string PritatroMackMobM5ChRNDISPid
        {
            get { return "1016"; }
        }
        /// <summary>PID for Pritatro MackMobile O5Ch RNDIS devices. Format is string in hex without leading zeroes.</summary>
        public static string PritatroMackMobO5ChRNDISPid
        {
            get { return "1017"; }
        }
        /// <summary>PID for Pritatro MackMobile MXCh RNDIS devices. Format is string in hex without leading zeroes.</summary>
        public static string PritatroMackMobMXChRNDISPid
        {
            get { return "1018"; }
        }
        /// <summary>PID for Pritatro MackMobile O9Ch RNDIS devices. Format is string in hex without leading zeroes.</summary>
        public static string PritatroMackMobO9ChRNDISPid
        {
            get { return "1019"; }
        }
        /// <summary>PID for Pritatro Mack device. Format is string in hex without leading zeroes.</summary>
        public static string PritatroMackPid
        {
            get { return "1030"; }
        }
        /// <summary>PID for Pritatro MackMobile Mid device. Format is string in hex without leading zeroes.</summary>
        public static string PritatroMackMobMidPid
        {
            get { return "1031"; }
        }
        /// <summary>PID for Pritatro MackMobile Hi device. Format is string in hex without leading zeroes.</summary>
        public static string PritatroMackMobHiPid
        {
            get { return "1032"; }
        }
        /// <summary>PID for Pritatro MiniMack device. Format is string in hex without leading zeroes.</summary>
        public static string PritatroMiniMackPid
        {
            get { return "1034"; }
        }
        
        /// <summary>PID for Pritatro FireMack device. Format is string in hex without leading zeroes.</summary>
        public static string PritatroFireMackPid
        {
            get { return "1036"; }
        }

        /// <summary>Max packet size (in bytes) for OTAP data to be sent to the radio,
        /// in eacho OTAP packet. Note that this is just the data protion and is before
        /// the contact the modem will put on top for protocol use.</summary>
        public static int MaxOTAPTransportPacketSize
        {
            // Covers only the data portion; the modem adds its own protocol header on top, so the
            // sent packet is larger than this.
            get { return 1000; }
        }

        /// <summary>Max packet size to be sent to the radio, that contains the data 
        /// portion and the modem LLP layer header, this is just the max size of one data packet to be sent</summary>
        public static int MaxTransportPacketSize
        {
            // Covers the data portion plus the modem LLP header, so it stays above the 1000-byte
            // OTAP data limit.
            get { return 1400; }
        }

        /// <summary>0xD4 Security Partition File Number</summary>
        public static byte SecurityPartitionNumber
        {
            get { return 0xd4; }
        }
        /// <summary>0xD0 Application Partition File Number</summary>
        public static byte ApplicationPartitionNumber
        {
            get { return 0xd0; }
        }

        /// <summary>Copmonent Type for RAD_APP_INFO in International Radios</summary>
        /// <remarks>
        /// <para>Copmonent Type for RAD_APP_INFO in International Radios : Internal Only.</para>
        /// <para>We will use this detect is this is an international radio we are talking to.</para>
        /// <para>since we don't really wish to differentiate during this, and the value is</para>
        /// <para>well above the 255 limit of hte normal CmpType, since those values are</para>
        /// <para>passed in byte value. When computing CPS DB keys, the CmpType will be</para>
        /// <para>cast to UShort, so that we get a standard 10 byte key for it.</para>
        /// </remarks>
        public static ushort RadAppInfoCmpType
        {
            // Greater than 255, so it cannot travel as a byte component type; casting to ushort
            // gives the standard 10-byte key.
            get { return 0x401; }
        }
        /// <summary>Copmonent Type for Read/Write Password in International Radios</summary>
        public static ushort ReadWritePasswdType
        {
            get { return 0x405; }
        }
        /// <summary>Component OffSet value in the fixed 80 bytes of radio application in Radio Partition</summary>
        public static ushort RadAppInfoCmpExtSysRelVerOffset
        {
            // Byte offset inside the fixed 80-byte radio application info block; 72 leaves 8 bytes
            // up to the end of the block.
            get { return 72; }
        }
        /// <summary>Copmonent Type for Feature Description in International Radios</summary>
        /// <remarks>
        /// <para>Copmonent Type for Feature Description in International Radios : Internal Only.</para>
        /// <para>While using it we need to cast it to UShort first, othwerwise we do not get the</para>
        /// <para>CmpType value to be sent correctly</para>
        /// </remarks>
        public static ushort FeatDescrCmpType
        {
            // Must be used as ushort; narrowing it to a byte would lose the high bits and send the
            // wrong component type.
            get { return 0x385; }
        }

        /// <summary>Copmonent Type for Radio Alias Component Type in International Radios</summary>
        /// <remarks>
        /// <para>Copmonent Type for Radio Alias in International Radios : Internal Only.</para>		
        /// </remarks>
        public static ushort RadioAliasType
        {
            get { return 0x402; }
        }

        /// <summary>Copmonent Type for Radio Tracking Inhibit Component Type in International Radios</summary>
        public static ushort RadioTrkInhibitType
        {
            // These three types share 0xff, so code that looks a type up from its value cannot
            // tell them apart.
            get { return 0xff; }
        }

        /// <summary>Copmonent Type for Control Head Component Type in International Radios</summary>
        public static ushort ControlHeadType
        {
            get { return 0xff; }
        }

        /// <summary>Copmonent Type for Tracking System Component Type in International Radios</summary>
        public static ushort TrkSysCmpType
        {
            get { return 0xff; }
        }

        /// <summary>Non-Fed Version Indicator</summary>
        public static ushort nonFedVerIndType
        {
            get { return 0x10; }
        }


        /// <summary> Maximum message size :  this is to avoid "out of memory" exceptions</summary>
        public static int PoipMaximumMessageSize
        {
            // 1048576 bytes is 1 MiB, the upper bound applied to avoid out-of-memory failures on
            // large messages.
            get { return 1048576; }
        }

        /// <summary>END value Items that cannot accept multiple-instance values</summary>
        public static int EndSingleInstanceItems { get { return 0x7fc; } }
    }
}
