/*
 * Holds the calibration state of one radio as a serializable object: identity (UUID, model and
 * serial number, model flag), per-band flags and frequency limits, per-softpot availability flags
 * and counts, fixed-size frequency and softpot value arrays, and a list of Softpot objects.
 * Callers fill the public arrays and properties directly. SetValuesToList copies a value array
 * into the matching Softpot in MainList, and ClearSftpotArray releases the byte-typed working
 * arrays afterwards. IsPortable and IsMobile read the model flag. The four version strings are
 * NonSerialized, so they come back null after binary deserialization.
 */
using System.Collections.Generic;
using System;
namespace TunerLib {

    [Serializable]
   public class Radio {

        /// <summary>
        /// Allocated at 25 bytes; the UUID setter replaces the array reference, so a different
        /// length can be stored later.
        /// </summary>
        byte[] uuid=new byte[25];
        string modelNumber=null;
        string serialNumber=null;
        long txPowerValue=0;

        bool isFromFile;
        bool isFileValid;
        /// <summary>
        /// Not serialized: after deserialization these are null and must be set again by the
        /// caller.
        /// </summary>
        [NonSerialized]
        public String hostVersionNumber=null;
        [NonSerialized]
        public String dspVersionNumber=null;
        [NonSerialized]
        public String ucmSwVersionNumber=null;
        [NonSerialized]
        public String tuningHardwareVersionNumber=null;



        // Model Flag - VE PortableMobile
         int modelFlag;

         //CommandFlag
         public int RefOscFlag=0, TxPwrFlag=0,TxBalFlag=0,   RxFrontFlag=0,CurrLimitFlag=0,TxCharFlag=0,TxCharPtFlag=0
               ,BatCalFlag=0,PABias1Flag=0, PABias2Flag=0,PABias3Flag=0,PowerDetectFlag=0,VoltageLimitFlag=0 ,PaMaxIsetFlag=0,LowPortModulationFlag=0,PaSaturationReferenceFlag=0;


        //Variables NEW
         public int BandVHFFlag = 0;
         public int BandUHF1Flag = 0;
         public int BandUHF2Flag = 0;
         public int Band7800Flag = 0;
         public int Band900Flag = 0;
         /// <summary>
         /// Lower and upper frequency bounds per band, paired Min and Max, all zero until the
         /// caller assigns them; nothing here enforces Min &lt;= Max.
         /// </summary>
         public long BandVHFMin = 0;
         public long BandVHFMax = 0;
         public long BandUHF1Min = 0;
         public long BandUHF1Max = 0;
         public long BandUHF2Min = 0;
         public long BandUHF2Max = 0;
         public long Band7800Min = 0;
         public long Band7800Max = 0;
         public long Band900Min = 0;
         public long Band900Max = 0;
        
        //Variables OLD
        public long[] RefOscFreqArray=new long[25];
        /// <summary>
        /// Fixed-length frequency tables, 25 entries each except BatCalFreqArray with 50; writing
        /// past those lengths throws IndexOutOfRangeException.
        /// </summary>
        public long[] TxPwrFreqArray = new long[25];
        public long[] TxBalFreqArray = new long[25];
        public long[] RxFrontEndFreqArray=new long[25];
        public long[] CurrLimitFreqArray = new long[25];
        public long[] TxCharFreqArray = new long[25];
        public long[] TxCharPtFreqArray = new long[25];
        public long[] BatCalFreqArray = new long[50];
        public long[] PABias1FreqArray = new long[25];
        public long[] PABias2FreqArray = new long[25];
        public long[] PABias3FreqArray = new long[25];
        public long[] PowerDetectFreqArray = new long[25];
        public long[] VoltageLimitFreqArray = new long[25];
        public long[] PaMaxIsetFreqArray = new long[25];
        public long[] LowPortModulationFreqArray = new long[25];
        public long[] PaSaturationReferenceFreqArray = new long[25];
        public long[] BandVHFFreqArray=new long[25];
        public long[] BandUHF1FreqArray=new long[25];
        public long[] BandUHF2FreqArray=new long[25];
        public long[] Band7800FreqArray=new long[25];
        public long[] Band900FreqArray = new long[25];

