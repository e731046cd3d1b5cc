/*
 * DTMFTiming is a feature section that owns two range-checked settings, a digit hang time and a
 * pause time, each held in an AcpSimpleRangeField. The public constructor builds a
 * DTMFTimingInnerRecset, links it to this section in both directions, then calls Init, which
 * creates both fields and sets the section's name, Id, UI label and transfer order.
 * Init(List<String>) recreates just the fields named in its list, and does so while
 * AppInfoManager.DropOperation is set. The accessor properties forward straight to the two field
 * objects, so Init must have run before they are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;
using CommonResources;

using SeldeTro;
using AcpUILib;
using AcpBusinessLayer;
using AcpSecurityLib;
using System.Security.Principal;

namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    /// <summary>
    /// Marked serializable. The protected constructor taking SerializationInfo is the
    /// deserialization path, and unlike the public constructor it neither creates innerRecset nor
    /// calls Init.
    /// </summary>
    [Serializable]
    public class DTMFTiming : FeatureSection
    {
		#region Inner Recordset Embedding

        /// <summary>
        /// The public constructor creates this recordset, assigns it to EmbeddedRecset and sets
        /// this section as its ParentSection, so the two objects reference each other.
        /// </summary>
        DTMFTimingInnerRecset innerRecset;
		#endregion
		#region Fields

		private AcpSimpleRangeField phnWideDialingDTMFDigitHangtimems_A7896;
		private AcpSimpleRangeField phnWideDialingDTMFPauseTimems_A7898;
		#endregion
        /// <summary>
        /// The inner recordset is built and linked both ways before Init runs, so the section is
        /// already attached to its recordset when its fields are created.
        /// </summary>
        public DTMFTiming(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            innerRecset = new DTMFTimingInnerRecset();
            this.EmbeddedRecset = innerRecset;
           innerRecset.ParentSection = this;
            Init();
        }

        // Deserialization constructor
		protected DTMFTiming(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{

		}
		
        /// <summary>
        /// Default initialisation creates each field with its full argument list and then applies
        /// the section identity. A second call replaces both field objects, so any values held in
        /// the earlier objects are dropped, and references taken earlier through the field
        /// properties still point at the old objects.
        /// </summary>
        public override void Init()
        {
			// A DataTransferOrder of 8 here against 9 for the pause-time field fixes the relative
			// order of the two fields. The section itself uses 2.
			phnWideDialingDTMFDigitHangtimems_A7896 = new AcpSimpleRangeField(40, this, "PhnWideDialingDTMFDigitHangtimems_A7896", CommonResources.AcgResources.ID_DTMFDIGITHANGTIMEMS, 1, 255, null, null, 0, 25);
			phnWideDialingDTMFDigitHangtimems_A7896.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Normal;
			phnWideDialingDTMFDigitHangtimems_A7896.DataTransferOrder = 8;
			phnWideDialingDTMFDigitHangtimems_A7896.ShowHexValue = false;
			phnWideDialingDTMFPauseTimems_A7898 = new AcpSimpleRangeField(1, this, "PhnWideDialingDTMFPauseTimems_A7898", CommonResources.AcgResources.ID_DTMFPAUSETIMEMS, 0, 7, null, null, 500, 500);
			phnWideDialingDTMFPauseTimems_A7898.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Normal;
			phnWideDialingDTMFPauseTimems_A7898.DataTransferOrder = 9;
			phnWideDialingDTMFPauseTimems_A7898.ShowHexValue = false;

            // The section identity is set after the fields and is the same in both Init overloads,
            // so either path leaves the same name, Id, label and transfer order.
            FeatureSectionName = "DTMF Timing";
			Id = 0x00002712;
			UIName = CommonResources.AcgResources.ID_DTMFTIMING;
            DataTransferOrder = 2;
        }
        /// <summary>
        /// Partial initialisation is driven by a list of field names. When DropOperation is false
        /// or the list is null, no field is touched. A field whose name is not in the list keeps
        /// its current object, and a duplicate name has no extra effect because Contains only tests
        /// membership.
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
				if (producerFields.Contains("PhnWideDialingDTMFDigitHangtimems_A7896"))
				{
					// This calls the AcpSimpleRangeField constructor with eight arguments instead
					// of ten, leaving out the 1 and 255 pair that Init() passes. The pause-time
					// field below likewise leaves out its 0 and 7.
					phnWideDialingDTMFDigitHangtimems_A7896 = new AcpSimpleRangeField(40, this, "PhnWideDialingDTMFDigitHangtimems_A7896", CommonResources.AcgResources.ID_DTMFDIGITHANGTIMEMS, null, null, 0, 25);
					phnWideDialingDTMFDigitHangtimems_A7896.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Normal;
					phnWideDialingDTMFDigitHangtimems_A7896.DataTransferOrder = 8;
					phnWideDialingDTMFDigitHangtimems_A7896.ShowHexValue = false;
				}
				if (producerFields.Contains("PhnWideDialingDTMFPauseTimems_A7898"))
				{
					phnWideDialingDTMFPauseTimems_A7898 = new AcpSimpleRangeField(1, this, "PhnWideDialingDTMFPauseTimems_A7898", CommonResources.AcgResources.ID_DTMFPAUSETIMEMS, null, null, 500, 500);
					phnWideDialingDTMFPauseTimems_A7898.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Normal;
					phnWideDialingDTMFPauseTimems_A7898.DataTransferOrder = 9;
					phnWideDialingDTMFPauseTimems_A7898.ShowHexValue = false;
				}
            }

			// This runs even when the guard above skipped every field, so this overload always
			// assigns the section identity.
			FeatureSectionName = "DTMF Timing";
			Id = 0x00002712;
			UIName = CommonResources.AcgResources.ID_DTMFTIMING;
            DataTransferOrder = 2;
		}
		/// <summary>
		/// These overrides are empty, so this section sets up no references, constraints or
		/// dependencies of its own.
		/// </summary>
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
        /// Reads the section-level _HasDiffs from the base class. The per-field diff flags are
        /// exposed separately by the _HasDiffs properties below.
        /// </summary>
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

		#region Access Methods

		/// <summary>
		/// Value, UIValue and the field object itself are pass-throughs. Any range checking or
		/// conversion on assignment happens inside AcpSimpleRangeField, not in this class.
		/// </summary>
		public int PhnWideDialingDTMFDigitHangtimems_A7896Value
		{
			get { return phnWideDialingDTMFDigitHangtimems_A7896.Value; }
			set { phnWideDialingDTMFDigitHangtimems_A7896.Value = value; }
		}
        public AcpSimpleRangeField PhnWideDialingDTMFDigitHangtimems_A7896	{ get { return phnWideDialingDTMFDigitHangtimems_A7896; } }
        public string PhnWideDialingDTMFDigitHangtimems_A7896_UIValue
		{ 
			get { return phnWideDialingDTMFDigitHangtimems_A7896.UIValue; } 
			set { phnWideDialingDTMFDigitHangtimems_A7896.UIValue = value; } 
		}

        /// <summary>
        /// Min, Max and StepSize are internal, so only code in this assembly can change the field's
        /// limits at run time.
        /// </summary>
        internal int PhnWideDialingDTMFDigitHangtimems_A7896Min
        {
            get { return phnWideDialingDTMFDigitHangtimems_A7896.Min; }
            set { phnWideDialingDTMFDigitHangtimems_A7896.Min = value; }
        }
        internal int PhnWideDialingDTMFDigitHangtimems_A7896Max
        {
            get { return phnWideDialingDTMFDigitHangtimems_A7896.Max; }
            set { phnWideDialingDTMFDigitHangtimems_A7896.Max = value; }
        }
        internal int PhnWideDialingDTMFDigitHangtimems_A7896Step
        {
            get { return phnWideDialingDTMFDigitHangtimems_A7896.StepSize; }
            set { phnWideDialingDTMFDigitHangtimems_A7896.StepSize = value; }
        }
		/// <summary>
		/// Applicable, Valid, Visible and Editable are public read-write flags on the field, and
		/// this class sets none of them itself.
		/// </summary>
		public bool PhnWideDialingDTMFDigitHangtimems_A7896_Applicable
		{ 
			get { return phnWideDialingDTMFDigitHangtimems_A7896.Applicable; }
			set { phnWideDialingDTMFDigitHangtimems_A7896.Applicable = value; } 
		}
		public bool PhnWideDialingDTMFDigitHangtimems_A7896_Valid
		{ 
			get { return phnWideDialingDTMFDigitHangtimems_A7896.Valid; }
			set { phnWideDialingDTMFDigitHangtimems_A7896.Valid = value; } 
		}
		public bool PhnWideDialingDTMFDigitHangtimems_A7896_Visible
		{ 
			get { return phnWideDialingDTMFDigitHangtimems_A7896.Visible; }
			set { phnWideDialingDTMFDigitHangtimems_A7896.Visible = value; } 
		}
        public bool PhnWideDialingDTMFDigitHangtimems_A7896_Editable
        {
            get { return phnWideDialingDTMFDigitHangtimems_A7896.Editable; }
            set { phnWideDialingDTMFDigitHangtimems_A7896.Editable = value; }
        }
        internal string PhnWideDialingDTMFDigitHangtimems_A7896_UILabel { get { return phnWideDialingDTMFDigitHangtimems_A7896.UIName; } }
        internal bool PhnWideDialingDTMFDigitHangtimems_A7896_HiddenStatic
        {
            get { return phnWideDialingDTMFDigitHangtimems_A7896.HiddenStatic; }
            set { phnWideDialingDTMFDigitHangtimems_A7896.HiddenStatic = value; }
        }
        internal bool PhnWideDialingDTMFDigitHangtimems_A7896_HiddenDynamic
        {
            get { return phnWideDialingDTMFDigitHangtimems_A7896.HiddenDynamic; }
            set { phnWideDialingDTMFDigitHangtimems_A7896.HiddenDynamic = value; }
        }
		/// <summary>
		/// This property is read-only: each field's diff state comes from that field's _HasDiffs
		/// and cannot be set through this section.
		/// </summary>
		public bool PhnWideDialingDTMFDigitHangtimems_A7896_HasDiffs
		{ 
			get { return phnWideDialingDTMFDigitHangtimems_A7896._HasDiffs; }
		}
		public int PhnWideDialingDTMFPauseTimems_A7898Value
		{
			get { return phnWideDialingDTMFPauseTimems_A7898.Value; }
			set { phnWideDialingDTMFPauseTimems_A7898.Value = value; }
		}
        public AcpSimpleRangeField PhnWideDialingDTMFPauseTimems_A7898	{ get { return phnWideDialingDTMFPauseTimems_A7898; } }
        public string PhnWideDialingDTMFPauseTimems_A7898_UIValue
		{ 
			get { return phnWideDialingDTMFPauseTimems_A7898.UIValue; } 
			set { phnWideDialingDTMFPauseTimems_A7898.UIValue = value; } 
		}

        internal int PhnWideDialingDTMFPauseTimems_A7898Min
        {
            get { return phnWideDialingDTMFPauseTimems_A7898.Min; }
            set { phnWideDialingDTMFPauseTimems_A7898.Min = value; }
        }
        internal int PhnWideDialingDTMFPauseTimems_A7898Max
        {
            get { return phnWideDialingDTMFPauseTimems_A7898.Max; }
            set { phnWideDialingDTMFPauseTimems_A7898.Max = value; }
        }
        internal int PhnWideDialingDTMFPauseTimems_A7898Step
        {
            get { return phnWideDialingDTMFPauseTimems_A7898.StepSize; }
            set { phnWideDialingDTMFPauseTimems_A7898.StepSize = value; }
        }
		public bool PhnWideDialingDTMFPauseTimems_A7898_Applicable
		{ 
			get { return phnWideDialingDTMFPauseTimems_A7898.Applicable; }
			set { phnWideDialingDTMFPauseTimems_A7898.Applicable = value; } 
		}
		public bool PhnWideDialingDTMFPauseTimems_A7898_Valid
		{ 
			get { return phnWideDialingDTMFPauseTimems_A7898.Valid; }
			set { phnWideDialingDTMFPauseTimems_A7898.Valid = value; } 
		}
		public bool PhnWideDialingDTMFPauseTimems_A7898_Visible
		{ 
			get { return phnWideDialingDTMFPauseTimems_A7898.Visible; }
			set { phnWideDialingDTMFPauseTimems_A7898.Visible = value; } 
		}
        public bool PhnWideDialingDTMFPauseTimems_A7898_Editable
        {
            get { return phnWideDialingDTMFPauseTimems_A7898.Editable; }
            set { phnWideDialingDTMFPauseTimems_A7898.Editable = value; }
        }
        internal string PhnWideDialingDTMFPauseTimems_A7898_UILabel { get { return phnWideDialingDTMFPauseTimems_A7898.UIName; } }
        internal bool PhnWideDialingDTMFPauseTimems_A7898_HiddenStatic
        {
            get { return phnWideDialingDTMFPauseTimems_A7898.HiddenStatic; }
            set { phnWideDialingDTMFPauseTimems_A7898.HiddenStatic = value; }
        }
        internal bool PhnWideDialingDTMFPauseTimems_A7898_HiddenDynamic
        {
            get { return phnWideDialingDTMFPauseTimems_A7898.HiddenDynamic; }
            set { phnWideDialingDTMFPauseTimems_A7898.HiddenDynamic = value; }
        }
		public bool PhnWideDialingDTMFPauseTimems_A7898_HasDiffs
		{ 
			get { return phnWideDialingDTMFPauseTimems_A7898._HasDiffs; }
		}
		#endregion

        #region Local Helper Methods
        /// <summary>
        /// Looks up another feature by id through ParentRecset.ContainerDoc. It returns null
        /// instead of throwing when either the parent recordset or its container document is
        /// missing, so callers must check the result for null.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recset = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                recset = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return recset;
        }
        #endregion 
    }
}
