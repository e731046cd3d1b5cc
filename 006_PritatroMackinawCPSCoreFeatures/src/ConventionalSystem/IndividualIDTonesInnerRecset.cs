/*
 * Recordset that holds the individual ID tone records, allowing 1 to 5000 of them unless a dynamic
 * maximum is set. Both constructors call SetValues, which clears the dynamic maximum and sets the
 * naming, key seed and transfer order. CreateDefaultRecord builds an IndividualIDTonesInner and
 * passes it to PostCreateDefaultRecord, which may give it a preset tone name based on the
 * recordset's Count at that moment.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Runtime.Serialization;
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    [Serializable]
    public class IndividualIDTonesInnerRecset : Recordset
    {
        public static int _MaxPool = int.MaxValue;
        /// <summary>
        /// These limits are static and shared by every instance. _Max is only the fallback used
        /// while _DynMax is -1.
        /// </summary>
        public new static int _Max = 5000;
        public new static int _Min = 1;
        public int _DynMax;
        /// <summary>
        /// This field is static, so setting DefaultRecordCount on one recordset changes it for all
        /// recordsets of this type.
        /// </summary>
        public static int _DefaultRecordCount;
        public IndividualIDTonesInnerRecset() : base(AcgResources.ID_INDIVIDUALIDTONES, AcgResources.ID_INDIDTONE)
        {
            this.SetValues();
        }
        public IndividualIDTonesInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException(AcgResources.ID_INFO);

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
                // A _DynMax of -1 means no override, so Max returns 5000. After Max = 16, the
                // getter returns 16 until SetValues resets _DynMax.
                return this._DynMax == -1 ? _Max : this._DynMax;
            }
            set
            {
                this._DynMax = value;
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
        /// Every default record goes through tone naming before it is returned.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            FeatureNode featureNode = new IndividualIDTonesInner(this);
            this.PostCreateDefaultRecord(featureNode);
            return featureNode;
        }
        internal void SetValues()
        {
            // -1 is the "no dynamic maximum" sentinel. SetValues runs in both constructors, so
            // deserialized recordsets also start without an override.
            this._DynMax = -1;
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_INDIVIDUALIDTONES;
            this.KeySeed = AcgResources.ID_INDIDTONE;
            this.DataTransferOrder = 42;
        }
        private void PostCreateDefaultRecord(FeatureNode featureNode)
        {
            this.SetToneNameAfterCreate(featureNode);
        }
        private void SetToneNameAfterCreate(FeatureNode featureNode)
        {
            // Names are set only outside undo/redo and outside offline mode. The as-cast relies on
            // CreateDefaultRecord always passing an IndividualIDTonesInner.
            if (featureNode != null && !AppInfoManager.UndoRedoInProgress && AppInfoManager.AppMode != ApplicationMode.Offline)
            {
                IndividualIDTonesInnerSection childSection = (featureNode as IndividualIDTonesInner).IndividualIDTonesInnerSection;
                if (childSection != null)
                {
                    // Count selects the name: 0 gives tone A, 1 gives B, 2 gives C and 3 gives D.
                    // From 4 on, the name field is left untouched.
                    if (this.Count == 0)
                    {
                        childSection.CnvSysGeneralQc2Name_A42231.Value = AppResources.QC2_Tone_A;
                    }
                    if (this.Count == 1)
                    {
                        childSection.CnvSysGeneralQc2Name_A42231.Value = AppResources.QC2_Tone_B;
                    }
                    if (this.Count == 2)
                    {
                        childSection.CnvSysGeneralQc2Name_A42231.Value = AppResources.QC2_Tone_C;
                    }
                    if (this.Count == 3)
                    {
                        childSection.CnvSysGeneralQc2Name_A42231.Value = AppResources.QC2_Tone_D;
                    }
                }
            }
        }
    }
}
