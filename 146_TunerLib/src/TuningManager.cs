/*
 * Runs a radio tuning session over a serial-style port: it identifies the radio, reads its
 * identity, frequency table and softpot values into a Radio model, and later writes tuned values
 * back. ReadRadio runs the read steps in a fixed order: SendUUIDMessage, EnterTestMode,
 * ReadModelSerialAndOtherVersion, ReadFreqISHItem with ExtractFreqArray, ExtractSoftpotArray,
 * CheckBand and LoadArraysToList. The order matters because each step fills Radio state that the
 * next one reads. Callers then use CommonMessageInitialization or InitMessage to set up transmit
 * or receive for one softpot, Iterate or PttToggle while adjusting, and Program or
 * ProgramAllSoftpots to save. The save path first compares serial and model numbers with those
 * read. Most exchanges go through SeqMgr and are logged as a request line and a reply line that
 * share one message counter.
 */
namespace TunerLib {
    using Pritatro.Cps.Acp.Communication;
    using Tuner2Lib;
    using PriteRel;
    using System.Collections.Generic;
    using System.Text;
    using System;
    using System.Windows.Controls;
    using System.Diagnostics;
    using System.Windows;


    /// <summary>
    /// Holds one session's connection (SeqMgr), the Radio model being tuned, and the band counts
    /// and front-end filter values derived from that model. Radio is replaced by each ReadRadio and
    /// by InitialSetup, so the counts and the VHF dictionary describe whichever radio was last
    /// read. Several flags are static and are therefore shared by every instance of this class.
    /// </summary>
    public class TuningManager {

        /// <summary>
        /// ExtractFreqArray passes this field by ref to SetRadioBand, so the field and the Radio
        /// property must refer to the same object; the property reads and writes this field
        /// directly, which keeps them the same.
        /// </summary>
        private Tuner2Lib.Radio radio;
        /// <summary>
        /// Set by OpenPort and ReadRadio and cleared by ClosePort; InitialSetup opens a port only
        /// while this is false.
        /// </summary>
        private bool isPortOpen;
        /// <summary>
        /// Scratch values that GetValuesFromList writes while it scans MainList for a matching
        /// softpot.
        /// </summary>
        private int softPotType;
        private int softSubType;
        /// <summary>
        /// True while ProgramAllSoftpots writes, so that each Program call inside it skips the
        /// serial and model check already done once at the start.
        /// </summary>
        private bool isWritingToDevice;
        /// <summary>
        /// Set by CheckSerialModelNumberMatch, and only when both the serial and the model reads
        /// succeed.
        /// </summary>
        private bool isSerialNumberMatch;
        private bool isModelNumberMatch;
        /// <summary>
        /// Set from exact UUID comparison in SendUUIDMessage; they choose the flag bit layout in
        /// SetFeatureFlags and the frequency lists in SetRadioBand.
        /// </summary>
        private bool isMackinawPortable;
        private bool isMackinawMobile;
        private long _TxCharToggleValue;
        /// <summary>
        /// Filled by ExtractSoftpotArray from the power detection calibration points; on portable
        /// and mobile radios this is the first two-byte point.
        /// </summary>
        private long gainCal;
        private long _TxPowerValue;
        /// <summary>
        /// Static, so one successful OpenPort marks communication as working for every instance.
        /// </summary>
        private static bool isCommSuccess;
        /// <summary>
        /// Limits of the softpot being tuned; InitMessage and CommonMessageInitialization pass
        /// these fields by ref to SetMaxRanges, which fills them from the radio's Read Min and Read
        /// Max replies.
        /// </summary>
        public int nMinVal;
        public int nMaxVal;
        /// <summary>
        /// Numbers of distinct transmit frequencies per band, set by CheckBand; they decide the
        /// dual-band flag, the portable UHF refusal in ReadRadio and how far front-end filter
        /// values are shifted.
        /// </summary>
        private int countForVHF;
        private int countForUHFR1;
        private int countForUHFR2;
        private int countFor7800;
        private bool isDualBand;

        /// <summary>
        /// Shared log counter; each logged line takes the next number, and LogMessage uses its
        /// parity to mark direction, so request and reply lines are expected to be logged in pairs.
        /// </summary>
        private int messageId = 0;
        /// <summary>
        /// Subtracted from the millisecond part of the clock in LogMessage and LogRequestMessage;
        /// it stays 0 in this class.
        /// </summary>
        private int beginTime = 0;

        private byte[] uuid_astro_spectra_plus = new byte[] { 4, 8, 110, 42, 194, 146, 64, 64, 151, 49, 207, 199, 11, 116, 46, 43 };
        private byte[] uuid_xts5000 = new byte[] { 189, 194, 233, 205, 117, 185, 65, 88, 179, 44, 32, 78, 14, 152, 224, 9 };
        private byte[] uuid_xts2500 = new byte[] { 209, 5, 173, 211, 35, 134, 78, 83, 155, 81, 58, 101, 7, 100, 88, 211 };
        private byte[] uuid_MILELIO = new byte[] { 249, 157, 246, 126, 90, 15, 67, 132, 156, 94, 64, 141, 99, 15, 180, 213 };
        private byte[] uuid_Millenium = new byte[] { 226, 49, 194, 211, 143, 127, 69, 195, 162, 86, 212, 161, 19, 81, 124, 144 };
        private byte[] uuid_HPD = new byte[] { 192, 171, 29, 173, 173, 172, 64, 208, 142, 246, 187, 191, 35, 152, 122, 108 };
        private byte[] uuid_Covert = new byte[] { 190, 93, 198, 205, 204, 211, 72, 15, 182, 113, 249, 209, 206, 243, 175, 67 };
        /// <summary>
        /// SendUUIDMessage compares the radio's UUID with this array and the next, byte for byte,
        /// to set the portable and mobile flags.
        /// </summary>
        private byte[] uuid_Mackinaw_Portable = new byte[] { 80, 126, 36, 76, 12, 239, 69, 146, 179, 141, 240, 128, 18, 190, 90, 125 };
        private byte[] uuid_Mackinaw_Mobile = new byte[] { 15, 187, 163, 202, 60, 84, 75, 229, 160, 49, 15, 91, 5, 176, 42, 216 };

        /// <summary>
        /// Frequencies in MHz: a transmit (T) and a receive (R) list per band, for portables (Por)
        /// and mobiles (Mob). SetRadioBand converts each channel to MHz and counts the band when
        /// the value is exactly in either list. For example, channel 27205000 divided by 200000 is
        /// 136.025, the first portable VHF transmit frequency.
        /// </summary>
        public List<double> freqListVhfPorT = new List<double>() { 136.025, 142.125, 154.225, 160.125, 168.075, 173.975 };
        public List<double> freqListVhfPorR = new List<double>() { 136.075, 142.075, 154.275, 160.175, 168.125, 173.925 };
        public List<double> freqListUhfR1PorT = new List<double>() { 380.025, 390.025, 400.025, 411.025, 424.925, 435.025, 445.025, 457.025, 469.925 };
        public List<double> freqListUhfR1PorR = new List<double>() { 380.075, 390.075, 400.075, 411.075, 424.975, 435.075, 445.075, 457.075, 469.975 };
        public List<double> freqListUhfR2PorT = new List<double>() { 450.025, 460.025, 471.025, 484.975, 485.025, 495.025, 506.025, 519.975 };
        public List<double> freqListUhfR2PorR = new List<double>() { 450.075, 460.075, 471.075, 484.925, 485.075, 495.075, 506.075, 519.925 };
        public List<double> freqList7800PorT = new List<double>() { 764.0125, 769.0125, 775.9875, 794.0125, 809.0125, 823.9875, 851.0125, 860.0125, 869.8875 };
        public List<double> freqList7800PorR = new List<double>() { 764.0625, 769.0625, 775.9375, 851.0625, 860.0625, 869.9375, 851.0625, 860.0625, 869.9375 };
        public List<double> freqListVhfMobT = new List<double>() { 136.0125, 140.7625, 145.5125, 150.2625, 154.9875, 155.0125, 159.7625, 164.5125, 169.2625, 173.9875 };
        public List<double> freqListVhfMobR = new List<double>() { 136.0625, 140.8125, 145.5625, 150.3125, 154.9375, 155.0625, 159.8125, 164.5625, 169.3125, 173.9375 };
        public List<double> freqListUhfR2MobT = new List<double>() { 450.025, 455.825, 463.675, 473.375, 484.975, 485.025, 490.825, 496.625, 508.375, 519.975 };
        public List<double> freqListUhfR2MobR = new List<double>() { 450.075, 455.625, 463.625, 473.325, 484.925, 485.075, 490.875, 496.675, 508.325, 519.925 };
        public List<double> freqList7800MobT = new List<double>() { 762.0125, 768.9875, 776.0125, 793.9875, 805.9125, 806.0125, 823.9875, 851.0125, 860.0125, 869.8875 };
        public List<double> freqList7800MobR = new List<double>() { 762.0625, 769.0625, 775.9375, 851.0625, 860.0625, 860.0625, 869.9375, 851.0625, 860.0625, 869.9375 };
        // Mobile radios tune UHF range 1 on the portable channels (SetRadioBand), so their list is
        // the portable one.
        public List<double> freqListUhfR1MobR { get { return freqListUhfR1PorR; } }

        // The transmit lists as channels (5 Hz steps), the unit of the radio's frequency arrays.
        public List<long> freqListVhfPorTLong { get { return freqListVhfPorT.ConvertAll(Global.ConvertToChan); } }
        /// <summary>
        /// Each read builds a new list, so changing the result leaves the MHz list untouched. At 5
        /// Hz steps, 380.025 MHz becomes channel 76005000.
        /// </summary>
        public List<long> freqListUhfR1PorTLong { get { return freqListUhfR1PorT.ConvertAll(Global.ConvertToChan); } }
        public List<long> freqListUhfR2PorTLong { get { return freqListUhfR2PorT.ConvertAll(Global.ConvertToChan); } }
        public List<long> freqList7800PorTLong { get { return freqList7800PorT.ConvertAll(Global.ConvertToChan); } }
        public List<long> freqListVhfMobTLong { get { return freqListVhfMobT.ConvertAll(Global.ConvertToChan); } }
        /// <summary>
        /// As with the receive list above, the mobile UHF range 1 transmit channels are taken from
        /// the portable list.
        /// </summary>
        public List<long> freqListUhfR1MobTLong { get { return freqListUhfR1PorT.ConvertAll(Global.ConvertToChan); } }
        public List<long> freqListUhfR2MobTLong { get { return freqListUhfR2MobT.ConvertAll(Global.ConvertToChan); } }
        public List<long> freqList7800MobTLong { get { return freqList7800MobT.ConvertAll(Global.ConvertToChan); } }

        /// <summary>
        /// Keys are VHF band channels from BandVHFFreqArray, and values are the front-end filter
        /// values read at those positions. ExtractSoftpotArray fills this and
        /// MoveBackSoftporArrayForFEF reads it.
        /// </summary>
        private Dictionary<long, long> frontEndFilterFreqSftpotForVHFDic = new Dictionary<long, long>();

        /// <summary>
        /// Index of the port chosen in the last OpenPort; as a static value it survives new
        /// TuningManager instances.
        /// </summary>
        public static int PortListItemIndexSelectedBefore { get; set; } //only get initailized once

        /// <summary>
        /// While false, a radio identified as mobile is refused by SendUUIDMessage and ReadRadio.
        /// </summary>
        public static bool CanTuneMackinawMobile { get; set; } //only get initailized once
        /// <summary>
        /// While false, ReadRadio refuses a portable that has any UHF range 1 or range 2 transmit
        /// frequency.
        /// </summary>
        public static bool CanTuneUBandPortable { get; set; } //only get initailized once

        // Set when a PA bias value was moved to the first slot on reading the radio
        // (MovePaBiasSoftpotValue); it goes back to the second slot when written.
        public static bool IsPaBias1SoftpotValueMoved { get; set; }
        public static bool IsPaBias2SoftpotValueMoved { get; set; }
        public static bool IsPaBias3SoftpotValueMoved { get; set; }

        /// <summary>
        /// Created by OpenPort. ClosePort, SendUUIDMessage on an unsupported radio, and the failure
        /// paths of ReadRadio dispose it and set it to null, after which any method that uses it
        /// throws NullReferenceException until OpenPort runs again.
        /// </summary>
        public ITunerSequenceManager SeqMgr { get; set; }

        public Tuner2Lib.Radio Radio { get { return radio; } set { radio = value; } }
        public bool IsPortOpen { get { return isPortOpen; } set { isPortOpen = value; } }

        public bool IsWritingToDevice { get { return isWritingToDevice; } set { isWritingToDevice = value; } }

        public bool IsSerialNumberMatch { get { return isSerialNumberMatch; } set { isSerialNumberMatch = value; } }
        public bool IsModelNumberMatch { get { return isModelNumberMatch; } set { isModelNumberMatch = value; } }

        public bool IsMackinawPortable { get { return isMackinawPortable; } set { isMackinawPortable = value; } }

        public bool IsMackinawMobile { get { return isMackinawMobile; } set { isMackinawMobile = value; } }

        public long TxCharToggleValue { get { return _TxCharToggleValue; } set { _TxCharToggleValue = value; } }

        public long GainCal { get { return gainCal; } set { gainCal = value; } }

        public long TxPowerValue { get { return _TxPowerValue; } set { _TxPowerValue = value; } }

        public static bool IsCommSuccess { get { return isCommSuccess; } set { isCommSuccess = value; } }

        public int CountForVHF { get { return countForVHF; } set { countForVHF = value; } }
        public int CountForUHFR1 { get { return countForUHFR1; } set { countForUHFR1 = value; } }
        public int CountForUHFR2 { get { return countForUHFR2; } set { countForUHFR2 = value; } }
        public int CountFor7800 { get { return countFor7800; } set { countFor7800 = value; } }
        public bool IsDualBand { get { return isDualBand; } set { isDualBand = value; } }

        // Constructor
        public TuningManager() {
            // Radio starts as an empty model; ReadRadio and InitialSetup replace this instance
            // later.
            Radio = new Tuner2Lib.Radio();
        }

        /// <summary>
        /// Opens the port whose entry is selected in the combo box; the selected item must be a
        /// PortListItem, and with nothing selected, reading InnerParam on the null cast throws. A
        /// new sequence manager is created on each call. The index and the two flags are recorded
        /// only after SeqMgr.OpenPort returns, so a failure there leaves them unchanged.
        /// </summary>
        public void OpenPort(ComboBox m_Ports) {
            CommunicationManager manager = new CommunicationManager();
            CommParamBase param = ((PortListItem)m_Ports.SelectedItem).InnerParam;
            SeqMgr = manager.CreateTunerSequenceManager(param);
            SeqMgr.OpenPort();
            PortListItemIndexSelectedBefore = m_Ports.SelectedIndex;
            isPortOpen = true;
            IsCommSuccess = true;
        }

        /// <summary>
        /// Closes port
        /// </summary>
        /// <returns></returns>
        public bool ClosePort() {
            // Only AcpException is caught: it shows a message and the method returns false. The
            // finally block disposes and clears SeqMgr in every case, so OpenPort must run before
            // the next exchange even after a failed close. An exception of any other type leaves
            // before isPortOpen is cleared.
            bool result = false;
            try {
                SeqMgr.ClosePort();
                result = true;
            } catch (AcpException) {
                result = false;
                System.Windows.MessageBox.Show("Close port failed");
            } finally {
                (SeqMgr as IDisposable)?.Dispose();
                SeqMgr = null;
            }

            isPortOpen = false;
            return result;
        }

        /// <summary>
        /// Performs complete read operation
        /// </summary>
        /// <returns></returns>
        public bool ReadRadio() {
            // A new Radio is created for each read, so the counters and arrays start from empty.
            // The VHF front-end dictionary is emptied when the softpots are read.
            Radio = new Tuner2Lib.Radio();
            LogManager.OutputInitialLines();

            //UUId,Enter Test mode,RxFreq,ReadIsh
            bool result = true;
            if(result) {
                isPortOpen = true;
                try {
                    //UID and Enter Test Mode
                    if(SendUUIDMessage() && (IsMackinawPortable || (CanTuneMackinawMobile && IsMackinawMobile))) {
                        result = EnterTestMode();
                    } else {
                        return false;
                    }

                    // Each step runs only if every step before it succeeded. ReadFreqISHItem must
                    // come before ExtractSoftpotArray, because the Available flags it sets decide
                    // which softpots are read.
                    if(result) {
                        result = ReadModelSerialAndOtherVersion();
                    }
                    if(result) {
                        result = ReadFreqISHItem();
                    }

                    if(result) {
                        ExtractSoftpotArray(this.Radio);
                    }

                    // CheckBand runs even after a failed step. It must run before the UHF test
                    // below and before LoadArraysToList, whose front-end filter shift uses the
                    // band counts CheckBand sets.
                    CheckBand();

                    // A portable can be judged only once its bands are known. With
                    // CanTuneUBandPortable false, any UHF range 1 or range 2 transmit frequency
                    // ends the read and closes the port. For example, counts of 6 VHF and 9 UHF
                    // range 1 give CountForUHFR1 above 0, so the radio is refused.
                    if(IsMackinawPortable) {
                        if(!CanTuneUBandPortable) {
                            if(CountForUHFR1 > 0 || CountForUHFR2 > 0) {
                                System.Windows.MessageBox.Show("Unsupported radio model. Please upgrade Tuner.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                                if(SeqMgr != null) {
                                    SeqMgr.ClosePort();
                                    (SeqMgr as IDisposable)?.Dispose();
                                    SeqMgr = null;
                                }
                                return false;
                            }
                        }
                    }

                    //load the arrays to list
                    LoadArraysToList();
                } catch(Exception) {

                    // Any exception from the steps above ends the read here: a message is shown,
                    // SeqMgr is disposed and cleared without a ClosePort request, and false is
                    // returned.
                    System.Windows.MessageBox.Show("Communicate with the Radio failed.", "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                    if(SeqMgr != null) {
                        (SeqMgr as IDisposable)?.Dispose();
                        SeqMgr = null;
                    }
                    return false;
                }

            }
            // False here means a step after test mode failed; the later reads were skipped, and
            // MainList was still built from whatever had been read.
            return result;
        }

