/*
 * A recordset of O9Inner records that reports its size limits and creates new O9Inner records on
 * request. Both constructors end in SetValues, which resets the per-instance _DynMax to -1 so that
 * Max falls back to the shared static _Max. The pool, maximum, minimum and default-count values
 * are public statics, so they are shared by every instance; only _DynMax is kept per recordset.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable]
    public class O9InnerRecset : Recordset
    {
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// Per-instance override for Max; -1 means none is set.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// Never initialized here, so it starts at 0; the DefaultRecordCount setter changes it for
        /// every instance at once.
        /// </summary>
        public static int _DefaultRecordCount;

        #region Constructors

        public O9InnerRecset()
            : base(AcgResources.ID_O9)
        {
            this.SetValues();
        }

        public O9InnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The check runs only after the base constructor has already received info.
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            this.SetValues();
        }

        #endregion

        #region Properties

        public  override int MaxPool
        {
            get { return _MaxPool; }
        }

        public  override int Max
        {
            get
            {
                // Example: after SetValues, Max returns 5000; after Max = 20 it returns 20;
                // assigning -1 returns it to _Max, and a changed static _Max then applies again.
                if (_DynMax == -1)
                {
                    return _Max;
                }
                else
                {
                    return _DynMax;
                }
            }
            set
            {
                _DynMax = value;
            }
        }

        public  override int Min
        {
            get { return _Min; }
        }

        public  override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            set
            {
                _DefaultRecordCount = value;
            }
        }
        #endregion

        #region Accessors
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }
        #endregion

        public override FeatureNode CreateDefaultRecord()
        {
            // Each new record gets this recordset as its parent and arrives with its
            // O9InnerSection already attached.
            return new O9Inner(this);
        }

        /// <summary>
        /// Because the deserialization constructor also calls this, a deserialized recordset always
        /// starts with _DynMax at -1, that is, on the shared limit.
        /// </summary>
        internal void SetValues()
        {
            _DynMax = -1;
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_O9;
            this.DataTransferOrder = 50;
        }

    }// End class
}// End namespace
