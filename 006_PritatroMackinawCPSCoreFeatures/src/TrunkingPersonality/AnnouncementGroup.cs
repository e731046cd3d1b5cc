/*
 * Models the Announcement Group section of a trunking personality as thirteen field objects, each
 * wrapped by a set of pass-through properties for value, UI string, flags and diff state. The
 * default constructor builds every field through Init(), while Init(List<string>) rebuilds only
 * the fields whose names a drop operation lists; both end by setting the section name, Id 10176,
 * UI name and transfer order 4. SetConstraints binds each field's rules to static methods of
 * TrunkingPersonalityConstraints. SetupDependencies records which fields of this section, of the
 * parent personality's General page, of the SecureWide and RadioInformation features and of the
 * referenced trunking system each field depends on. Both dereference the field objects, so Init
 * must have run first, and PopulateReferences links the OTAR profile field to a recordset fetched
 * through the private GetFeature helper.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    using System; 



    using System.Linq; 


    using System.Collections.Generic; 

    using SeldeTro; 

    using AcpBusinessLayer; 

    using System.Runtime.Serialization; 



    /// <summary>
    /// Announcement Group Class
    /// </summary>    
    [Serializable()]
    public class AnnouncementGroup : FeatureSection
    {
        #region Private Members

        /// <summary>
        /// The key select field is a record reference built with both label and value arrays null,
        /// unlike the OTAR profile reference at the end of this list. Both Init overloads assign
        /// new objects to these members, so a field object obtained earlier through one of the
        /// public accessor properties keeps pointing at the replaced object once a drop-path
        /// rebuild has run.
        /// </summary>
        private AcpRecRefField trkPerAnnouncementGroupAGKeySelect_A7414;
        /// <summary>
        /// The announcement group number is the main source inside this section: SetupDependencies
        /// registers nine of the other twelve fields as its dependents, every field except system
        /// ID, WACN ID and the OTAR profile index. Init pairs its value 0 with a custom label taken
        /// from the ID_NONE resource.
        /// </summary>
        private AcpCustomRangeField trkPerAnnouncementGroupAnnouncementGroup_A7444;
        /// <summary>
        /// The voice signal type list field depends on the group number and two General page fields
        /// of the parent, and is itself a source for one other field here, the secure/clear
        /// strapping.
        /// </summary>
        private AcpListField trkPerAnnouncementGroupAGVoiceSignalType_A7478;
        /// <summary>
        /// The primary failsoft flag starts false and is the source for five dependents: both
        /// primary failsoft frequencies, the secondary failsoft flag and both secondary failsoft
        /// frequencies.
        /// </summary>
        private AcpField<bool> trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597;
        private AcpListField trkPerAnnouncementGroupAGSecureClearStrapping_A9089;
        /// <summary>
        /// The primary receive and transmit failsoft frequencies are registered as dependents of
        /// each other, and each also depends on the failsoft flag, the group number, three General
        /// page fields of the parent and three RadioInformation frequency range fields, nine
        /// sources apiece.
        /// </summary>
        private AcpFrequencyField trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582;
        private AcpFrequencyField trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583;
        /// <summary>
        /// The secondary transmit frequency is declared apart from its secondary receive partner
        /// further down, but, like the primary pair, the two are registered as dependents of each
        /// other, and each has ten sources in all.
        /// </summary>
        private AcpFrequencyField trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903;
        /// <summary>
        /// System ID and WACN ID are plain range fields shown in hexadecimal with leading zeros;
        /// Init passes 0 and 65535 (0xFFFF, the largest 16-bit value) for system ID and 0 and
        /// 16777215 (0xFFFFFF, the largest 24-bit value) for WACN ID. Both are bound to the same
        /// applicability rule, and system ID is also a source for the OTAR profile index.
        /// </summary>
        private AcpSimpleRangeField trkPerAnnouncementGroupAGSystemID_A19705;
        private AcpSimpleRangeField trkPerAnnouncementGroupAGWACNID_A19706;
        /// <summary>
        /// The secondary failsoft flag starts false, depends on the primary failsoft flag, the
        /// group number and two General page fields, and is a source for both secondary failsoft
        /// frequencies.
        /// </summary>
        private AcpField<bool> trkPerAnnouncementGroupAGSecondaryFailsoft_A19990;
        private AcpFrequencyField trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895;
        /// <summary>
        /// The OTAR profile index is a record reference whose constructor gets a one-element label
        /// array holding the ID_HOME resource, paired with the one-element value array {0};
        /// PopulateReferences later points it at its recordset.
        /// </summary>
        private AcpRecRefField trkPerAnnouncementGroupAstroOTARProfileIndex_43686;

        #endregion
    
         #region Default Constructor

        /// <summary>
        /// Constructor for Announcement Group
        /// </summary>       
        public AnnouncementGroup(FeatureNode parent) : base(parent)
        {                        
            // Init is an override and so virtual, meaning this call dispatches to the most derived
            // override. It runs after base(parent) has finished, so every field is created with
            // the parent already handed to FeatureSection. The serialization constructor below
            // makes no such call, so on that path this class does not build the field objects
            // itself.
            Init();
        }
        #endregion

        #region Serialization Constructor

        /// <summary>
        /// Serialization Constructor for Announcement Group
        /// </summary>
        protected AnnouncementGroup(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
        
        #region Common Init()
        /// <summary>
        /// This is called from the default constructor
        /// </summary>
        public override void Init()
        {
            // Field TrkPerAnnouncementGroupAGKeySelect_A7414
            trkPerAnnouncementGroupAGKeySelect_A7414 = new AcpRecRefField(this, "TrkPerAnnouncementGroupAGKeySelect_A7414", CommonResources.AcgResources.ID_AGKEYSELECT, null, null, true, false); 
            // Of the thirteen fields, six get the View user view (key select, the group number,
            // the failsoft flag, the secure/clear strapping, the secondary failsoft flag and the
            // OTAR profile), six get Edit, and only WACN ID gets ReadOnly. Init(List<string>)
            // repeats the same view for every field it rebuilds, so a change made here has to be
            // made there as well or the two construction paths will disagree.
            trkPerAnnouncementGroupAGKeySelect_A7414.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;             
            // DataTransferOrder values do not follow declaration order. Sorted, the fields run
            // group number 5, voice signal type 6, failsoft flag 12, secondary failsoft flag 13,
            // secure/clear strapping 16, system ID 26, WACN ID 27, secondary receive 47, secondary
            // transmit 49, OTAR profile 53, primary receive 62, primary transmit 63 and this key
            // select field 68, with no two equal; the section itself gets 4. Both Init overloads
            // use these same numbers.
            trkPerAnnouncementGroupAGKeySelect_A7414.DataTransferOrder = 68;
            
            // Field TrkPerAnnouncementGroupAnnouncementGroup_A7444
            trkPerAnnouncementGroupAnnouncementGroup_A7444 = new AcpCustomRangeField(0, this, "TrkPerAnnouncementGroupAnnouncementGroup_A7444", CommonResources.AcgResources.ID_ANNOUNCEMENTGROUP, 0, 65534, 1, null, null); 
            // The group number is constructed with 0 before the section argument and the numbers
            // 0, 65534 and 1 after the resource name, followed by two nulls; the drop-path rebuild
            // in Init(List<string>) leaves out those three numbers and passes only the two nulls.
            trkPerAnnouncementGroupAnnouncementGroup_A7444.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;             
            trkPerAnnouncementGroupAnnouncementGroup_A7444.DataTransferOrder = 5;
            // This is the only field in the section with EvaluateRecRefs set, and both Init
            // overloads set it right after creating the object.
            trkPerAnnouncementGroupAnnouncementGroup_A7444.EvaluateRecRefs = true;
            // Pairs the value 0, which is also the starting value handed to the constructor, with
            // the ID_NONE resource string. Several constraint methods bound in SetConstraints
            // carry "not none" in their names and are attached to fields that depend on this one.
            trkPerAnnouncementGroupAnnouncementGroup_A7444.AddCustomValue(0, CommonResources.AcgResources.ID_NONE);
            // Hex display is switched on for three fields, this one, system ID and WACN ID, and
            // these are the only three with a HexUIValue accessor below; only the latter two also
            // set ShowLeadingZeros.
            trkPerAnnouncementGroupAnnouncementGroup_A7444.ShowHexValue = true;
            
            // Field TrkPerAnnouncementGroupAGVoiceSignalType_A7478
            trkPerAnnouncementGroupAGVoiceSignalType_A7478 = new AcpListField(0, this, "TrkPerAnnouncementGroupAGVoiceSignalType_A7478", CommonResources.AcgResources.ID_AGVOICESIGNALTYPE, LOVs.TrkPerAnnouncementGroupAGVoiceSignalType_A7478LovStrs); 
            // The list field starts at 0 and draws its entries from the LOV string array in LOVs;
            // its validity is checked through IsIndexValid in SetConstraints rather than through
            // IsValid, the same as the key select reference.
            trkPerAnnouncementGroupAGVoiceSignalType_A7478.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Edit;             
            trkPerAnnouncementGroupAGVoiceSignalType_A7478.DataTransferOrder = 6;
            
            // Field TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597
            trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597 = new AcpField<bool>(false, this, "TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597", CommonResources.AcgResources.ID_TALKGROUPFAILSOFTANNOUNCEMENTGROUPFAILSOFT); 
            // The primary failsoft flag, like the secondary one, starts false in both Init
            // overloads; SetConstraints binds an applicability rule to each flag but no validity
            // rule.
            trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;             
            trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.DataTransferOrder = 12;
            
            // Field TrkPerAnnouncementGroupAGSecureClearStrapping_A9089
            trkPerAnnouncementGroupAGSecureClearStrapping_A9089 = new AcpListField(0, this, "TrkPerAnnouncementGroupAGSecureClearStrapping_A9089", CommonResources.AcgResources.ID_AGSECURECLEARSTRAPPING, LOVs.TrkPerAnnouncementGroupAGSecureClearStrapping_A9089LovStrs); 
            // The secure/clear strapping list field also starts at 0 and gets only an
            // applicability rule in SetConstraints; SetupDependencies gives it five sources,
            // including the voice signal type of this section.
            trkPerAnnouncementGroupAGSecureClearStrapping_A9089.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;             
            trkPerAnnouncementGroupAGSecureClearStrapping_A9089.DataTransferOrder = 16;
            
            // Field TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582
            trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582 = new AcpFrequencyField(170202500, this, "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582", CommonResources.AcgResources.ID_TALKGROUPFAILSOFTAGFAILSOFTRXFREQUENCYMHZ, 0, Int32.MaxValue, 1); 
            // The primary receive frequency starts at 170202500 and the primary transmit frequency
            // at 161202500, a gap of 9000000 in the field's own units; the secondary pair repeats
            // the same two starting values. This overload also passes 0, Int32.MaxValue and 1 to
            // the constructor, numbers the drop-path rebuild leaves out.
            trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Edit;             
            trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.DataTransferOrder = 62;
            
            // Field TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583
            trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583 = new AcpFrequencyField(161202500, this, "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583", CommonResources.AcgResources.ID_TALKGROUPFAILSOFTAGFAILSOFTTXFREQUENCYMHZ, 0, Int32.MaxValue, 1); 
            // Like its receive partner the transmit field gets an IsValid rule, and unlike it an
            // IsEditable rule, in SetConstraints; it is not given a ValueSetter of its own.
            trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Edit;             
            trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.DataTransferOrder = 63;
            
            // Field TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903
            trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903 = new AcpFrequencyField(161202500, this, "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903", CommonResources.AcgResources.ID_TALKGROUPFAILSOFTAGSECONDARYFSTXFREQUENCYMHZ, 0, Int32.MaxValue, 1); 
            // The secondary transmit frequency mirrors the primary one in starting value
            // 161202500, constructor numbers and Edit view, but takes transfer order 49 instead of
            // 63.
            trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Edit;             
            trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.DataTransferOrder = 49;
            
            // Field TrkPerAnnouncementGroupAGSystemID_A19705
            trkPerAnnouncementGroupAGSystemID_A19705 = new AcpSimpleRangeField(0, this, "TrkPerAnnouncementGroupAGSystemID_A19705", CommonResources.AcgResources.ID_AGSYSTEMID, 0, 65535, null, null, 0, 1); 
            // System ID is constructed with a starting value of 0, the numbers 0 and 65535, two
            // nulls and then 0 and 1; the drop-path rebuild keeps the nulls and the trailing 0 and
            // 1 but drops 0 and 65535.
            trkPerAnnouncementGroupAGSystemID_A19705.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Edit;             
            trkPerAnnouncementGroupAGSystemID_A19705.DataTransferOrder = 26;
            // Both display flags are set the same way on system ID and WACN ID, and in both Init
            // overloads, so the two identifiers are presented alike.
            trkPerAnnouncementGroupAGSystemID_A19705.ShowHexValue = true;
            trkPerAnnouncementGroupAGSystemID_A19705.ShowLeadingZeros = true;
            
            // Field TrkPerAnnouncementGroupAGWACNID_A19706
            trkPerAnnouncementGroupAGWACNID_A19706 = new AcpSimpleRangeField(0, this, "TrkPerAnnouncementGroupAGWACNID_A19706", CommonResources.AcgResources.ID_AGWACNID, 0, 16777215, null, null, 0, 1); 
            // WACN ID is constructed with 0 and 16777215 and is the only field given the ReadOnly
            // user view; the Value and UIValue setters further down still forward writes to it
            // unchanged.
            trkPerAnnouncementGroupAGWACNID_A19706.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ReadOnly;             
            trkPerAnnouncementGroupAGWACNID_A19706.DataTransferOrder = 27;
            trkPerAnnouncementGroupAGWACNID_A19706.ShowHexValue = true;
            trkPerAnnouncementGroupAGWACNID_A19706.ShowLeadingZeros = true;
            
            // Field TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990
            trkPerAnnouncementGroupAGSecondaryFailsoft_A19990 = new AcpField<bool>(false, this, "TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990", CommonResources.AcgResources.ID_TALKGROUPFAILSOFTAGSECONDARYFAILSOFT); 
            // The secondary failsoft flag gets transfer order 13, directly after the primary
            // flag's 12.
            trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;             
            trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.DataTransferOrder = 13;
            
            // Field TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895
            trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895 = new AcpFrequencyField(170202500, this, "TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895", CommonResources.AcgResources.ID_TALKGROUPFAILSOFTAGSECONDARYFSRXFREQUENCYMHZ, 0, Int32.MaxValue, 1); 
            // The secondary receive frequency repeats the primary receive field's starting value
            // 170202500, constructor numbers and Edit view, with transfer order 47.
            trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Edit;             
            trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.DataTransferOrder = 47;
            
            // Field TrkPerAnnouncementGroupAstroOTARProfileIndex_43686
            trkPerAnnouncementGroupAstroOTARProfileIndex_43686 = new AcpRecRefField(this, "TrkPerAnnouncementGroupAstroOTARProfileIndex_43686", CommonResources.AcgResources.ID_ASTROOTARPROFILEINDEX, new string[]{CommonResources.AcgResources.ID_HOME}, new int[]{0}, true, false); 
            // Unlike the key select reference, this one is built with label and value arrays of
            // one element each, so the ID_HOME label goes with value 0.
            trkPerAnnouncementGroupAstroOTARProfileIndex_43686.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;             
            trkPerAnnouncementGroupAstroOTARProfileIndex_43686.DataTransferOrder = 53;
            // These four assignments close both Init overloads identically, so the section keeps
            // name "Announcement Group", Id 10176, the ID_ANNOUNCEMENTGROUP UI name and transfer
            // order 4 whichever path built it.
            this.FeatureSectionName = "Announcement Group";
            this.Id = 10176;
            this.UIName = CommonResources.AcgResources.ID_ANNOUNCEMENTGROUP;
            this.DataTransferOrder = 4;
        }
        
        
        /// <summary>
        /// This will called when we have requirement of certain fields to be initialized. This is an overloaded method.
        /// </summary>
        /// <param name="producerFields">List containing property name in Codeplug producing application to identify what field needs to be initialized</param>
        public override void Init(List<string> producerFields)
        {            
            // Fields are rebuilt only when AppInfoManager.DropOperation is true and a list is
            // given; with either condition false the method skips to the section settings and
            // leaves every existing field object in place. An empty list rebuilds nothing, and a
            // name listed twice still rebuilds its field once, since each field is tested by a
            // single Contains call. A name matches only if it equals, under List<string>.Contains'
            // default string comparison, the exact string passed as that field's name in Init.
            if (AppInfoManager.DropOperation && producerFields != null)
            {                
                // Field TrkPerAnnouncementGroupAGKeySelect_A7414
                if (producerFields.Contains("TrkPerAnnouncementGroupAGKeySelect_A7414"))
                {
                // Each block creates a new field object and reassigns the private member,
                // repeating the view and transfer order used in Init. This method calls neither
                // SetConstraints nor SetupDependencies, so rules and dependencies attached to the
                // old object are not carried over to the new one by anything here.
                trkPerAnnouncementGroupAGKeySelect_A7414 = new AcpRecRefField(this, "TrkPerAnnouncementGroupAGKeySelect_A7414", CommonResources.AcgResources.ID_AGKEYSELECT, null, null, true, false); 
                trkPerAnnouncementGroupAGKeySelect_A7414.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;                 
                // Transfer order 68 matches Init; keeping the two overloads in step keeps a
                // rebuilt field in the same position as a freshly built one.
                trkPerAnnouncementGroupAGKeySelect_A7414.DataTransferOrder = 68;
                }
                
                // Field TrkPerAnnouncementGroupAnnouncementGroup_A7444
                if (producerFields.Contains("TrkPerAnnouncementGroupAnnouncementGroup_A7444"))
                {
                // On this path the group number is built without the 0, 65534 and 1 that Init
                // passes; the custom value for 0, EvaluateRecRefs and hex display are set just as
                // in Init.
                trkPerAnnouncementGroupAnnouncementGroup_A7444 = new AcpCustomRangeField(0, this, "TrkPerAnnouncementGroupAnnouncementGroup_A7444", CommonResources.AcgResources.ID_ANNOUNCEMENTGROUP, null, null); 
                trkPerAnnouncementGroupAnnouncementGroup_A7444.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;                 
                trkPerAnnouncementGroupAnnouncementGroup_A7444.DataTransferOrder = 5;
                // EvaluateRecRefs and the ID_NONE custom value have to be set again here because
                // the object they were set on in Init has just been replaced by this new one.
                trkPerAnnouncementGroupAnnouncementGroup_A7444.EvaluateRecRefs = true;
                trkPerAnnouncementGroupAnnouncementGroup_A7444.AddCustomValue(0, CommonResources.AcgResources.ID_NONE);
                trkPerAnnouncementGroupAnnouncementGroup_A7444.ShowHexValue = true;
                }
                
                // Field TrkPerAnnouncementGroupAGVoiceSignalType_A7478
                if (producerFields.Contains("TrkPerAnnouncementGroupAGVoiceSignalType_A7478"))
                {
                // The list field rebuild matches Init exactly, including the LOV string array it
                // draws from and its Edit view.
                trkPerAnnouncementGroupAGVoiceSignalType_A7478 = new AcpListField(0, this, "TrkPerAnnouncementGroupAGVoiceSignalType_A7478", CommonResources.AcgResources.ID_AGVOICESIGNALTYPE, LOVs.TrkPerAnnouncementGroupAGVoiceSignalType_A7478LovStrs); 
                trkPerAnnouncementGroupAGVoiceSignalType_A7478.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Edit;                 
                trkPerAnnouncementGroupAGVoiceSignalType_A7478.DataTransferOrder = 6;
                }
                
                // Field TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597
                if (producerFields.Contains("TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597"))
                {
                // The rebuilt flag is a new object starting at false; this method copies no value
                // over from the object it replaces, so any value it carries afterwards comes from
                // the caller.
                trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597 = new AcpField<bool>(false, this, "TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597", CommonResources.AcgResources.ID_TALKGROUPFAILSOFTANNOUNCEMENTGROUPFAILSOFT); 
                trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;                 
                trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.DataTransferOrder = 12;
                }
                
                // Field TrkPerAnnouncementGroupAGSecureClearStrapping_A9089
                if (producerFields.Contains("TrkPerAnnouncementGroupAGSecureClearStrapping_A9089"))
                {
                // The strapping field is rebuilt with starting value 0 and its View user view,
                // identical to Init.
                trkPerAnnouncementGroupAGSecureClearStrapping_A9089 = new AcpListField(0, this, "TrkPerAnnouncementGroupAGSecureClearStrapping_A9089", CommonResources.AcgResources.ID_AGSECURECLEARSTRAPPING, LOVs.TrkPerAnnouncementGroupAGSecureClearStrapping_A9089LovStrs); 
                trkPerAnnouncementGroupAGSecureClearStrapping_A9089.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;                 
                trkPerAnnouncementGroupAGSecureClearStrapping_A9089.DataTransferOrder = 16;
                }
                
                // Field TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582
                if (producerFields.Contains("TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582"))
                {
                // Frequency fields rebuilt here use the shorter constructor form without 0,
                // Int32.MaxValue and 1; the starting values 170202500 and 161202500 are the same
                // as in Init, as are views and transfer orders.
                trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582 = new AcpFrequencyField(170202500, this, "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582", CommonResources.AcgResources.ID_TALKGROUPFAILSOFTAGFAILSOFTRXFREQUENCYMHZ); 
                trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Edit;                 
                trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.DataTransferOrder = 62;
                }
                
                // Field TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583
                if (producerFields.Contains("TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583"))
                {
                // The primary transmit field gets the same shorter constructor and keeps transfer
                // order 63, one after its receive partner's 62.
                trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583 = new AcpFrequencyField(161202500, this, "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583", CommonResources.AcgResources.ID_TALKGROUPFAILSOFTAGFAILSOFTTXFREQUENCYMHZ); 
                trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Edit;                 
                trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.DataTransferOrder = 63;
                }
                
                // Field TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903
                if (producerFields.Contains("TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903"))
                {
                // Secondary transmit is rebuilt with the same starting value as the primary
                // transmit field, 161202500, and transfer order 49.
                trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903 = new AcpFrequencyField(161202500, this, "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903", CommonResources.AcgResources.ID_TALKGROUPFAILSOFTAGSECONDARYFSTXFREQUENCYMHZ); 
                trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Edit;                 
                trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.DataTransferOrder = 49;
                }
                
                // Field TrkPerAnnouncementGroupAGSystemID_A19705
                if (producerFields.Contains("TrkPerAnnouncementGroupAGSystemID_A19705"))
                {
                // System ID on this path keeps the null, null, 0, 1 arguments but not 0 and 65535;
                // hex display and leading zeros are then set on the new object as in Init.
                trkPerAnnouncementGroupAGSystemID_A19705 = new AcpSimpleRangeField(0, this, "TrkPerAnnouncementGroupAGSystemID_A19705", CommonResources.AcgResources.ID_AGSYSTEMID, null, null, 0, 1); 
                trkPerAnnouncementGroupAGSystemID_A19705.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Edit;                 
                trkPerAnnouncementGroupAGSystemID_A19705.DataTransferOrder = 26;
                trkPerAnnouncementGroupAGSystemID_A19705.ShowHexValue = true;
                trkPerAnnouncementGroupAGSystemID_A19705.ShowLeadingZeros = true;
                }
                
                // Field TrkPerAnnouncementGroupAGWACNID_A19706
                if (producerFields.Contains("TrkPerAnnouncementGroupAGWACNID_A19706"))
                {
                // WACN ID is rebuilt with the ReadOnly view again and without the 0 and 16777215
                // that Init passes, then given the same two display flags.
                trkPerAnnouncementGroupAGWACNID_A19706 = new AcpSimpleRangeField(0, this, "TrkPerAnnouncementGroupAGWACNID_A19706", CommonResources.AcgResources.ID_AGWACNID, null, null, 0, 1); 
                trkPerAnnouncementGroupAGWACNID_A19706.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ReadOnly;                 
                trkPerAnnouncementGroupAGWACNID_A19706.DataTransferOrder = 27;
                trkPerAnnouncementGroupAGWACNID_A19706.ShowHexValue = true;
                trkPerAnnouncementGroupAGWACNID_A19706.ShowLeadingZeros = true;
                }
                
                // Field TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990
                if (producerFields.Contains("TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990"))
                {
                // The secondary failsoft flag, like the primary one, comes back as a new object
                // starting at false.
                trkPerAnnouncementGroupAGSecondaryFailsoft_A19990 = new AcpField<bool>(false, this, "TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990", CommonResources.AcgResources.ID_TALKGROUPFAILSOFTAGSECONDARYFAILSOFT); 
                trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;                 
                trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.DataTransferOrder = 13;
                }
                
                // Field TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895
                if (producerFields.Contains("TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895"))
                {
                // Secondary receive is rebuilt with starting value 170202500 and transfer order
                // 47, matching Init except for the omitted numbers.
                trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895 = new AcpFrequencyField(170202500, this, "TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895", CommonResources.AcgResources.ID_TALKGROUPFAILSOFTAGSECONDARYFSRXFREQUENCYMHZ); 
                trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Edit;                 
                trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.DataTransferOrder = 47;
                }
                
                // Field TrkPerAnnouncementGroupAstroOTARProfileIndex_43686
                if (producerFields.Contains("TrkPerAnnouncementGroupAstroOTARProfileIndex_43686"))
                {
                // The OTAR profile reference is rebuilt with the same ID_HOME and {0} arrays as in
                // Init; the recordset link that PopulateReferences sets on the old object is not
                // set on the new one here.
                trkPerAnnouncementGroupAstroOTARProfileIndex_43686 = new AcpRecRefField(this, "TrkPerAnnouncementGroupAstroOTARProfileIndex_43686", CommonResources.AcgResources.ID_ASTROOTARPROFILEINDEX, new string[]{CommonResources.AcgResources.ID_HOME}, new int[]{0}, true, false); 
                trkPerAnnouncementGroupAstroOTARProfileIndex_43686.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;                 
                trkPerAnnouncementGroupAstroOTARProfileIndex_43686.DataTransferOrder = 53;
                }
            }

            // These run whether or not the guarded block did, so even a call with a null list or
            // outside a drop operation still writes the section's name, Id, UI name and transfer
            // order.
            this.FeatureSectionName = "Announcement Group";
            this.Id = 10176;
            this.UIName = CommonResources.AcgResources.ID_ANNOUNCEMENTGROUP;
            this.DataTransferOrder = 4;
        }        
        #endregion
        
        /// <summary>
        /// This method is called after this section is pasted. This method to establish references from this section to other sections. 
        /// </summary>
        public override void PopulateReferences()
        {
            // Reference to Secure KMF Profile Section
            trkPerAnnouncementGroupAstroOTARProfileIndex_43686.SetRecset(GetFeature(2055));
            // GetFeature returns null when the parent recordset or its container document is
            // missing, and that null reaches SetRecset as is. The applicability rule is then
            // called directly, after the link, so it runs against the newly set recordset instead
            // of waiting for a dependency change; SetConstraints binds the same method as this
            // field's IsApplicable.
            TrunkingPersonalityConstraints.AnnouncementGroupAstroOtarProfileIndexIsEnable(this);
        }
        
        /// <summary>
        /// This method is used to drop the references of this section from other sections.
        /// </summary>
        public override void DropReferences()
        {
        }
        
        /// <summary>
        /// This method sets the constraints for all fields and features
        /// </summary>
        public override void SetConstraints()
        {
            // Each assignment stores a method group, not a result, so nothing is evaluated here
            // and the field objects call these rules later. All thirteen fields get an
            // IsApplicable rule, so every field member must already have been built by Init; a
            // null member makes this method throw NullReferenceException on the first such
            // assignment.
            trkPerAnnouncementGroupAGKeySelect_A7414.IsApplicable = TrunkingPersonalityConstraints.ConGenPageAGKeySelectApplicable;
            // Record reference and list fields, key select and voice signal type, take validity
            // through IsIndexValid, while the group number and the four frequency fields use
            // IsValid.
            trkPerAnnouncementGroupAGKeySelect_A7414.IsIndexValid = TrunkingPersonalityConstraints.ConKeySelect7414IsValid;
            trkPerAnnouncementGroupAnnouncementGroup_A7444.IsApplicable = TrunkingPersonalityConstraints.ConAnnouncementGroupApplicable;
            // The group number has both an applicability and a value rule; system ID and WACN ID,
            // the other range fields, get applicability only.
            trkPerAnnouncementGroupAnnouncementGroup_A7444.IsValid = TrunkingPersonalityConstraints.ConAnnouncementGroupValid;
            trkPerAnnouncementGroupAGVoiceSignalType_A7478.IsApplicable = TrunkingPersonalityConstraints.ConAnnouncementGroupIsNotNoneAndTrkPerTypeII;
            trkPerAnnouncementGroupAGVoiceSignalType_A7478.IsIndexValid = TrunkingPersonalityConstraints.ConAGIsNot900MDigital;
            // Six fields get no validity rule at all: the failsoft flag, secure/clear strapping,
            // system ID, WACN ID, secondary failsoft flag and OTAR profile index.
            trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.IsApplicable = TrunkingPersonalityConstraints.ConFSTypeIsTalkgroupAndAnnGrpIsNotNone;
            trkPerAnnouncementGroupAGSecureClearStrapping_A9089.IsApplicable = TrunkingPersonalityConstraints.ConSecureAndAGNotNoneAndBndWidthNot125;
            // The primary receive frequency and the secondary failsoft flag are bound to the same
            // applicability method, so both are judged by one condition; the primary transmit
            // frequency has a different applicability method of its own.
            trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.IsApplicable = TrunkingPersonalityConstraints.ConAnnGrpFsIsEnabledAndAnnounGrpIsNotNoneAndFsTypeIsTlkgrp;
            trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.IsValid = TrunkingPersonalityConstraints.conAGFailsoftRxFreqIsValid;
            // The primary receive field's ValueSetter is the method named for the transmit
            // frequency, and the secondary receive field's ValueSetter is the one named for the
            // secondary transmit frequency; the transmit fields get no ValueSetter but do get
            // IsEditable rules.
            trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.ValueSetter = TrunkingPersonalityConstraints.conSetValueAGFailsoftTxFrequency;
            trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.IsApplicable = TrunkingPersonalityConstraints.conAGFailsoftTxFreqApplicability;
            trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.IsValid = TrunkingPersonalityConstraints.conAGFailsoftTxFreqIsValid;
            // Only the two transmit frequencies receive IsEditable rules in this method;
            // editability of the other eleven fields is not set here.
            trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.IsEditable = TrunkingPersonalityConstraints.conAGFailsoftTxFreqApplicabilityEditabl;
            trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.IsApplicable = TrunkingPersonalityConstraints.conAGSecondaryTxFreqApplicability;
            trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.IsValid = TrunkingPersonalityConstraints.conAGFailsoftSecTxFreqIsValid;
            trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.IsEditable = TrunkingPersonalityConstraints.conAGSecondaryTxFreqApplicabilityEditbl;
            // System ID and WACN ID share one applicability method, matching their identical
            // sources in SetupDependencies, the General page's system and protocol type fields.
            trkPerAnnouncementGroupAGSystemID_A19705.IsApplicable = TrunkingPersonalityConstraints.ConIsASTRO25AndNGI;
            trkPerAnnouncementGroupAGWACNID_A19706.IsApplicable = TrunkingPersonalityConstraints.ConIsASTRO25AndNGI;
            trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.IsApplicable = TrunkingPersonalityConstraints.ConAnnGrpFsIsEnabledAndAnnounGrpIsNotNoneAndFsTypeIsTlkgrp;
            // The secondary receive frequency's applicability method differs from the secondary
            // transmit frequency's, although their dependency sets in SetupDependencies are the
            // same apart from naming each other.
            trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.IsApplicable = TrunkingPersonalityConstraints.ConFsTypeTkGrpAndAnnGrpFsEnAndAGSecondFsEnAndAnnGrpNotNone;
            trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.IsValid = TrunkingPersonalityConstraints.conAGFailsoftSecRxFreqIsValid;
            trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.ValueSetter = TrunkingPersonalityConstraints.conSetValueAGSecondaryTxFrequency;
            // This is the same method PopulateReferences calls directly with the section as its
            // argument.
            trkPerAnnouncementGroupAstroOTARProfileIndex_43686.IsApplicable = TrunkingPersonalityConstraints.AnnouncementGroupAstroOtarProfileIndexIsEnable;
        }
        
        /// <summary>
        /// This method sets the inter section field dependency 
        /// </summary>
        public override void SetupDependencies()
        {
            // Dependencies for 'TrkPerAnnouncementGroupAGKeySelect' Field
            TrunkingPersonality trunkingpersonality_ref = this.Parent as TrunkingPersonality;
            // Parent is cast with as, so a parent that is not a TrunkingPersonality yields null
            // and the first call through its General page throws NullReferenceException. Each call
            // registers its argument as dependent on the receiver, which is how the comment above
            // groups them. Key select gets ten sources: three fields of this section, two from the
            // parent's General page and five from the SecureWide feature.
            trkPerAnnouncementGroupAGSecureClearStrapping_A9089.AddDependentObject(trkPerAnnouncementGroupAGKeySelect_A7414);
            trunkingpersonality_ref.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerAnnouncementGroupAGKeySelect_A7414);
            trkPerAnnouncementGroupAnnouncementGroup_A7444.AddDependentObject(trkPerAnnouncementGroupAGKeySelect_A7414);
            trkPerAnnouncementGroupAGVoiceSignalType_A7478.AddDependentObject(trkPerAnnouncementGroupAGKeySelect_A7414);
            // RefSecureWide is a property that performs a FeatureManager lookup on every access,
            // so each line through it repeats the lookup; if that lookup does not produce a
            // SecureWide the property yields null and the call throws.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkPerAnnouncementGroupAGKeySelect_A7414);
            trunkingpersonality_ref.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerAnnouncementGroupAGKeySelect_A7414);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkPerAnnouncementGroupAGKeySelect_A7414);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkPerAnnouncementGroupAGKeySelect_A7414);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkPerAnnouncementGroupAGKeySelect_A7414);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(trkPerAnnouncementGroupAGKeySelect_A7414);
            
            // Dependencies for 'TrkPerAnnouncementGroupAnnouncementGroup' Field
            trunkingpersonality_ref.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerAnnouncementGroupAnnouncementGroup_A7444);
            trunkingpersonality_ref.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerAnnouncementGroupAnnouncementGroup_A7444);
            // Voice signal type has three sources: the group number and the General page's
            // protocol type and system fields.
            trkPerAnnouncementGroupAnnouncementGroup_A7444.AddDependentObject(trkPerAnnouncementGroupAGVoiceSignalType_A7478);
            trunkingpersonality_ref.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerAnnouncementGroupAGVoiceSignalType_A7478);
            trunkingpersonality_ref.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerAnnouncementGroupAGVoiceSignalType_A7478);
            // The failsoft flag depends on the General page's failsoft type, the group number and
            // the protocol type.
            trunkingpersonality_ref.General.TrkPerGeneralFailsoftType_A8599.AddDependentObject(trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597);
            trkPerAnnouncementGroupAnnouncementGroup_A7444.AddDependentObject(trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597);
            trunkingpersonality_ref.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597);
            // Secure/clear strapping depends on five fields: SecureWide's secure operation, the
            // General page's system and protocol type, the group number and the voice signal type.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkPerAnnouncementGroupAGSecureClearStrapping_A9089);
            trunkingpersonality_ref.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerAnnouncementGroupAGSecureClearStrapping_A9089);
            trunkingpersonality_ref.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerAnnouncementGroupAGSecureClearStrapping_A9089);
            trkPerAnnouncementGroupAnnouncementGroup_A7444.AddDependentObject(trkPerAnnouncementGroupAGSecureClearStrapping_A9089);
            trkPerAnnouncementGroupAGVoiceSignalType_A7478.AddDependentObject(trkPerAnnouncementGroupAGSecureClearStrapping_A9089);
            // The primary receive frequency collects nine sources, ending with the transmit
            // frequency; the next block gives the transmit frequency the matching set, starting
            // with the receive frequency, so the two are dependents of each other.
            trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.AddDependentObject(trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582);
            trunkingpersonality_ref.General.TrkPerGeneralFailsoftType_A8599.AddDependentObject(trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582);
            trkPerAnnouncementGroupAnnouncementGroup_A7444.AddDependentObject(trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582);
            trunkingpersonality_ref.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582);
            // RefRadioInformation runs its own FeatureManager lookup each time it is read; its
            // three FrequencyRanges fields used here feed each of the four failsoft frequencies.
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582);
            trunkingpersonality_ref.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582);
            trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.AddDependentObject(trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582);
            trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.AddDependentObject(trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583);
            trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.AddDependentObject(trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583);
            trunkingpersonality_ref.General.TrkPerGeneralFailsoftType_A8599.AddDependentObject(trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583);
            trkPerAnnouncementGroupAnnouncementGroup_A7444.AddDependentObject(trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583);
            trunkingpersonality_ref.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583);
            trunkingpersonality_ref.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583);
            // Secondary transmit takes ten sources: the secondary receive frequency, both failsoft
            // flags, the group number, three General page fields and the three frequency range
            // fields.
            trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903);
            trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903);
            trunkingpersonality_ref.General.TrkPerGeneralFailsoftType_A8599.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903);
            trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903);
            trkPerAnnouncementGroupAnnouncementGroup_A7444.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903);
            trunkingpersonality_ref.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903);
            trunkingpersonality_ref.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903);
            // System ID and WACN ID each depend only on the General page's system and protocol
            // type fields.
            trunkingpersonality_ref.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerAnnouncementGroupAGSystemID_A19705);
            trunkingpersonality_ref.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerAnnouncementGroupAGSystemID_A19705);
            trunkingpersonality_ref.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerAnnouncementGroupAGWACNID_A19706);
            trunkingpersonality_ref.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerAnnouncementGroupAGWACNID_A19706);
            // The secondary failsoft flag depends on the primary flag, the failsoft type, the
            // group number and the protocol type.
            trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFailsoft_A19990);
            trunkingpersonality_ref.General.TrkPerGeneralFailsoftType_A8599.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFailsoft_A19990);
            trkPerAnnouncementGroupAnnouncementGroup_A7444.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFailsoft_A19990);
            trunkingpersonality_ref.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFailsoft_A19990);
            // Secondary receive takes the same ten-source set as secondary transmit, with the
            // transmit field in place of itself, which completes the second pair of mutual
            // dependents.
            trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895);
            trunkingpersonality_ref.General.TrkPerGeneralFailsoftType_A8599.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895);
            trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895);
            trkPerAnnouncementGroupAnnouncementGroup_A7444.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895);
            trunkingpersonality_ref.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895);
            trunkingpersonality_ref.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895);
            trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.AddDependentObject(trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895);
            // The OTAR profile index depends on SecureWide's secure operation here and, below, on
            // this section's system ID and possibly the trunking system's coverage type.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkPerAnnouncementGroupAstroOTARProfileIndex_43686);
            
            // System ID is the only field of this section registered as a source for the OTAR
            // profile index.
            trkPerAnnouncementGroupAGSystemID_A19705.AddDependentObject(trkPerAnnouncementGroupAstroOTARProfileIndex_43686);

            // The referenced trunking system is looked up once, when this method runs, through the
            // General page's system field; ReferencedNode cast with as yields null when nothing is
            // referenced or the node is another type.
            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem trunkingsystem_ref = ((this.Parent as TrunkingPersonality).General.TrkPerGeneralSystem_A9237.ReferencedNode) as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
            // With no trunking system the coverage type dependency is simply skipped; this method
            // does not revisit that choice if the referenced system changes afterwards.
            if( trunkingsystem_ref != null )
                trkPerAnnouncementGroupAstroOTARProfileIndex_43686.AddDependentObject(trunkingsystem_ref.General.TrkSysGeneralCoverageType_A7782);
        } 
        
        #region Public Properties
        
        /// <summary>
        /// This property helps to access the containing object with proper type casting.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForTrkPerAnnouncementGroupAGKeySelect_A7414 
        { 
            get
            {
                // Casts whatever key select references to EncryptionKeyListInner; the as cast
                // gives null when nothing is referenced or the node is another type, so callers
                // must check for null.
                return this.trkPerAnnouncementGroupAGKeySelect_A7414.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureWide.EncryptionKeyListInner;
            }
        }
        
        /// <summary>
        /// This property helps to access the containing object with proper type casting.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile SecureKMFProfileForTrkPerAnnouncementGroupAstroOTARProfileIndex_43686 
        { 
            get
            {
                // Same pattern for the OTAR profile field: the result is null unless the
                // referenced node is a SecureKMFProfile.
                return this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile;
            }
        }
        
        /// <summary>
        ///indicates if the section has any diffs, return true if it has diffs
        /// </summary>
        public bool HasDiffs
        {
            // Returns the base section's own _HasDiffs as is; it does not combine the per-field
            // _HasDiffs wrappers further down.
            get { return base._HasDiffs; }
        }
        
        /// <summary>
        /// Property for trkPerAnnouncementGroupAGKeySelect_A7414
        /// 
        /// A key that is used to encrypt and decrypt the Announcement Group
        /// </summary>
        public int TrkPerAnnouncementGroupAGKeySelect_A7414Value
        {
            get
            {
                // Key select's value is an int; getter and setter forward straight to the field
                // object, so any range checking or change handling is that of AcpRecRefField.
                return this.trkPerAnnouncementGroupAGKeySelect_A7414.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGKeySelect_A7414.Value = value; 
            }
        }
        
        /// <summary>
        /// Accessor for field value as a string for UI consumption.
        /// </summary>
        public string TrkPerAnnouncementGroupAGKeySelect_A7414_UIValue
        {
            get
            {
                // The string form is read and written through the field's own UIValue; this class
                // does no parsing or formatting of it.
                return this.trkPerAnnouncementGroupAGKeySelect_A7414.UIValue; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGKeySelect_A7414.UIValue = value; 
            }
        }
        /// <summary>
        /// Get reference to the AcpRecRefField object.
        /// </summary>
        public AcpRecRefField TrkPerAnnouncementGroupAGKeySelect_A7414
        {
            get
            {
                // Returns the field object itself, the same object SetConstraints and
                // SetupDependencies attach to; a drop-path Init replaces it with a new one.
                return trkPerAnnouncementGroupAGKeySelect_A7414;
            }
        }
        
        /// <summary>
        /// Property for field Applicable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGKeySelect_A7414_Applicable
        {
            get
            {
                // Setting Applicable here writes the flag directly, a separate path from the
                // IsApplicable rule bound in SetConstraints.
                return this.trkPerAnnouncementGroupAGKeySelect_A7414.Applicable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGKeySelect_A7414.Applicable = value; 
            }
        }
        
        /// <summary>
        /// Property for field Valid flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGKeySelect_A7414_Valid
        {
            get
            {
                // Valid is likewise writable directly, independent of the IsIndexValid rule bound
                // to this field.
                return this.trkPerAnnouncementGroupAGKeySelect_A7414.Valid; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGKeySelect_A7414.Valid = value; 
            }
        }
        
        /// <summary>
        /// Property for field visibility (considers both static and dynamic)
        /// </summary>
        public bool TrkPerAnnouncementGroupAGKeySelect_A7414_Visible
        {
            get
            {
                // The setter writes Visible on the field; how that relates to HiddenStatic and
                // HiddenDynamic is decided inside the field class, not here.
                return this.trkPerAnnouncementGroupAGKeySelect_A7414.Visible; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGKeySelect_A7414.Visible = value; 
            }
        }
        
        /// <summary>
        /// Property for field Editable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGKeySelect_A7414_Editable
        {
            get
            {
                // Key select has no IsEditable rule in SetConstraints, so within this class this
                // wrapper is the one place its Editable flag is set.
                return this.trkPerAnnouncementGroupAGKeySelect_A7414.Editable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGKeySelect_A7414.Editable = value; 
            }
        }
    
        /// <summary>
        /// Property for mapping field UIName 
        /// </summary>
        internal string TrkPerAnnouncementGroupAGKeySelect_A7414_UILabel
        {
            get
            {
                // Internal and get-only; unlike the flag wrappers around it, the label has no
                // setter.
                return this.trkPerAnnouncementGroupAGKeySelect_A7414.UIName; 
            }
        }
        
        /// <summary>
        /// Property for field StaticHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGKeySelect_A7414_HiddenStatic
        {
            get
            {
                // Both hidden flags are internal, so only code in this assembly can write them;
                // every field in the section has the same pair of wrappers.
                return this.trkPerAnnouncementGroupAGKeySelect_A7414.HiddenStatic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGKeySelect_A7414.HiddenStatic = value; 
            }
        }
        
        /// <summary>
        /// Property for field DynamicHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGKeySelect_A7414_HiddenDynamic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGKeySelect_A7414.HiddenDynamic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGKeySelect_A7414.HiddenDynamic = value; 
            }
        }
        
        /// <summary>
        /// indicates if the field has any diffs, return true if it has diffs
        /// </summary>
        public bool TrkPerAnnouncementGroupAGKeySelect_A7414_HasDiffs
        {
            // Per-field diff flag read from the field's _HasDiffs; the section-level HasDiffs
            // property does not consult it.
            get { return this.trkPerAnnouncementGroupAGKeySelect_A7414._HasDiffs; }
        }
    
        /// <summary>
        /// Property for trkPerAnnouncementGroupAnnouncementGroup_A7444
        /// 
        /// An Announcement Group assigned to a personality
        /// </summary>
        public int TrkPerAnnouncementGroupAnnouncementGroup_A7444Value
        {
            get
            {
                // The group number's value is an int; 0 is the value paired with the ID_NONE label
                // in Init, and Init also passes 65534 to the constructor.
                return this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Value = value; 
            }
        }
        /// <summary>
        /// Get reference to the AcpCustomRangeField object.
        /// </summary>
        public AcpCustomRangeField TrkPerAnnouncementGroupAnnouncementGroup_A7444
        {
            get
            {
                return trkPerAnnouncementGroupAnnouncementGroup_A7444;
            }
        }
        /// <summary>
        /// Accessor for field value as a string for UI consumption.
        /// </summary>
        public string TrkPerAnnouncementGroupAnnouncementGroup_A7444_UIValue
        {
            get
            {
                // String form of the group number as produced by the field, including whatever
                // label the field gives the custom value 0.
                return this.trkPerAnnouncementGroupAnnouncementGroup_A7444.UIValue; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroup_A7444.UIValue = value; 
            }
        }

        /// <summary>
        /// Accessor for hexidecimal field value 
        /// </summary>
        public string TrkPerAnnouncementGroupAnnouncementGroup_A7444_HexUIValue
        {
            get
            {
                // Hex view of the same value, enabled by ShowHexValue in Init; for example a group
                // number of 255 is 0xFF in hex notation, though the exact string is the field's
                // own format.
                return this.trkPerAnnouncementGroupAnnouncementGroup_A7444.HexUIValue;
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroup_A7444.HexUIValue = value;
            }
        }

        /// <summary>
        /// Accessor for field lower bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAnnouncementGroup_A7444Min
        {
            get
            {
                // Min, Max and StepSize are internal and writable, so code in this assembly can
                // change this field's bounds after construction; Init passes the numbers 0, 65534
                // and 1 to the constructor, and the drop path passes none of them.
                return this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Min;
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Min = value;
            }
        }
        /// <summary>
        /// Accessor for field upper bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAnnouncementGroup_A7444Max
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Max;
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Max = value;
            }
        }
        /// <summary>
        /// Accessor for field bonds range step size. 
        /// </summary>
        internal int TrkPerAnnouncementGroupAnnouncementGroup_A7444Step
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroup_A7444.StepSize;
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroup_A7444.StepSize = value;
            }
        }
        /// <summary>
        /// Property for field Applicable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAnnouncementGroup_A7444_Applicable
        {
            get
            {
                // Writing this flag bypasses ConAnnouncementGroupApplicable, the applicability
                // rule bound to the group number in SetConstraints.
                return this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Applicable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Applicable = value; 
            }
        }
        
        /// <summary>
        /// Property for field Valid flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAnnouncementGroup_A7444_Valid
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Valid; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Valid = value; 
            }
        }
        
        /// <summary>
        /// Property for field visibility (considers both static and dynamic)
        /// </summary>
        public bool TrkPerAnnouncementGroupAnnouncementGroup_A7444_Visible
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Visible; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Visible = value; 
            }
        }
        
        /// <summary>
        /// Property for field Editable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAnnouncementGroup_A7444_Editable
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Editable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroup_A7444.Editable = value; 
            }
        }
    
        /// <summary>
        /// Property for mapping field UIName 
        /// </summary>
        internal string TrkPerAnnouncementGroupAnnouncementGroup_A7444_UILabel
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroup_A7444.UIName; 
            }
        }
        
        /// <summary>
        /// Property for field StaticHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAnnouncementGroup_A7444_HiddenStatic
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroup_A7444.HiddenStatic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroup_A7444.HiddenStatic = value; 
            }
        }
        
        /// <summary>
        /// Property for field DynamicHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAnnouncementGroup_A7444_HiddenDynamic
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroup_A7444.HiddenDynamic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroup_A7444.HiddenDynamic = value; 
            }
        }
        
        /// <summary>
        /// indicates if the field has any diffs, return true if it has diffs
        /// </summary>
        public bool TrkPerAnnouncementGroupAnnouncementGroup_A7444_HasDiffs
        {
            get { return this.trkPerAnnouncementGroupAnnouncementGroup_A7444._HasDiffs; }
        }
    
        /// <summary>
        /// Property for trkPerAnnouncementGroupAGVoiceSignalType_A7478
        /// 
        /// The voice signalling type that will be used for this Announcement group.
        /// </summary>
        public int TrkPerAnnouncementGroupAGVoiceSignalType_A7478Value
        {
            get
            {
                // The list field's value is an int starting at 0; its strings come from the LOV
                // array given in Init, and UIValue below exposes the string side.
                return this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.Value = value; 
            }
        }
        
        /// <summary>
        /// Accessor for field value as a string for UI consumption.
        /// </summary>
        public string TrkPerAnnouncementGroupAGVoiceSignalType_A7478_UIValue
        {
            get
            {
                return this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.UIValue; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.UIValue = value; 
            }
        }
        /// <summary>
        /// Get reference to the AcpListField object.
        /// </summary>
        public AcpListField TrkPerAnnouncementGroupAGVoiceSignalType_A7478
        {
            get
            {
                return trkPerAnnouncementGroupAGVoiceSignalType_A7478;
            }
        }
        /// <summary>
        /// Property for field Applicable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGVoiceSignalType_A7478_Applicable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.Applicable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.Applicable = value; 
            }
        }
        
        /// <summary>
        /// Property for field Valid flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGVoiceSignalType_A7478_Valid
        {
            get
            {
                return this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.Valid; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.Valid = value; 
            }
        }
        
        /// <summary>
        /// Property for field visibility (considers both static and dynamic)
        /// </summary>
        public bool TrkPerAnnouncementGroupAGVoiceSignalType_A7478_Visible
        {
            get
            {
                return this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.Visible; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.Visible = value; 
            }
        }
        
        /// <summary>
        /// Property for field Editable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGVoiceSignalType_A7478_Editable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.Editable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.Editable = value; 
            }
        }
    
        /// <summary>
        /// Property for mapping field UIName 
        /// </summary>
        internal string TrkPerAnnouncementGroupAGVoiceSignalType_A7478_UILabel
        {
            get
            {
                return this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.UIName; 
            }
        }
        
        /// <summary>
        /// Property for field StaticHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGVoiceSignalType_A7478_HiddenStatic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.HiddenStatic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.HiddenStatic = value; 
            }
        }
        
        /// <summary>
        /// Property for field DynamicHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGVoiceSignalType_A7478_HiddenDynamic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.HiddenDynamic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGVoiceSignalType_A7478.HiddenDynamic = value; 
            }
        }
        
        /// <summary>
        /// indicates if the field has any diffs, return true if it has diffs
        /// </summary>
        public bool TrkPerAnnouncementGroupAGVoiceSignalType_A7478_HasDiffs
        {
            get { return this.trkPerAnnouncementGroupAGVoiceSignalType_A7478._HasDiffs; }
        }
        
        /// <summary>
        /// Property for trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597
        /// 
        /// If enabled, zones using this Talkgroup can perform analog failsoft on this announcement group when system fails.
        /// </summary>
        public bool TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597Value
        {
            get
            {
                // A plain bool; writes here reach the same field Value as writes through the
                // _UIValue property below.
                return this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Value = value; 
            }
        }
        /// <summary>
        /// Get reference to the AcpField<bool> object.
        /// </summary>
        public AcpField<bool> TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597
        {
            get
            {
                return trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597;
            }
        }
        /// <summary>
        /// Accessor for field value for UI consumption.
        /// </summary>
        public bool TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597_UIValue
        {
            get
            {
                // For the boolean fields the UI accessor reads and writes Value itself rather than
                // a UIValue string, so it is a bool and mirrors the property above exactly.
                return this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Value = value; 
            }
        }
        /// <summary>
        /// Property for field Applicable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597_Applicable
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Applicable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Applicable = value; 
            }
        }
        
        /// <summary>
        /// Property for field Valid flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597_Valid
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Valid; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Valid = value; 
            }
        }
        
        /// <summary>
        /// Property for field visibility (considers both static and dynamic)
        /// </summary>
        public bool TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597_Visible
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Visible; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Visible = value; 
            }
        }
        
        /// <summary>
        /// Property for field Editable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597_Editable
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Editable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.Editable = value; 
            }
        }
    
        /// <summary>
        /// Property for mapping field UIName 
        /// </summary>
        internal string TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597_UILabel
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.UIName; 
            }
        }
        
        /// <summary>
        /// Property for field StaticHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597_HiddenStatic
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.HiddenStatic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.HiddenStatic = value; 
            }
        }
        
        /// <summary>
        /// Property for field DynamicHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597_HiddenDynamic
        {
            get
            {
                return this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.HiddenDynamic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597.HiddenDynamic = value; 
            }
        }
        
        /// <summary>
        /// indicates if the field has any diffs, return true if it has diffs
        /// </summary>
        public bool TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597_HasDiffs
        {
            get { return this.trkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597._HasDiffs; }
        }
    
        /// <summary>
        /// Property for trkPerAnnouncementGroupAGSecureClearStrapping_A9089
        /// 
        /// Not applicable when Secure Operations is set to clear only.
        /// </summary>
        public int TrkPerAnnouncementGroupAGSecureClearStrapping_A9089Value
        {
            get
            {
                // Int value of the strapping list field, starting at 0 in both Init overloads; no
                // validity rule is bound to it in SetConstraints.
                return this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.Value = value; 
            }
        }
        
        /// <summary>
        /// Accessor for field value as a string for UI consumption.
        /// </summary>
        public string TrkPerAnnouncementGroupAGSecureClearStrapping_A9089_UIValue
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.UIValue; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.UIValue = value; 
            }
        }
        /// <summary>
        /// Get reference to the AcpListField object.
        /// </summary>
        public AcpListField TrkPerAnnouncementGroupAGSecureClearStrapping_A9089
        {
            get
            {
                return trkPerAnnouncementGroupAGSecureClearStrapping_A9089;
            }
        }
        /// <summary>
        /// Property for field Applicable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecureClearStrapping_A9089_Applicable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.Applicable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.Applicable = value; 
            }
        }
        
        /// <summary>
        /// Property for field Valid flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecureClearStrapping_A9089_Valid
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.Valid; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.Valid = value; 
            }
        }
        
        /// <summary>
        /// Property for field visibility (considers both static and dynamic)
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecureClearStrapping_A9089_Visible
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.Visible; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.Visible = value; 
            }
        }
        
        /// <summary>
        /// Property for field Editable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecureClearStrapping_A9089_Editable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.Editable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.Editable = value; 
            }
        }
    
        /// <summary>
        /// Property for mapping field UIName 
        /// </summary>
        internal string TrkPerAnnouncementGroupAGSecureClearStrapping_A9089_UILabel
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.UIName; 
            }
        }
        
        /// <summary>
        /// Property for field StaticHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGSecureClearStrapping_A9089_HiddenStatic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.HiddenStatic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.HiddenStatic = value; 
            }
        }
        
        /// <summary>
        /// Property for field DynamicHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGSecureClearStrapping_A9089_HiddenDynamic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.HiddenDynamic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089.HiddenDynamic = value; 
            }
        }
        
        /// <summary>
        /// indicates if the field has any diffs, return true if it has diffs
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecureClearStrapping_A9089_HasDiffs
        {
            get { return this.trkPerAnnouncementGroupAGSecureClearStrapping_A9089._HasDiffs; }
        }
    
        /// <summary>
        /// Property for trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582
        /// 
        /// The frequency the announcement group uses to receive the announcement during failsoft.
        /// </summary>
        public int TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582Value
        {
            get
            {
                // Int value of the primary receive frequency, starting at 170202500 in both Init
                // overloads.
                return this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Value = value; 
            }
        }
        
        /// <summary>
        /// Accessor for field value as a string for UI consumption.
        /// </summary>
        public string TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582_UIValue
        {
            get
            {
                // The string form is parsed and formatted by AcpFrequencyField; this wrapper adds
                // nothing of its own.
                return this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.UIValue; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.UIValue = value; 
            }
        }
        /// <summary>
        /// Get reference to the AcpFrequencyField object.
        /// </summary>
        public AcpFrequencyField TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582
        {
            get
            {
                return trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582;
            }
        }
        /// <summary>
        /// Accessor for field lower bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582Min
        {
            get
            {
                // Bounds and step can be changed at run time through these internal accessors;
                // Init passes 0, Int32.MaxValue and 1 to the constructor, while the drop path does
                // not.
                return this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Min;
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Min = value;
            }
        }
        /// <summary>
        /// Accessor for field upper bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582Max
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Max;
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Max = value;
            }
        }
        /// <summary>
        /// Accessor for field bonds range step size. 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582Step
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.StepSize;
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.StepSize = value;
            }
        }
        /// <summary>
        /// Property for field Applicable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582_Applicable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Applicable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Applicable = value; 
            }
        }
        
        /// <summary>
        /// Property for field Valid flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582_Valid
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Valid; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Valid = value; 
            }
        }
        
        /// <summary>
        /// Property for field visibility (considers both static and dynamic)
        /// </summary>
        public bool TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582_Visible
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Visible; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Visible = value; 
            }
        }
        
        /// <summary>
        /// Property for field Editable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582_Editable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Editable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Editable = value; 
            }
        }
    
        /// <summary>
        /// Property for mapping field UIName 
        /// </summary>
        internal string TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582_UILabel
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.UIName; 
            }
        }
        
        /// <summary>
        /// Property for field StaticHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582_HiddenStatic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.HiddenStatic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.HiddenStatic = value; 
            }
        }
        
        /// <summary>
        /// Property for field DynamicHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582_HiddenDynamic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.HiddenDynamic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.HiddenDynamic = value; 
            }
        }
        
        /// <summary>
        /// indicates if the field has any diffs, return true if it has diffs
        /// </summary>
        public bool TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582_HasDiffs
        {
            get { return this.trkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582._HasDiffs; }
        }
    
        /// <summary>
        /// Property for trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583
        /// 
        /// The frequency the announcement group uses to receive or transmit the announcement during failsoft. This value is not controlled by the codeplug authoring tool, it is the value assigned by the Radio System Configuration Tool (RSCT) to the frequency associated with site 1 of the system associated with this personality during the provisioning process 
        /// </summary>
        public int TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583Value
        {
            get
            {
                // Int value of the primary transmit frequency, starting at 161202500; the receive
                // frequency is registered as one of its dependents and it is one of the receive
                // frequency's.
                return this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Value = value; 
            }
        }
        
        /// <summary>
        /// Accessor for field value as a string for UI consumption.
        /// </summary>
        public string TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583_UIValue
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.UIValue; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.UIValue = value; 
            }
        }
        /// <summary>
        /// Get reference to the AcpFrequencyField object.
        /// </summary>
        public AcpFrequencyField TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583
        {
            get
            {
                return trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583;
            }
        }
        /// <summary>
        /// Accessor for field lower bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583Min
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Min;
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Min = value;
            }
        }
        /// <summary>
        /// Accessor for field upper bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583Max
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Max;
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Max = value;
            }
        }
        /// <summary>
        /// Accessor for field bonds range step size. 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583Step
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.StepSize;
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.StepSize = value;
            }
        }
        /// <summary>
        /// Property for field Applicable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583_Applicable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Applicable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Applicable = value; 
            }
        }
        
        /// <summary>
        /// Property for field Valid flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583_Valid
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Valid; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Valid = value; 
            }
        }
        
        /// <summary>
        /// Property for field visibility (considers both static and dynamic)
        /// </summary>
        public bool TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583_Visible
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Visible; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Visible = value; 
            }
        }
        
        /// <summary>
        /// Property for field Editable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583_Editable
        {
            get
            {
                // This field does have an IsEditable rule behind it, and this setter writes the
                // flag outside that rule.
                return this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Editable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.Editable = value; 
            }
        }
    
        /// <summary>
        /// Property for mapping field UIName 
        /// </summary>
        internal string TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583_UILabel
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.UIName; 
            }
        }
        
        /// <summary>
        /// Property for field StaticHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583_HiddenStatic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.HiddenStatic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.HiddenStatic = value; 
            }
        }
        
        /// <summary>
        /// Property for field DynamicHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583_HiddenDynamic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.HiddenDynamic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583.HiddenDynamic = value; 
            }
        }
        
        /// <summary>
        /// indicates if the field has any diffs, return true if it has diffs
        /// </summary>
        public bool TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583_HasDiffs
        {
            get { return this.trkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583._HasDiffs; }
        }
    
        /// <summary>
        /// Property for trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903
        /// 
        /// The TX frequency the announcement group uses to receive or transmit the announcement on the secondary failsoft system during failsoft.
        /// </summary>
        public int TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903Value
        {
            get
            {
                // Secondary transmit value, starting at 161202500 like the primary transmit field.
                return this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Value = value; 
            }
        }
        
        /// <summary>
        /// Accessor for field value as a string for UI consumption.
        /// </summary>
        public string TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903_UIValue
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.UIValue; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.UIValue = value; 
            }
        }
        /// <summary>
        /// Get reference to the AcpFrequencyField object.
        /// </summary>
        public AcpFrequencyField TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903
        {
            get
            {
                return trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903;
            }
        }
        /// <summary>
        /// Accessor for field lower bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903Min
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Min;
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Min = value;
            }
        }
        /// <summary>
        /// Accessor for field upper bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903Max
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Max;
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Max = value;
            }
        }
        /// <summary>
        /// Accessor for field bonds range step size. 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903Step
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.StepSize;
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.StepSize = value;
            }
        }
        /// <summary>
        /// Property for field Applicable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903_Applicable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Applicable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Applicable = value; 
            }
        }
        
        /// <summary>
        /// Property for field Valid flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903_Valid
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Valid; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Valid = value; 
            }
        }
        
        /// <summary>
        /// Property for field visibility (considers both static and dynamic)
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903_Visible
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Visible; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Visible = value; 
            }
        }
        
        /// <summary>
        /// Property for field Editable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903_Editable
        {
            get
            {
                // Secondary transmit is the only field besides the primary transmit frequency with
                // an IsEditable rule bound in SetConstraints.
                return this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Editable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.Editable = value; 
            }
        }
    
        /// <summary>
        /// Property for mapping field UIName 
        /// </summary>
        internal string TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903_UILabel
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.UIName; 
            }
        }
        
        /// <summary>
        /// Property for field StaticHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903_HiddenStatic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.HiddenStatic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.HiddenStatic = value; 
            }
        }
        
        /// <summary>
        /// Property for field DynamicHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903_HiddenDynamic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.HiddenDynamic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903.HiddenDynamic = value; 
            }
        }
        
        /// <summary>
        /// indicates if the field has any diffs, return true if it has diffs
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903_HasDiffs
        {
            get { return this.trkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903._HasDiffs; }
        }
    
        /// <summary>
        /// Property for trkPerAnnouncementGroupAGSystemID_A19705
        /// 
        /// The System ID of the site with which this Announcement Groups radio is to operate.
        /// </summary>
        public int TrkPerAnnouncementGroupAGSystemID_A19705Value
        {
            get
            {
                // System ID as an int, constructed with 0 and 65535; for example 4660 is 0x1234 in
                // hex.
                return this.trkPerAnnouncementGroupAGSystemID_A19705.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSystemID_A19705.Value = value; 
            }
        }
        /// <summary>
        /// Get reference to the AcpSimpleRangeField object.
        /// </summary>
        public AcpSimpleRangeField TrkPerAnnouncementGroupAGSystemID_A19705
        {
            get
            {
                return trkPerAnnouncementGroupAGSystemID_A19705;
            }
        }
        /// <summary>
        /// Accessor for field value as a string for UI consumption.
        /// </summary>
        public string TrkPerAnnouncementGroupAGSystemID_A19705_UIValue
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSystemID_A19705.UIValue; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSystemID_A19705.UIValue = value; 
            }
        }

        /// <summary>
        /// Accessor for hexidecimal field value 
        /// </summary>
        public string TrkPerAnnouncementGroupAGSystemID_A19705_HexUIValue
        {
            get
            {
                // Hex string for the same value; ShowLeadingZeros is set on this field and on WACN
                // ID only.
                return this.trkPerAnnouncementGroupAGSystemID_A19705.HexUIValue;
            }
            set
            {
                this.trkPerAnnouncementGroupAGSystemID_A19705.HexUIValue = value;
            }
        }

        /// <summary>
        /// Accessor for field lower bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGSystemID_A19705Min
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSystemID_A19705.Min;
            }
            set
            {
                this.trkPerAnnouncementGroupAGSystemID_A19705.Min = value;
            }
        }
        /// <summary>
        /// Accessor for field upper bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGSystemID_A19705Max
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSystemID_A19705.Max;
            }
            set
            {
                this.trkPerAnnouncementGroupAGSystemID_A19705.Max = value;
            }
        }
        /// <summary>
        /// Accessor for field bonds range step size. 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGSystemID_A19705Step
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSystemID_A19705.StepSize;
            }
            set
            {
                this.trkPerAnnouncementGroupAGSystemID_A19705.StepSize = value;
            }
        }
        /// <summary>
        /// Property for field Applicable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSystemID_A19705_Applicable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSystemID_A19705.Applicable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSystemID_A19705.Applicable = value; 
            }
        }
        
        /// <summary>
        /// Property for field Valid flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSystemID_A19705_Valid
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSystemID_A19705.Valid; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSystemID_A19705.Valid = value; 
            }
        }
        
        /// <summary>
        /// Property for field visibility (considers both static and dynamic)
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSystemID_A19705_Visible
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSystemID_A19705.Visible; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSystemID_A19705.Visible = value; 
            }
        }
        
        /// <summary>
        /// Property for field Editable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSystemID_A19705_Editable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSystemID_A19705.Editable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSystemID_A19705.Editable = value; 
            }
        }
    
        /// <summary>
        /// Property for mapping field UIName 
        /// </summary>
        internal string TrkPerAnnouncementGroupAGSystemID_A19705_UILabel
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSystemID_A19705.UIName; 
            }
        }
        
        /// <summary>
        /// Property for field StaticHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGSystemID_A19705_HiddenStatic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSystemID_A19705.HiddenStatic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSystemID_A19705.HiddenStatic = value; 
            }
        }
        
        /// <summary>
        /// Property for field DynamicHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGSystemID_A19705_HiddenDynamic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSystemID_A19705.HiddenDynamic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSystemID_A19705.HiddenDynamic = value; 
            }
        }
        
        /// <summary>
        /// indicates if the field has any diffs, return true if it has diffs
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSystemID_A19705_HasDiffs
        {
            get { return this.trkPerAnnouncementGroupAGSystemID_A19705._HasDiffs; }
        }
    
        /// <summary>
        /// Property for trkPerAnnouncementGroupAGWACNID_A19706
        /// 
        /// The WACN ID of the site with which this Announcement Group’s radio is to operate.
        /// </summary>
        public int TrkPerAnnouncementGroupAGWACNID_A19706Value
        {
            get
            {
                // WACN ID as an int constructed with 0 and 16777215, so for example 0xABCDE
                // (703710) lies within those numbers while 0x1000000 (16777216) is one past the
                // top.
                return this.trkPerAnnouncementGroupAGWACNID_A19706.Value; 
            }
            set
            {
                // The setter forwards the write even though Init gives this field the ReadOnly
                // user view; nothing in this wrapper checks that view.
                this.trkPerAnnouncementGroupAGWACNID_A19706.Value = value; 
            }
        }
        /// <summary>
        /// Get reference to the AcpSimpleRangeField object.
        /// </summary>
        public AcpSimpleRangeField TrkPerAnnouncementGroupAGWACNID_A19706
        {
            get
            {
                return trkPerAnnouncementGroupAGWACNID_A19706;
            }
        }
        /// <summary>
        /// Accessor for field value as a string for UI consumption.
        /// </summary>
        public string TrkPerAnnouncementGroupAGWACNID_A19706_UIValue
        {
            get
            {
                return this.trkPerAnnouncementGroupAGWACNID_A19706.UIValue; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGWACNID_A19706.UIValue = value; 
            }
        }

        /// <summary>
        /// Accessor for hexidecimal field value 
        /// </summary>
        public string TrkPerAnnouncementGroupAGWACNID_A19706_HexUIValue
        {
            get
            {
                // Hex string of the WACN ID, enabled by ShowHexValue in both Init overloads.
                return this.trkPerAnnouncementGroupAGWACNID_A19706.HexUIValue;
            }
            set
            {
                this.trkPerAnnouncementGroupAGWACNID_A19706.HexUIValue = value;
            }
        }

        /// <summary>
        /// Accessor for field lower bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGWACNID_A19706Min
        {
            get
            {
                return this.trkPerAnnouncementGroupAGWACNID_A19706.Min;
            }
            set
            {
                this.trkPerAnnouncementGroupAGWACNID_A19706.Min = value;
            }
        }
        /// <summary>
        /// Accessor for field upper bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGWACNID_A19706Max
        {
            get
            {
                return this.trkPerAnnouncementGroupAGWACNID_A19706.Max;
            }
            set
            {
                this.trkPerAnnouncementGroupAGWACNID_A19706.Max = value;
            }
        }
        /// <summary>
        /// Accessor for field bonds range step size. 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGWACNID_A19706Step
        {
            get
            {
                return this.trkPerAnnouncementGroupAGWACNID_A19706.StepSize;
            }
            set
            {
                this.trkPerAnnouncementGroupAGWACNID_A19706.StepSize = value;
            }
        }
        /// <summary>
        /// Property for field Applicable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGWACNID_A19706_Applicable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGWACNID_A19706.Applicable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGWACNID_A19706.Applicable = value; 
            }
        }
        
        /// <summary>
        /// Property for field Valid flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGWACNID_A19706_Valid
        {
            get
            {
                return this.trkPerAnnouncementGroupAGWACNID_A19706.Valid; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGWACNID_A19706.Valid = value; 
            }
        }
        
        /// <summary>
        /// Property for field visibility (considers both static and dynamic)
        /// </summary>
        public bool TrkPerAnnouncementGroupAGWACNID_A19706_Visible
        {
            get
            {
                return this.trkPerAnnouncementGroupAGWACNID_A19706.Visible; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGWACNID_A19706.Visible = value; 
            }
        }
        
        /// <summary>
        /// Property for field Editable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGWACNID_A19706_Editable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGWACNID_A19706.Editable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGWACNID_A19706.Editable = value; 
            }
        }
    
        /// <summary>
        /// Property for mapping field UIName 
        /// </summary>
        internal string TrkPerAnnouncementGroupAGWACNID_A19706_UILabel
        {
            get
            {
                return this.trkPerAnnouncementGroupAGWACNID_A19706.UIName; 
            }
        }
        
        /// <summary>
        /// Property for field StaticHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGWACNID_A19706_HiddenStatic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGWACNID_A19706.HiddenStatic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGWACNID_A19706.HiddenStatic = value; 
            }
        }
        
        /// <summary>
        /// Property for field DynamicHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGWACNID_A19706_HiddenDynamic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGWACNID_A19706.HiddenDynamic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGWACNID_A19706.HiddenDynamic = value; 
            }
        }
        
        /// <summary>
        /// indicates if the field has any diffs, return true if it has diffs
        /// </summary>
        public bool TrkPerAnnouncementGroupAGWACNID_A19706_HasDiffs
        {
            get { return this.trkPerAnnouncementGroupAGWACNID_A19706._HasDiffs; }
        }
    
        /// <summary>
        /// Property for trkPerAnnouncementGroupAGSecondaryFailsoft_A19990
        /// 
        /// A secondary site that can be set as a backup option to the primary site, if it is set to enable. When a talkgroup Failsoft is enabled and the secondary site is set to enable, then this site will failover the operation on this site rather on the primary site
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990Value
        {
            get
            {
                // Secondary failsoft flag; as with the primary flag, the _UIValue property below
                // is a second bool accessor on the same Value.
                return this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Value = value; 
            }
        }
        /// <summary>
        /// Get reference to the AcpField<bool> object.
        /// </summary>
        public AcpField<bool> TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990
        {
            get
            {
                return trkPerAnnouncementGroupAGSecondaryFailsoft_A19990;
            }
        }
        /// <summary>
        /// Accessor for field value for UI consumption.
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990_UIValue
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Value = value; 
            }
        }
        /// <summary>
        /// Property for field Applicable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990_Applicable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Applicable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Applicable = value; 
            }
        }
        
        /// <summary>
        /// Property for field Valid flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990_Valid
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Valid; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Valid = value; 
            }
        }
        
        /// <summary>
        /// Property for field visibility (considers both static and dynamic)
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990_Visible
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Visible; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Visible = value; 
            }
        }
        
        /// <summary>
        /// Property for field Editable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990_Editable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Editable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.Editable = value; 
            }
        }
    
        /// <summary>
        /// Property for mapping field UIName 
        /// </summary>
        internal string TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990_UILabel
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.UIName; 
            }
        }
        
        /// <summary>
        /// Property for field StaticHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990_HiddenStatic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.HiddenStatic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.HiddenStatic = value; 
            }
        }
        
        /// <summary>
        /// Property for field DynamicHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990_HiddenDynamic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.HiddenDynamic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990.HiddenDynamic = value; 
            }
        }
        
        /// <summary>
        /// indicates if the field has any diffs, return true if it has diffs
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990_HasDiffs
        {
            get { return this.trkPerAnnouncementGroupAGSecondaryFailsoft_A19990._HasDiffs; }
        }
    
        /// <summary>
        /// Property for trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895
        /// 
        /// The RX frequency the announcement group uses to receive or transmit the announcement on the secondary failsoft system during failsoft.
        /// </summary>
        public int TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895Value
        {
            get
            {
                // Secondary receive value, starting at 170202500; its ValueSetter is the
                // secondary-transmit-named method bound in SetConstraints.
                return this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Value = value; 
            }
        }
        
        /// <summary>
        /// Accessor for field value as a string for UI consumption.
        /// </summary>
        public string TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895_UIValue
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.UIValue; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.UIValue = value; 
            }
        }
        /// <summary>
        /// Get reference to the AcpFrequencyField object.
        /// </summary>
        public AcpFrequencyField TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895
        {
            get
            {
                return trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895;
            }
        }
        /// <summary>
        /// Accessor for field lower bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895Min
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Min;
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Min = value;
            }
        }
        /// <summary>
        /// Accessor for field upper bound 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895Max
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Max;
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Max = value;
            }
        }
        /// <summary>
        /// Accessor for field bonds range step size. 
        /// </summary>
        internal int TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895Step
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.StepSize;
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.StepSize = value;
            }
        }
        /// <summary>
        /// Property for field Applicable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895_Applicable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Applicable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Applicable = value; 
            }
        }
        
        /// <summary>
        /// Property for field Valid flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895_Valid
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Valid; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Valid = value; 
            }
        }
        
        /// <summary>
        /// Property for field visibility (considers both static and dynamic)
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895_Visible
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Visible; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Visible = value; 
            }
        }
        
        /// <summary>
        /// Property for field Editable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895_Editable
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Editable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Editable = value; 
            }
        }
    
        /// <summary>
        /// Property for mapping field UIName 
        /// </summary>
        internal string TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895_UILabel
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.UIName; 
            }
        }
        
        /// <summary>
        /// Property for field StaticHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895_HiddenStatic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.HiddenStatic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.HiddenStatic = value; 
            }
        }
        
        /// <summary>
        /// Property for field DynamicHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895_HiddenDynamic
        {
            get
            {
                return this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.HiddenDynamic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.HiddenDynamic = value; 
            }
        }
        
        /// <summary>
        /// indicates if the field has any diffs, return true if it has diffs
        /// </summary>
        public bool TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895_HasDiffs
        {
            get { return this.trkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895._HasDiffs; }
        }
    
        /// <summary>
        /// Property for trkPerAnnouncementGroupAstroOTARProfileIndex_43686
        /// 
        /// For Astro OTAP. Select a compatible profile in the codeplug, used to receive authentication and rekey commands.
        /// </summary>
        public int TrkPerAnnouncementGroupAstroOTARProfileIndex_43686Value
        {
            get
            {
                // Int value of the OTAR profile reference; 0 is the value paired with the ID_HOME
                // label in both Init overloads.
                return this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.Value; 
            }
            set
            {
                this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.Value = value; 
            }
        }
        
        /// <summary>
        /// Accessor for field value as a string for UI consumption.
        /// </summary>
        public string TrkPerAnnouncementGroupAstroOTARProfileIndex_43686_UIValue
        {
            get
            {
                return this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.UIValue; 
            }
            set
            {
                this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.UIValue = value; 
            }
        }
        /// <summary>
        /// Get reference to the AcpRecRefField object.
        /// </summary>
        public AcpRecRefField TrkPerAnnouncementGroupAstroOTARProfileIndex_43686
        {
            get
            {
                // The reference field itself, the object on which PopulateReferences calls
                // SetRecset.
                return trkPerAnnouncementGroupAstroOTARProfileIndex_43686;
            }
        }
        /// <summary>
        /// Property for field Applicable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAstroOTARProfileIndex_43686_Applicable
        {
            get
            {
                return this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.Applicable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.Applicable = value; 
            }
        }
        
        /// <summary>
        /// Property for field Valid flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAstroOTARProfileIndex_43686_Valid
        {
            get
            {
                return this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.Valid; 
            }
            set
            {
                this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.Valid = value; 
            }
        }
        
        /// <summary>
        /// Property for field visibility (considers both static and dynamic)
        /// </summary>
        public bool TrkPerAnnouncementGroupAstroOTARProfileIndex_43686_Visible
        {
            get
            {
                return this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.Visible; 
            }
            set
            {
                this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.Visible = value; 
            }
        }
        
        /// <summary>
        /// Property for field Editable flag
        /// </summary>
        public bool TrkPerAnnouncementGroupAstroOTARProfileIndex_43686_Editable
        {
            get
            {
                return this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.Editable; 
            }
            set
            {
                this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.Editable = value; 
            }
        }
    
        /// <summary>
        /// Property for mapping field UIName 
        /// </summary>
        internal string TrkPerAnnouncementGroupAstroOTARProfileIndex_43686_UILabel
        {
            get
            {
                return this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.UIName; 
            }
        }
        
        /// <summary>
        /// Property for field StaticHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAstroOTARProfileIndex_43686_HiddenStatic
        {
            get
            {
                return this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.HiddenStatic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.HiddenStatic = value; 
            }
        }
        
        /// <summary>
        /// Property for field DynamicHidden flag
        /// </summary>
        internal bool TrkPerAnnouncementGroupAstroOTARProfileIndex_43686_HiddenDynamic
        {
            get
            {
                return this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.HiddenDynamic; 
            }
            set
            {
                this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686.HiddenDynamic = value; 
            }
        }
        
        /// <summary>
        /// indicates if the field has any diffs, return true if it has diffs
        /// </summary>
        public bool TrkPerAnnouncementGroupAstroOTARProfileIndex_43686_HasDiffs
        {
            get { return this.trkPerAnnouncementGroupAstroOTARProfileIndex_43686._HasDiffs; }
        }
    
        /// <summary>
        /// Accessor for security feature
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
        {
            // Looks the feature up through the static FeatureManager on every access and takes
            // element 0 of the result, so that result must hold at least one entry; the as cast
            // gives null if that entry is not a SecureWide. SetupDependencies reads this property
            // seven times.
            get { return SeldeTro.FeatureManager.GetFeature(2021)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide; }
        }
    
        /// <summary>
        /// Accessor for radio information feature
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RefRadioInformation
        {
            // Same lookup pattern for the radio information feature; SetupDependencies reads it
            // twelve times, three for each failsoft frequency.
            get { return SeldeTro.FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation; }
        }
        #endregion
     
        #region Private Methods
        /// <summary>
        /// This method returns the feature recordset by featureId
        /// </summary>
        /// <param name = "id">Feature Id</param>
        /// <returns>the feature recordset by featureId</returns>
        private IAcpRecordset GetFeature(int id)
        {
            // Unlike the two Ref properties, which go through the static FeatureManager, this
            // helper asks the container document of the section's own parent recordset.
            IAcpRecordset recSet = null;
            // Either link missing makes the helper return null rather than throw;
            // PopulateReferences passes that null straight on to SetRecset.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                recSet = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            // The returned recordset is whatever the container document gives for the id; it is
            // not cached, so every call repeats the lookup.
            return recSet;
        }    
        #endregion
    }
}
