using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Pritatro.Cps.Acp.Communication;
using RadioStandIn;
using TunerLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The tuner against the radio stand-in (stubs/RadioStandIn), which listens on the address of
    /// its settings; each test takes a free port there.
    /// </summary>
    public class TunerTests : IDisposable
    {
        private readonly RadioServer radio = RadioServer.FromSettings(0);

        public TunerTests()
        {
            // The tuner logs each message to a file in a machine folder; the tests leave it out.
            LogManager.SendMsg -= LogManager.OnSendMsg;
        }

        public void Dispose()
        {
            radio.Dispose();
        }

        private TcpParam RadioParam(int port)
        {
            TcpParam param = new TcpParam();
            param.RadioIPAddress = radio.Address;
            param.RadioPortNumber = port;
            return param;
        }

        private static object ReadRadioStep(TuningManager tuner, string name, params object[] args)
        {
            return typeof(TuningManager).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tuner, args);
        }

        // 519.925 MHz, a receive frequency of the tuner's UHF range 2 lists, is 519924999.99999994 Hz
        // in floating point; its channel is the 5 Hz step of 519925000 Hz, and it converts back.
        [Fact]
        public void FrequencyConvertsToItsChannelAndBack()
        {
            Assert.Equal(103985000L, Tuner2Lib.Global.ConvertToChan(519.925));
            Assert.Equal(519.925, Tuner2Lib.Global.ConvertFreqVal(Tuner2Lib.Global.ConvertToChan(519.925)));
        }

        [Fact]
        public void OpenPortAndReadRadioInfo()
        {
            ITunerSequenceManager seqMgr = new CommunicationManager().CreateTunerSequenceManager(RadioParam(radio.Port));
            seqMgr.OpenPort();

            byte[] uuid;
            Assert.Equal(SequenceManagerResult.Success, seqMgr.ReadUUID(out uuid));
            Assert.Equal(new Guid("4c247e50-ef0c-9245-b38d-f08012be5a7d"), new Guid(uuid));

            string model = null;
            Assert.Equal(SequenceManagerResult.Success, seqMgr.ReadWriteModelNumber(0, ref model));
            Assert.Equal("H51KDF9PW6AN", model);

            string serial = null;
            Assert.Equal(SequenceManagerResult.Success, seqMgr.ReadWriteSerialNumber(0, ref serial));
            Assert.Equal("478CTA0012", Encoding.ASCII.GetString(Convert.FromBase64String(serial)));

            string host;
            Assert.Equal(SequenceManagerResult.Success, seqMgr.VersionInformation(0, out host));
            Assert.Equal("R12.00.07", host);

            ushort size;
            byte[] table;
            Assert.Equal(SequenceManagerResult.Success, seqMgr.ReadIshItem(0x99, 0x1772, 0, 1000, 0, out size, out table));
            Assert.Equal(40, size);
            Assert.Equal(size, table.Length);
            Assert.Equal(SequenceManagerResult.RcmpIshItemNotFound, seqMgr.ReadIshItem(0x82, 0x1772, 0, 1000, 0, out size, out table));
            seqMgr.ClosePort();
        }

        [Fact]
        public void ReadChangeProgramAndReadBackSoftpot()
        {
            TuningManager tuner = new TuningManager();
            tuner.SeqMgr = new CommunicationManager().CreateTunerSequenceManager(RadioParam(radio.Port));
            tuner.SeqMgr.OpenPort();

            byte[] values = null;
            Assert.Equal(SequenceManagerResult.RcmpIncorrectMode, tuner.SoftPot(0x03, 1, ref values));
            Assert.True(tuner.EnterTestMode());
            Assert.True((bool)ReadRadioStep(tuner, "ReadModelSerialAndOtherVersion"));

            tuner.TxPowerLevelIndex(0);
            Assert.Equal(SequenceManagerResult.Success, tuner.SoftPot(0x03, 1, ref values));
            long[] high = new long[25];
            tuner.ConvertSptByteArrayToLongArray(ref high, ref values, values.Length);
            Assert.Equal(new long[] { 100, 102, 104, 106 }, new[] { high[0], high[1], high[2], high[3] });

            high[1] = 110;
            Assert.True(tuner.Program(1, 0, ref high, 4));

            values = null;
            tuner.TxPowerLevelIndex(0);
            tuner.SoftPot(0x03, 1, ref values);
            Assert.Equal(new byte[] { 0, 100, 0, 110, 0, 104, 0, 106 }, values);
            values = null;
            tuner.TxPowerLevelIndex(3);
            tuner.SoftPot(0x03, 1, ref values);
            Assert.Equal(new byte[] { 0, 40, 0, 42, 0, 44, 0, 46 }, values);

            // A value beyond the radio's range is refused and the stored one stays.
            high[1] = 300;
            Assert.False(tuner.Program(1, 0, ref high, 4));
            values = null;
            tuner.TxPowerLevelIndex(0);
            tuner.SoftPot(0x03, 1, ref values);
            Assert.Equal(new byte[] { 0, 100, 0, 110, 0, 104, 0, 106 }, values);
            tuner.SeqMgr.ClosePort();
        }

        // A single softpot write goes only to the radio that was read; another radio keeps its values.
        [Fact]
        public void SingleSoftpotWriteToAnotherRadioIsRefused()
        {
            TuningManager tuner = new TuningManager();
            tuner.SeqMgr = new CommunicationManager().CreateTunerSequenceManager(RadioParam(radio.Port));
            tuner.SeqMgr.OpenPort();
            Assert.True(tuner.EnterTestMode());
            Assert.True((bool)ReadRadioStep(tuner, "ReadModelSerialAndOtherVersion"));
            tuner.Radio.SerialNumber = "478CTA0099";

            long[] high = { 100, 110, 104, 106, 0 };
            Assert.False(tuner.Program(1, 0, ref high, 4));
            byte[] values = null;
            tuner.TxPowerLevelIndex(0);
            tuner.SoftPot(0x03, 1, ref values);
            Assert.Equal(new byte[] { 0, 100, 0, 102, 0, 104, 0, 106 }, values);
            tuner.SeqMgr.ClosePort();
        }

        // Tuning Tx power low or mid puts the radio on that power level, the one whose values the
        // page reads and writes.
        [Fact]
        public void TuningTxPowerLowOrMidSelectsThatPowerLevel()
        {
            TuningManager tuner = new TuningManager();
            tuner.SeqMgr = new CommunicationManager().CreateTunerSequenceManager(RadioParam(radio.Port));
            tuner.SeqMgr.OpenPort();
            byte[] values = null;
            Assert.True(tuner.InitMessage(1, 3, 27205000, 41));
            Assert.Equal(SequenceManagerResult.Success, tuner.SoftPot(0x03, 1, ref values));
            Assert.Equal(new byte[] { 0, 40, 0, 42, 0, 44, 0, 46 }, values);
            values = null;
            Assert.True(tuner.InitMessage(1, 1, 27205000, 71));
            Assert.Equal(SequenceManagerResult.Success, tuner.SoftPot(0x03, 1, ref values));
            Assert.Equal(new byte[] { 0, 70, 0, 72, 0, 74, 0, 76 }, values);
            tuner.SeqMgr.ClosePort();
        }

        // A second radio read by the same tuner, on the same VHF channels, gets its own front end
        // filter values written back, not those of the first.
        [Fact]
        public void ASecondRadioGetsItsOwnFrontEndFilterValuesWrittenBack()
        {
            TuningManager tuner = new TuningManager();
            FrontEndFilterRadio seqMgr = new FrontEndFilterRadio(RadioParam(radio.Port));
            tuner.SeqMgr = seqMgr;
            seqMgr.OpenPort();
            tuner.IsMackinawPortable = true;
            Assert.True(tuner.EnterTestMode());
            foreach (byte value in new byte[] { 10, 20 })
            {
                // ReadRadio's steps (ReadRadio itself shows WPF message boxes), on a radio whose
                // channels have a front end filter.
                tuner.Radio = new Tuner2Lib.Radio();
                Assert.True((bool)ReadRadioStep(tuner, "ReadFreqISHItem"));
                tuner.Radio.IsRxFrontAvailable = true;
                seqMgr.FrontEndFilter = new byte[] { 0, value, 0, value, 0, value, 0, value };
                ReadRadioStep(tuner, "ExtractSoftpotArray", tuner.Radio);
                tuner.CheckBand();
            }
            long[] values = new long[25];
            tuner.MoveBackSoftporArrayForFEF(ref values);
            Assert.Equal(new long[] { 20, 20, 20 }, values.Take(tuner.CountForVHF));
            seqMgr.ClosePort();
        }

        [Fact]
        public void MovedPaBiasValueIsWrittenBackToTheHighBandSlot()
        {
            TuningManager tuner = new TuningManager();
            tuner.SeqMgr = new CommunicationManager().CreateTunerSequenceManager(RadioParam(radio.Port));
            tuner.SeqMgr.OpenPort();
            Assert.True(tuner.EnterTestMode());
            byte[] values = null;
            int minLow, maxLow, minHigh, maxHigh, min, max;
            Assert.True(tuner.ReadMinMaxValuesPaBias(9, 0, ref values, out minLow, out maxLow, out minHigh, out maxHigh, out min, out max));
            Assert.Equal(new[] { 0, 0, 20, 90, 0, 0 }, new[] { minLow, maxLow, minHigh, maxHigh, min, max });

            // The radio as ReadRadio leaves it (ReadRadio itself shows WPF message boxes): dual
            // band, PA bias 1 on one 7/800 MHz channel, its high-band value moved to the first slot.
            string model = null;
            string serial = null;
            tuner.SeqMgr.ReadWriteModelNumber(0, ref model);
            tuner.SeqMgr.ReadWriteSerialNumber(0, ref serial);
            tuner.Radio.ModelNumber = model;
            tuner.Radio.SerialNumber = Encoding.ASCII.GetString(Convert.FromBase64String(serial));
            tuner.Radio.IsDualBand = true;
            tuner.Radio.IsPABias1Available = true;
            long[] freqArray = { 170202500, 0 };
            long[] sftArray = { 75, 0 };
            Tuner2Lib.Softpot paBias1 = new Tuner2Lib.Softpot();
            paBias1.SftPotType = 9;
            paBias1.SetFreqValues(ref freqArray);
            paBias1.SetSoftPotValues(ref sftArray);
            tuner.Radio.MainList.Add(paBias1);
            TuningManager.IsPaBias1SoftpotValueMoved = true;

            Assert.True(tuner.ProgramAllSoftpots());
            values = null;
            tuner.SoftPot(0x03, 9, ref values);
            Assert.Equal(new byte[] { 0, 0, 0, 75 }, values);

            // Not moved, the value would go to the low band, which the radio refuses.
            TuningManager.IsPaBias1SoftpotValueMoved = false;
            Assert.False(tuner.ProgramAllSoftpots());
            tuner.SeqMgr.ClosePort();
        }

        // The PA bias page stores its values in the softpot of its type; for a type the radio
        // lacks, no other softpot's values change.
        [Fact]
        public void ValuesForASoftpotTypeTheRadioLacksChangeNoOtherSoftpot()
        {
            Tuner2Lib.Radio tunedRadio = new Tuner2Lib.Radio();
            long[] sftArray = { 75, 0 };
            Tuner2Lib.Softpot paBias1 = new Tuner2Lib.Softpot();
            paBias1.SftPotType = 9;
            paBias1.SetSoftPotValues(ref sftArray);
            tunedRadio.MainList.Add(paBias1);

            long[] paBias2 = { 60, 0 };
            tunedRadio.SetValuesToList(10, 0, ref paBias2);
            Assert.Equal(75, paBias1.SftArray[0]);
        }

        // The print's Tx power characterization table (WindowMain.ReadTxCharList) takes the K and
        // M values of the type 7 softpot's frequencies from the radio's TxCharKValArray and
        // TxCharMValArray, which the read fills.
        [Fact]
        public void ReadRadioKeepsTheKAndMValuesOfTheTxCharacterization()
        {
            TuningManager tuner = new TuningManager();
            tuner.SeqMgr = new CommunicationManager().CreateTunerSequenceManager(RadioParam(radio.Port));
            tuner.SeqMgr.OpenPort();
            // ReadRadio's steps past its model check (ReadRadio itself shows WPF message boxes).
            tuner.IsMackinawPortable = true;
            Assert.True(tuner.EnterTestMode());
            Assert.True((bool)ReadRadioStep(tuner, "ReadFreqISHItem"));
            ReadRadioStep(tuner, "ExtractSoftpotArray", tuner.Radio);
            ReadRadioStep(tuner, "LoadArraysToList");

            Tuner2Lib.Softpot txChar = Assert.Single(tuner.Radio.MainList, softpot => softpot.SftPotType == 7);
            long[] freqArray = new long[25];
            txChar.GetFreqValues(ref freqArray);
            Assert.Equal(new[] { true, true, true, false }, freqArray.Take(4).Select(freq => freq != 0));
            Assert.Equal(new short[] { -849, -812, -790, 0 }, tuner.Radio.TxCharKValArray.Take(4));
            Assert.Equal(new short[] { 5000, 4980, 4960, 0 }, tuner.Radio.TxCharMValArray.Take(4));
            tuner.SeqMgr.ClosePort();
        }

        /// <summary>The stand-in radio with a front end filter (softpot type 3), whose values it reads all.</summary>
        private class FrontEndFilterRadio : TunerSequenceManager, ITunerSequenceManager
        {
            public byte[] FrontEndFilter;

            public FrontEndFilterRadio(TcpParam param) : base(new TcpRcmpWrapper(param))
            {
            }

            public new SequenceManagerResult SoftPot(byte operation, byte type, ref byte[] values)
            {
                if (operation == 0x03 && type == 3)
                {
                    values = (byte[])FrontEndFilter.Clone();
                    return SequenceManagerResult.Success;
                }
                return base.SoftPot(operation, type, ref values);
            }
        }

        [Fact]
        public void RequestToPortWhereNothingListensFailsAtOnce()
        {
            TcpListener probe = new TcpListener(radio.Address, 0);
            probe.Start();
            int deadPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Stopwatch watch = Stopwatch.StartNew();
            TuningManager tuner = new TuningManager();
            tuner.SeqMgr = new CommunicationManager().CreateTunerSequenceManager(RadioParam(deadPort));
            Assert.Throws<CommFailureException>(() => tuner.SeqMgr.OpenPort());
            Assert.False(tuner.EnterTestMode());
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10));
        }
    }
}
