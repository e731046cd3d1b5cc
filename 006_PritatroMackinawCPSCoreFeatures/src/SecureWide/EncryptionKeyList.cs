using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using AcpUILib;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
	/// <summary>
	/// This class encapsulates an Encryption Key List feature in the MBT database.
	/// This feature contains a set of Encryption Keys. Encryption Keys are used to protect communication packets as they are being transmitted over an Ambiguity System.
	/// This feature also supports multiple instances.
	/// </summary>
	[System.Serializable]
	public class EncryptionKeyList: FeatureSection
	{
		/// <summary>
		/// The record list embedded in this section. The constructor links it both ways so each
		/// side can reach the other.
		/// </summary>
		private EncryptionKeyListInnerRecset innerRecset;
		
		public EncryptionKeyList(FeatureNode parent):base(parent)
		{
			innerRecset = new EncryptionKeyListInnerRecset();
			EmbeddedRecset = innerRecset;
			// The back link lets the record list find its parent section.
			// RecalcIndexedValueConstraint does nothing while ParentSection is null.
			innerRecset.ParentSection = this;
			// Init runs last, so the name, id and transfer order are set only after the embedded
			// list exists.
			Init();
		}
		
		/// <summary>
		/// This constructor is required for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected EncryptionKeyList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	
		/// <summary>
		/// this function will init values of this section
		/// </summary>
        public override void Init()
        {
			FeatureSectionName = "Encryption Key List";
			Id = 10040;
			UIName = AcgResources.ID_ENCRYPTIONKEYLIST;
			DataTransferOrder = 5;
        }

		/// <summary>
		/// this function will init values of this section
		/// </summary>
		public override void Init(System.Collections.Generic.List<string> producerFields)
		{
			FeatureSectionName = "Encryption Key List";
			Id = 10040;
			UIName = AcgResources.ID_ENCRYPTIONKEYLIST;
			DataTransferOrder = 5;
		}
		
        public override void PopulateReferences()
        {
			
        }

		public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
        }

        public override void SetupDependencies()
        {
        }
		
		/// <summary>
		/// this function will return if this section has diffs
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}
		
		/// <summary>
		/// helper function to get features
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset retRecset= null;
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
 				retRecset = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return retRecset;
		}
	}
}
