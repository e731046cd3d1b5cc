/*
 * Holds conventional personality records, with their identity, id range and UI page set in
 * SetValues, which both constructors call. After every add or remove it takes one shared path: the
 * base handler, then a validity recalculation of the feature with id 2075, then, only when
 * constraints aren't suspended and the radio-wide zone clone setting is on, the zone cloning
 * constraints on each zone channel assignment. Last, it revalidates the call reset field of every
 * conventional system record. Other features are fetched from FeatureManager by numeric id, and
 * any that come back null are skipped.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using System.Windows.Controls;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    [Serializable]
    public class ConventionalPersonalityRecset : Recordset
    {
        #region Constructor
        public ConventionalPersonalityRecset():base(AcgResources.ID_CONVENTIONALPERSONALITY,AcgResources.ID_CNVPER)
        {
            SetValues();
        }

        /// <summary>
        /// SetValues runs after the base constructor has restored state, so any dynamic maximum
        /// ends up reset to -1 on the deserialized instance.
        /// </summary>
        public ConventionalPersonalityRecset(SerializationInfo info, StreamingContext context):base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Equals int.MaxValue. It is a static field, so a change applies to every instance.
        /// </summary>
        public static int _MaxPool = 2147483647;//this is really big number .. 
       
        public override int MaxPool
        {
            get { return _MaxPool; }
        }
        
        public static int _Max = 5000;
        public int _DynMax;
        /// <summary>
        /// Max range is set statically to 5000 unless a dynamic maximum has been assigned
        /// </summary>
        public override int Max
        {
            get {
                // -1 marks "no dynamic maximum". For example, after Max = 300 the getter returns
                // 300, and after Max = -1 it falls back to the shared _Max of 5000.
                if (_DynMax == -1)
                    return _Max;
                else
                    return _DynMax; 
            }
            set { _DynMax = value; }
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        public static int _Min = 1;
       
        public override int Min
        {
            get { return _Min; }
            // The setter writes the static _Min, so setting Min on one recordset changes the
            // minimum for all of them.
            set { _Min = value; }
        }
        #endregion

        #region createDefaultRecord
        public override FeatureNode CreateDefaultRecord()
        {
            return new ConventionalPersonality(this);
        }
        #endregion

        #region SetValues
        /// <summary>
        /// Also clears any dynamic maximum by setting _DynMax to -1, so Max reports _Max until a
        /// new value is assigned.
        /// </summary>
        internal void SetValues()
        {
            _DynMax = -1;
            this.Id = 2059;
            SingleInstance = false;
            UIPagePath = "AllFeatures;Component\\Conventional Configuration\\Conventional Personality\\ConventionalPersonalityTbl.xaml";
            UIName = CommonResources.AcgResources.ID_CONVENTIONALPERSONALITY;
            KeySeed = AcgResources.ID_CNVPER;
            DataTransferOrder = 0x2c;    
        }
        #endregion

        #region "Trigger Functions"

        /// <summary>
        /// Order is base handler, then zone constraints, then conventional system validity.
        /// </summary>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            base.OnFinishedAddRecord(record);

            PostOnFinishedAddRecord(record);
            TriggerAffectedConstraint(record);

        }

        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            base.OnFinishedRemoveRecord(record);
            PostOnFinishedRemoveRecord(record);
            TriggerAffectedConstraint(record);

        }

        private void TriggerAffectedConstraint(IAcpFeatureNode record)
        {
            // If feature 2053 is missing or of another type, the cast yields null and nothing is
            // recalculated.
            ConventionalSystemRecset conSysFeature = FeatureManager.GetFeature(2053) as ConventionalSystemRecset;
            if (conSysFeature != null)
            {
                foreach (ConventionalSystem.ConventionalSystem conSys in conSysFeature)
                {
                    (conSys[10119] as ConventionalSystem.Features).CnvSysFeaturesSelectCallInCallReset_A9102.CalculateValidity();
                }
            }
        }
        #endregion 

        #region Post Trigger Functions

        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            TriggerZnChanCfgZoneCloneZoneEnableConstraints(record);
        }
        
        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            TriggerZnChanCfgZoneCloneZoneEnableConstraints(record);
        }
        private void TriggerZnChanCfgZoneCloneZoneEnableConstraints(IAcpFeatureNode record)
        {
            //Trigger Constraints for Fields in ZoneChannelAssignment gen/flash.xaml
            IAcpRecordset zoneChanAssignfeature1 = FeatureManager.GetFeature(2075);
            if (zoneChanAssignfeature1 != null)
            {
                // This recalculation runs even while ConstraintManager is suspended, because the
                // suspension check comes after it.
                zoneChanAssignfeature1.CalculateValidity();
            }

            if (ConstraintManager.Suspended)
                return;

            //if Clone last is not enabled dont do the callconstraints
            bool cloneLastEnabled = false;
            IAcpRecordset recsetFeature = FeatureManager.GetFeature(2045);
            // Count is checked before indexing [0], and only that first radio-wide record is read.
            if (recsetFeature != null && recsetFeature.Count > 0)
            {
               
                RadioWide.RadioWide radWideRec = recsetFeature[0] as RadioWide.RadioWide;
                if (radWideRec != null && radWideRec.Features.RadWideFeaturesZoneCloneEnable_43130 == true)
                {
                    cloneLastEnabled = true;
                }

            }
            // With cloning off, or no radio-wide record present, the method returns without
            // calling any zone cloning constraints.
            if (cloneLastEnabled == false)
                return;


            ZoneChannelAssignmentRecset zoneChanAssignfeature = null;
            zoneChanAssignfeature = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            if (zoneChanAssignfeature != null)
            {
                foreach (ZoneChannelAssignment.ZoneChannelAssignment conSys in zoneChanAssignfeature)
                {
                    // Records without a zone or without the cloning field are skipped rather than
                    // throwing.
                    if (conSys != null && conSys.Zone != null && conSys.Zone.ZnChanCfgZoneZoneCloningEnable_43119 != null)
                        conSys.Zone.ZnChanCfgZoneZoneCloningEnable_43119.CallConstraints();
                }
            }


        }

        #endregion
    }
}
