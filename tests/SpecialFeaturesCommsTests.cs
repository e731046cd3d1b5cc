using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using CommonResources;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.MackinawCPS;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using RadioStandIn;
using SeldeTro;
using SpecialFeatures.Comms;
using SpecialFeatures.ReadWritePassword;
using SpecialFeatures.ReadWriteTlsPsk;
using Xunit;
using Cnv = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Zones = Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

namespace Tests
{
    /// <summary>
    /// The editor's jobs, through its start (App: its session, New, Open/Save of a file,
    /// Read/Write of the radio, its stand-in on the address of its settings); the checks of a
    /// radio before the open codeplug is written to it through Comms; and the device proxies that
    /// the editor opens.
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
            new App().Begin(status.Add);
        }

        private sealed class StatusLines : List<string>
        {
            public void Add(double progress, string line)
            {
                Add(line);
            }
        }

        /// <summary>
        /// The fields a user edits on the pages of a codeplug: the first zone's first channel's
        /// alias, the first conventional personality's Rx and Tx frequencies.
        /// </summary>
        private static AcpFieldBase[] EditedFields()
        {
            Zones.ZoneChannelAssignment zone = (Zones.ZoneChannelAssignment)FeatureManager.GetFeature(2051)[0];
            Cnv.FrequencyOptionsInnerSection frequencies = ((Cnv.FrequencyOptionsInner)((Cnv.ConventionalPersonality)FeatureManager.GetFeature(2059)[0]).FrequencyOptions.EmbeddedRecset[0]).FrequencyOptionsInnerSection;
            return new AcpFieldBase[]
            {
                ((Zones.ChannelAssignmentListInner)zone.Channels.EmbeddedRecset[0]).ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelName_A7659,
                frequencies.CnvPerConventionalChannelOptionsRxFrequency_A8911,
                frequencies.CnvPerConventionalChannelOptionsTxFrequency_A9414,
            };
        }

        private static string[] Shown()
        {
            return EditedFields().Select(field => field.UIValue).ToArray();
        }

        /// <summary>Edits the fields as their pages set them; the values then shown.</summary>
        private static string[] Edit()
        {
            string[] values = { "Dispatch 2", "170225000", "161215000" };
            AcpFieldBase[] fields = EditedFields();
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].UIValue = values[i];
            }
            return Shown();
        }

        [Fact]
        public void NewCodeplugEditedIsSavedAndOpenedAgainWithItsEdits()
        {
            App.NewDocument();
            string[] edits = Edit();
            App.Write(deviceFile);
            Assert.True(System.IO.File.Exists(deviceFile));

            App.NewDocument();
            Assert.NotEqual(edits, Shown());
            App.Read(deviceFile);
            Assert.Equal(edits, Shown());
        }

        /// <summary>
        /// The radio's codeplug, read, is the radio's (its model and serial number): it is written
        /// back, and again once edited, and read again with its edits.
        /// </summary>
        [Fact]
        public void RadioCodeplugEditedIsWrittenBackAndReadAgainWithItsEdits()
        {
            App.Read(null);
            App.Write(null);
            App.Read(null);
            string[] edits = Edit();
            App.Write(null);
            Assert.Contains(AppResources.Writing_radio_codeplug_completed, status);

            App.Read(null);
            Assert.Equal(edits, Shown());
        }

        /// <summary>A new codeplug is of another model than the radio, which is not written.</summary>
        [Fact]
        public void NewCodeplugIsNotWrittenToARadioOfAnotherModel()
        {
            App.NewDocument();
            Assert.Throws<System.IO.IOException>(() => App.Write(null));
            Assert.Contains(AppResources.Invalid_radio_model_number, status);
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
            App.Read(null);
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

        /// <summary>
        /// The radio's own items block the write of its codeplug: an inhibited radio (its radio
        /// configuration, byte 20, bit 4), and one without a capability the codeplug uses (audio
        /// enhancement, its audio configuration level 1: byte 2, bit 1 of its capability bits).
        /// </summary>
        [Theory]
        [InlineData(0xD0, 1026, 20, 0x10)]
        [InlineData(0xD4, 903, 2, 0x02)]
        public void RadioWhoseItemsForbidTheCodeplugIsNotWritten(byte partition, ushort type, int index, byte bit)
        {
            App.Read(null);
            ((RadioWide)FeatureManager.GetFeature(FeatureId.RadioWide)[0]).DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.SetValue(1);
            IshHeader header = new IshHeader(partition, type, 0);
            using (IDeviceProxy proxy = Connect())
            {
                byte[] data = Blocks(proxy.ReadBlock(null, new List<IshHeader> { header }))[header];
                data[index] ^= bit;
                proxy.Write(null, Codeplug(Tuple.Create(partition, type, (ushort)0, data)));
            }

            Assert.Throws<System.IO.IOException>(() => App.Write(null));
            Assert.Contains(index == 20 ? AppResources.The_radio_being_written_to_is_INHIBITED : AppResources.PCI_Compatibility_Error_For_Clone_Write_Radio, status);
        }

        /// <summary>
        /// The TLS key the codeplug takes from its read/write password, as a flash upgrade sets
        /// it from the encrypted password it holds, is the one the password dialog sets from the
        /// password typed; the dialog's "disable all" puts the default key back.
        /// </summary>
        [Fact]
        public void CodeplugPasswordGivesTheTlsKeyOfTheTypedPassword()
        {
            App.NewDocument();
            RadioWide radioWide = (RadioWide)FeatureManager.GetFeature(FeatureId.RadioWide)[0];
            string defaultKey = radioWide.General.RadWideGeneralTlsPsk_44841Value;
            radioWide.Labtool.RadWideLabtoolRadioPassword_A8837.SetValue(new ReadWriteUtil().encryptMesg("radio1"));
            ReadWriteTlsPskHelper.SetTlsPskFromCodeplugPassword();
            Assert.Equal(defaultKey, radioWide.General.RadWideGeneralTlsPsk_44841Value);

            radioWide.Labtool.RadWideLabtoolRadioWritePasswordEnable_A8889.SetValue(true);
            ReadWriteTlsPskHelper.SetTlsPskFromCodeplugPassword();
            string codeplugKey = radioWide.General.RadWideGeneralTlsPsk_44841Value;
            Assert.NotEqual(defaultKey, codeplugKey);
            Assert.Equal(32, codeplugKey.Length);

            ReadWriteTlsPskHelper helper = new ReadWriteTlsPskHelper();
            helper.ResetTlsPskFields();
            Assert.Equal(defaultKey, radioWide.General.RadWideGeneralTlsPsk_44841Value);
            helper.SetTlsPskHashInCodeplug("radio1");
            Assert.Equal(codeplugKey, radioWide.General.RadWideGeneralTlsPsk_44841Value);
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