        /// <summary>
        /// Prepares the radio for tuning one softpot and writes a start value. The steps, in order,
        /// are: test mode; receive with control 1; power level; pre-emphasis control for type 2;
        /// transmit configuration, or the PA bias set-up for types 9 to 11; limits into nMinVal and
        /// nMaxVal; tuning curChan for receive (type 3) or transmit; and an Update of sftValue
        /// except for types 7 and 9 to 11. Step results are not checked, and it returns true unless
        /// a call throws. Unlike CommonMessageInitialization, it does not compare serial and model
        /// numbers.
        /// </summary>
        public bool InitMessage(int type, int subType, long curChan, long sftValue) {
            byte valc = 1; //control
            EnterTestMode();
            Receive(valc);

            byte preempDisValue = 00; //Control           
            // Power levels here use 3 for low and 1 for mid, as CommonMessageInitialization and
            // SoftpotReadAll do.
            if(type == 1) {
                if(subType == 3) { //TX-power-Low
                    preempDisValue = 03;
                } else if(subType == 1) { //TX-power-Mid
                    preempDisValue = 01;
                } else {
                    preempDisValue = 0; //TX-power-High
                }
            } else if(type == 4 || type == 39) { //Tx-current-limit or tx-voltage-limit
                preempDisValue = 0; //TX-power-High
            } else {
                preempDisValue = 03; //TX-power-Low
            }
            TxPowerLevelIndex(preempDisValue);

            if(type == 2) {
                PreEmphasisDeEmphasis(0x01); //Control
            }
            byte sourceTxcc;
            ushort codePbii = 0;
            ushort bandTypeFqca250 = 1;
            // The transmit configuration source depends on type: 0x11 for deviation balance (2),
            // 0x23 for type 5, 0x10 for the rest. PA bias types instead get source 0x01, and all
            // available bias softpots are set to zero, through SendPABiasInitialMessages.
            if(type == 2) { //TX-deviation balance
                sourceTxcc = 0x11;
                TransmitConfiguration(sourceTxcc, codePbii);
            } else if(type == 5) {
                sourceTxcc = 0x23;
                TransmitConfiguration(sourceTxcc, codePbii);
            } else if(type == 9 || type == 10 || type == 11) { //PA bias 1, 2, 3
                SendPABiasInitialMessages(type, bandTypeFqca250);
            } else {
                sourceTxcc = 0x10;
                TransmitConfiguration(sourceTxcc, codePbii);
            }
            // Runs for every type here, PA bias included. For types that SetMaxRanges does not
            // list, nMinVal and nMaxVal keep their previous values.
            SetMaxRanges(ref nMinVal, ref nMaxVal, type);
            // The front-end filter is tuned with the radio receiving on curChan, with bandwidth
            // byte 0x64 (100) and second IF byte 0; every other type transmits on curChan.
            if(type == 3) { //Rx front end filter
                byte frequencyBandWidthOff = 0x64; //band type-100khz , 10k-125Hz
                byte secondIFFilteringPFCboth = 0;
                RxFreq((uint)curChan, frequencyBandWidthOff, secondIFFilteringPFCboth);
            } else {
                //txFreq
                SendTxChanNumMessage(curChan, type);
            }

            //Write
            if(type != 7 && type != 9 && type != 10 && type != 11) {
                // PA bias softpots were already set to zero during set-up, and characterization
                // (7) gets no start value here.
                Iterate(type, sftValue);
            }
            return true;
        }

        /// <summary>
        /// Switches to the Radio passed in and makes sure a port is open, opening one only while
        /// isPortOpen is false. Any failure while opening is rethrown as a new, empty Exception
        /// that carries neither the original message nor an inner exception. So the method either
        /// returns true or throws.
        /// </summary>
        public bool InitialSetup(ComboBox m_Ports, Tuner2Lib.Radio radioFromFile) {
            this.Radio = radioFromFile;
            bool result = true;
            try {
                if(!isPortOpen) {
                    OpenPort(m_Ports);
                }
            } catch {
                result = false;
                throw new Exception();
            }
            return result;
        }
        //Reset Radio
        public void ResetRadio() {
            // Sends the reset request and logs it as success or failure. The sequence manager is
            // disposed afterwards whatever the outcome, while SeqMgr keeps the reference and
            // isPortOpen is not changed.
            bool result = false;
            SequenceManagerResult sequenceResult = SequenceManagerResult.Fail;
            result = SeqMgr.RadioReset();
            if(result) {
                sequenceResult = SequenceManagerResult.Success;
            } else
                sequenceResult = SequenceManagerResult.Fail;

            LogRCMPMessage(
                  RcmpConstants.RCMP_RADIO_RESET_OPCODE, null, null, null,
                  null, RcmpConstants.RCMP_RADIO_RESET_DESCRIPTION, sequenceResult
              );
            (SeqMgr as IDisposable)?.Dispose();
        }

        /// <summary>
        /// Zeroes both buffers in place; ProgramAllSoftpots calls this after each softpot so that
        /// no values from one softpot remain for the next.
        /// </summary>
        public void ClearArrays(ref long[] freqArray, ref long[] sftptArray) {
            for(int i = 0; i < freqArray.Length; i++)
                freqArray[i] = 0;
            for(int i = 0; i < sftptArray.Length; i++)
                sftptArray[i] = 0;
        }

        /// <summary>
        /// Writes back every softpot the frequency table marked available, in a fixed order, using
        /// the values held in Radio.MainList. Serial and model numbers are compared once at the
        /// start, and isWritingToDevice is then held true so each Program call skips its own check.
        /// For most softpots, GetValuesFromList copies the frequencies and values into shared
        /// buffers, Program writes them and ClearArrays zeroes the buffers. The returned value is
        /// that of the last write only, so an earlier failed write can still end in true.
        /// </summary>
        public bool ProgramAllSoftpots() {
            bool result = true;
            // Room for 25 values and 20 frequencies; Program reads only as many values as the
            // count it is given.
            long[] sftptArray = new long[20 + 5];
            long[] freqArray = new long[20];
            IsSerialNumberMatch = true;

            result = CheckSerialModelNumberMatch();
            if(!result) {
                IsSerialNumberMatch = false;
                return false;
            }
            // Test mode is entered again before writing; if that call throws, nothing is written
            // and false is returned.
            result = EnterTestMode();
            if(result) {
                isWritingToDevice = true;

                //Reference Oscillator
                if(Radio.IsRefOscAvailable) {
                    GetValuesFromList(0, 0, ref freqArray, ref sftptArray);
                    result = Program(0, 0, ref sftptArray, Radio.RefNo);
                    ClearArrays(ref freqArray, ref sftptArray);
                }
                // The three power levels are written separately: low (3), mid (1) and high (0).
                // Each level is selected before its values are fetched, and Program selects the
                // same level again before the write.
                if(Radio.IsTxPwrAvailable) {
                    TxPowerLevelIndex(0x03); //TX-power-Low
                    GetValuesFromList(1, 3, ref freqArray, ref sftptArray);
                    result = Program(1, 3, ref sftptArray, Radio.PwrNo);
                    ClearArrays(ref freqArray, ref sftptArray);

                    TxPowerLevelIndex(1); //TX-power-mid
                    GetValuesFromList(1, 1, ref freqArray, ref sftptArray);
                    result = Program(1, 1, ref sftptArray, Radio.PwrNo);
                    ClearArrays(ref freqArray, ref sftptArray);

                    TxPowerLevelIndex(0); //TX-power-High
                    GetValuesFromList(1, 0, ref freqArray, ref sftptArray);
                    result = Program(1, 0, ref sftptArray, Radio.PwrNo);
                    ClearArrays(ref freqArray, ref sftptArray);
                }
                if(Radio.IsTxBalAvailable) {
                    GetValuesFromList(2, 0, ref freqArray, ref sftptArray);
                    result = Program(2, 0, ref sftptArray, Radio.BalNo);
                    ClearArrays(ref freqArray, ref sftptArray);
                }
                if(Radio.IsRxFrontAvailable) {
                    GetValuesFromList(3, 0, ref freqArray, ref sftptArray);
                    result = Program(3, 0, ref sftptArray, Radio.FrontNo);
                    ClearArrays(ref freqArray, ref sftptArray);
                }
                if(Radio.IsCurrLimitAvailable) {
                    GetValuesFromList(4, 0, ref freqArray, ref sftptArray);
                    result = Program(4, 0, ref sftptArray, Radio.CurrNo);
                    ClearArrays(ref freqArray, ref sftptArray);
                }
                // Characterization (7) and power detection (15) are written straight from the
                // two-byte arrays kept in Radio rather than from MainList. For type 7, Program
                // sends Radio.TxCharSftptArray bytes instead of the array passed to it.
                if(Radio.IsTxCharAvailable) {
                    result = Program(7, 0, ref Radio.TxChar2ByteSftPotArray, Radio.TxCharNo);
                    ClearArrays(ref freqArray, ref sftptArray);
                }
                if(Radio.IsPowerDetectAvailable) {
                    result = Program(15, 0, ref Radio.PowerDetect2ByteSftPotArray, Radio.PowerDetNo);
                    ClearArrays(ref freqArray, ref sftptArray);
                }
                // A PA bias value that was moved to the first slot when read is swapped back
                // before writing. The count of 2 gives four bytes: a low-band value and a
                // high-band value.
                if(Radio.IsPABias1Available) {
                    GetValuesFromList(9, 0, ref freqArray, ref sftptArray);
                    MoveBackPaBiasSoftpotValue(IsPaBias1SoftpotValueMoved, sftptArray);
                    result = Program(9, 0, ref sftptArray, 2);
                    ClearArrays(ref freqArray, ref sftptArray);
                }
                if(Radio.IsPABias2Available) {
                    GetValuesFromList(10, 0, ref freqArray, ref sftptArray);
                    MoveBackPaBiasSoftpotValue(IsPaBias2SoftpotValueMoved, sftptArray);
                    result = Program(10, 0, ref sftptArray, 2);
                    ClearArrays(ref freqArray, ref sftptArray);
                }
                if(Radio.IsPABias3Available) {
                    GetValuesFromList(11, 0, ref freqArray, ref sftptArray);
                    MoveBackPaBiasSoftpotValue(IsPaBias3SoftpotValueMoved, sftptArray);
                    result = Program(11, 0, ref sftptArray, 2);
                    ClearArrays(ref freqArray, ref sftptArray);
                }
                if(Radio.IsVoltageLimitAvailable) {
                    GetValuesFromList(39, 0, ref freqArray, ref sftptArray);
                    result = Program(39, 0, ref sftptArray, Radio.VoltageLimitNo);
                    ClearArrays(ref freqArray, ref sftptArray);
                }
                if(Radio.IsPaSaturationReferenceAvailable) {
                    GetValuesFromList(44, 0, ref freqArray, ref sftptArray);
                    result = Program(44, 0, ref sftptArray, Radio.PaSaturationReferenceNo);
                    ClearArrays(ref freqArray, ref sftptArray);
                }
                // Cleared only on this path; if test mode entry fails, the flag keeps its previous
                // value.
                isWritingToDevice = false;
            }
            return result;
        }

        /// <summary>
        /// Builds the text appended to a log description from the opcode, operation and type bytes.
        /// Opcode 00 03 names a modulation, using a second table when operation is 80. Power level
        /// messages name the level. Transmit, receive, pre-emphasis and transmit configuration
        /// messages add only a space. Other messages name the softpot operation and softpot type,
        /// or, for opcode 00 16, the BER mode. Codes not listed add nothing.
        /// </summary>
        private string GetTxDataDescription(byte[] opcode, byte? operation, byte? type) {
            StringBuilder txDataBuilder = new StringBuilder();
            bool isPrimeTx = false;
            bool isRxBerControl = false;
            if(opcode[0] == 0x00 && opcode[1] == 0x03) {
                isPrimeTx = true;
            }
            if(opcode[0] == 0x00 && opcode[1] == 0x16) {
                isRxBerControl = true;
            }

            if(isPrimeTx) {
                txDataBuilder.Append(" ");
                if(!(operation == 80 &&
                    operation != null)) {
                    // The same type code names a different modulation depending on the table: type
                    // 1 gives CQPSK here but C4FM when operation is 80.
                    switch(type) {
                        case 0:
                            txDataBuilder.Append("C4FM");
                            break;
                        case 1:
                            txDataBuilder.Append("CQPSK");
                            break;
                        case 2:
                            txDataBuilder.Append("Wide Pulse");
                            break;
                        default:
                            break;
                    }
                } else {
                    switch(type) {
                        case 0:
                            txDataBuilder.Append("4FSK");
                            break;
                        case 1:
                            txDataBuilder.Append("C4FM");
                            break;
                        case 2:
                            txDataBuilder.Append("CQPSK");
                            break;
                        default:
                            break;
                    }
                }
                txDataBuilder.Append(" ");
                return txDataBuilder.ToString();
            } else {
                txDataBuilder.Append(" ");
                // A softpot message gets the softpot description, then its operation and type
                // names from the sections below. For example, operation 3 with type 1 yields the
                // description followed by Read All and Tx Power.
                if(opcode[0] == RcmpConstants.RCMP_SOFTPOT_OPCODE[0] &&
                    opcode[1] == RcmpConstants.RCMP_SOFTPOT_OPCODE[1]) {
                    txDataBuilder.Append(RcmpConstants.RCMP_SOFTPOT_DESCRIPTION);
                } else if(opcode[0] == RcmpConstants.RCMP_TX_POWER_LEVEL_INDEX_OPCODE[0] &&
                    opcode[1] == RcmpConstants.RCMP_TX_POWER_LEVEL_INDEX_OPCODE[1]) {
                    // Level codes are 0 high, 1 mid and 3 low, the same values InitMessage,
                    // Program and SoftpotReadAll send. type must not be null here, because reading
                    // Value on an empty byte? throws.
                    switch(type.Value) {
                        case 0:
                            txDataBuilder.Append("High");
                            break;
                        case 1:
                            txDataBuilder.Append("Mid");
                            break;
                        case 3:
                            txDataBuilder.Append("Low");
                            break;
                        default:
                            break;
                    }
                    txDataBuilder.Append(" ");
                    return txDataBuilder.ToString();
                } else if(opcode[1] == RcmpConstants.RCMP_TRANSMIT_OPCODE[1] ||
                          opcode[1] == RcmpConstants.RCMP_RECEIVE_OPCODE[1] ||
                          opcode[1] == RcmpConstants.RCMP_PREEMPHASIS_DEEMPHASIS_OPCODE[1] ||
                          opcode[1] == RcmpConstants.RCMP_TRANSMIT_CONFIG_OPCODE[1]) {
                    // These four opcodes are matched on their second byte only; the caller's fixed
                    // description is used with just the leading space added.
                    return txDataBuilder.ToString();
                }

                // Operation codes as the softpot messages in this class use them: 2 is Update, 3
                // Read All, 4 Write All, 5 Auto Tune, 6 Read Min, 7 Read Max.
                if(!isRxBerControl) {
                    if(operation != null) {
                        txDataBuilder.Append(" ");
                        switch(operation.Value) {
                            case 0:
                                txDataBuilder.Append("Read");
                                break;
                            case 1:
                                txDataBuilder.Append("Write");
                                break;
                            case 2:
                                txDataBuilder.Append("Update");
                                break;
                            case 3:
                                txDataBuilder.Append("Read All");
                                break;
                            case 4:
                                txDataBuilder.Append("Write All");
                                break;
                            case 5:
                                txDataBuilder.Append("Auto Tune");
                                break;
                            case 6:
                                txDataBuilder.Append("Read Min");
                                break;
                            case 7:
                                txDataBuilder.Append("Read Max");
                                break;
                            case 8:
                                txDataBuilder.Append("End Of Softpot Operations");
                                break;
                            default:
                                break;
                        }
                        txDataBuilder.Append(" ");
                    }
                } else {
                    if(operation != null) {
                        txDataBuilder.Append(" ");
                        switch(operation.Value) {
                            case 0:
                                txDataBuilder.Append(RcmpConstants.RCMP_RX_BER_CONTROL_DISABLE_DESCRIPTION);
                                break;
                            case 1:
                                txDataBuilder.Append(RcmpConstants.RCMP_RX_BER_CONTROL_ENABLE_DESCRIPTION_NON_CONTINUOUS);
                                break;
                            case 2:
                                txDataBuilder.Append(RcmpConstants.RCMP_RX_BER_CONTROL_ENABLE_DESCRIPTION_CONTINUOUS);
                                break;
                            default:
                                break;
                        }
                        txDataBuilder.Append(" ");
                    }
                }

                // Softpot type codes as used throughout this class: for example, 3 is the
                // front-end filter, 9 to 11 are PA bias, 7 and 17 are characterization and its
                // points, and 15 and 16 are power detection and its points.
                if(!isRxBerControl) {
                    if(type != null) {
                        switch(type.Value) {
                            case 0:
                                txDataBuilder.Append("Reference Oscillator");
                                break;
                            case 1:
                                txDataBuilder.Append("Tx Power");
                                break;
                            case 2:
                                txDataBuilder.Append("Tx Deviation Balance");
                                break;
                            case 15:
                                txDataBuilder.Append("Power Detection Calibration");
                                break;
                            case 16:
                                txDataBuilder.Append("Power Detection Calibration Point");
                                break;
                            case 7:
                                txDataBuilder.Append("Tx Power Characterization");
                                break;
                            case 17:
                                txDataBuilder.Append("Tx Power Characterization Point");
                                break;
                            case 9:
                                txDataBuilder.Append("PA Bias 1");
                                break;
                            case 10:
                                txDataBuilder.Append("PA Bias 2");
                                break;
                            case 11:
                                txDataBuilder.Append("PA Bias 3");
                                break;
                            case 3:
                                txDataBuilder.Append("Rx Front End Filter");
                                break;
                            case 4:
                                txDataBuilder.Append("Tx Current Limit");
                                break;
                            case 39:
                                txDataBuilder.Append("Tx Voltage Limit");
                                break;
                            case 44:
                                txDataBuilder.Append("PA Saturation Reference");
                                break;
                            default:
                                break;
                        }
                        txDataBuilder.Append(" ");
                    }
                }
                return txDataBuilder.ToString();
            }
        }

