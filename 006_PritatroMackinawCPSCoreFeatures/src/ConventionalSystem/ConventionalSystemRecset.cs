/*
 * Holds the conventional system records: it fixes their feature id, page path, key seed and record
 * limits, creates default records, and hooks record adding and removal. After a record is added
 * and the base handling has run, preset tone values are written into the record's embedded
 * individual ID tone list, but only while default records are being added, outside undo/redo and
 * outside Maintenance mode. Before a record is removed from an open, non-template document, some
 * conventional personality records are repointed to another deletable system record. Both
 * constructors end in SetValues, so new and deserialized instances get the same fixed settings.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    [Serializable()]
    public class ConventionalSystemRecset : Recordset
    {
        #region Fields
        /// <summary>
        /// These limits are static, so they are shared by every instance; setting Min on any one
        /// recordset changes _Min for all of them.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// A value of -1 means no dynamic limit is set, so Max falls back to the static _Max.
        /// </summary>
        public int _DynMax = -1;
        #endregion

        #region Accessors
        /// <summary>
        /// Maximum Pool value
        /// </summary>
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <summary>
        /// The result is _DynMax unless it is -1, so setting Max to 300 makes Max return 300, and
        /// setting it back to -1 restores 5000.
        /// </summary>
        public override int Max
        {
            get
            {
                //If Auto Expand is off, return the normal max (_Max)
                if (_DynMax ==-1)
                    return _Max;
                else
                    return _DynMax;//else return Dynamic max.
            }
            set
            {
                _DynMax = value;
            }
        }
       
       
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
        #endregion

        public ConventionalSystemRecset()
            : base(AcgResources.ID_CONVENTIONALSYSTEM, AcgResources.ID_CNVSYS)
        {
            SetValues();
        }

        /// <summary>
        /// Rejects a null SerializationInfo and then reapplies the fixed settings, overwriting
        /// whatever the base constructor restored for them, including any dynamic Max.
        /// </summary>
        public ConventionalSystemRecset(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new ConventionalSystem(this);
        }

        /// <summary>
        /// Resetting _DynMax here means each construction, including deserialization, clears any
        /// dynamic Max that was set earlier.
        /// </summary>
        internal void SetValues()
        {
            _DynMax = -1;
            Id = 2053;
            SingleInstance = false;
            UIPagePath = @"AllFeatures;" + @"Component\Conventional Configuration\Conventional System\ConventionalSystemTbl.xaml";
            UIName = AcgResources.ID_CONVENTIONALSYSTEM;
            KeySeed = AcgResources.ID_CNVSYS;
            DataTransferOrder = 42;
        }

        /// <summary>
        /// The base handling runs first, so the record is fully added before its tones are preset.
        /// </summary>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            base.OnFinishedAddRecord(record);
            PostOnFinishedAddRecord(record);
            TriggerAffectedConstraint(record);
        }

        /// <summary>
        /// The personality repointing runs before the base removal, while the removed record can
        /// still be reached through its Parent recordset, which the replacement search walks.
        /// </summary>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            PreOnFinishedRemoveRecord(record);
            base.OnFinishedRemoveRecord(record);
            TriggerAffectedConstraint(record);
        }

        #region trigger constraint 0225369
        private void TriggerAffectedConstraint(IAcpFeatureNode record)
        {
        }
        #endregion

        #region Set default QC2 Tone according to TTDB B2
        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            SetQC2DefaultTone(record);
        }

        private void PreOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            SetNonCloneablePersonalityReferToNonCloneableCnvSystem(record);
        }

        private void SetQC2DefaultTone(IAcpFeatureNode record)
        {
            // The tones are preset only for records added as defaults, so records restored by
            // undo/redo and records in Maintenance mode keep their existing values.
            if(false == AppInfoManager.UndoRedoInProgress && AppInfoManager.AddDefaultRecord && AppInfoManager.AppMode != ApplicationMode.Maintenance)
            {
                ConventionalSystem _record = record as ConventionalSystem;
                //set the QC2Tone for IndividualIDRecord.
                var individualIDRecset = _record.QuikCallII.EmbeddedRecset as IndividualIDTonesInnerRecset;
                // If the embedded recset is not an IndividualIDTonesInnerRecset, no tones are set.
                if(individualIDRecset != null)
                {
                    // The index is one-based per entry, so the first entry is left as it is,
                    // entries 2 to 4 get a preset name, frequency and code, and any later entries
                    // are untouched.
                    int index = 0;
                    foreach (IndividualIDTonesInner item in individualIDRecset)
                    {
                        IndividualIDTonesInnerSection curSec = item.IndividualIDTonesInnerSection;
                        index++;
                        switch(index)
                        {
                            case 2:
                                curSec.CnvSysGeneralQc2Name_A42231.Value =AppResources.QC2_Tone_B;
                                curSec.CnvSysGeneralQc2Freq_A42232.Value = 9032;
                                curSec.CnvSysGeneralQc2Code_A42234.Value = 94;
                                break;
                            case 3:
                                curSec.CnvSysGeneralQc2Name_A42231.Value =AppResources.QC2_Tone_C;
                                curSec.CnvSysGeneralQc2Freq_A42232.Value = 2885;
                                curSec.CnvSysGeneralQc2Code_A42234.Value = 1;
                                break;
                            case 4:
                                curSec.CnvSysGeneralQc2Name_A42231.Value =AppResources.QC2_Tone_D;
                                curSec.CnvSysGeneralQc2Freq_A42232.Value = 2885;
                                curSec.CnvSysGeneralQc2Code_A42234.Value = 1;
                                break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// when delete an non-cloneable cnvSystem, need update non-cloneable cnvPerWithSignaling to refer to non-cloneable cnvSystem.
        /// </summary>
        /// <param name="record">the removing non-cloneable cnvSystem</param>
        private void SetNonCloneablePersonalityReferToNonCloneableCnvSystem(IAcpFeatureNode record)
        {
            // This leaves at once unless the containing document exists, is open and is not a
            // template.
            if ((ContainerDoc != null && ContainerDoc.IsOpen && ContainerDoc.DocType != DocumentType.Template) == false)
                return;

            var thisConventionalSystemRecord = record as ConventionalSystem;
            // The recordset fetched by id 2059 is treated as holding ConventionalPersonality
            // records; if it is missing or empty, nothing is repointed.
            IAcpRecordset conventionalPersonalityRecset = FeatureManager.GetFeature(2059);
            if (conventionalPersonalityRecset == null || conventionalPersonalityRecset.Count == 0)
            {
                return;
            }

            //find a new cnvSystem to use
            ConventionalSystem newConventionalSystemRecord = null;
            // This takes the first record in the same recordset that is not the one being removed
            // and lacks the NotDeletable permission; if there is none, the personalities are left
            // unchanged.
            foreach (FeatureNode tmpRecord in (thisConventionalSystemRecord.Parent as ConventionalSystemRecset).Items)
            {
                ConventionalSystem cnvSysRecord = tmpRecord as ConventionalSystem;
                if(cnvSysRecord.ReferenceKey != thisConventionalSystemRecord.ReferenceKey && !Permission.Have(Permissions.NotDeletable, cnvSysRecord.Permissions))
                {
                    newConventionalSystemRecord = cnvSysRecord;
                    break;
                }
            }
            if (newConventionalSystemRecord != null)
            {
                Recordset _conventionalPersonalityRecset = conventionalPersonalityRecset as Recordset;
                foreach (FeatureNode tmpRecord in _conventionalPersonalityRecset)
                {
                    Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality curRecord = (Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality)tmpRecord;
                    // A personality is repointed only if its signaling system number shows the
                    // reserved zone value and is not applicable, and if the personality itself is
                    // deletable; its current value is not compared with the removed record's key.
                    if (thisConventionalSystemRecord != null && AppResources.Zone_Reserved == curRecord.Signaling.CnvPerSignalingSystemNumber_A9243.UIValue && !curRecord.Signaling.CnvPerSignalingSystemNumber_A9243.Applicable && !Permission.Have(Permissions.NotDeletable, curRecord.Permissions))
                    {
                        curRecord.Signaling.CnvPerSignalingSystemNumber_A9243.UIValue = newConventionalSystemRecord.ReferenceKey;
                    }
                }
            }
        }
        #endregion
    }
}
