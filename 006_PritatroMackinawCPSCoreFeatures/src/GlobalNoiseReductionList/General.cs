/*
 * Defines one configuration section, named "General" with Id 0x2800, holding two integer range
 * fields and seven fixed-length string fields. Each field is created with a default value, a
 * resource label and flags for the general and transmit setup views. The public constructor runs
 * the parameterless Init, which builds every field, while Init(List<string>) rebuilds only the
 * fields whose names appear in a producer list during a drop operation. SetConstraints then
 * attaches validators to the seven string fields, so those fields must already exist when it runs.
 * The property block forwards value, UI text, range limits, state flags and diff status straight
 * to the underlying field objects.
 */
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using CommonResources;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows.Controls;

using System.Runtime.Serialization;
namespace Pritatro.MackinawCPS.CoreFeatures.GlobalNoiseReductionList
{
	/// <summary>
	/// Marked Serializable and paired with the protected (SerializationInfo, StreamingContext)
	/// constructor below, so instances can go through the runtime serialization path that calls
	/// that constructor.
	/// </summary>
	[Serializable()]
	public class General : FeatureSection
	{

        #region Variables

        /// <summary>
        /// Integer range field built in Init with default 50 and limits 0 to 65535; ShowHexValue is
        /// also set on it, so its value has a hex form as well.
        /// </summary>
        private AcpSimpleRangeField dINCHOTBEAMHYSTERESIS_A21559;
        /// <summary>
        /// Same kind of range field as the one above, with default 300 and the same 0 to 65535
        /// limits in the parameterless Init.
        /// </summary>
        private AcpSimpleRangeField dINCBADMICHYSTERESIS_A21560;
        /// <summary>
        /// String field whose default comes from a resource entry rather than a literal, with a
        /// length argument of 16; SetConstraints gives it a validator whose name also carries 16.
        /// </summary>
        private AcpField<string> dINCSPATIALEQ1VECTORCONT_A37716;
        /// <summary>
        /// Companion to the field above with the same length argument 16, but its default is
        /// written inline as a literal.
        /// </summary>
        private AcpField<string> dINCSPATIALEQ2VECTORCONT_A37717;
        /// <summary>
        /// String field with length argument 64, checked by the validator that SetConstraints
        /// assigns to it.
        /// </summary>
        private AcpField<string> dINCELKOVECTOR_A21561;
        /// <summary>
        /// String field with length argument 124; it shares that length with the field on the next
        /// line.
        /// </summary>
        private AcpField<string> dINCOUTPUTEQVECTOR_A21558;
        /// <summary>
        /// Also length 124, with a default literal of its own.
        /// </summary>
        private AcpField<string> dINCBFEQVECTOR_A21557;
        /// <summary>
        /// Length argument 248; the next field is built from an identical default literal.
        /// </summary>
        private AcpField<string> dINCSPATIALEQ1VECTOR_A21553;
        /// <summary>
        /// Length 248 as well; because each field is a separate object, changing one spatial vector
        /// never changes the other.
        /// </summary>
        private AcpField<string> dINCSPATIALEQ2VECTOR_A21556;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates the section under the given parent node and builds all nine fields through Init,
		/// so every accessor below can be used as soon as construction returns.
		/// </summary>
		public General(FeatureNode parent) : base(parent)
		{

			// Calls the parameterless overload; the producer-list overload is never reached from
			// this constructor.
			Init();
		}

		/// <summary>
		/// Deserialization constructor: it only hands info and context to the base type and does
		/// not call Init, so none of the nine fields is rebuilt with defaults here.
		/// </summary>
		protected General(System.Runtime.Serialization.SerializationInfo info, StreamingContext context):base(info,context)
		{ }
		#endregion

		#region Methods

