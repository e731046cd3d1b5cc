/*
 * A feature node for one programmable button record; its constructor creates one
 * BottomFunctionProgrammableButtonInnerSection and adds it to the node. The typed property fetches
 * that section again by id 10619 through the node's indexer. The serialization constructor sets
 * only the feature name.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.Serialization;

using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable]
    public class BottomFunctionProgrammableButtonInner : FeatureNode
    {
        public BottomFunctionProgrammableButtonInnerSection BottomFunctionProgrammableButtonInnerSection
        {
            get
            {
                // The explicit cast assumes the entry stored under 10619 is this section type; any
                // other type there makes the cast throw InvalidCastException.
                return (BottomFunctionProgrammableButtonInnerSection)this[10619];
            }
        }
        public BottomFunctionProgrammableButtonInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Bottom Function Programmable Button";
            UIName = CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
            // The new section gets this node as its parent before it is added to the node.
            BottomFunctionProgrammableButtonInnerSection bottomFunctionProgrammableButtonInnerSection = new BottomFunctionProgrammableButtonInnerSection(this);
            this.AddFeatureSection(bottomFunctionProgrammableButtonInnerSection);
        }
        protected BottomFunctionProgrammableButtonInner(SerializationInfo info, StreamingContext context):base(info,context)
        {
            // Only the feature name is set here; no section is created on this path.
            FeatureName = "Bottom Function Programmable Button";
        }
    }
}