        /// <summary>
        /// Softpot values in two forms: byte arrays, which ClearSftpotArray nulls, and long arrays
        /// with 2Byte in the name, which it leaves in place. Lengths differ per table (25, 30, 50
        /// or 100), so check the target length before copying into one.
        /// </summary>
        public byte[] RefOscSftPotArray=new byte[25];
        public long[] RefOsc2ByteSftPotArray = new long[25];
        public byte[] TxPwrHighSftPotArray=new byte[30];
        public long[] TxPwrHigh2ByteSftPotArray = new long[25];
        public byte[] TxPwrLowSftPotArray=new byte[30];
        public long[] TxPwrLow2ByteSftPotArray = new long[25];
        public byte[] TxPwrMidSftPotArray=new byte[30];
        public long[] TxPwrMid2ByteSftPotArray = new long[25];
        public byte[] CurrLimitSftPotArray=new byte[30];
        public long[] CurrLimit2ByteSftPotArray = new long[25];
        public byte[] TxCharSftptArray=new byte[100];
        public long[] TxChar2ByteSftPotArray = new long[50];
        public byte[] TxCharPtSftptArray=new byte[100];
        public long[] TxCharPt2ByteSftPotArray = new long[50];
        public byte[] BatCalSftPotArray=new byte[50];
        public byte[] PABias1SftPotArray=new byte[25];
        public long[] PABias12ByteSftPotArray = new long[25];
        public byte[] PABias2SftPotArray=new byte[25];
        public long[] PABias22ByteSftPotArray = new long[25];
        public byte[] PABias3SftPotArray=new byte[25];
        public long[] PABias32ByteSftPotArray = new long[25];
        public byte[] TxBalSftPotArray=new byte[30];
        public long[] TxBal2ByteSftPotArray = new long[25];
        public byte[] RxFrontEndSftPotArray=new byte[30];    
        public long[] RxFrontEnd2ByteSftPotArray = new long[25];
        public byte[] PowerDetectSftPotArray = new byte[25];
        public long[] PowerDetect2ByteSftPotArray = new long[25];
        public byte[] PowerDetectCalPointsSftPotArray = new byte[100];
        public long[] PowerDetectCalPoints2ByteSftPotArray = new long[50];
        public byte[] VoltageLimitSftPotArray = new byte[30];
        public long[] VoltageLimit2ByteSftPotArray = new long[25];
        public byte[] PaMaxIsetSftPotArray = new byte[30];
        public long[] PaMaxIset2ByteSftPotArray = new long[25];
        public byte[] LowPortModulationSftPotArray = new byte[30];
        public long[] LowPortModulation2ByteSftPotArray = new long[25];
        public byte[] PaSaturationReferenceSftPotArray = new byte[30];
        public long[] PaSaturationReference2ByteSftPotArray = new long[25];
        /// <summary>
        /// Short-valued tables; ClearSftpotArray does not touch them.
        /// </summary>
        public short[] TxCharKValArray = new short[25];
        public short[] TxCharMValArray = new short[25];
        public short[] TxCharInt16SftPotArray = new short[50];


        /// <summary>
        /// Searched by SetValuesToList, where the first entry matching the type (and for TX_PWR
        /// also the subtype) wins, so later duplicates are never updated through that method.
        /// </summary>
        List<Softpot> mainList = new List<Softpot>();
        /// <summary>
        /// Band selection flags and per-band frequency counts; the constructor sets them to false
        /// and 0, the same as their field defaults.
        /// </summary>
        bool isDualBand = false;
        bool isVHF = false;
        bool isUHFR1 = false;
        bool isUHFR2 = false;
        bool is7800 = false;
        int freqCountVHF = 0;
        int freqCountUHFR1 = 0;
        int freqCountUHFR2 = 0;
        int freqCount7800 = 0;
        /// <summary>
        /// Availability flags per softpot type, false until set through the matching Is...Available
        /// property.
        /// </summary>
        bool isRefOscAvailable = false;
        bool isTxPwrAvailable = false;
        bool isTxBalAvailable = false;
        bool isCurrLimitAvailable = false;
        bool isTxCharAvailable = false;
        bool isTxCharPtAvailable = false;
        bool isPABias1Available = false;
        bool isPABias2Available = false;
        bool isPABias3Available = false;
        bool isRxFrontAvailable = false;
        bool isPowerDetectAvailable = false;
        bool isVoltageLimitAvailable = false;
        bool isPaMaxIsetAvailable = false;
        bool isLowPortModulationAvailable = false;
        bool isPaSaturationReferenceAvailable = false;
        bool isBandVHF = false;
        bool isBandUHF1 = false;
        bool isBandUHF2 = false;
        bool isBand7800 = false;
        bool isBand900 = false;
        /// <summary>
        /// Per-type counts exposed through the ...No properties; they are not tied to the array
        /// lengths above, so a count larger than an array's length is not prevented here.
        /// </summary>
        int refNo = 0;
        int pwrNo = 0;
        int balNo = 0;
        int frontNo = 0;
        int currNo = 0;
        int modNo = 0;
        int txCharNo = 0;
        int txCharPtNo = 0;
        int pabias1No = 0;
        int pabias2No = 0;
        int pabias3No = 0;
        int powerDetNo = 0;
        int voltageLimitNo = 0;
        int paMaxIsetNo = 0;
        int lowPortModulationNo = 0;
        int paSaturationReferenceNo = 0;

