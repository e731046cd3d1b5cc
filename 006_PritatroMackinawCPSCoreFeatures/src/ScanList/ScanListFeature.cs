using System;
using System.Runtime.Serialization;

using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ScanList
{
    /// <summary>
    /// Scan List Inner class
    /// </summary>
    [Serializable]
    public class ScanListInner : FeatureNode
    {
        /// <summary>
        /// Scan List Inner Section
        /// </summary>
        public ScanListInnerSection ScanListInnerSection
        {
            get
            {
                return (ScanListInnerSection)this[10133];
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">recordset</param>
        public ScanListInner(Recordset parent) : base (parent)
        {
            FeatureName = "Scan Member List";
            UIName = AcgResources.ID_SCANMEMBERLIST;
            // The section is registered under the id that the ScanListInnerSection property reads
            // back.
            ScanListInnerSection scanListInnerSection = new ScanListInnerSection(this);
            AddFeatureSection(scanListInnerSection);
        }  

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected ScanListInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Deserialization restores the sections, so only the name is set here and no new
            // section is added.
            FeatureName = "Scan Member List";
        }

        /// <summary>
        /// Reference key for displaying
        /// in repeat field.
        /// </summary>
        public override string ReferenceKey
        {
            get
            {
                // If either reference field is missing, the key falls back to the position
                // followed by the feature name, for example "3Scan Member List", so a key can
                // still be shown before the section is fully built.
                if ((ScanListInnerSection.ScanLstScanListZone_A9718 == null) || 
                    (ScanListInnerSection.ScanLstScanListChannel_A7620 == null))
                {
                    return Position.ToString() + this.FeatureName;
                }

                // A complete key has the form position-(zone)(channel), for example "2-(Zone A)(CH
                // 5)"; a value of 0 shows the unassigned text in place of that reference.
                System.Text.StringBuilder referenceKey = new System.Text.StringBuilder(Position.ToString());

                referenceKey.Append("-(");

                if (this.ScanListInnerSection.ScanLstScanListZone_A9718Value == 0)
                {
                    referenceKey.Append("<" + AcgResources.ID_UNASSIGNED + ">");
                }
                else
                {
                    FeatureNode recordRef = ScanListInnerSection.ScanLstScanListZone_A9718.ReferencedNode;

                    // A nonzero value with no referenced node means the reference points at a
                    // record that no longer resolves, so the field's invalid text is shown instead
                    // of a key.
                    if (recordRef != null)
                    {
                        referenceKey.Append(recordRef.ReferenceKey);
                    }
                    else
                    {
                        referenceKey.Append(ScanListInnerSection.ScanLstScanListZone_A9718.InvalidText);
                    }
                }

                // Filling in separator
                referenceKey.Append(")(");

				// Assigning ScanList FieldChannel_A7620 to RecordRef
                if (this.ScanListInnerSection.ScanLstScanListChannel_A7620Value == 0)
                {
                    referenceKey.Append("<" + AcgResources.ID_UNASSIGNED + ">");
                }
                else
                {
                   FeatureNode recordRef = ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode;

                    if (recordRef != null)
                    {
                        referenceKey.Append(recordRef.ReferenceKey);
                    }
                    else
                    {
                        referenceKey.Append(ScanListInnerSection.ScanLstScanListChannel_A7620.InvalidText);
                    }
                }

                referenceKey.Append(')');

                // Return modified reference key
                return referenceKey.ToString();
            }
        } // end ReferenceKey
    } // end public class ScanListInner : FeatureNode

    /// <summary>
    /// ScanListInner Recordset class
    /// </summary>
    [Serializable]
    public class ScanListInnerRecset : Recordset
    {
#pragma warning disable 1591
        /// <summary>
        /// These limits are shared by every instance except _DynMax, which is per recordset and set
        /// through Max.
        /// </summary>
        public int _DynMax;
        public static int _MaxPool = 0x7FFFFFFF;
        public static int _Max = 5000;
        public static int _Min = 0x1;
#pragma warning restore 1591

		/// <summary>
        /// default recordcount
        /// </summary>
        public static int _DefaultRecordCount;     

        /// <summary>
        /// constructor
        /// </summary>
        public ScanListInnerRecset() 
            : base(AcgResources.ID_SCANMEMBERLIST, AcgResources.ID_MEMBER)
        {
            this.SetValues();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="info">info</param>
        /// <param name="context">context</param>
        public ScanListInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already run with this info; this check only stops SetValues
            // from running when info is null.
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            this.SetValues();
        }

        /// <summary>
        /// Maximum pool available.
        /// </summary>
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }            
        }

        /// <summary>
        ///  Maximum record count
        /// </summary>
        public override int Max
        {
            get
            {
                // A dynamic maximum of -1 means none has been set, so the static limit of 5000
                // applies; SetValues puts -1 back on every construction, including
                // deserialization.
                if (this._DynMax == -1)
                {
                    return _Max;
                }

                return this._DynMax;
            }
            set
            {
                this._DynMax = value;
            }
        }

        /// <summary>
        /// minimum record count
        /// </summary>
        public override int Min
        {
            get
            {
                return _Min;
            }
        }

        /// <summary>
        /// The default record count for the recordset
        /// </summary>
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

        /// <summary>
        /// HasDiffs
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }

        /// <summary>
        /// Create the default record.
        /// </summary>
        /// <returns>returns default record</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            return new ScanListInner(this);
        }

        /// <summary>
        /// Set the initial values of the recordset.
        /// </summary>
        internal void SetValues() 
        {
            // Resetting to -1 here drops any dynamic maximum set earlier, so Max falls back to the
            // static limit until it is set again.
            this._DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_SCANMEMBERLIST;
            KeySeed = AcgResources.ID_MEMBER;
			
            // This recordset always takes part in data transfer at position 47 of the ordering.
            DataTransferOrder = 47;
        }

        /// <summary>
        /// Fire after the record is added
        /// </summary>
        /// <param name="record">the added record</param>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // Call the base's handler.
            base.OnFinishedAddRecord();

            // Call OnFinishedAddRecord
            this.PostOnFinishedAddRecord(record);

            //Trigger the Affected constraint.
            this.TriggerAffectedConstraint();
        }

        /// <summary>
        /// Fire after the record is removed
        /// </summary>
        /// <param name="record">the removed record</param>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            // Call the base's handler.
            base.OnFinishedRemoveRecord();

            // Call OnFinishedRemoveRecord  
            this.PostOnFinishedRemoveRecord(record);

            //Trigger the Affected constraint.
            this.TriggerAffectedConstraint();
        }

        /// <summary>
        /// Trigger Affected Constraint Scanlist Member
        /// </summary>
        private void TriggerAffectedConstraint()
        {
            if (ParentSection == null)
            {
                return;
            }

            // The member list is fetched again through the parent feature rather than using this
            // instance, so every member's channel reference is rechecked after an add or remove.
            ScanListInnerRecset scanMemberList = ParentSection.Parent[10132].EmbeddedRecset as ScanListInnerRecset;

            // If the fetched recordset is not a ScanListInnerRecset, the cast yields null and the
            // loop throws.
            foreach (ScanListInner sli in scanMemberList)
            {
                (sli[10133] as ScanListInnerSection).ScanLstScanListChannel_A7620.CalculateValidity();
            }
        }

        /// <summary>
        /// PostOnFinishedAddRecord
        /// </summary>
        /// <param name="record">the added record</param>
        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            this.CallScanListMemberChannelValidity(record);
        }

        /// <summary>
        /// PostOnFinishedRemoveRecord
        /// </summary>
        /// <param name="record">the removed record</param>
        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            this.CallScanListMemberChannelValidityOnInvlRecord(record);
        }

        /// <summary>
        /// CallScanListMemberChannelValidity
        /// </summary>
        /// <param name="record">the added record</param>
        private void CallScanListMemberChannelValidity(IAcpFeatureNode record)
        {
            // Calling Check validity on new valid record.
            if ((record != null) && !ConstraintManager.Suspended)
            {
                record.CalculateValidity();
            }

            if (ParentSection != null)
            {
                // Reference fields on the General feature offer records from lists like this one,
                // so their choices are refreshed after every add or remove.
                General generalFeature = ParentSection.Parent[10131] as General;

                foreach (IAcpField generalField in generalFeature.FieldsCollection)
                {
                    AcpRecRefField recRefField = generalField as AcpRecRefField;

                    if (recRefField != null)
                    {
                        recRefField.RefreshRecRefItems();
                    }
                }
            }
        }

        /// <summary>
        /// CallScanListMemberChannelValidityOnInvlRecord
        /// </summary>
        /// <param name="record">the removed record</param>
        private void CallScanListMemberChannelValidityOnInvlRecord(IAcpFeatureNode record)
        {
            // Calling Check validity again on all invalid records.
            if (ParentSection != null && !ConstraintManager.Suspended)
            {
                // Only channel references that are currently invalid are recalculated, since
                // removing a record can make an earlier broken reference resolve again.
                ScanListInnerRecset scanMemberList = ParentSection.Parent[10132].EmbeddedRecset as ScanListInnerRecset;

                foreach (ScanListInner scanMemberListRecord in scanMemberList)
                {
                    AcpRecRefField scanList_Fieldchannel_A7620 = 
                        (scanMemberListRecord[10133] as ScanListInnerSection).ScanLstScanListChannel_A7620;

                    // Check ValidityAlways
                    if (!scanList_Fieldchannel_A7620.Valid)
                    {
                        scanList_Fieldchannel_A7620.CalculateValidity();
                    }
                }
            }

            // This refresh runs even while constraints are suspended, so the General reference
            // choices never keep a removed member.
            if (ParentSection != null)
            {
                General generalFeature = ParentSection.Parent[10131] as General;

                foreach (IAcpField generalField in generalFeature.FieldsCollection)
                {
                    AcpRecRefField recRefField = generalField as AcpRecRefField;

                    if (recRefField != null)
                    {
                        recRefField.RefreshRecRefItems();
                    }
                }
            }
        }
    } // end public class ScanListInnerRecset : Recordset
} // end namespace
