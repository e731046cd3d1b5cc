/*
 * Holds one softpot's calibration pairs: a frequency array and a value array matched by index,
 * plus a name, type and subtype. SortByFreq reads the pairs up to the first zero frequency, sorts
 * the frequencies ascending and builds a frequency-to-value map. GetFreqValues and
 * GetSoftPotValues then return the pairs in that order. The Set methods copy caller arrays in by
 * index without sorting, so a sort must run after any set and before GetSoftPotValues for the
 * output to show the new data.
 */
using System.Collections.Generic;
using System;
namespace TunerLib {

    [Serializable]
    public class Softpot {

        string softpotName;
        /// <summary>
        /// Both arrays hold 80 entries; a zero frequency marks the end of the used pairs for
        /// SortByFreq.
        /// </summary>
        long[] freqArray=new long[80];
        long[] sftArray=new long[80];
        int sftPotType;
        int sftPotSubType;
        List<long> sortedFreqList=new List<long>();
        List<long> sortedSftpotList=new List<long>();
        Dictionary<long,long> FreqSftpt=new Dictionary<long,long>();
        bool isPrinted=false;

        public string SoftpotName { get => softpotName; set => softpotName = value; }
        public int SftPotType
        {
            get { return sftPotType; }
            set { sftPotType = value; }
        }
        public int SftPotSubType
        {
            get { return sftPotSubType; }
            set { sftPotSubType = value; }
        }
        public long[] FreqArray
        {
            get { return freqArray; }
            set { freqArray = value; }
        }
        public long[] SftArray
        {
            get { return sftArray; }
            set { sftArray = value; }
        }

        public bool IsPrinted
        {
            get { return isPrinted; }
            set { isPrinted = value; }
        }

        public Softpot() {
            this.Init();
        }

        /// <summary>
        /// Only SoftpotName is chosen from type; SftPotType keeps 0 until assigned, and an unlisted
        /// type leaves the name null.
        /// </summary>
        public Softpot(int type) {
            switch(type) {
                case (int)SoftpotType.REF_OSC:
                    this.SoftpotName = TunerConstants.REF_OSC_DESCRIPTION;
                    break;
                case (int)SoftpotType.TX_PWR:
                    this.SoftpotName = TunerConstants.TX_PWR_DESCRIPTION;
                    break;
                case (int)SoftpotType.DEV_BAL:
                    this.SoftpotName = TunerConstants.DEV_BAL_DESCRIPTION;
                    break;
                case (int)SoftpotType.POWER_DET:
                	this.SoftpotName = TunerConstants.POWER_DET_DESCRIPTION;
                	break;
                case (int)SoftpotType.POWER_DET_PT:
                	this.SoftpotName = TunerConstants.POWER_DET_PT_DESCRIPTION;
                	break;
                case (int)SoftpotType.CURR_LIMIT:
                    this.SoftpotName = TunerConstants.CURR_LIMIT_DESCRIPTION;
                    break;
                case (int)SoftpotType.VOL_LIMIT:
                    this.SoftpotName = TunerConstants.VOL_LIMIT_DESCRIPTION;
                    break;
                case (int)SoftpotType.PA_BIAS_1:
                    this.SoftpotName = TunerConstants.PA_BIAS_1_DESCRIPTION;
                    break;
                case (int)SoftpotType.PA_BIAS_2:
                    this.SoftpotName = TunerConstants.PA_BIAS_2_DESCRIPTION;
                    break;
                case (int)SoftpotType.PA_BIAS_3:
                    this.SoftpotName = TunerConstants.PA_BIAS_3_DESCRIPTION;
                    break;
                case (int)SoftpotType.TX_CHAR:
                    this.SoftpotName = TunerConstants.TX_CHAR_DESCRIPTION;
                    break;
                case (int)SoftpotType.TX_PWR_CHAR_PT:
                    this.SoftpotName = TunerConstants.TX_PWR_CHAR_PT_DESCRIPTION;
                    break;
                case (int)SoftpotType.PA_SATURATION_REFERENCE:
                    this.SoftpotName = TunerConstants.PA_SATURATION_REFERENCE_DESCRIPTION;
                    break;
                case (int)SoftpotType.RX_FRONT:
                	this.SoftpotName = TunerConstants.RX_FRONT_DESCRIPTION;
                	break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Zeroes only the first 25 entries of each array; the rest keep whatever they hold.
        /// </summary>
        public void Init() {
            for(int i=0;i<25;i++) {
                freqArray[i]=0;
                sftArray[i]=0;
            }
        }

        public void GetFreqValues(ref long[] freqArray) {
            SortByFreq();
            for(int i=0;i<sortedFreqList.Count;i++) {
                freqArray[i]=sortedFreqList[i];
            }
        }

        /// <summary>
        /// Sorts the data already held before copying the new frequencies in, so the sorted lists
        /// still describe the old frequencies until SortByFreq runs again.
        /// </summary>
        public void SetFreqValues(ref long[] freqArray) {
            SortByFreq();
            for(int i=0;i<freqArray.Length;i++) {
                this.FreqArray[i]=freqArray[i];
            }
        }

        /// <summary>
        /// Reads the map built by the last SortByFreq without sorting again; sftValues needs room
        /// for one entry per sorted frequency.
        /// </summary>
        public void GetSoftPotValues(ref long[] sftValues) {
            for(int i=0;i<sortedFreqList.Count;i++) {
                sftValues[i]=FreqSftpt[sortedFreqList[i]];
            }
        }

        public void SetSoftPotValues(ref long[] sftValues) {
            for(int i=0;i<sftValues.Length;i++) {
                this.SftArray[i]=sftValues[i];
            }
        }

        /// <summary>
        /// Widens each byte to long; entries past sftValues.Length stay as they were.
        /// </summary>
        public void SetbyteSoftPotValues(ref byte[] sftValues) {
            for(int i=0;i<sftValues.Length;i++) {
                this.SftArray[i]=sftValues[i];
            }
        }

        public void SortByFreq() {
            int i=0;
            FreqSftpt.Clear();
            sortedFreqList.Clear();
            sortedSftpotList.Clear();
            // Stops at the first zero frequency or the array end. A repeated frequency makes
            // Dictionary.Add throw ArgumentException. Example: frequencies {450, 150, 300, 0} with
            // values {7, 9, 4} give sorted frequencies {150, 300, 450} and values {9, 4, 7}.
            while(i<freqArray.Length && freqArray[i]!=0) {
                sortedFreqList.Add(freqArray[i]);
                FreqSftpt.Add(freqArray[i],sftArray[i]);
                i++;
            }
            sortedFreqList.Sort();
            for(int j=0;j<sortedFreqList.Count;j++) {
                if(FreqSftpt.ContainsKey(sortedFreqList[j])) {
                    sortedSftpotList.Add(FreqSftpt[sortedFreqList[j]]);
                }
            }
        }
    }
}
