/*
 * Represents one portable button record as a feature node holding a single section. The regular
 * constructor builds a PortableButtonInnerSection and registers it with AddFeatureSection, and the
 * PortableButtonInnerSection property reads it back from the node's indexer under key 10092. The
 * deserialization constructor sets only FeatureName, adding no section and not setting UIName.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    /// <summary>
    /// The PortableButtonInner feature node 
    /// </summary>
    [System.Serializable()]
    public class PortableButtonInner : FeatureNode
    {

		public PortableButtonInnerSection PortableButtonInnerSection
        {
            get
            {
                return (PortableButtonInnerSection)this[10092];
            }
        }
        #region CONSTRUCTOR

        public PortableButtonInner(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            FeatureName = "Portable Button";
            this.UIName = AcgResources.ID_PORTABLEBUTTON;
			PortableButtonInnerSection portablebuttoninnersection = new PortableButtonInnerSection(this);
            AddFeatureSection(portablebuttoninnersection);

        }
		#endregion
		protected PortableButtonInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Portable Button";
        }
    }
}