		/// <summary>
		/// Builds all nine fields unconditionally, replacing any field objects already held, and
		/// then sets the section name, Id, label and transfer order. Every field receives the same
		/// view flags and DataTransferOrder -1, while the section itself receives 1.
		/// </summary>
		public override void Init()
		{
            #region Configuration field initialization

            // Recordset feature fields
			dINCHOTBEAMHYSTERESIS_A21559 = new AcpSimpleRangeField(50,this, "DINCHOTBEAMHYSTERESIS_A21559", AcgResources.ID_DINCHOTBEAMHYSTERESIS, 0, 65535, null, null, 0, 1);
			// The constructor call above passes default 50, owner, field name, label resource, min
			// 0, max 65535, then null, null, 0 and 1; the two view flags are combined with bitwise
			// OR so the field belongs to both the general and the transmit setup views.
			dINCHOTBEAMHYSTERESIS_A21559.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
			// Each field in this section gets DataTransferOrder -1, unlike the section's own value
			// of 1 set at the end of Init.
			dINCHOTBEAMHYSTERESIS_A21559.DataTransferOrder = -1;
			// Turns on the hex form read and written by the HexUIValue accessor further down; of
			// the nine fields, only the two range fields set this.
			dINCHOTBEAMHYSTERESIS_A21559.ShowHexValue = true;
			// Same pattern as the field above with default 300; in this overload the limits 0 and
			// 65535 sit between the label and the two nulls, whereas Init(List<string>) uses a
			// shorter overload without them.
			dINCBADMICHYSTERESIS_A21560 = new AcpSimpleRangeField(300,this, "DINCBADMICHYSTERESIS_A21560", AcgResources.ID_DINCBADMICHYSTERESIS, 0, 65535, null, null, 0, 1);
			dINCBADMICHYSTERESIS_A21560.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
			dINCBADMICHYSTERESIS_A21560.DataTransferOrder = -1;
			dINCBADMICHYSTERESIS_A21560.ShowHexValue = true;
			// This is the only string field whose default is read from AcgResources rather than
			// written inline; the trailing 16 is its length argument.
			dINCSPATIALEQ1VECTORCONT_A37716 = new AcpStringField(AcgResources.ID_FFA80038FFD30000,this, "DINCSPATIALEQ1VECTORCONT_A37716", AcgResources.ID_DINCSPATIALEQ1VECTORCONT, 16);
			dINCSPATIALEQ1VECTORCONT_A37716.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
			dINCSPATIALEQ1VECTORCONT_A37716.DataTransferOrder = -1;
			// Arguments run default literal, owner, field name, label resource, length 16, the
			// same order as every other string field here.
			dINCSPATIALEQ2VECTORCONT_A37717 = new AcpStringField("FF91009DFFF60000",this, "DINCSPATIALEQ2VECTORCONT_A37717", AcgResources.ID_DINCSPATIALEQ2VECTORCONT, 16);
			dINCSPATIALEQ2VECTORCONT_A37717.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
			dINCSPATIALEQ2VECTORCONT_A37717.DataTransferOrder = -1;
			// Length argument 64 is the same number that appears in the validator name assigned to
			// this field in SetConstraints.
			dINCELKOVECTOR_A21561 = new AcpStringField("7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF",this, "DINCELKOVECTOR_A21561", AcgResources.ID_DINCELKOVECTOR, 64);
			dINCELKOVECTOR_A21561.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
			dINCELKOVECTOR_A21561.DataTransferOrder = -1;
			// Length argument 124, matching the number in the validator name assigned to this
			// field in SetConstraints.
			dINCOUTPUTEQVECTOR_A21558 = new AcpStringField("7FFF65AC50C3392C392C392C402647FA50C35A9D5A9D65AC78D67FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF",this, "DINCOUTPUTEQVECTOR_A21558", AcgResources.ID_DINCOUTPUTEQVECTOR, 124);
			dINCOUTPUTEQVECTOR_A21558.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
			dINCOUTPUTEQVECTOR_A21558.DataTransferOrder = -1;
			// Shares length argument 124 with the output vector field above but starts from a
			// different default literal.
			dINCBFEQVECTOR_A21557 = new AcpStringField("721465AC5A9D50C347FA4026392C32F52D6A287A241320272027202720272027202720272027202720272027202720272027202720272027202720272027",this, "DINCBFEQVECTOR_A21557", AcgResources.ID_DINCBFEQVECTOR, 124);
			dINCBFEQVECTOR_A21557.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
			dINCBFEQVECTOR_A21557.DataTransferOrder = -1;
			// Length argument 248; the field built next uses exactly the same literal, so both
			// spatial vectors start out equal.
			dINCSPATIALEQ1VECTOR_A21553 = new AcpStringField("7DCAEA6476F4D7DC6FFEC4BB61DBB3D053E4A5A83F069B0E2CAB97D219E198310D909BA5FF619D69F459A284E70EA746DE58B13AD679B943D3BDC3A5D051C8BECE3BCFFFC8DAD40CC58CDF8DC557E813CA38F316CFE6F3FED211F6C7D074F531CCB6FEABCFF6061AD86011FFE8A80DF7EE0E073EEF99F85FDF2AF749",this, "DINCSPATIALEQ1VECTOR_A21553", AcgResources.ID_DINCSPATIALEQ1VECTOR, 248);
			dINCSPATIALEQ1VECTOR_A21553.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
			dINCSPATIALEQ1VECTOR_A21553.DataTransferOrder = -1;
			// Separate object from the field above, so later edits to one spatial vector leave the
			// other untouched.
			dINCSPATIALEQ2VECTOR_A21556 = new AcpStringField("7DCAEA6476F4D7DC6FFEC4BB61DBB3D053E4A5A83F069B0E2CAB97D219E198310D909BA5FF619D69F459A284E70EA746DE58B13AD679B943D3BDC3A5D051C8BECE3BCFFFC8DAD40CC58CDF8DC557E813CA38F316CFE6F3FED211F6C7D074F531CCB6FEABCFF6061AD86011FFE8A80DF7EE0E073EEF99F85FDF2AF749",this, "DINCSPATIALEQ2VECTOR_A21556", AcgResources.ID_DINCSPATIALEQ2VECTOR, 248);
			dINCSPATIALEQ2VECTOR_A21556.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
			dINCSPATIALEQ2VECTOR_A21556.DataTransferOrder = -1;
			// Section-level values are set after the fields; both Init overloads assign the same
			// four values, so a change here has to be repeated in Init(List<string>).
			FeatureSectionName = "General";
			// The same Id 0x2800 is assigned in the other Init overload; keep the two in step.
			Id = 0x2800;
			UIName = AcgResources.ID_GENERAL;
			// The section transfers with order 1 while each of its fields carries -1.
			DataTransferOrder = 1; 

            #endregion

		}

        /// <summary>
        /// Selective rebuild: only when AppInfoManager.DropOperation is true and a non-null list is
        /// given, each field whose exact name appears in producerFields is recreated with its
        /// default. Fields not named keep their current object, which stays null if nothing has
        /// assigned it yet. The four section-level values at the end are set in every case, even
        /// when no field is rebuilt.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Both conditions guard the whole block; a null list or a non-drop operation skips
            // every field rebuild and falls straight through to the section settings.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                #region Configuration field initialization

