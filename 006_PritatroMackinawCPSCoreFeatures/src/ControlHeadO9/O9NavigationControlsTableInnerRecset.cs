/*
 * The recordset embedded by O9NavigationControlsExpander; it holds O9NavigationControlsTableInner
 * rows and reports their size limits. Both constructors end in SetValues, which sets _DynMax to -1
 * so that Max uses the shared static _Max of 5000. The pool, maximum, minimum and default-count
 * values are public statics shared by all instances, so assigning one changes every recordset that
 * has no override of its own. CreateDefaultRecord builds each new row with its section attached.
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
    public class O9NavigationControlsTableInnerRecset : Recordset
    {
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// Per-instance override for Max; -1 means none is set.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// Never initialized here, so it starts at 0; the setter changes it for all instances.
        /// </summary>
        public static int _DefaultRecordCount;

        #region Constructors

        public O9NavigationControlsTableInnerRecset()
            : base(AcgResources.ID_NAVIGATIONCONTROLS)
        {
            this.SetValues();
        }

        public O9NavigationControlsTableInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The check runs after the base constructor has already received info.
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
                // Example: after SetValues, Max returns 5000; after Max = 8 it returns 8;
                // assigning -1 returns it to _Max.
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
            // The new row is parented to this recordset and its constructor attaches its section.
            return new O9NavigationControlsTableInner(this);
        }

        /// <summary>
        /// It is also called after deserialization, so a restored recordset always starts with
        /// _DynMax at -1.
        /// </summary>
        internal void SetValues()
        {
            _DynMax = -1;
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
            this.DataTransferOrder = 50;
        }

    }// End class
}// End namespace
