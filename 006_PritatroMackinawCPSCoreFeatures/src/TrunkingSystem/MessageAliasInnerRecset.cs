/*
 * Holds the list of message-alias records and their count limits. SetValues seeds the per-instance
 * dynamic maximum and display metadata from both constructors, while the fixed pool, maximum and
 * minimum are static fields shared by every instance. New default records are MessageAliasInner
 * objects, and each add or remove re-runs validity on every OneTouch index so references to alias
 * entries are checked again.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;
using AcpSecurityLib;
#pragma warning disable 0414 //suppress unused private fields message.
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    [Serializable()]
    public class MessageAliasInnerRecset : Recordset
    {
        /// <summary>
        /// Per-instance override of Max; -1 (set by SetValues) means fall back to the static _Max.
        /// </summary>
        public int _DynMax = 0;
        /// <summary>
        /// Static, so assigning DefaultRecordCount on any instance changes it for all instances.
        /// </summary>
        public static int _DefaultRecordCount = 0;
        public MessageAliasInnerRecset()
            : base(CommonResources.AcgResources.ID_MESSAGEALIAS, CommonResources.AcgResources.ID_MESSAGE_1)
        {
            this.SetValues();
        }
        public MessageAliasInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            this.SetValues();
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
                // With _DynMax at -1, Max returns 5000; after Max = 200 it returns 200, and
                // setting Max to -1 again restores 5000.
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
                _DefaultRecordCount = value;
            }
        }
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
        /// <summary>
        /// Each default record is a new MessageAliasInner whose constructor adds its single
        /// section.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new MessageAliasInner(this);
        }
        internal void SetValues()
        {
            // Runs from both constructors, so a deserialized recordset also starts with the
            // dynamic maximum unset and multiple instances allowed.
            this._DynMax = -1;
            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_MESSAGEALIAS;
            this.KeySeed = CommonResources.AcgResources.ID_MESSAGE_1;
            this.DataTransferOrder = 43;
        }
        /// <summary>
        /// Called once a record has been added
        /// </summary>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            base.OnFinishedAddRecord();
            TriggerAffectedConstraint();
        }
        /// <summary>
        /// Called once a record has been removed
        /// </summary>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            base.OnFinishedRemoveRecord();
            TriggerAffectedConstraint();
        }
        /// <summary>
        ///Trigger Constraint on when the Message is removed or added
        /// </summary>
        private void TriggerAffectedConstraint()
        {
            // Skipped when the recordset is not yet attached to a section, for instance before
            // MessageAlias links it.
            if (this.ParentSection != null)
            {
                // Goes up to the TrunkingSystem through ParentSection.Parent, takes entry 10165's
                // embedded recordset as OneTouchInnerRecset, and recalculates each record's
                // index-field validity from its section 10166.
                foreach (FeatureNode oneTouchAccess in this.ParentSection.Parent[10165].EmbeddedRecset as OneTouchInnerRecset)
                {
                    (((OneTouchInner)oneTouchAccess)[10166] as OneTouchInnerSection).TrkSysOneTouchIndex_A8618.CalculateValidity();
                }
            }
        }
        /// <summary>
        /// Static limits shared by all instances: a pool of int.MaxValue, a maximum of 5000 records
        /// and a minimum of 1.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
    }
}
#pragma warning restore 0414 //unsuppress unused private fields message.
