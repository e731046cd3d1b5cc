/*
 * Holds one configuration section of a trunking-system record: eleven fields covering receive and
 * transmit enable flags, channel spacings, start and end frequencies, receive and transmit start
 * channel numbers, and a range key. The public constructor runs Init, which builds every field
 * with its default, display level and transfer order and then stamps the section's name, id 10168
 * and order. Init(producerFields) rebuilds only the named fields, and only during a drop
 * operation. SetConstraints attaches applicability, validity, editability and value-setting
 * delegates from TrunkingSystemConstraints, and SetupDependencies wires the fields to each other
 * and to fields in the parent system's General and Type II channel-setup sections. The remaining
 * members are pass-through properties onto each field's state.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem {
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    /// <summary>
    /// Marked serializable. The protected constructor below, taking SerializationInfo and
    /// StreamingContext, is the one the serialization runtime calls, and it does not run Init.
    /// </summary>
    [Serializable]
    public class ChannelRangesMHzInnerSection : FeatureSection {
        /// <summary>
        /// Id of this section in its record
        /// </summary>
        public enum TrunkingSystemType2ChannelListFPPInnerSectionIndex
        {
            /// <summary>
            /// The value 10168 is the same number that both Init overloads assign to Id, so the
            /// enum member and those assignments have to change together.
            /// </summary>
            OBTChannelAssignmentListTxEnable = 10168,
        }


        /// <summary>
        /// The receive-side fields come first: enable flag, spacing list, end frequency and start
        /// frequency. Every field is created in Init and is non-null once the public constructor
        /// returns. SetConstraints and SetupDependencies rely on that, because they dereference
        /// each field without checks.
        /// </summary>
        private AcpField<bool> trkSysOBTChannelAssignmentListRxEnable_A9001;
        /// <summary>
        /// Declared with the list base type, although both Init overloads store a sparse
        /// list-of-values field in it. The accessors below therefore expose it only through the
        /// AcpListField surface.
        /// </summary>
        private AcpListField trkSysOBTChannelAssignmentListRxSpacingKHz_A9004;
        private AcpFrequencyField trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012;
        private AcpFrequencyField trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029;
        /// <summary>
        /// These are the transmit-side counterparts of the four receive fields. They get their own
        /// Tx constraint delegates in SetConstraints and fewer dependency links in
        /// SetupDependencies.
        /// </summary>
        private AcpField<bool> trkSysOBTChannelAssignmentListTxEnable_A9517;
        private AcpListField trkSysOBTChannelAssignmentListTxSpacingKHz_A9520;
        private AcpFrequencyField trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529;
        private AcpFrequencyField trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568;
        /// <summary>
        /// Start channel numbers for receive and transmit. They are the only two fields set to the
        /// AdvancedUser view level, and the only ones with a hex display.
        /// </summary>
        private AcpSimpleRangeField trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478;
        private AcpSimpleRangeField trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479;
        /// <summary>
        /// The range key. SetConstraints makes it permanently non-editable, and its Value property
        /// below ignores blank input.
        /// </summary>
        private AcpKeyField trkSysOBTChannelRange_A24072;

        /// <summary>
        /// Runs Init right after base(parent). As a result, every field exists and the section
        /// metadata is set before any caller can reach SetConstraints, SetupDependencies or the
        /// accessors.
        /// </summary>
        public  ChannelRangesMHzInnerSection(AcpBusinessLayer.FeatureNode parent) : base(parent) {

			Init();
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        protected ChannelRangesMHzInnerSection(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        /// <summary>
        /// Builds every field from scratch: default value, owning section, name string, UI label
        /// resource and, for numeric fields, range and step, followed by display level and
        /// DataTransferOrder. The name strings must match the ones Init(producerFields) tests with
        /// Contains, or a drop operation skips that field. Calling Init again replaces the field
        /// objects, and the new instances carry none of the delegates or dependency links attached
        /// to the old ones until SetConstraints and SetupDependencies run again.
        /// </summary>
        public override void Init()
        {
            // Receive enable defaults to false.
            trkSysOBTChannelAssignmentListRxEnable_A9001 = new AcpField<bool>(false, this, "TrkSysOBTChannelAssignmentListRxEnable_A9001", AcgResources.ID_RXENABLE);
            trkSysOBTChannelAssignmentListRxEnable_A9001.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // The receive fields get transfer orders 18, 19, 21 and 22. That sequences them as
            // enable, spacing, start frequency, end frequency, even though end frequency is built
            // before start frequency in this method.
            trkSysOBTChannelAssignmentListRxEnable_A9001.DataTransferOrder = 18;
			// Turns on validation across the recordset for this flag. The validity delegate
			// SetConstraints attaches to it is the first-row rule, which concerns more than the
			// current row.
			trkSysOBTChannelAssignmentListRxEnable_A9001.ValidateAcrossRecset = true;



            // Spacing defaults to 1250 and is a sparse list-of-values field. The SparseConverter
            // is built from the LOVs index and id tables named for this field, and the display
            // strings come from the LOVs string table with the same name, so changing the list
            // means updating all three entries together.
            trkSysOBTChannelAssignmentListRxSpacingKHz_A9004 = new AcpSparseLOVField(1250, new ConstraintHelper.SparseConverter(LOVs.indexTrkSysOBTChannelAssignmentListRxSpacingKHz_A9004LovStrs, LOVs.idTrkSysOBTChannelAssignmentListRxSpacingKHz_A9004LovStrs), this, "TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004", AcgResources.ID_RXSPACINGKHZ, LOVs.TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004LovStrs);
            trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.DataTransferOrder = 19;


            // Both receive frequencies default to 27200000 and are given 0, int.MaxValue and 1 as
            // their numeric bounds and step. Any narrower limit therefore comes from the IsValid
            // delegates set later or from the internal Min and Max accessors further down.
            trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012 = new AcpFrequencyField(27200000, this, "TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012", AcgResources.ID_RXENDFREQUENCYMHZ, 0, int.MaxValue, 1);
            trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.DataTransferOrder = 22;


            // Start and end share the same default. A freshly built row therefore begins with
            // start 27200000 and end 27200000, a span of zero width, until one of them is edited.
            trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029 = new AcpFrequencyField(27200000, this, "TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029", AcgResources.ID_RXSTARTFREQUENCYMHZ, 0, int.MaxValue, 1);
            trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.DataTransferOrder = 21;


            // Transmit enable mirrors receive enable: false by default and validated across the
            // recordset.
            trkSysOBTChannelAssignmentListTxEnable_A9517 = new AcpField<bool>(false, this, "TrkSysOBTChannelAssignmentListTxEnable_A9517", AcgResources.ID_TXENABLE);
            trkSysOBTChannelAssignmentListTxEnable_A9517.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // The transmit fields use orders 24, 26, 27 and 28 for enable, spacing, start and end.
            // Orders 20, 23 and 25 are not used by any field in this section.
            trkSysOBTChannelAssignmentListTxEnable_A9517.DataTransferOrder = 24;
			trkSysOBTChannelAssignmentListTxEnable_A9517.ValidateAcrossRecset = true;




            // Transmit spacing repeats the receive spacing setup with its own three LOVs tables
            // and the same default of 1250.
            trkSysOBTChannelAssignmentListTxSpacingKHz_A9520 = new AcpSparseLOVField(1250, new ConstraintHelper.SparseConverter(LOVs.indexTrkSysOBTChannelAssignmentListTxSpacingKHz_A9520LovStrs, LOVs.idTrkSysOBTChannelAssignmentListTxSpacingKHz_A9520LovStrs), this, "TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520", AcgResources.ID_TXSPACINGKHZ, LOVs.TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520LovStrs);
            trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.DataTransferOrder = 26;


            trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529 = new AcpFrequencyField(27200000, this, "TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529", AcgResources.ID_TXENDFREQUENCYMHZ, 0, int.MaxValue, 1);
            trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.DataTransferOrder = 28;


            // The transmit start frequency gets order 27 and the end frequency 28. As on the
            // receive side, start precedes end in transfer even though end is constructed first.
            trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568 = new AcpFrequencyField(27200000, this, "TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568", AcgResources.ID_TXSTARTFREQUENCYMHZ, 0, int.MaxValue, 1);
            trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.DataTransferOrder = 27;




            // Receive start channel number defaults to 380 and is bounded 0 to 65535, the full
            // unsigned 16-bit range. With ShowHexValue on, any value fits in at most four hex
            // digits; the default 380 is 0x17C.
            trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478 = new AcpSimpleRangeField(380, this, "TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478", AcgResources.ID_RXSTARTCHANNELNUMBER, 0, 65535, null, null, 0, 1);
            // AdvancedUser here, unlike the None given to the other nine fields.
            trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AdvancedUser;
			// The two channel numbers and the range key all use transfer order -1. That sets them
			// apart from the positive orders 18 through 28 held by the eight enable, spacing and
			// frequency fields.
			trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.DataTransferOrder = -1;
            trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.ShowHexValue = true;


            // Transmit start channel number has the same bounds, view level, order and hex display
            // as the receive one, but defaults to 0 instead of 380.
            trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479 = new AcpSimpleRangeField(0, this, "TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479", AcgResources.ID_TXSTARTCHANNELNUMBER, 0, 65535, null, null, 0, 1);
            trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AdvancedUser;
			trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.DataTransferOrder = -1;
            trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.ShowHexValue = true;


            // The range key takes no default value argument, only the owning section, name string,
            // label resource and the number 100.
            trkSysOBTChannelRange_A24072 = new AcpKeyField(this, "TrkSysOBTChannelRange_A24072", AcgResources.ID_RANGE, 100);
            // Unlike the channel numbers, the range key stays at view level None even though it
            // shares their transfer order of -1.
            trkSysOBTChannelRange_A24072.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
			trkSysOBTChannelRange_A24072.DataTransferOrder = -1;




            // Section metadata is set last. The display name is a literal, while UIName comes from
            // resources. Id 10168 equals the enum member above, and DataTransferOrder 1 is the
            // section's own order, separate from the per-field orders set above.
            this.FeatureSectionName = "Channel Ranges (MHz)";
            this.Id = 10168;
            this.UIName = AcgResources.ID_CHANNELRANGESMHZ;
			this.DataTransferOrder = 1;
        }


        /// <summary>
        /// Overload that receives a list of producer field names. It rebuilds fields only when
        /// AppInfoManager.DropOperation is true and the list is non-null, and then only those whose
        /// name string appears in the list by exact, case-sensitive match; every other field keeps
        /// its current instance. For example, a list holding only "TrkSysOBTChannelRange_A24072"
        /// rebuilds the range key and leaves the other ten fields untouched.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
			// When DropOperation is false, nothing is rebuilt, even if the list names fields; only
			// the metadata at the end is assigned.
			if (AppInfoManager.DropOperation)
			{
				// A null list ends up like an empty one: no field is rebuilt. Duplicate names make
				// no difference, because each field is tested once with Contains.
				if (producerFields != null)
				{
					// Each block rebuilds one field with the same default, view level and transfer
					// order that Init gives it, including ValidateAcrossRecset on the two enable
					// flags.
					if (producerFields.Contains("TrkSysOBTChannelAssignmentListRxEnable_A9001"))
					{
						trkSysOBTChannelAssignmentListRxEnable_A9001 = new AcpField<bool>(false, this, "TrkSysOBTChannelAssignmentListRxEnable_A9001", AcgResources.ID_RXENABLE);
						trkSysOBTChannelAssignmentListRxEnable_A9001.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
						trkSysOBTChannelAssignmentListRxEnable_A9001.DataTransferOrder = 18;
						trkSysOBTChannelAssignmentListRxEnable_A9001.ValidateAcrossRecset = true;
					}
					if (producerFields.Contains("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004"))
					{
						// The spacing field is rebuilt with the same default of 1250 and the same
						// three LOVs tables, so its list stays identical to the one Init builds.
						trkSysOBTChannelAssignmentListRxSpacingKHz_A9004 = new AcpSparseLOVField(1250, new ConstraintHelper.SparseConverter(LOVs.indexTrkSysOBTChannelAssignmentListRxSpacingKHz_A9004LovStrs, LOVs.idTrkSysOBTChannelAssignmentListRxSpacingKHz_A9004LovStrs), this, "TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004", AcgResources.ID_RXSPACINGKHZ, LOVs.TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004LovStrs);
						trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
						trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.DataTransferOrder = 19;
					}
					if (producerFields.Contains("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012"))
					{
						// The frequency fields here are created through the constructor overload
						// that takes no 0, int.MaxValue and 1 arguments, unlike the calls in Init.
						trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012 = new AcpFrequencyField(27200000, this, "TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012", AcgResources.ID_RXENDFREQUENCYMHZ);
						trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
						trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.DataTransferOrder = 22;
					}
					if (producerFields.Contains("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029"))
					{
						trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029 = new AcpFrequencyField(27200000, this, "TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029", AcgResources.ID_RXSTARTFREQUENCYMHZ);
						trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
						trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.DataTransferOrder = 21;
					}
					if (producerFields.Contains("TrkSysOBTChannelAssignmentListTxEnable_A9517"))
					{
						// The transmit enable flag also gets ValidateAcrossRecset back on the
						// rebuilt instance, as Init does.
						trkSysOBTChannelAssignmentListTxEnable_A9517 = new AcpField<bool>(false, this, "TrkSysOBTChannelAssignmentListTxEnable_A9517", AcgResources.ID_TXENABLE);
						trkSysOBTChannelAssignmentListTxEnable_A9517.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
						trkSysOBTChannelAssignmentListTxEnable_A9517.DataTransferOrder = 24;
						trkSysOBTChannelAssignmentListTxEnable_A9517.ValidateAcrossRecset = true;
					}
					if (producerFields.Contains("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520"))
					{
						// Transmit spacing is rebuilt with its own LOVs tables and default 1250.
						trkSysOBTChannelAssignmentListTxSpacingKHz_A9520 = new AcpSparseLOVField(1250, new ConstraintHelper.SparseConverter(LOVs.indexTrkSysOBTChannelAssignmentListTxSpacingKHz_A9520LovStrs, LOVs.idTrkSysOBTChannelAssignmentListTxSpacingKHz_A9520LovStrs), this, "TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520", AcgResources.ID_TXSPACINGKHZ, LOVs.TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520LovStrs);
						trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
						trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.DataTransferOrder = 26;
					}
					if (producerFields.Contains("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529"))
					{
						trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529 = new AcpFrequencyField(27200000, this, "TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529", AcgResources.ID_TXENDFREQUENCYMHZ);
						trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
						trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.DataTransferOrder = 28;
					}
					if (producerFields.Contains("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568"))
					{
						trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568 = new AcpFrequencyField(27200000, this, "TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568", AcgResources.ID_TXSTARTFREQUENCYMHZ);
						trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
						trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.DataTransferOrder = 27;
					}
					if (producerFields.Contains("TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478"))
					{
						// The channel-number fields are likewise created here without the 0 and
						// 65535 arguments that Init passes. Default, AdvancedUser view, transfer
						// order -1 and hex display match Init.
						trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478 = new AcpSimpleRangeField(380, this, "TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478", AcgResources.ID_RXSTARTCHANNELNUMBER, null, null, 0, 1);
						trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AdvancedUser;
						trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.DataTransferOrder = -1;
						trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.ShowHexValue = true;
					}
					if (producerFields.Contains("TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479"))
					{
						trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479 = new AcpSimpleRangeField(0, this, "TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479", AcgResources.ID_TXSTARTCHANNELNUMBER, null, null, 0, 1);
						trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AdvancedUser;
						trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.DataTransferOrder = -1;
						trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.ShowHexValue = true;
					}
					if (producerFields.Contains("TrkSysOBTChannelRange_A24072"))
					{
						// The range key is rebuilt with the same arguments as in Init, including
						// the number 100.
						trkSysOBTChannelRange_A24072 = new AcpKeyField(this, "TrkSysOBTChannelRange_A24072", AcgResources.ID_RANGE, 100);
						trkSysOBTChannelRange_A24072.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
						trkSysOBTChannelRange_A24072.DataTransferOrder = -1;
					}
				}
			}

            // This metadata block sits outside the DropOperation check. Every call therefore sets
            // the name, id 10168, label and order, even when no field is rebuilt.
            this.FeatureSectionName = "Channel Ranges (MHz)";
            this.Id = 10168;
            this.UIName = AcgResources.ID_CHANNELRANGESMHZ;
			this.DataTransferOrder = 1;
        }
        


        #region populateReferences_BEGIN
        /// <summary>
        /// Empty override, so this section adds no work when references are populated.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        #endregion populateReferences_END


        #region dropReferences_BEGIN
        /// <summary>
        /// Empty override, the counterpart of PopulateReferences; nothing is released here.
        /// </summary>
        public override void DropReferences()
        {
        }
        #endregion dropReferences_BEGIN


        #region setConstraints_BEGIN
        /// <summary>
        /// Attaches rule delegates from TrunkingSystemConstraints to every field. It must run after
        /// Init, because it dereferences all eleven fields, and each assignment replaces whatever
        /// delegate the slot held before. All four receive fields get
        /// conSetValueOfRxStartChannelNumber as their ValueSetter, and all four transmit fields get
        /// conSetValueOfTxStartChannelNumber.
        /// </summary>
        public override void SetConstraints()
        {
				
				// Set here as well as in Init, so the flag is on whenever the enable rules are
				// attached. That includes an instance created by the deserialization constructor,
				// which skips Init.
				trkSysOBTChannelAssignmentListRxEnable_A9001.ValidateAcrossRecset = true;
				
			trkSysOBTChannelAssignmentListRxEnable_A9001.IsApplicable = TrunkingSystemConstraints.ConTrkSysChanAssignRxEnApp;
			// Only the two enable flags get a validity rule about the first row. The frequency
			// fields get per-field IsValid delegates instead, and the spacing fields get an index
			// check.
			trkSysOBTChannelAssignmentListRxEnable_A9001.IsValid = TrunkingSystemConstraints.conRxEnableOnFirstRowMustBeEnabled;
			// Enable, spacing, end frequency and start frequency on the receive side all share
			// this one setter delegate.
			trkSysOBTChannelAssignmentListRxEnable_A9001.ValueSetter = TrunkingSystemConstraints.conSetValueOfRxStartChannelNumber;

			trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.IsApplicable = TrunkingSystemConstraints.ConTrkSysChanAssignRxSpacingApp;
			
			// Spacing is a list field, so its check goes on IsIndexValid rather than IsValid. The
			// delegate's name refers to the dependent fields of 9004, the number this field's own
			// name ends with.
			trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.IsIndexValid = TrunkingSystemConstraints.conExecuteValidityOfDependentFieldsOf9004;
			trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.ValueSetter = TrunkingSystemConstraints.conSetValueOfRxStartChannelNumber;

			// Start and end frequency each get their own applicability and validity delegates, but
			// they share the receive ValueSetter with the enable flag and spacing.
			trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.IsApplicable = TrunkingSystemConstraints.conTrkSysChanAssignRxEndFreqApp;
			trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.IsValid = TrunkingSystemConstraints.ConTrkSysOBTRxEndFreqIsValid;
			trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.ValueSetter = TrunkingSystemConstraints.conSetValueOfRxStartChannelNumber;

			trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.IsApplicable = TrunkingSystemConstraints.conTrkSysChanAssignRxStartFreqApp;
			trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.IsValid = TrunkingSystemConstraints.ConTrkSysOBTRxStartFreq1IsValid;
			trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.ValueSetter = TrunkingSystemConstraints.conSetValueOfRxStartChannelNumber;

			
				trkSysOBTChannelAssignmentListTxEnable_A9517.ValidateAcrossRecset = true;
				
			// The transmit side repeats the receive pattern with Tx delegates: a first-row enable
			// rule, IsIndexValid on spacing, per-field frequency validity, and
			// conSetValueOfTxStartChannelNumber as every ValueSetter.
			trkSysOBTChannelAssignmentListTxEnable_A9517.IsApplicable = TrunkingSystemConstraints.ConTrkSysChanAssignTxEnApp;
			trkSysOBTChannelAssignmentListTxEnable_A9517.IsValid = TrunkingSystemConstraints.conTxEnableOnFirstRowMustBeEnabled;
			trkSysOBTChannelAssignmentListTxEnable_A9517.ValueSetter = TrunkingSystemConstraints.conSetValueOfTxStartChannelNumber;

			trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.IsApplicable = TrunkingSystemConstraints.conTrkSysChanAssignTxSpacingApp;
			
			// The transmit spacing check names 9520, the number in this field's own name, as the
			// receive one names 9004.
			trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.IsIndexValid = TrunkingSystemConstraints.conExecuteValidityOfDependentFieldsOf9520;
			trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.ValueSetter = TrunkingSystemConstraints.conSetValueOfTxStartChannelNumber;

			trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.IsApplicable = TrunkingSystemConstraints.conTrkSysChanAssignTxEndFreqApp;
			trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.IsValid = TrunkingSystemConstraints.ConTrkSysOBTTxEndFreqIsValid;
			trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.ValueSetter = TrunkingSystemConstraints.conSetValueOfTxStartChannelNumber;

			trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.IsApplicable = TrunkingSystemConstraints.conTrkSysChanAssignTxStartFreqApp;
			trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.IsValid = TrunkingSystemConstraints.ConTrkSysOBTTxStartFreq1IsValid;
			trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.ValueSetter = TrunkingSystemConstraints.conSetValueOfTxStartChannelNumber;

			// The two channel numbers and the range key share one applicability delegate,
			// conTrkSysTypeIsIIAndOBTEnabled. The channel numbers get an editability delegate but
			// no validity rule or ValueSetter; their names match the setter delegates assigned
			// above.
			trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.IsApplicable = TrunkingSystemConstraints.conTrkSysTypeIsIIAndOBTEnabled;
			trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.IsEditable = TrunkingSystemConstraints.conTrkSysTypeIsIIAndOBTEnabledEdtbl;

			trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.IsApplicable = TrunkingSystemConstraints.conTrkSysTypeIsIIAndOBTEnabled;
			trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.IsEditable = TrunkingSystemConstraints.conTrkSysTypeIsIIAndOBTEnabledEdtbl;

			// The range key shares that applicability delegate, but its editability is fixed
			// rather than computed.
			trkSysOBTChannelRange_A24072.IsApplicable = TrunkingSystemConstraints.conTrkSysTypeIsIIAndOBTEnabled;
            // AcpAlwaysNonEditable keeps the range key non-editable whatever the values of the
            // other fields.
            trkSysOBTChannelRange_A24072.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
        }

        #endregion setConstraints_END


        #region setupDependencies_BEGIN
        /// <summary>
        /// Registers dependency links: each AddDependentObject call is made on a source field and
        /// passes the dependent field. This requires ParentRecset.ParentSection.Parent to be a
        /// TrunkingSystem whose General section is built, and the same parent to hold a
        /// TypeIIChannelSetup under id 10155. It therefore has to run after those sections exist,
        /// not just after this section's Init. Every field in this section is registered as a
        /// dependent of both the General system-type field and the Type II frequency-band field.
        /// </summary>
        public override void SetupDependencies()
        {
			// The parent TrunkingSystem is reached by walking up from the recordset to its section
			// and then to that section's parent. The as cast yields null when that object has
			// another type, so the calls below need it to be a TrunkingSystem.
			TrunkingSystem parentRecset = ParentRecset.ParentSection.Parent as TrunkingSystem;

			// Receive enable depends on six fields: the two General fields plus the receive start
			// channel number, start frequency, end frequency and spacing.
			parentRecset.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysOBTChannelAssignmentListRxEnable_A9001);
			parentRecset.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysOBTChannelAssignmentListRxEnable_A9001);
			trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.AddDependentObject(trkSysOBTChannelAssignmentListRxEnable_A9001);
			trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.AddDependentObject(trkSysOBTChannelAssignmentListRxEnable_A9001);
			trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.AddDependentObject(trkSysOBTChannelAssignmentListRxEnable_A9001);
			trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.AddDependentObject(trkSysOBTChannelAssignmentListRxEnable_A9001);


			// Receive spacing, end frequency and start frequency each depend on the other three
			// receive fields, the receive start channel number and the two General fields.
			// Together with the links above, each of the four receive fields depends on each of
			// the other three.
			trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.AddDependentObject(trkSysOBTChannelAssignmentListRxSpacingKHz_A9004);
			trkSysOBTChannelAssignmentListRxEnable_A9001.AddDependentObject(trkSysOBTChannelAssignmentListRxSpacingKHz_A9004);
			trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.AddDependentObject(trkSysOBTChannelAssignmentListRxSpacingKHz_A9004);
			trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.AddDependentObject(trkSysOBTChannelAssignmentListRxSpacingKHz_A9004);
			parentRecset.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysOBTChannelAssignmentListRxSpacingKHz_A9004);
			parentRecset.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysOBTChannelAssignmentListRxSpacingKHz_A9004);


			// End frequency depends on start frequency and start depends on end, so the two are
			// linked in both directions.
			trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.AddDependentObject(trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012);
			trkSysOBTChannelAssignmentListRxEnable_A9001.AddDependentObject(trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012);
			trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.AddDependentObject(trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012);
			trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.AddDependentObject(trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012);
			parentRecset.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012);
			parentRecset.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012);


			trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.AddDependentObject(trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029);
			trkSysOBTChannelAssignmentListRxEnable_A9001.AddDependentObject(trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029);
			trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.AddDependentObject(trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029);
			trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.AddDependentObject(trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029);
			parentRecset.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029);
			parentRecset.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029);


			// The transmit side has fewer links. Transmit enable depends only on the two General
			// fields. Spacing adds enable. End frequency adds spacing, start frequency and enable.
			// Start frequency adds spacing and enable.
			parentRecset.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysOBTChannelAssignmentListTxEnable_A9517);
			parentRecset.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysOBTChannelAssignmentListTxEnable_A9517);

			trkSysOBTChannelAssignmentListTxEnable_A9517.AddDependentObject(trkSysOBTChannelAssignmentListTxSpacingKHz_A9520);
			parentRecset.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysOBTChannelAssignmentListTxSpacingKHz_A9520);
			parentRecset.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysOBTChannelAssignmentListTxSpacingKHz_A9520);


			parentRecset.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529);
			parentRecset.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529);
			// End frequency is the transmit field with the most sources: both General fields,
			// spacing, start frequency and enable.
			trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.AddDependentObject(trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529);
			trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.AddDependentObject(trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529);
			trkSysOBTChannelAssignmentListTxEnable_A9517.AddDependentObject(trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529);


			// Transmit start frequency depends on the two General fields, spacing and enable.
			parentRecset.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568);
			parentRecset.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568);
			trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.AddDependentObject(trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568);
			trkSysOBTChannelAssignmentListTxEnable_A9517.AddDependentObject(trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568);

			// The two channel numbers and the range key depend only on the two General fields.
			// Those are the same fields every other field in this section depends on.
			parentRecset.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478);
			parentRecset.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478);
			parentRecset.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479);
			parentRecset.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479);
			parentRecset.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysOBTChannelRange_A24072);
			parentRecset.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysOBTChannelRange_A24072);

			// The channel bandwidth field of the Type II channel-setup section at id 10155 is
			// registered as dependent on transmit enable, transmit end frequency and transmit
			// start frequency. The indexer lookup and cast are evaluated once per line, three
			// times in all, and each needs the object at 10155 to be a TypeIIChannelSetup.
			trkSysOBTChannelAssignmentListTxEnable_A9517.AddDependentObject((ParentRecset.ParentSection.Parent[10155] as TypeIIChannelSetup).TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654);
			trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.AddDependentObject((ParentRecset.ParentSection.Parent[10155] as TypeIIChannelSetup).TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654);
			trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.AddDependentObject((ParentRecset.ParentSection.Parent[10155] as TypeIIChannelSetup).TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654);
        }

        #endregion setupDependencies_END


		#region property accessors

        /// <summary>
        /// Section-level difference flag. It returns this section's own _HasDiffs member directly,
        /// without combining the per-field HasDiffs properties below, and it has no setter.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

	/// <summary>
	/// Each field gets the same family of pass-through properties: typed Value, the core field
	/// itself, UIValue, Applicable, Valid, Visible, Editable, an internal UILabel read from UIName,
	/// internal HiddenStatic and HiddenDynamic, and a read-only HasDiffs. Numeric fields add Min,
	/// Max and Step, and the channel numbers add HexUIValue. Only the range key's Value setter adds
	/// logic of its own.
	/// </summary>
	public bool TrkSysOBTChannelAssignmentListRxEnable_A9001Value
	{
		get { return this.trkSysOBTChannelAssignmentListRxEnable_A9001.Value; }
		set { this.trkSysOBTChannelAssignmentListRxEnable_A9001.Value = value; }
	}

	/// <summary>
	/// Gets the core field trkSysOBTChannelAssignmentListRxEnable_A9001
	/// </summary>
	public AcpField<bool> TrkSysOBTChannelAssignmentListRxEnable_A9001
	{
		// Returns the live field object, so callers that hold it see any later change made through
		// this section's properties, until Init or Init(producerFields) replaces the instance.
		get { return this.trkSysOBTChannelAssignmentListRxEnable_A9001; }
	}

    /// <summary>
    /// For the boolean fields, UIValue is a second bool view of Value rather than a string; reading
    /// or writing it does exactly what Value does.
    /// </summary>
    public bool TrkSysOBTChannelAssignmentListRxEnable_A9001_UIValue
    {
        get { return this.trkSysOBTChannelAssignmentListRxEnable_A9001.Value; }
        set { this.trkSysOBTChannelAssignmentListRxEnable_A9001.Value = value; }
    }

    /// <summary>
    /// Applicable, Valid, Visible and Editable have public setters that write straight to the
    /// field, alongside the delegates SetConstraints attaches.
    /// </summary>
    public bool TrkSysOBTChannelAssignmentListRxEnable_A9001_Applicable
    {
        get { return this.trkSysOBTChannelAssignmentListRxEnable_A9001.Applicable; }
        set { this.trkSysOBTChannelAssignmentListRxEnable_A9001.Applicable = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxEnable_A9001_Valid
    {
        get { return this.trkSysOBTChannelAssignmentListRxEnable_A9001.Valid; }
        set { this.trkSysOBTChannelAssignmentListRxEnable_A9001.Valid = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxEnable_A9001_Visible
    {
        get { return this.trkSysOBTChannelAssignmentListRxEnable_A9001.Visible; }
        set { this.trkSysOBTChannelAssignmentListRxEnable_A9001.Visible = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxEnable_A9001_Editable
    {
        get { return this.trkSysOBTChannelAssignmentListRxEnable_A9001.Editable; }
        set { this.trkSysOBTChannelAssignmentListRxEnable_A9001.Editable = value; }
    }
    
    /// <summary>
    /// Gets the user interface label for the core field TrkSysOBTChannelAssignmentListRxEnable_A9001 
    /// </summary>
    internal string TrkSysOBTChannelAssignmentListRxEnable_A9001_UILabel
    {
        get { return this.trkSysOBTChannelAssignmentListRxEnable_A9001.UIName; }
    }

    /// <summary>
    /// HiddenStatic and HiddenDynamic are internal, unlike Visible, so only code in this assembly
    /// can read or toggle them.
    /// </summary>
    internal bool TrkSysOBTChannelAssignmentListRxEnable_A9001_HiddenStatic
    {
        get { return this.trkSysOBTChannelAssignmentListRxEnable_A9001.HiddenStatic; }
        set { this.trkSysOBTChannelAssignmentListRxEnable_A9001.HiddenStatic = value; }
    }

    internal bool TrkSysOBTChannelAssignmentListRxEnable_A9001_HiddenDynamic
    {
        get { return this.trkSysOBTChannelAssignmentListRxEnable_A9001.HiddenDynamic; }
        set { this.trkSysOBTChannelAssignmentListRxEnable_A9001.HiddenDynamic = value; }
    }

    /// <summary>
    /// Reads the field's _HasDiffs member directly, with no computation of its own.
    /// </summary>
    public bool TrkSysOBTChannelAssignmentListRxEnable_A9001_HasDiffs
    {
        get { return trkSysOBTChannelAssignmentListRxEnable_A9001._HasDiffs; }
    }

	/// <summary>
	/// Spacing has an int Value, 1250 by default, and a separate string UIValue. Both pass straight
	/// to the field, which holds the LOVs tables given to it in Init.
	/// </summary>
	public int TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004Value
	{
		get { return this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value; }
		set { this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value = value; }
	}

	public string TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004_UIValue
	{
		get { return this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.UIValue; }
		set { this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.UIValue = value; }
	}

	/// <summary>
	/// Gets the core field trkSysOBTChannelAssignmentListRxSpacingKHz_A9004
	/// </summary>
	public AcpListField TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004
	{
		// Typed as AcpListField, so callers do not see the sparse list-of-values type that Init
		// stores.
		get { return this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004; }
	}

    public bool TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004_Applicable
    {
        get { return this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Applicable; }
        set { this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Applicable = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004_Valid
    {
        get { return this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Valid; }
        set { this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Valid = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004_Visible
    {
        get { return this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Visible; }
        set { this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Visible = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004_Editable
    {
        get { return this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Editable; }
        set { this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Editable = value; }
    }
    
    /// <summary>
    /// Gets the user interface label for the core field TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004 
    /// </summary>
    internal string TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004_UILabel
    {
        get { return this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.UIName; }
    }

    internal bool TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004_HiddenStatic
    {
        get { return this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.HiddenStatic; }
        set { this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.HiddenStatic = value; }
    }

    internal bool TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004_HiddenDynamic
    {
        get { return this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.HiddenDynamic; }
        set { this.trkSysOBTChannelAssignmentListRxSpacingKHz_A9004.HiddenDynamic = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004_HasDiffs
    {
        get { return trkSysOBTChannelAssignmentListRxSpacingKHz_A9004._HasDiffs; }
    }

	/// <summary>
	/// Frequency fields expose Value as int and UIValue as string, both over the same field.
	/// </summary>
	public int TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012Value
	{
		get { return this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Value; }
		set { this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Value = value; }
	}

	public string TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012_UIValue
	{
		get { return this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.UIValue; }
		set { this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.UIValue = value; }
	}

	/// <summary>
	/// Gets the core field trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012
	/// </summary>
	public AcpFrequencyField TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012
	{
		get { return this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012; }
	}

	/// <summary>
	/// Min, Max and Step map to the field's Min, Max and StepSize. Init passes 0, int.MaxValue and
	/// 1 for these, and since the setters are internal, only this assembly can change them.
	/// </summary>
	internal int TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012Min
	{
		get { return this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Min; }
		set { this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Min = value; }
	}

	internal int TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012Max
	{
		get { return this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Max; }
		set { this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Max = value; }
	}

	internal int TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012Step
	{
		get { return this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.StepSize; }
		set { this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.StepSize = value; }
	}

    public bool TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012_Applicable
    {
        get { return this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Applicable; }
        set { this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Applicable = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012_Valid
    {
        get { return this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Valid; }
        set { this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Valid = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012_Visible
    {
        get { return this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Visible; }
        set { this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Visible = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012_Editable
    {
        get { return this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Editable; }
        set { this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Editable = value; }
    }
    
    /// <summary>
    /// Gets the user interface label for the core field TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012 
    /// </summary>
    internal string TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012_UILabel
    {
        get { return this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.UIName; }
    }

    internal bool TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012_HiddenStatic
    {
        get { return this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.HiddenStatic; }
        set { this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.HiddenStatic = value; }
    }

    internal bool TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012_HiddenDynamic
    {
        get { return this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.HiddenDynamic; }
        set { this.trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.HiddenDynamic = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012_HasDiffs
    {
        get { return trkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012._HasDiffs; }
    }

	/// <summary>
	/// Start frequency accessors mirror the end frequency ones above and share the default
	/// 27200000.
	/// </summary>
	public int TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029Value
	{
		get { return this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value; }
		set { this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value = value; }
	}

	public string TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029_UIValue
	{
		get { return this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.UIValue; }
		set { this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.UIValue = value; }
	}

	/// <summary>
	/// Gets the core field trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029
	/// </summary>
	public AcpFrequencyField TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029
	{
		get { return this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029; }
	}

	internal int TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029Min
	{
		get { return this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Min; }
		set { this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Min = value; }
	}

	internal int TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029Max
	{
		get { return this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Max; }
		set { this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Max = value; }
	}

	internal int TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029Step
	{
		get { return this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.StepSize; }
		set { this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.StepSize = value; }
	}

    public bool TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029_Applicable
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Applicable; }
        set { this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Applicable = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029_Valid
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Valid; }
        set { this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Valid = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029_Visible
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Visible; }
        set { this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Visible = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029_Editable
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Editable; }
        set { this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Editable = value; }
    }
    
    /// <summary>
    /// Gets the user interface label for the core field TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029 
    /// </summary>
    internal string TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029_UILabel
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.UIName; }
    }

    internal bool TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029_HiddenStatic
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.HiddenStatic; }
        set { this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.HiddenStatic = value; }
    }

    internal bool TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029_HiddenDynamic
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.HiddenDynamic; }
        set { this.trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.HiddenDynamic = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029_HasDiffs
    {
        get { return trkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029._HasDiffs; }
    }

	/// <summary>
	/// Transmit enable accessors follow the receive enable set; UIValue is again a bool alias of
	/// Value.
	/// </summary>
	public bool TrkSysOBTChannelAssignmentListTxEnable_A9517Value
	{
		get { return this.trkSysOBTChannelAssignmentListTxEnable_A9517.Value; }
		set { this.trkSysOBTChannelAssignmentListTxEnable_A9517.Value = value; }
	}

	/// <summary>
	/// Gets the core field trkSysOBTChannelAssignmentListTxEnable_A9517
	/// </summary>
	public AcpField<bool> TrkSysOBTChannelAssignmentListTxEnable_A9517
	{
		get { return this.trkSysOBTChannelAssignmentListTxEnable_A9517; }
	}

    public bool TrkSysOBTChannelAssignmentListTxEnable_A9517_UIValue
    {
        get { return this.trkSysOBTChannelAssignmentListTxEnable_A9517.Value; }
        set { this.trkSysOBTChannelAssignmentListTxEnable_A9517.Value = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxEnable_A9517_Applicable
    {
        get { return this.trkSysOBTChannelAssignmentListTxEnable_A9517.Applicable; }
        set { this.trkSysOBTChannelAssignmentListTxEnable_A9517.Applicable = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxEnable_A9517_Valid
    {
        get { return this.trkSysOBTChannelAssignmentListTxEnable_A9517.Valid; }
        set { this.trkSysOBTChannelAssignmentListTxEnable_A9517.Valid = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxEnable_A9517_Visible
    {
        get { return this.trkSysOBTChannelAssignmentListTxEnable_A9517.Visible; }
        set { this.trkSysOBTChannelAssignmentListTxEnable_A9517.Visible = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxEnable_A9517_Editable
    {
        get { return this.trkSysOBTChannelAssignmentListTxEnable_A9517.Editable; }
        set { this.trkSysOBTChannelAssignmentListTxEnable_A9517.Editable = value; }
    }
    
    /// <summary>
    /// Gets the user interface label for the core field TrkSysOBTChannelAssignmentListTxEnable_A9517 
    /// </summary>
    internal string TrkSysOBTChannelAssignmentListTxEnable_A9517_UILabel
    {
        get { return this.trkSysOBTChannelAssignmentListTxEnable_A9517.UIName; }
    }

    internal bool TrkSysOBTChannelAssignmentListTxEnable_A9517_HiddenStatic
    {
        get { return this.trkSysOBTChannelAssignmentListTxEnable_A9517.HiddenStatic; }
        set { this.trkSysOBTChannelAssignmentListTxEnable_A9517.HiddenStatic = value; }
    }

    internal bool TrkSysOBTChannelAssignmentListTxEnable_A9517_HiddenDynamic
    {
        get { return this.trkSysOBTChannelAssignmentListTxEnable_A9517.HiddenDynamic; }
        set { this.trkSysOBTChannelAssignmentListTxEnable_A9517.HiddenDynamic = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxEnable_A9517_HasDiffs
    {
        get { return trkSysOBTChannelAssignmentListTxEnable_A9517._HasDiffs; }
    }

	/// <summary>
	/// Transmit spacing mirrors receive spacing: int Value, string UIValue and default 1250.
	/// </summary>
	public int TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520Value
	{
		get { return this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value; }
		set { this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value = value; }
	}

	public string TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520_UIValue
	{
		get { return this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.UIValue; }
		set { this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.UIValue = value; }
	}

	/// <summary>
	/// Gets the core field trkSysOBTChannelAssignmentListTxSpacingKHz_A9520
	/// </summary>
	public AcpListField TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520
	{
		get { return this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520; }
	}

    public bool TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520_Applicable
    {
        get { return this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Applicable; }
        set { this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Applicable = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520_Valid
    {
        get { return this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Valid; }
        set { this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Valid = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520_Visible
    {
        get { return this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Visible; }
        set { this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Visible = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520_Editable
    {
        get { return this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Editable; }
        set { this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Editable = value; }
    }
    
    /// <summary>
    /// Gets the user interface label for the core field TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520 
    /// </summary>
    internal string TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520_UILabel
    {
        get { return this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.UIName; }
    }

    internal bool TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520_HiddenStatic
    {
        get { return this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.HiddenStatic; }
        set { this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.HiddenStatic = value; }
    }

    internal bool TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520_HiddenDynamic
    {
        get { return this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.HiddenDynamic; }
        set { this.trkSysOBTChannelAssignmentListTxSpacingKHz_A9520.HiddenDynamic = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520_HasDiffs
    {
        get { return trkSysOBTChannelAssignmentListTxSpacingKHz_A9520._HasDiffs; }
    }

	/// <summary>
	/// Transmit end frequency accessors mirror the receive frequency ones, including internal Min,
	/// Max and Step.
	/// </summary>
	public int TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529Value
	{
		get { return this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value; }
		set { this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value = value; }
	}

	public string TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529_UIValue
	{
		get { return this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.UIValue; }
		set { this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.UIValue = value; }
	}

	/// <summary>
	/// Gets the core field trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529
	/// </summary>
	public AcpFrequencyField TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529
	{
		get { return this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529; }
	}

	internal int TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529Min
	{
		get { return this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Min; }
		set { this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Min = value; }
	}

	internal int TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529Max
	{
		get { return this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Max; }
		set { this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Max = value; }
	}

	internal int TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529Step
	{
		get { return this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.StepSize; }
		set { this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.StepSize = value; }
	}

    public bool TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529_Applicable
    {
        get { return this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Applicable; }
        set { this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Applicable = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529_Valid
    {
        get { return this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Valid; }
        set { this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Valid = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529_Visible
    {
        get { return this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Visible; }
        set { this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Visible = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529_Editable
    {
        get { return this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Editable; }
        set { this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Editable = value; }
    }
    
    /// <summary>
    /// Gets the user interface label for the core field TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529 
    /// </summary>
    internal string TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529_UILabel
    {
        get { return this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.UIName; }
    }

    internal bool TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529_HiddenStatic
    {
        get { return this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.HiddenStatic; }
        set { this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.HiddenStatic = value; }
    }

    internal bool TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529_HiddenDynamic
    {
        get { return this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.HiddenDynamic; }
        set { this.trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.HiddenDynamic = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529_HasDiffs
    {
        get { return trkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529._HasDiffs; }
    }

	/// <summary>
	/// Transmit start frequency shares the default 27200000 with the other three frequency fields.
	/// </summary>
	public int TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568Value
	{
		get { return this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value; }
		set { this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value = value; }
	}

	public string TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568_UIValue
	{
		get { return this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.UIValue; }
		set { this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.UIValue = value; }
	}

	/// <summary>
	/// Gets the core field trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568
	/// </summary>
	public AcpFrequencyField TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568
	{
		get { return this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568; }
	}

	internal int TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568Min
	{
		get { return this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Min; }
		set { this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Min = value; }
	}

	internal int TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568Max
	{
		get { return this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Max; }
		set { this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Max = value; }
	}

	internal int TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568Step
	{
		get { return this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.StepSize; }
		set { this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.StepSize = value; }
	}

    public bool TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568_Applicable
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Applicable; }
        set { this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Applicable = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568_Valid
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Valid; }
        set { this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Valid = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568_Visible
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Visible; }
        set { this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Visible = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568_Editable
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Editable; }
        set { this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Editable = value; }
    }
    
    /// <summary>
    /// Gets the user interface label for the core field TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568 
    /// </summary>
    internal string TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568_UILabel
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.UIName; }
    }

    internal bool TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568_HiddenStatic
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.HiddenStatic; }
        set { this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.HiddenStatic = value; }
    }

    internal bool TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568_HiddenDynamic
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.HiddenDynamic; }
        set { this.trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.HiddenDynamic = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568_HasDiffs
    {
        get { return trkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568._HasDiffs; }
    }

	/// <summary>
	/// Channel numbers expose Value as int and two string views, UIValue and HexUIValue, each
	/// passed straight to the field.
	/// </summary>
	public int TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478Value
	{
		get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Value; }
		set { this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Value = value; }
	}

	/// <summary>
	/// Gets the core field trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478
	/// </summary>
	public AcpSimpleRangeField TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478
	{
		get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478; }
	}

	public string TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478_UIValue
	{
		get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.UIValue; }
		set { this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.UIValue = value; }
	}

	/// <summary>
	/// A hex string view of the same value that ShowHexValue, set in Init, applies to. For
	/// instance, the receive default 380 is 0x17C.
	/// </summary>
	public string TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478_HexUIValue
	{
		get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.HexUIValue; }
		set { this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.HexUIValue = value; }
	}

	/// <summary>
	/// Min and Max receive 0 and 65535 from Init. A field rebuilt by Init(producerFields) gets its
	/// bounds from the shorter constructor overload instead.
	/// </summary>
	internal int TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478Min
	{
		get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Min; }
		set { this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Min = value; }
	}

	internal int TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478Max
	{
		get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Max; }
		set { this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Max = value; }
	}

	internal int TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478Step
	{
		get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.StepSize; }
		set { this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.StepSize = value; }
	}

    public bool TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478_Applicable
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Applicable; }
        set { this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Applicable = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478_Valid
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Valid; }
        set { this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Valid = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478_Visible
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Visible; }
        set { this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Visible = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478_Editable
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Editable; }
        set { this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.Editable = value; }
    }
    
    /// <summary>
    /// Gets the user interface label for the core field TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478 
    /// </summary>
    internal string TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478_UILabel
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.UIName; }
    }

    internal bool TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478_HiddenStatic
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.HiddenStatic; }
        set { this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.HiddenStatic = value; }
    }

    internal bool TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478_HiddenDynamic
    {
        get { return this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.HiddenDynamic; }
        set { this.trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478.HiddenDynamic = value; }
    }

    public bool TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478_HasDiffs
    {
        get { return trkSysOBTChannelAssignmentListRxStartChannelNumber_A20478._HasDiffs; }
    }

	/// <summary>
	/// The transmit channel number mirrors the receive one, with default 0 instead of 380.
	/// </summary>
	public int TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479Value
	{
		get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Value; }
		set { this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Value = value; }
	}

	/// <summary>
	/// Gets the core field trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479
	/// </summary>
	public AcpSimpleRangeField TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479
	{
		get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479; }
	}

	public string TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479_UIValue
	{
		get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.UIValue; }
		set { this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.UIValue = value; }
	}

	/// <summary>
	/// Hex string view for the transmit channel number, mirroring the receive one.
	/// </summary>
	public string TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479_HexUIValue
	{
		get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.HexUIValue; }
		set { this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.HexUIValue = value; }
	}

	internal int TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479Min
	{
		get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Min; }
		set { this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Min = value; }
	}

	internal int TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479Max
	{
		get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Max; }
		set { this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Max = value; }
	}

	internal int TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479Step
	{
		get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.StepSize; }
		set { this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.StepSize = value; }
	}

    public bool TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479_Applicable
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Applicable; }
        set { this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Applicable = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479_Valid
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Valid; }
        set { this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Valid = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479_Visible
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Visible; }
        set { this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Visible = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479_Editable
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Editable; }
        set { this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.Editable = value; }
    }
    
    /// <summary>
    /// Gets the user interface label for the core field TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479 
    /// </summary>
    internal string TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479_UILabel
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.UIName; }
    }

    internal bool TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479_HiddenStatic
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.HiddenStatic; }
        set { this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.HiddenStatic = value; }
    }

    internal bool TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479_HiddenDynamic
    {
        get { return this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.HiddenDynamic; }
        set { this.trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479.HiddenDynamic = value; }
    }

    public bool TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479_HasDiffs
    {
        get { return trkSysOBTChannelAssignmentListTxStartChannelNumber_A20479._HasDiffs; }
    }

	/// <summary>
	/// The only accessor with logic. The setter trims the incoming string and assigns only when
	/// something remains, so "" or "   " leaves the current key unchanged, while " A " is stored
	/// untrimmed as " A ". The getter returns the field's Value as it is.
	/// </summary>
	public string TrkSysOBTChannelRange_A24072Value
	{
		get { return this.trkSysOBTChannelRange_A24072.Value; }
		set { if(!string.IsNullOrEmpty(value.Trim())){this.trkSysOBTChannelRange_A24072.Value = value;} }
	}

	/// <summary>
	/// Reads the same Value, but writes without the blank check, so an empty string does replace
	/// the key through this path.
	/// </summary>
	public string TrkSysOBTChannelRange_A24072_UIValue
	{
		get { return this.trkSysOBTChannelRange_A24072.Value; }
		set { this.trkSysOBTChannelRange_A24072.Value = value; }
	}

	/// <summary>
	/// Gets the core field trkSysOBTChannelRange_A24072
	/// </summary>
	public AcpKeyField TrkSysOBTChannelRange_A24072
	{
		// Typed as AcpKeyField, the type Init constructs, so no narrowing happens here.
		get { return this.trkSysOBTChannelRange_A24072; }
	}

    public bool TrkSysOBTChannelRange_A24072_Applicable
    {
        get { return this.trkSysOBTChannelRange_A24072.Applicable; }
        set { this.trkSysOBTChannelRange_A24072.Applicable = value; }
    }

    public bool TrkSysOBTChannelRange_A24072_Valid
    {
        get { return this.trkSysOBTChannelRange_A24072.Valid; }
        set { this.trkSysOBTChannelRange_A24072.Valid = value; }
    }

    public bool TrkSysOBTChannelRange_A24072_Visible
    {
        get { return this.trkSysOBTChannelRange_A24072.Visible; }
        set { this.trkSysOBTChannelRange_A24072.Visible = value; }
    }

    public bool TrkSysOBTChannelRange_A24072_Editable
    {
        get { return this.trkSysOBTChannelRange_A24072.Editable; }
        set { this.trkSysOBTChannelRange_A24072.Editable = value; }
    }
    
    /// <summary>
    /// Gets the user interface label for the core field TrkSysOBTChannelRange_A24072 
    /// </summary>
    internal string TrkSysOBTChannelRange_A24072_UILabel
    {
        get { return this.trkSysOBTChannelRange_A24072.UIName; }
    }

    internal bool TrkSysOBTChannelRange_A24072_HiddenStatic
    {
        get { return this.trkSysOBTChannelRange_A24072.HiddenStatic; }
        set { this.trkSysOBTChannelRange_A24072.HiddenStatic = value; }
    }

    internal bool TrkSysOBTChannelRange_A24072_HiddenDynamic
    {
        get { return this.trkSysOBTChannelRange_A24072.HiddenDynamic; }
        set { this.trkSysOBTChannelRange_A24072.HiddenDynamic = value; }
    }

    /// <summary>
    /// Like the other per-field difference flags, this reads the field's _HasDiffs member directly.
    /// </summary>
    public bool TrkSysOBTChannelRange_A24072_HasDiffs
    {
        get { return trkSysOBTChannelRange_A24072._HasDiffs; }
    }

		#region convenient accessors

        /// <summary>
        /// Search for a feature.
        /// </summary>
        /// <param name="id">Feature id</param>
        /// <returns>Found feature or null if not found</returns>
        private IAcpRecordset GetFeature(int id)
        {
            // Starts as null, so the method returns null whenever the parent recordset or its
            // container document is missing.
            IAcpRecordset feature = null;

            // Both links are checked before use. When both exist, the lookup is handed to the
            // container document's GetFeature with the same id, and its result, null included, is
            // returned unchanged.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }


		#endregion

		#endregion
      }
    }
