using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using AcpBusinessLayer;
using CommonResources;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using RadioStandIn;
using SeldeTro;
using SpecialFeatures.Comms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The codeplug written through the device proxies that the editor opens, and read back: to
    /// the radio (its stand-in, on the address of its settings) and to the file of an offline
    /// session; and the open codeplug packed, checked against the radio and written to it through
    /// Comms, as the editor writes it, and read back into a new codeplug.
    /// </summary>
    public class SpecialFeaturesCommsTests : IDisposable
    {
        private readonly RadioServer radio = RadioServer.FromSettings(0);
        private readonly string deviceFile = System.IO.Path.GetTempFileName();

        /// <summary>The status lines the radio operations post.</summary>
        private readonly StatusLines status = new StatusLines();

        private const string RadioModel = "H51KDF9PW6AN";

        /// <summary>One byte more than the smallest codeplug capacity of a radio (3 MB).</summary>
        private const long OverThreeMegabytes = 3 * 1024 * 1024 + 1;

        public SpecialFeaturesCommsTests()
        {
            DeviceManagerSingleTon.Instance.DeviceFile = null;
            DeviceManagerSingleTon.Instance.RadioAddress = radio.Address;
            DeviceManagerSingleTon.Instance.RadioPort = radio.Port;
            System.IO.File.Delete(deviceFile);
            Comms.UpdateStatus += status.Add;
        }

        private sealed class StatusLines : List<string>
        {
            public void Add(double progress, string line)
            {
                Add(line);
            }
        }

        /// <summary>
        /// The editor's session: run interactively, in the program's version, on a new codeplug of
        /// the radio (its model and serial number, as one read from it has; its encrypted passwords
        /// set as the password dialogs set them: the tree's defaults are no hex digits to pack).
        /// </summary>
        private static void NewCodeplug()
        {
            if (Application.Current == null || !Application.Current.CheckAccess())
            {
                new Application();
            }
            Application.Current.Properties["CommandLineCPS"] = false;
            AppInfoManager.AppVersion = "R12.00.07";
            Document doc = FeatureManager.NewDocument(Assembly.Load("AllFeatures"), Assembly.Load("SpecialFeatures"));
            AppInfoManager.DefaultDocument = doc;
            ((AcpField<string>)Field(2045, 10093, AcgResources.ID_ENCRYPTEDPINPASSWORD)).Value = new string('A', 96);
            ((AcpFieldX<string, string>)Field(2028, 10849, AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMPASSWORD)).UIValue = "modem";
            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.General general = ((Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation)FeatureManager.GetFeature(FeatureId.RadioInformation)[0]).General;
            general.RadInfoGeneralModelNumber_A8539Value = RadioModel;
            general.RadInfoGeneralSerialNumber_A9122Value = "478CTA0012";
        }

        private static IAcpField Field(int featureId, int sectionId, string caption)
        {
            return FeatureManager.GetFeature(featureId)[0][sectionId][caption];
        }

        private static AcpField<bool> FlipDisplay()
        {
            return (AcpField<bool>)Field(2045, 10093, AcgResources.ID_FLIPDISPLAYOPTION);
        }

        /// <summary>
        /// The editor writes the open codeplug as it packs it: the radio is checked first, and is
        /// written when nothing blocks the write.
        /// </summary>
        private static bool Write(Comms comms, long? codeplugPackedSize = null)
        {
            (IshItemCollection codeplug, long packedSize) = comms.PackToCodeplug(RadioModel);
            Assert.True(packedSize > 0);
            Assert.False(comms.BlockRadioWrite(COMMS_OP.USB_READ_WRITE, null));
            return comms.WriteRadio(codeplug, codeplugPackedSize ?? packedSize, COMMS_OP.USB_READ_WRITE, null);
        }

        [Fact]
        public void CodeplugTooBigForTheRadioIsRefusedAndTheRadioOfTheExpandedCapacityTakesIt()
        {
            NewCodeplug();
            Dictionary<IshHeader, byte[]> before;
            using (IDeviceProxy proxy = Connect())
            {
                before = Blocks(proxy.Read(null, null));
            }

            using (Comms comms = new Comms())
            {
                Assert.False(Write(comms, OverThreeMegabytes));
            }

            Assert.Contains(AppResources.Codeplug_Exceeds_Size_Limit_On_Write, status);
            using (IDeviceProxy proxy = Connect())
            {
                Dictionary<IshHeader, byte[]> after = Blocks(proxy.Read(null, null));
                Assert.Equal(before.Keys, after.Keys);
                Assert.All(before.Keys, header => Assert.Equal(before[header], after[header]));
                // The radio's capability bits (byte 5, bit 5): this one takes the expanded files, a
                // codeplug of up to 3.7 MB.
                IshHeader capabilities = new IshHeader(0xD4, 903, 0);
                byte[] bits = after[capabilities];
                bits[5] |= 0x20;
                proxy.Write(null, Codeplug(Tuple.Create(capabilities.PartitionNumber, capabilities.IshType, capabilities.IshID, bits)));
            }
            status.Clear();

            using (Comms comms = new Comms())
            {
                Assert.True(Write(comms, OverThreeMegabytes));
            }
            Assert.DoesNotContain(AppResources.Codeplug_Exceeds_Size_Limit_On_Write, status);
        }

        [Fact]
        public void CodeplugWrittenThroughCommsIsReadBackIntoANewCodeplug()
        {
            NewCodeplug();
            FlipDisplay().Value = !FlipDisplay().Value;
            bool changed = FlipDisplay().Value;
            using (Comms comms = new Comms())
            {
                Assert.True(Write(comms));
            }

            NewCodeplug();
            Assert.NotEqual(changed, FlipDisplay().Value);
            using (Comms comms = new Comms())
            {
                IshItemCollection read = comms.ReadRadio(COMMS_OP.USB_READ_WRITE, null);
                Assert.NotNull(read);
                Assert.True(comms.UnpackFromRadio(read) > 0);
            }
            Assert.Equal(changed, FlipDisplay().Value);
        }

        /// <summary>
        /// The radio's own items block the write: an inhibited radio (its radio configuration,
        /// byte 20, bit 4), and one without a capability the codeplug uses (audio enhancement:
        /// byte 2, bit 1 of its capability bits).
        /// </summary>
        [Theory]
        [InlineData(0xD0, 1026, 20, 0x10)]
        [InlineData(0xD4, 903, 2, 0x02)]
        public void RadioWhoseItemsForbidTheCodeplugIsNotWritten(byte partition, ushort type, int index, byte bit)
        {
            NewCodeplug();
            IshHeader header = new IshHeader(partition, type, 0);
            using (IDeviceProxy proxy = Connect())
            {
                byte[] data = Blocks(proxy.ReadBlock(null, new List<IshHeader> { header }))[header];
                data[index] ^= bit;
                proxy.Write(null, Codeplug(Tuple.Create(partition, type, (ushort)0, data)));
            }

            using (Comms comms = new Comms())
            {
                comms.PackToCodeplug(RadioModel);
                Assert.True(comms.BlockRadioWrite(COMMS_OP.USB_READ_WRITE, null));
            }
            Assert.Contains(index == 20 ? AppResources.The_radio_being_written_to_is_INHIBITED : AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, status);
        }

        public void Dispose()
        {
            Comms.UpdateStatus -= status.Add;
            radio.Dispose();
            DeviceManagerSingleTon.Instance.DeviceFile = null;
            System.IO.File.Delete(deviceFile);
        }

        private static IDeviceProxy Connect()
        {
            return DeviceManagerSingleTon.Instance.CreateDeviceProxy(new RadioParams(), RadioOperation.UsbCpsReadAndWrite);
        }

        private static PbaObject Codeplug(params Tuple<byte, ushort, ushort, byte[]>[] blocks)
        {
            IshItemCollection items = new IshItemCollection();
            foreach (Tuple<byte, ushort, ushort, byte[]> block in blocks)
            {
                items.Add(new IshHeader(block.Item1, block.Item2, block.Item3), new IshItem(block.Item4.Length, block.Item4, Pritatro.Common.Communication.CommonUtil.SequenceManagerResult.Success));
            }
            PbaObject pba = new PbaObject();
            pba.SetCodeplug(items);
            return pba;
        }

        private static byte[] Bytes(int length, int seed)
        {
            return Enumerable.Range(seed, length).Select(i => (byte)(i * 7)).ToArray();
        }

        private static Dictionary<IshHeader, byte[]> Blocks(PbaObject pba)
        {
            return pba.GetCodeplugInIshItemCollection().ToDictionary(p => p.Key, p => p.Value.Data);
        }

        [Fact]
        public void WrittenCodeplugIsReadBack()
        {
            WriteAndReadBack();
        }

        [Fact]
        public void WrittenCodeplugIsReadBackFromTheFileOfAnOfflineSession()
        {
            DeviceManagerSingleTon.Instance.DeviceFile = deviceFile;

            WriteAndReadBack();

            Assert.True(System.IO.File.Exists(deviceFile));
        }

        private static void WriteAndReadBack()
        {
            // A block longer than one message travels in parts.
            PbaObject codeplug = Codeplug(
                Tuple.Create((byte)0xD0, (ushort)0x0F21, (ushort)0, Bytes(138, 1)),
                Tuple.Create((byte)0xD0, (ushort)0x0E5A, (ushort)3, Bytes(2500, 2)),
                Tuple.Create((byte)0xD4, (ushort)0x0E5A, (ushort)1, Bytes(11, 3)));
            using (IDeviceProxy proxy = Connect())
            {
                Assert.True(proxy.Write(null, codeplug));
            }

            PbaObject read;
            using (IDeviceProxy proxy = Connect())
            {
                read = proxy.Read(null, null);
            }

            Dictionary<IshHeader, byte[]> written = Blocks(codeplug);
            Dictionary<IshHeader, byte[]> readBack = Blocks(read);
            // The radio holds its own items (its feature descriptor block ...) beside those written.
            Assert.Subset(new HashSet<IshHeader>(readBack.Keys), new HashSet<IshHeader>(written.Keys));
            foreach (IshHeader header in written.Keys)
            {
                Assert.Equal(written[header], readBack[header]);
            }
        }

        [Fact]
        public void WritingATypeAgainReplacesItsItems()
        {
            using (IDeviceProxy proxy = Connect())
            {
                proxy.Write(null, Codeplug(
                    Tuple.Create((byte)0xD2, (ushort)0x0E5A, (ushort)1, Bytes(4, 1)),
                    Tuple.Create((byte)0xD2, (ushort)0x0E5A, (ushort)2, Bytes(4, 2))));
                proxy.Write(null, Codeplug(Tuple.Create((byte)0xD2, (ushort)0x0E5A, (ushort)2, Bytes(6, 5))));

                PbaObject read = proxy.ReadBlock(null, new List<IshHeader> { new IshHeader(0xD2, 0x0E5A, 65535) });

                Dictionary<IshHeader, byte[]> blocks = Blocks(read);
                Assert.Equal(new[] { new IshHeader(0xD2, 0x0E5A, 2) }, blocks.Keys);
                Assert.Equal(Bytes(6, 5), blocks[new IshHeader(0xD2, 0x0E5A, 2)]);
            }
        }
    }
}
