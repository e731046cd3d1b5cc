/*
 * Defines the "ASTRO Data" feature section, which holds twelve numeric range fields and exposes
 * each through a set of pass-through accessor properties. Init creates every field with its
 * construction arguments, view tier and transfer order. Init(List) rebuilds only the fields named
 * in the list, and only while a drop operation is active. SetConstraints attaches applicability
 * rules to two fields, and SetupDependencies registers those same two fields as dependents of
 * their controlling fields, one in this section and one in the RadioWide feature found through
 * FeatureManager. Fields are assigned only in the Init overloads, so SetConstraints,
 * SetupDependencies and every accessor need Init to have run first.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
    /// <summary>
    /// Serializable section class. The protected constructor that takes SerializationInfo passes
    /// straight to the base constructor and, unlike the public constructor, does not call Init, so
    /// Init's field creation and section identity are not applied on that path.
    /// </summary>
    [Serializable()]
    public class ASTROData : FeatureSection
	{
		#region Variable Declarations

		#region Fields

		/// <summary>
		/// ARP cache depth field. SetupDependencies registers the ARP cache time field as its
		/// dependent object, which pairs it with the conARPCacheDepthNotZero rule that
		/// SetConstraints puts on the cache time field.
		/// </summary>
		private AcpSimpleRangeField cnvWideASTRODataARPCacheDepth_A7463;
		/// <summary>
		/// ARP cache time field. It is the only field whose Init construction passes
		/// AcgResources.ID_INFINITE in the slot after the integer pair, where every other simple
		/// field passes null. Its IsApplicable rule and its dependency both come from the cache
		/// depth field.
		/// </summary>
		private AcpSimpleRangeField cnvWideASTRODataARPCacheTimehrs_A7464;
		/// <summary>
		/// Frame sync seek period field. It has no constraint or dependency in this class and is
		/// used only through Init and its accessors.
		/// </summary>
		private AcpSimpleRangeField cnvWideASTRODataFrameSyncSeekPeriodms_A8145;
		/// <summary>
		/// Tx limited patience field. Init gives it a custom value of 0 labelled with ID_INFINITE,
		/// and 0 is also its leading constructor argument, even though the integer pair after its
		/// resource ID is 2 and 255.
		/// </summary>
		private AcpSimpleRangeField cnvWideASTRODataTxLimitedPatienceSec_A9544;
		/// <summary>
		/// Max Tx attempts field. It is built with the ID_CAIDATAMAXTXATTEMPTS label resource, and
		/// its name string in Init and Init(List) must match the field's own name for the drop
		/// rebuild to find it.
		/// </summary>
		private AcpSimpleRangeField cnvWideASTRODataMaxTxAttempts_A8474;
		/// <summary>
		/// Min response timer field. Its constructor takes a trailing value of 50, shared with
		/// several other timing fields.
		/// </summary>
		private AcpSimpleRangeField cnvWideASTRODataMinResponseTimerms_A8514;
		/// <summary>
		/// Response timer field. Its last constructor argument is 100, the largest trailing value
		/// among the simple fields.
		/// </summary>
		private AcpSimpleRangeField cnvWideASTRODataResponseTimerms_A8948;
		/// <summary>
		/// Long random range field, one of three random-range fields whose DataTransferOrder values
		/// run 16, 17 and 18.
		/// </summary>
		private AcpSimpleRangeField cnvWideASTRODataTxLongRandomRangeMs_A9546;
		/// <summary>
		/// Response random range field, built with a leading 20 and the integer pair 1 and 20.
		/// </summary>
		private AcpSimpleRangeField cnvWideASTRODataTxRespRandomRangeMs_A9563;
		/// <summary>
		/// Short random range field, built with a leading 1 and the integer pair 1 and 10.
		/// </summary>
		private AcpSimpleRangeField cnvWideASTRODataTxShortRandomRangeMs_A9565;
		/// <summary>
		/// Max packet size field. It is a generic AcpRangeField&lt;int, String&gt; built with a
		/// converter object, so its accessors return that generic type rather than
		/// AcpSimpleRangeField.
		/// </summary>
		private AcpRangeField<int, String> cnvWideASTRODataMaxPacketSizebytes_A8471;
		/// <summary>
		/// Customer ID field. It is the only field with DifferentiatedUserView.Common rather than
		/// Tier2. It is made applicable by ConTacticalInhibitEnabled and registered as a dependent
		/// of a RadioWide field.
		/// </summary>
		private AcpRangeField<int, String> cnvWideConventionalCustomerID_41558;

		#endregion
		#endregion

		#region Customer Data Feature Code
		#region Constructors
		/// <summary>
		/// Constructs a new ASTROData.
		/// </summary>
		/// <param name="parent">Parent Node.</param>
		public ASTROData(FeatureNode parent)
			: base(parent)
		{
			// Init runs right after the base constructor, so every field object exists by the time
			// the constructor returns. Later calls such as SetConstraints and SetupDependencies
			// rely on that.
			this.Init();
		}

        /// <summary>
        /// Constructs a new ASTROData from serialized data.
        /// </summary>
        /// <param name="info">Serialization data.</param>
        /// <param name="context">Serialization context.</param>
        protected ASTROData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
           : base(info, context)
        {
        }

        #endregion

        #region Init Functions

		/// <summary>
		/// Builds all twelve fields in one pass and then sets the section's identity. Each field
		/// follows the same pattern: construct it with a leading integer, this section as owner, a
		/// name string, a label resource and further arguments; set the view tier and
		/// DataTransferOrder; then turn ShowHexValue off. Calling it again replaces every field
		/// object with a fresh one.
		/// </summary>
		public override void Init()
		{
			// Leading 10 and integer pair 0 and 50 after the resource ID. The name string
			// "CnvWideASTRODataARPCacheDepth_A7463" is the exact key that Init(List) looks for in
			// producerFields.
			this.cnvWideASTRODataARPCacheDepth_A7463 = new AcpSimpleRangeField(10, this, "CnvWideASTRODataARPCacheDepth_A7463", AcgResources.ID_ARPCACHEDEPTH, 0, 50, null, null, 0, 1);
			// Tier2 is used for every field in this section except the customer ID field, which is
			// set to Common.
			this.cnvWideASTRODataARPCacheDepth_A7463.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
			// DataTransferOrder is set explicitly and does not follow declaration order. Taken in
			// declaration order, the fields get 1, 24, 13, 11, 20, 21, 22, 16, 17, 18, 19 and 28.
			// This field's 1 matches the section's own DataTransferOrder set at the end of Init.
			this.cnvWideASTRODataARPCacheDepth_A7463.DataTransferOrder = 1;
			this.cnvWideASTRODataARPCacheDepth_A7463.ShowHexValue = false;

			// Leading 0 and integer pair 0 and 24, followed by ID_INFINITE in the slot where most
			// fields pass null. Init(List) keeps ID_INFINITE in that slot when it rebuilds this
			// field.
			this.cnvWideASTRODataARPCacheTimehrs_A7464 = new AcpSimpleRangeField(0, this, "CnvWideASTRODataARPCacheTimehrs_A7464", AcgResources.ID_ARPCACHETIMEHRS, 0, 24, AcgResources.ID_INFINITE, null, 0, 1);
			this.cnvWideASTRODataARPCacheTimehrs_A7464.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
			this.cnvWideASTRODataARPCacheTimehrs_A7464.DataTransferOrder = 24;
			this.cnvWideASTRODataARPCacheTimehrs_A7464.ShowHexValue = false;

			// Leading 15, integer pair 0 and 100, and trailing value 50.
			this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145 = new AcpSimpleRangeField(15, this, "CnvWideASTRODataFrameSyncSeekPeriodms_A8145", AcgResources.ID_FRAMESYNCSEEKPERIODMS, 0, 100, null, null, 0, 50);
			this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
			this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.DataTransferOrder = 13;
			this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.ShowHexValue = false;

			// Leading 0 with integer pair 2 and 255. The 0 lies below the pair's first number and
			// is the same value that AddCustomValue registers two lines further on.
			this.cnvWideASTRODataTxLimitedPatienceSec_A9544 = new AcpSimpleRangeField(0, this, "CnvWideASTRODataTxLimitedPatienceSec_A9544", AcgResources.ID_TXLIMITEDPATIENCESEC, 2, 255, null, null, 0, 1);
			this.cnvWideASTRODataTxLimitedPatienceSec_A9544.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
			this.cnvWideASTRODataTxLimitedPatienceSec_A9544.DataTransferOrder = 11;
			// Registers 0 with the ID_INFINITE resource as a custom value. The call comes after
			// DataTransferOrder and before ShowHexValue, and Init(List) repeats it, so a rebuilt
			// field also carries the 0 entry.
			this.cnvWideASTRODataTxLimitedPatienceSec_A9544.AddCustomValue(0,AcgResources.ID_INFINITE);
			this.cnvWideASTRODataTxLimitedPatienceSec_A9544.ShowHexValue = false;

			// Leading 4 with integer pair 2 and 10.
			this.cnvWideASTRODataMaxTxAttempts_A8474 = new AcpSimpleRangeField(4, this, "CnvWideASTRODataMaxTxAttempts_A8474", AcgResources.ID_CAIDATAMAXTXATTEMPTS, 2, 10, null, null, 0, 1);
			this.cnvWideASTRODataMaxTxAttempts_A8474.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
			this.cnvWideASTRODataMaxTxAttempts_A8474.DataTransferOrder = 20;
			this.cnvWideASTRODataMaxTxAttempts_A8474.ShowHexValue = false;

			// Leading 14 with integer pair 1 and 40 and trailing value 50.
			this.cnvWideASTRODataMinResponseTimerms_A8514 = new AcpSimpleRangeField(14, this, "CnvWideASTRODataMinResponseTimerms_A8514", AcgResources.ID_CAIDATAMINRESPONSETIMERMS, 1, 40, null, null, 0, 50);
			this.cnvWideASTRODataMinResponseTimerms_A8514.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
			this.cnvWideASTRODataMinResponseTimerms_A8514.DataTransferOrder = 21;
			this.cnvWideASTRODataMinResponseTimerms_A8514.ShowHexValue = false;

			// Leading 33 with integer pair 1 and 50 and trailing value 100.
			this.cnvWideASTRODataResponseTimerms_A8948 = new AcpSimpleRangeField(33, this, "CnvWideASTRODataResponseTimerms_A8948", AcgResources.ID_CAIDATARESPONSETIMERMS, 1, 50, null, null, 0, 100);
			this.cnvWideASTRODataResponseTimerms_A8948.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
			this.cnvWideASTRODataResponseTimerms_A8948.DataTransferOrder = 22;
			this.cnvWideASTRODataResponseTimerms_A8948.ShowHexValue = false;

			// Leading 40 with integer pair 1 and 100.
			this.cnvWideASTRODataTxLongRandomRangeMs_A9546 = new AcpSimpleRangeField(40, this, "CnvWideASTRODataTxLongRandomRangeMs_A9546", AcgResources.ID_TXLONGRANDOMRANGEMS, 1, 100, null, null, 0, 50);
			this.cnvWideASTRODataTxLongRandomRangeMs_A9546.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
			this.cnvWideASTRODataTxLongRandomRangeMs_A9546.DataTransferOrder = 16;
			this.cnvWideASTRODataTxLongRandomRangeMs_A9546.ShowHexValue = false;

			// Leading 20 with integer pair 1 and 20, so the leading value equals the pair's second
			// number.
			this.cnvWideASTRODataTxRespRandomRangeMs_A9563 = new AcpSimpleRangeField(20, this, "CnvWideASTRODataTxRespRandomRangeMs_A9563", AcgResources.ID_TXRESPRANDOMRANGEMS, 1, 20, null, null, 0, 50);
			this.cnvWideASTRODataTxRespRandomRangeMs_A9563.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
			this.cnvWideASTRODataTxRespRandomRangeMs_A9563.DataTransferOrder = 17;
			this.cnvWideASTRODataTxRespRandomRangeMs_A9563.ShowHexValue = false;

			// Leading 1 with integer pair 1 and 10, so the leading value equals the pair's first
			// number.
			this.cnvWideASTRODataTxShortRandomRangeMs_A9565 = new AcpSimpleRangeField(1, this, "CnvWideASTRODataTxShortRandomRangeMs_A9565", AcgResources.ID_TXSHORTRANDOMRANGEMS, 1, 10, null, null, 0, 50);
			this.cnvWideASTRODataTxShortRandomRangeMs_A9565.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
			this.cnvWideASTRODataTxShortRandomRangeMs_A9565.DataTransferOrder = 18;
			this.cnvWideASTRODataTxShortRandomRangeMs_A9565.ShowHexValue = false;

			// The generic constructor takes a new converter instance, then leading 512, and three
			// trailing integers 16, 512 and 16 after the label resource instead of the null slots
			// used by the simple fields. Each construction creates its own converter object.
			this.cnvWideASTRODataMaxPacketSizebytes_A8471 = new AcpRangeField<int, String>(512, new global::Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "CnvWideASTRODataMaxPacketSizebytes_A8471", AcgResources.ID_CAIDATAMAXPACKETSIZEBYTES, 16, 512, 16);
			this.cnvWideASTRODataMaxPacketSizebytes_A8471.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
			this.cnvWideASTRODataMaxPacketSizebytes_A8471.DataTransferOrder = 19;
 			this.cnvWideASTRODataMaxPacketSizebytes_A8471.ShowHexValue = false;

			// Same generic shape with a different converter, a leading 0, and trailing integers 0,
			// 65535 and 1. The 65535 equals 0xFFFF, yet ShowHexValue is still set false below,
			// like every other field here.
			this.cnvWideConventionalCustomerID_41558 = new AcpRangeField<int, String>(0, new UnpackDecToHexPackHexToDecStr4(), this, "CnvWideConventionalCustomerID_41558", AcgResources.ID_CONVENTIONALCUSTOMERIDHEX , 0, 65535, 1);
			// Common view rather than Tier2, which makes this the one field in the section outside
			// the Tier2 group.
			this.cnvWideConventionalCustomerID_41558.DifferentiatedUserView = DifferentiatedUserViewType.Common;
			this.cnvWideConventionalCustomerID_41558.DataTransferOrder = 28;
			this.cnvWideConventionalCustomerID_41558.ShowHexValue = false;

			// These four section-identity assignments are repeated at the end of Init(List). A
			// change to the name, Id 10058, UI name or transfer order has to be made in both
			// places to keep the two overloads consistent.
			this.FeatureSectionName = "ASTRO Data";
			this.Id = 10058;
			this.UIName = AcgResources.ID_ASTRODATA;
			this.DataTransferOrder = 1;
		}
		/// <param name="producerFields">List of fields to drop</param>
		public override void Init(List<String> producerFields)
		{
			// Nothing is rebuilt unless AppInfoManager.DropOperation is true and the list is
			// non-null. In any other case the existing field references stay as they are, and they
			// are still null if the parameterless Init never ran on this instance. The section
			// identity below is set in every case.
			if(AppInfoManager.DropOperation == true)
            {
			    if(producerFields != null)
                {
                    // List.Contains uses the default string comparer, which is case-sensitive and
                    // ordinal. Entries must match the constructor's name string exactly, with the
                    // capital "Cnv", not the lower-case field name. A duplicate entry makes no
                    // difference, because each field is tested once.
                    if(producerFields.Contains("CnvWideASTRODataARPCacheDepth_A7463"))
                    {
                        // Rebuilt with a shorter constructor overload that keeps the leading 10
                        // and the label but omits the integer pair 0 and 50 passed in Init. Every
                        // rebuild below drops its numeric arguments in the same way. The new
                        // object replaces the reference, so any IsApplicable value or dependent
                        // registration attached to the old object by SetConstraints or
                        // SetupDependencies is not carried over by this method.
                        this.cnvWideASTRODataARPCacheDepth_A7463 = new AcpSimpleRangeField(10, this, "CnvWideASTRODataARPCacheDepth_A7463", AcgResources.ID_ARPCACHEDEPTH , null, null, 0, 1);
                        this.cnvWideASTRODataARPCacheDepth_A7463.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
                        this.cnvWideASTRODataARPCacheDepth_A7463.DataTransferOrder = 1;
                        this.cnvWideASTRODataARPCacheDepth_A7463.ShowHexValue = false;
                    }
                    if(producerFields.Contains("CnvWideASTRODataARPCacheTimehrs_A7464"))
                    {
                        // Cache time keeps its ID_INFINITE argument and leading 0 but loses the 0
                        // and 24 pair.
                        this.cnvWideASTRODataARPCacheTimehrs_A7464 = new AcpSimpleRangeField(0, this, "CnvWideASTRODataARPCacheTimehrs_A7464", AcgResources.ID_ARPCACHETIMEHRS , AcgResources.ID_INFINITE, null, 0, 1);
                        this.cnvWideASTRODataARPCacheTimehrs_A7464.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
                        this.cnvWideASTRODataARPCacheTimehrs_A7464.DataTransferOrder = 24;
                        this.cnvWideASTRODataARPCacheTimehrs_A7464.ShowHexValue = false;
                    }
                    if(producerFields.Contains("CnvWideASTRODataFrameSyncSeekPeriodms_A8145"))
                    {
                        // Frame sync keeps its leading 15 and trailing 50 while dropping the 0 and
                        // 100 pair.
                        this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145 = new AcpSimpleRangeField(15, this, "CnvWideASTRODataFrameSyncSeekPeriodms_A8145", AcgResources.ID_FRAMESYNCSEEKPERIODMS , null, null, 0, 50);
                        this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
                        this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.DataTransferOrder = 13;
                        this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.ShowHexValue = false;
                    }
                    if(producerFields.Contains("CnvWideASTRODataTxLimitedPatienceSec_A9544"))
                    {
                        this.cnvWideASTRODataTxLimitedPatienceSec_A9544 = new AcpSimpleRangeField(0, this, "CnvWideASTRODataTxLimitedPatienceSec_A9544", AcgResources.ID_TXLIMITEDPATIENCESEC , null, null, 0, 1);
                        this.cnvWideASTRODataTxLimitedPatienceSec_A9544.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
                        this.cnvWideASTRODataTxLimitedPatienceSec_A9544.DataTransferOrder = 11;
                        this.cnvWideASTRODataTxLimitedPatienceSec_A9544.AddCustomValue(0,AcgResources.ID_INFINITE);
                        this.cnvWideASTRODataTxLimitedPatienceSec_A9544.ShowHexValue = false;
                    }
                    if(producerFields.Contains("CnvWideASTRODataMaxTxAttempts_A8474"))
                    {
                        // Max Tx attempts keeps its leading 4 and drops the 2 and 10 pair.
                        this.cnvWideASTRODataMaxTxAttempts_A8474 = new AcpSimpleRangeField(4, this, "CnvWideASTRODataMaxTxAttempts_A8474", AcgResources.ID_CAIDATAMAXTXATTEMPTS , null, null, 0, 1);
                        this.cnvWideASTRODataMaxTxAttempts_A8474.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
                        this.cnvWideASTRODataMaxTxAttempts_A8474.DataTransferOrder = 20;
                        this.cnvWideASTRODataMaxTxAttempts_A8474.ShowHexValue = false;
                    }
                    if(producerFields.Contains("CnvWideASTRODataMinResponseTimerms_A8514"))
                    {
                        // Same treatment as above: the leading 14 and trailing 50 are kept, and
                        // the 1 and 40 pair is omitted.
                        this.cnvWideASTRODataMinResponseTimerms_A8514 = new AcpSimpleRangeField(14, this, "CnvWideASTRODataMinResponseTimerms_A8514", AcgResources.ID_CAIDATAMINRESPONSETIMERMS , null, null, 0, 50);
                        this.cnvWideASTRODataMinResponseTimerms_A8514.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
                        this.cnvWideASTRODataMinResponseTimerms_A8514.DataTransferOrder = 21;
                        this.cnvWideASTRODataMinResponseTimerms_A8514.ShowHexValue = false;
                    }
                    if(producerFields.Contains("CnvWideASTRODataResponseTimerms_A8948"))
                    {
                        // The leading 33 and trailing 100 are kept, and the 1 and 50 pair is
                        // omitted.
                        this.cnvWideASTRODataResponseTimerms_A8948 = new AcpSimpleRangeField(33, this, "CnvWideASTRODataResponseTimerms_A8948", AcgResources.ID_CAIDATARESPONSETIMERMS , null, null, 0, 100);
                        this.cnvWideASTRODataResponseTimerms_A8948.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
                        this.cnvWideASTRODataResponseTimerms_A8948.DataTransferOrder = 22;
                        this.cnvWideASTRODataResponseTimerms_A8948.ShowHexValue = false;
                    }
                    if(producerFields.Contains("CnvWideASTRODataTxLongRandomRangeMs_A9546"))
                    {
                        // The leading 40 and trailing 50 are kept, and the 1 and 100 pair is
                        // omitted.
                        this.cnvWideASTRODataTxLongRandomRangeMs_A9546 = new AcpSimpleRangeField(40, this, "CnvWideASTRODataTxLongRandomRangeMs_A9546", AcgResources.ID_TXLONGRANDOMRANGEMS , null, null, 0, 50);
                        this.cnvWideASTRODataTxLongRandomRangeMs_A9546.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
                        this.cnvWideASTRODataTxLongRandomRangeMs_A9546.DataTransferOrder = 16;
                        this.cnvWideASTRODataTxLongRandomRangeMs_A9546.ShowHexValue = false;
                    }
                    if(producerFields.Contains("CnvWideASTRODataTxRespRandomRangeMs_A9563"))
                    {
                        // The leading 20 is kept, and the 1 and 20 pair is omitted.
                        this.cnvWideASTRODataTxRespRandomRangeMs_A9563 = new AcpSimpleRangeField(20, this, "CnvWideASTRODataTxRespRandomRangeMs_A9563", AcgResources.ID_TXRESPRANDOMRANGEMS , null, null, 0, 50);
                        this.cnvWideASTRODataTxRespRandomRangeMs_A9563.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
                        this.cnvWideASTRODataTxRespRandomRangeMs_A9563.DataTransferOrder = 17;
                        this.cnvWideASTRODataTxRespRandomRangeMs_A9563.ShowHexValue = false;
                    }
                    if(producerFields.Contains("CnvWideASTRODataTxShortRandomRangeMs_A9565"))
                    {
                        // The leading 1 is kept, and the 1 and 10 pair is omitted.
                        this.cnvWideASTRODataTxShortRandomRangeMs_A9565 = new AcpSimpleRangeField(1, this, "CnvWideASTRODataTxShortRandomRangeMs_A9565", AcgResources.ID_TXSHORTRANDOMRANGEMS , null, null, 0, 50);
                        this.cnvWideASTRODataTxShortRandomRangeMs_A9565.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
                        this.cnvWideASTRODataTxShortRandomRangeMs_A9565.DataTransferOrder = 18;
                        this.cnvWideASTRODataTxShortRandomRangeMs_A9565.ShowHexValue = false;
                    }
                    if(producerFields.Contains("CnvWideASTRODataMaxPacketSizebytes_A8471"))
                    {
                        // The generic rebuild passes only the leading 512, a fresh converter, the
                        // owner, the name and the label. All three trailing integers used in Init
                        // (16, 512, 16) are left out.
                        this.cnvWideASTRODataMaxPacketSizebytes_A8471 = new AcpRangeField<int, String>(512, new global::Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "CnvWideASTRODataMaxPacketSizebytes_A8471", AcgResources.ID_CAIDATAMAXPACKETSIZEBYTES);
                        this.cnvWideASTRODataMaxPacketSizebytes_A8471.DifferentiatedUserView = DifferentiatedUserViewType.Tier2;
                        this.cnvWideASTRODataMaxPacketSizebytes_A8471.DataTransferOrder = 19;
                        this.cnvWideASTRODataMaxPacketSizebytes_A8471.ShowHexValue = false;
                    }
                    if(producerFields.Contains("CnvWideConventionalCustomerID_41558"))
                    {
                        // The customer ID rebuild likewise omits the 0, 65535 and 1 trailers but
                        // keeps the Common view and DataTransferOrder 28.
                        this.cnvWideConventionalCustomerID_41558 = new AcpRangeField<int, String>(0, new UnpackDecToHexPackHexToDecStr4(), this, "CnvWideConventionalCustomerID_41558", AcgResources.ID_CONVENTIONALCUSTOMERIDHEX );
                        this.cnvWideConventionalCustomerID_41558.DifferentiatedUserView = DifferentiatedUserViewType.Common;
                        this.cnvWideConventionalCustomerID_41558.DataTransferOrder = 28;
                        this.cnvWideConventionalCustomerID_41558.ShowHexValue = false;
                    }
                }
            }

            // Runs whether or not the drop guard passed, so the section always ends up with the
            // same identity that the parameterless Init gives it.
            this.FeatureSectionName = "ASTRO Data";
			this.Id = 10058;
			this.UIName = AcgResources.ID_ASTRODATA;
			this.DataTransferOrder = 1;
		}

		#endregion


		#region Setup Dependencies
		/// <summary>
		/// Empty override, so no references are cached here. RefRadioWide resolves the RadioWide
		/// feature again on every access instead.
		/// </summary>
		public override void PopulateReferences()
		{
		}

		/// <summary>
		/// Empty override with nothing to release, because this class holds no cached references to
		/// other features.
		/// </summary>
		public override void DropReferences()
		{
		}

		#endregion

		#region Constraints

		/// <summary>
		/// Gives applicability rules to two of the twelve fields. The other ten get none from this
		/// class. Both lines dereference fields created in Init, so calling this on an instance
		/// whose fields were never built throws NullReferenceException.
		/// </summary>
		public override void SetConstraints()
		{
			this.cnvWideASTRODataARPCacheTimehrs_A7464.IsApplicable = ConventionalWideConstraints.conARPCacheDepthNotZero;
			this.cnvWideConventionalCustomerID_41558.IsApplicable = ConventionalWideConstraints.ConTacticalInhibitEnabled;
		}

		#endregion

		#region Dependent Fields


		/// <summary>
		/// Registers the two dependent relations that match the rules set in SetConstraints. One
		/// stays inside this section; the other crosses into the RadioWide feature.
		/// </summary>
		public override void SetupDependencies()
		{
			this.cnvWideASTRODataARPCacheDepth_A7463.AddDependentObject(this.cnvWideASTRODataARPCacheTimehrs_A7464);
			// Reaches the controlling field through RefRadioWide, which looks the feature up again
			// on this call. If that lookup yields null, or UserInformationAndPasswords is null,
			// this line throws before the dependency is registered.
			this.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.AddDependentObject(this.cnvWideConventionalCustomerID_41558);
		}

		#endregion


		#region Properties
		/// <summary>
		/// Returns the _HasDiffs flag inherited from the base section, not a combination of the
		/// per-field *_HasDiffs properties below.
		/// </summary>
		public bool HasDiffs
		{
			get { return this._HasDiffs; }
		}

		#region CnvWideASTRODataARPCacheDepth_A7463

		/// <summary>
		/// Each of the twelve fields has the same fourteen accessors: Value, the field itself,
		/// UIValue, Min, Max, Step, Applicable, Valid, Visible, Editable, UILabel, HiddenStatic,
		/// HiddenDynamic and HasDiffs. All of them forward to the field object and keep no state of
		/// their own. Min, Max, Step, UILabel, HiddenStatic and HiddenDynamic are internal; the
		/// rest are public.
		/// </summary>
		public int CnvWideASTRODataARPCacheDepth_A7463Value
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463.Value; }
			set { this.cnvWideASTRODataARPCacheDepth_A7463.Value = value; }
		}

		/// <summary>
		/// Returns the field object itself, so callers can use members not wrapped here. The
		/// SetupDependencies line for RadioWide uses AddDependentObject on another section's field
		/// this way. The getter returns null if no Init overload has assigned the field.
		/// </summary>
		public AcpSimpleRangeField CnvWideASTRODataARPCacheDepth_A7463
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463; }
		}

		/// <summary>
		/// String counterpart of the int Value property above. Both read and write the same field
		/// object, so a change through either one is seen by the other through that object.
		/// </summary>
		public String CnvWideASTRODataARPCacheDepth_A7463_UIValue
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463.UIValue; }
			set { this.cnvWideASTRODataARPCacheDepth_A7463.UIValue = value; }
		}

		/// <summary>
		/// The Min, Max and Step setters write straight to the field object. A field rebuilt by
		/// Init or Init(List) later starts again from its constructor values.
		/// </summary>
		internal int CnvWideASTRODataARPCacheDepth_A7463Min
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463.Min; }
			set { this.cnvWideASTRODataARPCacheDepth_A7463.Min = value; }
		}

		internal int CnvWideASTRODataARPCacheDepth_A7463Max
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463.Max; }
			set { this.cnvWideASTRODataARPCacheDepth_A7463.Max = value; }
		}

		/// <summary>
		/// Wraps the field's StepSize member, whose name differs from the Step suffix used on this
		/// property.
		/// </summary>
		internal int CnvWideASTRODataARPCacheDepth_A7463Step
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463.StepSize; }
			set { this.cnvWideASTRODataARPCacheDepth_A7463.StepSize = value; }
		}

		/// <summary>
		/// Wraps the field's Applicable member. That is a different member from the IsApplicable
		/// rule that SetConstraints assigns to some fields.
		/// </summary>
		public bool CnvWideASTRODataARPCacheDepth_A7463_Applicable
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463.Applicable; }
			set {this.cnvWideASTRODataARPCacheDepth_A7463.Applicable = value; }
		}

		public bool CnvWideASTRODataARPCacheDepth_A7463_Valid
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463.Valid; }
			set { this.cnvWideASTRODataARPCacheDepth_A7463.Valid = value; }
		}

		public bool CnvWideASTRODataARPCacheDepth_A7463_Visible
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463.Visible; }
			set { this.cnvWideASTRODataARPCacheDepth_A7463.Visible = value; }
		}

		public bool CnvWideASTRODataARPCacheDepth_A7463_Editable
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463.Editable; }
			set { this.cnvWideASTRODataARPCacheDepth_A7463.Editable = value; }
		}

		/// <summary>
		/// Read-only, because it returns the field's UIName, which comes from the label resource
		/// given to the field's constructor.
		/// </summary>
		internal String CnvWideASTRODataARPCacheDepth_A7463_UILabel
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463.UIName; }
		}

		/// <summary>
		/// HiddenStatic and HiddenDynamic are separate writable flags on the field, and each has
		/// its own accessor pair.
		/// </summary>
		internal bool CnvWideASTRODataARPCacheDepth_A7463_HiddenStatic
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463.HiddenStatic; }
			set { this.cnvWideASTRODataARPCacheDepth_A7463.HiddenStatic = value; }
		}

		internal bool CnvWideASTRODataARPCacheDepth_A7463_HiddenDynamic
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463.HiddenDynamic; }
			set { this.cnvWideASTRODataARPCacheDepth_A7463.HiddenDynamic = value; }
		}

		/// <summary>
		/// Read-only view of the field's own _HasDiffs. The section-level HasDiffs above does not
		/// read this property.
		/// </summary>
		public bool CnvWideASTRODataARPCacheDepth_A7463_HasDiffs
		{
			get { return this.cnvWideASTRODataARPCacheDepth_A7463._HasDiffs;}
		}

		#endregion

		#region CnvWideASTRODataARPCacheTimehrs_A7464

		/// <summary>
		/// Accessors for the cache time field, the field whose IsApplicable rule and dependency are
		/// tied to the cache depth field.
		/// </summary>
		public int CnvWideASTRODataARPCacheTimehrs_A7464Value
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464.Value; }
			set { this.cnvWideASTRODataARPCacheTimehrs_A7464.Value = value; }
		}

		public AcpSimpleRangeField CnvWideASTRODataARPCacheTimehrs_A7464
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464; }
		}

		public String CnvWideASTRODataARPCacheTimehrs_A7464_UIValue
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464.UIValue; }
			set { this.cnvWideASTRODataARPCacheTimehrs_A7464.UIValue = value; }
		}

		internal int CnvWideASTRODataARPCacheTimehrs_A7464Min
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464.Min; }
			set { this.cnvWideASTRODataARPCacheTimehrs_A7464.Min = value; }
		}

		internal int CnvWideASTRODataARPCacheTimehrs_A7464Max
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464.Max; }
			set { this.cnvWideASTRODataARPCacheTimehrs_A7464.Max = value; }
		}

		internal int CnvWideASTRODataARPCacheTimehrs_A7464Step
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464.StepSize; }
			set { this.cnvWideASTRODataARPCacheTimehrs_A7464.StepSize = value; }
		}

		/// <summary>
		/// Wraps the cache time field's Applicable member, which is separate from the
		/// conARPCacheDepthNotZero rule stored in IsApplicable.
		/// </summary>
		public bool CnvWideASTRODataARPCacheTimehrs_A7464_Applicable
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464.Applicable; }
			set {this.cnvWideASTRODataARPCacheTimehrs_A7464.Applicable = value; }
		}

		public bool CnvWideASTRODataARPCacheTimehrs_A7464_Valid
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464.Valid; }
			set { this.cnvWideASTRODataARPCacheTimehrs_A7464.Valid = value; }
		}

		public bool CnvWideASTRODataARPCacheTimehrs_A7464_Visible
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464.Visible; }
			set { this.cnvWideASTRODataARPCacheTimehrs_A7464.Visible = value; }
		}

		public bool CnvWideASTRODataARPCacheTimehrs_A7464_Editable
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464.Editable; }
			set { this.cnvWideASTRODataARPCacheTimehrs_A7464.Editable = value; }
		}

		internal String CnvWideASTRODataARPCacheTimehrs_A7464_UILabel
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464.UIName; }
		}

		internal bool CnvWideASTRODataARPCacheTimehrs_A7464_HiddenStatic
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464.HiddenStatic; }
			set { this.cnvWideASTRODataARPCacheTimehrs_A7464.HiddenStatic = value; }
		}

		internal bool CnvWideASTRODataARPCacheTimehrs_A7464_HiddenDynamic
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464.HiddenDynamic; }
			set { this.cnvWideASTRODataARPCacheTimehrs_A7464.HiddenDynamic = value; }
		}

		public bool CnvWideASTRODataARPCacheTimehrs_A7464_HasDiffs
		{
			get { return this.cnvWideASTRODataARPCacheTimehrs_A7464._HasDiffs;}
		}

		#endregion

		#region CnvWideASTRODataFrameSyncSeekPeriodms_A8145

		/// <summary>
		/// Accessors for the frame sync seek period field. The field carries no constraint or
		/// dependency here, so only its constructor values and these setters shape it.
		/// </summary>
		public int CnvWideASTRODataFrameSyncSeekPeriodms_A8145Value
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Value; }
			set { this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Value = value; }
		}

		public AcpSimpleRangeField CnvWideASTRODataFrameSyncSeekPeriodms_A8145
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145; }
		}

		public String CnvWideASTRODataFrameSyncSeekPeriodms_A8145_UIValue
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.UIValue; }
			set { this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.UIValue = value; }
		}

		internal int CnvWideASTRODataFrameSyncSeekPeriodms_A8145Min
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Min; }
			set { this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Min = value; }
		}

		internal int CnvWideASTRODataFrameSyncSeekPeriodms_A8145Max
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Max; }
			set { this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Max = value; }
		}

		internal int CnvWideASTRODataFrameSyncSeekPeriodms_A8145Step
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.StepSize; }
			set { this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.StepSize = value; }
		}

		public bool CnvWideASTRODataFrameSyncSeekPeriodms_A8145_Applicable
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Applicable; }
			set {this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Applicable = value; }
		}

		public bool CnvWideASTRODataFrameSyncSeekPeriodms_A8145_Valid
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Valid; }
			set { this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Valid = value; }
		}

		public bool CnvWideASTRODataFrameSyncSeekPeriodms_A8145_Visible
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Visible; }
			set { this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Visible = value; }
		}

		public bool CnvWideASTRODataFrameSyncSeekPeriodms_A8145_Editable
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Editable; }
			set { this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.Editable = value; }
		}

		internal String CnvWideASTRODataFrameSyncSeekPeriodms_A8145_UILabel
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.UIName; }
		}

		internal bool CnvWideASTRODataFrameSyncSeekPeriodms_A8145_HiddenStatic
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.HiddenStatic; }
			set { this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.HiddenStatic = value; }
		}

		internal bool CnvWideASTRODataFrameSyncSeekPeriodms_A8145_HiddenDynamic
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.HiddenDynamic; }
			set { this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145.HiddenDynamic = value; }
		}

		public bool CnvWideASTRODataFrameSyncSeekPeriodms_A8145_HasDiffs
		{
			get { return this.cnvWideASTRODataFrameSyncSeekPeriodms_A8145._HasDiffs;}
		}

		#endregion

		#region CnvWideASTRODataTxLimitedPatienceSec_A9544

		/// <summary>
		/// Accessors for the patience field. A Value of 0 is the entry that Init and Init(List)
		/// register as a custom value with the ID_INFINITE label.
		/// </summary>
		public int CnvWideASTRODataTxLimitedPatienceSec_A9544Value
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Value; }
			set { this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Value = value; }
		}

		public AcpSimpleRangeField CnvWideASTRODataTxLimitedPatienceSec_A9544
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544; }
		}

		public String CnvWideASTRODataTxLimitedPatienceSec_A9544_UIValue
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544.UIValue; }
			set { this.cnvWideASTRODataTxLimitedPatienceSec_A9544.UIValue = value; }
		}

		/// <summary>
		/// Reads and writes the patience field's Min. The custom value 0 is registered separately
		/// through AddCustomValue, not through this property.
		/// </summary>
		internal int CnvWideASTRODataTxLimitedPatienceSec_A9544Min
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Min; }
			set { this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Min = value; }
		}

		internal int CnvWideASTRODataTxLimitedPatienceSec_A9544Max
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Max; }
			set { this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Max = value; }
		}

		internal int CnvWideASTRODataTxLimitedPatienceSec_A9544Step
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544.StepSize; }
			set { this.cnvWideASTRODataTxLimitedPatienceSec_A9544.StepSize = value; }
		}

		public bool CnvWideASTRODataTxLimitedPatienceSec_A9544_Applicable
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Applicable; }
			set {this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Applicable = value; }
		}

		public bool CnvWideASTRODataTxLimitedPatienceSec_A9544_Valid
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Valid; }
			set { this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Valid = value; }
		}

		public bool CnvWideASTRODataTxLimitedPatienceSec_A9544_Visible
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Visible; }
			set { this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Visible = value; }
		}

		public bool CnvWideASTRODataTxLimitedPatienceSec_A9544_Editable
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Editable; }
			set { this.cnvWideASTRODataTxLimitedPatienceSec_A9544.Editable = value; }
		}

		internal String CnvWideASTRODataTxLimitedPatienceSec_A9544_UILabel
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544.UIName; }
		}

		internal bool CnvWideASTRODataTxLimitedPatienceSec_A9544_HiddenStatic
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544.HiddenStatic; }
			set { this.cnvWideASTRODataTxLimitedPatienceSec_A9544.HiddenStatic = value; }
		}

		internal bool CnvWideASTRODataTxLimitedPatienceSec_A9544_HiddenDynamic
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544.HiddenDynamic; }
			set { this.cnvWideASTRODataTxLimitedPatienceSec_A9544.HiddenDynamic = value; }
		}

		public bool CnvWideASTRODataTxLimitedPatienceSec_A9544_HasDiffs
		{
			get { return this.cnvWideASTRODataTxLimitedPatienceSec_A9544._HasDiffs;}
		}

		#endregion

		#region CnvWideASTRODataMaxTxAttempts_A8474

		/// <summary>
		/// Accessors for the max Tx attempts field, built in Init with a leading 4 and the pair 2
		/// and 10.
		/// </summary>
		public int CnvWideASTRODataMaxTxAttempts_A8474Value
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474.Value; }
			set { this.cnvWideASTRODataMaxTxAttempts_A8474.Value = value; }
		}

		public AcpSimpleRangeField CnvWideASTRODataMaxTxAttempts_A8474
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474; }
		}

		public String CnvWideASTRODataMaxTxAttempts_A8474_UIValue
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474.UIValue; }
			set { this.cnvWideASTRODataMaxTxAttempts_A8474.UIValue = value; }
		}

		internal int CnvWideASTRODataMaxTxAttempts_A8474Min
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474.Min; }
			set { this.cnvWideASTRODataMaxTxAttempts_A8474.Min = value; }
		}

		internal int CnvWideASTRODataMaxTxAttempts_A8474Max
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474.Max; }
			set { this.cnvWideASTRODataMaxTxAttempts_A8474.Max = value; }
		}

		internal int CnvWideASTRODataMaxTxAttempts_A8474Step
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474.StepSize; }
			set { this.cnvWideASTRODataMaxTxAttempts_A8474.StepSize = value; }
		}

		public bool CnvWideASTRODataMaxTxAttempts_A8474_Applicable
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474.Applicable; }
			set {this.cnvWideASTRODataMaxTxAttempts_A8474.Applicable = value; }
		}

		public bool CnvWideASTRODataMaxTxAttempts_A8474_Valid
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474.Valid; }
			set { this.cnvWideASTRODataMaxTxAttempts_A8474.Valid = value; }
		}

		public bool CnvWideASTRODataMaxTxAttempts_A8474_Visible
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474.Visible; }
			set { this.cnvWideASTRODataMaxTxAttempts_A8474.Visible = value; }
		}

		public bool CnvWideASTRODataMaxTxAttempts_A8474_Editable
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474.Editable; }
			set { this.cnvWideASTRODataMaxTxAttempts_A8474.Editable = value; }
		}

		internal String CnvWideASTRODataMaxTxAttempts_A8474_UILabel
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474.UIName; }
		}

		internal bool CnvWideASTRODataMaxTxAttempts_A8474_HiddenStatic
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474.HiddenStatic; }
			set { this.cnvWideASTRODataMaxTxAttempts_A8474.HiddenStatic = value; }
		}

		internal bool CnvWideASTRODataMaxTxAttempts_A8474_HiddenDynamic
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474.HiddenDynamic; }
			set { this.cnvWideASTRODataMaxTxAttempts_A8474.HiddenDynamic = value; }
		}

		public bool CnvWideASTRODataMaxTxAttempts_A8474_HasDiffs
		{
			get { return this.cnvWideASTRODataMaxTxAttempts_A8474._HasDiffs;}
		}

		#endregion

		#region CnvWideASTRODataMinResponseTimerms_A8514

		/// <summary>
		/// Accessors for the min response timer field. They follow the same forwarding pattern as
		/// the cache depth group.
		/// </summary>
		public int CnvWideASTRODataMinResponseTimerms_A8514Value
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514.Value; }
			set { this.cnvWideASTRODataMinResponseTimerms_A8514.Value = value; }
		}

		public AcpSimpleRangeField CnvWideASTRODataMinResponseTimerms_A8514
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514; }
		}

		public String CnvWideASTRODataMinResponseTimerms_A8514_UIValue
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514.UIValue; }
			set { this.cnvWideASTRODataMinResponseTimerms_A8514.UIValue = value; }
		}

		internal int CnvWideASTRODataMinResponseTimerms_A8514Min
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514.Min; }
			set { this.cnvWideASTRODataMinResponseTimerms_A8514.Min = value; }
		}

		internal int CnvWideASTRODataMinResponseTimerms_A8514Max
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514.Max; }
			set { this.cnvWideASTRODataMinResponseTimerms_A8514.Max = value; }
		}

		internal int CnvWideASTRODataMinResponseTimerms_A8514Step
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514.StepSize; }
			set { this.cnvWideASTRODataMinResponseTimerms_A8514.StepSize = value; }
		}

		public bool CnvWideASTRODataMinResponseTimerms_A8514_Applicable
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514.Applicable; }
			set {this.cnvWideASTRODataMinResponseTimerms_A8514.Applicable = value; }
		}

		public bool CnvWideASTRODataMinResponseTimerms_A8514_Valid
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514.Valid; }
			set { this.cnvWideASTRODataMinResponseTimerms_A8514.Valid = value; }
		}

		public bool CnvWideASTRODataMinResponseTimerms_A8514_Visible
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514.Visible; }
			set { this.cnvWideASTRODataMinResponseTimerms_A8514.Visible = value; }
		}

		public bool CnvWideASTRODataMinResponseTimerms_A8514_Editable
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514.Editable; }
			set { this.cnvWideASTRODataMinResponseTimerms_A8514.Editable = value; }
		}

		internal String CnvWideASTRODataMinResponseTimerms_A8514_UILabel
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514.UIName; }
		}

		internal bool CnvWideASTRODataMinResponseTimerms_A8514_HiddenStatic
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514.HiddenStatic; }
			set { this.cnvWideASTRODataMinResponseTimerms_A8514.HiddenStatic = value; }
		}

		internal bool CnvWideASTRODataMinResponseTimerms_A8514_HiddenDynamic
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514.HiddenDynamic; }
			set { this.cnvWideASTRODataMinResponseTimerms_A8514.HiddenDynamic = value; }
		}

		public bool CnvWideASTRODataMinResponseTimerms_A8514_HasDiffs
		{
			get { return this.cnvWideASTRODataMinResponseTimerms_A8514._HasDiffs;}
		}

		#endregion

		#region CnvWideASTRODataResponseTimerms_A8948

		/// <summary>
		/// Accessors for the response timer field. They follow the same pattern and have no extra
		/// logic.
		/// </summary>
		public int CnvWideASTRODataResponseTimerms_A8948Value
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948.Value; }
			set { this.cnvWideASTRODataResponseTimerms_A8948.Value = value; }
		}

		public AcpSimpleRangeField CnvWideASTRODataResponseTimerms_A8948
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948; }
		}

		public String CnvWideASTRODataResponseTimerms_A8948_UIValue
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948.UIValue; }
			set { this.cnvWideASTRODataResponseTimerms_A8948.UIValue = value; }
		}

		internal int CnvWideASTRODataResponseTimerms_A8948Min
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948.Min; }
			set { this.cnvWideASTRODataResponseTimerms_A8948.Min = value; }
		}

		internal int CnvWideASTRODataResponseTimerms_A8948Max
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948.Max; }
			set { this.cnvWideASTRODataResponseTimerms_A8948.Max = value; }
		}

		internal int CnvWideASTRODataResponseTimerms_A8948Step
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948.StepSize; }
			set { this.cnvWideASTRODataResponseTimerms_A8948.StepSize = value; }
		}

		public bool CnvWideASTRODataResponseTimerms_A8948_Applicable
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948.Applicable; }
			set {this.cnvWideASTRODataResponseTimerms_A8948.Applicable = value; }
		}

		public bool CnvWideASTRODataResponseTimerms_A8948_Valid
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948.Valid; }
			set { this.cnvWideASTRODataResponseTimerms_A8948.Valid = value; }
		}

		public bool CnvWideASTRODataResponseTimerms_A8948_Visible
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948.Visible; }
			set { this.cnvWideASTRODataResponseTimerms_A8948.Visible = value; }
		}

		public bool CnvWideASTRODataResponseTimerms_A8948_Editable
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948.Editable; }
			set { this.cnvWideASTRODataResponseTimerms_A8948.Editable = value; }
		}

		internal String CnvWideASTRODataResponseTimerms_A8948_UILabel
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948.UIName; }
		}

		internal bool CnvWideASTRODataResponseTimerms_A8948_HiddenStatic
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948.HiddenStatic; }
			set { this.cnvWideASTRODataResponseTimerms_A8948.HiddenStatic = value; }
		}

		internal bool CnvWideASTRODataResponseTimerms_A8948_HiddenDynamic
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948.HiddenDynamic; }
			set { this.cnvWideASTRODataResponseTimerms_A8948.HiddenDynamic = value; }
		}

		public bool CnvWideASTRODataResponseTimerms_A8948_HasDiffs
		{
			get { return this.cnvWideASTRODataResponseTimerms_A8948._HasDiffs;}
		}

		#endregion

		#region CnvWideASTRODataTxLongRandomRangeMs_A9546

		/// <summary>
		/// Accessors for the long random range field, the first of the three random-range groups.
		/// </summary>
		public int CnvWideASTRODataTxLongRandomRangeMs_A9546Value
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Value; }
			set { this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Value = value; }
		}

		public AcpSimpleRangeField CnvWideASTRODataTxLongRandomRangeMs_A9546
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546; }
		}

		public String CnvWideASTRODataTxLongRandomRangeMs_A9546_UIValue
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546.UIValue; }
			set { this.cnvWideASTRODataTxLongRandomRangeMs_A9546.UIValue = value; }
		}

		internal int CnvWideASTRODataTxLongRandomRangeMs_A9546Min
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Min; }
			set { this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Min = value; }
		}

		internal int CnvWideASTRODataTxLongRandomRangeMs_A9546Max
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Max; }
			set { this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Max = value; }
		}

		internal int CnvWideASTRODataTxLongRandomRangeMs_A9546Step
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546.StepSize; }
			set { this.cnvWideASTRODataTxLongRandomRangeMs_A9546.StepSize = value; }
		}

		public bool CnvWideASTRODataTxLongRandomRangeMs_A9546_Applicable
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Applicable; }
			set {this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Applicable = value; }
		}

		public bool CnvWideASTRODataTxLongRandomRangeMs_A9546_Valid
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Valid; }
			set { this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Valid = value; }
		}

		public bool CnvWideASTRODataTxLongRandomRangeMs_A9546_Visible
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Visible; }
			set { this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Visible = value; }
		}

		public bool CnvWideASTRODataTxLongRandomRangeMs_A9546_Editable
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Editable; }
			set { this.cnvWideASTRODataTxLongRandomRangeMs_A9546.Editable = value; }
		}

		internal String CnvWideASTRODataTxLongRandomRangeMs_A9546_UILabel
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546.UIName; }
		}

		internal bool CnvWideASTRODataTxLongRandomRangeMs_A9546_HiddenStatic
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546.HiddenStatic; }
			set { this.cnvWideASTRODataTxLongRandomRangeMs_A9546.HiddenStatic = value; }
		}

		internal bool CnvWideASTRODataTxLongRandomRangeMs_A9546_HiddenDynamic
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546.HiddenDynamic; }
			set { this.cnvWideASTRODataTxLongRandomRangeMs_A9546.HiddenDynamic = value; }
		}

		public bool CnvWideASTRODataTxLongRandomRangeMs_A9546_HasDiffs
		{
			get { return this.cnvWideASTRODataTxLongRandomRangeMs_A9546._HasDiffs;}
		}

		#endregion

		#region CnvWideASTRODataTxRespRandomRangeMs_A9563

		/// <summary>
		/// Accessors for the response random range field.
		/// </summary>
		public int CnvWideASTRODataTxRespRandomRangeMs_A9563Value
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Value; }
			set { this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Value = value; }
		}

		public AcpSimpleRangeField CnvWideASTRODataTxRespRandomRangeMs_A9563
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563; }
		}

		public String CnvWideASTRODataTxRespRandomRangeMs_A9563_UIValue
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563.UIValue; }
			set { this.cnvWideASTRODataTxRespRandomRangeMs_A9563.UIValue = value; }
		}

		internal int CnvWideASTRODataTxRespRandomRangeMs_A9563Min
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Min; }
			set { this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Min = value; }
		}

		internal int CnvWideASTRODataTxRespRandomRangeMs_A9563Max
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Max; }
			set { this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Max = value; }
		}

		internal int CnvWideASTRODataTxRespRandomRangeMs_A9563Step
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563.StepSize; }
			set { this.cnvWideASTRODataTxRespRandomRangeMs_A9563.StepSize = value; }
		}

		public bool CnvWideASTRODataTxRespRandomRangeMs_A9563_Applicable
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Applicable; }
			set {this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Applicable = value; }
		}

		public bool CnvWideASTRODataTxRespRandomRangeMs_A9563_Valid
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Valid; }
			set { this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Valid = value; }
		}

		public bool CnvWideASTRODataTxRespRandomRangeMs_A9563_Visible
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Visible; }
			set { this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Visible = value; }
		}

		public bool CnvWideASTRODataTxRespRandomRangeMs_A9563_Editable
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Editable; }
			set { this.cnvWideASTRODataTxRespRandomRangeMs_A9563.Editable = value; }
		}

		internal String CnvWideASTRODataTxRespRandomRangeMs_A9563_UILabel
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563.UIName; }
		}

		internal bool CnvWideASTRODataTxRespRandomRangeMs_A9563_HiddenStatic
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563.HiddenStatic; }
			set { this.cnvWideASTRODataTxRespRandomRangeMs_A9563.HiddenStatic = value; }
		}

		internal bool CnvWideASTRODataTxRespRandomRangeMs_A9563_HiddenDynamic
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563.HiddenDynamic; }
			set { this.cnvWideASTRODataTxRespRandomRangeMs_A9563.HiddenDynamic = value; }
		}

		public bool CnvWideASTRODataTxRespRandomRangeMs_A9563_HasDiffs
		{
			get { return this.cnvWideASTRODataTxRespRandomRangeMs_A9563._HasDiffs;}
		}

		#endregion

		#region CnvWideASTRODataTxShortRandomRangeMs_A9565

		/// <summary>
		/// Accessors for the short random range field, the last of the AcpSimpleRangeField groups.
		/// </summary>
		public int CnvWideASTRODataTxShortRandomRangeMs_A9565Value
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Value; }
			set { this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Value = value; }
		}

		public AcpSimpleRangeField CnvWideASTRODataTxShortRandomRangeMs_A9565
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565; }
		}

		public String CnvWideASTRODataTxShortRandomRangeMs_A9565_UIValue
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565.UIValue; }
			set { this.cnvWideASTRODataTxShortRandomRangeMs_A9565.UIValue = value; }
		}

		internal int CnvWideASTRODataTxShortRandomRangeMs_A9565Min
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Min; }
			set { this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Min = value; }
		}

		internal int CnvWideASTRODataTxShortRandomRangeMs_A9565Max
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Max; }
			set { this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Max = value; }
		}

		internal int CnvWideASTRODataTxShortRandomRangeMs_A9565Step
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565.StepSize; }
			set { this.cnvWideASTRODataTxShortRandomRangeMs_A9565.StepSize = value; }
		}

		public bool CnvWideASTRODataTxShortRandomRangeMs_A9565_Applicable
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Applicable; }
			set {this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Applicable = value; }
		}

		public bool CnvWideASTRODataTxShortRandomRangeMs_A9565_Valid
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Valid; }
			set { this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Valid = value; }
		}

		public bool CnvWideASTRODataTxShortRandomRangeMs_A9565_Visible
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Visible; }
			set { this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Visible = value; }
		}

		public bool CnvWideASTRODataTxShortRandomRangeMs_A9565_Editable
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Editable; }
			set { this.cnvWideASTRODataTxShortRandomRangeMs_A9565.Editable = value; }
		}

		internal String CnvWideASTRODataTxShortRandomRangeMs_A9565_UILabel
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565.UIName; }
		}

		internal bool CnvWideASTRODataTxShortRandomRangeMs_A9565_HiddenStatic
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565.HiddenStatic; }
			set { this.cnvWideASTRODataTxShortRandomRangeMs_A9565.HiddenStatic = value; }
		}

		internal bool CnvWideASTRODataTxShortRandomRangeMs_A9565_HiddenDynamic
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565.HiddenDynamic; }
			set { this.cnvWideASTRODataTxShortRandomRangeMs_A9565.HiddenDynamic = value; }
		}

		public bool CnvWideASTRODataTxShortRandomRangeMs_A9565_HasDiffs
		{
			get { return this.cnvWideASTRODataTxShortRandomRangeMs_A9565._HasDiffs;}
		}

		#endregion

		#region CnvWideASTRODataMaxPacketSizebytes_A8471

		/// <summary>
		/// Value is an int because it is the first type argument of AcpRangeField&lt;int,
		/// String&gt;. UIValue below is a String, the second type argument, and goes through the
		/// same generic field that holds the converter.
		/// </summary>
		public int CnvWideASTRODataMaxPacketSizebytes_A8471Value
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471.Value; }
			set { this.cnvWideASTRODataMaxPacketSizebytes_A8471.Value = value; }
		}

		/// <summary>
		/// Returns the generic AcpRangeField&lt;int, String&gt;, not AcpSimpleRangeField. Code that
		/// expects the simple field type cannot take this property's result directly.
		/// </summary>
		public AcpRangeField<int, String> CnvWideASTRODataMaxPacketSizebytes_A8471
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471; }
		}

		public String CnvWideASTRODataMaxPacketSizebytes_A8471_UIValue
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471.UIValue; }
			set { this.cnvWideASTRODataMaxPacketSizebytes_A8471.UIValue = value; }
		}

		internal int CnvWideASTRODataMaxPacketSizebytes_A8471Min
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471.Min; }
			set { this.cnvWideASTRODataMaxPacketSizebytes_A8471.Min = value; }
		}

		internal int CnvWideASTRODataMaxPacketSizebytes_A8471Max
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471.Max; }
			set { this.cnvWideASTRODataMaxPacketSizebytes_A8471.Max = value; }
		}

		/// <summary>
		/// Step forwards to the generic field's StepSize, which is also available through this
		/// property on the generic type.
		/// </summary>
		internal int CnvWideASTRODataMaxPacketSizebytes_A8471Step
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471.StepSize; }
			set { this.cnvWideASTRODataMaxPacketSizebytes_A8471.StepSize = value; }
		}

		public bool CnvWideASTRODataMaxPacketSizebytes_A8471_Applicable
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471.Applicable; }
			set {this.cnvWideASTRODataMaxPacketSizebytes_A8471.Applicable = value; }
		}

		public bool CnvWideASTRODataMaxPacketSizebytes_A8471_Valid
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471.Valid; }
			set { this.cnvWideASTRODataMaxPacketSizebytes_A8471.Valid = value; }
		}

		public bool CnvWideASTRODataMaxPacketSizebytes_A8471_Visible
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471.Visible; }
			set { this.cnvWideASTRODataMaxPacketSizebytes_A8471.Visible = value; }
		}

		public bool CnvWideASTRODataMaxPacketSizebytes_A8471_Editable
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471.Editable; }
			set { this.cnvWideASTRODataMaxPacketSizebytes_A8471.Editable = value; }
		}

		internal String CnvWideASTRODataMaxPacketSizebytes_A8471_UILabel
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471.UIName; }
		}

		internal bool CnvWideASTRODataMaxPacketSizebytes_A8471_HiddenStatic
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471.HiddenStatic; }
			set { this.cnvWideASTRODataMaxPacketSizebytes_A8471.HiddenStatic = value; }
		}

		internal bool CnvWideASTRODataMaxPacketSizebytes_A8471_HiddenDynamic
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471.HiddenDynamic; }
			set { this.cnvWideASTRODataMaxPacketSizebytes_A8471.HiddenDynamic = value; }
		}

		public bool CnvWideASTRODataMaxPacketSizebytes_A8471_HasDiffs
		{
			get { return this.cnvWideASTRODataMaxPacketSizebytes_A8471._HasDiffs;}
		}

		#endregion

		#region CnvWideConventionalCustomerID_41558

		/// <summary>
		/// Accessors for the customer ID field, the one Common-view field, held in the same generic
		/// type as the max packet size field.
		/// </summary>
		public int CnvWideConventionalCustomerID_41558Value
		{
			get { return this.cnvWideConventionalCustomerID_41558.Value; }
			set { this.cnvWideConventionalCustomerID_41558.Value = value; }
		}

		public AcpRangeField<int, String> CnvWideConventionalCustomerID_41558
		{
			get { return this.cnvWideConventionalCustomerID_41558; }
		}

		public String CnvWideConventionalCustomerID_41558_UIValue
		{
			get { return this.cnvWideConventionalCustomerID_41558.UIValue; }
			set { this.cnvWideConventionalCustomerID_41558.UIValue = value; }
		}

		internal int CnvWideConventionalCustomerID_41558Min
		{
			get { return this.cnvWideConventionalCustomerID_41558.Min; }
			set { this.cnvWideConventionalCustomerID_41558.Min = value; }
		}

		internal int CnvWideConventionalCustomerID_41558Max
		{
			get { return this.cnvWideConventionalCustomerID_41558.Max; }
			set { this.cnvWideConventionalCustomerID_41558.Max = value; }
		}

		internal int CnvWideConventionalCustomerID_41558Step
		{
			get { return this.cnvWideConventionalCustomerID_41558.StepSize; }
			set { this.cnvWideConventionalCustomerID_41558.StepSize = value; }
		}

		/// <summary>
		/// Wraps the customer ID field's Applicable member, which is separate from the
		/// ConTacticalInhibitEnabled rule assigned to IsApplicable in SetConstraints.
		/// </summary>
		public bool CnvWideConventionalCustomerID_41558_Applicable
		{
			get { return this.cnvWideConventionalCustomerID_41558.Applicable; }
			set {this.cnvWideConventionalCustomerID_41558.Applicable = value; }
		}

		public bool CnvWideConventionalCustomerID_41558_Valid
		{
			get { return this.cnvWideConventionalCustomerID_41558.Valid; }
			set { this.cnvWideConventionalCustomerID_41558.Valid = value; }
		}

		public bool CnvWideConventionalCustomerID_41558_Visible
		{
			get { return this.cnvWideConventionalCustomerID_41558.Visible; }
			set { this.cnvWideConventionalCustomerID_41558.Visible = value; }
		}

		public bool CnvWideConventionalCustomerID_41558_Editable
		{
			get { return this.cnvWideConventionalCustomerID_41558.Editable; }
			set { this.cnvWideConventionalCustomerID_41558.Editable = value; }
		}

		internal String CnvWideConventionalCustomerID_41558_UILabel
		{
			get { return this.cnvWideConventionalCustomerID_41558.UIName; }
		}

		internal bool CnvWideConventionalCustomerID_41558_HiddenStatic
		{
			get { return this.cnvWideConventionalCustomerID_41558.HiddenStatic; }
			set { this.cnvWideConventionalCustomerID_41558.HiddenStatic = value; }
		}

		internal bool CnvWideConventionalCustomerID_41558_HiddenDynamic
		{
			get { return this.cnvWideConventionalCustomerID_41558.HiddenDynamic; }
			set { this.cnvWideConventionalCustomerID_41558.HiddenDynamic = value; }
		}

		/// <summary>
		/// Per-field diff flag for customer ID, read from the field's _HasDiffs like the other
		/// groups.
		/// </summary>
		public bool CnvWideConventionalCustomerID_41558_HasDiffs
		{
			get { return this.cnvWideConventionalCustomerID_41558._HasDiffs;}
		}

		#endregion
		

		#region Available Sites Items

        /// <summary>
        /// Looks up the RadioWide feature on every read and does not cache the result.
        /// SetupDependencies reads it once to reach the tactical inhibit field.
        /// </summary>
        public RadioWide.RadioWide RefRadioWide
        {
            // Takes the first element returned by FeatureManager.GetFeature(2045) and casts it
            // with "as". If that element is not a RadioWide.RadioWide, the result is null, and
            // callers that dereference it then throw.
            get { return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide; }
        }

		#endregion


		#region RecordSetProvider Methods


		/// <summary>
		/// Finds a recordset feature by ID through the parent recordset's container document rather
		/// than through FeatureManager as RefRadioWide does. It returns null instead of throwing
		/// when the chain is incomplete.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset foundRecordSection = null;

			// The two ifs are nested without braces, so the container document is reached only
			// when ParentRecset is non-null. Each null link along the way leaves
			// foundRecordSection at null.
			if (this.ParentRecset != null)
				if (this.ParentRecset.ContainerDoc != null)
					foundRecordSection = this.ParentRecset.ContainerDoc.GetFeature(id);
			// Null when ParentRecset or ContainerDoc is missing, or when the container document's
			// own GetFeature returns null for the given ID.
			return foundRecordSection;
		}
		#endregion
		#endregion
		#endregion
	}
}
