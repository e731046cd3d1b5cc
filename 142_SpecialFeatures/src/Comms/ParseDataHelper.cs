using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Text;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using SeldeTro;
using SpecialFeatures.Security;

namespace SpecialFeatures.Comms
{
    /// <summary>
    /// Reads the radio's own values out of the items a read of the radio returned. The items are
    /// laid out as PackUnpackExecutor (117) lays them out, numbers big-endian: the radio
    /// configuration (RAD_CFG_CDA), the capability bits (MDF_CDA), the feature descriptor block
    /// (FEAT_DESCR_CDA), the trunking and conventional systems, the data profiles ... An item is
    /// found by its type, in whichever partition the radio keeps it. Values read per item are
    /// keyed by the item and the byte they are read from, e.g. "Partition=208, Type=1026, ID=0,
    /// Index=20".
    /// </summary>
    internal static class ParseDataHelper
    {
        /// <summary>
        /// The bytes of the capability bits (MDF_CDA): each holds eight of them.
        /// </summary>
        internal enum Partitions
        {
            UHF = 0,
            Data = 1,
            Optional = 2,
            ZoneChannels = 3,
            Scan = 4,
            Systems = 5,
            OptionBoard = 7,
        }

        /// <summary>
        /// The characters of a flashcode ("XXXXXX-XXXXXX-C-XXXXXX-XXXXXX"): the option board is the
        /// first of the further part, after the check digit.
        /// </summary>
        internal enum FurtherBandValue
        {
            OptionBoard = 16,
        }

        // RAD_CFG_CDA: the killed and write protected flags (byte 18, bits 1 and 6), trunking
        // inhibited (byte 20, bit 4), ASK required (byte 96, bit 3), the owner system (UInt16 at
        // 105), the owner WACN (the high 24 bits of the UInt32 at 120), the owner key type (123)
        // and the Tx power level configuration type (128).
        private const int KilledIndex = 18;
        private const int KilledBit = 1;
        private const int WriteProtectedBit = 6;
        private const int InhibitedIndex = 20;
        private const int InhibitedBit = 4;
        private const int AskRequiredIndex = 96;
        private const int AskRequiredBit = 3;
        private const int OwnerSystemIndex = 105;
        private const int OwnerWacnIndex = 120;
        private const int OwnerKeyTypeIndex = 123;
        private const int TxPowerConfigTypeIndex = 128;

        /// <summary>The conventional customer ID (Int32) of the customer ID item.</summary>
        private const int CustomerIdIndex = 13;

        // TRK_SYS_CDA: the system type (byte 0), the system ID (UInt16 at 58), the unit ID (UInt32
        // at 62), the shuffled band plan (byte 69, bit 2) and ASK required (byte 129, bit 2).
        private const int TrkSysTypeIndex = 0;
        private const int TrkSysIdIndex = 58;
        private const int TrkSysUnitIdIndex = 62;
        private const int TrkSysShuffledIndex = 69;
        private const int TrkSysShuffledBit = 2;
        private const int TrkSysAskRequiredIndex = 129;
        private const int TrkSysAskRequiredBit = 2;

        /// <summary>The system type of a Type II trunking system.</summary>
        private const int TypeIISystem = 2;

        private static string Key(IshHeader header, int index)
        {
            return string.Format("Partition={0}, Type={1}, ID={2}, Index={3}", header.PartitionNumber, header.IshType, header.IshID, index);
        }

        private static IEnumerable<KeyValuePair<IshHeader, IshItem>> Items(IshItemCollection items, ItemType type)
        {
            return items.Where(item => item.Key.IshType == (ushort)type && item.Value.Data != null);
        }

        private static IEnumerable<KeyValuePair<IshHeader, IshItem>> Items(PbaObject pba, ItemType type)
        {
            return Items(pba.GetCodeplugInIshItemCollection(), type);
        }

        private static byte[] Item(PbaObject pba, ItemType type)
        {
            return Items(pba, type).Select(item => item.Value.Data).FirstOrDefault();
        }

        private static bool Bit(byte[] data, int index, int bit)
        {
            return data != null && index < data.Length && (data[index] >> bit & 1) != 0;
        }

        private static int Number(byte[] data, int index, int length)
        {
            int value = 0;
            for (int i = index; i < index + length && i < data.Length; i++)
            {
                value = value << 8 | data[i];
            }
            return value;
        }

        private static string Text(byte[] data, Encoding encoding, int index, int length)
        {
            return index >= data.Length ? string.Empty : encoding.GetString(data, index, Math.Min(length, data.Length - index)).Trim('\0', ' ');
        }

        private static Dictionary<string, bool> Flags(PbaObject pba, ItemType type, int index, int bit)
        {
            return Items(pba, type).ToDictionary(item => Key(item.Key, index), item => Bit(item.Value.Data, index, bit));
        }

