/*
 * Builds the Repeater ID List feature node from two sections, MDCRepeaterIDList and
 * SingletoneFrequencyList, and exposes them through properties that look them up by id. The
 * constructor adds both sections with the codeplug status temporarily set to NoStatus. After
 * deserialization, the node re-adds a SingletoneFrequencyList if none is found, unless a
 * DndOperation is under way. GetRepeaterIDList fetches the first feature under id 2034, from the
 * default document in cloning mode and from FeatureManager otherwise.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.RepeaterIDList 
{
/// <summary>
/// This is the feature class RepeaterIDList
/// </summary>
    [Serializable]
    public class RepeaterIDList : FeatureNode
    {
        public RepeaterIDList(Recordset parent)
            : base(parent)
        {
            FeatureName = "Repeater ID List";                
            UIName = CommonResources.AcgResources.ID_REPEATERIDLIST;            
            UIPagePath = "AllFeatures;Component\\Conventional Configuration\\Repeater ID List\\RepeaterIDList.xaml";
            // The current status is saved so it can be put back once both sections are added;
            // while they are being added, the status reads NoStatus.
            var savedStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.NoStatus;
            AddFeatureSection(new MDCRepeaterIDList(this));
            AddFeatureSection(new SingletoneFrequencyList(this));
            CodeplugStatusManager.Status = savedStatus;
        }

        protected RepeaterIDList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Repeater ID List";                
            UIName = CommonResources.AcgResources.ID_REPEATERIDLIST;            
            UIPagePath = "AllFeatures;Component\\Conventional Configuration\\Repeater ID List\\RepeaterIDList.xaml";
            PostDeserializerConstructor(info, context);
        }

        public MDCRepeaterIDList MDCRepeaterIDList
        {
            get
            {
                return base[10077] as MDCRepeaterIDList;
            }
        }

        public SingletoneFrequencyList SingletoneFrequencyList
        {
            get
            {
                return base[10224] as SingletoneFrequencyList;
            }
        }

        public static IAcpFeatureNode GetRepeaterIDList()
        {
            IAcpFeatureNode repeaterIDList = null;
            // Both branches index [0], taking the first entry returned for 2034.
            if (AppInfoManager.AppMode == ApplicationMode.Cloning)
            {
                repeaterIDList = AppInfoManager.DefaultDocument.GetFeature(2034)[0];
            }
            else
            {
                repeaterIDList = FeatureManager.GetFeature(2034)[0];
            }
            return repeaterIDList;
        }

        private void PostDeserializerConstructor(SerializationInfo info, StreamingContext context)
        {
            ExtDesRepeaterID();
        }
        void ExtDesRepeaterID()
        {
            if (!AppInfoManager.DndOperation)
            {
                // The check goes through the property, which looks the section up under 10224.
                if (this.SingletoneFrequencyList == null)
                {
                    AddFeatureSection(new SingletoneFrequencyList(this));
                }
            }
        }
    }
}
