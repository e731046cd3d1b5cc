/*
 * Holds the ASTRO talkgroup list records of a codeplug, allowing 1 to 5000 of them unless a
 * dynamic maximum is set. Both constructors call SetValues, which resets the dynamic maximum and
 * sets the pool id, UI page paths, key seed and transfer order. Removing a record runs three steps
 * in order. A pre step moves writable conventional personalities whose talkgroup list shows the
 * reserved zone onto another writable list. Then the base removal handling runs. A post step
 * points any personality with no talkgroup text list at the first remaining list.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Common;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    [Serializable]
    public class ASTROTalkgroupListRecset : Recordset
    {
        #region Members

        /// <summary>
        /// Static and never reassigned here, so every instance reports int.MaxValue as its pool
        /// limit.
        /// </summary>
        public static int _MaxPool = int.MaxValue;
        /// <summary>
        /// A value of -1 means no dynamic override, and Max then falls back to the static _Max.
        /// </summary>
        public int _DynMax;
        public static int _Max = 5000;
        /// <summary>
        /// This field is static, so assigning Min through any instance changes the minimum for
        /// every instance.
        /// </summary>
        public static int _Min = 1; 
        #endregion Members

        /// <summary>
        /// Constructor
        /// </summary>
        public ASTROTalkgroupListRecset()
            : base(AcgResources.ID_ASTROTALKGROUPLIST, AcgResources.ID_LIST)
        {
            SetValues();
        }

        public ASTROTalkgroupListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The null check runs after the base constructor has already received info, and it
            // stops SetValues from running on a null stream.
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }

            SetValues();
        }



        /// <summary>
        /// MaxPool
        /// </summary>
        public override int MaxPool
        {
            get { return _MaxPool; }
        }


        /// <summary>
        /// Max
        /// set _DynMax
        /// </summary>
        public override int Max
        {
            get
            {
                // For example, after SetValues _DynMax is -1 and Max returns 5000; after Max = 100
                // it returns 100 until SetValues runs again.
                if (_DynMax == -1)
                {
                    return _Max;
                }
                else
                {
                    return _DynMax;
                }
            }
            set { _DynMax = value; }
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Min
        /// </summary>
        public override int Min
        {
            get { return _Min; }
            set { _Min = value; }
        }

       

        /// <summary>
        /// CreateDefaultRecord
        /// </summary>
        /// <returns></returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // The new record gets this recordset as its parent, and its constructor adds the
            // General and TalkgroupList sections.
            return new ASTROTalkgroupList(this);
        }


        // SetValues
        internal void SetValues()
        {
            // Set _DynMax to illegal vaule
            _DynMax = -1;

            // Set Id for pool
            Id = 2062;

            // SingleInstance false
            SingleInstance = false;

            // Set UIPagePath for acpWindow
            UIPagePath = @"AllFeatures;Component\Conventional Configuration\ASTRO Talkgroup List\ASTROTalkgroupListTbl.xaml";

            UIName = AcgResources.ID_ASTROTALKGROUPLIST;

            KeySeed = AcgResources.ID_LIST;

            DataTransferOrder = 31;
        }
        /// <summary>
        /// The reassignment step runs before the base handling. The text list repair runs after it,
        /// so it reads the recordset state that the base handling leaves behind.
        /// </summary>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            PreOnFinishedRemoveRecord(record);
            base.OnFinishedRemoveRecord(record);
            PostOnFinishedRemoveRecord(record);
            TriggerAffectedConstraint(record);

        }

        private void TriggerAffectedConstraint(IAcpFeatureNode record)
        {
        }

        /// <summary>
        /// set up new parametes before delete.
        /// </summary>
        /// <param name="record"></param>
        private void PreOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            SetNonCloneablePersonalityReferToNonCloneableAstroTlkGrp(record);
        }

        /// <summary>
        /// post remove operations
        /// </summary>
        /// <param name="record"></param>
        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            CheckGeneralTalkgroupTextListIsNotNullOnRemoveAstroTlkgrp();
        }

        /// <summary>
        /// Personalities are checked one at a time. Any whose talkgroup text list reference
        /// resolves to no node gets the ReferenceKey of record [0] as its UI value. With no
        /// personalities the loop is skipped entirely.
        /// </summary>
        private void CheckGeneralTalkgroupTextListIsNotNullOnRemoveAstroTlkgrp()
        {
            IAcpRecordset conPersonalityRecset = FeatureManager.GetFeature(FeatureEnum.CnvPerConventionalChannelRecset);
            if (conPersonalityRecset == null || conPersonalityRecset.Count == 0)
            {
                return;
            }

            foreach (FeatureNode featureNode in (Recordset)conPersonalityRecset)
            {
                var conPersonality = featureNode as ConventionalPersonality.ConventionalPersonality;
                if (conPersonality.General.CnvPerGeneralTalkgroupTextList_A19822.ReferencedNode==null)
                {
                    ASTROTalkgroupListRecset textTalkgroupListRecset = FeatureManager.GetFeature(FeatureEnum.ASTROTalkgroupListRecset) as ASTROTalkgroupListRecset;
                    if (textTalkgroupListRecset != null)
                    {
                        IAcpFeatureNode record = textTalkgroupListRecset[0];
                        if (record != null)
                        {
                            conPersonality.General.CnvPerGeneralTalkgroupTextList_A19822.UIValue =
                                record.ReferenceKey.ToString();
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Moves the conventional personalities that refer to a reserved talkgroup list to another writable talkgroup list
        /// </summary>
        /// <param name="record"></param>
        private void SetNonCloneablePersonalityReferToNonCloneableAstroTlkGrp(IAcpFeatureNode record)
        {
            // Reassignment happens only for an open document that is not a comparator document;
            // otherwise personalities are left unchanged.
            if (ContainerDoc != null && ContainerDoc.IsOpen && ContainerDoc.DocType != DocumentType.ComparatorDocument)
            {
                ASTROTalkgroupList currentRecord = record as ASTROTalkgroupList;
                IAcpRecordset networkPersonalityRecset = FeatureManager.GetFeature(FeatureEnum.CnvPerConventionalChannelRecset);
                if (networkPersonalityRecset == null || networkPersonalityRecset.Count == 0)
                {
                    return;
                }

                ASTROTalkgroupList selectedRecord = null;
                // The replacement is the first list in Items order whose key differs from the
                // removed record and which lacks NoWrite. For example, with lists A (removed), B
                // (NoWrite) and C, C is chosen. If none qualifies, nothing is changed.
                foreach (ASTROTalkgroupList candidate in ((ASTROTalkgroupListRecset) record.Parent).Items)
                {
                    if (candidate.ReferenceKey != currentRecord.ReferenceKey  && !SeldeTro.Permission.Have(SeldeTro.Permissions.NoWrite, candidate.Permissions))
                    {
                        selectedRecord = candidate;
                        break;
                    }
                }

                if (selectedRecord != null)
                {
                    foreach (FeatureNode featureNode in (Recordset)networkPersonalityRecset)
                    {
                        var conPersonality = featureNode as ConventionalPersonality.ConventionalPersonality;


                       // A personality is moved only when all three tests hold: its talkgroup list
                       // field displays the reserved-zone text, that field is not applicable, and
                       // the personality itself lacks NoWrite.
                       if (currentRecord != null && AppResources.Zone_Reserved == conPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkgroupList_A9283.UIValue
                            && !conPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkgroupList_A9283.Applicable
                            && !SeldeTro.Permission.Have(SeldeTro.Permissions.NoWrite, conPersonality.Permissions))
                        {
                            conPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkgroupList_A9283.UIValue =
                                selectedRecord.ReferenceKey;
                        }
                    }
                }
            }
        }
    }
}