        internal static Dictionary<string, bool> IsRadioInhibitedTrunking(PbaObject pba)
        {
            return Flags(pba, ItemType.AliasInformation, InhibitedIndex, InhibitedBit);
        }

        internal static Dictionary<string, bool> IsRadioKilled(PbaObject pba)
        {
            return Flags(pba, ItemType.AliasInformation, KilledIndex, KilledBit);
        }

        internal static Dictionary<string, int> ReadCustomerID(PbaObject pba)
        {
            return Items(pba, ItemType.CustomerId).ToDictionary(item => Key(item.Key, CustomerIdIndex), item => Number(item.Value.Data, CustomerIdIndex, 4));
        }

        /// <summary>
        /// Whether the radio has the capability of the bit of the byte of its capability bits;
        /// false when the radio holds none.
        /// </summary>
        internal static bool GetIshItemPCICapable(PbaObject pba, int partition, int bit)
        {
            return Bit(Item(pba, ItemType.ModelInformation), partition, bit);
        }

        /// <summary>Whether the radio's PIN password is kept encrypted (capability bits, byte 0, bit 0).</summary>
        internal static bool ReadEncryptPasswordFlag(PbaObject pba)
        {
            return GetIshItemPCICapable(pba, (int)Partitions.UHF, 0);
        }

        /// <summary>The encrypted PIN password (ENCRYPTED_PIN_PSWD_CDA: 96 bytes, padded with zeros in front).</summary>
        internal static string ReadEncryptPassword(PbaObject pba)
        {
            byte[] data = Item(pba, ItemType.RadioSecurityPin);
            return data == null ? string.Empty : Text(data, Encoding.ASCII, 0, 96);
        }

        internal static int ReadTxPowerLevelsCFGType(PbaObject pba)
        {
            byte[] data = Item(pba, ItemType.AliasInformation);
            return data == null || data.Length <= TxPowerConfigTypeIndex ? 0 : data[TxPowerConfigTypeIndex];
        }

        /// <summary>
        /// The programming path the radio takes (on premises, cloud or both), or -1 when the radio
        /// does not tell.
        /// </summary>
        internal static int ReadProgrammingPathValue(PbaObject pba)
        {
            byte[] data = Item(pba, ItemType.OnPremises);
            return data == null || data.Length == 0 ? -1 : data[0];
        }

        /// <summary>The data of the radio's feature descriptor block; empty when it holds none.</summary>
        internal static byte[] GetFDB(PbaObject pba)
        {
            return Item(pba, ItemType.FeatureDescriptorBlock) ?? new byte[0];
        }

        /// <summary>
        /// The flashcode the feature descriptor block holds: 24 bytes from its byte 2 on. A block
        /// of 16 bytes keeps only 12 of them (the rest are zero); any other block must hold 26.
        /// </summary>
        internal static string GetRadioFlashcodeFromFBD(byte[] featDescBlk)
        {
            int len = 24;
            int offset = 2;
            byte[] tempArray = Enumerable.Repeat((byte)0, len).ToArray();
            Array.Copy(featDescBlk, offset, tempArray, 0, featDescBlk.Length == 16 ? len / 2 : len);
            return ASTRO.Utility.Flashport.FlashcodeFormatter.FormatFlashcodeString(tempArray, tempArray.Length);
        }

        /// <summary>The flashcode of the open codeplug.</summary>
        internal static string GetCodeplugFlashCode()
        {
            RadioInformation ri = FeatureManager.GetFeature(FeatureId.RadioInformation)[0] as RadioInformation;
            return ri == null ? string.Empty : ri.FLASHport.RadInfoFLASHportFLASHcode_A8132Value;
        }

        /// <summary>A serial number as the radio keeps it (Base64 of its bytes), as text.</summary>
        internal static string RadioSNToString(string serialNumber)
        {
            return string.IsNullOrEmpty(serialNumber) ? string.Empty : Encoding.ASCII.GetString(Convert.FromBase64String(serialNumber)).Trim('\0', ' ');
        }

        /// <summary>
        /// The radio's security data: the protection option its flashcode enables, its owner key
        /// and system, ASK required and write protected (its radio configuration), conventional
        /// only when its flashcode enables no trunking (as Radio Management tells it), and its
        /// trunking systems by ASK required. Null when the radio holds no radio configuration or
        /// feature descriptor block.
        /// </summary>
        internal static RadioSecurityData GetRadioSecurityData(RadioParams radioPara, PbaObject pba)
        {
            byte[] config = Item(pba, ItemType.AliasInformation);
            byte[] fdb = GetFDB(pba);
            if (config == null || fdb.Length == 0)
            {
                return null;
            }
            string flashcode = GetRadioFlashcodeFromFBD(fdb);
            ProtectionOption protection = RadioAccessValidator.GetProtectionOption(radioPara.ModelNumber, flashcode, false);
            Dictionary<string, int> askOn = new Dictionary<string, int>();
            Dictionary<string, int> askOff = new Dictionary<string, int>();
            foreach (KeyValuePair<IshHeader, IshItem> system in Items(pba, ItemType.TrunkingSystemShuffledTableall))
            {
                Dictionary<string, int> systems = Bit(system.Value.Data, TrkSysAskRequiredIndex, TrkSysAskRequiredBit) ? askOn : askOff;
                systems.Add(Key(system.Key, TrkSysIdIndex), Number(system.Value.Data, TrkSysIdIndex, 2));
            }
            return new RadioSecurityData(protection, Number(config, OwnerKeyTypeIndex, 1), Number(config, OwnerSystemIndex, 2),
                Number(config, OwnerWacnIndex, 3), Bit(config, AskRequiredIndex, AskRequiredBit), Bit(config, KilledIndex, WriteProtectedBit),
                RadioAccessValidator.IsConvOnly(radioPara.ModelNumber, flashcode), askOn, askOff);
        }