        /// <summary>
        /// Per-band counts, each named after one of the Band...FreqArray tables, which hold 25
        /// entries apiece.
        /// </summary>
        int bandVHFFreqNo = 0;
        int bandUHF1FreqNo = 0;
        int bandUHF2FreqNo = 0;
        int band7800FreqNo = 0;
        int band900FreqNo = 0;
        /// <summary>
        /// Not marked NonSerialized, so it is kept through serialization with the calibration data;
        /// defaults to false.
        /// </summary>
        bool isPttToggleOn;

        public bool IsFromFile
        {
            get { return isFromFile; }
            set { isFromFile = value; }
        }

        public bool IsFileValid
        {
            get { return isFileValid; }
            set { isFileValid = value; }
        }

        /// <summary>
        /// Returns and accepts the array reference itself, so changing the returned bytes changes
        /// this radio's UUID.
        /// </summary>
        public byte[] UUID
        {
            get { return uuid; }
            set { uuid = value; }
        }

        public string ModelNumber
        {
            get { return modelNumber; }
            set { modelNumber = value; }
        }

        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        public int ModelFlag
        {
            get { return modelFlag; }
            set { modelFlag = value; }
        }

        public long TxPowerValue
        {
            get { return txPowerValue; }
            set { txPowerValue = value; }
        }

        /// <summary>
        /// Independent of IsVHF, IsUHFR1 and the other band flags; no consistency between them is
        /// enforced here.
        /// </summary>
        public bool IsDualBand
        {
            get { return isDualBand; }
            set { isDualBand = value; }
        }

        public bool IsVHF
        {
          get { return isVHF; }
          set { isVHF = value; }
        }

        public bool IsUHFR1
        {
          get { return isUHFR1; }
          set { isUHFR1 = value; }
        }

        public bool IsUHFR2
        {
         get { return isUHFR2;}
         set { isUHFR2=value;}
        }


        public bool Is7800
        {
          get { return is7800; }
          set { is7800 = value; } 
        }

        public int FreqCountVHF
        {
            get { return freqCountVHF; }
            set { freqCountVHF = value; }
        }
        
        public int FreqCountUHFR1
        {
          get { return freqCountUHFR1; }
          set { freqCountUHFR1 = value; }
        }

        public int FreqCountUHFR2
        {
          get { return freqCountUHFR2;}
          set { freqCountUHFR2=value; }
        }

        public int FreqCount7800
        {
         get { return freqCount7800;}
         set { freqCount7800=value;}
        }

       public bool IsRefOscAvailable
       {
           get { return isRefOscAvailable; }
           set { isRefOscAvailable = value; }
       }

       public bool IsTxPwrAvailable
       {
           get { return isTxPwrAvailable; }
           set { isTxPwrAvailable = value; }
       }

       public bool IsTxBalAvailable
       {
           get { return isTxBalAvailable; }
           set { isTxBalAvailable = value; }
       }

       public bool IsCurrLimitAvailable
       {
           get { return isCurrLimitAvailable; }
           set { isCurrLimitAvailable = value; }
       }

       public bool IsTxCharAvailable
       {
           get { return isTxCharAvailable; }
           set { isTxCharAvailable = value; }
       }

       public bool IsTxCharPtAvailable
       {
           get { return isTxCharPtAvailable; }
           set { isTxCharPtAvailable = value; }
       }

