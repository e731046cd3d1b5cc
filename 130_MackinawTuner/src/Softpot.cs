/*
 * Holds one softpot table: a name, type codes and parallel 80-slot frequency and value arrays,
 * serializable by DataContract or binary serialization. Callers fill the arrays through the Set
 * methods, then GetFreqValues runs SortByFreq, which reads the leading nonzero frequencies and
 * pairs them with values according to the type code. GetSoftPotValues reads the pairing SortByFreq
 * left behind, so it must follow a GetFreqValues or SortByFreq call. The derived lists keep the
 * frequencies in array order rather than reordering them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Tuner2Lib
{
    [Serializable]
    [DataContract]
    public class Softpot
    {
        [DataMember]
        public string SoftpotName { get; set; }   
        [DataMember]
        private int sftPotType;
        [DataMember]
        public int SftPotType
        {
            get { return sftPotType; }
            set { sftPotType = value; }
        }
        [DataMember]
        private int sftPotSubType;
        [DataMember]
        public int SftPotSubType
        {
            get { return sftPotSubType; }
            set { sftPotSubType = value; }
        }
        /// <summary>
        /// Slot i of FreqArray pairs with slot i of SftArray except for types 11 and 15; the first
        /// zero frequency ends the table.
        /// </summary>
        [DataMember]
        private long[] freqArray = new long[80];
        [DataMember]
        public long[] FreqArray
        {
            get { return freqArray; }
            set { freqArray = value; }
        }
        [DataMember]
        private long[] sftArray = new long[80];
        [DataMember]
        public long[] SftArray
        {
            get { return sftArray; }
            set { sftArray = value; }
        }
        /// <summary>
        /// For type 15, positions in SftArray holding the values for the first and second
        /// frequency; SortByFreq reads entries 0 and 1, which must exist and lie within SftArray.
        /// </summary>
        [DataMember]
        public List<int> PwrDetCalSftptArrayIndexList = new List<int>();
        [DataMember]
        private List<long> sortedFreqList = new List<long>();
        [DataMember]
        private List<long> sortedSftpotList = new List<long>();
        /// <summary>
        /// Maps each frequency to its value as built by SortByFreq; in the general branch a
        /// repeated frequency is stored under the frequency plus 7.
        /// </summary>
        [DataMember]
        private Dictionary<long, long> FreqSftpt = new Dictionary<long, long>();
        [DataMember]
        private bool isPrinted;
        [DataMember]
        public bool IsPrinted
        {
            get { return isPrinted; }
            set { isPrinted = value; }
        }
        /// <summary>
        /// Filled only by the general branch of SortByFreq, one entry per leading frequency in
        /// array order, repeats included; GetSoftPotValues reads tempSoftpotList when hasSameFreq
        /// is set.
        /// </summary>
        [DataMember]
        private List<long> tempFreqList = new List<long>();
        [DataMember]
        private List<long> tempSoftpotList = new List<long>();
        /// <summary>
        /// Set by SortByFreq only when the general branch meets a frequency already in FreqSftpt.
        /// </summary>
        [DataMember]
        private bool hasSameFreq;

        public Softpot()
        {
            this.Init();
        }

        /// <summary>
        /// Only sets SoftpotName from the code; the type fields stay zero and Init is not called.
        /// Codes 5, 6, 8, 12, 13, 14 and any unlisted code leave the name null.
        /// </summary>
        public Softpot(int type)
        {
            switch (type)
            {
                case 0:
                    SoftpotName = "Reference Oscillator";
                    break;
                case 1:
                    SoftpotName = "Tx Power";
                    break;
                case 2:
                    SoftpotName = "Tx Deviation Balance";
                    break;
                case 15:
                    SoftpotName = "Power Detection Calibration";
                    break;
                case 16:
                    SoftpotName = "Power Detection Calibration Point";
                    break;
                case 4:
                    SoftpotName = "Tx Current Limit";
                    break;
                case 39:
                    SoftpotName = "Tx Voltage Limit";
                    break;
                case 9:
                    SoftpotName = "PA Bias 1";
                    break;
                case 10:
                    SoftpotName = "PA Bias 2";
                    break;
                case 11:
                    SoftpotName = "PA Bias 3";
                    break;
                case 7:
                    SoftpotName = "Tx Power Characterization";
                    break;
                case 17:
                    SoftpotName = "Tx Power Characterization Point";
                    break;
                case 44:
                    SoftpotName = "PA Saturation Reference";
                    break;
                case 3:
                    SoftpotName = "Rx Front End Filter";
                    break;
                case 5:
                case 6:
                case 8:
                case 12:
                case 13:
                case 14:
                    break;
            }
        }

        /// <summary>
        /// Zeroes only the first 25 of the 80 slots in each array.
        /// </summary>
        public void Init()
        {
            for (int i = 0; i < 25; i++)
            {
                this.freqArray[i] = 0;
                this.sftArray[i] = 0;
            }
            return;
        }
        /// <summary>
        /// Rebuilds the pairing, then copies the leading nonzero frequencies into the caller's
        /// array, which needs at least that many slots.
        /// </summary>
        public void GetFreqValues(ref long[] freqArray)
        {
            this.SortByFreq();
            for (int i = 0; i < this.sortedFreqList.Count; i++)
            {
                freqArray[i] = this.sortedFreqList[i];
            }
            return;
        }
        /// <summary>
        /// SortByFreq runs before the copy, so the derived lists reflect the previous frequencies
        /// until it runs again. Input longer than FreqArray throws IndexOutOfRangeException.
        /// </summary>
        public void SetFreqValues(ref long[] freqArray)
        {
            this.SortByFreq();
            for (int i = 0; i < freqArray.Length; i++)
            {
                this.FreqArray[i] = freqArray[i];
            }
            return;
        }
        /// <summary>
        /// Uses the state from the last SortByFreq: without repeats each frequency is looked up in
        /// FreqSftpt, whose indexer throws KeyNotFoundException for a frequency left unpaired; with
        /// repeats values come by position from tempSoftpotList.
        /// </summary>
        public void GetSoftPotValues(ref long[] sftValues)
        {
            for (int i = 0; i < this.sortedFreqList.Count; i++)
            {
                if (this.hasSameFreq == false)
                    sftValues[i] = this.FreqSftpt[this.sortedFreqList[i]];
                else
                    sftValues[i] = this.tempSoftpotList[i];
            }

        }
        public void SetSoftPotValues(ref long[] sftValues)
        {
            for (int i = 0; i < sftValues.Length; i++)
            {
                this.SftArray[i] = sftValues[i];
            }
            return;
        }
        /// <summary>
        /// Each byte is widened to long; input longer than SftArray throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void SetbyteSoftPotValues(ref byte[] sftValues)
        {
            for (int i = 0; i < sftValues.Length; i++)
            {
                this.SftArray[i] = sftValues[i];
            }
            return;
        }
        /// <summary>
        /// Clears and rebuilds all derived state on every call, so repeated calls give the same
        /// result for unchanged arrays.
        /// </summary>
        public void SortByFreq()
        {
            int sftLengthIndex = 0;
            int freqLengthIndex = 0;
            this.hasSameFreq = false;
            this.tempFreqList.Clear();
            this.tempSoftpotList.Clear();
            this.FreqSftpt.Clear();
            this.sortedFreqList.Clear();
            this.sortedSftpotList.Clear();
            int sftFreqConsistency = 0;
            // Counts leading nonzero frequencies; zero or the end of the array ends the table.
            while (sftFreqConsistency < this.FreqArray.Length && this.FreqArray[sftFreqConsistency] != 0)
            {
                sftFreqConsistency++;
            }
            // Type 11 pairs frequencies only when there are one or two of them; with more, they
            // are listed in sortedFreqList but get no value. Two equal frequencies make the second
            // Add throw ArgumentException.
            if (this.sftPotType == 11)
            {
                while (sftLengthIndex < this.FreqArray.Length && this.FreqArray[sftLengthIndex] != 0)
                {
                    this.sortedFreqList.Add(this.FreqArray[sftLengthIndex]);
                    int tempindex = 0;
                    // With one frequency the value is the first nonzero SftArray slot, so SftArray
                    // {0, 0, 42, ...} pairs it with 42.
                    if (sftFreqConsistency == 1)
                    {
                        // The loop stops at the last slot, so an all-zero SftArray pairs the
                        // frequency with the last (zero) value.
                        while ((tempindex < this.SftArray.Length - 1) && (this.SftArray[tempindex] == 0))
                        {
                            tempindex++;
                        }
                        this.FreqSftpt.Add(this.FreqArray[sftLengthIndex], this.SftArray[tempindex]);
                    }
                    else if (sftFreqConsistency == 2)
                    {
                        this.FreqSftpt.Add(this.FreqArray[sftLengthIndex], this.SftArray[sftLengthIndex]);
                    }
                    sftLengthIndex++;
                }
            }
            else if (this.sftPotType == 15)
            {
                // Type 15 takes values from SftArray at the positions in
                // PwrDetCalSftptArrayIndexList, not from the matching slot, and pairs only the
                // first one or two frequencies.
                while (sftLengthIndex < this.FreqArray.Length && this.FreqArray[sftLengthIndex] != 0)
                {
                    this.sortedFreqList.Add(this.FreqArray[sftLengthIndex]);
                    sftLengthIndex++;
                }
                if (sftFreqConsistency == 1)
                {
                    this.FreqSftpt.Add(this.FreqArray[0], this.SftArray[this.PwrDetCalSftptArrayIndexList[0]]);
                }
                else if (sftFreqConsistency == 2)
                {
                    this.FreqSftpt.Add(this.FreqArray[0], this.SftArray[this.PwrDetCalSftptArrayIndexList[0]]);
                    this.FreqSftpt.Add(this.FreqArray[1], this.SftArray[this.PwrDetCalSftptArrayIndexList[1]]);
                }
            }
            else
            {
                // Other types pair slot i with slot i. Example: FreqArray {100, 100, 0} and
                // SftArray {5, 9} give FreqSftpt {100: 5, 107: 9}, hasSameFreq true and
                // tempSoftpotList {5, 9}, which GetSoftPotValues then returns. A third 100 adds
                // nothing to FreqSftpt because 107 is taken, but still enters the temp lists.
                while (freqLengthIndex < this.FreqArray.Length && this.FreqArray[freqLengthIndex] != 0)
                {
                    this.sortedFreqList.Add(this.FreqArray[freqLengthIndex]);
                    if (this.FreqSftpt.ContainsKey(this.FreqArray[freqLengthIndex]) == false)
                    {
                        this.FreqSftpt.Add(this.FreqArray[freqLengthIndex], this.SftArray[freqLengthIndex]);
                    }
                    else
                    {
                        this.hasSameFreq = true;
                        if (this.FreqSftpt.ContainsKey(this.FreqArray[freqLengthIndex] + 7) == false)
                            this.FreqSftpt.Add(this.FreqArray[freqLengthIndex] + 7, this.SftArray[freqLengthIndex]);
                    }
                    this.tempFreqList.Add(this.FreqArray[freqLengthIndex]);
                    this.tempSoftpotList.Add(this.SftArray[freqLengthIndex]);
                    freqLengthIndex++;
                }
            }
            // Skips frequencies without a pair; a repeated frequency looks up its first value each
            // time, so the example above yields sortedSftpotList {5, 5}.
            for (int i = 0; i < this.sortedFreqList.Count; i++)
            {
                if (this.FreqSftpt.ContainsKey(this.sortedFreqList[i]) == true)
                    this.sortedSftpotList.Add(this.FreqSftpt[this.sortedFreqList[i]]);
            }
        }
    }
}
