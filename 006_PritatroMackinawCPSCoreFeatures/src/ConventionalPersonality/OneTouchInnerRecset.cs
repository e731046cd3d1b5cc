/*
 * Holds the list of One Touch records and their count limits. Both constructors run SetValues,
 * which marks the recordset as multi-instance, sets its UI name, key seed and transfer order, and
 * clears the dynamic maximum. CreateDefaultRecord builds each new OneTouchInner with this
 * recordset as its parent.
 */
using System;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    [Serializable()]
    public class OneTouchInnerRecset : Recordset
    {

        #region Protected Class Members
        /// <summary>
        /// These limits are static and so shared by every instance; _DynMax is the only
        /// per-instance limit.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        public int _DynMax;                         // Dynamic max value
        public static int _DefaultRecordCount;
    

        #endregion

        #region Constructors
        public OneTouchInnerRecset()
            : base(AcgResources.ID_CONVENTIONALONETOUCH, AcgResources.ID_BUTTON)
        {
            SetValues();
        }

        public OneTouchInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This check runs only after the base constructor has already been called with info.
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }

            SetValues();
        }
        #endregion
        #region Getters/Setters

        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        public override int Max
        {
            get
            {
                // -1 means no dynamic limit: with _DynMax at -1, Max returns 5000, and after Max =
                // 20 it returns 20 until it is set back to -1.
                return _DynMax == -1 ? _Max : _DynMax;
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
            // Writes the static field, so the default count changes for all instances; until it is
            // set, it is 0.
            set
            {
                _DefaultRecordCount = value;
            }
        }

        public Boolean HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        #endregion

        #region Public Functions

        public override FeatureNode CreateDefaultRecord()
        {
            return new OneTouchInner(this);
        }
        #endregion

        #region Private Functions
        internal void SetValues()
        {
            // Resets the per-instance override so that Max falls back to _Max.
            _DynMax = -1;

            base.SingleInstance = false;
            base.UIName = AcgResources.ID_CONVENTIONALONETOUCH;
            base.KeySeed = AcgResources.ID_BUTTON;
            DataTransferOrder = 44;
        }

        #endregion
    }
}
