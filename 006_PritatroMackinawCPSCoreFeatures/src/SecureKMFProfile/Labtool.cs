/*
 * Defines the Labtool feature section, which holds one integer range field and exposes it through
 * pass-through properties. Init builds the field and sets the section's name, Id 10128, UI label
 * and transfer order 4. Init(producerFields) sets the same section values but rebuilds the field
 * only during a drop operation whose producer list names it. Every accessor reads or writes the
 * field directly, so the field must exist before any accessor is used. GetFeature looks up another
 * feature by id through the parent recordset's container document.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Runtime.Serialization;

using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;

using SeldeTro;
using AcpBusinessLayer;
using SeldeTro.UndoRedo;
using AcpUILib;
using CommonResources;
using TTSBridge;


namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
	[Serializable]
	public class Labtool : FeatureSection
	{		
		/// <summary>
		/// The section's only data field. Init creates it, and Init(producerFields) creates it only
		/// when a drop operation lists its name. The protected serialization constructor shown here
		/// does not call Init.
		/// </summary>
		private AcpSimpleRangeField secKmfProfLabtoolLastUserSelectedProfileKey_A8416;

		public Labtool(FeatureNode parent)
			: base(parent)
		{
			// New sections get the field and section values here. Deserialized sections go through
			// the protected constructor instead, which skips Init.
			Init();
		}

		protected Labtool(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override void Init()
		{
			// Passes the pair 0 and 65535 among its arguments; the drop-path overload in
			// Init(producerFields) leaves this pair out.
			secKmfProfLabtoolLastUserSelectedProfileKey_A8416 = new AcpSimpleRangeField(0, this, "SecKmfProfLabtoolLastUserSelectedProfileKey_A8416", AcgResources.ID_LASTUSERSELECTEDPROFILEKEY, 0, 65535, null, null, 0, 1);
			// These settings belong to the field itself, so the field's DataTransferOrder of -1 is
			// separate from the section's own DataTransferOrder of 4 set below.
			secKmfProfLabtoolLastUserSelectedProfileKey_A8416.DifferentiatedUserView = DifferentiatedUserViewType.DRO;
			secKmfProfLabtoolLastUserSelectedProfileKey_A8416.DataTransferOrder = -1;
			secKmfProfLabtoolLastUserSelectedProfileKey_A8416.ShowHexValue = false;
			FeatureSectionName = "Labtool";
			Id = 10128;
			UIName = AcgResources.ID_LABTOOL;
			DataTransferOrder = 4;
		}

		public override void Init(List<string> producerFields)
		{
			// Both conditions must hold. Outside a drop, or with a null list, the existing field
			// is kept as it is and only the section values are reset.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				if (producerFields.Contains("SecKmfProfLabtoolLastUserSelectedProfileKey_A8416"))
				{
					// Uses the constructor overload without the 0 and 65535 arguments. The view,
					// transfer order and hex settings that follow match Init.
					secKmfProfLabtoolLastUserSelectedProfileKey_A8416 = new AcpSimpleRangeField(0, this, "SecKmfProfLabtoolLastUserSelectedProfileKey_A8416", AcgResources.ID_LASTUSERSELECTEDPROFILEKEY, null, null, 0, 1);
					secKmfProfLabtoolLastUserSelectedProfileKey_A8416.DifferentiatedUserView = DifferentiatedUserViewType.DRO;
					secKmfProfLabtoolLastUserSelectedProfileKey_A8416.DataTransferOrder = -1;
					secKmfProfLabtoolLastUserSelectedProfileKey_A8416.ShowHexValue = false;
				}
			}
			// The section values are assigned on every path, so Id 10128 and transfer order 4 hold
			// whether or not the field was rebuilt.
			FeatureSectionName = "Labtool";
			Id = 10128;
			UIName = AcgResources.ID_LABTOOL;
			DataTransferOrder = 4;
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
		/// Returns the section-level diff flag; the field's own flag is exposed separately by
		/// SecKmfProfLabtoolLastUserSelectedProfileKey_A8416_HasDiffs.
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return this._HasDiffs;
			}
		}

		#region Accessors
		/// <summary>
		/// Each accessor below delegates to the field with no checks of its own, so any range,
		/// validity or visibility rules are whatever the field applies.
		/// </summary>
		public int SecKmfProfLabtoolLastUserSelectedProfileKey_A8416Value
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Value; }
			set { secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Value = value; }
		}
		public AcpSimpleRangeField SecKmfProfLabtoolLastUserSelectedProfileKey_A8416
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416; }
		}
		public string SecKmfProfLabtoolLastUserSelectedProfileKey_A8416_UIValue
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416.UIValue; }
			set { secKmfProfLabtoolLastUserSelectedProfileKey_A8416.UIValue = value; }
		}
		/// <summary>
		/// Min, Max and Step are internal, so code in this assembly can change the field's range at
		/// run time.
		/// </summary>
		internal int SecKmfProfLabtoolLastUserSelectedProfileKey_A8416Min
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Min; }
			set { secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Min = value; }
		}
		internal int SecKmfProfLabtoolLastUserSelectedProfileKey_A8416Max
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Max; }
			set { secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Max = value; }
		}
		internal int SecKmfProfLabtoolLastUserSelectedProfileKey_A8416Step
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416.StepSize; }
			set { secKmfProfLabtoolLastUserSelectedProfileKey_A8416.StepSize = value; }
		}
		public bool SecKmfProfLabtoolLastUserSelectedProfileKey_A8416_Applicable
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Applicable; }
			set { secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Applicable = value; }
		}
		public bool SecKmfProfLabtoolLastUserSelectedProfileKey_A8416_Valid
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Valid; }
			set { secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Valid = value; }
		}
		public bool SecKmfProfLabtoolLastUserSelectedProfileKey_A8416_Visible
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Visible; }
			set { secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Visible = value; }
		}
		public bool SecKmfProfLabtoolLastUserSelectedProfileKey_A8416_Editable
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Editable; }
			set { secKmfProfLabtoolLastUserSelectedProfileKey_A8416.Editable = value; }
		}
		internal string SecKmfProfLabtoolLastUserSelectedProfileKey_A8416_UILabel
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416.UIName; }
		}
		internal bool SecKmfProfLabtoolLastUserSelectedProfileKey_A8416_HiddenStatic
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416.HiddenStatic; }
			set { secKmfProfLabtoolLastUserSelectedProfileKey_A8416.HiddenStatic = value; }
		}
		internal bool SecKmfProfLabtoolLastUserSelectedProfileKey_A8416_HiddenDynamic
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416.HiddenDynamic; }
			set { secKmfProfLabtoolLastUserSelectedProfileKey_A8416.HiddenDynamic = value; }
		}
		public bool SecKmfProfLabtoolLastUserSelectedProfileKey_A8416_HasDiffs
		{
			get { return secKmfProfLabtoolLastUserSelectedProfileKey_A8416._HasDiffs; }
		}
		#endregion

		 /// <summary>
		 /// Returns null when there is no parent recordset or it has no container document;
		 /// otherwise the container document resolves the id.
		 /// </summary>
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