        /// <summary>
        /// Formats one log line and advances the counter; callers pass the messageId field itself
        /// by ref, so the field moves on. Even ids are marked (B) and odd ids (R), which matches
        /// request and reply as long as lines are logged in pairs from an even start. The time
        /// column is the millisecond part of the current time, 0 to 999, minus beginTime. For
        /// example, id 6 logged at .250 s shows (B) and 250 ms.
        /// </summary>
        public void LogMessage(ref int messageId, string txData, string txDataDescription, SequenceManagerResult result) {
            DateTime d = DateTime.Now;
            int timeStamp = 0;
            int timeDiff = 0;

            string messageIdString = Global.FormatString(messageId, 5);
            string timeString = null;
            string directionString = null;

            timeStamp = d.Millisecond; ;
            timeDiff = timeStamp - beginTime;
            timeString = Global.FormatString(timeDiff, 9) + "ms";
            if(messageId % 2 == 0) {
                directionString = "(B)";
            } else {
                directionString = "(R)";
            }

            SendMsgEventArgs args = new SendMsgEventArgs(messageIdString, directionString, timeString, txData, txDataDescription, result.ToString());
            LogManager.Msg(args);
            messageId++;
        }

        /// <summary>
        /// Logs RCMP frequency message
        /// </summary>
        /// <param name="opcode"></param>
        /// <param name="frequency"></param>
        /// <param name="bandWidth"></param>
        /// <param name="deviation"></param>
        /// <param name="txDataDescription"></param>
        /// <param name="result"></param>
        private void LogRCMPMessage(byte[] opcode, uint frequency,
                                        byte bandWidth, byte deviation,
                                        string txDataDescription, SequenceManagerResult result) {

            // A frequency message carries six bytes: the frequency in the first four, as
            // ConverUintToByteArray writes them, then the bandwidth and the third parameter
            // (deviation or second IF filter). The reply line carries only the result byte and
            // takes the next id.
            byte[] txValue = new byte[6];

            string rxDataDescription = txDataDescription + " Reply";
            Global.ConverUintToByteArray(frequency, ref txValue);

            txValue[4] = bandWidth;
            txValue[5] = deviation;
            string txData = Global.BuildTxData(opcode, null, null, txValue);
            LogMessage(ref messageId, txData, txDataDescription, result);

            string rxData = Global.BuildRxData(
                opcode, null, null, null, Global.ConvertSequenceManagerResultToByte(result));
            LogMessage(ref messageId, rxData, rxDataDescription, result);
        }

        /// <summary>
        /// Logs RCMP Message
        /// </summary>
        /// <param name="opcode"></param>
        /// <param name="operation"></param>
        /// <param name="type"></param>
        /// <param name="txValue"></param>
        /// <param name="rxValue"></param>
        /// <param name="txDataDescription"></param>
        /// <param name="result"></param>
        private void LogRCMPMessage(byte[] opcode, byte? operation, byte? type,
            byte[] txValue, byte[] rxValue,
            string txDataDescription, SequenceManagerResult result) {
            // The description is extended with the operation and type names before either line is
            // built, so the request and reply carry the same text, with " Reply" added to the
            // reply. Each call uses two ids.
            string txData = null;
            string rxData = null;
            txDataDescription += GetTxDataDescription(opcode, operation, type);
            string rxDataDescription = txDataDescription + " Reply";

            txData = Global.BuildTxData(opcode, operation, type, txValue);
            LogMessage(ref messageId, txData, txDataDescription, result);

            rxData = Global.BuildRxData(opcode, operation, type, rxValue,
                Global.ConvertSequenceManagerResultToByte(result));
            LogMessage(ref messageId, rxData, rxDataDescription, result);
        }

        /// <summary>
        /// Read UUID message
        /// </summary>
        /// <param name="uuid"></param>
        /// <returns></returns>
        private SequenceManagerResult ReadUUID(out byte[] uuid) {
            DateTime d = DateTime.Now;
            int timeStamp = 0;
            timeStamp = d.Millisecond;

            // The UUID bytes are logged as the reply payload, whatever the result.
            SequenceManagerResult result = SeqMgr.ReadUUID(out uuid);
            LogRCMPMessage(RcmpConstants.RCMP_READ_UUID_OPCODE, null, null, null,
                uuid, RcmpConstants.RCMP_READ_UUID_DESCRIPTION, result);
            return result;
        }

