/*
 * Registers the Control Head - O5 feature as a single-instance recordset with id 2130. Its default
 * record is a ControlHeadO5 node holding two sections, General and O5NavigationControlsExpander.
 * Both recordset constructors end in SetValues, so new and deserialized recordsets carry the same
 * id, page path, name and transfer order. A static lookup returns the first 2130 feature from the
 * default document in Template mode, or from FeatureManager otherwise.
 */
using AcpBusinessLayer;
using SeldeTro;
using Common;
using CommonResources;
using System;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5
{
    [Serializable]
	public class ControlHeadO5Recset : Recordset
	{
        
		public ControlHeadO5Recset() : base("Control Head - O5") 
		{
            SetValues();
		}

        public ControlHeadO5Recset(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// By the time this check runs, the base constructor has already been given info.
			if (info == null)
			{
				throw new System.ArgumentNullException(AcgResources.ID_INFO);
			}
            SetValues();
		}
		


        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
		{
			return new ControlHeadO5(this);
		}

        internal void SetValues()
        {
			base.Id = 2130;
			base.SingleInstance = true;
            base.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Control Head - O5\\ControlHeadO5.xaml";
			base.UIName = AcgResources.ID_CONTROLHEADO5;
			base.DataTransferOrder = 17;
        }



	}

    [Serializable]
    public class ControlHeadO5 : AcpBusinessLayer.FeatureNode
    {
        public ControlHeadO5(Recordset parent)
            : base(parent)
        {
            base.FeatureName = "Control Head - O5";
            base.UIName = AcgResources.ID_CONTROLHEADO5;
            base.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Control Head - O5\\ControlHeadO5.xaml";

            // Codeplug status is set to its default while the two sections are built, and the
            // saved value is put back afterwards. Section construction therefore runs under a
            // default status whatever the caller's status was.
            CodeplugStatus savedStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = default(CodeplugStatus);
            base.AddFeatureSection(new General(this));
            base.AddFeatureSection(new O5NavigationControlsExpander(this));
            CodeplugStatusManager.Status = savedStatus;
        }

        /// <summary>
        /// Only the names and page path are reset here; no sections are added, unlike in the public
        /// constructor.
        /// </summary>
        protected ControlHeadO5(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            base.FeatureName = "Control Head - O5";
            base.UIName = AcgResources.ID_CONTROLHEADO5;
            base.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Control Head - O5\\ControlHeadO5.xaml";
        }

        /// <summary>
        /// 10227 is the id that General.Init assigns, so this returns the General section added in
        /// the constructor.
        /// </summary>
        public General General { get { return (General)base[10227]; } }

        public O5NavigationControlsExpander O5NavigationControlsExpander { get { return (O5NavigationControlsExpander)base[10735]; } }

        public static IAcpFeatureNode GetControlHeadO5()
        {
            IAcpFeatureNode node = null;
            // Both branches index [0], so at least one 2130 feature must exist in the chosen
            // source.
            if (AppInfoManager.AppMode == ApplicationMode.Template)
            {
                node = AppInfoManager.DefaultDocument.GetFeature(2130)[0];
            }
            else
            {
                node = FeatureManager.GetFeature(2130)[0];
            }
            return node;
        }
    }
}