                // List.Contains compares exact strings, so a name differing in case or spelling
                // leaves the field untouched; a name listed twice has no extra effect.
                if (producerFields.Contains("DINCHOTBEAMHYSTERESIS_A21559"))
                {
                    // Recordset feature fields
                    dINCHOTBEAMHYSTERESIS_A21559 = new AcpSimpleRangeField(50,this, "DINCHOTBEAMHYSTERESIS_A21559", AcgResources.ID_DINCHOTBEAMHYSTERESIS, null, null, 0, 1);
                    // Unlike the parameterless Init, this range field comes from an overload
                    // without the 0 and 65535 limits: default 50, owner, name, label, null, null,
                    // 0 and 1.
                    dINCHOTBEAMHYSTERESIS_A21559.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
                    dINCHOTBEAMHYSTERESIS_A21559.DataTransferOrder = -1;
                    // ShowHexValue is set here as in the parameterless Init, so the hex accessor
                    // behaves the same after a drop rebuild.
                    dINCHOTBEAMHYSTERESIS_A21559.ShowHexValue = true;
                }
                // Same check for the second range field, again using the overload without explicit
                // limits and default 300.
                if (producerFields.Contains("DINCBADMICHYSTERESIS_A21560"))
                {
                    // Recordset feature fields
                    dINCBADMICHYSTERESIS_A21560 = new AcpSimpleRangeField(300,this, "DINCBADMICHYSTERESIS_A21560", AcgResources.ID_DINCBADMICHYSTERESIS, null, null, 0, 1);
                    dINCBADMICHYSTERESIS_A21560.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
                    dINCBADMICHYSTERESIS_A21560.DataTransferOrder = -1;
                    dINCBADMICHYSTERESIS_A21560.ShowHexValue = true;
                }
                // String fields are rebuilt with exactly the arguments used in the parameterless
                // Init, including the resource-based default for this one.
                if (producerFields.Contains("DINCSPATIALEQ1VECTORCONT_A37716"))
                {
                    // Recordset feature fields
                    dINCSPATIALEQ1VECTORCONT_A37716 = new AcpStringField(AcgResources.ID_FFA80038FFD30000,this, "DINCSPATIALEQ1VECTORCONT_A37716", AcgResources.ID_DINCSPATIALEQ1VECTORCONT, 16);
                    dINCSPATIALEQ1VECTORCONT_A37716.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
                    dINCSPATIALEQ1VECTORCONT_A37716.DataTransferOrder = -1;
                }
                // Each field has its own independent check, so any subset of the nine can be
                // rebuilt in one call.
                if (producerFields.Contains("DINCSPATIALEQ2VECTORCONT_A37717"))
                {
                    // Recordset feature fields
                    dINCSPATIALEQ2VECTORCONT_A37717 = new AcpStringField("FF91009DFFF60000",this, "DINCSPATIALEQ2VECTORCONT_A37717", AcgResources.ID_DINCSPATIALEQ2VECTORCONT, 16);
                    dINCSPATIALEQ2VECTORCONT_A37717.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
                    dINCSPATIALEQ2VECTORCONT_A37717.DataTransferOrder = -1;
                }
                // Rebuilt with length 64 and the same literal default as in the parameterless
                // Init.
                if (producerFields.Contains("DINCELKOVECTOR_A21561"))
                {
                    // Recordset feature fields
                    dINCELKOVECTOR_A21561 = new AcpStringField("7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF",this, "DINCELKOVECTOR_A21561", AcgResources.ID_DINCELKOVECTOR, 64);
                    dINCELKOVECTOR_A21561.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
                    dINCELKOVECTOR_A21561.DataTransferOrder = -1;
                }
                // The two length-124 fields are checked separately, so naming only one of them
                // rebuilds only that one.
                if (producerFields.Contains("DINCOUTPUTEQVECTOR_A21558"))
                {
                    // Recordset feature fields
                    dINCOUTPUTEQVECTOR_A21558 = new AcpStringField("7FFF65AC50C3392C392C392C402647FA50C35A9D5A9D65AC78D67FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF",this, "DINCOUTPUTEQVECTOR_A21558", AcgResources.ID_DINCOUTPUTEQVECTOR, 124);
                    dINCOUTPUTEQVECTOR_A21558.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
                    dINCOUTPUTEQVECTOR_A21558.DataTransferOrder = -1;
                }
                if (producerFields.Contains("DINCBFEQVECTOR_A21557"))
                {
                    // Recordset feature fields
                    dINCBFEQVECTOR_A21557 = new AcpStringField("721465AC5A9D50C347FA4026392C32F52D6A287A241320272027202720272027202720272027202720272027202720272027202720272027202720272027",this, "DINCBFEQVECTOR_A21557", AcgResources.ID_DINCBFEQVECTOR, 124);
                    dINCBFEQVECTOR_A21557.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
                    dINCBFEQVECTOR_A21557.DataTransferOrder = -1;
                }
                // The two spatial vectors are also checked separately; naming only one leaves the
                // other field object as it was.
                if (producerFields.Contains("DINCSPATIALEQ1VECTOR_A21553"))
                {
                    // Recordset feature fields
                    dINCSPATIALEQ1VECTOR_A21553 = new AcpStringField("7DCAEA6476F4D7DC6FFEC4BB61DBB3D053E4A5A83F069B0E2CAB97D219E198310D909BA5FF619D69F459A284E70EA746DE58B13AD679B943D3BDC3A5D051C8BECE3BCFFFC8DAD40CC58CDF8DC557E813CA38F316CFE6F3FED211F6C7D074F531CCB6FEABCFF6061AD86011FFE8A80DF7EE0E073EEF99F85FDF2AF749",this, "DINCSPATIALEQ1VECTOR_A21553", AcgResources.ID_DINCSPATIALEQ1VECTOR, 248);
                    dINCSPATIALEQ1VECTOR_A21553.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
                    dINCSPATIALEQ1VECTOR_A21553.DataTransferOrder = -1;
                }
                if (producerFields.Contains("DINCSPATIALEQ2VECTOR_A21556"))
                {
                    // Recordset feature fields
                    dINCSPATIALEQ2VECTOR_A21556 = new AcpStringField("7DCAEA6476F4D7DC6FFEC4BB61DBB3D053E4A5A83F069B0E2CAB97D219E198310D909BA5FF619D69F459A284E70EA746DE58B13AD679B943D3BDC3A5D051C8BECE3BCFFFC8DAD40CC58CDF8DC557E813CA38F316CFE6F3FED211F6C7D074F531CCB6FEABCFF6061AD86011FFE8A80DF7EE0E073EEF99F85FDF2AF749",this, "DINCSPATIALEQ2VECTOR_A21556", AcgResources.ID_DINCSPATIALEQ2VECTOR, 248);
                    dINCSPATIALEQ2VECTOR_A21556.DifferentiatedUserView = DifferentiatedUserViewType.GeneralSetup | DifferentiatedUserViewType.TransmitSetup;
                    dINCSPATIALEQ2VECTOR_A21556.DataTransferOrder = -1;
                }

