/*
 * Holds the collection of GCAI VIP records: both constructors run SetValues to fix the table
 * settings, and CreateDefaultRecord builds a new GCAIVIPInner attached to this recordset. Record
 * limits come from static fields shared by every instance, except Max, which an instance can
 * override.
 */
using System;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
    [Serializable]
    public class GCAIVIPInnerRecset : Recordset
    {
        #region Constructor
        public GCAIVIPInnerRecset()
            : base(AcgResources.ID_GCAIVIPTABLE, AcgResources.ID_GCAIVIP)
        {
            this.SetValues();
        }

        public GCAIVIPInnerRecset(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            this.SetValues();
        }
        #endregion

        #region Public Properties
        public static int _MaxPool = Int32.MaxValue;
        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public static int _Max = 5000;
        public int _DynMax;
        public override int Max
        {
            get 
            {
                // A _DynMax of -1 means no per-instance override, so the shared limit of 5000
                // applies; setting Max to 200 makes this instance report 200.
                if (_DynMax == -1)
                    return _Max;
                else
                        return _DynMax;
            }

            set { _DynMax = value; }
        }
                       
        public static int _Min = 1;
        public override int Min
        {
            get { return _Min; }
        }

        /// <summary>
        /// Static, so setting DefaultRecordCount on one recordset changes it for all of them.
        /// </summary>
        public static int _DefaultRecordCount;
        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }        
        #endregion

        #region Public Functions
        public override FeatureNode CreateDefaultRecord()
        {
            return new GCAIVIPInner(this);
        }

        #endregion

        #region Private Functions
        internal void SetValues()
        {
            // Clears any Max override, so a recordset built by either constructor starts from
            // _Max.
            _DynMax = -1;

            SingleInstance = false;
            UIName = AcgResources.ID_GCAIVIPTABLE;
            KeySeed = AcgResources.ID_GCAIVIP;
            DataTransferOrder = 15;
        }
        #endregion
    }
}
