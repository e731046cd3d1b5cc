/*
 * Recordset holding the rows of the singletone frequency table; SingletoneFrequencyList creates
 * one as its embedded recset. Static fields back the values the properties report: MaxPool, a Max
 * of 5000 unless overridden per instance, a Min of 1 and a DefaultRecordCount of 0.
 * CreateDefaultRecord makes each new row a SingletoneFrequencyTableInner. Both constructors run
 * SetValues, which resets the per-instance maximum and sets the names and key seed.
 */
using System;
using AcpBusinessLayer;
using System.Windows;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RepeaterIDList
{
    [Serializable]
    public class SingletoneFrequencyTableInnerRecset : Recordset
    {
        public static int _MaxPool =  2147483647;
        public static int _Max =  5000;
        public int _DynMax = -1;
        public static int _Min =  1;
        public static int _DefaultRecordCount =  0;
        

        public SingletoneFrequencyTableInnerRecset() : base(AcgResources.ID_SINGLETONEFREQUENCYTABLE, AcgResources.ID_TONE_1)
        {
            SetValues();
        }

        public SingletoneFrequencyTableInnerRecset(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
            if (info == null) throw new System.ArgumentNullException(AcgResources.ID_INFO);
         
            SetValues();
        }

        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }
        /// <summary>
        /// Max reads _DynMax unless it is -1. After Max = 200 it returns 200, and after Max = -1 it
        /// falls back to _Max, 5000.
        /// </summary>
        public override int Max 
        { 
            get
            {
                if (_DynMax == -1)
                    return _Max;
                return _DynMax;
            }
            set
            {
                _DynMax = value;
            }
        }
        public override int Min 
        {
            get
            {
                return _Min;
            }
        }
        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            set
            {
                // _DefaultRecordCount is static, so setting DefaultRecordCount on one instance
                // changes the value that every instance returns.
                _DefaultRecordCount = value;
            }
        }
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new SingletoneFrequencyTableInner(this);
        }

        internal void SetValues()
        {
            // Resetting to -1 means that after either constructor Max reports _Max until it is set
            // again.
            _DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_SINGLETONEFREQUENCYTABLE;
            KeySeed = AcgResources.ID_TONE_1;
            DataTransferOrder = 33;

            #region User Code Starts
            #endregion // User Code Ends
        }
    }
}