       public bool IsPABias1Available
       {
           get { return isPABias1Available; }
           set { isPABias1Available = value; }
       }

       public bool IsPABias2Available
       {
           get { return isPABias2Available; }
           set { isPABias2Available = value; }
       }

       public bool IsPABias3Available
       {
           get { return isPABias3Available; }
           set { isPABias3Available = value; }
       }

       public bool IsRxFrontAvailable
       {
           get { return isRxFrontAvailable; }
           set { isRxFrontAvailable = value; }
       }

       public bool IsPowerDetectAvailable
       {
           get { return isPowerDetectAvailable; }
           set { isPowerDetectAvailable = value; }
       }

       public bool IsVoltageLimitAvailable
       {
           get { return isVoltageLimitAvailable; }
           set { isVoltageLimitAvailable = value; }
       }

       public bool IsPaMaxIsetAvailable
       {
           get { return isPaMaxIsetAvailable; }
           set { isPaMaxIsetAvailable = value; }
       }

       public bool IsLowPortModulationAvailable
       {
           get { return isLowPortModulationAvailable; }
           set { isLowPortModulationAvailable = value; }
       }

       public bool IsPaSaturationReferenceAvailable
       {
           get { return isPaSaturationReferenceAvailable; }
           set { isPaSaturationReferenceAvailable = value; }
       }

       public bool IsBandVHF
       {
           get { return isBandVHF; }
           set { isBandVHF = value; }
       }

       public bool IsBandUHF1
       {
           get { return isBandUHF1; }
           set { isBandUHF1 = value; }
       }

       public bool IsBandUHF2
       {
           get { return isBandUHF2; }
           set { isBandUHF2 = value; }
       }

       public bool IsBand7800
       {
           get { return isBand7800; }
           set { isBand7800 = value; }
       }

       public bool IsBand900
       {
           get { return isBand900; }
           set { isBand900 = value; }
       }

       public int RefNo
       {
           get { return refNo; }
           set { refNo = value; }
       }

       public int PwrNo
       {
           get { return pwrNo; }
           set { pwrNo = value; }
       }

       public int BalNo
       {
           get { return balNo; }
           set { balNo = value; }
       }

       public int FrontNo
       {
           get { return frontNo; }
           set { frontNo = value; }
       }

       public int CurrNo
       {
           get { return currNo; }
           set { currNo = value; }
       }

       public int ModNo
       {
           get { return modNo; }
           set { modNo = value; }
       }

       public int TxCharNo
       {
           get { return txCharNo; }
           set { txCharNo = value; }
       }

       public int TxCharPtNo
       {
           get { return txCharPtNo; }
           set { txCharPtNo = value; }
       }

       public int Pabias1No
       {
           get { return pabias1No; }
           set { pabias1No = value; }
       }

       public int Pabias2No
       {
           get { return pabias2No; }
           set { pabias2No = value; }
       }

       public int Pabias3No
       {
           get { return pabias3No; }
           set { pabias3No = value; }
       }

       public int PowerDetNo
       {
           get { return powerDetNo; }
           set { powerDetNo = value; }
       }

       public int VoltageLimitNo
       {
           get { return voltageLimitNo; }
           set { voltageLimitNo = value; }
       }

       public int PaMaxIsetNo
       {
           get { return paMaxIsetNo; }
           set { paMaxIsetNo = value; }
       }

       public int LowPortModulationNo
       {
           get { return lowPortModulationNo; }
           set { lowPortModulationNo = value; }
       }

       public int PaSaturationReferenceNo
       {
           get { return paSaturationReferenceNo; }
           set { paSaturationReferenceNo = value; }
       }

       public int BandVHFFreqNo
       {
           get { return bandVHFFreqNo; }
           set { bandVHFFreqNo = value; }
       }

       public int BandUHF1FreqNo
       {
           get { return bandUHF1FreqNo; }
           set { bandUHF1FreqNo = value; }
       }

       public int BandUHF2FreqNo
       {
           get { return bandUHF2FreqNo; }
           set { bandUHF2FreqNo = value; }
       }

       public int Band7800FreqNo
       {
           get { return band7800FreqNo; }
           set { band7800FreqNo = value; }
       }

       public int Band900FreqNo
       {
           get { return band900FreqNo; }
           set { band900FreqNo = value; }
       }

