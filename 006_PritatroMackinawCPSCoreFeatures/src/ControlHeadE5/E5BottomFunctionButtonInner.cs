/*
 * Feature node for the bottom function programmable button. It owns one inner section, which the
 * public constructor creates and adds and which is read back by Id 10904.
 */
using System;
using System.Runtime.Serialization;


using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
    [Serializable]
    public class E5BottomFunctionButtonInner : FeatureNode
    {
        /// <summary>
        /// The as cast yields null when Id 10904 is absent or holds another type.
        /// </summary>
        public E5BottomFunctionButtonInnerSection E5BottomFunctionButtonInnerSection { get { return this[10904] as E5BottomFunctionButtonInnerSection; } }
        public E5BottomFunctionButtonInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Bottom Function Programmable Button";
            this.UIName = CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
            E5BottomFunctionButtonInnerSection _E5BottomFunctionButtonInnerSection = new E5BottomFunctionButtonInnerSection(this);
            this.AddFeatureSection(_E5BottomFunctionButtonInnerSection);
        }

        // for serialization
        protected E5BottomFunctionButtonInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only the name is set here; UIName and the section are not recreated.
            this.FeatureName = "Bottom Function Programmable Button";
        }
    }
}
