/*
 * Holds one softpot's calibration data as two parallel arrays: a frequency and its softpot value
 * share an index, and the first zero frequency ends the list. SortByFreq pairs frequencies with
 * values in a dictionary, using per-type rules for PA Bias 3 and power detection calibration, and
 * sorts the frequencies ascending. GetFreqValues runs SortByFreq before copying out, but
 * GetSoftPotValues only reads the result of the last SortByFreq, so it must follow one.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Pritatro.Cps.Acp.Communication;

#endregion

[assembly:
System.Reflection.AssemblyVersion("2.0.1.0")]

namespace Tuner2Lib
{
    [Serializable]
    public class Softpot
    {
        #region [VS.NET_BEGIN_REGION:Members]
        /// <summary>
        /// Both arrays start as 80 zeros. Since a zero frequency ends the valid data, at most 79
        /// frequencies fit while leaving a terminator.
        /// </summary>
        private long[] freqArray = new long[80];
        bool isPrinted = false;

        private long[] sftArray = new long[80];

        private int sftPotType;

        private int sftPotSubType;

        /// <summary>
        /// Used only for RCMP_RF_PA_GAIN_CAL: entries 0 and 1 are the SftArray indices paired with
        /// the first and second frequency, so the list needs as many entries as there are valid
        /// frequencies.
        /// </summary>
        public List<int> PwrDetCalSftptArrayIndexList = new List<int>();

        string softpotName;
        #endregion

        /// <summary>
        /// All three collections are cleared and rebuilt on each SortByFreq call.
        /// </summary>
        List<long> sortedFreqList = new List<long>();
        List<long> sortedSftpotList = new List<long>();
        Dictionary<long, long> FreqSftpt = new Dictionary<long, long>();

        public string SoftpotName
        {
            get { return softpotName; }
            set { softpotName = value; }
        }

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
        #region [VS.NET_BEGIN_REGION:Constructors]
        public Softpot()
        {
            Init();
        }

        /// <summary>
        /// Sets only the display name: SftPotType stays 0 until assigned, and a type with no case,
        /// such as RCMP_BATTERY_CALIBRATION, leaves SoftpotName null.
        /// </summary>
        public Softpot(int type)
        {
            switch (type)
            {
                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_REFERENCE_OSCILLATOR:
                    softpotName = "Reference Oscillator";
                    break;
                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_TRANSMIT_POWER:
                    softpotName = "Tx Power";
                    break;
                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_MODULATION_BALANCE:
                    softpotName = "Tx Deviation Balance";
                    break;
                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_RF_PA_GAIN_CAL:
                    softpotName = "Power Detection Calibration";
                    break;
                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_RF_PA_GAIN_CAL_POINT:
                    softpotName = "Power Detection Calibration Point";
                    break;
                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_CURRENT_LIMIT:
                    softpotName = "Tx Current Limit";
                    break;
                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_VOLTAGE_LIMIT:
                    softpotName = "Tx Voltage Limit";
                    break;
                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_RF_PA_BIAS_1:
                    softpotName = "PA Bias 1";
                    break;

                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_RF_PA_BIAS_2:
                    softpotName = "PA Bias 2";
                    break;

                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_RF_PA_BIAS_3:
                    softpotName = "PA Bias 3";
                    break;

                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_TRANSMIT_CHARACTERIZATION:
                    softpotName = "Tx Power Characterization";
                    break;
                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_TRANSMIT_CHAR_POINT:
                    softpotName = "Tx Power Characterization Point";
                    break;
                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_PA_SATURATION_REFERENCE:
                    softpotName = "PA Saturation Reference";
                    break;

                case (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_FRONT_END_FILTER_1:

                    softpotName = "Rx Front End Filter";
                    break;
            }
        }
        #endregion

        #region [VS.NET_BEGIN_REGION:Methods]

        public void Init()
        {
            // Clears only the first 25 entries of each array; entries 25 to 79 keep their values.
            for (int i = 0; i < 25; i++)
            {
                freqArray[i] = 0;
                sftArray[i] = 0;
            }
        }

        public void GetFreqValues(ref long[] freqArray)
        {
            SortByFreq();
            for (int a = 0; a < sortedFreqList.Count; a++)
            {
                freqArray[a] = sortedFreqList[a];
            }
        }


        public void SetFreqValues(ref long[] freqArray)
        {
            // Sorting runs on the frequencies held before the copy below, so the new values reach
            // the sorted list only at a later SortByFreq, for instance through GetFreqValues.
            SortByFreq();
            for (int a = 0; a < freqArray.Length; a++)
            {
                FreqArray[a] = freqArray[a];
            }
        }


        public void GetSoftPotValues(ref long[] sftValues)
        {
            for (int a = 0; a < sortedFreqList.Count; a++)
            {
                // Values come out in ascending frequency order; a frequency left without a pair
                // makes the dictionary lookup throw KeyNotFoundException.
                sftValues[a] = FreqSftpt[sortedFreqList[a]];
            }
        }


        public void SetSoftPotValues(ref long[] sftValues)
        {
            // Copies index by index, so the input may be no longer than SftArray; entries past the
            // input's length keep their old values.
            for (int a = 0; a < sftValues.Length; a++)
            {
                SftArray[a] = sftValues[a];
            }
        }

        public void SetbyteSoftPotValues(ref byte[] sftValues)
        {
            for (int a = 0; a < sftValues.Length; a++)
            {
                SftArray[a] = sftValues[a];
            }
        }
        public void SortByFreq()
        {
            int index = 0;
            FreqSftpt.Clear();
            sortedFreqList.Clear();
            sortedSftpotList.Clear();
            int validCount = 0;
            // Counts the leading non-zero frequencies and depends on a zero before the array ends:
            // with FreqArray {450, 400, 0}, validCount is 2.
            while (FreqArray[validCount] != 0)
            {
                validCount++;
            }
            if (sftPotType != (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_RF_PA_BIAS_3
                && sftPotType != (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_RF_PA_GAIN_CAL)
            {
                // The default rule pairs values by index; Dictionary.Add throws ArgumentException
                // on a repeated frequency, so frequencies must be distinct.
                while (FreqArray[index] != 0)
                {
                    sortedFreqList.Add(FreqArray[index]);
                    FreqSftpt.Add(FreqArray[index], SftArray[index]);
                    index++;
                }
            }
            else if (sftPotType == (int)RcmpConstants.RCMP_SOFTPOT_TYPE_T.RCMP_RF_PA_GAIN_CAL)
            {
                while (FreqArray[index] != 0)
                {
                    sortedFreqList.Add(FreqArray[index]);
                    index++;
                }
                // Only one or two frequencies are paired, each with the SftArray index listed for
                // it rather than its own index; with three or more frequencies no pairs are added.
                if (validCount == 1)
                {
                    FreqSftpt.Add(FreqArray[0], SftArray[PwrDetCalSftptArrayIndexList[0]]);
                }
                else if (validCount == 2)
                {
                    FreqSftpt.Add(FreqArray[0], SftArray[PwrDetCalSftptArrayIndexList[0]]);
                    FreqSftpt.Add(FreqArray[1], SftArray[PwrDetCalSftptArrayIndexList[1]]);
                }
            }
            else
            {
                while (FreqArray[index] != 0)
                {
                    sortedFreqList.Add(FreqArray[index]);
                    int sftptArrayIndex = 0;
                    if (validCount == 1)
                    {
                        // With one frequency, it is paired with the first non-zero softpot value,
                        // or with the last entry if all are zero: SftArray {0, 0, 37, …} gives 37.
                        // Two frequencies pair by index, and three or more get no pair.
                        for (; sftptArrayIndex < SftArray.Length - 1 && SftArray[sftptArrayIndex] == 0; sftptArrayIndex++)
                        { }
                        FreqSftpt.Add(FreqArray[index], SftArray[sftptArrayIndex]);
                    }
                    else if (validCount == 2)
                    {
                        FreqSftpt.Add(FreqArray[index], SftArray[index]);
                    }
                    index++;
                }
            }
            // With FreqArray {450, 400, 0} and SftArray {5, 9}, the sorted frequencies are {400,
            // 450} and sortedSftpotList is {9, 5}; ContainsKey skips any frequency left without a
            // pair.
            sortedFreqList.Sort();
            for (int i = 0; i < sortedFreqList.Count; i++)
            {
                if (FreqSftpt.ContainsKey(sortedFreqList[i]))
                {
                    sortedSftpotList.Add(FreqSftpt[sortedFreqList[i]]);
                }
            }
        }
        #endregion
    }
}
