/*
 * Defines the Encryption Key List section (Id 10881), which owns the recordset of independent key
 * records and has no fields of its own. The public constructor creates that recordset, installs it
 * as EmbeddedRecset and points its ParentSection back to this section. Only then does Init set the
 * name, UI label and transfer order 13. The recordset later uses this back-link and Id 10881 to
 * reach all of its records.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Runtime.Serialization;

using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;

using SeldeTro;
using SeldeTro.UndoRedo;
using AcpBusinessLayer;
using CommonResources;

using AcpUILib;
using TTSBridge;


namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
	[Serializable]
	public class SecureHardwareEncryptionIndependentKeyList : FeatureSection
	{
		private SecureHardwareEncryptionIndependentKeyListInnerRecset innerRecset;

		public SecureHardwareEncryptionIndependentKeyList(FeatureNode parent)
			 : base(parent)
		{
			innerRecset = new SecureHardwareEncryptionIndependentKeyListInnerRecset();
			EmbeddedRecset = innerRecset;
			// The recordset's validity recalculation does nothing while ParentSection is null, so
			// this link must be in place for records added later to trigger it.
			innerRecset.ParentSection = this; 
			Init();
		}

		protected SecureHardwareEncryptionIndependentKeyList(SerializationInfo info, StreamingContext context)
			 : base(info, context)
		{
		}

		public override void Init()
		{
			FeatureSectionName = "Encryption Key List";
			Id = 10881;
			UIName = AcgResources.ID_ENCRYPTIONKEYLIST;
			DataTransferOrder = 13;
		}

		public override void Init(List<string> producerFields)
		{
			FeatureSectionName = "Encryption Key List";
			Id = 10881;
			UIName = AcgResources.ID_ENCRYPTIONKEYLIST;
			DataTransferOrder = 13;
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


		public bool HasDiffs
		{
			get
			{
				return this._HasDiffs;
			}
		}

		#region Accessors		
		#endregion

		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset result = null;
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				result = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return result;
		}
	}
}