                #endregion
            }
            // Runs whether or not the block above executed, so the section's identity is always
            // set by this overload.
            FeatureSectionName = "General";
            Id = 0x2800;
            UIName = AcgResources.ID_GENERAL;
            DataTransferOrder = 1;
        }

		/// <summary>
		/// Empty: this section sets up no cross-tab references to other recordsets.
		/// </summary>
		public override void PopulateReferences()
		{
			#region Configuration references (cross tab)



			#endregion
		}

		/// <summary>
		/// Also empty, matching PopulateReferences, so there are no references to release.
		/// </summary>
		public override void DropReferences()
		{
			#region Configuration references (cross tab)


			#endregion
		}

		/// <summary>
		/// Attaches validators from GlobalNoiseReductionListConstraints to the seven string fields
		/// by assigning to IsValid; the two range fields get none here. Every field named below
		/// must already exist: if Init(List&lt;string&gt;) left one of them null, the assignment
		/// through it throws NullReferenceException.
		/// </summary>
		public override void SetConstraints()
		{

			#region Feature fields constraints

			// Each validator is paired with its field by name; the number in each validator name
			// (16, 64, 124, 248) equals the length argument passed to that field in Init.
			dINCSPATIALEQ1VECTORCONT_A37716.IsValid = GlobalNoiseReductionListConstraints.ConDincSpatialEq1VectorContLngIs16BCH;
			dINCSPATIALEQ2VECTORCONT_A37717.IsValid = GlobalNoiseReductionListConstraints.ConDincSpatialEq2VectorContLngIs16BCH;
			dINCELKOVECTOR_A21561.IsValid = GlobalNoiseReductionListConstraints.ConDincElkoVectorLengthEqualsTo64;
			dINCOUTPUTEQVECTOR_A21558.IsValid = GlobalNoiseReductionListConstraints.ConDincOutputEqVectorLengthEqualsTo124;
			dINCBFEQVECTOR_A21557.IsValid = GlobalNoiseReductionListConstraints.ConDincBfEqVectorLengthEqualsTo124;
			dINCSPATIALEQ1VECTOR_A21553.IsValid = GlobalNoiseReductionListConstraints.ConDincSpatialEq1VectorLengthEqualsTo248;
			dINCSPATIALEQ2VECTOR_A21556.IsValid = GlobalNoiseReductionListConstraints.ConDincSpatialEq2VectorLengthEqualsTo248;


			#endregion




		}

		/// <summary>
		/// Empty: no dependencies between fields are registered for this section.
		/// </summary>
		public override void SetupDependencies()
		{
			#region Feature fields dependencies

			#endregion

		}

        #endregion

        #region Events



        #endregion

        #region Properties

		/// <summary>
		/// Reads the section's own _HasDiffs flag from the base type; the per-field HasDiffs
		/// properties below report each field separately.
		/// </summary>
		public bool HasDiffs { get { return _HasDiffs; } }
		#region DINCHOTBEAMHYSTERESIS_A21559
		/// <summary>
		/// Typed value of the range field; reading or writing it throws NullReferenceException if
		/// neither Init has created the field.
		/// </summary>
		public Int32 DINCHOTBEAMHYSTERESIS_A21559Value{ get { return this.dINCHOTBEAMHYSTERESIS_A21559.Value; } set { this.dINCHOTBEAMHYSTERESIS_A21559.Value = value; } }
		/// <summary>
		/// Exposes the field object itself, read-only, so callers can reach members that are not
		/// forwarded here.
		/// </summary>
		public AcpSimpleRangeField DINCHOTBEAMHYSTERESIS_A21559{ get { return this.dINCHOTBEAMHYSTERESIS_A21559; } } 
		/// <summary>
		/// Text form for the UI, kept apart from the hex form on the next line; both read and write
		/// through the field.
		/// </summary>
		public String DINCHOTBEAMHYSTERESIS_A21559_UIValue{ get { return this.dINCHOTBEAMHYSTERESIS_A21559.UIValue; } set { this.dINCHOTBEAMHYSTERESIS_A21559.UIValue = value; } }
		/// <summary>
		/// Hex text of the same value; ShowHexValue is set on this field in both Init overloads.
		/// </summary>
		public String DINCHOTBEAMHYSTERESIS_A21559_HexUIValue{ get { return this.dINCHOTBEAMHYSTERESIS_A21559.HexUIValue; } set { this.dINCHOTBEAMHYSTERESIS_A21559.HexUIValue = value; } }
		/// <summary>
		/// Min, Max and Step are internal and writable, so code in this assembly can change at run
		/// time the limits that Init set to 0 and 65535.
		/// </summary>
		internal Int32 DINCHOTBEAMHYSTERESIS_A21559Min{ get { return this.dINCHOTBEAMHYSTERESIS_A21559.Min; } set { this.dINCHOTBEAMHYSTERESIS_A21559.Min = value; } }
		internal Int32 DINCHOTBEAMHYSTERESIS_A21559Max{ get { return this.dINCHOTBEAMHYSTERESIS_A21559.Max; } set { this.dINCHOTBEAMHYSTERESIS_A21559.Max = value; } }
		internal Int32 DINCHOTBEAMHYSTERESIS_A21559Step{ get { return this.dINCHOTBEAMHYSTERESIS_A21559.StepSize; } set { this.dINCHOTBEAMHYSTERESIS_A21559.StepSize = value; } }
		/// <summary>
		/// Applicable, Valid, Visible and Editable are plain get/set pass-throughs to the field's
		/// flags; the section adds no logic of its own.
		/// </summary>
		public Boolean DINCHOTBEAMHYSTERESIS_A21559_Applicable{ get { return this.dINCHOTBEAMHYSTERESIS_A21559.Applicable; } set { this.dINCHOTBEAMHYSTERESIS_A21559.Applicable = value; } }
		public Boolean DINCHOTBEAMHYSTERESIS_A21559_Valid{ get { return this.dINCHOTBEAMHYSTERESIS_A21559.Valid; } set { this.dINCHOTBEAMHYSTERESIS_A21559.Valid = value; } }
		public Boolean DINCHOTBEAMHYSTERESIS_A21559_Visible{ get { return this.dINCHOTBEAMHYSTERESIS_A21559.Visible; } set { this.dINCHOTBEAMHYSTERESIS_A21559.Visible = value; } }
		public Boolean DINCHOTBEAMHYSTERESIS_A21559_Editable{ get { return this.dINCHOTBEAMHYSTERESIS_A21559.Editable; } set { this.dINCHOTBEAMHYSTERESIS_A21559.Editable = value; } }
		/// <summary>
		/// Read-only label taken from the field's UIName, and only visible inside the assembly.
		/// </summary>
		internal String DINCHOTBEAMHYSTERESIS_A21559_UILabel{  get { return dINCHOTBEAMHYSTERESIS_A21559.UIName; } }
		/// <summary>
		/// HiddenStatic and HiddenDynamic are two separate flags on the field, both internal, each
		/// readable and writable on its own.
		/// </summary>
		internal Boolean DINCHOTBEAMHYSTERESIS_A21559_HiddenStatic{ get { return this.dINCHOTBEAMHYSTERESIS_A21559.HiddenStatic; } set { this.dINCHOTBEAMHYSTERESIS_A21559.HiddenStatic = value; }}
		internal Boolean DINCHOTBEAMHYSTERESIS_A21559_HiddenDynamic{ get { return this.dINCHOTBEAMHYSTERESIS_A21559.HiddenDynamic; } set { this.dINCHOTBEAMHYSTERESIS_A21559.HiddenDynamic = value; }}
		/// <summary>
		/// Reads the field's _HasDiffs member directly rather than going through a property.
		/// </summary>
		public bool DINCHOTBEAMHYSTERESIS_A21559_HasDiffs { get { return dINCHOTBEAMHYSTERESIS_A21559._HasDiffs; } }
		#endregion
		#region DINCBADMICHYSTERESIS_A21560
		/// <summary>
		/// Same accessor set as the first range field, for the range field whose default is 300.
		/// </summary>
		public Int32 DINCBADMICHYSTERESIS_A21560Value{ get { return this.dINCBADMICHYSTERESIS_A21560.Value; } set { this.dINCBADMICHYSTERESIS_A21560.Value = value; } }
		public AcpSimpleRangeField DINCBADMICHYSTERESIS_A21560{ get { return this.dINCBADMICHYSTERESIS_A21560; } } 
		public String DINCBADMICHYSTERESIS_A21560_UIValue{ get { return this.dINCBADMICHYSTERESIS_A21560.UIValue; } set { this.dINCBADMICHYSTERESIS_A21560.UIValue = value; } }
		/// <summary>
		/// Hex form works the same way as for the first range field, since ShowHexValue is set here
		/// too.
		/// </summary>
		public String DINCBADMICHYSTERESIS_A21560_HexUIValue{ get { return this.dINCBADMICHYSTERESIS_A21560.HexUIValue; } set { this.dINCBADMICHYSTERESIS_A21560.HexUIValue = value; } }
		/// <summary>
		/// Limits start at 0 and 65535 from the parameterless Init, and stay adjustable from inside
		/// the assembly.
		/// </summary>
		internal Int32 DINCBADMICHYSTERESIS_A21560Min{ get { return this.dINCBADMICHYSTERESIS_A21560.Min; } set { this.dINCBADMICHYSTERESIS_A21560.Min = value; } }
		internal Int32 DINCBADMICHYSTERESIS_A21560Max{ get { return this.dINCBADMICHYSTERESIS_A21560.Max; } set { this.dINCBADMICHYSTERESIS_A21560.Max = value; } }
		internal Int32 DINCBADMICHYSTERESIS_A21560Step{ get { return this.dINCBADMICHYSTERESIS_A21560.StepSize; } set { this.dINCBADMICHYSTERESIS_A21560.StepSize = value; } }
		public Boolean DINCBADMICHYSTERESIS_A21560_Applicable{ get { return this.dINCBADMICHYSTERESIS_A21560.Applicable; } set { this.dINCBADMICHYSTERESIS_A21560.Applicable = value; } }
		public Boolean DINCBADMICHYSTERESIS_A21560_Valid{ get { return this.dINCBADMICHYSTERESIS_A21560.Valid; } set { this.dINCBADMICHYSTERESIS_A21560.Valid = value; } }
		public Boolean DINCBADMICHYSTERESIS_A21560_Visible{ get { return this.dINCBADMICHYSTERESIS_A21560.Visible; } set { this.dINCBADMICHYSTERESIS_A21560.Visible = value; } }
		public Boolean DINCBADMICHYSTERESIS_A21560_Editable{ get { return this.dINCBADMICHYSTERESIS_A21560.Editable; } set { this.dINCBADMICHYSTERESIS_A21560.Editable = value; } }
		internal String DINCBADMICHYSTERESIS_A21560_UILabel{  get { return dINCBADMICHYSTERESIS_A21560.UIName; } }
		internal Boolean DINCBADMICHYSTERESIS_A21560_HiddenStatic{ get { return this.dINCBADMICHYSTERESIS_A21560.HiddenStatic; } set { this.dINCBADMICHYSTERESIS_A21560.HiddenStatic = value; }}
		internal Boolean DINCBADMICHYSTERESIS_A21560_HiddenDynamic{ get { return this.dINCBADMICHYSTERESIS_A21560.HiddenDynamic; } set { this.dINCBADMICHYSTERESIS_A21560.HiddenDynamic = value; }}
		public bool DINCBADMICHYSTERESIS_A21560_HasDiffs { get { return dINCBADMICHYSTERESIS_A21560._HasDiffs; } }
		#endregion
		#region DINCSPATIALEQ1VECTORCONT_A37716
		/// <summary>
		/// String fields expose only Value, with no Min, Max, Step or hex accessors.
		/// </summary>
		public String DINCSPATIALEQ1VECTORCONT_A37716Value{ get { return this.dINCSPATIALEQ1VECTORCONT_A37716.Value; } set { this.dINCSPATIALEQ1VECTORCONT_A37716.Value = value; } }
		/// <summary>
		/// Typed as AcpField&lt;String&gt; although Init builds an AcpStringField, so callers see
		/// only the base field's members.
		/// </summary>
		public AcpField<String> DINCSPATIALEQ1VECTORCONT_A37716{ get { return this.dINCSPATIALEQ1VECTORCONT_A37716; } } 
		/// <summary>
		/// For string fields UIValue reads and writes Value itself rather than separate UI text, so
		/// this property and the Value property are two names for the same data.
		/// </summary>
		public String DINCSPATIALEQ1VECTORCONT_A37716_UIValue{ get { return this.dINCSPATIALEQ1VECTORCONT_A37716.Value; } set { this.dINCSPATIALEQ1VECTORCONT_A37716.Value = value; }}
		public Boolean DINCSPATIALEQ1VECTORCONT_A37716_Applicable{ get { return this.dINCSPATIALEQ1VECTORCONT_A37716.Applicable; } set { this.dINCSPATIALEQ1VECTORCONT_A37716.Applicable = value; } }
		/// <summary>
		/// The Valid flag is forwarded directly; the validator assigned in SetConstraints lives on
		/// the field's IsValid member.
		/// </summary>
		public Boolean DINCSPATIALEQ1VECTORCONT_A37716_Valid{ get { return this.dINCSPATIALEQ1VECTORCONT_A37716.Valid; } set { this.dINCSPATIALEQ1VECTORCONT_A37716.Valid = value; } }
		public Boolean DINCSPATIALEQ1VECTORCONT_A37716_Visible{ get { return this.dINCSPATIALEQ1VECTORCONT_A37716.Visible; } set { this.dINCSPATIALEQ1VECTORCONT_A37716.Visible = value; } }
		public Boolean DINCSPATIALEQ1VECTORCONT_A37716_Editable{ get { return this.dINCSPATIALEQ1VECTORCONT_A37716.Editable; } set { this.dINCSPATIALEQ1VECTORCONT_A37716.Editable = value; } }
		internal String DINCSPATIALEQ1VECTORCONT_A37716_UILabel{  get { return dINCSPATIALEQ1VECTORCONT_A37716.UIName; } }
		internal Boolean DINCSPATIALEQ1VECTORCONT_A37716_HiddenStatic{ get { return this.dINCSPATIALEQ1VECTORCONT_A37716.HiddenStatic; } set { this.dINCSPATIALEQ1VECTORCONT_A37716.HiddenStatic = value; }}
		internal Boolean DINCSPATIALEQ1VECTORCONT_A37716_HiddenDynamic{ get { return this.dINCSPATIALEQ1VECTORCONT_A37716.HiddenDynamic; } set { this.dINCSPATIALEQ1VECTORCONT_A37716.HiddenDynamic = value; }}
		public bool DINCSPATIALEQ1VECTORCONT_A37716_HasDiffs { get { return dINCSPATIALEQ1VECTORCONT_A37716._HasDiffs; } }
		#endregion
		#region DINCSPATIALEQ2VECTORCONT_A37717
		/// <summary>
		/// Same accessor layout as the field above, for the second field with length argument 16.
		/// </summary>
		public String DINCSPATIALEQ2VECTORCONT_A37717Value{ get { return this.dINCSPATIALEQ2VECTORCONT_A37717.Value; } set { this.dINCSPATIALEQ2VECTORCONT_A37717.Value = value; } }
		public AcpField<String> DINCSPATIALEQ2VECTORCONT_A37717{ get { return this.dINCSPATIALEQ2VECTORCONT_A37717; } } 
		/// <summary>
		/// Again an alias of Value; setting either one changes both.
		/// </summary>
		public String DINCSPATIALEQ2VECTORCONT_A37717_UIValue{ get { return this.dINCSPATIALEQ2VECTORCONT_A37717.Value; } set { this.dINCSPATIALEQ2VECTORCONT_A37717.Value = value; }}
		public Boolean DINCSPATIALEQ2VECTORCONT_A37717_Applicable{ get { return this.dINCSPATIALEQ2VECTORCONT_A37717.Applicable; } set { this.dINCSPATIALEQ2VECTORCONT_A37717.Applicable = value; } }
		public Boolean DINCSPATIALEQ2VECTORCONT_A37717_Valid{ get { return this.dINCSPATIALEQ2VECTORCONT_A37717.Valid; } set { this.dINCSPATIALEQ2VECTORCONT_A37717.Valid = value; } }
		public Boolean DINCSPATIALEQ2VECTORCONT_A37717_Visible{ get { return this.dINCSPATIALEQ2VECTORCONT_A37717.Visible; } set { this.dINCSPATIALEQ2VECTORCONT_A37717.Visible = value; } }
		public Boolean DINCSPATIALEQ2VECTORCONT_A37717_Editable{ get { return this.dINCSPATIALEQ2VECTORCONT_A37717.Editable; } set { this.dINCSPATIALEQ2VECTORCONT_A37717.Editable = value; } }
		internal String DINCSPATIALEQ2VECTORCONT_A37717_UILabel{  get { return dINCSPATIALEQ2VECTORCONT_A37717.UIName; } }
		internal Boolean DINCSPATIALEQ2VECTORCONT_A37717_HiddenStatic{ get { return this.dINCSPATIALEQ2VECTORCONT_A37717.HiddenStatic; } set { this.dINCSPATIALEQ2VECTORCONT_A37717.HiddenStatic = value; }}
		internal Boolean DINCSPATIALEQ2VECTORCONT_A37717_HiddenDynamic{ get { return this.dINCSPATIALEQ2VECTORCONT_A37717.HiddenDynamic; } set { this.dINCSPATIALEQ2VECTORCONT_A37717.HiddenDynamic = value; }}
		public bool DINCSPATIALEQ2VECTORCONT_A37717_HasDiffs { get { return dINCSPATIALEQ2VECTORCONT_A37717._HasDiffs; } }
		#endregion
		#region DINCELKOVECTOR_A21561
		/// <summary>
		/// Accessors for the length-64 field, built the same way as the other string fields.
		/// </summary>
		public String DINCELKOVECTOR_A21561Value{ get { return this.dINCELKOVECTOR_A21561.Value; } set { this.dINCELKOVECTOR_A21561.Value = value; } }
		public AcpField<String> DINCELKOVECTOR_A21561{ get { return this.dINCELKOVECTOR_A21561; } } 
		/// <summary>
		/// UIValue is Value under another name here as well.
		/// </summary>
		public String DINCELKOVECTOR_A21561_UIValue{ get { return this.dINCELKOVECTOR_A21561.Value; } set { this.dINCELKOVECTOR_A21561.Value = value; }}
		public Boolean DINCELKOVECTOR_A21561_Applicable{ get { return this.dINCELKOVECTOR_A21561.Applicable; } set { this.dINCELKOVECTOR_A21561.Applicable = value; } }
		public Boolean DINCELKOVECTOR_A21561_Valid{ get { return this.dINCELKOVECTOR_A21561.Valid; } set { this.dINCELKOVECTOR_A21561.Valid = value; } }
		public Boolean DINCELKOVECTOR_A21561_Visible{ get { return this.dINCELKOVECTOR_A21561.Visible; } set { this.dINCELKOVECTOR_A21561.Visible = value; } }
		public Boolean DINCELKOVECTOR_A21561_Editable{ get { return this.dINCELKOVECTOR_A21561.Editable; } set { this.dINCELKOVECTOR_A21561.Editable = value; } }
		internal String DINCELKOVECTOR_A21561_UILabel{  get { return dINCELKOVECTOR_A21561.UIName; } }
		internal Boolean DINCELKOVECTOR_A21561_HiddenStatic{ get { return this.dINCELKOVECTOR_A21561.HiddenStatic; } set { this.dINCELKOVECTOR_A21561.HiddenStatic = value; }}
		internal Boolean DINCELKOVECTOR_A21561_HiddenDynamic{ get { return this.dINCELKOVECTOR_A21561.HiddenDynamic; } set { this.dINCELKOVECTOR_A21561.HiddenDynamic = value; }}
		public bool DINCELKOVECTOR_A21561_HasDiffs { get { return dINCELKOVECTOR_A21561._HasDiffs; } }
		#endregion
		#region DINCOUTPUTEQVECTOR_A21558
		/// <summary>
		/// Accessors for the output vector field with length argument 124.
		/// </summary>
		public String DINCOUTPUTEQVECTOR_A21558Value{ get { return this.dINCOUTPUTEQVECTOR_A21558.Value; } set { this.dINCOUTPUTEQVECTOR_A21558.Value = value; } }
		public AcpField<String> DINCOUTPUTEQVECTOR_A21558{ get { return this.dINCOUTPUTEQVECTOR_A21558; } } 
		/// <summary>
		/// Alias of Value, like every string field's UIValue in this section.
		/// </summary>
		public String DINCOUTPUTEQVECTOR_A21558_UIValue{ get { return this.dINCOUTPUTEQVECTOR_A21558.Value; } set { this.dINCOUTPUTEQVECTOR_A21558.Value = value; }}
		public Boolean DINCOUTPUTEQVECTOR_A21558_Applicable{ get { return this.dINCOUTPUTEQVECTOR_A21558.Applicable; } set { this.dINCOUTPUTEQVECTOR_A21558.Applicable = value; } }
		public Boolean DINCOUTPUTEQVECTOR_A21558_Valid{ get { return this.dINCOUTPUTEQVECTOR_A21558.Valid; } set { this.dINCOUTPUTEQVECTOR_A21558.Valid = value; } }
		public Boolean DINCOUTPUTEQVECTOR_A21558_Visible{ get { return this.dINCOUTPUTEQVECTOR_A21558.Visible; } set { this.dINCOUTPUTEQVECTOR_A21558.Visible = value; } }
		public Boolean DINCOUTPUTEQVECTOR_A21558_Editable{ get { return this.dINCOUTPUTEQVECTOR_A21558.Editable; } set { this.dINCOUTPUTEQVECTOR_A21558.Editable = value; } }
		internal String DINCOUTPUTEQVECTOR_A21558_UILabel{  get { return dINCOUTPUTEQVECTOR_A21558.UIName; } }
		internal Boolean DINCOUTPUTEQVECTOR_A21558_HiddenStatic{ get { return this.dINCOUTPUTEQVECTOR_A21558.HiddenStatic; } set { this.dINCOUTPUTEQVECTOR_A21558.HiddenStatic = value; }}
		internal Boolean DINCOUTPUTEQVECTOR_A21558_HiddenDynamic{ get { return this.dINCOUTPUTEQVECTOR_A21558.HiddenDynamic; } set { this.dINCOUTPUTEQVECTOR_A21558.HiddenDynamic = value; }}
		public bool DINCOUTPUTEQVECTOR_A21558_HasDiffs { get { return dINCOUTPUTEQVECTOR_A21558._HasDiffs; } }
		#endregion
		#region DINCBFEQVECTOR_A21557
		/// <summary>
		/// Accessors for the second length-124 field, with its own default.
		/// </summary>
		public String DINCBFEQVECTOR_A21557Value{ get { return this.dINCBFEQVECTOR_A21557.Value; } set { this.dINCBFEQVECTOR_A21557.Value = value; } }
		public AcpField<String> DINCBFEQVECTOR_A21557{ get { return this.dINCBFEQVECTOR_A21557; } } 
		public String DINCBFEQVECTOR_A21557_UIValue{ get { return this.dINCBFEQVECTOR_A21557.Value; } set { this.dINCBFEQVECTOR_A21557.Value = value; }}
		public Boolean DINCBFEQVECTOR_A21557_Applicable{ get { return this.dINCBFEQVECTOR_A21557.Applicable; } set { this.dINCBFEQVECTOR_A21557.Applicable = value; } }
		public Boolean DINCBFEQVECTOR_A21557_Valid{ get { return this.dINCBFEQVECTOR_A21557.Valid; } set { this.dINCBFEQVECTOR_A21557.Valid = value; } }
		public Boolean DINCBFEQVECTOR_A21557_Visible{ get { return this.dINCBFEQVECTOR_A21557.Visible; } set { this.dINCBFEQVECTOR_A21557.Visible = value; } }
		public Boolean DINCBFEQVECTOR_A21557_Editable{ get { return this.dINCBFEQVECTOR_A21557.Editable; } set { this.dINCBFEQVECTOR_A21557.Editable = value; } }
		internal String DINCBFEQVECTOR_A21557_UILabel{  get { return dINCBFEQVECTOR_A21557.UIName; } }
		internal Boolean DINCBFEQVECTOR_A21557_HiddenStatic{ get { return this.dINCBFEQVECTOR_A21557.HiddenStatic; } set { this.dINCBFEQVECTOR_A21557.HiddenStatic = value; }}
		internal Boolean DINCBFEQVECTOR_A21557_HiddenDynamic{ get { return this.dINCBFEQVECTOR_A21557.HiddenDynamic; } set { this.dINCBFEQVECTOR_A21557.HiddenDynamic = value; }}
		public bool DINCBFEQVECTOR_A21557_HasDiffs { get { return dINCBFEQVECTOR_A21557._HasDiffs; } }
		#endregion
		#region DINCSPATIALEQ1VECTOR_A21553
		/// <summary>
		/// Accessors for the first length-248 field.
		/// </summary>
		public String DINCSPATIALEQ1VECTOR_A21553Value{ get { return this.dINCSPATIALEQ1VECTOR_A21553.Value; } set { this.dINCSPATIALEQ1VECTOR_A21553.Value = value; } }
		public AcpField<String> DINCSPATIALEQ1VECTOR_A21553{ get { return this.dINCSPATIALEQ1VECTOR_A21553; } } 
		/// <summary>
		/// Alias of Value, so UI edits land directly in the stored string.
		/// </summary>
		public String DINCSPATIALEQ1VECTOR_A21553_UIValue{ get { return this.dINCSPATIALEQ1VECTOR_A21553.Value; } set { this.dINCSPATIALEQ1VECTOR_A21553.Value = value; }}
		public Boolean DINCSPATIALEQ1VECTOR_A21553_Applicable{ get { return this.dINCSPATIALEQ1VECTOR_A21553.Applicable; } set { this.dINCSPATIALEQ1VECTOR_A21553.Applicable = value; } }
		public Boolean DINCSPATIALEQ1VECTOR_A21553_Valid{ get { return this.dINCSPATIALEQ1VECTOR_A21553.Valid; } set { this.dINCSPATIALEQ1VECTOR_A21553.Valid = value; } }
		public Boolean DINCSPATIALEQ1VECTOR_A21553_Visible{ get { return this.dINCSPATIALEQ1VECTOR_A21553.Visible; } set { this.dINCSPATIALEQ1VECTOR_A21553.Visible = value; } }
		public Boolean DINCSPATIALEQ1VECTOR_A21553_Editable{ get { return this.dINCSPATIALEQ1VECTOR_A21553.Editable; } set { this.dINCSPATIALEQ1VECTOR_A21553.Editable = value; } }
		internal String DINCSPATIALEQ1VECTOR_A21553_UILabel{  get { return dINCSPATIALEQ1VECTOR_A21553.UIName; } }
		internal Boolean DINCSPATIALEQ1VECTOR_A21553_HiddenStatic{ get { return this.dINCSPATIALEQ1VECTOR_A21553.HiddenStatic; } set { this.dINCSPATIALEQ1VECTOR_A21553.HiddenStatic = value; }}
		internal Boolean DINCSPATIALEQ1VECTOR_A21553_HiddenDynamic{ get { return this.dINCSPATIALEQ1VECTOR_A21553.HiddenDynamic; } set { this.dINCSPATIALEQ1VECTOR_A21553.HiddenDynamic = value; }}
		public bool DINCSPATIALEQ1VECTOR_A21553_HasDiffs { get { return dINCSPATIALEQ1VECTOR_A21553._HasDiffs; } }
		#endregion
		#region DINCSPATIALEQ2VECTOR_A21556
		/// <summary>
		/// Accessors for the second length-248 field; it starts with the same default as the first
		/// but holds its own value.
		/// </summary>
		public String DINCSPATIALEQ2VECTOR_A21556Value{ get { return this.dINCSPATIALEQ2VECTOR_A21556.Value; } set { this.dINCSPATIALEQ2VECTOR_A21556.Value = value; } }
		public AcpField<String> DINCSPATIALEQ2VECTOR_A21556{ get { return this.dINCSPATIALEQ2VECTOR_A21556; } } 
		/// <summary>
		/// Alias of Value, same as for every other string field here.
		/// </summary>
		public String DINCSPATIALEQ2VECTOR_A21556_UIValue{ get { return this.dINCSPATIALEQ2VECTOR_A21556.Value; } set { this.dINCSPATIALEQ2VECTOR_A21556.Value = value; }}
		public Boolean DINCSPATIALEQ2VECTOR_A21556_Applicable{ get { return this.dINCSPATIALEQ2VECTOR_A21556.Applicable; } set { this.dINCSPATIALEQ2VECTOR_A21556.Applicable = value; } }
		public Boolean DINCSPATIALEQ2VECTOR_A21556_Valid{ get { return this.dINCSPATIALEQ2VECTOR_A21556.Valid; } set { this.dINCSPATIALEQ2VECTOR_A21556.Valid = value; } }
		public Boolean DINCSPATIALEQ2VECTOR_A21556_Visible{ get { return this.dINCSPATIALEQ2VECTOR_A21556.Visible; } set { this.dINCSPATIALEQ2VECTOR_A21556.Visible = value; } }
		public Boolean DINCSPATIALEQ2VECTOR_A21556_Editable{ get { return this.dINCSPATIALEQ2VECTOR_A21556.Editable; } set { this.dINCSPATIALEQ2VECTOR_A21556.Editable = value; } }
		internal String DINCSPATIALEQ2VECTOR_A21556_UILabel{  get { return dINCSPATIALEQ2VECTOR_A21556.UIName; } }
		internal Boolean DINCSPATIALEQ2VECTOR_A21556_HiddenStatic{ get { return this.dINCSPATIALEQ2VECTOR_A21556.HiddenStatic; } set { this.dINCSPATIALEQ2VECTOR_A21556.HiddenStatic = value; }}
		internal Boolean DINCSPATIALEQ2VECTOR_A21556_HiddenDynamic{ get { return this.dINCSPATIALEQ2VECTOR_A21556.HiddenDynamic; } set { this.dINCSPATIALEQ2VECTOR_A21556.HiddenDynamic = value; }}
		/// <summary>
		/// Diff flag of this one field only, independent of the other spatial vector and of the
		/// section's HasDiffs.
		/// </summary>
		public bool DINCSPATIALEQ2VECTOR_A21556_HasDiffs { get { return dINCSPATIALEQ2VECTOR_A21556._HasDiffs; } }
		#endregion

		/// <summary>
		/// Private helper that asks the containing document for another recordset by id; it returns
		/// null instead of throwing when this section has no parent recordset or that recordset has
		/// no container document.
		/// </summary>
		IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset referencedRecordset = null;
			// The && checks the links in order, so ContainerDoc is read only once ParentRecset is
			// known to be non-null.
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				// Delegates the lookup itself entirely to the container document's GetFeature.
				referencedRecordset = this.ParentRecset.ContainerDoc.GetFeature(id);
			}

			// Null if either link was missing; otherwise whatever the container document returned
			// for id.
			return referencedRecordset;
		}

        #endregion
        #region Converter Properties
    
        #endregion

        #region Read Only Properties




        #endregion
    }

}
