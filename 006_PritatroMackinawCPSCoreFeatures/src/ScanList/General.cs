/*
 * Models the General section of a scan list as a FeatureSection that owns fourteen field objects:
 * list, sparse-list, record-reference, bool, pointer and key fields. The section is set up in
 * stages. Init builds each field with its default, resource label, view setting and transfer
 * order. PopulateReferences binds the record-reference fields to their record sets, SetConstraints
 * attaches rules from ScanListConstraints, and SetupDependencies registers which fields depend on
 * which, reaching into the Advanced section and the secure-wide and conventional-wide features.
 * Callers then work through wrapper properties that forward to each field object, while
 * Init(List<string>) rebuilds only named fields during a drop operation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using LOVs = Pritatro.MackinawCPS.CoreFeatures.ScanList.LOVs;
using RefSecureWide = Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide;
using RefConventionalWide = Pritatro.MackinawCPS.CoreFeatures.ConventionalWide.ConventionalWide;
namespace Pritatro.MackinawCPS.CoreFeatures.ScanList
{
	#region General
	/// <summary>
	/// The attribute together with the protected (SerializationInfo, StreamingContext) constructor
	/// follows the standard ISerializable pattern, so a General can be restored through the
	/// serialization support of FeatureSection as well as built by the public constructor.
	/// </summary>
	[Serializable()]
	public class General : FeatureSection
	{
		/// <summary>
		/// Record-reference field for the designated data member. PopulateReferences binds it to
		/// Parent[10132].EmbeddedRecset, the same record set used for A7830, A8747 and A8749, so
		/// all four pick their value from one shared set of records. It has nine dependency
		/// sources, the most of any field here.
		/// </summary>
		private AcpRecRefField scanLstGeneralDesignatedDataMember_A7829;
		private AcpRecRefField scanLstGeneralDesignatedVoiceTxMember_A7830;
		/// <summary>
		/// The only bool-valued field in the section, created with default false. It feeds the
		/// dependency lists of Priority1Type, Priority2Type and PriorityMember2, so changing its
		/// value touches three other fields.
		/// </summary>
		private AcpField<bool> scanLstGeneralDynamicPriority_A7915;
		private AcpListField scanLstGeneralNonPriorityMembers_A8569;
		private AcpListField scanLstGeneralPriority1Type_A8745;
		private AcpRecRefField scanLstGeneralPriorityMember1_A8747;
		private AcpListField scanLstGeneralPriority2Type_A8748;
		private AcpRecRefField scanLstGeneralPriorityMember2_A8749;
		/// <summary>
		/// Record-reference field that differs from the four member references in two ways: it is
		/// constructed with null string and int arrays, and PopulateReferences binds it to the
		/// record set from GetFeature(2064) rather than to the parent's embedded record set.
		/// </summary>
		private AcpRecRefField scanLstGeneralRecord_A8921;
		/// <summary>
		/// Declared as AcpListField, but both Init overloads store an AcpSparseLOVField here, built
		/// with a SparseConverter over the index and id tables in LOVs. Code that reaches it
		/// through the public accessor sees only the AcpListField type.
		/// </summary>
		private AcpListField scanLstGeneralScanType_A9058;
		/// <summary>
		/// Pointer field with the only negative DataTransferOrder in the section (-1).
		/// SetConstraints gives it an IsVisible rule and a constant non-editable rule, and its
		/// dependency sources are ScanType and Record.
		/// </summary>
		private AcpPointerField<int> scanLstGeneralType_A9578;
	    /// <summary>
	    /// Key field whose Value is a string, unlike the int-valued list and reference fields. It
	    /// is not touched by SetConstraints or SetupDependencies, so no rules or dependency links
	    /// are attached to it in this class.
	    /// </summary>
	    private AcpKeyField scanLstGeneralKeyofScanList_A12668;
        /// <summary>
        /// Second sparse-list field, built like ScanType with a SparseConverter but starting at
        /// index 3 instead of 0.
        /// </summary>
        private AcpListField scanLstGeneralDesignatedVoiceTxMemberType_A21524;
        private AcpListField scanLstGeneralDesignatedDataTxRxType_A21525;
		/// <summary>
		/// Public construction path: runs Init so that every field object exists before
		/// PopulateReferences, SetConstraints and SetupDependencies dereference them.
		/// </summary>
		public General(FeatureNode parent) : base (parent)
		{

			Init();
		}

		/// <summary>
		/// Deserialization path: the body is empty and does not call Init, so nothing here rebuilds
		/// the field objects; their state depends entirely on what the base constructor restores
		/// from info.
		/// </summary>
		protected General(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Replaces every field object with a new one, then sets the section metadata. Each field
		/// follows one pattern: construct it with this as owner, an internal name string matching
		/// the field name with a capital first letter, a resource label and type-specific defaults,
		/// then set DifferentiatedUserView and DataTransferOrder. The name strings are also what
		/// Init(List&lt;string&gt;) matches against, so renaming a field means changing the string
		/// in both overloads.
		/// </summary>
		public override void Init()
		{
            // The string and int arrays each hold one entry, ID_NONE and 0. The two trailing
            // booleans are true, true here and for A7830, but true, false for PriorityMember1,
            // PriorityMember2 and Record, so keep that difference when copying a line to add a new
            // reference field.
            scanLstGeneralDesignatedDataMember_A7829 = new AcpRecRefField(this, "ScanLstGeneralDesignatedDataMember_A7829", AcgResources.ID_DESIGNATEDDATAMEMBER, new string[] { AcgResources.ID_NONE}, new int[] { 0 }, true, true);
            scanLstGeneralDesignatedDataMember_A7829.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            // DataTransferOrder values in this section: ScanType 1, DataTxRxType 3,
            // VoiceTxMemberType 5, DynamicPriority 8, Record 9, Priority1Type 10, Priority2Type
            // 11, PriorityMember1 12, PriorityMember2 13, Key 14, NonPriorityMembers 16,
            // VoiceTxMember 20, DataMember 21 and Type -1. No two fields share a value, and 2, 4,
            // 6, 7, 15 and 17 to 19 are not used here.
            scanLstGeneralDesignatedDataMember_A7829.DataTransferOrder = 21;
            scanLstGeneralDesignatedVoiceTxMember_A7830 = new AcpRecRefField(this, "ScanLstGeneralDesignatedVoiceTxMember_A7830", AcgResources.ID_DESIGNATEDVOICETXMEMBER, new string[] { AcgResources.ID_NONE}, new int[] { 0 }, true, true);
            scanLstGeneralDesignatedVoiceTxMember_A7830.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            scanLstGeneralDesignatedVoiceTxMember_A7830.DataTransferOrder = 20;
            // AcpField<bool> takes its default value (false) as the first argument, before the
            // owner, whereas the record-reference constructors start with the owner and take no
            // default value.
            scanLstGeneralDynamicPriority_A7915 = new AcpField<bool>(false, this, "ScanLstGeneralDynamicPriority_A7915", AcgResources.ID_PRIORITYASSIGNMENTDYNAMICPRIORITY);
            scanLstGeneralDynamicPriority_A7915.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            scanLstGeneralDynamicPriority_A7915.DataTransferOrder = 8;
            // List fields take a starting index (0) first and their option strings last, from the
            // LOVs table named after the same field.
            scanLstGeneralNonPriorityMembers_A8569 = new AcpListField(0, this, "ScanLstGeneralNonPriorityMembers_A8569", AcgResources.ID_NONPRIORITYMEMBERS, LOVs.ScanLstGeneralNonPriorityMembers_A8569LovStrs);
            scanLstGeneralNonPriorityMembers_A8569.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            scanLstGeneralNonPriorityMembers_A8569.DataTransferOrder = 16;
            scanLstGeneralPriority1Type_A8745 = new AcpListField(0, this, "ScanLstGeneralPriority1Type_A8745", AcgResources.ID_PRIORITYASSIGNMENTPRIORITY1TYPE, LOVs.ScanLstGeneralPriority1Type_A8745LovStrs);
            // DifferentiatedUserView stays 0 for six fields: Priority1Type, Priority2Type, Record,
            // ScanType, Type and Key. It is cast from 1 for the other eight, so the two priority
            // type fields differ from the priority member fields they drive.
            scanLstGeneralPriority1Type_A8745.DifferentiatedUserView = 0;
            scanLstGeneralPriority1Type_A8745.DataTransferOrder = 10;
            scanLstGeneralPriorityMember1_A8747 = new AcpRecRefField(this, "ScanLstGeneralPriorityMember1_A8747", AcgResources.ID_PRIORITYASSIGNMENTPRIORITYMEMBER1, new string[] { AcgResources.ID_NONE}, new int[] { 0 }, true, false);
            scanLstGeneralPriorityMember1_A8747.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            scanLstGeneralPriorityMember1_A8747.DataTransferOrder = 12;
            scanLstGeneralPriority2Type_A8748 = new AcpListField(0, this, "ScanLstGeneralPriority2Type_A8748", AcgResources.ID_PRIORITYASSIGNMENTPRIORITY2TYPE, LOVs.ScanLstGeneralPriority2Type_A8748LovStrs);
            scanLstGeneralPriority2Type_A8748.DifferentiatedUserView = 0;
            scanLstGeneralPriority2Type_A8748.DataTransferOrder = 11;
            scanLstGeneralPriorityMember2_A8749 = new AcpRecRefField(this, "ScanLstGeneralPriorityMember2_A8749", AcgResources.ID_PRIORITYASSIGNMENTPRIORITYMEMBER2, new string[] { AcgResources.ID_NONE}, new int[] { 0 }, true, false);
            scanLstGeneralPriorityMember2_A8749.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            scanLstGeneralPriorityMember2_A8749.DataTransferOrder = 13;
            // Null option arrays set this reference apart from the member references, which all
            // carry the single ID_NONE and 0 entry.
            scanLstGeneralRecord_A8921 = new AcpRecRefField(this, "ScanLstGeneralRecord_A8921", AcgResources.ID_TRUNKINGSYSTEMRECORD, null, null, true, false);
            scanLstGeneralRecord_A8921.DifferentiatedUserView = 0;
            scanLstGeneralRecord_A8921.DataTransferOrder = 9;
            // EvaluateRecRefs is set to true on exactly three fields: this one, ScanType and
            // VoiceTxMemberType. The other fields keep whatever default the field types give them.
            scanLstGeneralRecord_A8921.EvaluateRecRefs = true;
            // The SparseConverter pairs LOVs.indexScanLstGeneralScanType_A9058LovStrs with
            // LOVs.idScanLstGeneralScanType_A9058LovStrs. The list strings come last, as with
            // plain list fields, and the starting index 0 comes first.
            scanLstGeneralScanType_A9058 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexScanLstGeneralScanType_A9058LovStrs, LOVs.idScanLstGeneralScanType_A9058LovStrs), this, "ScanLstGeneralScanType_A9058", AcgResources.ID_SCANTYPE, LOVs.ScanLstGeneralScanType_A9058LovStrs);
            scanLstGeneralScanType_A9058.DifferentiatedUserView = 0;
            scanLstGeneralScanType_A9058.DataTransferOrder = 1;
            scanLstGeneralScanType_A9058.EvaluateRecRefs = true;
            // Pointer field starting at 0. Its visibility and editability are not set here but
            // through rules attached in SetConstraints.
            scanLstGeneralType_A9578 = new AcpPointerField<int>(0, this, "ScanLstGeneralType_A9578", AcgResources.ID_TRUNKINGSYSTEMTYPE, string.Empty);
            scanLstGeneralType_A9578.DifferentiatedUserView = 0;
            scanLstGeneralType_A9578.DataTransferOrder = -1;
            // AcpKeyField takes no default value, only the owner, name, label and a trailing 14
            // passed through to the field type. Its DataTransferOrder happens to be 14 as well,
            // set on the next lines.
            scanLstGeneralKeyofScanList_A12668 = new AcpKeyField(this, "ScanLstGeneralKeyofScanList_A12668", AcgResources.ID_SCANLISTALIAS, 14);
            scanLstGeneralKeyofScanList_A12668.DifferentiatedUserView = 0;
            scanLstGeneralKeyofScanList_A12668.DataTransferOrder = 14;
            // Starts at index 3 of its sparse list, while every other list field in the section
            // starts at 0. The converter is built from the index and id tables named after this
            // field.
            scanLstGeneralDesignatedVoiceTxMemberType_A21524 = new AcpSparseLOVField(3, new ConstraintHelper.SparseConverter(LOVs.indexScanLstGeneralDesignatedVoiceTxMemberType_A21524LovStrs, LOVs.idScanLstGeneralDesignatedVoiceTxMemberType_A21524LovStrs), this, "ScanLstGeneralDesignatedVoiceTxMemberType_A21524", AcgResources.ID_DESIGNATEDVOICETXMEMBERTYPE, LOVs.ScanLstGeneralDesignatedVoiceTxMemberType_A21524LovStrs);
            scanLstGeneralDesignatedVoiceTxMemberType_A21524.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            scanLstGeneralDesignatedVoiceTxMemberType_A21524.DataTransferOrder = 5;
            scanLstGeneralDesignatedVoiceTxMemberType_A21524.EvaluateRecRefs = true;
            scanLstGeneralDesignatedDataTxRxType_A21525 = new AcpListField(0, this, "ScanLstGeneralDesignatedDataTxRxType_A21525", AcgResources.ID_DESIGNATEDDATARXTXTYPE, LOVs.ScanLstGeneralDesignatedDataTxRxType_A21525LovStrs);
            scanLstGeneralDesignatedDataTxRxType_A21525.DifferentiatedUserView = (DifferentiatedUserViewType)1;
            scanLstGeneralDesignatedDataTxRxType_A21525.DataTransferOrder = 3;
			// Section-level metadata is set after all fields. The same four assignments run at the
			// end of Init(List<string>), so both overloads leave the same name, Id 10131, label
			// and order 1 on the section.
			FeatureSectionName = "General";
			Id = 10131;
			UIName = AcgResources.ID_GENERAL;
			DataTransferOrder = 1;

		}

		/// <summary>
		/// Selective rebuild. Fields are replaced only when AppInfoManager.DropOperation is true
		/// and producerFields is non-null, and then only those whose internal name appears in the
		/// list. A replaced field is a new object, so rules and dependency links attached to the
		/// old one by SetConstraints and SetupDependencies are not carried over by this method.
		/// Fields not named keep their existing objects.
		/// </summary>
		public override void Init(List<string> producerFields)
		{

			// With DropOperation false or a null list, the whole block is skipped and only the
			// metadata below is reset. For example, a list holding just
			// "ScanLstGeneralKeyofScanList_A12668" rebuilds the key field and leaves the other
			// thirteen as they are.
			if(AppInfoManager.DropOperation && producerFields != null)
			{
				// List<string>.Contains compares strings exactly and case-sensitively, so each
				// listed name must equal the string passed to the field constructor. A name listed
				// twice has the same effect as listing it once, and an unknown name is simply
				// ignored.
				if(producerFields.Contains(@"ScanLstGeneralDesignatedDataMember_A7829"))
				{
                    // Each branch repeats the construction from Init() exactly. A change to a
                    // field's defaults, view setting or transfer order must be made in both
                    // methods, or the two construction paths will produce different fields.
                    scanLstGeneralDesignatedDataMember_A7829 = new AcpRecRefField(this, "ScanLstGeneralDesignatedDataMember_A7829", AcgResources.ID_DESIGNATEDDATAMEMBER, new string[] { AcgResources.ID_NONE}, new int[] { 0 }, true, true);
                    scanLstGeneralDesignatedDataMember_A7829.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    scanLstGeneralDesignatedDataMember_A7829.DataTransferOrder = 21;
                }
				if(producerFields.Contains(@"ScanLstGeneralDesignatedVoiceTxMember_A7830"))
				{
                    scanLstGeneralDesignatedVoiceTxMember_A7830 = new AcpRecRefField(this, "ScanLstGeneralDesignatedVoiceTxMember_A7830", AcgResources.ID_DESIGNATEDVOICETXMEMBER, new string[] { AcgResources.ID_NONE}, new int[] { 0 }, true, true);
                    scanLstGeneralDesignatedVoiceTxMember_A7830.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    scanLstGeneralDesignatedVoiceTxMember_A7830.DataTransferOrder = 20;
                }
				if(producerFields.Contains(@"ScanLstGeneralDynamicPriority_A7915"))
				{
                    scanLstGeneralDynamicPriority_A7915 = new AcpField<bool>(false, this, "ScanLstGeneralDynamicPriority_A7915", AcgResources.ID_PRIORITYASSIGNMENTDYNAMICPRIORITY);
                    scanLstGeneralDynamicPriority_A7915.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    scanLstGeneralDynamicPriority_A7915.DataTransferOrder = 8;
                }
				if(producerFields.Contains(@"ScanLstGeneralNonPriorityMembers_A8569"))
				{
                    scanLstGeneralNonPriorityMembers_A8569 = new AcpListField(0, this, "ScanLstGeneralNonPriorityMembers_A8569", AcgResources.ID_NONPRIORITYMEMBERS, LOVs.ScanLstGeneralNonPriorityMembers_A8569LovStrs);
                    scanLstGeneralNonPriorityMembers_A8569.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    scanLstGeneralNonPriorityMembers_A8569.DataTransferOrder = 16;
                }
				if(producerFields.Contains(@"ScanLstGeneralPriority1Type_A8745"))
				{
                    scanLstGeneralPriority1Type_A8745 = new AcpListField(0, this, "ScanLstGeneralPriority1Type_A8745", AcgResources.ID_PRIORITYASSIGNMENTPRIORITY1TYPE, LOVs.ScanLstGeneralPriority1Type_A8745LovStrs);
                    scanLstGeneralPriority1Type_A8745.DifferentiatedUserView = 0;
                    scanLstGeneralPriority1Type_A8745.DataTransferOrder = 10;
                }
				if(producerFields.Contains(@"ScanLstGeneralPriorityMember1_A8747"))
				{
                    scanLstGeneralPriorityMember1_A8747 = new AcpRecRefField(this, "ScanLstGeneralPriorityMember1_A8747", AcgResources.ID_PRIORITYASSIGNMENTPRIORITYMEMBER1, new string[] { AcgResources.ID_NONE}, new int[] { 0 }, true, false);
                    scanLstGeneralPriorityMember1_A8747.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    scanLstGeneralPriorityMember1_A8747.DataTransferOrder = 12;
                }
				if(producerFields.Contains(@"ScanLstGeneralPriority2Type_A8748"))
				{
                    scanLstGeneralPriority2Type_A8748 = new AcpListField(0, this, "ScanLstGeneralPriority2Type_A8748", AcgResources.ID_PRIORITYASSIGNMENTPRIORITY2TYPE, LOVs.ScanLstGeneralPriority2Type_A8748LovStrs);
                    scanLstGeneralPriority2Type_A8748.DifferentiatedUserView = 0;
                    scanLstGeneralPriority2Type_A8748.DataTransferOrder = 11;
                }
				if(producerFields.Contains(@"ScanLstGeneralPriorityMember2_A8749"))
				{
                    scanLstGeneralPriorityMember2_A8749 = new AcpRecRefField(this, "ScanLstGeneralPriorityMember2_A8749", AcgResources.ID_PRIORITYASSIGNMENTPRIORITYMEMBER2, new string[] { AcgResources.ID_NONE}, new int[] { 0 }, true, false);
                    scanLstGeneralPriorityMember2_A8749.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    scanLstGeneralPriorityMember2_A8749.DataTransferOrder = 13;
                }
				if(producerFields.Contains(@"ScanLstGeneralRecord_A8921"))
				{
                    // Rebuilt with null option arrays and EvaluateRecRefs true, as in Init(). The
                    // record set bound by PopulateReferences stays with the old object.
                    scanLstGeneralRecord_A8921 = new AcpRecRefField(this, "ScanLstGeneralRecord_A8921", AcgResources.ID_TRUNKINGSYSTEMRECORD, null, null, true, false);
                    scanLstGeneralRecord_A8921.DifferentiatedUserView = 0;
                    scanLstGeneralRecord_A8921.DataTransferOrder = 9;
                    scanLstGeneralRecord_A8921.EvaluateRecRefs = true;
                }
				if(producerFields.Contains(@"ScanLstGeneralScanType_A9058"))
				{
                    // The sparse converter is rebuilt from the same LOVs index and id tables, so
                    // the new object maps indices and ids the same way the one from Init() did.
                    scanLstGeneralScanType_A9058 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexScanLstGeneralScanType_A9058LovStrs, LOVs.idScanLstGeneralScanType_A9058LovStrs), this, "ScanLstGeneralScanType_A9058", AcgResources.ID_SCANTYPE, LOVs.ScanLstGeneralScanType_A9058LovStrs);
                    scanLstGeneralScanType_A9058.DifferentiatedUserView = 0;
                    scanLstGeneralScanType_A9058.DataTransferOrder = 1;
                    scanLstGeneralScanType_A9058.EvaluateRecRefs = true;
                }
				if(producerFields.Contains(@"ScanLstGeneralType_A9578"))
				{
                    // The rebuilt pointer field has no IsVisible or IsEditable rule until
                    // SetConstraints assigns them again.
                    scanLstGeneralType_A9578 = new AcpPointerField<int>(0, this, "ScanLstGeneralType_A9578", AcgResources.ID_TRUNKINGSYSTEMTYPE, string.Empty);
                    scanLstGeneralType_A9578.DifferentiatedUserView = 0;
                    scanLstGeneralType_A9578.DataTransferOrder = -1;
                }
				if(producerFields.Contains(@"ScanLstGeneralKeyofScanList_A12668"))
				{
                    // The rebuilt key field starts again from what its constructor gives it; this
                    // block does not copy the previous key value across.
                    scanLstGeneralKeyofScanList_A12668 = new AcpKeyField(this, "ScanLstGeneralKeyofScanList_A12668", AcgResources.ID_SCANLISTALIAS, 14);
                    scanLstGeneralKeyofScanList_A12668.DifferentiatedUserView = 0;
                    scanLstGeneralKeyofScanList_A12668.DataTransferOrder = 14;
                }
				if(producerFields.Contains(@"ScanLstGeneralDesignatedVoiceTxMemberType_A21524"))
				{
                    // Rebuilt with starting index 3 and EvaluateRecRefs true, matching Init().
                    scanLstGeneralDesignatedVoiceTxMemberType_A21524 = new AcpSparseLOVField(3, new ConstraintHelper.SparseConverter(LOVs.indexScanLstGeneralDesignatedVoiceTxMemberType_A21524LovStrs, LOVs.idScanLstGeneralDesignatedVoiceTxMemberType_A21524LovStrs), this, "ScanLstGeneralDesignatedVoiceTxMemberType_A21524", AcgResources.ID_DESIGNATEDVOICETXMEMBERTYPE, LOVs.ScanLstGeneralDesignatedVoiceTxMemberType_A21524LovStrs);
                    scanLstGeneralDesignatedVoiceTxMemberType_A21524.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    scanLstGeneralDesignatedVoiceTxMemberType_A21524.DataTransferOrder = 5;
                    scanLstGeneralDesignatedVoiceTxMemberType_A21524.EvaluateRecRefs = true;
                }
				if(producerFields.Contains(@"ScanLstGeneralDesignatedDataTxRxType_A21525"))
				{
                    scanLstGeneralDesignatedDataTxRxType_A21525 = new AcpListField(0, this, "ScanLstGeneralDesignatedDataTxRxType_A21525", AcgResources.ID_DESIGNATEDDATARXTXTYPE, LOVs.ScanLstGeneralDesignatedDataTxRxType_A21525LovStrs);
                    scanLstGeneralDesignatedDataTxRxType_A21525.DifferentiatedUserView = (DifferentiatedUserViewType)1;
                    scanLstGeneralDesignatedDataTxRxType_A21525.DataTransferOrder = 3;
                }
            }

			// This metadata block sits outside the if, so it runs on every call whatever the flags
			// and list contain.
			FeatureSectionName = "General";
			Id = 10131;
			UIName = AcgResources.ID_GENERAL;
			DataTransferOrder = 1;

		}

		/// <summary>
		/// Binds the five record-reference fields to the record sets they choose from. Four use
		/// Parent[10132].EmbeddedRecset, looked up again for each call. The record field uses
		/// GetFeature(2064), which returns null when this section has no ParentRecset or container
		/// document, and that null is passed to SetRecset as is. Init must have run first, because
		/// the fields are dereferenced directly.
		/// </summary>
		public override void PopulateReferences()
		{

            scanLstGeneralDesignatedDataMember_A7829.SetRecset(Parent[10132].EmbeddedRecset);
            scanLstGeneralDesignatedVoiceTxMember_A7830.SetRecset(Parent[10132].EmbeddedRecset);
            scanLstGeneralPriorityMember1_A8747.SetRecset(Parent[10132].EmbeddedRecset);
            scanLstGeneralPriorityMember2_A8749.SetRecset(Parent[10132].EmbeddedRecset);
            // Unlike the member references, this binding goes through the container document of
            // ParentRecset rather than through Parent, so it depends on the section already being
            // attached to a record set.
            scanLstGeneralRecord_A8921.SetRecset(this.GetFeature(2064));
		}

		/// <summary>
		/// Empty override: nothing here clears the record sets bound in PopulateReferences.
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Attaches rules from ScanListConstraints to the fields. IsApplicable goes on thirteen
		/// fields (all but the key) and IsIndexValid on seven. Type also gets an IsVisible rule and
		/// a constant non-editable rule from AcpConstraints. Each line assigns with =, so calling
		/// the method again replaces the rules with the same ones rather than adding duplicates.
		/// </summary>
		public override void SetConstraints()
		{
            // Reference fields get two rules: IsApplicable for when the field applies at all, and
            // IsIndexValid for whether the chosen record index is accepted. NonPriorityMembers,
            // DynamicPriority, Record, ScanType, Type and DataTxRxType get no IsIndexValid rule
            // here.
            scanLstGeneralDesignatedDataMember_A7829.IsApplicable  = ScanListConstraints.ConScanTypeIsCnvAndDesignatedDataTxRxTypeIsFixed;
            scanLstGeneralDesignatedDataMember_A7829.IsIndexValid  = ScanListConstraints.ConIsScanDesignatedDataMbrRecRefValid;
            scanLstGeneralDesignatedVoiceTxMember_A7830.IsApplicable  = ScanListConstraints.ConScanTypeIsNotVotingScanOrTxSteeringIsDisAndDsgnTxMbrType;
            scanLstGeneralDesignatedVoiceTxMember_A7830.IsIndexValid  = ScanListConstraints.ConIsScanDesignatedTxMbrRecRefValid;
            // DynamicPriority and DataTxRxType share the rule ConScanLstTypeIsCnv, so they become
            // applicable or not together.
            scanLstGeneralDynamicPriority_A7915.IsApplicable  = ScanListConstraints.ConScanLstTypeIsCnv;
            scanLstGeneralNonPriorityMembers_A8569.IsApplicable  = ScanListConstraints.ConScanLstTypeIsNotVotingScan;
            scanLstGeneralPriority1Type_A8745.IsApplicable  = ScanListConstraints.ConScanLstTypeIsConventionalOrPriorityMonitor;
            scanLstGeneralPriority1Type_A8745.IsIndexValid  = ScanListConstraints.ConIsPriorityOneAndTwoValidforPriorityOne;
            scanLstGeneralPriorityMember1_A8747.IsApplicable  = ScanListConstraints.ConPrtyOneTypeIsOperatorSelectOrFixedAndScanLstTypeIsCnvOrPriMon;
            scanLstGeneralPriorityMember1_A8747.IsIndexValid  = ScanListConstraints.ConIsScanPriority1MbrRecRefValid;
            scanLstGeneralPriority2Type_A8748.IsApplicable  = ScanListConstraints.ConScanLstTypeIsCnvAndDynPrtyEnIsDisOrScanLstTypeIsPriorityMonitor;
            scanLstGeneralPriority2Type_A8748.IsIndexValid  = ScanListConstraints.ConIsPriorityOneAndTwoValidforPriorityTwo;
            scanLstGeneralPriorityMember2_A8749.IsApplicable  = ScanListConstraints.ConPrtyTwoTypeIsOpertSelOrFixedAndScanTypeIsCnvAndDynPrtyEnIsDisOrScanTypeIsPriorMon;
            scanLstGeneralPriorityMember2_A8749.IsIndexValid  = ScanListConstraints.ConIsScanPriority2MbrRecRefValid;
            // Record and Type share the rule ConIsScanTypePriorityMonitor for applicability, and
            // Type is also listed as a dependent of Record in SetupDependencies.
            scanLstGeneralRecord_A8921.IsApplicable  = ScanListConstraints.ConIsScanTypePriorityMonitor;
            // ScanType is a source for twelve other fields in SetupDependencies but is never
            // registered as a dependent itself, so nothing in this section triggers its own rule.
            scanLstGeneralScanType_A9058.IsApplicable  = ScanListConstraints.ConScanTypeSetMaxChannels;
            scanLstGeneralType_A9578.IsApplicable  = ScanListConstraints.ConIsScanTypePriorityMonitor;
            scanLstGeneralType_A9578.IsVisible  = ScanListConstraints.conLookupTrkSysTypeForScanLst;
            // Type is the only field here with an Editable rule set, and the rule is the constant
            // AcpAlwaysNonEditable rather than one from ScanListConstraints.
            scanLstGeneralType_A9578.IsEditable  = AcpConstraints.AcpAlwaysNonEditable;
            scanLstGeneralDesignatedVoiceTxMemberType_A21524.IsApplicable  = ScanListConstraints.ConScanTypeIsNotVotingScanOrTxSteeringIsDis;
            scanLstGeneralDesignatedVoiceTxMemberType_A21524.IsIndexValid  = ScanListConstraints.ConIsPriorityMonitorScanValid;
            scanLstGeneralDesignatedDataTxRxType_A21525.IsApplicable  = ScanListConstraints.ConScanLstTypeIsCnv;
		}

		/// <summary>
		/// Registers dependency links as receiver.AddDependentObject(dependent). The thirty-five
		/// calls are grouped by dependent: DataMember has 9 sources, VoiceTxMember 3,
		/// DynamicPriority 1, NonPriorityMembers 1, Priority1Type 3, PriorityMember1 4,
		/// Priority2Type 3, PriorityMember2 5, Record 1, Type 2, VoiceTxMemberType 2 and
		/// DataTxRxType 1. The key field appears on neither side. All fields must exist before this
		/// runs.
		/// </summary>
		public override void SetupDependencies()
		{
            // The as cast gives null if Parent is not a ScanList. In that case the first use of
            // ScanListParent.Advanced throws a NullReferenceException, after the DataMember links
            // above have already been registered.
            ScanList ScanListParent = Parent as ScanList;
            scanLstGeneralScanType_A9058.AddDependentObject(scanLstGeneralDesignatedDataMember_A7829);
            scanLstGeneralDesignatedDataTxRxType_A21525.AddDependentObject(scanLstGeneralDesignatedDataMember_A7829);
            // Seven sources for DataMember come from outside this section: four fields of the
            // secure-wide General section, one of its ASTROOTAR section, and two of the
            // conventional-wide ASTROOTAC section. Together with ScanType and DataTxRxType, this
            // gives nine sources.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(scanLstGeneralDesignatedDataMember_A7829);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(scanLstGeneralDesignatedDataMember_A7829);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(scanLstGeneralDesignatedDataMember_A7829);
            RefConventionalWide.ASTROOTAC.CnvWideASTROOTACOTACRFeature_A8662.AddDependentObject(scanLstGeneralDesignatedDataMember_A7829);
            RefConventionalWide.ASTROOTAC.CnvWideASTROOTACOTACSFeature_A8667.AddDependentObject(scanLstGeneralDesignatedDataMember_A7829);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(scanLstGeneralDesignatedDataMember_A7829);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(scanLstGeneralDesignatedDataMember_A7829);
            scanLstGeneralScanType_A9058.AddDependentObject(scanLstGeneralDesignatedVoiceTxMember_A7830);
            // TxSteering from the sibling Advanced section is a source for both VoiceTxMember and
            // VoiceTxMemberType, and these are the only two uses of ScanListParent.
            ScanListParent.Advanced.ScanLstAdvancedTxSteering_A9572.AddDependentObject(scanLstGeneralDesignatedVoiceTxMember_A7830);
            scanLstGeneralDesignatedVoiceTxMemberType_A21524.AddDependentObject(scanLstGeneralDesignatedVoiceTxMember_A7830);
            scanLstGeneralScanType_A9058.AddDependentObject(scanLstGeneralDynamicPriority_A7915);
            scanLstGeneralScanType_A9058.AddDependentObject(scanLstGeneralNonPriorityMembers_A8569);
            scanLstGeneralScanType_A9058.AddDependentObject(scanLstGeneralPriority1Type_A8745);
            // Priority1Type and Priority2Type are registered as dependents of each other here and
            // in the P2 block below. Each also lists ScanType and DynamicPriority as sources.
            scanLstGeneralPriority2Type_A8748.AddDependentObject(scanLstGeneralPriority1Type_A8745);
            scanLstGeneralDynamicPriority_A7915.AddDependentObject(scanLstGeneralPriority1Type_A8745);
            // PriorityMember1 has four sources: its own type field, ScanType, PriorityMember2 and
            // Priority2Type. DynamicPriority is not among them, although it is a source for
            // PriorityMember2.
            scanLstGeneralPriority1Type_A8745.AddDependentObject(scanLstGeneralPriorityMember1_A8747);
            scanLstGeneralScanType_A9058.AddDependentObject(scanLstGeneralPriorityMember1_A8747);
            scanLstGeneralPriorityMember2_A8749.AddDependentObject(scanLstGeneralPriorityMember1_A8747);
            scanLstGeneralPriority2Type_A8748.AddDependentObject(scanLstGeneralPriorityMember1_A8747);
            scanLstGeneralScanType_A9058.AddDependentObject(scanLstGeneralPriority2Type_A8748);
            scanLstGeneralDynamicPriority_A7915.AddDependentObject(scanLstGeneralPriority2Type_A8748);
            scanLstGeneralPriority1Type_A8745.AddDependentObject(scanLstGeneralPriority2Type_A8748);
            // PriorityMember2 has five sources: DynamicPriority, Priority2Type, ScanType,
            // PriorityMember1 and Priority1Type. This makes it the most connected of the priority
            // fields.
            scanLstGeneralDynamicPriority_A7915.AddDependentObject(scanLstGeneralPriorityMember2_A8749);
            scanLstGeneralPriority2Type_A8748.AddDependentObject(scanLstGeneralPriorityMember2_A8749);
            scanLstGeneralScanType_A9058.AddDependentObject(scanLstGeneralPriorityMember2_A8749);
            // Paired with the registration of PriorityMember2 as a source of PriorityMember1
            // above, this makes the two member fields dependents of each other.
            scanLstGeneralPriorityMember1_A8747.AddDependentObject(scanLstGeneralPriorityMember2_A8749);
            scanLstGeneralPriority1Type_A8745.AddDependentObject(scanLstGeneralPriorityMember2_A8749);
            scanLstGeneralScanType_A9058.AddDependentObject(scanLstGeneralRecord_A8921);
            scanLstGeneralScanType_A9058.AddDependentObject(scanLstGeneralType_A9578);
            // Type depends on both ScanType and Record, matching the shared applicability rule it
            // has with Record.
            scanLstGeneralRecord_A8921.AddDependentObject(scanLstGeneralType_A9578);
            scanLstGeneralScanType_A9058.AddDependentObject(scanLstGeneralDesignatedVoiceTxMemberType_A21524);
            ScanListParent.Advanced.ScanLstAdvancedTxSteering_A9572.AddDependentObject(scanLstGeneralDesignatedVoiceTxMemberType_A21524);
            scanLstGeneralScanType_A9058.AddDependentObject(scanLstGeneralDesignatedDataTxRxType_A21525);
		}

		/// <summary>
		/// Casts the node the reference currently points at with as. The result is null both when
		/// nothing is referenced and when the node is not a ScanListInner, so callers must check
		/// for null before use.
		/// </summary>
		public ScanListInner ScanListInnerSectionForScanLstGeneralDesignatedDataMember_A7829
        {
			get
			{
                return scanLstGeneralDesignatedDataMember_A7829.ReferencedNode as ScanListInner;
			}
		}
		/// <summary>
		/// Same null-on-mismatch behaviour for the designated voice transmit member reference.
		/// </summary>
		public ScanListInner ScanListInnerSectionForScanLstGeneralDesignatedVoiceTxMember_A7830
        {
			get
			{
                return scanLstGeneralDesignatedVoiceTxMember_A7830.ReferencedNode as ScanListInner;
			}
		}
		/// <summary>
		/// Returns the first priority member's referenced node as ScanListInner, or null.
		/// </summary>
		public ScanListInner ScanListInnerSectionForScanLstGeneralPriorityMember1_A8747
        {
			get
			{
                return scanLstGeneralPriorityMember1_A8747.ReferencedNode as ScanListInner;
			}
		}
		/// <summary>
		/// Returns the second priority member's referenced node as ScanListInner, or null.
		/// </summary>
		public ScanListInner ScanListInnerSectionForScanLstGeneralPriorityMember2_A8749
        {
			get
			{
                return scanLstGeneralPriorityMember2_A8749.ReferencedNode as ScanListInner;
			}
		}
		/// <summary>
		/// Uses the fully qualified TrunkingSystem type. It resolves the record field bound to
		/// GetFeature(2064), and gives null if that field points at nothing or at another type.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem TrunkingSystemForScanLstGeneralRecord_A8921
		{
			get
			{
                return scanLstGeneralRecord_A8921.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
			}
		}
		/// <summary>
		/// Section-wide flag read from the base _HasDiffs. The per-field *_HasDiffs properties
		/// below read each field's own _HasDiffs instead.
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}
		/// <summary>
		/// Read-write int wrapper over the reference field's Value. The setter adds no range or
		/// validity check of its own; the IsIndexValid rule attached in SetConstraints is the
		/// field's place for that.
		/// </summary>
		public int ScanLstGeneralDesignatedDataMember_A7829Value
        {
			get
			{
				return scanLstGeneralDesignatedDataMember_A7829.Value;
			}
			set
			{
				scanLstGeneralDesignatedDataMember_A7829.Value = value;
			}
		}
		/// <summary>
		/// String form of the same field, read from and written to the field's UIValue. Use this
		/// for text shown to or typed by a user, and the Value property for the raw index.
		/// </summary>
		public string ScanLstGeneralDesignatedDataMember_A7829_UIValue
        {
			get
			{
				return scanLstGeneralDesignatedDataMember_A7829.UIValue;
			}
			set
			{
				scanLstGeneralDesignatedDataMember_A7829.UIValue = value;
			}
		}
        /// <summary>
        /// Exposes the field object itself, so callers can reach members such as ReferencedNode,
        /// SetRecset or the rule properties that have no wrapper here.
        /// </summary>
        public AcpRecRefField ScanLstGeneralDesignatedDataMember_A7829
		{
			get
			{
				return scanLstGeneralDesignatedDataMember_A7829;
			}
		}
		/// <summary>
		/// Applicable, Valid, Visible and Editable wrappers all read and write the same-named field
		/// property directly. The rules assigned in SetConstraints live on the field too, so these
		/// wrappers and the rules act on one object.
		/// </summary>
		public bool ScanLstGeneralDesignatedDataMember_A7829_Applicable
		{
			get
			{
				return scanLstGeneralDesignatedDataMember_A7829.Applicable;
			}
			set
			{
                scanLstGeneralDesignatedDataMember_A7829.Applicable = value;
			}
		}

		public bool ScanLstGeneralDesignatedDataMember_A7829_Valid
		{
			get
			{
				return scanLstGeneralDesignatedDataMember_A7829.Valid;
			}
			set
			{
                scanLstGeneralDesignatedDataMember_A7829.Valid = value;
			}
		}

		public bool ScanLstGeneralDesignatedDataMember_A7829_Visible
		{
			get
			{
				return scanLstGeneralDesignatedDataMember_A7829.Visible;
			}
			set
			{
                scanLstGeneralDesignatedDataMember_A7829.Visible = value;
			}
		}

		public bool ScanLstGeneralDesignatedDataMember_A7829_Editable
		{
			get
			{
				return scanLstGeneralDesignatedDataMember_A7829.Editable;
			}
			set
			{
                scanLstGeneralDesignatedDataMember_A7829.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralDesignatedDataMember_A7829_UILabel
		{
			// Returns the field's UIName, which Init set from
			// AcgResources.ID_DESIGNATEDDATAMEMBER.
			get
			{
				return scanLstGeneralDesignatedDataMember_A7829.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralDesignatedDataMember_A7829_HiddenStatic
		{
			// HiddenStatic and HiddenDynamic are separate flags on the field. These wrappers pass
			// both through unchanged and do not combine them.
			get
			{
				return scanLstGeneralDesignatedDataMember_A7829.HiddenStatic;
			}
			set
			{
                scanLstGeneralDesignatedDataMember_A7829.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralDesignatedDataMember_A7829_HiddenDynamic
		{
			get {
				return scanLstGeneralDesignatedDataMember_A7829.HiddenDynamic;
			}
			set
			{
				scanLstGeneralDesignatedDataMember_A7829.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralDesignatedDataMember_A7829_HasDiffs
		{
			get
			{
				// Reads this field's own _HasDiffs, independent of the section-level HasDiffs
				// above.
				return scanLstGeneralDesignatedDataMember_A7829._HasDiffs;
			}
		}
		/// <summary>
		/// Same wrapper family as for the designated data member. Value is an int index into the
		/// record set that PopulateReferences bound from Parent[10132].
		/// </summary>
		public int ScanLstGeneralDesignatedVoiceTxMember_A7830Value
        {
			get
			{
				return scanLstGeneralDesignatedVoiceTxMember_A7830.Value;
			}
			set
			{
				scanLstGeneralDesignatedVoiceTxMember_A7830.Value = value;
			}
		}
		public string ScanLstGeneralDesignatedVoiceTxMember_A7830_UIValue
        {
			get
			{
				return scanLstGeneralDesignatedVoiceTxMember_A7830.UIValue;
			}
			set
			{
				scanLstGeneralDesignatedVoiceTxMember_A7830.UIValue = value;
			}
		}
        public AcpRecRefField ScanLstGeneralDesignatedVoiceTxMember_A7830
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMember_A7830;
			}
		}
		public bool ScanLstGeneralDesignatedVoiceTxMember_A7830_Applicable
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMember_A7830.Applicable;
			}
			set
			{
                scanLstGeneralDesignatedVoiceTxMember_A7830.Applicable = value;
			}
		}

		public bool ScanLstGeneralDesignatedVoiceTxMember_A7830_Valid
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMember_A7830.Valid;
			}
			set
			{
                scanLstGeneralDesignatedVoiceTxMember_A7830.Valid = value;
			}
		}

		public bool ScanLstGeneralDesignatedVoiceTxMember_A7830_Visible
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMember_A7830.Visible;
			}
			set
			{
                scanLstGeneralDesignatedVoiceTxMember_A7830.Visible = value;
			}
		}

		public bool ScanLstGeneralDesignatedVoiceTxMember_A7830_Editable
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMember_A7830.Editable;
			}
			set
			{
                scanLstGeneralDesignatedVoiceTxMember_A7830.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralDesignatedVoiceTxMember_A7830_UILabel
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMember_A7830.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralDesignatedVoiceTxMember_A7830_HiddenStatic
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMember_A7830.HiddenStatic;
			}
			set
			{
                scanLstGeneralDesignatedVoiceTxMember_A7830.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralDesignatedVoiceTxMember_A7830_HiddenDynamic
		{
			get {
				return scanLstGeneralDesignatedVoiceTxMember_A7830.HiddenDynamic;
			}
			set
			{
				scanLstGeneralDesignatedVoiceTxMember_A7830.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralDesignatedVoiceTxMember_A7830_HasDiffs
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMember_A7830._HasDiffs;
			}
		}
		/// <summary>
		/// The bool field's Value is wrapped directly as bool, with no int or string conversion.
		/// </summary>
		public bool ScanLstGeneralDynamicPriority_A7915Value
        {
			get
			{
				return scanLstGeneralDynamicPriority_A7915.Value;
			}
			set
			{
                scanLstGeneralDynamicPriority_A7915.Value = value;
			}
		}
        public AcpField<bool> ScanLstGeneralDynamicPriority_A7915
		{
			get
			{
				return scanLstGeneralDynamicPriority_A7915;
			}
		}
		/// <summary>
		/// Unlike the other UIValue wrappers, this one is bool-typed and reads and writes Value
		/// itself. It therefore behaves exactly like ScanLstGeneralDynamicPriority_A7915Value.
		/// </summary>
		public bool ScanLstGeneralDynamicPriority_A7915_UIValue
		{
			get
			{
                return scanLstGeneralDynamicPriority_A7915.Value;
			}
			set
			{
                scanLstGeneralDynamicPriority_A7915.Value = value;
			}
		}
		public bool ScanLstGeneralDynamicPriority_A7915_Applicable
		{
			get
			{
				return scanLstGeneralDynamicPriority_A7915.Applicable;
			}
			set
			{
                scanLstGeneralDynamicPriority_A7915.Applicable = value;
			}
		}

		public bool ScanLstGeneralDynamicPriority_A7915_Valid
		{
			get
			{
				return scanLstGeneralDynamicPriority_A7915.Valid;
			}
			set
			{
                scanLstGeneralDynamicPriority_A7915.Valid = value;
			}
		}

		public bool ScanLstGeneralDynamicPriority_A7915_Visible
		{
			get
			{
				return scanLstGeneralDynamicPriority_A7915.Visible;
			}
			set
			{
                scanLstGeneralDynamicPriority_A7915.Visible = value;
			}
		}

		public bool ScanLstGeneralDynamicPriority_A7915_Editable
		{
			get
			{
				return scanLstGeneralDynamicPriority_A7915.Editable;
			}
			set
			{
                scanLstGeneralDynamicPriority_A7915.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralDynamicPriority_A7915_UILabel
		{
			get
			{
				return scanLstGeneralDynamicPriority_A7915.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralDynamicPriority_A7915_HiddenStatic
		{
			get
			{
				return scanLstGeneralDynamicPriority_A7915.HiddenStatic;
			}
			set
			{
                scanLstGeneralDynamicPriority_A7915.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralDynamicPriority_A7915_HiddenDynamic
		{
			get {
				return scanLstGeneralDynamicPriority_A7915.HiddenDynamic;
			}
			set
			{
				scanLstGeneralDynamicPriority_A7915.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralDynamicPriority_A7915_HasDiffs
		{
			get
			{
				return scanLstGeneralDynamicPriority_A7915._HasDiffs;
			}
		}
		/// <summary>
		/// Int index into the NonPriorityMembers option list, which starts at 0 after Init.
		/// </summary>
		public int ScanLstGeneralNonPriorityMembers_A8569Value
        {
			get
			{
				return scanLstGeneralNonPriorityMembers_A8569.Value;
			}
			set
			{
				scanLstGeneralNonPriorityMembers_A8569.Value = value;
			}
		}
		public string ScanLstGeneralNonPriorityMembers_A8569_UIValue
        {
			get
			{
				return scanLstGeneralNonPriorityMembers_A8569.UIValue;
			}
			set
			{
				scanLstGeneralNonPriorityMembers_A8569.UIValue = value;
			}
		}
        public AcpListField ScanLstGeneralNonPriorityMembers_A8569
		{
			get
			{
				return scanLstGeneralNonPriorityMembers_A8569;
			}
		}
		public bool ScanLstGeneralNonPriorityMembers_A8569_Applicable
		{
			get
			{
				return scanLstGeneralNonPriorityMembers_A8569.Applicable;
			}
			set
			{
                scanLstGeneralNonPriorityMembers_A8569.Applicable = value;
			}
		}

		public bool ScanLstGeneralNonPriorityMembers_A8569_Valid
		{
			get
			{
				return scanLstGeneralNonPriorityMembers_A8569.Valid;
			}
			set
			{
                scanLstGeneralNonPriorityMembers_A8569.Valid = value;
			}
		}

		public bool ScanLstGeneralNonPriorityMembers_A8569_Visible
		{
			get
			{
				return scanLstGeneralNonPriorityMembers_A8569.Visible;
			}
			set
			{
                scanLstGeneralNonPriorityMembers_A8569.Visible = value;
			}
		}

		public bool ScanLstGeneralNonPriorityMembers_A8569_Editable
		{
			get
			{
				return scanLstGeneralNonPriorityMembers_A8569.Editable;
			}
			set
			{
                scanLstGeneralNonPriorityMembers_A8569.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralNonPriorityMembers_A8569_UILabel
		{
			get
			{
				return scanLstGeneralNonPriorityMembers_A8569.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralNonPriorityMembers_A8569_HiddenStatic
		{
			get
			{
				return scanLstGeneralNonPriorityMembers_A8569.HiddenStatic;
			}
			set
			{
                scanLstGeneralNonPriorityMembers_A8569.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralNonPriorityMembers_A8569_HiddenDynamic
		{
			get {
				return scanLstGeneralNonPriorityMembers_A8569.HiddenDynamic;
			}
			set
			{
				scanLstGeneralNonPriorityMembers_A8569.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralNonPriorityMembers_A8569_HasDiffs
		{
			get
			{
				return scanLstGeneralNonPriorityMembers_A8569._HasDiffs;
			}
		}
		/// <summary>
		/// Int index for Priority1Type. Changing it affects Priority2Type, PriorityMember1 and
		/// PriorityMember2, which list it as a source in SetupDependencies.
		/// </summary>
		public int ScanLstGeneralPriority1Type_A8745Value
        {
			get
			{
				return scanLstGeneralPriority1Type_A8745.Value;
			}
			set
			{
				scanLstGeneralPriority1Type_A8745.Value = value;
			}
		}
		public string ScanLstGeneralPriority1Type_A8745_UIValue
        {
			get
			{
				return scanLstGeneralPriority1Type_A8745.UIValue;
			}
			set
			{
				scanLstGeneralPriority1Type_A8745.UIValue = value;
			}
		}
        public AcpListField ScanLstGeneralPriority1Type_A8745
		{
			get
			{
				return scanLstGeneralPriority1Type_A8745;
			}
		}
		public bool ScanLstGeneralPriority1Type_A8745_Applicable
		{
			get
			{
				return scanLstGeneralPriority1Type_A8745.Applicable;
			}
			set
			{
                scanLstGeneralPriority1Type_A8745.Applicable = value;
			}
		}

		public bool ScanLstGeneralPriority1Type_A8745_Valid
		{
			get
			{
				return scanLstGeneralPriority1Type_A8745.Valid;
			}
			set
			{
                scanLstGeneralPriority1Type_A8745.Valid = value;
			}
		}

		public bool ScanLstGeneralPriority1Type_A8745_Visible
		{
			get
			{
				return scanLstGeneralPriority1Type_A8745.Visible;
			}
			set
			{
                scanLstGeneralPriority1Type_A8745.Visible = value;
			}
		}

		public bool ScanLstGeneralPriority1Type_A8745_Editable
		{
			get
			{
				return scanLstGeneralPriority1Type_A8745.Editable;
			}
			set
			{
                scanLstGeneralPriority1Type_A8745.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralPriority1Type_A8745_UILabel
		{
			get
			{
				return scanLstGeneralPriority1Type_A8745.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralPriority1Type_A8745_HiddenStatic
		{
			get
			{
				return scanLstGeneralPriority1Type_A8745.HiddenStatic;
			}
			set
			{
                scanLstGeneralPriority1Type_A8745.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralPriority1Type_A8745_HiddenDynamic
		{
			get {
				return scanLstGeneralPriority1Type_A8745.HiddenDynamic;
			}
			set
			{
				scanLstGeneralPriority1Type_A8745.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralPriority1Type_A8745_HasDiffs
		{
			get
			{
				return scanLstGeneralPriority1Type_A8745._HasDiffs;
			}
		}
		/// <summary>
		/// Int wrapper for the first priority member reference, which points into the same record
		/// set as the other three member references.
		/// </summary>
		public int ScanLstGeneralPriorityMember1_A8747Value
        {
			get
			{
				return scanLstGeneralPriorityMember1_A8747.Value;
			}
			set
			{
				scanLstGeneralPriorityMember1_A8747.Value = value;
			}
		}
		public string ScanLstGeneralPriorityMember1_A8747_UIValue
        {
			get
			{
				return scanLstGeneralPriorityMember1_A8747.UIValue;
			}
			set
			{
				scanLstGeneralPriorityMember1_A8747.UIValue = value;
			}
		}
        public AcpRecRefField ScanLstGeneralPriorityMember1_A8747
		{
			get
			{
				return scanLstGeneralPriorityMember1_A8747;
			}
		}
		public bool ScanLstGeneralPriorityMember1_A8747_Applicable
		{
			get
			{
				return scanLstGeneralPriorityMember1_A8747.Applicable;
			}
			set
			{
                scanLstGeneralPriorityMember1_A8747.Applicable = value;
			}
		}

		public bool ScanLstGeneralPriorityMember1_A8747_Valid
		{
			get
			{
				return scanLstGeneralPriorityMember1_A8747.Valid;
			}
			set
			{
                scanLstGeneralPriorityMember1_A8747.Valid = value;
			}
		}

		public bool ScanLstGeneralPriorityMember1_A8747_Visible
		{
			get
			{
				return scanLstGeneralPriorityMember1_A8747.Visible;
			}
			set
			{
                scanLstGeneralPriorityMember1_A8747.Visible = value;
			}
		}

		public bool ScanLstGeneralPriorityMember1_A8747_Editable
		{
			get
			{
				return scanLstGeneralPriorityMember1_A8747.Editable;
			}
			set
			{
                scanLstGeneralPriorityMember1_A8747.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralPriorityMember1_A8747_UILabel
		{
			get
			{
				return scanLstGeneralPriorityMember1_A8747.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralPriorityMember1_A8747_HiddenStatic
		{
			get
			{
				return scanLstGeneralPriorityMember1_A8747.HiddenStatic;
			}
			set
			{
                scanLstGeneralPriorityMember1_A8747.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralPriorityMember1_A8747_HiddenDynamic
		{
			get {
				return scanLstGeneralPriorityMember1_A8747.HiddenDynamic;
			}
			set
			{
				scanLstGeneralPriorityMember1_A8747.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralPriorityMember1_A8747_HasDiffs
		{
			get
			{
				return scanLstGeneralPriorityMember1_A8747._HasDiffs;
			}
		}
		/// <summary>
		/// Int index for Priority2Type, a source for Priority1Type, PriorityMember1 and
		/// PriorityMember2.
		/// </summary>
		public int ScanLstGeneralPriority2Type_A8748Value
        {
			get
			{
				return scanLstGeneralPriority2Type_A8748.Value;
			}
			set
			{
				scanLstGeneralPriority2Type_A8748.Value = value;
			}
		}
		public string ScanLstGeneralPriority2Type_A8748_UIValue
        {
			get
			{
				return scanLstGeneralPriority2Type_A8748.UIValue;
			}
			set
			{
				scanLstGeneralPriority2Type_A8748.UIValue = value;
			}
		}
        public AcpListField ScanLstGeneralPriority2Type_A8748
		{
			get
			{
				return scanLstGeneralPriority2Type_A8748;
			}
		}
		public bool ScanLstGeneralPriority2Type_A8748_Applicable
		{
			get
			{
				return scanLstGeneralPriority2Type_A8748.Applicable;
			}
			set
			{
                scanLstGeneralPriority2Type_A8748.Applicable = value;
			}
		}

		public bool ScanLstGeneralPriority2Type_A8748_Valid
		{
			get
			{
				return scanLstGeneralPriority2Type_A8748.Valid;
			}
			set
			{
                scanLstGeneralPriority2Type_A8748.Valid = value;
			}
		}

		public bool ScanLstGeneralPriority2Type_A8748_Visible
		{
			get
			{
				return scanLstGeneralPriority2Type_A8748.Visible;
			}
			set
			{
                scanLstGeneralPriority2Type_A8748.Visible = value;
			}
		}

		public bool ScanLstGeneralPriority2Type_A8748_Editable
		{
			get
			{
				return scanLstGeneralPriority2Type_A8748.Editable;
			}
			set
			{
                scanLstGeneralPriority2Type_A8748.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralPriority2Type_A8748_UILabel
		{
			get
			{
				return scanLstGeneralPriority2Type_A8748.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralPriority2Type_A8748_HiddenStatic
		{
			get
			{
				return scanLstGeneralPriority2Type_A8748.HiddenStatic;
			}
			set
			{
                scanLstGeneralPriority2Type_A8748.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralPriority2Type_A8748_HiddenDynamic
		{
			get {
				return scanLstGeneralPriority2Type_A8748.HiddenDynamic;
			}
			set
			{
				scanLstGeneralPriority2Type_A8748.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralPriority2Type_A8748_HasDiffs
		{
			get
			{
				return scanLstGeneralPriority2Type_A8748._HasDiffs;
			}
		}
		/// <summary>
		/// Int wrapper for the second priority member reference, which is also a source for
		/// PriorityMember1.
		/// </summary>
		public int ScanLstGeneralPriorityMember2_A8749Value
        {
			get
			{
				return scanLstGeneralPriorityMember2_A8749.Value;
			}
			set
			{
				scanLstGeneralPriorityMember2_A8749.Value = value;
			}
		}
		public string ScanLstGeneralPriorityMember2_A8749_UIValue
        {
			get
			{
				return scanLstGeneralPriorityMember2_A8749.UIValue;
			}
			set
			{
				scanLstGeneralPriorityMember2_A8749.UIValue = value;
			}
		}
        public AcpRecRefField ScanLstGeneralPriorityMember2_A8749
		{
			get
			{
				return scanLstGeneralPriorityMember2_A8749;
			}
		}
		public bool ScanLstGeneralPriorityMember2_A8749_Applicable
		{
			get
			{
				return scanLstGeneralPriorityMember2_A8749.Applicable;
			}
			set
			{
                scanLstGeneralPriorityMember2_A8749.Applicable = value;
			}
		}

		public bool ScanLstGeneralPriorityMember2_A8749_Valid
		{
			get
			{
				return scanLstGeneralPriorityMember2_A8749.Valid;
			}
			set
			{
                scanLstGeneralPriorityMember2_A8749.Valid = value;
			}
		}

		public bool ScanLstGeneralPriorityMember2_A8749_Visible
		{
			get
			{
				return scanLstGeneralPriorityMember2_A8749.Visible;
			}
			set
			{
                scanLstGeneralPriorityMember2_A8749.Visible = value;
			}
		}

		public bool ScanLstGeneralPriorityMember2_A8749_Editable
		{
			get
			{
				return scanLstGeneralPriorityMember2_A8749.Editable;
			}
			set
			{
                scanLstGeneralPriorityMember2_A8749.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralPriorityMember2_A8749_UILabel
		{
			get
			{
				return scanLstGeneralPriorityMember2_A8749.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralPriorityMember2_A8749_HiddenStatic
		{
			get
			{
				return scanLstGeneralPriorityMember2_A8749.HiddenStatic;
			}
			set
			{
                scanLstGeneralPriorityMember2_A8749.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralPriorityMember2_A8749_HiddenDynamic
		{
			get {
				return scanLstGeneralPriorityMember2_A8749.HiddenDynamic;
			}
			set
			{
				scanLstGeneralPriorityMember2_A8749.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralPriorityMember2_A8749_HasDiffs
		{
			get
			{
				return scanLstGeneralPriorityMember2_A8749._HasDiffs;
			}
		}
		/// <summary>
		/// Int wrapper for the record reference bound to GetFeature(2064). If that returned null,
		/// the field was given a null record set by PopulateReferences.
		/// </summary>
		public int ScanLstGeneralRecord_A8921Value
        {
			get
			{
				return scanLstGeneralRecord_A8921.Value;
			}
			set
			{
				scanLstGeneralRecord_A8921.Value = value;
			}
		}
		public string ScanLstGeneralRecord_A8921_UIValue
        {
			get
			{
				return scanLstGeneralRecord_A8921.UIValue;
			}
			set
			{
				scanLstGeneralRecord_A8921.UIValue = value;
			}
		}
        public AcpRecRefField ScanLstGeneralRecord_A8921
		{
			get
			{
				return scanLstGeneralRecord_A8921;
			}
		}
		public bool ScanLstGeneralRecord_A8921_Applicable
		{
			get
			{
				return scanLstGeneralRecord_A8921.Applicable;
			}
			set
			{
                scanLstGeneralRecord_A8921.Applicable = value;
			}
		}

		public bool ScanLstGeneralRecord_A8921_Valid
		{
			get
			{
				return scanLstGeneralRecord_A8921.Valid;
			}
			set
			{
                scanLstGeneralRecord_A8921.Valid = value;
			}
		}

		public bool ScanLstGeneralRecord_A8921_Visible
		{
			get
			{
				return scanLstGeneralRecord_A8921.Visible;
			}
			set
			{
                scanLstGeneralRecord_A8921.Visible = value;
			}
		}

		public bool ScanLstGeneralRecord_A8921_Editable
		{
			get
			{
				return scanLstGeneralRecord_A8921.Editable;
			}
			set
			{
                scanLstGeneralRecord_A8921.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralRecord_A8921_UILabel
		{
			get
			{
				return scanLstGeneralRecord_A8921.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralRecord_A8921_HiddenStatic
		{
			get
			{
				return scanLstGeneralRecord_A8921.HiddenStatic;
			}
			set
			{
                scanLstGeneralRecord_A8921.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralRecord_A8921_HiddenDynamic
		{
			get {
				return scanLstGeneralRecord_A8921.HiddenDynamic;
			}
			set
			{
				scanLstGeneralRecord_A8921.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralRecord_A8921_HasDiffs
		{
			get
			{
				return scanLstGeneralRecord_A8921._HasDiffs;
			}
		}
		/// <summary>
		/// Int value of the sparse ScanType field, which starts at 0. The SparseConverter from Init
		/// sits between this value and the LOVs id table.
		/// </summary>
		public int ScanLstGeneralScanType_A9058Value
        {
			get
			{
				return scanLstGeneralScanType_A9058.Value;
			}
			set
			{
				scanLstGeneralScanType_A9058.Value = value;
			}
		}
		public string ScanLstGeneralScanType_A9058_UIValue
		{
			get
			{
                return scanLstGeneralScanType_A9058.UIValue;
			}
			set
			{
                scanLstGeneralScanType_A9058.UIValue = value;
			}
		}
		/// <summary>
		/// Returns the AcpSparseLOVField built in Init typed as AcpListField. Members specific to
		/// the sparse type need a cast from the caller.
		/// </summary>
		public AcpListField ScanLstGeneralScanType_A9058
		{
			get
			{
				return scanLstGeneralScanType_A9058;
			}
		}
		public bool ScanLstGeneralScanType_A9058_Applicable
		{
			get
			{
				return scanLstGeneralScanType_A9058.Applicable;
			}
			set
			{
                scanLstGeneralScanType_A9058.Applicable = value;
			}
		}

		public bool ScanLstGeneralScanType_A9058_Valid
		{
			get
			{
				return scanLstGeneralScanType_A9058.Valid;
			}
			set
			{
                scanLstGeneralScanType_A9058.Valid = value;
			}
		}

		public bool ScanLstGeneralScanType_A9058_Visible
		{
			get
			{
				return scanLstGeneralScanType_A9058.Visible;
			}
			set
			{
                scanLstGeneralScanType_A9058.Visible = value;
			}
		}

		public bool ScanLstGeneralScanType_A9058_Editable
		{
			get
			{
				return scanLstGeneralScanType_A9058.Editable;
			}
			set
			{
                scanLstGeneralScanType_A9058.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralScanType_A9058_UILabel
		{
			get
			{
				return scanLstGeneralScanType_A9058.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralScanType_A9058_HiddenStatic
		{
			get
			{
				return scanLstGeneralScanType_A9058.HiddenStatic;
			}
			set
			{
                scanLstGeneralScanType_A9058.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralScanType_A9058_HiddenDynamic
		{
			get {
				return scanLstGeneralScanType_A9058.HiddenDynamic;
			}
			set
			{
				scanLstGeneralScanType_A9058.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralScanType_A9058_HasDiffs
		{
			get
			{
				return scanLstGeneralScanType_A9058._HasDiffs;
			}
		}
	
		/// <summary>
		/// Int value of the pointer field, which starts at 0. It can be set here even though
		/// SetConstraints makes the field non-editable, since this setter writes Value directly.
		/// </summary>
		public int ScanLstGeneralType_A9578Value
		{
			get
			{
				return scanLstGeneralType_A9578.Value;
			}
			set
			{
				scanLstGeneralType_A9578.Value = value;
			}
		}
        /// <summary>
        /// Exposes the AcpPointerField&lt;int&gt; itself, for example to reach its IsVisible rule.
        /// </summary>
        public AcpPointerField<int> ScanLstGeneralType_A9578
        {
            get
            {
                return scanLstGeneralType_A9578;
            }
        }

		/// <summary>
		/// String form of the pointer field, read from and written to its UIValue.
		/// </summary>
		public string ScanLstGeneralType_A9578_UIValue
		{
			get
			{
				return scanLstGeneralType_A9578.UIValue;
			}
			set
			{
				scanLstGeneralType_A9578.UIValue = value;
			}
		}

		public bool ScanLstGeneralType_A9578_Applicable
		{
			get
			{
				return scanLstGeneralType_A9578.Applicable;
			}
			set
			{
                scanLstGeneralType_A9578.Applicable = value;
			}
		}

		public bool ScanLstGeneralType_A9578_Valid
		{
			get
			{
				return scanLstGeneralType_A9578.Valid;
			}
			set
			{
                scanLstGeneralType_A9578.Valid = value;
			}
		}

		public bool ScanLstGeneralType_A9578_Visible
		{
			get
			{
				return scanLstGeneralType_A9578.Visible;
			}
			set
			{
                scanLstGeneralType_A9578.Visible = value;
			}
		}

		public bool ScanLstGeneralType_A9578_Editable
		{
			get
			{
				return scanLstGeneralType_A9578.Editable;
			}
			set
			{
                scanLstGeneralType_A9578.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralType_A9578_UILabel
		{
			get
			{
				return scanLstGeneralType_A9578.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralType_A9578_HiddenStatic
		{
			get
			{
				return scanLstGeneralType_A9578.HiddenStatic;
			}
			set
			{
                scanLstGeneralType_A9578.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralType_A9578_HiddenDynamic
		{
			get {
				return scanLstGeneralType_A9578.HiddenDynamic;
			}
			set
			{
				scanLstGeneralType_A9578.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralType_A9578_HasDiffs
		{
			get
			{
				return scanLstGeneralType_A9578._HasDiffs;
			}
		}
	
	    /// <summary>
	    /// Unlike every other Value wrapper, this setter trims surrounding white space and ignores
	    /// null or empty results. For example, "  North  " is stored as "North", while "   " or
	    /// null leaves the current key unchanged.
	    /// </summary>
	    public string ScanLstGeneralKeyofScanList_A12668Value
        {
			get
			{
				return scanLstGeneralKeyofScanList_A12668.Value;
			}
			// value?.Trim() turns null into null rather than throwing, so null falls into the same
			// ignored case as an all-blank string.
			set
			{
                //strip the leading and trailing wite spaces before assignment. 
				string tempScanLstGeneralKeyofScanList_A12668Value = value?.Trim();
                // After trimming, an empty result means the input held only white space, and the
                // assignment is skipped.
                if (!string.IsNullOrEmpty(tempScanLstGeneralKeyofScanList_A12668Value))
                {
                    scanLstGeneralKeyofScanList_A12668.Value = tempScanLstGeneralKeyofScanList_A12668Value;
                }
			}
		}
		/// <summary>
		/// Both accessors use the key field's Value, not a separate UIValue. The setter writes the
		/// value as given, without the trim and empty check of the Value setter above.
		/// </summary>
		public string ScanLstGeneralKeyofScanList_A12668_UIValue
		{
			get
			{
                return scanLstGeneralKeyofScanList_A12668.Value;
			}
			set
			{
                scanLstGeneralKeyofScanList_A12668.Value = value;
			}
		}
		public AcpKeyField ScanLstGeneralKeyofScanList_A12668
		{
			get
			{
				return scanLstGeneralKeyofScanList_A12668;
			}
		}
		public bool ScanLstGeneralKeyofScanList_A12668_Applicable
		{
			get
			{
				return scanLstGeneralKeyofScanList_A12668.Applicable;
			}
			set
			{
                scanLstGeneralKeyofScanList_A12668.Applicable = value;
			}
		}

		public bool ScanLstGeneralKeyofScanList_A12668_Valid
		{
			get
			{
				return scanLstGeneralKeyofScanList_A12668.Valid;
			}
			set
			{
                scanLstGeneralKeyofScanList_A12668.Valid = value;
			}
		}

		public bool ScanLstGeneralKeyofScanList_A12668_Visible
		{
			get
			{
				return scanLstGeneralKeyofScanList_A12668.Visible;
			}
			set
			{
                scanLstGeneralKeyofScanList_A12668.Visible = value;
			}
		}

		public bool ScanLstGeneralKeyofScanList_A12668_Editable
		{
			get
			{
				return scanLstGeneralKeyofScanList_A12668.Editable;
			}
			set
			{
                scanLstGeneralKeyofScanList_A12668.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralKeyofScanList_A12668_UILabel
		{
			get
			{
				return scanLstGeneralKeyofScanList_A12668.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralKeyofScanList_A12668_HiddenStatic
		{
			get
			{
				return scanLstGeneralKeyofScanList_A12668.HiddenStatic;
			}
			set
			{
                scanLstGeneralKeyofScanList_A12668.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralKeyofScanList_A12668_HiddenDynamic
		{
			get {
				return scanLstGeneralKeyofScanList_A12668.HiddenDynamic;
			}
			set
			{
				scanLstGeneralKeyofScanList_A12668.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralKeyofScanList_A12668_HasDiffs
		{
			get
			{
				return scanLstGeneralKeyofScanList_A12668._HasDiffs;
			}
		}
		/// <summary>
		/// Int value of the second sparse field, starting at index 3. Its dependency sources are
		/// ScanType and the Advanced section's TxSteering.
		/// </summary>
		public int ScanLstGeneralDesignatedVoiceTxMemberType_A21524Value
        {
			get
			{
				return scanLstGeneralDesignatedVoiceTxMemberType_A21524.Value;
			}
			set
			{
				scanLstGeneralDesignatedVoiceTxMemberType_A21524.Value = value;
			}
		}
		public string ScanLstGeneralDesignatedVoiceTxMemberType_A21524_UIValue
        {
			get
			{
				return scanLstGeneralDesignatedVoiceTxMemberType_A21524.UIValue;
			}
			set
			{
				scanLstGeneralDesignatedVoiceTxMemberType_A21524.UIValue = value;
			}
		}
        /// <summary>
        /// Typed as AcpListField although the object stored is an AcpSparseLOVField, as with
        /// ScanType.
        /// </summary>
        public AcpListField ScanLstGeneralDesignatedVoiceTxMemberType_A21524
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMemberType_A21524;
			}
		}
		public bool ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Applicable
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMemberType_A21524.Applicable;
			}
			set
			{
                scanLstGeneralDesignatedVoiceTxMemberType_A21524.Applicable = value;
			}
		}

		public bool ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Valid
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMemberType_A21524.Valid;
			}
			set
			{
                scanLstGeneralDesignatedVoiceTxMemberType_A21524.Valid = value;
			}
		}

		public bool ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Visible
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMemberType_A21524.Visible;
			}
			set
			{
                scanLstGeneralDesignatedVoiceTxMemberType_A21524.Visible = value;
			}
		}

		public bool ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Editable
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMemberType_A21524.Editable;
			}
			set
			{
                scanLstGeneralDesignatedVoiceTxMemberType_A21524.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralDesignatedVoiceTxMemberType_A21524_UILabel
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMemberType_A21524.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralDesignatedVoiceTxMemberType_A21524_HiddenStatic
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMemberType_A21524.HiddenStatic;
			}
			set
			{
                scanLstGeneralDesignatedVoiceTxMemberType_A21524.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralDesignatedVoiceTxMemberType_A21524_HiddenDynamic
		{
			get {
				return scanLstGeneralDesignatedVoiceTxMemberType_A21524.HiddenDynamic;
			}
			set
			{
				scanLstGeneralDesignatedVoiceTxMemberType_A21524.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralDesignatedVoiceTxMemberType_A21524_HasDiffs
		{
			get
			{
				return scanLstGeneralDesignatedVoiceTxMemberType_A21524._HasDiffs;
			}
		}

		/// <summary>
		/// Int index for DataTxRxType, a list field starting at 0. It is a source only for the
		/// designated data member and depends only on ScanType.
		/// </summary>
		public int ScanLstGeneralDesignatedDataTxRxType_A21525Value
		{
			get
			{
				return scanLstGeneralDesignatedDataTxRxType_A21525.Value;
			}
			set
			{
				scanLstGeneralDesignatedDataTxRxType_A21525.Value = value;
			}
		}

		public string ScanLstGeneralDesignatedDataTxRxType_A21525_UIValue
		{
			get
			{
				return scanLstGeneralDesignatedDataTxRxType_A21525.UIValue;
			}
			set
			{
				scanLstGeneralDesignatedDataTxRxType_A21525.UIValue = value;
			}
		}

		public AcpListField ScanLstGeneralDesignatedDataTxRxType_A21525
		{
			get
			{
				return scanLstGeneralDesignatedDataTxRxType_A21525;
			}
		}

		public bool ScanLstGeneralDesignatedDataTxRxType_A21525_Applicable
		{
			get
			{
				return scanLstGeneralDesignatedDataTxRxType_A21525.Applicable;
			}
			set
			{
                scanLstGeneralDesignatedDataTxRxType_A21525.Applicable = value;
			}
		}

		public bool ScanLstGeneralDesignatedDataTxRxType_A21525_Valid
		{
			get
			{
				return scanLstGeneralDesignatedDataTxRxType_A21525.Valid;
			}
			set
			{
                scanLstGeneralDesignatedDataTxRxType_A21525.Valid = value;
			}
		}

		public bool ScanLstGeneralDesignatedDataTxRxType_A21525_Visible
		{
			get
			{
				return scanLstGeneralDesignatedDataTxRxType_A21525.Visible;
			}
			set
			{
                scanLstGeneralDesignatedDataTxRxType_A21525.Visible = value;
			}
		}

		public bool ScanLstGeneralDesignatedDataTxRxType_A21525_Editable
		{
			get
			{
				return scanLstGeneralDesignatedDataTxRxType_A21525.Editable;
			}
			set
			{
                scanLstGeneralDesignatedDataTxRxType_A21525.Editable = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal string ScanLstGeneralDesignatedDataTxRxType_A21525_UILabel
		{
			get
			{
				return scanLstGeneralDesignatedDataTxRxType_A21525.UIName;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralDesignatedDataTxRxType_A21525_HiddenStatic
		{
			get
			{
				return scanLstGeneralDesignatedDataTxRxType_A21525.HiddenStatic;
			}
			set
			{
                scanLstGeneralDesignatedDataTxRxType_A21525.HiddenStatic = value;
			}
		}

		// This method is for internal use only, and should not be called by clients.
		internal bool ScanLstGeneralDesignatedDataTxRxType_A21525_HiddenDynamic
		{
			get {
				return scanLstGeneralDesignatedDataTxRxType_A21525.HiddenDynamic;
			}
			set
			{
				scanLstGeneralDesignatedDataTxRxType_A21525.HiddenDynamic = value;
			}
		}

		public bool ScanLstGeneralDesignatedDataTxRxType_A21525_HasDiffs
		{
			get
			{
				return scanLstGeneralDesignatedDataTxRxType_A21525._HasDiffs;
			}
		}
		#region Features
		/// <summary>
		/// Takes the first entry returned by FeatureManager.GetFeature(2021) and casts it with as,
		/// giving null if that entry is not a SecureWide. The property shares its name with the
		/// alias type, so inside this class RefSecureWide can refer to either one.
		/// </summary>
		public RefSecureWide RefSecureWide
		{
			get
			{
                return FeatureManager.GetFeature(2021)[0] as RefSecureWide;
			}
		}
		/// <summary>
		/// Same lookup pattern for id 2024, cast to the ConventionalWide alias type.
		/// </summary>
		public RefConventionalWide RefConventionalWide
		{
			get
			{
                return FeatureManager.GetFeature(2024)[0] as RefConventionalWide;
			}
		}
		#endregion // Features

		/// <summary>
		/// Utility method to retrieve a feature object form its container document by id
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			// Stays null unless both checks below pass. A detached section therefore gives callers
			// such as PopulateReferences a null record set rather than an exception.
			IAcpRecordset recordset = null;

			// Check that we are connected to the propert container object before we proceed
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				// Delegates to the container document. Any failure or null result from that call
				// is passed back unchanged.
				recordset = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return recordset;
		}

	}
	#endregion // General
}

//<EOF>
