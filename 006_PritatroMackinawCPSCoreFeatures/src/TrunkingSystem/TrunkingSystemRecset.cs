/*
 * Recordset for trunking system records. It holds their count limits and registration values and
 * creates default TrunkingSystem records bound to itself. Both constructors call SetValues, so a
 * deserialized instance gets the same settings as a new one. After every add, remove or move, it
 * recalculates the validity of the general system type field on every record in the owning
 * recordset, unless the constraint manager is suspended.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// The TrunkingSystem feature recordset.
    /// </summary>
    [Serializable]
    public class TrunkingSystemRecset : Recordset
    {
        #region Fields
        /// <summary>
        /// Reported by MaxPool; it equals int.MaxValue.
        /// </summary>
        public static int _MaxPool = 2147483647;
        /// <summary>
        /// Default upper bound, returned by Max while _DynMax holds the -1 sentinel.
        /// </summary>
        public static int _Max = 5000;
        /// <summary>
        /// Static, and the Min setter writes it, so changing Min on one instance changes it for
        /// every instance.
        /// </summary>
        public static int _Min = 1;
        /// <summary>
        /// The 0 initializer is replaced by -1 in SetValues. After Max = 200 the getter returns
        /// 200, and after SetValues it returns 5000 again.
        /// </summary>
        public int _DynMax = 0;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TrunkingSystemRecset"/> class.
        /// </summary>
        public TrunkingSystemRecset()
            : base(AcgResources.ID_TRUNKINGSYSTEM, AcgResources.ID_TRKSYS)
        {
            SetValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TrunkingSystemRecset"/> class.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TrunkingSystemRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This check runs only after the base constructor has already received info.
            if (info == null) throw new ArgumentNullException(AcgResources.ID_INFO);
            SetValues();
        }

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
                if (_DynMax == -1)
                {
                    return _Max;
                }
                return _DynMax;
            }
            set
            {
                _DynMax = value;
            }
        }

        /// <summary>
        /// Read-only view of the base _HasDiffs field.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        public override int Min
        {
            get
            {
                return _Min;
            }
            set
            {
                _Min = value;
            }
        }

        /// <summary>
        /// The new record is given this recordset, so it is created bound to it.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new TrunkingSystem(this);
        }
        /// <summary>
        /// Sets all the values.
        /// </summary>
        internal void SetValues()
        {
            // -1 makes Max fall back to _Max until a value is assigned.
            _DynMax = -1;
            Id = 2064;
            SingleInstance = false;
            UIPagePath = "AllFeatures;Component\\Trunking Configuration\\Trunking System\\TrunkingSystemTbl.xaml";
            UIName = AcgResources.ID_TRUNKINGSYSTEM;
            KeySeed = AcgResources.ID_TRKSYS;
            DataTransferOrder = 43;
        }

        #region Testaccessor

        /// <summary>
        /// onfinishedaddrecord
        /// </summary>
        /// <param name="record"></param>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // The base bookkeeping runs first, then the validity recalculation, then
            // TriggerAffectedConstraint.
            base.OnFinishedAddRecord(record);
            PostOnFinishedAddRecord(record);
            TriggerAffectedConstraint(record);
        }

        /// <summary>
        /// onfinishedremoverecord
        /// </summary>
        /// <param name="record"></param>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            base.OnFinishedRemoveRecord(record);
            PostOnFinishedRemoveRecord(record);
            TriggerAffectedConstraint(record);
        }

        /// <summary>
        /// onfinishedmoverecord
        /// </summary>
        /// <param name="record"></param>
        /// <param name="targetRecord"></param>
        protected override void OnFinishedMoveRecord(IAcpFeatureNode record,
                                                     IAcpFeatureNode targetRecord)
        {
            // The base overload without arguments is called, and the records are handed only to
            // the validity step.
            base.OnFinishedMoveRecord();
            PostOnFinishedMoveRecord(record, targetRecord);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// triggeraffected constraint.
        /// </summary>
        /// <param name="record"></param>
        private void TriggerAffectedConstraint(IAcpFeatureNode record)
        {

        }
        /// <summary>
        /// postonfinishedaddrecord
        /// </summary>
        /// <param name="record"></param>
        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            CallTrkSysValidity(record);
        }

        /// <summary>
        /// postonfinishedremoverecord
        /// </summary>
        /// <param name="record"></param>
        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            CallTrkSysValidity(record);
        }

        /// <summary>
        /// postonfinishedmoverecord
        /// </summary>
        /// <param name="record"></param>
        /// <param name="targetRecord"></param>
        private void PostOnFinishedMoveRecord(IAcpFeatureNode record,
                                              IAcpFeatureNode targetRecord)
        {
            CallTrkSysValidity(record);
        }

        /// <summary>
        /// calltrksysvalidity
        /// </summary>
        /// <param name="record"></param>
        private void CallTrkSysValidity(IAcpFeatureNode record)
        {
            // While constraints are suspended, no validity is recalculated for add, remove or
            // move.
            if (ConstraintManager.Suspended)
            {
                return;
            }

            // Nothing happens when the record's parent is null or is not a TrunkingSystemRecset.
            TrunkingSystemRecset gs = record.Parent as TrunkingSystemRecset;
            if (null != gs)
            {
                // Each record is cast to TrunkingSystem, and its General sub-node's system type
                // field recalculates validity. A change to one record therefore revalidates all of
                // its siblings, and the cost grows with the record count.
                foreach (FeatureNode fn in gs)
                {
                    (((TrunkingSystem)fn)[10157] as General).TrkSysGeneralSystemType_A9252.CalculateValidity();
                }
            }
        }

        #endregion
        #endregion
    }
}
