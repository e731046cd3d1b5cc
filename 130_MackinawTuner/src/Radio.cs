/*
 * Holds one radio's tuning data as fields. These include per-SftPot frequency arrays, byte, long
 * and short value arrays, growable Int64 lists, int and bool availability flags, band limits,
 * counters, model details and a list of Softpot objects. The class is marked for both DataContract
 * and binary serialization, so one object can be written out and read back whole. Deserialization
 * creates the object without running the constructor or field initializers. SetValuesToList and
 * ClearSftpotArray touch separate state: the first passes an array to the Softpot in MainList that
 * matches a type and subtype, and the second drops every byte value array, so anything still
 * needing those bytes must read them before ClearSftpotArray runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Tuner2Lib
{
    /// <summary>
    /// DataContractSerializer honours DataContract and writes only members marked DataMember,
    /// private or public, while a binary formatter relying on Serializable writes every instance
    /// field not marked NonSerialized, including auto-property backing fields. On either path the
    /// object is created without calling Radio() or running field initializers, so a member absent
    /// from the stream stays null, false or zero instead of getting its declared array. The
    /// KnownType entries name Softpot and IList&lt;Softpot&gt;, the element and declared type of
    /// mainList.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    [KnownType(typeof(IList<Softpot>))]
    [KnownType(typeof(Softpot))]
    [System.Serializable]
    public class Radio
    {


        //The following members are used for file write operation
        //SoftPot types and values of type long
        [System.Runtime.Serialization.DataMember]
        public long[] RefOscFreqArray = new long[25];
        /// <summary>
        /// Every FreqArray in this block has a fixed length set here: 25 slots (indexes 0 to 24)
        /// for most, 50 for BatCalFreqArray and 60 for the Band arrays. Nothing in Radio resizes
        /// them or checks an index, so writing a 26th TxPwr frequency throws
        /// IndexOutOfRangeException, and a slot never written keeps 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long[] TxPwrFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] TxBalFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] RxFrontEndFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] CurrLimitFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] RxRssiCalibrationFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] PxErrorFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] TxCharFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] TxCharPtFreqArray = new long[25];
        /// <summary>
        /// BatCalFreqArray has 50 entries, the same length as BatCalSftPotArray further down;
        /// BatCal has frequency and byte arrays but no long 2Byte array or Int64 list in this
        /// class.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long[] BatCalFreqArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public long[] PABias1FreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] PABias2FreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] PABias3FreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] PowerDetectFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] VoltageLimitFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] PaMaxIsetFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] LowPortModulationFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] PaSaturationReferenceFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] DcaTuningFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] DcaAmpErrFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] DcaPhaErrFreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] ModBalCoef1FreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] ModBalCoef2FreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] ModBalCoef3FreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] ModBalCoef4FreqArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public long[] TxAttenuatorLimitFreqArray = new long[25];
        /// <summary>
        /// The six Band arrays hold 60 entries each and sit beside the int Band flags, the Min/Max
        /// pairs and the band FreqNo counters declared below; Radio itself never fills, counts or
        /// range-checks them, so keeping a count within 0 to 60 rests with the code that writes
        /// them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long[] BandVHFFreqArray = new long[60];
        [System.Runtime.Serialization.DataMember]
        public long[] BandUHF1FreqArray = new long[60];
        [System.Runtime.Serialization.DataMember]
        public long[] BandUHF2FreqArray = new long[60];
        [System.Runtime.Serialization.DataMember]
        public long[] Band7800FreqArray = new long[60];
        [System.Runtime.Serialization.DataMember]
        public long[] Band8900FreqArray = new long[60];
        [System.Runtime.Serialization.DataMember]
        public long[] Band900FreqArray = new long[60];


        //SoftPot types and values of type byte
        public byte[] RefOscSftPotArray = new byte[25];
        /// <summary>
        /// RefOscSftPotArray just above carries no DataMember, unlike the other SftPot byte arrays,
        /// so DataContractSerializer omits it and a Radio read back that way has it null; the
        /// Serializable binary path still writes it because it is not marked NonSerialized.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long[] RefOsc2ByteSftPotArray = new long[25];
        /// <summary>
        /// From here on most SftPot types come as a byte array paired with a long 2Byte array,
        /// sometimes also an Int64 list, and the lengths differ by shape: TxPwrHigh has 30 bytes
        /// against 25 longs. Radio never copies between the shapes, so a value stored in one does
        /// not show up in the others.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] TxPwrHighSftPotArray = new byte[30];
        [System.Runtime.Serialization.DataMember]
        public long[] TxPwrHigh2ByteSftPotArray = new long[25];
        /// <summary>
        /// List fields start empty and grow with Add, so unlike the fixed arrays they have no
        /// capacity limit and their Count tells how many values were stored; after deserialization
        /// they hold exactly the serialized entries, or null if the member was absent from the
        /// stream.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<Int64> TxPwrHigh2ByteSftPotArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] TxPwrLowSftPotArray = new byte[30];
        [System.Runtime.Serialization.DataMember]
        public long[] TxPwrLow2ByteSftPotArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> TxPwrLow2ByteSftPotArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] TxPwrMidSftPotArray = new byte[30];
        [System.Runtime.Serialization.DataMember]
        public long[] TxPwrMid2ByteSftPotArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> TxPwrMid2ByteSftPotArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] CurrLimitSftPotArray = new byte[30];
        [System.Runtime.Serialization.DataMember]
        public long[] CurrLimit2ByteSftPotArray = new long[25];
        /// <summary>
        /// TxChar and TxCharPt reserve 100 bytes and 50 long entries rather than 30 and 25. The
        /// same holds for RxRssiCalibration, PowerDetectCalPoints, PxError, the Dca and ModBalCoef
        /// types and the remaining byte arrays that follow them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] TxCharSftptArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] TxChar2ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public byte[] TxCharPtSftptArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] TxCharPt2ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> TxCharPt2ByteSftPotArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] BatCalSftPotArray = new byte[50];
        [System.Runtime.Serialization.DataMember]
        public byte[] PABias1SftPotArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public long[] PABias12ByteSftPotArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> PABias12ByteSftPotArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] PABias2SftPotArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public long[] PABias22ByteSftPotArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> PABias22ByteSftPotArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] PABias3SftPotArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public long[] PABias32ByteSftPotArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> PABias32ByteSftPotArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] TxBalSftPotArray = new byte[30];
        [System.Runtime.Serialization.DataMember]
        public long[] TxBal2ByteSftPotArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public byte[] RxFrontEndSftPotArray = new byte[30];
        /// <summary>
        /// RxFrontEnd has its Int64 list here, but its long 2Byte array,
        /// RxFrontEnd2ByteSftPotArray, is declared at the very end of the field list; it is still a
        /// 25-entry DataMember like the other 2Byte arrays.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<Int64> RxFrontEnd2ByteSftPotArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] RxRssiCalibrationSftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] RxRssiCalibration2ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> RxRssiCalibration2ByteSftPotArrayList = new List<Int64>();
        /// <summary>
        /// PowerDetect keeps the 25-entry shape, while its calibration points use the separate
        /// 100-byte and 50-long pair that follows.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] PowerDetectSftPotArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public long[] PowerDetect2ByteSftPotArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public byte[] PowerDetectCalPointsSftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] PowerDetectCalPoints2ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public byte[] VoltageLimitSftPotArray = new byte[30];
        [System.Runtime.Serialization.DataMember]
        public long[] VoltageLimit2ByteSftPotArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public byte[] PaMaxIsetSftPotArray = new byte[30];
        [System.Runtime.Serialization.DataMember]
        public long[] PaMaxIset2ByteSftPotArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public byte[] LowPortModulationSftPotArray = new byte[30];
        [System.Runtime.Serialization.DataMember]
        public long[] LowPortModulation2ByteSftPotArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public byte[] PaSaturationReferenceSftPotArray = new byte[30];
        [System.Runtime.Serialization.DataMember]
        public long[] PaSaturationReference2ByteSftPotArray = new long[25];
        [System.Runtime.Serialization.DataMember]
        public byte[] PxErrorSftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] PxError2ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public byte[] DcaTuningSftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] DcaTuning2ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public byte[] DcaAmpErrSftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] DcaAmpErr2ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public byte[] DcaPhaErrSftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] DcaPhaErr2ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public byte[] ModBalCoef1SftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] ModBalCoef12ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public byte[] ModBalCoef2SftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] ModBalCoef22ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public byte[] ModBalCoef3SftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] ModBalCoef32ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public byte[] ModBalCoef4SftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] ModBalCoef42ByteSftPotArray = new long[50];
        /// <summary>
        /// TxPowerTuningTarget, TxAttenuatorLimitPowerLevel and the two PremiumVCO pairs have no
        /// FreqArray in the long block above and no availability flag below. TxAttenuatorLimit has
        /// both, TxAttenuatorLimitFreqArray and isTxAttLimAvailable.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] TxPowerTuningTargetSftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] TxPowerTuningTarget2ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public byte[] TxAttenuatorLimitSftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] TxAttenuatorLimit2ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public byte[] TxAttenuatorLimitPowerLevelSftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] TxAttenuatorLimitPowerLevel2ByteSftPotArray = new long[50];
        /// <summary>
        /// The PremiumVCO values come as an Integer pair and a Fractional pair stored
        /// independently; Radio never combines or checks them against each other.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] PremiumVCOFrequencyIntegerSftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] PremiumVCOFrequencyInteger2ByteSftPotArray = new long[50];
        [System.Runtime.Serialization.DataMember]
        public byte[] PremiumVCOFrequencyFractionalSftPotArray = new byte[100];
        [System.Runtime.Serialization.DataMember]
        public long[] PremiumVCOFrequencyFractional2ByteSftPotArray = new long[50];
        //The following arrays hold the K and M values calculated for the frequencies 0 to 24
        [System.Runtime.Serialization.DataMember]
        public short[] TxCharKValArray = new short[25];
        /// <summary>
        /// Short elements limit each K and M value to -32768 through 32767. A wider result has to
        /// be clamped or rejected before it is stored, since an unchecked cast to short wraps
        /// around.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public short[] TxCharMValArray = new short[25];
        /// <summary>
        /// TxCharInt16SftPotArray holds 50 signed 16-bit values, the same count as
        /// TxChar2ByteSftPotArray, but Radio does not convert between the two.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public short[] TxCharInt16SftPotArray = new short[50];
        //The following arrays are the frequency arrays for each SftPotType. During file write operation, we use these arrays to store 
        //the frequency values for all the frequency values that has entry in the file.
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000PaBias1FreqArray = new byte[25];
        /// <summary>
        /// Each Apx8000 frequency member comes as a byte[25] and an unbounded Int64 list. Byte
        /// elements cap every array entry at 255, so a value above that fits only in the list, and
        /// Radio copies nothing between the two.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000PaBias1FreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000RefOscFreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000RefOscFreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000TxPowerFreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000TxPowerFreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000TxPowerCharFreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000TxPowerCharFreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000TxPowerCharPtFreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000TxPowerCharPtFreqArrayList = new List<Int64>();
        /// <summary>
        /// Apx8000ModBalFreqArray and the four Apx8000ModBalCoef arrays are separate members;
        /// filling one leaves the others as they were.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000ModBalFreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000ModBalFreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000ModBalCoef1FreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000ModBalCoef1FreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000ModBalCoef2FreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000ModBalCoef2FreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000ModBalCoef3FreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000ModBalCoef3FreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000ModBalCoef4FreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000ModBalCoef4FreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000TxAttenuatorLimitFreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000TxAttenuatorLimitFreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000FEFFreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000FEFFreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000RSSIFreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000RSSIFreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000DCATuningFreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000DCATuningFreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000DCAAmpErrFreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000DCAAmpErrFreqArrayList = new List<Int64>();
        [System.Runtime.Serialization.DataMember]
        public byte[] Apx8000DCAPhaErrFreqArray = new byte[25];
        [System.Runtime.Serialization.DataMember]
        public List<Int64> Apx8000DCAPhaErrFreqArrayList = new List<Int64>();

        /// <summary>
        /// mainList is the only Softpot collection in Radio and the one SetValuesToList searches.
        /// It is private but a DataMember, so its Softpot entries travel with the Radio, which is
        /// why Softpot is declared a known type; starting as an empty List, it changes only through
        /// the MainList property or deserialization.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        private IList<Softpot> mainList = new List<Softpot>();
        //The PwrDetCalSftptArrayIndexList is used to keep the track of the indexes at which we are setting the value for PwrDet Cal Points
        //sftpot type.
        [System.Runtime.Serialization.DataMember]
        public List<int> PwrDetCalSftptArrayIndexList = new List<int>();

        /// <summary>
        /// isPttToggleOn is written twice by the data contract, once as this field and once through
        /// the IsPttToggleOn property at the end of the class. Both land in this field on reading,
        /// so a stream this class wrote carries the same value in both places.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        private bool isPttToggleOn;
        /// <summary>
        /// isFromFile and isFileValid are plain stored flags; nothing in Radio sets them, so both
        /// read false until a caller assigns them or a deserialized stream supplies them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        private bool isFromFile;
        [System.Runtime.Serialization.DataMember]
        private bool isFileValid;
        /// <summary>
        /// The model and serial numbers start null, not empty, so string operations on ModelNumber
        /// or SerialNumber need a null check until a value has been assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        private string modelNumber;
        [System.Runtime.Serialization.DataMember]
        private string serialNumber;
        /// <summary>
        /// These two version strings are public DataMember fields and survive a round trip, whereas
        /// the host, DSP and ucm version strings below do not.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string tuningHardwareVersionNumber;
        [System.Runtime.Serialization.DataMember]
        public string apx8000SuiteVersionNumber;
        /// <summary>
        /// Radio never computes OccupiedBytesOfSoftpot from the arrays or the list; it holds
        /// whatever count a caller stores, 0 by default.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int OccupiedBytesOfSoftpot;
        [System.Runtime.Serialization.DataMember]
        private int modelFlag;
        /// <summary>
        /// txPowerValue is stored and returned unchanged through TxPowerValue; Radio does not
        /// relate it to any TxPwr array.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        private Int64 txPowerValue;
        /// <summary>
        /// NonSerialized keeps these three out of the binary formatter, and lacking DataMember they
        /// are skipped by DataContractSerializer too, so a deserialized Radio has all three null.
        /// </summary>
        [System.NonSerialized]
        public string hostVersionNumber;
        [System.NonSerialized]
        public string dspVersionNumber;
        [System.NonSerialized]
        public string ucmSwVersionNumber;
        /// <summary>
        /// uuid starts as a 25-byte zero-filled array. The UUID property hands out and replaces
        /// this exact instance, so bytes a caller writes into UUID change the Radio, and assigning
        /// UUID can change its length or make it null.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        private byte[] uuid = new byte[25];
        //The following members are made as serializable for DataContract. They are used for checking whether a particular SftPotType is available
        //in the given radio or not. Since it will be set only when we are updating the radio from file or we are reading from the tech file and then
        //comparing against that of a radio, we decorate it with DataMember attribute. We should be careful to check that the generated file should be binary
        //file and it should not cause any issue during updating.

        //SftPot Flags used for reading operation. The values will hold 0 or 1. 0 means not available and 1 for available.
        [System.Runtime.Serialization.DataMember]
        public int RefOscFlag;
        /// <summary>
        /// Being int, these flags accept any value, and Radio itself never assigns them. The 0-or-1
        /// convention is therefore kept only by callers, and a test such as Flag == 1 treats any
        /// other nonzero value as not available.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int TxPwrFlag;
        [System.Runtime.Serialization.DataMember]
        public int TxBalFlag;
        [System.Runtime.Serialization.DataMember]
        public int RxFrontFlag;
        [System.Runtime.Serialization.DataMember]
        public int CurrLimitFlag;
        [System.Runtime.Serialization.DataMember]
        public int TxCharFlag;
        [System.Runtime.Serialization.DataMember]
        public int TxCharPtFlag;
        [System.Runtime.Serialization.DataMember]
        public int BatCalFlag;
        [System.Runtime.Serialization.DataMember]
        public int PABias1Flag;
        [System.Runtime.Serialization.DataMember]
        public int PABias2Flag;
        [System.Runtime.Serialization.DataMember]
        public int PABias3Flag;
        [System.Runtime.Serialization.DataMember]
        public int PowerDetectFlag;
        [System.Runtime.Serialization.DataMember]
        public int VoltageLimitFlag;
        [System.Runtime.Serialization.DataMember]
        public int PaMaxIsetFlag;
        [System.Runtime.Serialization.DataMember]
        public int LowPortModulationFlag;
        [System.Runtime.Serialization.DataMember]
        public int PaSaturationReferenceFlag;
        //Frequency occupancy flags
        [System.Runtime.Serialization.DataMember]
        public int BandVHFFlag;
        [System.Runtime.Serialization.DataMember]
        public int BandUHF1Flag;
        [System.Runtime.Serialization.DataMember]
        public int BandUHF2Flag;
        [System.Runtime.Serialization.DataMember]
        public int Band7800Flag;
        [System.Runtime.Serialization.DataMember]
        public int Band8900Flag;
        [System.Runtime.Serialization.DataMember]
        public int Band900Flag;
        /// <summary>
        /// Each band has an Int64 Min and Max defaulting to 0; Radio never checks that Min does not
        /// exceed Max or that entries of the matching Band array lie between them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int64 BandVHFMin;
        [System.Runtime.Serialization.DataMember]
        public Int64 BandVHFMax;
        [System.Runtime.Serialization.DataMember]
        public Int64 BandUHF1Min;
        [System.Runtime.Serialization.DataMember]
        public Int64 BandUHF1Max;
        [System.Runtime.Serialization.DataMember]
        public Int64 BandUHF2Min;
        [System.Runtime.Serialization.DataMember]
        public Int64 BandUHF2Max;
        [System.Runtime.Serialization.DataMember]
        public Int64 Band7800Min;
        [System.Runtime.Serialization.DataMember]
        public Int64 Band7800Max;
        [System.Runtime.Serialization.DataMember]
        public Int64 Band8900Min;
        [System.Runtime.Serialization.DataMember]
        public Int64 Band8900Max;
        [System.Runtime.Serialization.DataMember]
        public Int64 Band900Min;
        [System.Runtime.Serialization.DataMember]
        public Int64 Band900Max;
        /// <summary>
        /// Int32 is the same type as int, so these four behave exactly like the int flags above.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32 DcaTuningFlag;
        [System.Runtime.Serialization.DataMember]
        public Int32 DcaAmpErrorFlag;
        [System.Runtime.Serialization.DataMember]
        public Int32 DcaPhaErrorFlag;
        [System.Runtime.Serialization.DataMember]
        public Int32 TxAttenLimFlag;
        //A flag which will tell whether the radio is a single band or dual band or all bands. If the flags that we are setting in the
        //constructor is set, then we are considering the radio as a all band radio. If the flags that we set there is not set then we 
        //will consider the radio as a dual band radio if any particular band's flag is set and all other flags are not set. In case all
        //flags that we have set in the constructor is not set then we will consider it as a single band radio
        [System.Runtime.Serialization.DataMember]
        private bool isSingleBand = false;
        /// <summary>
        /// Nothing in Radio derives isSingleBand, isDualBand or isAllBand from the band flags or
        /// counts. Each changes only through its setter or deserialization, so all three can read
        /// false, or more than one true, unless the caller that classifies the radio keeps them
        /// exclusive.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        private bool isDualBand = false;
        [System.Runtime.Serialization.DataMember]
        private bool isAllBand = false;
        /// <summary>
        /// Two families of band booleans coexist: isVHF, isUHFR1, isUHFR2 and is7800 here, and
        /// isBandVHF through isBand8900 below. They are separate fields with no link, so setting
        /// IsVHF leaves IsBandVHF unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        private bool isVHF = false;
        [System.Runtime.Serialization.DataMember]
        private bool isUHFR1 = false;
        [System.Runtime.Serialization.DataMember]
        private bool isUHFR2 = false;
        /// <summary>
        /// is7800 lacks DataMember, so after a DataContractSerializer round trip Is7800 reads false
        /// even if it was set, unlike the other band booleans; the binary path still keeps it.
        /// </summary>
        private bool is7800 = false;
        //Frequency occupation values to be read when importing file for checking the validity of the data
        [System.Runtime.Serialization.DataMember]
        private int freqCountVHF = 0;
        /// <summary>
        /// These counts start at 0 from both the initializers and the constructor, and Radio never
        /// increments them. They are independent of the band FreqNo counters and the 60-entry Band
        /// arrays, so any agreement between them is up to the code that imports a file.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        private int freqCountUHFR1 = 0;
        [System.Runtime.Serialization.DataMember]
        private int freqCountUHFR2 = 0;
        [System.Runtime.Serialization.DataMember]
        private int freqCount7800 = 0;
        [System.Runtime.Serialization.DataMember]
        private int freqCount8900 = 0;
        [System.Runtime.Serialization.DataMember]
        private int freqCount900 = 0;

        //SftPot Flags used by the radio to check whether the band supports the SftPot type. Instead of soft pot flags which hold 0 and 1 values,
        //we define them as bool type.
        [System.Runtime.Serialization.DataMember]
        private bool isRefOscAvailable = false;
        /// <summary>
        /// These bool flags are separate from the int flags above, and Radio never converts between
        /// a 0/1 flag and its bool counterpart, so a caller who wants them to agree must update
        /// both. RssiCalibration and the four ModBalCoef types have only a bool, and BatCal has
        /// only an int flag.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        private bool isTxAttLimAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isTxPwrAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isTxBalAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isCurrLimitAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isTxCharAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isTxCharPtAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isPABias1Available = false;
        [System.Runtime.Serialization.DataMember]
        private bool isPABias2Available = false;
        [System.Runtime.Serialization.DataMember]
        private bool isPABias3Available = false;
        [System.Runtime.Serialization.DataMember]
        private bool isRxFrontAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isRssiCalibrationAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isPowerDetectAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isVoltageLimitAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isPaMaxIsetAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isLowPortModulationAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isPaSaturationReferenceAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isDcaTuningAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isDcaAmpErrAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isDcaPhaErrAvailable = false;
        [System.Runtime.Serialization.DataMember]
        private bool isModBalCoef1Available = false;
        [System.Runtime.Serialization.DataMember]
        private bool isModBalCoef2Available = false;
        [System.Runtime.Serialization.DataMember]
        private bool isModBalCoef3Available = false;
        [System.Runtime.Serialization.DataMember]
        private bool isModBalCoef4Available = false;
        //Frequency occupation flags
        [System.Runtime.Serialization.DataMember]
        private bool isBandVHF = false;
        /// <summary>
        /// isBandVHF through isBand8900 default to false and sit beside the int Band flags with no
        /// automatic link. Apart from the constructor resetting IsBand7800, IsBand8900 and
        /// IsBand900, they change only through their setters.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        private bool isBandUHF1 = false;
        [System.Runtime.Serialization.DataMember]
        private bool isBandUHF2 = false;
        [System.Runtime.Serialization.DataMember]
        private bool isBand7800 = false;
        [System.Runtime.Serialization.DataMember]
        private bool isBand900 = false;
        [System.Runtime.Serialization.DataMember]
        private bool isBand8900 = false;

        //The following members are used as indexes for Reference values when reading the file data
        [System.Runtime.Serialization.DataMember]
        int refNo;
        /// <summary>
        /// These counters have no access modifier and so are private. Radio never increments or
        /// resets them, so each starts at 0 and moves only through its property. As DataMembers
        /// their values persist through a round trip, so a deserialized Radio resumes with the
        /// counts it had when written.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        int pwrNo;
        [System.Runtime.Serialization.DataMember]
        int balNo;
        [System.Runtime.Serialization.DataMember]
        int frontNo;
        [System.Runtime.Serialization.DataMember]
        int rssiCalNo;
        [System.Runtime.Serialization.DataMember]
        int currNo;
        [System.Runtime.Serialization.DataMember]
        int modNo;
        [System.Runtime.Serialization.DataMember]
        int txCharNo;
        [System.Runtime.Serialization.DataMember]
        int txCharPtNo;
        [System.Runtime.Serialization.DataMember]
        int pabias1No;
        [System.Runtime.Serialization.DataMember]
        int pabias2No;
        [System.Runtime.Serialization.DataMember]
        int pabias3No;
        [System.Runtime.Serialization.DataMember]
        int powerDetNo;
        [System.Runtime.Serialization.DataMember]
        int voltageLimitNo;
        [System.Runtime.Serialization.DataMember]
        int paMaxIsetNo;
        [System.Runtime.Serialization.DataMember]
        int lowPortModulationNo;
        [System.Runtime.Serialization.DataMember]
        int paSaturationReferenceNo;
        [System.Runtime.Serialization.DataMember]
        int dcaTuningNo;
        [System.Runtime.Serialization.DataMember]
        int dcaAmpErrNo;
        [System.Runtime.Serialization.DataMember]
        int dcaPhaErrNo;
        [System.Runtime.Serialization.DataMember]
        int modBalCoef1No;
        [System.Runtime.Serialization.DataMember]
        int modBalCoef2No;
        [System.Runtime.Serialization.DataMember]
        int modBalCoef3No;
        [System.Runtime.Serialization.DataMember]
        int modBalCoef4No;
        [System.Runtime.Serialization.DataMember]
        int txAttLimNo;
        /// <summary>
        /// Radio checks none of these counters against array bounds. One used to index a 60-entry
        /// Band array has to stay within 0 to 59, and the counters for 25-entry arrays within 0 to
        /// 24.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        int bandVHFFreqNo;
        [System.Runtime.Serialization.DataMember]
        int bandUHF1FreqNo;
        [System.Runtime.Serialization.DataMember]
        int bandUHF2FreqNo;
        [System.Runtime.Serialization.DataMember]
        int band7800FreqNo;
        [System.Runtime.Serialization.DataMember]
        int band8900FreqNo;
        [System.Runtime.Serialization.DataMember]
        int band900FreqNo;
        [System.Runtime.Serialization.DataMember]
        int pxErrorNo;


        /// <summary>
        /// Declared apart from the other RxFrontEnd members but serialized the same way, as a
        /// 25-entry long array next to RxFrontEnd2ByteSftPotArrayList.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long[] RxFrontEnd2ByteSftPotArray = new long[25];

        /// <summary>
        /// Sets IsVHF, IsUHFR1 and IsUHFR2, and IsBand7800, IsBand8900 and IsBand900 from the other
        /// family, to false, and zeroes all six frequency counts. These match the field
        /// initializers, so a new Radio starts in the same state either way, and IsBandVHF,
        /// IsBandUHF1, IsBandUHF2 and Is7800 keep their initializer false. Deserialization bypasses
        /// this constructor entirely.
        /// </summary>
        public Radio()
        {
            IsBand7800 = false;
            IsVHF = false;
            IsUHFR1 = false;
            IsUHFR2 = false;
            IsBand8900 = false;
            IsBand900 = false;
            FreqCountVHF = 0;
            FreqCountUHFR1 = 0;
            FreqCountUHFR2 = 0;
            FreqCount7800 = 0;
            FreqCount8900 = 0;
            FreqCount900 = 0;
        }
        //This function is to clear the memory reserved for all sftpot arrays of type byte
        public void ClearSftpotArray()
        {
            // Exactly the 33 byte value arrays are set to null. The long FreqArrays, long 2Byte
            // arrays, Int64 lists, short arrays, Apx8000 byte arrays and uuid keep their contents.
            // Afterwards, indexing a cleared array throws NullReferenceException until a new array
            // is assigned, and a DataContract write stores these members as null, so a Radio read
            // back from it has them null too.
            RefOscSftPotArray = null;
            TxPwrHighSftPotArray = null;
            TxPwrLowSftPotArray = null;
            TxPwrMidSftPotArray = null;
            CurrLimitSftPotArray = null;
            TxCharPtSftptArray = null;
            BatCalSftPotArray = null;
            PABias1SftPotArray = null;
            PABias2SftPotArray = null;
            PABias3SftPotArray = null;
            TxBalSftPotArray = null;
            RxFrontEndSftPotArray = null;
            RxRssiCalibrationSftPotArray = null;
            TxCharSftptArray = null;
            PowerDetectSftPotArray = null;
            PowerDetectCalPointsSftPotArray = null;
            VoltageLimitSftPotArray = null;
            PaMaxIsetSftPotArray = null;
            LowPortModulationSftPotArray = null;
            PaSaturationReferenceSftPotArray = null;
            PxErrorSftPotArray = null;
            DcaTuningSftPotArray = null;
            DcaAmpErrSftPotArray = null;
            DcaPhaErrSftPotArray = null;
            ModBalCoef1SftPotArray = null;
            ModBalCoef2SftPotArray = null;
            ModBalCoef3SftPotArray = null;
            ModBalCoef4SftPotArray = null;
            TxPowerTuningTargetSftPotArray = null;
            TxAttenuatorLimitSftPotArray = null;
            TxAttenuatorLimitPowerLevelSftPotArray = null;
            PremiumVCOFrequencyIntegerSftPotArray = null;
            PremiumVCOFrequencyFractionalSftPotArray = null;
        }

        //The following function will search the MainList for the given type and subtype. Each type and subtype combination
        // will have only one softpot entry in the list. Once we found the type and subtype we will execute the set function 
        //in the corresponding Softpot object.
        public void SetValuesToList(int sftPotType, int sftPotSubType, ref long[] sftArray)
        {
            // sftpotS stays null unless the loop finds a match, which is how the method tells a
            // hit from a miss. With no matching Softpot the call returns without touching sftArray
            // or reporting anything.
            Softpot sftpotS = null;
            IList<Softpot> sftList = new List<Softpot>();
            // The loop runs over the live MainList, not a copy, so a null MainList makes the
            // foreach throw NullReferenceException.
            sftList = this.MainList;
            foreach(Softpot sft in sftList)
            {
                // Subtype counts only for type 1; for any other type the first entry with that
                // type wins, whatever its SftPotSubType. For example, type 1 with subtype 2 skips
                // a type-1 entry of subtype 0 and takes the one of subtype 2, while type 5 with
                // subtype 2 takes the first type-5 entry even if its subtype is 0.
                if (sftPotType == sft.SftPotType && (sftPotType != 1 || sftPotSubType == sft.SftPotSubType))
                {
                    sftpotS = sft;
                    break;
                }
            }
            if (sftpotS != null)
            {
                // sftArray is passed on by ref, so if SetSoftPotValues assigns a new array, the
                // caller's variable ends up pointing at it. Radio checks neither the array's
                // length nor whether it is null before the hand-off.
                sftpotS.SetSoftPotValues(ref sftArray);
            }
        }

        /// <summary>
        /// Properties without DataMember, like this one, are not serialized themselves; the value
        /// travels through the backing field's own DataMember.
        /// </summary>
        public bool IsFromFile
        {
            set { isFromFile = value; }
            get { return isFromFile; }
        }        
        /// <summary>
        /// Auto-properties like IsPortable carry DataMember themselves because their
        /// compiler-generated backing fields cannot be marked. DataContractSerializer needs both
        /// get and set to write and restore them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsPortable
        {
            set;
            get;
        }
        /// <summary>
        /// IsPortable, IsMobile and IsApx8000 are independent booleans, and Radio does not keep
        /// them mutually exclusive.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsMobile
        {
            set;
            get;
        }
        [System.Runtime.Serialization.DataMember]
        public bool IsApx8000
        {
            set;
            get;
        }

        public bool IsFileValid
        {
            set { isFileValid = value; }
            get { return isFileValid; }
        }
        public byte[] UUID
        {
            set { uuid = value; }
            get { return uuid; }
        }
        
        public string ModelNumber
        {
            set { modelNumber = value; }
            get { return modelNumber; }
        }
        public string SerialNumber
        {
            set { serialNumber = value; }
            get { return serialNumber; }
        }
        
        public int ModelFlag
        {
            set { modelFlag = value; }
            get { return modelFlag; }
        }
        public Int64 TxPowerValue
        {
            set { txPowerValue = value; }
            get { return txPowerValue; }
        }

        public bool IsSingleBand
        {
            set { isSingleBand = value; }
            get { return isSingleBand; }
        }
        public bool IsDualBand
        {
            set { isDualBand = value; }
            get { return isDualBand; }
        }
        public bool IsAllBand
        {
            set { isAllBand = value; }
            get { return isAllBand; }
        }
        public bool IsVHF
        {
            set { isVHF = value; }
            get { return isVHF; }
        }
        public bool IsUHFR1
        {
            set { isUHFR1 = value; }
            get { return isUHFR1; }
        }
        public bool IsUHFR2
        {
            set { isUHFR2 = value; }
            get { return isUHFR2; }
        }
        /// <summary>
        /// Reads and writes is7800, which unlike isBand7800 is not part of the data contract.
        /// </summary>
        public bool Is7800
        {
            set { is7800 = value; }
            get { return is7800; }
        }
        //Frequency count
        public int FreqCountVHF
        {
            set { freqCountVHF = value; }
            get { return freqCountVHF; }
        }
        public int FreqCountUHFR1
        {
            set { freqCountUHFR1 = value; }
            get { return freqCountUHFR1; }
        }
        public int FreqCountUHFR2
        {
            set { freqCountUHFR2 = value; }
            get { return freqCountUHFR2; }
        }
        public int FreqCount7800
        {
            set { freqCount7800 = value; }
            get { return freqCount7800; }
        }
        public int FreqCount8900
        {
            set { freqCount8900 = value; }
            get { return freqCount8900; }
        }
        public int FreqCount900
        {
            set { freqCount900 = value; }
            get { return freqCount900; }
        }

        //SftPot availability flags
        public bool IsRefOscAvailable
        {
            // Each availability property is a direct get/set of its field with no side effect, so
            // setting IsTxPwrAvailable changes neither TxPwrFlag nor any array.
            set { isRefOscAvailable = value; }
            get { return isRefOscAvailable; }
        }
        public bool IsTxAttLimAvailable
        {
            set { isTxAttLimAvailable = value; }
            get { return isTxAttLimAvailable; }
        }
        public bool IsTxPwrAvailable
        {
            set { isTxPwrAvailable = value; }
            get { return isTxPwrAvailable; }
        }
        public bool IsTxBalAvailable
        {
            set { isTxBalAvailable = value; }
            get { return isTxBalAvailable; }
        }
        public bool IsCurrLimitAvailable
        {
            set { isCurrLimitAvailable = value; }
            get { return isCurrLimitAvailable; }
        }
        public bool IsTxCharAvailable
        {
            set { isTxCharAvailable = value; }
            get { return isTxCharAvailable; }
        }
        public bool IsTxCharPtAvailable
        {
            set { isTxCharPtAvailable = value; }
            get { return isTxCharPtAvailable; }
        }
        public bool IsPABias1Available
        {
            set { isPABias1Available = value; }
            get { return isPABias1Available; }
        }
        public bool IsPABias2Available
        {
            set { isPABias2Available = value; }
            get { return isPABias2Available; }
        }
        public bool IsPABias3Available
        {
            set { isPABias3Available = value; }
            get { return isPABias3Available; }
        }
        public bool IsRxFrontAvailable
        {
            set { isRxFrontAvailable = value; }
            get { return isRxFrontAvailable; }
        }
        public bool IsRssiCalibrationAvailable
        {
            set { isRssiCalibrationAvailable = value; }
            get { return isRssiCalibrationAvailable; }
        }
        public bool IsPowerDetectAvailable
        {
            set { isPowerDetectAvailable = value; }
            get { return isPowerDetectAvailable; }
        }
        public bool IsVoltageLimitAvailable
        {
            set { isVoltageLimitAvailable = value; }
            get { return isVoltageLimitAvailable; }
        }
        public bool IsPaMaxIsetAvailable
        {
            set { isPaMaxIsetAvailable = value; }
            get { return isPaMaxIsetAvailable; }
        }
        public bool IsLowPortModulationAvailable
        {
            set { isLowPortModulationAvailable = value; }
            get { return isLowPortModulationAvailable; }
        }
        public bool IsPaSaturationReferenceAvailable
        {
            set { isPaSaturationReferenceAvailable = value; }
            get { return isPaSaturationReferenceAvailable; }
        }
        public bool IsDcaTuningAvailable
        {
            set { isDcaTuningAvailable = value; }
            get { return isDcaTuningAvailable; }
        }
        public bool IsDcaAmpErrAvailable
        {
            set { isDcaAmpErrAvailable = value; }
            get { return isDcaAmpErrAvailable; }
        }
        public bool IsDcaPhaErrAvailable
        {
            set { isDcaPhaErrAvailable = value; }
            get { return isDcaPhaErrAvailable; }
        }
        public bool IsModBalCoef1Available
        {
            set { isModBalCoef1Available = value; }
            get { return isModBalCoef1Available; }
        }
        public bool IsModBalCoef2Available
        {
            set { isModBalCoef2Available = value; }
            get { return isModBalCoef2Available; }
        }
        public bool IsModBalCoef3Available
        {
            set { isModBalCoef3Available = value; }
            get { return isModBalCoef3Available; }
        }
        public bool IsModBalCoef4Available
        {
            set { isModBalCoef4Available = value; }
            get { return isModBalCoef4Available; }
        }
        //Data available flag set when reading radio
        public bool IsBandVHF
        {
            // These properties expose the isBand fields without validation and never look at the
            // Band arrays or Min/Max limits, so IsBandVHF can be true while BandVHFFreqArray holds
            // only zeros.
            set { isBandVHF = value; }
            get { return isBandVHF; }
        }
        public bool IsBandUHF1
        {
            set { isBandUHF1 = value; }
            get { return isBandUHF1; }
        }
        public bool IsBandUHF2
        {
            set { isBandUHF2 = value; }
            get { return isBandUHF2; }
        }
        public bool IsBand7800
        {
            set { isBand7800 = value; }
            get { return isBand7800; }
        }
        public bool IsBand900
        {
            set { isBand900 = value; }
            get { return isBand900; }
        }
        public bool IsBand8900
        {
            set { isBand8900 = value; }
            get { return isBand8900; }
        }
        //Reference indexes used for reading operation

        public int RefNo
        {
            // Each property only forwards to its private counter with no bounds check, so RefNo++
            // through the property simply reads and writes the field.
            set { refNo = value; }
            get { return refNo; }
        }
        public int PwrNo
        {
            set { pwrNo = value; }
            get { return pwrNo; }
        }
        public int BalNo
        {
            set { balNo = value; }
            get { return balNo; }
        }
        public int FrontNo
        {
            set { frontNo = value; }
            get { return frontNo; }
        }
        public int RssiCalNo
        {
            set { rssiCalNo = value; }
            get { return rssiCalNo; }
        }
        public int CurrNo
        {
            set { currNo = value; }
            get { return currNo; }
        }
        public int ModNo
        {
            set { modNo = value; }
            get { return modNo; }
        }
        public int TxCharNo
        {
            set { txCharNo = value; }
            get { return txCharNo; }
        }
        public int TxCharPtNo
        {
            set { txCharPtNo = value; }
            get { return txCharPtNo; }
        }
        public int Pabias1No
        {
            set { pabias1No = value; }
            get { return pabias1No; }
        }
        public int Pabias2No
        {
            set { pabias2No = value; }
            get { return pabias2No; }
        }
        public int Pabias3No
        {
            set { pabias3No = value; }
            get { return pabias3No; }
        }
        public int PowerDetNo
        {
            set { powerDetNo = value; }
            get { return powerDetNo; }
        }
        public int VoltageLimitNo
        {
            set { voltageLimitNo = value; }
            get { return voltageLimitNo; }
        }
        public int PaMaxIsetNo
        {
            set { paMaxIsetNo = value; }
            get { return paMaxIsetNo; }
        }
        public int LowPortModulationNo
        {
            set { lowPortModulationNo = value; }
            get { return lowPortModulationNo; }
        }
        public int PaSaturationReferenceNo
        {
            set { paSaturationReferenceNo = value; }
            get { return paSaturationReferenceNo; }
        }
        public int DcaTuningNo
        {
            set { dcaTuningNo = value; }
            get { return dcaTuningNo; }
        }
        public int DcaAmpErrNo
        {
            set { dcaAmpErrNo = value; }
            get { return dcaAmpErrNo; }
        }
        public int DcaPhaErrNo
        {
            set { dcaPhaErrNo = value; }
            get { return dcaPhaErrNo; }
        }
        public int ModBalCoef1No
        {
            set { modBalCoef1No = value; }
            get { return modBalCoef1No; }
        }
        public int ModBalCoef2No
        {
            set { modBalCoef2No = value; }
            get { return modBalCoef2No; }
        }
        public int ModBalCoef3No
        {
            set { modBalCoef3No = value; }
            get { return modBalCoef3No; }
        }
        public int ModBalCoef4No
        {
            set { modBalCoef4No = value; }
            get { return modBalCoef4No; }
        }
        public int TxAttLimNo
        {
            set { txAttLimNo = value; }
            get { return txAttLimNo; }
        }
        public int BandVHFFreqNo
        {
            set { bandVHFFreqNo = value; }
            get { return bandVHFFreqNo; }
        }
        public int BandUHF1FreqNo
        {
            set { bandUHF1FreqNo = value; }
            get { return bandUHF1FreqNo; }
        }
        public int BandUHF2FreqNo
        {
            set { bandUHF2FreqNo = value; }
            get { return bandUHF2FreqNo; }
        }
        public int Band7800FreqNo
        {
            set { band7800FreqNo = value; }
            get { return band7800FreqNo; }
        }
        public int Band8900FreqNo
        {
            set { band8900FreqNo = value; }
            get { return band8900FreqNo; }
        }
        public int Band900FreqNo
        {
            set { band900FreqNo = value; }
            get { return band900FreqNo; }
        }
        /// <summary>
        /// PxError has a FreqArray and byte and long value arrays but, unlike most types, no int
        /// flag and no availability bool alongside this counter.
        /// </summary>
        public int PxErrorNo
        {
            set { pxErrorNo = value; }
            get { return pxErrorNo; }
        }
        //Main list for handling all Soft Pot types and values
        public IList<Softpot> MainList
        {
            // The setter replaces the whole list, including with null, and the getter returns the
            // stored list itself, so callers adding or removing Softpot entries change what
            // SetValuesToList searches.
            set { mainList = value; }
            get { return mainList; }
        }
        /// <summary>
        /// This DataMember duplicates the one on isPttToggleOn; both are written from and read into
        /// the same field, so setting the property is all a caller needs.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsPttToggleOn
        {
            set { isPttToggleOn = value; }
            get { return isPttToggleOn; }
        }
    }
}