        /// <summary>
        /// Sends UUID message and stores device uuid value
        /// </summary>
        /// <returns></returns>
        public bool SendUUIDMessage() {
            // Identifies the radio by UUID and copies the portable and mobile flags into Radio. A
            // failed read returns false and leaves the port open. An unsupported radio shows a
            // message, then closes, disposes and clears SeqMgr and returns false, so OpenPort must
            // run before the next exchange. A mobile is accepted only while CanTuneMackinawMobile
            // is true.
            bool result = false;
            byte[] uuidvalue = null;
            SequenceManagerResult returnvalue = SequenceManagerResult.Fail;
            returnvalue = ReadUUID(out uuidvalue);
            if(returnvalue == SequenceManagerResult.Success) {

                isMackinawPortable = IsUUidSupported(ref uuidvalue, ref uuid_Mackinaw_Portable);
                isMackinawMobile = IsUUidSupported(ref uuidvalue, ref uuid_Mackinaw_Mobile);
                Radio.IsPortable = isMackinawPortable;
                Radio.IsMobile = isMackinawMobile;
                if(isMackinawPortable || (CanTuneMackinawMobile && isMackinawMobile))
                    return true;

                MessageBox.Show("Unsupported radio model. Please upgrade Tuner.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);

                if(SeqMgr != null) {
                    SeqMgr.ClosePort();
                    (SeqMgr as IDisposable)?.Dispose();
                    SeqMgr = null;
                }
                return false;
            }
            return result;
        }

        /// <summary>
        /// Routine to compare UUIDs
        /// </summary>
        /// <param name="uuidBytes"></param>
        /// <param name="supportedUuidBytesArray"></param>
        /// <returns></returns>
        private bool IsUUidSupported(ref byte[] uuidBytes, ref byte[] supportedUuidBytesArray) {
            // Equal only when the lengths match and every byte matches; for example, a 15-byte
            // reply never matches a 16-byte table. A null reply throws on Length.
            int i = 0;
            if(supportedUuidBytesArray.Length != uuidBytes.Length) {
                return false;
            }
            for(i = 0; i < uuidBytes.Length; i++) {
                if(uuidBytes[i] != supportedUuidBytesArray[i]) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Enters Test Mode
        /// </summary>
        /// <returns></returns>
        public bool EnterTestMode() {
            // Returns false only when the call throws. A reply reporting failure is logged, but
            // the method still returns true, so callers continue after a refused entry.
            try {
                SequenceManagerResult result = SeqMgr.EnterTestMode();
                LogRCMPMessage(RcmpConstants.RCMP_ENTER_TEST_MODE_OPCODE, null, null, null,
                    null, RcmpConstants.RCMP_ENTER_TEST_MODE_DESCRIPTION, result);
            } catch {
                System.Diagnostics.Debug.WriteLine("Enter Test Mode failed.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends Receive Frequency Message
        /// </summary>
        /// <param name="frequency"></param>
        /// <param name="bandwidth"></param>
        /// <param name="secondIFFilter"></param>
        public void RxFreq(uint frequency, byte bandwidth, byte secondIFFilter) {
            // Sends and logs the receive frequency; the result is logged but not returned to the
            // caller.
            SequenceManagerResult sequenceResult = SeqMgr.RxFrequency(frequency, bandwidth, secondIFFilter);
            LogRCMPMessage(RcmpConstants.RCMP_RX_FREQUENCY_OPCODE, frequency, bandwidth, secondIFFilter,
                RcmpConstants.RCMP_RX_FREQUENCY_DESCRIPTION, sequenceResult);
        }

        /// <summary>
        /// Sends Transmit frequency message
        /// </summary>
        /// <param name="frequency"></param>
        /// <param name="bandWidth"></param>
        /// <param name="deviation"></param>
        /// <returns></returns>
        private SequenceManagerResult TxFrequency(uint frequency, byte bandWidth, byte deviation) {
            SequenceManagerResult result = SeqMgr.TxFrequency(frequency, bandWidth, deviation);
            LogRCMPMessage(RcmpConstants.RCMP_TX_FREQUENCY_OPCODE, frequency, bandWidth, deviation,
                RcmpConstants.RCMP_TX_FREQUENCY_DESCRIPTION, result);
            return result;
        }

        /// <summary>
        /// Sends Tx Frequency Messages
        /// </summary>
        /// <param name="chan"></param>
        /// <returns></returns>
        public bool SendTxChanNumMessage(long chan, int type) {
            // Transmits on chan with bandwidth byte 100 and deviation 0, whatever type is; the
            // uint cast keeps the low 32 bits of chan.
            byte bandWidth = 100;
            byte secondIFFilter = 1;
            byte deviation = 0;
            SequenceManagerResult sequenceResult = SequenceManagerResult.Fail;
            sequenceResult = TxFrequency((uint)chan, bandWidth, deviation);
            if(sequenceResult == SequenceManagerResult.Success)
                return true;
            return false;
        }

        /// <summary>
        /// Sends Pre emphasis deemphasis
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public bool PreEmphasisDeEmphasis(byte control) {
            // InitMessage and CommonMessageInitialization send control 0x01 here for deviation
            // balance (type 2) only.
            SequenceManagerResult sequenceResult = SequenceManagerResult.Fail;
            sequenceResult = SeqMgr.PreEmphasisDeEmphasis(control);
            LogRCMPMessage(RcmpConstants.RCMP_PREEMPHASIS_DEEMPHASIS_OPCODE, null, control, null, null,
                "Preemphasis Deemphasis Disable", sequenceResult);
            if(sequenceResult == SequenceManagerResult.Success)
                return true;
            return false;
        }

        public bool TransmitConfiguration(byte source, ushort? code) {
            SequenceManagerResult sequenceResult = SequenceManagerResult.Fail;
            sequenceResult = SeqMgr.TransmitConfiguration(source, null);
            // The source byte is logged in the type position, so GetTxDataDescription adds nothing
            // for it.
            LogRCMPMessage(RcmpConstants.RCMP_TRANSMIT_CONFIG_OPCODE, null, source, null, null,
                RcmpConstants.RCMP_TRANSMIT_CONFIG_DESCRIPTION, sequenceResult);
            if(sequenceResult == SequenceManagerResult.Success)
                return true;
            return false;
        }

        //Depending on bias we need to work around the issue were transmit configuration messgae has to be sent again.
        public bool SendPABiasInitialMessages(int source, ushort? code) {
            // Sends transmit configuration 0x01, and only if that succeeds sets the PA bias
            // softpots to zero; true means both steps succeeded. UpdatePABiasSftpttoZero zeroes
            // every available bias, whichever source is passed.
            bool status = false;
            status = TransmitConfiguration(0x01, code);
            if(status)
                status = UpdatePABiasSftpttoZero(source, true);
            if(status)
                return true;
            return false;
        }

        private SequenceManagerResult ReadWriteModelNumber(byte operation, ref string modelNumber) {
            // Operation 0 reads: the model number comes back through ref and is logged as UTF-8
            // bytes, so a null reply would make GetBytes throw.
            SequenceManagerResult result = SeqMgr.ReadWriteModelNumber(operation, ref modelNumber);
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] dataBytes = encoding.GetBytes(modelNumber);
            LogRCMPMessage(RcmpConstants.RCMP_MODEL_NUMBER_OPCODE, 0, null, null, dataBytes,
                RcmpConstants.RCMP_MODEL_NUMBER_DESCRIPTION, result);
            return result;
        }

        /// <summary>
        /// The serial number arrives Base64 encoded and is decoded as ASCII before it is returned
        /// and logged. This keeps Radio.SerialNumber and the value compared in
        /// CheckSerialModelNumberMatch in the same decoded form. For example, QUJDMTIz becomes
        /// ABC123. A reply that is null or not valid Base64 becomes an empty string.
        /// </summary>
        private SequenceManagerResult ReadWriteSerialNumber(byte operation, ref string serialNumber) {
            string nodeJsonString;
            SequenceManagerResult result = SeqMgr.ReadWriteSerialNumber(operation, ref serialNumber);
            byte[] Base64EncodedBytes;
            try {
                Base64EncodedBytes = Convert.FromBase64String(serialNumber);
                nodeJsonString = System.Text.Encoding.ASCII.GetString(Base64EncodedBytes);
            } catch(Exception) {
                nodeJsonString = string.Empty;
            }
            serialNumber = nodeJsonString;
            UTF8Encoding encoding = new UTF8Encoding();
            if(serialNumber != null) {
                byte[] dataBytes = encoding.GetBytes(serialNumber);
                LogRCMPMessage(RcmpConstants.RCMP_SERIAL_NUMBER_OPCODE, 0, null, null, dataBytes,
                    RcmpConstants.RCMP_SERIAL_NUMBER_DESCRIPTION, result);
            }
            return result;
        }

        /// <summary>
        /// Sends Version Information Messages
        /// </summary>
        /// <param name="type"></param>
        /// <param name="versionNumber"></param>
        /// <returns></returns>
        private SequenceManagerResult VersionInformation(byte type, out string versionNumber) {
            // versionNumber is encoded for the log, so it must not be null after the call. Types 0
            // (host), 16 (DSP) and 64 (tuning hardware) get their own descriptions; any other type
            // is logged without one.
            SequenceManagerResult result = SeqMgr.VersionInformation(type, out versionNumber);
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] dataBytes = encoding.GetBytes(versionNumber);
            string rxDataDescription = null;
            switch(type) {
                case 0: //host version
                    rxDataDescription = RcmpConstants.RCMP_HOST_VERSION_DESCRIPTION;
                    break;
                case 16: //DSP version
                    rxDataDescription = RcmpConstants.RCMP_DSP_VERSION_DESCRIPTION;
                    break;
                case 64: //tuning hardware version
                    rxDataDescription = RcmpConstants.RCMP_TUNING_HW_VERSION_DESCRIPTION;
                    break;
                default:
                    break;
            }
            LogRCMPMessage(RcmpConstants.RCMP_VERSION_INFORMATION_OPCODE, type, null, null, dataBytes,
                rxDataDescription, result);
            return result;
        }

        /// <summary>
        /// Reads model,serial and other version numbers
        /// </summary>
        /// <returns></returns>
        private bool ReadModelSerialAndOtherVersion() {
            // Reads the model, serial, host version (0) and DSP version (16) into Radio in that
            // order, plus the tuning hardware version (64) for a portable only. A Fail result ends
            // the sequence with false. A result that is neither Success nor Fail skips the later
            // reads, after which a portable returns false and a mobile true. The version strings
            // are written straight into Radio's fields through out.
            byte modelWriteOperation;
            SequenceManagerResult returnvalue = SequenceManagerResult.Fail;
            string modelNumber = null;
            modelWriteOperation = 0; //read
            returnvalue = ReadWriteModelNumber(modelWriteOperation, ref modelNumber);
            Radio.ModelNumber = modelNumber;
            if(returnvalue == SequenceManagerResult.Fail) {
                return false;
            } else {
                if(returnvalue == SequenceManagerResult.Success) {
                    string serialNumber = null;
                    modelWriteOperation = 0; //read
                    returnvalue = ReadWriteSerialNumber(modelWriteOperation, ref serialNumber);
                    Radio.SerialNumber = serialNumber;
                    if(returnvalue == SequenceManagerResult.Fail) {
                        return false;
                    }
                }

                if(returnvalue == SequenceManagerResult.Success) {
                    returnvalue = VersionInformation(0, out Radio.hostVersionNumber);
                    if(returnvalue == SequenceManagerResult.Fail) {
                        return false;
                    }
                }
                if(returnvalue == SequenceManagerResult.Success) {
                    returnvalue = VersionInformation(16, out Radio.dspVersionNumber);
                    if(returnvalue == SequenceManagerResult.Fail) {
                        return false;
                    }
                }
                if(IsMackinawPortable) {
                    if(returnvalue == SequenceManagerResult.Success) {
                        returnvalue = VersionInformation(64, out Radio.tuningHardwareVersionNumber);
                        if(returnvalue == SequenceManagerResult.Fail) {
                            return false;
                        }
                    } else {
                        return false;
                    }
                }
                return true;
            }
        }

        private string CreateTriggerSerialNumber() {
            string serialNumber = null;
            serialNumber = serialNumber + Char.ConvertFromUtf32(0xc8);
            serialNumber = serialNumber + Char.ConvertFromUtf32(0xd4);
            serialNumber = serialNumber + Char.ConvertFromUtf32(0xdd);
            serialNumber = serialNumber + Char.ConvertFromUtf32(0x9d);
            serialNumber = serialNumber + Char.ConvertFromUtf32(0xa2);
            serialNumber = serialNumber + Char.ConvertFromUtf32(0xcc);
            serialNumber = serialNumber + Char.ConvertFromUtf32(0x84);
            serialNumber = serialNumber + Char.ConvertFromUtf32(0xd1);
            serialNumber = serialNumber + Char.ConvertFromUtf32(0x9d);
            serialNumber = serialNumber + Char.ConvertFromUtf32(0xaf);
            serialNumber = serialNumber + Char.ConvertFromUtf32(0x00);
            return serialNumber;
        }

        /// <summary>
        /// Reads Frequency ISH item
        /// </summary>
        /// <returns></returns>
        private bool ReadFreqISHItem() {
            // Reads the item holding the radio's frequency and feature table. Up to three reads
            // are tried in turn: index 0x99 with item 0x1772, then index 0x82 with the same item,
            // then index 0x82 with item 0x1079. The first success ends the retries, and the index
            // and item in use at that point are what the log shows. Up to 1000 bytes are asked for
            // from offset 0.
            byte index = 0x82;
            ushort itemId = 0x1079;
            ushort itemIndex = 0x0000;
            ushort itemLength = 1000;
            ushort bytesRead = 0x0000;
            ushort bytesReturned = 0x0000;
            byte[] itemData = new byte[1024];
            index = 0x99;
            itemId = 0x1772;
            SequenceManagerResult result = SeqMgr.ReadIshItem(index, itemId, itemIndex, itemLength, bytesRead, out bytesReturned, out itemData);

            //Retry
            if(result != SequenceManagerResult.Success) {
                index = 0x82;
                result = SeqMgr.ReadIshItem(index, itemId, itemIndex, itemLength, bytesRead, out bytesReturned, out itemData);
                if(result != SequenceManagerResult.Success) {
                    itemId = 0x1079;
                    result = SeqMgr.ReadIshItem(index, itemId, itemIndex, itemLength, bytesRead, out bytesReturned, out itemData);
                }
            }

            // Logged by hand, with one id for the request and one for the reply, so the counter's
            // pairing of (B) and (R) lines is kept.
            string txData = RcmpConstants.RCMP_READ_ISH_ITEM;
            txData += " ";
            string indexType = Global.ConvertByteToByteArrayString(index);
            indexType += " ";
            string itemid = Global.ConvertLongToTwoByteArrayString(itemId);
            string itemindex = Global.ConvertLongToTwoByteArrayString(itemIndex);
            string itemlength = Global.ConvertLongToTwoByteArrayString(itemLength);
            string bytesread = Global.ConvertLongToTwoByteArrayString(bytesRead);
            txData += indexType + itemid + itemindex + itemlength + bytesread;
            string txDataDescription = "Read ISH Item";
            LogRequestMessage(ref messageId, txData, txDataDescription, result);
            string dataUpdate = null;
            UTF8Encoding encoding = new UTF8Encoding();
            Global.FormatByteArray(itemData, ref dataUpdate);
            string rxDataDescription = "Read ISH Item Reply";
            byte[] bytesAvailable = new byte[2];
            Global.ConverLongto2Bytes(bytesReturned, ref bytesAvailable);
            byte[] dataBytes = encoding.GetBytes(dataUpdate);
            Global.FormatByteArray(dataBytes, ref dataUpdate);
            byte[] paraByteArray1 = { 0x81, 0 };
            byte[] paraByteArray2 = {Global.ConvertSequenceManagerResultToByte(result), index, 0x10, 0x79,
                                      0x00, 0x00,
                                      bytesAvailable[0], bytesAvailable[1],
                                      0x00, 0x00,
                                      bytesAvailable[0], bytesAvailable[1]};
            LogReplyMessage(ref messageId, ref paraByteArray1, ref paraByteArray2, ref itemData, rxDataDescription, result);
            // Only a successful read fills the frequency arrays; on failure they stay empty and
            // ReadRadio skips the softpot reads.
            if(result == SequenceManagerResult.Success) {
                ExtractFreqArray(itemData);
            }
            if(result == SequenceManagerResult.Success)
                return true;
            return false;
        }

        /// <summary>
        /// Parses the frequency table. The entry count is 16 × byte 6 + byte 7, and entries start
        /// at byte 8, eight bytes each: four flag bytes, then a four-byte channel. For example,
        /// bytes 6 and 7 of 0 and 12 give 12 entries, read as 96 bytes from offset 8. Each entry's
        /// flags say which softpots use that channel. The channel is appended to each such
        /// softpot's array and its counter advances, so one channel can appear in several arrays.
        /// </summary>
        private bool ExtractFreqArray(byte[] rxData) {
            int rxDataDataLength = rxData.Length;
            int noOfEntries = 0;
            noOfEntries = 16 * rxData[6] + rxData[7];
            byte[] remainingRxData = new byte[1024];
            // The copy needs rxData to be between 8 and 1032 bytes long, because at most 1024
            // bytes fit in the buffer after the 8-byte header.
            Array.Copy(rxData, 8, remainingRxData, 0, rxData.Length - 8);
            int ExtractLength = noOfEntries * 8;
            long freqValue = 0;
            int i = 0;
            while(i < ExtractLength) {
                SetFeatureFlags(remainingRxData[i], remainingRxData[i + 1], remainingRxData[i + 2], remainingRxData[i + 3]);
                freqValue = Global.Convert4ByteArraytoLong(remainingRxData[i + 4], remainingRxData[i + 5], remainingRxData[i + 6], remainingRxData[i + 7]);
                if(Radio.RefOscFlag == 1) {
                    Radio.RefOscFreqArray[Radio.RefNo] = freqValue;
                    Radio.IsRefOscAvailable = true;
                    Radio.RefNo++;
                }
                if(Radio.TxPwrFlag == 1) {
                    Radio.TxPwrFreqArray[Radio.PwrNo] = freqValue;
                    Radio.IsTxPwrAvailable = true;
                    Radio.PwrNo++;
                }
                if(Radio.TxBalFlag == 1) {
                    Radio.TxBalFreqArray[Radio.BalNo] = freqValue;
                    Radio.IsTxBalAvailable = true;
                    Radio.BalNo++;
                }
                if(Radio.RxFrontFlag == 1) {
                    Radio.RxFrontEndFreqArray[Radio.FrontNo] = freqValue;
                    Radio.IsRxFrontAvailable = true;
                    Radio.FrontNo++;
                }
                if(Radio.CurrLimitFlag == 1) {
                    Radio.CurrLimitFreqArray[Radio.CurrNo] = freqValue;
                    Radio.IsCurrLimitAvailable = true;
                    Radio.CurrNo++;
                }
                if(Radio.TxCharFlag == 1) {
                    Radio.TxCharFreqArray[Radio.TxCharNo] = freqValue;
                    Radio.IsTxCharAvailable = true;
                    Radio.TxCharNo++;
                }
                if(IsMackinawMobile) {
                    if(Radio.TxCharPtFlag == 1) {
                        Radio.TxCharPtFreqArray[Radio.TxCharPtNo] = freqValue;
                        Radio.IsTxCharPtAvailable = true;
                        Radio.TxCharPtNo++;
                    }
                } else {
                    if(Radio.TxCharFlag == 1) {  //TX-power-characterization-points-flag is same as TX-power-characterization-flag
                        Radio.TxCharPtFreqArray[Radio.TxCharPtNo] = freqValue;
                        Radio.IsTxCharPtAvailable = true;
                        Radio.TxCharPtNo++;
                    }
                }
                if(Radio.PABias1Flag == 1) {
                    Radio.PABias1FreqArray[Radio.Pabias1No] = freqValue;
                    Radio.IsPABias1Available = true;
                    Radio.Pabias1No++;
                }
                if(Radio.PABias2Flag == 1) {
                    Radio.PABias2FreqArray[Radio.Pabias2No] = freqValue;
                    Radio.IsPABias2Available = true;
                    Radio.Pabias2No++;
                }
                if(Radio.PABias3Flag == 1) {
                    Radio.PABias3FreqArray[Radio.Pabias3No] = freqValue;
                    Radio.IsPABias3Available = true;
                    Radio.Pabias3No++;
                }
                if(Radio.PowerDetectFlag == 1) {
                    Radio.PowerDetectFreqArray[Radio.PowerDetNo] = freqValue;
                    Radio.IsPowerDetectAvailable = true;
                    Radio.PowerDetNo++;
                }
                if(Radio.VoltageLimitFlag == 1) {
                    Radio.VoltageLimitFreqArray[Radio.VoltageLimitNo] = freqValue;
                    Radio.IsVoltageLimitAvailable = true;
                    Radio.VoltageLimitNo++;
                }
                if(Radio.PaMaxIsetFlag == 1) {
                    Radio.PaMaxIsetFreqArray[Radio.PaMaxIsetNo] = freqValue;
                    Radio.IsPaMaxIsetAvailable = true;
                    Radio.PaMaxIsetNo++;
                }
                if(Radio.LowPortModulationFlag == 1) {
                    Radio.LowPortModulationFreqArray[Radio.LowPortModulationNo] = freqValue;
                    Radio.IsLowPortModulationAvailable = true;
                    Radio.LowPortModulationNo++;
                }
                if(Radio.PaSaturationReferenceFlag == 1) {
                    Radio.PaSaturationReferenceFreqArray[Radio.PaSaturationReferenceNo] = freqValue;
                    Radio.IsPaSaturationReferenceAvailable = true;
                    Radio.PaSaturationReferenceNo++;
                }
                // Band arrays skip channel 0 and keep a running minimum and maximum, so empty
                // entries never widen a band.
                if(Radio.BandVHFFlag == 1) {
                    if(freqValue != 0) {
                        Radio.BandVHFFreqArray[Radio.BandVHFFreqNo] = freqValue;
                        Radio.IsBandVHF = true;
                        Radio.BandVHFFreqNo++;

                        CalculateMinMaxFreqForBand(Radio.BandVHFFreqNo, ref Radio.BandVHFMin, ref Radio.BandVHFMax, freqValue);
                    }
                }
                if(Radio.BandUHF1Flag == 1) {
                    if(freqValue != 0) {
                        Radio.BandUHF1FreqArray[Radio.BandUHF1FreqNo] = freqValue;
                        Radio.IsBandUHF1 = true;
                        Radio.BandUHF1FreqNo++;
                        CalculateMinMaxFreqForBand(Radio.BandUHF1FreqNo, ref Radio.BandUHF1Min, ref Radio.BandUHF1Max, freqValue);
                    }
                }
                if(Radio.BandUHF2Flag == 1) {
                    if(freqValue != 0) {
                        Radio.BandUHF2FreqArray[Radio.BandUHF2FreqNo] = freqValue;
                        Radio.IsBandUHF2 = true;
                        Radio.BandUHF2FreqNo++;
                        CalculateMinMaxFreqForBand(Radio.BandUHF2FreqNo, ref Radio.BandUHF2Min, ref Radio.BandUHF2Max, freqValue);
                    }
                }
                if(Radio.Band7800Flag == 1) {
                    if(freqValue != 0) {
                        Radio.Band7800FreqArray[Radio.Band7800FreqNo] = freqValue;
                        Radio.IsBand7800 = true;
                        Radio.Band7800FreqNo++;
                        CalculateMinMaxFreqForBand(Radio.Band7800FreqNo, ref Radio.Band7800Min, ref Radio.Band7800Max, freqValue);
                    }
                }
                if(Radio.Band900Flag == 1) {
                    if(freqValue != 0) {
                        Radio.Band900FreqArray[Radio.Band900FreqNo] = freqValue;
                        Radio.IsBand900 = true;
                        Radio.Band900FreqNo++;
                        CalculateMinMaxFreqForBand(Radio.Band900FreqNo, ref Radio.Band900Min, ref Radio.Band900Max, freqValue);
                    }
                }
                // Band matching against the MHz lists runs for every entry, whatever its flags, so
                // a channel that appears in several entries is counted once per entry.
                SetRadioBand(ref radio, freqValue);
                i = i + 8;
            }
            return true;
        }

        /// <summary>
        /// freqNo is the count after the new channel was stored, so 1 marks the first channel and
        /// seeds both ends. For example, 27205000 and then 34795000 give a minimum of 27205000 and
        /// a maximum of 34795000. Channel 0 changes nothing.
        /// </summary>
        private void CalculateMinMaxFreqForBand(int freqNo, ref long min, ref long max, long channel) {

            if(channel != 0) {
                if(freqNo == 1) {
                    min = channel;
                    max = channel;
                }
                if(min > channel) {
                    min = channel;
                }
                if(max < channel) {
                    max = channel;
                }
            }
        }

        /// <summary>
        /// Converts the channel to MHz by dividing by 200000 (5 Hz steps) and counts a band when
        /// the value is in that band's transmit or receive list. The test is exact double equality,
        /// so only a channel that is exactly a listed frequency counts. For example, 27205000 /
        /// 200000 is 136.025, which matches the portable VHF list. A radio flagged neither mobile
        /// nor portable adds nothing.
        /// </summary>
        private void SetRadioBand(ref Tuner2Lib.Radio Radio, long channel) {
            string frequency = null;
            frequency = Global.ConvertFreqVal(channel).ToString();

            double freqValDouble = channel / (double)(200000);

            if(IsMackinawMobile) {
                if(freqListVhfMobT.Contains(freqValDouble) || freqListVhfMobR.Contains(freqValDouble)) {
                    Radio.FreqCountVHF++;
                    Radio.IsVHF = true;
                }
                if(freqListUhfR1PorT.Contains(freqValDouble) || freqListUhfR1PorR.Contains(freqValDouble)) {
                    Radio.IsUHFR1 = true;
                    Radio.FreqCountUHFR1++;
                }
                if(freqListUhfR2MobT.Contains(freqValDouble) || freqListUhfR2MobR.Contains(freqValDouble)) {
                    Radio.IsUHFR2 = true;
                    Radio.FreqCountUHFR2++;
                }
                if(freqList7800MobT.Contains(freqValDouble) || freqList7800MobR.Contains(freqValDouble)) {
                    Radio.Is7800 = true;
                    Radio.FreqCount7800++;
                }
            } else if(IsMackinawPortable) {
                if(freqListVhfPorT.Contains(freqValDouble) || freqListVhfPorR.Contains(freqValDouble)) {
                    Radio.IsVHF = true;
                    Radio.FreqCountVHF++;
                }
                if(freqListUhfR1PorT.Contains(freqValDouble) || freqListUhfR1PorR.Contains(freqValDouble)) {
                    Radio.IsUHFR1 = true;
                    Radio.FreqCountUHFR1++;
                }
                if(freqListUhfR2PorT.Contains(freqValDouble) || freqListUhfR2PorR.Contains(freqValDouble)) {
                    Radio.IsUHFR2 = true;
                    Radio.FreqCountUHFR2++;
                }
                if(freqList7800PorT.Contains(freqValDouble) || freqList7800PorR.Contains(freqValDouble)) {
                    Radio.Is7800 = true;
                    Radio.FreqCount7800++;
                }
            }
        }

        /// <summary>
        /// Turns the four flag bytes of one table entry into Radio's per-softpot flags, each one
        /// bit shifted down to 0 or 1. Radios flagged neither portable nor mobile use bytes 3 and 4
        /// only, with characterization in bit 7 of byte 4. The portable and mobile layout puts
        /// characterization in bit 6, PA bias and power detect one bit lower, voltage limit in bit
        /// 6 of byte 3 and the band bits in byte 1. For example, byte 4 = 0x43 sets the reference
        /// oscillator, Tx power and characterization flags.
        /// </summary>
        private void SetFeatureFlags(int flagByte1, int flagByte2, int flagByte3,
             int flagByte4) {
            if(!isMackinawPortable && !isMackinawMobile) {
                Radio.RefOscFlag = (flagByte4 & 0x01);
                Radio.TxPwrFlag = ((flagByte4 & 0x02) >> 1);
                Radio.TxBalFlag = ((flagByte4 & 0x04) >> 2);
                Radio.RxFrontFlag = ((flagByte4 & 0x08) >> 3);
                Radio.CurrLimitFlag = ((flagByte4 & 0x10) >> 4);
                Radio.TxCharFlag = ((flagByte4 & 0x80) >> 7);
                Radio.BatCalFlag = (flagByte3 & 0x01);
                Radio.PABias1Flag = ((flagByte3 & 0x02) >> 1);
                Radio.PABias2Flag = ((flagByte3 & 0x04) >> 2);
                Radio.PABias3Flag = ((flagByte3 & 0x08) >> 3);
                Radio.PowerDetectFlag = ((flagByte3 & 0x80) >> 7);
            } else {
                Radio.RefOscFlag = (flagByte4 & 0x01);
                Radio.TxPwrFlag = ((flagByte4 & 0x02) >> 1);
                Radio.TxBalFlag = ((flagByte4 & 0x04) >> 2);
                Radio.RxFrontFlag = ((flagByte4 & 0x08) >> 3);
                // Current limit is read from bit 4 only for a mobile; on a portable, CurrLimitFlag
                // keeps its earlier value.
                if(isMackinawMobile)
                    Radio.CurrLimitFlag = ((flagByte4 & 0x10) >> 4);

                Radio.TxCharFlag = ((flagByte4 & 0x40) >> 6);

                Radio.PABias1Flag = (flagByte3 & 0x01);
                Radio.PABias2Flag = ((flagByte3 & 0x02) >> 1);
                Radio.PABias3Flag = ((flagByte3 & 0x04) >> 2);
                Radio.PowerDetectFlag = ((flagByte3 & 0x08) >> 3);

                Radio.VoltageLimitFlag = ((flagByte3 & 0x40) >> 6);

                // Band bits in byte 1: bit 0 VHF, bit 1 UHF range 1, bit 2 UHF range 2, bit 3
                // 7800, bit 4 900. For example, 0x03 marks VHF and UHF range 1.
                Radio.BandVHFFlag = (flagByte1 & 0x01);
                Radio.BandUHF1Flag = ((flagByte1 & 0x02) >> 1);
                Radio.BandUHF2Flag = ((flagByte1 & 0x04) >> 2);
                Radio.Band7800Flag = ((flagByte1 & 0x08) >> 3);
                Radio.Band900Flag = ((flagByte1 & 0x10) >> 4);

                // PA saturation reference comes from bit 1 of byte 2 on portables only; on a
                // mobile the flag keeps its earlier value.
                if(!IsMackinawMobile) {
                    Radio.PaSaturationReferenceFlag = ((flagByte2 & 0x02) >> 1);
                }
            }
        }

        /// <summary>
        /// Pairs bytes into values: numberOfBytes must be even (asserted in debug builds only), and
        /// sptLongArray needs numberOfBytes / 2 slots. For example, 6 bytes give 3 values, from
        /// bytes 0–1, 2–3 and 4–5. With 0 bytes, nothing is written.
        /// </summary>
        public void ConvertSptByteArrayToLongArray(ref long[] sptLongArray, ref byte[] sptByteArray, int numberOfBytes) {
            Debug.Assert(numberOfBytes % 2 == 0);
            for(int i = 0, j = 0; i < numberOfBytes; i += 2, j++) {
                sptLongArray[j] = Global.Convert2ByteArraytoLong(sptByteArray[i], sptByteArray[i + 1]);
            }
        }

        /// <summary>
        /// Reads the stored values of each softpot the table marked available, using Read All, and
        /// converts the raw bytes into two-byte values. Most counters are reset to the number of
        /// values read (bytes / 2), replacing the frequency count ExtractFreqArray left there; for
        /// example, 18 bytes give 9 values. A failed read counts as 0 bytes.
        /// </summary>
        private void ExtractSoftpotArray(Tuner2Lib.Radio Radio) {
            int noOfSoftpotsRetrieved = 0;
            Radio.ClearSftpotArray();
            if(Radio.IsRefOscAvailable) {
                SoftpotReadAll(0, 0, ref Radio.RefOscSftPotArray, ref noOfSoftpotsRetrieved);
                Radio.RefNo = noOfSoftpotsRetrieved / 2; //no-of-valid-softpots

                if(Radio.RefOscSftPotArray != null) {
                    // Only the first reference oscillator value is converted, however many bytes
                    // were read.
                    Radio.RefOsc2ByteSftPotArray[0] = Global.Convert2ByteArraytoLong(Radio.RefOscSftPotArray[0], Radio.RefOscSftPotArray[1]);
                }
            }

            if(Radio.IsTxPwrAvailable) {
                // The three levels are read one after the other, and the byte count kept is that
                // of the high level. That count is used for all three conversions, so the levels
                // are expected to hold the same number of values.
                SoftpotReadAll(1, 3, ref Radio.TxPwrLowSftPotArray, ref noOfSoftpotsRetrieved);
                SoftpotReadAll(1, 1, ref Radio.TxPwrMidSftPotArray, ref noOfSoftpotsRetrieved);
                SoftpotReadAll(1, 0, ref Radio.TxPwrHighSftPotArray, ref noOfSoftpotsRetrieved);
                Radio.PwrNo = noOfSoftpotsRetrieved / 2; //no-of-valid-softpots
                ConvertSptByteArrayToLongArray(ref Radio.TxPwrHigh2ByteSftPotArray, ref Radio.TxPwrHighSftPotArray, noOfSoftpotsRetrieved);
                ConvertSptByteArrayToLongArray(ref Radio.TxPwrMid2ByteSftPotArray, ref Radio.TxPwrMidSftPotArray, noOfSoftpotsRetrieved);
                ConvertSptByteArrayToLongArray(ref Radio.TxPwrLow2ByteSftPotArray, ref Radio.TxPwrLowSftPotArray, noOfSoftpotsRetrieved);
            }
            if(Radio.IsTxBalAvailable) {
                SoftpotReadAll(2, 0, ref Radio.TxBalSftPotArray, ref noOfSoftpotsRetrieved);
                Radio.BalNo = noOfSoftpotsRetrieved / 2; //no-of-valid-softpots
                ConvertSptByteArrayToLongArray(ref Radio.TxBal2ByteSftPotArray, ref Radio.TxBalSftPotArray, noOfSoftpotsRetrieved);
            }
            if(Radio.IsRxFrontAvailable) {
                SoftpotReadAll(3, 0, ref Radio.RxFrontEndSftPotArray, ref noOfSoftpotsRetrieved);
                Radio.FrontNo = noOfSoftpotsRetrieved / 2; //no-of-valid-softpots
                ConvertSptByteArrayToLongArray(ref Radio.RxFrontEnd2ByteSftPotArray, ref Radio.RxFrontEndSftPotArray, noOfSoftpotsRetrieved);
                // This keeps the front-end filter value for each VHF frequency, keyed by
                // frequency, so that MoveBackSoftporArrayForFEF can put the VHF values back after
                // UpdateSoftporArrayForFEF has shifted them out. It holds this radio's values only;
                // within a read, existing keys are left unchanged, so the first reading is kept.
                frontEndFilterFreqSftpotForVHFDic.Clear();
                // The keys come from the first BandVHFFreqNo VHF band channels and the values from
                // the same positions of the front-end array, so both arrays are taken to list the
                // VHF channels first and in the same order.
                for(int i = 0; i < Radio.BandVHFFreqNo; i++) {
                    if(!frontEndFilterFreqSftpotForVHFDic.ContainsKey(Radio.BandVHFFreqArray[i])) {
                        frontEndFilterFreqSftpotForVHFDic.Add(Radio.BandVHFFreqArray[i], Radio.RxFrontEnd2ByteSftPotArray[i]);
                    }
                }
            }
            if(Radio.IsCurrLimitAvailable) {
                SoftpotReadAll(4, 0, ref Radio.CurrLimitSftPotArray, ref noOfSoftpotsRetrieved);
                Radio.CurrNo = noOfSoftpotsRetrieved / 2; //no-of-valid-softpots
                ConvertSptByteArrayToLongArray(ref Radio.CurrLimit2ByteSftPotArray, ref Radio.CurrLimitSftPotArray, noOfSoftpotsRetrieved);
            }
            if(Radio.IsTxCharAvailable) {
                SoftpotReadAll(7, 0, ref Radio.TxCharSftptArray, ref noOfSoftpotsRetrieved);
                ConvertSptByteArrayToLongArray(ref Radio.TxChar2ByteSftPotArray, ref Radio.TxCharSftptArray, noOfSoftpotsRetrieved);
                Radio.TxCharNo = noOfSoftpotsRetrieved / 2; //no-of-valid-softpots
                // Characterization values come in pairs: position 2i is K and 2i+1 is M, so a
                // TxCharNo of 8 gives 4 pairs. The cast to short keeps the low 16 bits, so values
                // above 32767 become negative.
                for(int i = 0; i < Radio.TxCharNo / 2; i++) {
                    Radio.TxCharKValArray[i] = (short)Radio.TxChar2ByteSftPotArray[2 * i];
                    Radio.TxCharMValArray[i] = (short)Radio.TxChar2ByteSftPotArray[2 * i + 1];
                }
                // Characterization points (type 17) are read right after characterization, and
                // their count is not stored.
                SoftpotReadAll(17, 0, ref Radio.TxCharPtSftptArray, ref noOfSoftpotsRetrieved);
                ConvertSptByteArrayToLongArray(ref Radio.TxCharPt2ByteSftPotArray, ref Radio.TxCharPtSftptArray, noOfSoftpotsRetrieved);
            }

            if(Radio.IsPABias1Available) {
                SoftpotReadAll(9, 0, ref Radio.PABias1SftPotArray, ref noOfSoftpotsRetrieved);
                Radio.Pabias1No = noOfSoftpotsRetrieved / 2; //no-of-valid-softpots
                ConvertSptByteArrayToLongArray(ref Radio.PABias12ByteSftPotArray, ref Radio.PABias1SftPotArray, noOfSoftpotsRetrieved);
            }
            if(Radio.IsPABias2Available) {
                SoftpotReadAll(10, 0, ref Radio.PABias2SftPotArray, ref noOfSoftpotsRetrieved);
                Radio.Pabias2No = noOfSoftpotsRetrieved / 2; //no-of-valid-softpots
                ConvertSptByteArrayToLongArray(ref Radio.PABias22ByteSftPotArray, ref Radio.PABias2SftPotArray, noOfSoftpotsRetrieved);
            }
            if(Radio.IsPABias3Available) {
                SoftpotReadAll(11, 0, ref Radio.PABias3SftPotArray, ref noOfSoftpotsRetrieved);
                Radio.Pabias3No = noOfSoftpotsRetrieved / 2; //no-of-valid-softpots
                ConvertSptByteArrayToLongArray(ref Radio.PABias32ByteSftPotArray, ref Radio.PABias3SftPotArray, noOfSoftpotsRetrieved);
            }
            if(Radio.IsPowerDetectAvailable) {
                SoftpotReadAll(15, 0, ref Radio.PowerDetectSftPotArray, ref noOfSoftpotsRetrieved);
                ConvertSptByteArrayToLongArray(ref Radio.PowerDetect2ByteSftPotArray, ref Radio.PowerDetectSftPotArray, noOfSoftpotsRetrieved);
                Radio.PowerDetNo = noOfSoftpotsRetrieved / 2; //no-of-valid-softpots
                SoftpotReadAll(16, 0, ref Radio.PowerDetectCalPointsSftPotArray, ref noOfSoftpotsRetrieved);
                ConvertSptByteArrayToLongArray(ref Radio.PowerDetectCalPoints2ByteSftPotArray, ref Radio.PowerDetectCalPointsSftPotArray, noOfSoftpotsRetrieved);

                //If model is mackinawMobile or mackinawPortable,Gain-Cal and tx-power will have 2 bytes
                if(IsMackinawMobile || IsMackinawPortable) {
                    GainCal = Radio.PowerDetectCalPoints2ByteSftPotArray[0];
                    TxPowerValue = Radio.PowerDetectCalPoints2ByteSftPotArray[1];
                } else {
                    // Radios flagged neither portable nor mobile hold gain-cal in a single byte
                    // (byte 0) and Tx power in bytes 1 and 2.
                    GainCal = Radio.PowerDetectCalPointsSftPotArray[0];
                    long temp = Global.Convert2ByteArraytoLong(Radio.PowerDetectCalPointsSftPotArray[1], Radio.PowerDetectCalPointsSftPotArray[2]);
                    TxPowerValue = temp;
                }
                Radio.TxPowerValue = TxPowerValue;
            }
            // Low-port modulation is marked absent here whatever its flag said, so
            // LoadArraysToList gives it no named entry.
            Radio.IsLowPortModulationAvailable = false;
            if(Radio.IsVoltageLimitAvailable) {
                SoftpotReadAll(39, 0, ref Radio.VoltageLimitSftPotArray, ref noOfSoftpotsRetrieved);
                Radio.LowPortModulationNo = noOfSoftpotsRetrieved / 2;
                ConvertSptByteArrayToLongArray(ref Radio.VoltageLimit2ByteSftPotArray, ref Radio.VoltageLimitSftPotArray, noOfSoftpotsRetrieved);
            }
            if(Radio.IsPaSaturationReferenceAvailable) {
                SoftpotReadAll(44, 0, ref Radio.PaSaturationReferenceSftPotArray, ref noOfSoftpotsRetrieved);
                Radio.PaSaturationReferenceNo = noOfSoftpotsRetrieved / 2;
                ConvertSptByteArrayToLongArray(ref Radio.PaSaturationReference2ByteSftPotArray, ref Radio.PaSaturationReferenceSftPotArray, noOfSoftpotsRetrieved);
            }
        }

        /// <summary>
        /// Level codes are 0 high, 1 mid and 3 low. Callers send this before reading or writing a
        /// Tx power value whose subtype equals the level code.
        /// </summary>
        public SequenceManagerResult TxPowerLevelIndex(byte level) {
            SequenceManagerResult result = SeqMgr.TxPowerLevelIndex(level);
            LogRCMPMessage(RcmpConstants.RCMP_TX_POWER_LEVEL_INDEX_OPCODE, null, level, null,
                null, RcmpConstants.RCMP_TX_POWER_LEVEL_INDEX_DESCRIPTION, result);
            return result;
        }

        /// <summary>
        /// Sends Softpot Readall message
        /// </summary>
        /// <param name="type"></param>
        /// <param name="subtype"></param>
        /// <param name="softpotArray"></param>
        /// <param name="noOfSftpots"></param>
        /// <returns></returns>
        private bool SoftpotReadAll(byte type, int subtype, ref byte[] softpotArray, ref int noOfSftpots) {
            // Reads every value of one softpot type with operation 0x03 (Read All). For Tx power,
            // the level is selected first from the subtype: 3 low, 1 mid, 0 high; other subtypes
            // select none. On success, the byte count is the array's length after the call. On
            // failure, the count is 0 and, if the array exists, its first ten bytes are zeroed,
            // which needs an array of at least ten bytes.
            if(type == 1) {
                if(subtype == 3) {  //TX-power-low
                    TxPowerLevelIndex(0x03);
                } else if(subtype == 1) { //TX-power-mid
                    TxPowerLevelIndex(0x01);
                }
                //TX-power-high
                else if(subtype == 0) {
                    TxPowerLevelIndex(0);
                }
            }
            SequenceManagerResult sequenceResult = SoftPot(0x03, type, ref softpotArray);
            if(sequenceResult != SequenceManagerResult.Success) {
                noOfSftpots = 0;
                for(int i = 0; i < 10; i++) {
                    if(softpotArray != null) {
                        softpotArray[i] = 0;
                    }
                }
            } else {
                noOfSftpots = softpotArray.Length;
            }

            if(sequenceResult == SequenceManagerResult.Success)
                return true;
            return false;
        }

        /// <summary>
        /// Send Rx ber control message
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="frameCount"></param>
        /// <returns></returns>
        public bool SendRxBERControlMessage(int operation, int? frameCount) {
            SequenceManagerResult sequenceResult = SequenceManagerResult.Fail;
            //RX_ENABLE_BER

            if(frameCount != null) {
                // frameCount is sent only when given; operation and frameCount are cast to byte,
                // so larger values keep their low eight bits.
                sequenceResult = SeqMgr.RxBERControl((byte)operation, (byte)frameCount);
                LogRCMPMessage(RcmpConstants.RCMP_RX_BER_CONTROL_OPCODE, (byte)operation, (byte)frameCount, null, null,
                    RcmpConstants.RCMP_RX_BER_CONTROL_DESCRIPTION, sequenceResult);
            } else {
                sequenceResult = SeqMgr.RxBERControl((byte)operation, null);
                LogRCMPMessage(RcmpConstants.RCMP_RX_BER_CONTROL_OPCODE, (byte)operation, null, null, null,
                    RcmpConstants.RCMP_RX_BER_CONTROL_DESCRIPTION, sequenceResult);
            }

            if(sequenceResult == SequenceManagerResult.Success)
                return true;
            return false;
        }

        public bool SendRxBERSyncMessage(byte? slot, out byte[] SyncReply) {
            SequenceManagerResult sequenceResult = SequenceManagerResult.Fail;
            // The sync report is requested with null in place of slot, and the reply bytes come
            // back in SyncReply and are logged as the reply payload.
            sequenceResult = SeqMgr.RxBERSyncReport(null, out SyncReply);
            LogRCMPMessage(RcmpConstants.RCMP_RX_BER_SYNC_REPORT_OPCODE, null, null, null, SyncReply,
                RcmpConstants.RCMP_RX_BER_SYNC_REPORT_DESCRIPTION, sequenceResult);

            if(sequenceResult == SequenceManagerResult.Success)
                return true;
            return false;
        }

        /// <summary>
        /// Obtains freq and softpot list values from Radio list
        /// </summary>
        /// <param name="type"></param>
        /// <param name="subType"></param>
        /// <param name="freqArray"></param>
        /// <param name="sftArray"></param>
        public void GetValuesFromList(int type, int subType, ref long[] freqArray, ref long[] sftArray) {
            // Finds the MainList entry for type, and for Tx power (type 1) also for subType, then
            // copies its frequency and value arrays into the buffers; the first match wins. If
            // nothing matches, sp is left as the last entry scanned, or as a new empty Softpot
            // when the list is empty, and that entry's arrays are copied instead.
            Tuner2Lib.Softpot sp = new Tuner2Lib.Softpot();
            IList<Tuner2Lib.Softpot> list = this.Radio.MainList;
            foreach(Tuner2Lib.Softpot i in list) {
                sp = i;
                softPotType = i.SftPotType;
                softSubType = i.SftPotSubType;
                if(softPotType == type) {
                    if(softPotType == 1) { //Tx power
                        if(softSubType == subType && softSubType == subType) {
                            break;
                        }
                    } else {
                        break;
                    }
                }
            }
            sp.GetFreqValues(ref freqArray);
            sp.GetSoftPotValues(ref sftArray);
        }

        /// <summary>
        /// Loads individual arrays values into list
        /// </summary>
        private void LoadArraysToList() {
            // Adds one Softpot for each index from 0 to 50, 51 in all. An entry is named and
            // filled only when its index has a case and that softpot is available; every other
            // index adds an empty Softpot. The index is not always the type code: index 5 holds
            // type 3, index 9 holds type 7 and index 11 holds type 9. Radio's arrays are handed by
            // ref to SetFreqValues and SetSoftPotValues.
            for(int i = 0; i <= 50; i++) {
                Tuner2Lib.Softpot sp = new Tuner2Lib.Softpot();
                switch(i) {

                    case 0:
                        if(Radio.IsRefOscAvailable) {
                            sp.SoftpotName = "Reference Oscillator";
                            sp.SetFreqValues(ref Radio.RefOscFreqArray);
                            sp.SftPotType = 0;
                            sp.SetSoftPotValues(ref Radio.RefOsc2ByteSftPotArray);
                        }
                        break;

                    case 1:
                        if(Radio.IsTxPwrAvailable) {
                            sp.SetFreqValues(ref Radio.TxPwrFreqArray);
                            sp.SoftpotName = "Tx Power Low";
                            sp.SftPotType = 1;
                            sp.SftPotSubType = 3;
                            sp.SetSoftPotValues(ref Radio.TxPwrLow2ByteSftPotArray);
                        }
                        break;

                    case 2:
                        if(Radio.IsTxPwrAvailable) {
                            sp.SetFreqValues(ref Radio.TxPwrFreqArray);
                            sp.SoftpotName = "Tx Power Mid";
                            sp.SftPotType = 1;
                            sp.SftPotSubType = 1;
                            sp.SetSoftPotValues(ref Radio.TxPwrMid2ByteSftPotArray);
                        }
                        break;

                    case 3:
                        if(Radio.IsTxPwrAvailable) {
                            sp.SetFreqValues(ref Radio.TxPwrFreqArray);
                            sp.SoftpotName = "Tx Power High";
                            sp.SftPotType = 1;
                            sp.SftPotSubType = 0;
                            sp.SetSoftPotValues(ref Radio.TxPwrHigh2ByteSftPotArray);
                        }
                        break;

                    case 4:
                        if(Radio.IsTxBalAvailable) {
                            sp.SetFreqValues(ref Radio.TxBalFreqArray);
                            sp.SoftpotName = "Tx Deviation Balance";
                            sp.SftPotType = 2;
                            sp.SftPotSubType = 0;
                            sp.SetSoftPotValues(ref Radio.TxBal2ByteSftPotArray);
                        }
                        break;

                    case 5:
                        if(Radio.IsRxFrontAvailable) {
                            sp.SetFreqValues(ref Radio.RxFrontEndFreqArray);
                            sp.SoftpotName = "Rx Front End Filter";
                            sp.SftPotType = 3;
                            sp.SftPotSubType = 0;
                            // Before the front-end values are stored, the VHF values are shifted
                            // out so the other bands come first. The Radio array itself changes,
                            // and Program puts it back for type 3 before writing.
                            UpdateSoftporArrayForFEF(ref Radio.RxFrontEnd2ByteSftPotArray);
                            sp.SetSoftPotValues(ref Radio.RxFrontEnd2ByteSftPotArray);
                        }
                        break;

                    case 6:
                        if(Radio.IsCurrLimitAvailable) {
                            sp.SetFreqValues(ref Radio.CurrLimitFreqArray);
                            sp.SoftpotName = "Tx Current Limit";
                            sp.SftPotType = 4;
                            sp.SftPotSubType = 0;
                            sp.SetSoftPotValues(ref Radio.CurrLimit2ByteSftPotArray);
                        }
                        break;

                    //TX-power-characterization-flag is same as TX-power-characterization-points-flag
                    case 7:
                        if(Radio.IsTxCharPtAvailable) {
                            sp.SetFreqValues(ref Radio.TxCharPtFreqArray);
                            sp.SoftpotName = "Tx Power Characterization Points";
                            sp.SftPotType = 17;
                            sp.SftPotSubType = 0;
                            sp.SetSoftPotValues(ref Radio.TxCharPt2ByteSftPotArray);
                        }
                        break;

                    case 9:
                        if(Radio.IsTxCharAvailable) {
                            sp.SetFreqValues(ref Radio.TxCharFreqArray);
                            sp.SoftpotName = "Tx Power Characterization";
                            sp.SftPotType = 7;
                            sp.SftPotSubType = 0;
                            sp.SetSoftPotValues(ref Radio.TxChar2ByteSftPotArray);
                        }
                        break;

                    case 11:
                        if(Radio.IsPABias1Available) {
                            sp.SetFreqValues(ref Radio.PABias1FreqArray);
                            sp.SoftpotName = "PA Bias 1";
                            sp.SftPotType = 9;
                            sp.SftPotSubType = 0;
                            // The result is kept in the static flag so that ProgramAllSoftpots can
                            // swap the two values back before it writes.
                            IsPaBias1SoftpotValueMoved = MovePaBiasSoftpotValue(Radio.PABias1FreqArray, Radio.PABias12ByteSftPotArray);
                            sp.SetSoftPotValues(ref Radio.PABias12ByteSftPotArray);
                        }
                        break;

                    case 12:
                        if(Radio.IsPABias2Available) {
                            sp.SetFreqValues(ref Radio.PABias2FreqArray);
                            sp.SoftpotName = "PA Bias 2";
                            sp.SftPotType = 10;
                            sp.SftPotSubType = 0;
                            IsPaBias2SoftpotValueMoved = MovePaBiasSoftpotValue(Radio.PABias2FreqArray, Radio.PABias22ByteSftPotArray);
                            sp.SetSoftPotValues(ref Radio.PABias22ByteSftPotArray);
                        }
                        break;

                    case 13:
                        if(Radio.IsPABias3Available) {
                            sp.SetFreqValues(ref Radio.PABias3FreqArray);
                            sp.SoftpotName = "PA Bias 3";
                            sp.SftPotType = 11;
                            sp.SftPotSubType = 0;
                            IsPaBias3SoftpotValueMoved = MovePaBiasSoftpotValue(Radio.PABias3FreqArray, Radio.PABias32ByteSftPotArray);
                            sp.SetSoftPotValues(ref Radio.PABias32ByteSftPotArray);
                        }
                        break;

                    case 15:
                        if(Radio.IsPowerDetectAvailable) {
                            sp.SetFreqValues(ref Radio.PowerDetectFreqArray);
                            sp.SoftpotName = "Power Detection Calibration";
                            sp.SftPotType = 15;
                            sp.SftPotSubType = 0;

                            sp.SetSoftPotValues(ref Radio.PowerDetect2ByteSftPotArray);
                        }
                        break;

                    case 16:
                        if(Radio.IsTxCharPtAvailable) {
                            sp.SetFreqValues(ref Radio.TxCharPtFreqArray);
                            sp.SftPotType = 17;

                            sp.SftPotSubType = 0;
                        }
                        break;

                    case 39:
                        if(Radio.IsVoltageLimitAvailable) {
                            sp.SetFreqValues(ref Radio.VoltageLimitFreqArray);
                            sp.SoftpotName = "Tx Voltage Limit";
                            sp.SftPotType = 39;
                            sp.SetSoftPotValues(ref Radio.VoltageLimit2ByteSftPotArray);
                        }
                        break;

                    case 40:
                        if(Radio.IsPaMaxIsetAvailable) {
                            sp.SetFreqValues(ref Radio.PaMaxIsetFreqArray);
                            sp.SoftpotName = "PA Max Iset";
                            sp.SftPotType = 40;
                            sp.SetSoftPotValues(ref Radio.PaSaturationReference2ByteSftPotArray);
                        }
                        break;

                    case 43:
                        if(Radio.IsLowPortModulationAvailable) {
                            sp.SetFreqValues(ref Radio.LowPortModulationFreqArray);
                            sp.SoftpotName = "Low Port Modulation";
                            sp.SftPotType = 43;
                            sp.SetSoftPotValues(ref Radio.LowPortModulation2ByteSftPotArray);
                        }
                        break;

                    case 44:
                        if(Radio.IsPaSaturationReferenceAvailable) {
                            sp.SetFreqValues(ref Radio.PaSaturationReferenceFreqArray);
                            sp.SoftpotName = "PA Saturation Reference";
                            sp.SftPotType = 44;
                            sp.SetSoftPotValues(ref Radio.PaSaturationReference2ByteSftPotArray);
                        }
                        break;

                    default:
                        break;
                }
                Radio.MainList.Add(sp);
            }
        }

        public SequenceManagerResult SoftPot(byte operation, byte type, ref byte[] value) {
            // Every softpot exchange in this class goes through here or AutoTune and is logged.
            // value is logged after the call as both the request payload and the reply payload.
            // Operation 2 is Update, 3 Read All, 4 Write All, 6 Read Min and 7 Read Max.
            SequenceManagerResult result = SeqMgr.SoftPot(operation, type, ref value);
            LogRCMPMessage(RcmpConstants.RCMP_SOFTPOT_OPCODE, operation, type, value, value,
                null, result);
            return result;
        }

        /// <summary>
        /// Gives a display name for a type. While MainList is empty, a new Softpot(type) supplies
        /// the name. Otherwise the last list entry of that type supplies it, type 1 is always Tx
        /// Power, and a type not in the list gives null.
        /// </summary>
        private string GetTypeInfor(byte type) {
            string res = null;
            Tuner2Lib.Softpot sp;
            //Extended check for channel information in TX power
            if(this.Radio.MainList.Count == 0) {
                sp = new Tuner2Lib.Softpot(type);
                res = sp.SoftpotName;
            } else {
                if(!(1 == type)) {
                    foreach(Tuner2Lib.Softpot i in this.Radio.MainList) {
                        sp = i;
                        if(type == sp.SftPotType) {
                            res = sp.SoftpotName;
                        }
                    }
                } else {
                    res = "Tx Power";
                }
            }
            return res;
        }

        /// <summary>
        /// Writes one value with operation 0x02 (Update), packed into two bytes by
        /// ConverLongto2Bytes. Program, by contrast, writes every value of a softpot at once with
        /// Write All.
        /// </summary>
        public bool Iterate(int type, long softpotValue) {
            SequenceManagerResult sequenceResult = SequenceManagerResult.Fail;
            byte[] dataUpdate = new byte[2];
            Global.ConverLongto2Bytes(softpotValue, ref dataUpdate);
            sequenceResult = SoftPot(0x02,
                    (byte)type, ref dataUpdate);
            if(sequenceResult == SequenceManagerResult.Success)
                return true;
            return false;
        }

        private SequenceManagerResult Transmit(byte microPhoneSelection) {
            SequenceManagerResult result = SeqMgr.Transmit(microPhoneSelection);
            LogRCMPMessage(RcmpConstants.RCMP_TRANSMIT_OPCODE, null, microPhoneSelection, null, null,
                RcmpConstants.RCMP_TRANSMIT_DESCRIPTION, result);
            return result;
        }

        public SequenceManagerResult Receive(byte speakerControl) //Speaker-Control-disable
        {
            SequenceManagerResult result = SeqMgr.Receive(speakerControl);
            LogRCMPMessage(RcmpConstants.RCMP_RECEIVE_OPCODE, null, speakerControl, null, null,
                RcmpConstants.RCMP_RECEIVE_DESCRIPTION, result);
            return result;
        }

        /// <summary>
        /// With flag true, starts transmitting with selection 0x01. If that succeeds, a mobile gets
        /// 0x0f 0xff written with Update to softpots 39 and 4, whose results are not checked, and
        /// for type 7 the Tx power softpot (type 1) is set to zero. With flag false, the radio
        /// returns to receive with control 0x01. The result is that of the last checked step.
        /// </summary>
        public bool PttToggle(bool flag, int type) {
            SequenceManagerResult result = SequenceManagerResult.Fail;
            byte[] disableTimer = { 0x0f, 0xff };
            byte[] disableTimerPortable = { 0x0f, 0xff };
            byte[] dac = new byte[2];
            byte[] disableTimerValue = new byte[1];
            byte[] actualTimerValue = new byte[2];

            byte[] disableTimerPortableValue = { 0xFF };
            byte[] actualTimerPortableValue = { 0x0f };

            if(flag) {
                result = Transmit(0x01);
                if(result == SequenceManagerResult.Success) {
                    if(this.Radio.IsMobile) {
                        SoftPot(0x02, 39, ref disableTimerPortable);
                        SoftPot(0x02, 4, ref disableTimer);
                    }
                    if(type == 7) {
                        if(result == SequenceManagerResult.Success) {
                            actualTimerValue = new byte[2];
                            byte[] dataUpdate1 = actualTimerValue;
                            result = SoftPot(0x02, 1, ref dataUpdate1);
                        }
                    }
                }
            } else {
                result = Receive(0x01);
            }
            if(result == SequenceManagerResult.Success)
                return true;
            return false;
        }

        /// <summary>
        /// Ptt toggle with variable dac value
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="type"></param>
        /// <param name="DACValue"></param>
        /// <returns></returns>
        public bool PttToggle(bool flag, long DACValue, int type) {
            // Same sequence as the first overload, except that for type 7 the Tx power softpot
            // gets DACValue packed into two bytes instead of zero.
            SequenceManagerResult result = SequenceManagerResult.Fail;
            byte[] disableTimer = { 0x0f, 0xff };
            byte[] disableTimerPortable = { 0x0f, 0xff };
            byte[] dac = new byte[2];
            byte[] disableTimerValue = new byte[1];
            byte[] actualTimerValue = new byte[2];
            if(flag) {
                result = Transmit(0x01);
                if(result == SequenceManagerResult.Success) {
                    if(this.Radio.IsMobile) {
                        SoftPot(0x02, 39, ref disableTimerPortable);
                        SoftPot(0x02, 4, ref disableTimer);
                    }
                    if(type == 7) {
                        if(result == SequenceManagerResult.Success) {
                            actualTimerValue = new byte[2];
                            Global.ConverLongto2Bytes(DACValue, ref actualTimerValue);
                            result = SoftPot(0x02, 1, ref actualTimerValue);
                        }
                    }
                }
            } else {
                result = Receive(0x01);
            }
            if(result == SequenceManagerResult.Success)
                return true;
            return false;
        }

        /// <summary>
        /// Same transmit and receive sequence as the first overload, with one addition for power
        /// detection calibration (type 15): once transmitting, the Tx power softpot is set from a
        /// stored calibration point before the mobile writes run.
        /// </summary>
        public bool PttToggle(bool flag, int type, int freqIndex) {
            SequenceManagerResult result = SequenceManagerResult.Fail;
            byte[] disableTimer = { 0x0f, 0xff };
            byte[] disableTimerPortable = { 0x0f, 0xff };
            byte[] dac = new byte[2];
            byte[] disableTimerValue = new byte[1];
            byte[] actualTimerValue = new byte[2];
            int integerValue;
            byte[] actualTimerPortableValue = { 0x0f };

            byte[] disableTimerPortableValue = { 0xFF };
            if(flag) {
                result = Transmit(0x01);
                if(result == SequenceManagerResult.Success) {
                    // The point index is 2 × count − 2. On a dual-band radio, frequency index 0
                    // uses the first non-zero band count in the order VHF, UHF 1, UHF 2, 7800, and
                    // index 1 uses PowerDetNo; a single-band radio always uses PowerDetNo. For
                    // example, FreqCountVHF 6 gives index 10 and PowerDetNo 9 gives 16. Any other
                    // frequency index on a dual-band radio uses index 0.
                    if(type == 15) { //Power detection calibration
                        integerValue = 0;
                        if(this.Radio.IsDualBand) {
                            if(freqIndex == 0) {
                                if(this.Radio.FreqCountVHF != 0) {
                                    integerValue = this.Radio.FreqCountVHF * 2 - 2;
                                } else if(this.Radio.FreqCountUHFR1 != 0) {
                                    integerValue = this.Radio.FreqCountUHFR1 * 2 - 2;
                                } else if(this.Radio.FreqCountUHFR2 != 0) {
                                    integerValue = this.Radio.FreqCountUHFR2 * 2 - 2;
                                } else if(this.Radio.FreqCount7800 != 0) {
                                    integerValue = this.Radio.FreqCount7800 * 2 - 2;
                                }
                            } else if(freqIndex == 1) {
                                integerValue = this.Radio.PowerDetNo * 2 - 2;
                            }
                        } else {
                            integerValue = this.Radio.PowerDetNo * 2 - 2;
                        }
                        Global.ConverLongto2Bytes(this.Radio.PowerDetectCalPoints2ByteSftPotArray[integerValue], ref dac);
                        result = SoftPot(0x02, 1, ref dac);
                    }
                    if(this.Radio.IsMobile) {
                        SoftPot(0x02, 39, ref disableTimerPortable);
                        SoftPot(0x02, 4, ref disableTimer);
                    }

                    if(type == 7) {
                        if(result == SequenceManagerResult.Success) {
                            actualTimerValue = new byte[2];
                            byte[] dataUpdate1 = actualTimerValue;
                            result = SoftPot(0x02, 1, ref dataUpdate1);

                        }
                    }
                }
            } else {
                result = Receive(0x01);
            }
            if(result == SequenceManagerResult.Success)
                return true;
            return false;
        }

        /// <summary>
        /// The mobile writes run here even if the transmit request failed; only the type 7 write
        /// waits for success, and it sends txCharToggleValue as two bytes.
        /// </summary>
        public bool PttToggle(bool flag, int type, long txCharToggleValue) {
            SequenceManagerResult result = SequenceManagerResult.Fail;
            byte[] disableTimer = { 0x0f, 0xff };
            byte[] disableTimerPortable = { 0x0f, 0xff };
            byte[] actualTimerValue = new byte[2];
            if(flag) {
                result = Transmit(0x01);
                if(this.Radio.IsMobile) {
                    SoftPot(0x02, 39, ref disableTimerPortable);
                    SoftPot(0x02, 4, ref disableTimer);
                }
                if(type == 7) {
                    if(result == SequenceManagerResult.Success) {
                        Global.ConverLongto2Bytes(txCharToggleValue, ref actualTimerValue);
                        result = SoftPot(0x02, 1, ref actualTimerValue);
                    }
                }

            } else {
                result = Receive(0x01);
            }
            if(result == SequenceManagerResult.Success)
                return true;
            return false;
        }

        /// <summary>
        /// Checks seria lnumber and model number match
        /// </summary>
        /// <returns></returns>
        private bool CheckSerialModelNumberMatch() {

            // Reads the serial number and then the model number from the radio and compares each
            // with the value held in Radio, using ordinal string equality; both must match. A
            // failed read returns false and leaves the two match flags unchanged.
            string SerNumFromDevice = null;
            string ModNumFromDevice = null;
            bool result = true;
            if(result) {
                result = ReturnSerialNumber(ref SerNumFromDevice);
            }

            if(result) {
                result = ReturnModelNumber(ref ModNumFromDevice);
            }

            if(result) {
                isSerialNumberMatch = (SerNumFromDevice == this.Radio.SerialNumber);
                isModelNumberMatch = (ModNumFromDevice == this.Radio.ModelNumber);
                if(IsSerialNumberMatch && IsModelNumberMatch) {
                    return true;
                } else {
                    return false;
                }
            } else
                return false;
        }

        private bool ReturnModelNumber(ref string ModNum) {
            SequenceManagerResult retVal = SequenceManagerResult.Fail;
            // Operation 0 reads; only Success counts as true.
            retVal = ReadWriteModelNumber(0, ref ModNum);
            if(retVal == SequenceManagerResult.Success)
                return true;
            else
                return false;
        }

        private bool ReturnSerialNumber(ref string SerNum) {
            SequenceManagerResult retVal = SequenceManagerResult.Fail;
            retVal = ReadWriteSerialNumber(0, ref SerNum);
            if(retVal == SequenceManagerResult.Success)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Writes every value of one softpot with operation 0x04 (Write All). Unless
        /// ProgramAllSoftpots is running, serial and model numbers are checked first, and a
        /// mismatch returns false before anything is sent. For Tx power, the level is selected from
        /// subType: 3 low, 1 mid, any other value high. A successful type 17 write keeps its bytes
        /// in Radio.TxCharPtSftptArray.
        /// </summary>
        public bool Program(int type, int subType, ref long[] array, int noOfBytes) {
            SequenceManagerResult sequenceResult = SequenceManagerResult.Success;
            bool result = false;
            if(sequenceResult == SequenceManagerResult.Success) {
                // The serial and model check runs here only for single writes. ProgramAllSoftpots
                // sets IsWritingToDevice after doing the check itself. A mismatch stops the write.
                if(!IsWritingToDevice)      //Check this condition in case of save all softpots.
                {
                    result = CheckSerialModelNumberMatch();
                    if(!result)
                        return false;
                }
                if(type == 1) {
                    if(subType == 3) //TX-power-Low
                    {
                        TxPowerLevelIndex(0x03);
                    } else if(subType == 1) //TX-power-Mid
                    {
                        TxPowerLevelIndex(0x01);
                    }
                    //TX-power-High
                    else {
                        TxPowerLevelIndex(0x00);
                    }
                }
            }
            byte[] dataUpdateByteArrayData = null;
            // Type 7 sends the raw bytes read from the radio, so array and noOfBytes play no part
            // for it.
            if(type == 7) {

                dataUpdateByteArrayData = this.Radio.TxCharSftptArray;
            } else if(type == 17) {
                // Type 17 stores each value as a pair, value − 400 and then value, stopping at the
                // first zero. For example, [1200, 1500, 0] gives 800, 1200, 1100, 1500. The array
                // must hold a zero within bounds to end the loop. noOfBytes × 2 values become
                // noOfBytes × 4 bytes.
                dataUpdateByteArrayData = new byte[noOfBytes * 4];
                for(int i = 0; array[i] != 0; i++) {
                    Radio.TxCharPt2ByteSftPotArray[2 * i] = array[i] - 400;
                    Radio.TxCharPt2ByteSftPotArray[2 * i + 1] = array[i];
                }
                Global.ConverLongArraytoByteArray(Radio.TxCharPt2ByteSftPotArray, ref dataUpdateByteArrayData, noOfBytes * 2);

            } else {

                // Other types send noOfBytes values of two bytes each; for example, 9 values make
                // 18 bytes. Front-end filter values are first put back in the radio's order, VHF
                // first.
                dataUpdateByteArrayData = new byte[noOfBytes * 2];
                if(type == 3) {
                    MoveBackSoftporArrayForFEF(ref array);
                }
                Global.ConverLongArraytoByteArray(array, ref dataUpdateByteArrayData, noOfBytes);
            }

            if(sequenceResult == SequenceManagerResult.Success) {
                // On a single-band radio, a PA bias value is copied into both slots. For example,
                // bytes [0x01, 0x2C, 0, 0] become [0x01, 0x2C, 0x01, 0x2C].
                if(type == 9 || type == 10 || type == 11) {
                    if(!this.Radio.IsDualBand) {
                        dataUpdateByteArrayData[2] = dataUpdateByteArrayData[0];
                        dataUpdateByteArrayData[3] = dataUpdateByteArrayData[1];
                    }
                }
                sequenceResult = SoftPot(0x04, (byte)type, ref dataUpdateByteArrayData);
            }
            if(sequenceResult == SequenceManagerResult.Success) {
                if(type == 17)
                    Radio.TxCharPtSftptArray = dataUpdateByteArrayData;
                return true;
            } else {
                return false;
            }
        }

        public int ReadRSSI() {
            SequenceManagerResult result = SequenceManagerResult.Fail;
            byte[] rssiValue = null;
            int tValue = 0;
            byte operation = 0x02;        //RSSI_READ 
            // Status operation 0x02 is not logged. The first reply byte, 0 to 255, is returned
            // whether or not the read succeeded.
            result = SeqMgr.RadioStatus(operation, out rssiValue);
            tValue = rssiValue[0];
            if(result == SequenceManagerResult.Success) {
                return tValue;
            } else {
                return tValue;
            }
        }

        public bool SendRxChanNumMessage(long chan, string type) {
            SequenceManagerResult sequenceResult;
            byte ber = 50;
            byte audioChannel = 100;
            byte secondIFFiltering = 0;
            uint chanV = 0;
            byte bandWidth = 0;
            byte code = 0;
            chanV = (uint)chan;
            // The comparison is case-sensitive: exactly "BER" selects bandwidth byte 50, and
            // anything else selects 100. The second IF byte is 0.
            if(type == "BER") {
                bandWidth = ber;
            } else {
                bandWidth = audioChannel;
            }
            code = secondIFFiltering;
            sequenceResult = SeqMgr.RxFrequency(chanV, bandWidth, code);
            LogRCMPMessage(RcmpConstants.RCMP_RX_FREQUENCY_OPCODE, chanV, bandWidth, code,
              RcmpConstants.RCMP_RX_FREQUENCY_DESCRIPTION, sequenceResult);
            if(sequenceResult == SequenceManagerResult.Success)
                return true;
            else
                return false;
        }

        public bool TurnPABiasModeOff() {
            // Sends transmit configuration source 0x10, the source that set-up uses for most
            // types, in place of the 0x01 that SendPABiasInitialMessages sends.
            byte source = 0x10;

            bool status = TransmitConfiguration(source, null);

            return status;
        }

        public bool SendRxConfigMessage(int source, int type, string screenName, int? slot) {
            SequenceManagerResult sequenceResult = SequenceManagerResult.Fail;
            byte[] Arr;
            byte[] Arr1;
            // A slot of 1 sends a two-byte payload: type, then time slot 1. Any other slot, null
            // included, sends type alone for the "BER" screen and no payload for any other screen.
            if(slot != 1) {
                Arr = new byte[1];
                Arr[0] = (byte)type;
                if(screenName == "BER") {
                    sequenceResult = SeqMgr.ReceiveConfiguration((byte)source, Arr);
                    LogRCMPMessage(RcmpConstants.RCMP_RECEIVE_CONFIG_OPCODE, (byte)source, (byte)type, Arr, null,
                        RcmpConstants.RCMP_RECEIVE_CONFIG_DESCRIPTION, sequenceResult);
                } else {
                    sequenceResult = SeqMgr.ReceiveConfiguration((byte)source, null);
                    LogRCMPMessage(RcmpConstants.RCMP_RECEIVE_CONFIG_OPCODE, (byte)source, (byte)type, null, null,
                        RcmpConstants.RCMP_RECEIVE_CONFIG_DESCRIPTION, sequenceResult);
                }
            } else {
                Arr1 = new byte[2];
                Arr1[0] = (byte)type;
                Arr1[1] = 1;    //Time Slot 1.                                            
                sequenceResult = SeqMgr.ReceiveConfiguration((byte)source, Arr1);
                LogRCMPMessage(RcmpConstants.RCMP_RECEIVE_CONFIG_OPCODE, (byte)source, (byte)type, Arr1, null,
                    RcmpConstants.RCMP_RECEIVE_CONFIG_DESCRIPTION, sequenceResult);
            }
            if(sequenceResult == SequenceManagerResult.Success)
                return true;
            return false;
        }

        public bool SendRxMessage(int speakerControl) {
            SequenceManagerResult sequenceResult = SequenceManagerResult.Fail;
            sequenceResult = SeqMgr.Receive((byte)speakerControl);
            LogRCMPMessage(RcmpConstants.RCMP_RECEIVE_OPCODE, null, (byte)speakerControl, null, null,
               RcmpConstants.RCMP_RX_FREQUENCY_DESCRIPTION, sequenceResult);
            if(sequenceResult == SequenceManagerResult.Success)
                return true;
            return false;
        }

        /// <summary>
        /// Like LogMessage but always marked (B); ReadFreqISHItem follows it with LogReplyMessage
        /// so the ids stay in request and reply pairs.
        /// </summary>
        public void LogRequestMessage(ref int messageId, string txData, string txDataDescription, SequenceManagerResult result) {
            DateTime d = DateTime.Now;
            int timeStamp = 0;
            int timeDiff = 0;

            string messageIdString = Global.FormatString(messageId, 5);
            string timeString = null;
            string directionString = null;

            timeStamp = d.Millisecond; ;
            timeDiff = timeStamp - beginTime;
            timeString = Global.FormatString(timeDiff, 9) + "ms";
            directionString = "(B)";

            SendMsgEventArgs args = new SendMsgEventArgs(messageIdString, directionString, timeString, txData, txDataDescription, result.ToString());
            LogManager.Msg(args);
            messageId++;
        }

        /// <summary>
        /// Always marked (R). The three arrays are written as byte strings separated by spaces,
        /// with an extra space between groups; a null group is skipped. The time column is the
        /// millisecond part of the clock, without beginTime subtracted.
        /// </summary>
        public void LogReplyMessage(ref int messageId, ref byte[] paraByteArray1, ref byte[] paraByteArray2, ref byte[] paraByteArray3,
            string rxDataDescription,
            SequenceManagerResult result) {
            DateTime d = DateTime.Now;
            string messageIdString = Global.FormatString(messageId, 5);
            string timeString = Global.FormatString(d.Millisecond, 9) + "ms";
            string rxData = null;
            string temp = null;
            if(paraByteArray1 != null) {
                for(int i = 0; i < paraByteArray1.Length; i++) {
                    temp = Global.ConvertByteToByteArrayString(paraByteArray1[i]);
                    rxData += temp;
                    rxData += " ";
                }
            }
            rxData += " ";
            if(paraByteArray2 != null) {
                for(int i = 0; i < paraByteArray2.Length; i++) {
                    temp = Global.ConvertByteToByteArrayString(paraByteArray2[i]);
                    rxData += temp;
                    rxData += " ";
                }
            }
            rxData += " ";
            if(paraByteArray3 != null) {
                for(int i = 0; i < paraByteArray3.Length; i++) {
                    temp = Global.ConvertByteToByteArrayString(paraByteArray3[i]);
                    rxData += temp;
                    rxData += " ";
                }
            }

            SendMsgEventArgs args = new SendMsgEventArgs(messageIdString, "(R)", timeString, rxData, rxDataDescription, result.ToString());
            LogManager.Msg(args);
            messageId++;
        }

        /// <summary>
        /// Prepares the radio for tuning one softpot, as InitMessage does, but first checks serial
        /// and model numbers and returns false on a mismatch. The results of test mode entry and
        /// Receive are not checked. Compared with InitMessage: type 44 also runs at high power; the
        /// reference oscillator (0) uses configuration source 0x03; PA bias types skip the limit
        /// read; and no start value is written. The transmit frequency is sent for type 0 always,
        /// and for other types only when curChan is above 0.
        /// </summary>
        public bool CommonMessageInitialization(int type, int subType, long curChan, long sftValue) {
            bool result = true;
            result = CheckSerialModelNumberMatch();
            if(result) {
                byte valc = 1;
                EnterTestMode();
                if(result) {
                    Receive(valc);
                }
            }
            if(result) {
                // A Tx power subtype other than 0, 1 or 3 leaves the level at 0, high.
                byte preempDisValue = 00;
                if(type == 1) {
                    if(subType == 1) //TX-power-mid
                    {
                        preempDisValue = 0x01; //TX-power-Mid
                    } else if(subType == 3) //TX-power-Low
                    {
                        preempDisValue = 0x03; //TX-power-Low
                    } else if(subType == 0) //TX-power-High
                    {
                        preempDisValue = 0x00; //TX-power-High
                    }
                } else if(type == 4 || type == 39 || type == 44) {
                    preempDisValue = 0x00; //TX-power-High
                } else {
                    preempDisValue = 0x03; //TX-power-Low
                }
                TxPowerLevelIndex(preempDisValue);
            }
            if(result) {
                if(type == 2) {
                    result = PreEmphasisDeEmphasis(0x01);  //Control
                }
            }

            if(result) {
                byte sourceTxcc;
                ushort? codePbii = null;
                if(type == 0) { //Reference oscillator
                    sourceTxcc = 0x03;
                    result = TransmitConfiguration(sourceTxcc, codePbii);
                } else if(type == 2) { //TX-deviation-balance
                    sourceTxcc = 0x11;
                    result = TransmitConfiguration(sourceTxcc, codePbii);
                } else if(type == 9 || type == 10 || type == 11) {
                    // The PA bias result is not kept, so a failure there does not stop the steps
                    // below.
                    SendPABiasInitialMessages(type, null);
                } else { //TX-power-detect
                    sourceTxcc = 0x10;
                    result = TransmitConfiguration(sourceTxcc, codePbii);
                }
            }

            if(type != 9 && type != 10 && type != 11)
                SetMaxRanges(ref nMinVal, ref nMaxVal, type);
            if(result) {
                if(type == 3) {
                    byte frequencyBandWidthOff = 0x64; //band type-100khz
                    byte secondIFFilteringPFCboth = 0;
                    RxFreq((uint)curChan, frequencyBandWidthOff, secondIFFilteringPFCboth);
                } else {
                    if(type == 0) {
                        result = SendTxChanNumMessage(curChan, 0);
                    } else {
                        if(curChan > 0)
                            result = SendTxChanNumMessage(curChan, type);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the lower limit with operation 0x06 (Read Min) and the upper limit with 0x07 (Read
        /// Max). A one-byte reply is taken as is, a two-byte reply is combined by
        /// Convert2ByteArraytoLong, and a reply of any other length or a failed read leaves the
        /// limit 0. Characterization points (17) use the Tx power limits (type byte 1). The return
        /// value reflects only the max read.
        /// </summary>
        public bool ReadMinMaxValues(int type, int subtype, ref Byte[] Values, out int min, out int max) {
            SequenceManagerResult sequenceResult;
            int temp1 = 0;
            int temp2 = 0;
            if(type == 17) {
                sequenceResult = SoftPot(0x06, 0x01, ref Values);
            } else {
                sequenceResult = SoftPot(0x06, (byte)type, ref Values);
            }
            if(sequenceResult == SequenceManagerResult.Success) {
                if(Values.Length == 1) {
                    temp1 = Values[0];
                } else if(Values.Length == 2) {
                    temp1 = ((int)Global.Convert2ByteArraytoLong(Values[0], Values[1]));
                }
                // Cleared so the max read starts without the min reply; after a failed min read
                // the array is passed on as it is.
                Values = null;
            }
            if(type == 17) {
                sequenceResult = SoftPot(0x07, 0x01, ref Values);
            } else {
                sequenceResult = SoftPot(0x07, (byte)type, ref Values);
            }
            if(sequenceResult == SequenceManagerResult.Success) {
                if(Values.Length == 1) {
                    temp2 = Values[0];
                } else if(Values.Length == 2) {
                    temp2 = ((int)Global.Convert2ByteArraytoLong(Values[0], Values[1]));
                }
            }
            min = temp1;
            max = temp2;
            if(sequenceResult == SequenceManagerResult.Success)
                return true;
            return false;
        }

        public bool ReadMinMaxValuesPaBias(int type, int subtype, ref Byte[] Values, out int minLow, out int maxLow, out int minHigh, out int maxHigh, out int min, out int max) {
            // A PA bias softpot has a low-band and a high-band slot. The radio gives one limit for
            // both (one or two bytes), or a two-byte limit for each slot (four bytes, low band
            // first); the limits it does not give stay 0.
            SequenceManagerResult sequenceResult = SoftPot(0x06, (byte)type, ref Values);
            ReadPaBiasLimits(sequenceResult, Values, out min, out minLow, out minHigh);
            Values = null;
            sequenceResult = SoftPot(0x07, (byte)type, ref Values);
            ReadPaBiasLimits(sequenceResult, Values, out max, out maxLow, out maxHigh);
            // As in ReadMinMaxValues, the return value reflects only the max read.
            if(sequenceResult == SequenceManagerResult.Success)
                return true;
            return false;
        }

        /// <summary>
        /// Every limit starts at 0, so a failed read leaves all three at 0. For example, a
        /// four-byte reply sets lowBand from bytes 0–1 and highBand from bytes 2–3 and leaves limit
        /// 0.
        /// </summary>
        private static void ReadPaBiasLimits(SequenceManagerResult sequenceResult, Byte[] Values, out int limit, out int lowBand, out int highBand) {
            limit = 0;
            lowBand = 0;
            highBand = 0;
            if(sequenceResult != SequenceManagerResult.Success) {
                return;
            }
            if(Values.Length == 1) {
                limit = Values[0];
            } else if(Values.Length == 2) {
                limit = ((int)Global.Convert2ByteArraytoLong(Values[0], Values[1]));
            } else if(Values.Length == 4) {
                lowBand = ((int)Global.Convert2ByteArraytoLong(Values[0], Values[1]));
                highBand = ((int)Global.Convert2ByteArraytoLong(Values[2], Values[3]));
            }
        }

        public bool SendTxTstPattChanNumMessage(long chan, int bandWidth) {
            byte secondIFFiltering = 0;
            // The bandwidth is chosen by the caller, and the cast keeps its low eight bits; the
            // third byte is 0.
            SequenceManagerResult sequenceResult = TxFrequency((uint)chan, (byte)bandWidth, secondIFFiltering);
            if(sequenceResult == SequenceManagerResult.Success)
                return true;
            return false;
        }

        /// <summary>
        /// updates pabias softpots to zero for bias 1 , 2 , 3 or all
        /// </summary>
        /// <param name="noOfBias"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public bool UpdatePABiasSftpttoZero(int noOfBias, bool flag) {
            // Writes a two-byte zero with Update to PA bias 1, 2 and 3 (types 9, 10, 11), each
            // only if available. noOfBias and flag do not choose which biases are written. The
            // result is that of the last write, and true when no bias is available.
            SequenceManagerResult result = SequenceManagerResult.Success;
            byte[] updatedValue;
            byte source;
            updatedValue = new byte[] { 0x00, 0x00 };
            source = 0;
            if(this.Radio.IsPABias1Available)     //If Bias1 is available
            {
                source = 0x09;    //Source-PA-bias-1
                result = SoftPot(0x02, source, ref updatedValue);
            }
            if(this.Radio.IsPABias2Available)     //If Bias2 is available
            {
                source = 0x0a;    //Source-PA-bias-2
                result = SoftPot(0x02, source, ref updatedValue);
            }
            if(this.Radio.IsPABias3Available)     //If Bias3 is available
            {
                source = 0x0b;    //source-PA-bias-3
                result = SoftPot(0x02, source, ref updatedValue);
            }
            if(result == SequenceManagerResult.Success)
                return true;
            return false;
        }

        /// <summary>
        /// Gets the band for the given frequency
        /// </summary>
        /// <param name="val"></param>
        /// <param name="isTxFreq"></param>
        /// <returns></returns>
        public long GetBandSelectionValue(double val, bool isTxFreq) {
            // Maps a channel number (5 Hz steps) to the value 7 for the range marked VHF, 6 for
            // UHF, 0 for 7800 and 5 otherwise. Each limit is the first or last frequency of the
            // matching transmit or receive list; for example, portable transmit VHF runs from
            // 27205000 (136.025 MHz) to 34795000 (173.975 MHz). A portable's UHF covers both
            // ranges, 380.025–469.925 MHz and 450.025–519.975 MHz, while a mobile's UHF covers
            // only the second.
            if(isTxFreq)         //For band selection pins:Band is represented in terms of frequency.
            {
                if(this.Radio.IsMobile) {
                    //VHF
                    if(val >= 27202500 && val <= 34797500) {
                        return 7;
                    }
                    //UHF
                    else if(val >= 90005000 && val <= 103995000) {
                        return 6;
                    }
                    //7800
                    else if(val >= 152402500 && val <= 173977500) {
                        return 0;
                    }
                    //other
                    else {
                        return 5;
                    }
                } else {
                    //VHF
                    if(val >= 27205000 && val <= 34795000) {
                        return 7;
                    }
                    //UHF
                    else if(val >= 76005000 && val <= 93985000 || val >= 90005000 && val <= 103995000) {
                        return 6;
                    }
                    //7800
                    else if(val >= 152802500 && val <= 173977500) {
                        return 0;
                    }
                    //other
                    else {
                        return 5;
                    }
                }
            } else {
                if(this.Radio.IsMobile) {
                    //VHF
                    if(val >= 27212500 && val <= 34787500) {
                        return 7;
                    }
                    //UHF
                    else if(val >= 90015000 && val <= 103985000) {
                        return 6;
                    }
                    //7800
                    else if(val >= 152412500 && val <= 173987500) {
                        return 0;
                    }
                    //other
                    else {
                        return 5;
                    }
                } else {
                    //VHF
                    if(val >= 27215000 && val <= 34785000) {
                        return 7;
                    }
                    //UHF
                    else if(val >= 76015000 && val <= 93995000 || val >= 90015000 && val <= 103985000) {
                        return 6;
                    }
                    //7800
                    else if(val >= 152812500 && val <= 173987500) {
                        return 0;
                    }
                    //other
                    else {
                        return 5;
                    }
                }
            }
        }

        /// <summary>
        /// Transfers the  softpots of VHF Rx channels to starting index in the order of VHF,U1,U2,700
        /// </summary>
        /// <param name="sftPotArray"></param>
        public void UpdateSoftporArrayForFEF(ref long[] sftPotArray) {
            // Shifts the front-end values left by CountForVHF and zeroes the freed tail. For
            // example, 6 VHF and 9 UHF range 1 frequencies give 15 values: values 6 to 14 move to
            // 0 to 8, and slots 9 to 14 become 0. Nothing moves when there are no VHF frequencies
            // or only VHF ones. The counts must come from CheckBand for the same radio.
            int totalElementCount = CountForVHF + CountForUHFR1 + CountForUHFR2 + CountFor7800;
            int otherChannelElementCount = totalElementCount - CountForVHF;
            if(countForVHF != 0) {
                if(countForVHF != 0 && otherChannelElementCount != 0) {
                    for(int i = 0; i < otherChannelElementCount; i++) {
                        sftPotArray[i] = sftPotArray[i + countForVHF];
                    }
                    for(int i = otherChannelElementCount; i < totalElementCount; i++) {
                        sftPotArray[i] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// This method transfers the vhf softpots to back in the order of u1,u2,7800, vhf 
        /// </summary>
        /// <param name="sftPotArray"></param>
        public void MoveBackSoftporArrayForFEF(ref long[] sftPotArray) {
            // Reverses the shift. Values 0 to total − CountForVHF − 1 move right by CountForVHF,
            // walking down from the top so none is overwritten before it is copied; then the first
            // CountForVHF slots are refilled from the dictionary saved at read time. For example,
            // with 6 VHF and 9 other values, slots 8 down to 0 move to 14 down to 6, and slots 0
            // to 5 get the saved VHF values. A VHF channel with no saved value makes the
            // dictionary throw KeyNotFoundException.
            int totalElementCount = CountForVHF + CountForUHFR1 + CountForUHFR2 + CountFor7800;
            if(CountForVHF != 0) {
                for(int i = totalElementCount - CountForVHF - 1; i >= 0; i--) {
                    sftPotArray[i + CountForVHF] = sftPotArray[i];
                }
                for(int i = 0; i <= CountForVHF - 1; i++) {
                    sftPotArray[i] = frontEndFilterFreqSftpotForVHFDic[this.Radio.BandVHFFreqArray[i]];
                }
            }
        }

        /// <summary>
        /// A PA bias softpot holds a low-band and a high-band value. On a dual-band radio whose PA
        /// bias has one frequency and only the high-band value set, that value is moved to the
        /// first slot, the one shown for the first frequency. Returns whether it was moved.
        /// </summary>
        private bool MovePaBiasSoftpotValue(long[] freqArray, long[] sftPotArray) {
            // For example, a dual-band radio with frequencies [f, 0] and values [0, 300] ends with
            // values [300, 0], and true is returned; values [120, 300] are left alone.
            if(!Radio.IsDualBand || freqArray[0] == 0 || freqArray[1] != 0 || sftPotArray[0] != 0 || sftPotArray[1] == 0) {
                return false;
            }
            MoveBackPaBiasSoftpotValue(true, sftPotArray);
            return true;
        }

        /// <summary>
        /// Swaps the two PA bias values when they were moved, which restores the radio's order.
        /// </summary>
        private static void MoveBackPaBiasSoftpotValue(bool isMoved, long[] sftPotArray) {
            // The swap is its own inverse, so the same step moves a value on reading and moves it
            // back before writing.
            if(isMoved) {
                long valueHolder = sftPotArray[0];
                sftPotArray[0] = sftPotArray[1];
                sftPotArray[1] = valueHolder;
            }
        }

        /// <summary>
        /// This method determines whether the radio is dual-band
        /// </summary>
        public void CheckBand() {
            // Sorts transmit frequencies into bands, then sets the per-band counts and both
            // dual-band flags. The frequencies come from the first available of Tx power,
            // deviation balance, characterization and PA saturation reference; with none
            // available, the 25 zeros give all counts 0. Only the first n entries are read, n
            // being the number of non-zero entries, so the frequencies must be packed at the
            // front, as ExtractFreqArray fills them. The dictionaries act as sets, so a repeated
            // channel counts once.
            Dictionary<long, long> vhfDictionary = new Dictionary<long, long>();
            Dictionary<long, long> uhf1Dictionary = new Dictionary<long, long>();
            Dictionary<long, long> uhf2Dictionary = new Dictionary<long, long>();
            Dictionary<long, long> s7800Dictionary = new Dictionary<long, long>();
            long defaulFrequencyValue = 0;
            long freqValue = 0;
            long[] txFreqArray = new long[25];
            int freqIndex = 0;
            string frequency;
            if(this.Radio.IsTxPwrAvailable) {
                txFreqArray = this.Radio.TxPwrFreqArray;
            } else if(this.Radio.IsTxBalAvailable) {
                txFreqArray = this.Radio.TxBalFreqArray;
            } else if(this.Radio.IsTxCharAvailable) {
                txFreqArray = this.Radio.TxCharFreqArray;
            } else if(this.Radio.IsPaSaturationReferenceAvailable) {
                txFreqArray = this.Radio.PaSaturationReferenceFreqArray;
            }

            for(int i = 0; i < txFreqArray.Length; i++) {
                if(txFreqArray[i] != 0) {
                    freqIndex++;
                }
            }
            for(int i = 0; i < freqIndex; i++) {
                freqValue = txFreqArray[i];
                frequency = Global.ConvertFreqVal(freqValue).ToString();

                // Mobile band edges in channels: VHF up to 34797500 (173.9875 MHz), UHF range 1 up
                // to 93987500 (469.9375 MHz), UHF range 2 below 103995000 (519.975 MHz), and 7800
                // up to 173977500 (869.8875 MHz). UHF range 2 is tested first, so the 7800 branch
                // gets only channels from 103995000 up.
                if(this.Radio.IsMobile) {
                    if(0 < freqValue && freqValue <= 34797500) //VHF
                    {
                        if(!vhfDictionary.ContainsKey(freqValue))
                            vhfDictionary.Add(freqValue, defaulFrequencyValue);
                    } else if(freqValue > 34797500 && freqValue <= 93987500) //UHF R1
                    {
                        if(!uhf1Dictionary.ContainsKey(freqValue))
                            uhf1Dictionary.Add(freqValue, defaulFrequencyValue);
                    } else if(freqValue > 93987500 && freqValue < 103995000) //UHF R2
                    {
                        if(!uhf2Dictionary.ContainsKey(freqValue))
                            uhf2Dictionary.Add(freqValue, defaulFrequencyValue);
                    } else if(freqValue > 93987500 && freqValue <= 173977500) //7800
                    {
                        if(!s7800Dictionary.ContainsKey(freqValue))
                            s7800Dictionary.Add(freqValue, defaulFrequencyValue);
                    }
                } else {
                    // Portable band edges in channels: VHF up to 34795100, UHF range 1 above
                    // 34795000 up to 93985000 (469.925 MHz), UHF range 2 below 103995000, and 7800
                    // above 103995000 up to 173977500.
                    if(0 < freqValue && freqValue <= 34795100) //VHF
                    {
                        if(!vhfDictionary.ContainsKey(freqValue))
                            vhfDictionary.Add(freqValue, defaulFrequencyValue);
                    } else if(34795000 < freqValue && freqValue <= 93985000) //UHF R1
                    {
                        if(!uhf1Dictionary.ContainsKey(freqValue))
                            uhf1Dictionary.Add(freqValue, defaulFrequencyValue);
                    } else if(93985000 < freqValue && freqValue < 103995000) //UHF R2
                    {
                        if(!uhf2Dictionary.ContainsKey(freqValue))
                            uhf2Dictionary.Add(freqValue, defaulFrequencyValue);
                    } else if(103995000 < freqValue && freqValue <= 173977500) //7800
                    {
                        if(!s7800Dictionary.ContainsKey(freqValue))
                            s7800Dictionary.Add(freqValue, defaulFrequencyValue);
                    }
                }
            }

            //Initailizing count
            this.CountForVHF = vhfDictionary.Count;
            this.CountForUHFR1 = uhf1Dictionary.Count;
            this.CountForUHFR2 = uhf2Dictionary.Count;
            this.CountFor7800 = s7800Dictionary.Count;

            int count = 0;
            // Dual band means exactly two bands have frequencies; one, three or four bands give
            // false. For example, 6 VHF and 9 UHF range 1 frequencies give 2, so the radio is dual
            // band.
            count = (this.CountForVHF > 0 ? 1 : 0) + (this.CountForUHFR1 > 0 ? 1 : 0) + (this.CountForUHFR2 > 0 ? 1 : 0) + (this.CountFor7800 > 0 ? 1 : 0);

            if(count == 2) {
                this.isDualBand = true;
                this.Radio.IsDualBand = true;
            } else {
                isDualBand = false;
                this.Radio.IsDualBand = false;
            }
        }

        /// <summary>
        /// Sets the max ranges
        /// </summary>
        /// <param name="nMinVal"></param>
        /// <param name="nMaxVal"></param>
        /// <param name="type"></param>
        public void SetMaxRanges(ref int nMinVal, ref int nMaxVal, int type) {
            // Reads the limits for the listed types into the ref arguments, which callers pass as
            // the nMinVal and nMaxVal fields. Each listed type is read through ReadMinMaxValues
            // under its own code with subtype 0; for any other type, both arguments keep their
            // values. Whether the read succeeded is not returned.
            byte[] valueArray = null;
            bool tmp = false;
            switch(type) {
                case 0:
                    tmp = ReadMinMaxValues(0, 0, ref valueArray, out nMinVal, out nMaxVal);
                    break;
                case 1:
                    tmp = ReadMinMaxValues(1, 0, ref valueArray, out nMinVal, out nMaxVal);
                    break;
                case 2:
                    tmp = ReadMinMaxValues(2, 0, ref valueArray, out nMinVal, out nMaxVal);
                    break;
                case 3:
                    tmp = ReadMinMaxValues(3, 0, ref valueArray, out nMinVal, out nMaxVal);
                    break;
                case 4:
                    tmp = ReadMinMaxValues(4, 0, ref valueArray, out nMinVal, out nMaxVal);
                    break;
                case 15:
                    tmp = ReadMinMaxValues(15, 0, ref valueArray, out nMinVal, out nMaxVal);
                    valueArray = null;
                    break;
                case 17:
                    tmp = ReadMinMaxValues(17, 0, ref valueArray, out nMinVal, out nMaxVal);
                    valueArray = null;
                    break;
                case 9:

                    tmp = ReadMinMaxValues(9, 0, ref valueArray, out nMinVal, out nMaxVal);
                    valueArray = null;
                    break;

                case 10:
                    tmp = ReadMinMaxValues(10, 0, ref valueArray, out nMinVal, out nMaxVal);
                    valueArray = null;
                    break;

                case 11:
                    tmp = ReadMinMaxValues(11, 0, ref valueArray, out nMinVal, out nMaxVal);
                    valueArray = null;
                    break;

                case 39: //For portable it is voltage limit.
                    tmp = ReadMinMaxValues(39, 0, ref valueArray, out nMinVal, out nMaxVal);
                    valueArray = null;
                    break;
                case 44:
                    tmp = ReadMinMaxValues(44, 0, ref valueArray, out nMinVal, out nMaxVal);
                    tmp = true;
                    valueArray = null;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Asks the radio to tune softpot type itself with operation 0x05 (Auto Tune). The call
        /// goes to SeqMgr directly and is logged with no request payload and value as the reply. On
        /// Fail, value is replaced by the single byte 0x01; any other result that is not Success
        /// leaves value as the call left it.
        /// </summary>
        public bool AutoTune(byte type, ref byte[] value) {
            SequenceManagerResult result = SequenceManagerResult.Fail;
            result = SeqMgr.SoftPot(0x05, type, ref value);
            LogRCMPMessage(RcmpConstants.RCMP_SOFTPOT_OPCODE, 0x05,
                type, null, value, null, result);
            if(result == SequenceManagerResult.Success)
                return true;
            else if(result == SequenceManagerResult.Fail) {
                value = new byte[] { 0x01 };
                return false;
            } else
                return false;
        }
    }
}