        /// <summary>
        /// The setter swaps the whole list; SetValuesToList searches whichever list is current at
        /// call time.
        /// </summary>
        public List<Softpot> MainList
        {
            get { return mainList; }
            set { mainList = value; }
        }

        public bool IsPttToggleOn
        {
            get { return isPttToggleOn; }
            set { isPttToggleOn = value; }
        }

        /// <summary>
        /// Every array is already allocated by its field initializer, so a new Radio accepts writes
        /// into any table without further setup.
        /// </summary>
        public Radio() {
           
            this.Is7800=false;
            this.IsVHF=false;
            this.IsUHFR1=false;
            this.IsUHFR2=false;
            FreqCountVHF=0;
            FreqCountUHFR1=0;
            FreqCountUHFR2=0;
            FreqCount7800 = 0;
        }

        /// <summary>
        /// This method clears the working array used by Mackinaw(PC). After
        /// exporting the details this method can be called to clear the array.
        /// </summary>
        public void ClearSftpotArray() {
        	// Afterwards reading or indexing any of these throws NullReferenceException until the
        	// caller assigns a new array. The long 2Byte arrays, the short arrays, the frequency
        	// tables and MainList keep their contents.
        	RefOscSftPotArray =null;
        	TxPwrHighSftPotArray =null;
            TxPwrLowSftPotArray =null;
            TxPwrMidSftPotArray =null;
            CurrLimitSftPotArray =null;
            TxCharPtSftptArray =null;
            BatCalSftPotArray =null;
            PABias1SftPotArray =null;
            PABias2SftPotArray =null;
            PABias3SftPotArray =null;
            TxBalSftPotArray =null;
            RxFrontEndSftPotArray =null;
            TxCharSftptArray =null;
            PowerDetectSftPotArray =null;
            PowerDetectCalPointsSftPotArray =null;
            VoltageLimitSftPotArray =null;
            PaMaxIsetSftPotArray =null;
            LowPortModulationSftPotArray = null;
            PaSaturationReferenceSftPotArray = null;
        }

        /// <summary>
        /// True only when ModelFlag equals ModelFlags.PORTABLE; MOBILE and any unrecognised value
        /// give false.
        /// </summary>
        public bool IsPortable() {
            if(ModelFlag==(int)ModelFlags.PORTABLE) {
                return true;
            }else if(ModelFlag==(int)ModelFlags.MOBILE) {
                return false;
            }
            return false;
        }
        
        /// <summary>
        /// Mirror of IsPortable: true only for ModelFlags.MOBILE, so an unrecognised flag makes
        /// both methods return false.
        /// </summary>
        public bool IsMobile() {
            if(ModelFlag==(int)ModelFlags.MOBILE) {
                return true;
            }else if(ModelFlag==(int)ModelFlags.PORTABLE) {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Finds the Softpot for a type and copies sftArray into its SftArray. For TX_PWR the
        /// subtype must match too: with MainList holding TX_PWR/1 then TX_PWR/3, a call with
        /// (TX_PWR, 3, values) skips the first entry and fills the second. For any other type the
        /// subtype argument is ignored and the first entry of that type is taken. sftArray may hold
        /// at most 80 values, the length of SftArray on a Softpot built with defaults.
        /// </summary>
        public void SetValuesToList(int sftPotType, int sftPotSubType, ref long[] sftArray) {
            Softpot sftPot = null;
            List<Softpot> tempList = new List<Softpot>();
            tempList = MainList;
            // If nothing matches, sftPot stays null and no Softpot receives the values.
            foreach(Softpot s in tempList) {
                // Type is compared first; only TX_PWR entries go on to compare SftPotSubType, and
                // break stops at the first match.
                if(sftPotType == s.SftPotType) {
                    if(sftPotType == (int)SoftpotType.TX_PWR) {
                        if(sftPotSubType == s.SftPotSubType) {
                            sftPot = s;
                            break;
                        }
                    } else {
                        sftPot = s;
                        break;
                    }
                }
            }
            if(sftPot == null) {
                return;
            }
            // Copies element by element into the Softpot's own array, so later changes to sftArray
            // do not reach it; entries beyond sftArray.Length keep their old values.
            sftPot.SetSoftPotValues(ref sftArray);
        }
    }
}