        /// <summary>The radio's Type II trunking systems, and whether each uses the shuffled band plan.</summary>
        internal static Collection<TrkSysBandPlan> GetRadioTrkSystemShuffledBandPlans(PbaObject pba)
        {
            Collection<TrkSysBandPlan> bandPlans = new Collection<TrkSysBandPlan>();
            foreach (byte[] data in Items(pba, ItemType.TrunkingSystemShuffledTableall).Select(item => item.Value.Data))
            {
                if (Number(data, TrkSysTypeIndex, 1) == TypeIISystem)
                {
                    bandPlans.Add(new TrkSysBandPlan(TypeIISystem, Number(data, TrkSysIdIndex, 2), Bit(data, TrkSysShuffledIndex, TrkSysShuffledBit)));
                }
            }
            return bandPlans;
        }

        /// <summary>The radio's ASK programming history (the items of the ASKs' last programming dates).</summary>
        internal static IshItemCollection GetRadioASKProgrammingHistoryList(PbaObject pba)
        {
            IshItemCollection history = new IshItemCollection();
            foreach (KeyValuePair<IshHeader, IshItem> item in Items(pba, ItemType.ASKProgrammingHistory))
            {
                history.Add(item.Key, item.Value);
            }
            return history;
        }

        /// <summary>The radio's trunking systems: their type, system ID and unit ID.</summary>
        internal static Dictionary<string, int[]> ReadRadioTrkSystemNamesTypesAndUnitIds(IshItemCollection items)
        {
            return Items(items, ItemType.TrunkingSystemShuffledTableall).ToDictionary(item => Key(item.Key, TrkSysIdIndex),
                item => new[] { Number(item.Value.Data, TrkSysTypeIndex, 1), Number(item.Value.Data, TrkSysIdIndex, 2), Number(item.Value.Data, TrkSysUnitIdIndex, 4) });
        }

        /// <summary>The radio's conventional systems (CNV_SYS_CDA): their type (byte 0) and ID (UInt16 at 1).</summary>
        internal static Dictionary<string, int[]> ReadConvSysIds(PbaObject pba)
        {
            return Items(pba, ItemType.NonConvSysBitFields).ToDictionary(item => Key(item.Key, 1),
                item => new[] { Number(item.Value.Data, 0, 1), Number(item.Value.Data, 1, 2) });
        }

        /// <summary>The radio's individual ASTRO OTAR radio IDs (SEC_OTAR_ASTRO_RAD_CDA: Int32 at 1).</summary>
        internal static Dictionary<string, int> ReadAstroOtarRadioIds(PbaObject pba)
        {
            return Items(pba, ItemType.OtarRadioId).ToDictionary(item => Key(item.Key, 1), item => Number(item.Value.Data, 1, 4));
        }

        /// <summary>The IP addresses of the radio's data profiles (DATA_PROF_CDA: at 1 and 17).</summary>
        internal static DataProfIP[] ReadDataProfIPaddr(PbaObject pba)
        {
            return Items(pba, ItemType.DataAlias).Select(item => new DataProfIP(item.Key.IshID, Address(item.Value.Data, 1), Address(item.Value.Data, 17))).ToArray();
        }

        private static IPAddress Address(byte[] data, int index)
        {
            return new IPAddress((uint)IPAddress.HostToNetworkOrder(Number(data, index, 4)));
        }

        /// <summary>The soft ID user names of the radio (PSWD_CDA: 32 Unicode characters at 136).</summary>
        internal static string[] ReadSoftId(PbaObject pba)
        {
            return Items(pba, ItemType.Password).Select(item => Text(item.Value.Data, Encoding.BigEndianUnicode, 136, 64)).ToArray();
        }

        /// <summary>The radio's Bluetooth friendly name (BLUETOOTH_CFG_CDA: 32 Unicode characters at 12).</summary>
        internal static string ReadBluetoothFriendlyName(PbaObject pba)
        {
            byte[] data = Item(pba, ItemType.Bluetooth);
            return data == null ? string.Empty : Text(data, Encoding.BigEndianUnicode, 12, 64);
        }
    }
}
