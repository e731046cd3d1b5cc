/*
 * Section of a Repeater ID List record that holds the singletone frequency table. The public
 * constructor creates a SingletoneFrequencyTableInnerRecset, installs it as EmbeddedRecset, points
 * its ParentSection back at this section, then calls Init to set Id 10224 and the names.
 * PageRepeaterIDList uses that same Id to find this section's recordset in the comparator
 * document. GetFeature looks up another feature in the document that holds the parent recordset.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using CommonResources;
using System.Windows;
using SeldeTro;

#pragma warning disable 0612
#pragma warning disable 0809

namespace Pritatro.MackinawCPS.CoreFeatures.RepeaterIDList
{
    [Serializable]
    public class SingletoneFrequencyList : FeatureSection
    {
        private SingletoneFrequencyTableInnerRecset innerRecset;

        public SingletoneFrequencyList(FeatureNode parent)
            : base(parent)
        {
            // The embedded recset and its back-reference are both set before Init runs, so the
            // section and its recset are linked both ways once construction ends.
            innerRecset = new SingletoneFrequencyTableInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

        /// <summary>
        /// Deserialization leaves setup to the base constructor; neither the embedded recset
        /// creation nor Init runs here.
        /// </summary>
        protected SingletoneFrequencyList(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {


        }

        public override void Init()
        {
            FeatureSectionName = "Singletone Frequency List";
            Id = 10224;
            UIName = AcgResources.ID_SINGLETONEFREQUENCYLIST;
            DataTransferOrder = 2;

            #region User Code Starts
            #endregion // User Code Ends
        }

        /// <summary>
        /// Sets the same values as Init(); producerFields is not read.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "Singletone Frequency List";
            Id = 10224;
            UIName = AcgResources.ID_SINGLETONEFREQUENCYLIST;
            DataTransferOrder = 2;

            #region User Code Starts
            #endregion // User Code Ends
        }


        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        public override void PopulateReferences()
        {
            #region User Code
            #endregion
        }
        public override void DropReferences()
        {
            #region User Code
            #endregion
        }
        public override void SetConstraints()
        {
            #region User Code
            #endregion
        }

            public override void SetupDependencies()
        {
            #region User Code
            #endregion
        }

        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            #region User Code
            // Returns null when there is no parent recordset or it belongs to no document, instead
            // of throwing.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            #endregion
            return feature;
        }
    }
}
