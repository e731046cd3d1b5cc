using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using RadioStandIn;
using SpecialFeatures.Comms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The codeplug written through the device proxies that the editor opens, and read back: to
    /// the radio (its stand-in, on the address of its settings) and to the file of an offline
    /// session.
    /// </summary>
    public class SpecialFeaturesCommsTests : IDisposable
    {
        private readonly RadioServer radio = RadioServer.FromSettings(0);
        private readonly string deviceFile = System.IO.Path.GetTempFileName();

        public SpecialFeaturesCommsTests()
        {
            DeviceManagerSingleTon.Instance.DeviceFile = null;
            DeviceManagerSingleTon.Instance.RadioAddress = radio.Address;
            DeviceManagerSingleTon.Instance.RadioPort = radio.Port;
            System.IO.File.Delete(deviceFile);
        }

        public void Dispose()
        {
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
            Assert.Equal(written.Keys.OrderBy(h => h), readBack.Keys.OrderBy(h => h));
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
