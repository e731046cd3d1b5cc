/*
 * Defines one record of the independent key list: a feature node carrying a single section stored
 * under index 10882. The public constructor names the node and adds that section. The
 * serialization constructor only restores the name and adds no section.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;
using SeldeTro.UndoRedo;
using CommonResources;

using AcpUILib;
using TTSBridge;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
	[Serializable]
	public class SecureHardwareEncryptionIndependentKeyListInner : FeatureNode
	{
		
		public SecureHardwareEncryptionIndependentKeyListInnerSection SecureHardwareEncryptionIndependentKeyListInnerSection
		{
			// Casts whatever is stored at 10882. The recordset relies on this to reach each
			// record's CKR and selectable key fields.
			get { return (SecureHardwareEncryptionIndependentKeyListInnerSection)this[10882]; }
		}

		public SecureHardwareEncryptionIndependentKeyListInner(Recordset parent)
			: base(parent)
		{
			FeatureName = "Secure Hardware Encryption Independent Key List";
			UIName = AcgResources.ID_SECUREHARDWAREENCRYPTIONINDEPENDENTKEYLIST;
		
			SecureHardwareEncryptionIndependentKeyListInnerSection secureHardwareEncryptionIndependentKeyListInnerSection = new SecureHardwareEncryptionIndependentKeyListInnerSection(this);
			 AddFeatureSection(secureHardwareEncryptionIndependentKeyListInnerSection);
		}


		protected SecureHardwareEncryptionIndependentKeyListInner(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			FeatureName = "Secure Hardware Encryption Independent Key List";
		}
	}
}
