/*
 * Holds the conventional-wide General settings as a single FeatureSection made of eight field
 * objects: five boolean fields, one custom range field and two list fields, all owned by this
 * section. The public constructor runs Init(), which builds every field with its starting value,
 * label resource, user-view tier and data-transfer order, and then sets the section's own name, Id
 * 10052, label and transfer order 4. Init(List<string>) rebuilds only the fields whose names
 * appear in the list, and only during a drop operation. SetupDependencies ties the
 * direct-frequency field to a field of the RadioWide feature reached through RefRadioWide. Each
 * field then gets a block of properties that forward value, state flags and diff status to the
 * field object without keeping any state of their own.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
    /// <summary>
    /// Serializable together with the protected (SerializationInfo, StreamingContext) constructor
    /// below follows the standard .NET serialization pattern, so a section can be written out and
    /// read back as one object.
    /// </summary>
    [Serializable]
    public class General : FeatureSection
    {

    	/// <summary>
        /// EnableDataForDynamicContent : True
        /// CnvWideGeneralDirectFrequency_A7860 (0x0000)
        /// </summary>
        AcpField<Boolean> cnvWideGeneralDirectFrequency_A7860;
        
        /// <summary>
        /// EnableDataForDynamicContent : True
        /// CnvWideGeneralHUBDefeatsPL_A8215 (0x0000)
        /// SateConv_Mask_HUBDEFEATSPL
        /// L :0
        /// B7=0
        /// HUB defeat takes priority over PL. The new tones which were set using HUB can not be reset until turning the power off and on.0: Off
        /// 1: On
        /// </summary>
        AcpField<Boolean> cnvWideGeneralHUBDefeatsPL_A8215;
        
        /// <summary>
        /// EnableDataForDynamicContent : True
        /// CnvWideGeneralLatchEnableTime_A8421 (0xFFFF)
        /// 0x00 : Disable ( default: refer requirement 039)
        /// 0x01: 0.5
        /// 0x02: 1.0
        /// 0x03: 1.5
        /// 0x04: 2.0
        /// 0x05: 2.5
        /// 0x06: 3.0
        /// 0x07: 3.5
        /// 0x08: 4.0
        /// 0x09: 4.5
        /// 0x0A: 5.0
        /// 0x0B: 5.5
        /// 0x0C: 6.0 (last program – byte0x0E)
        /// </summary>
        AcpCustomRangeField cnvWideGeneralLatchEnableTime_A8421;
        
        /// <summary>
        /// EnableDataForDynamicContent : True
        /// CnvWideGeneralLatchEnableTone_A8422 (0x0000)
        /// SateConv_Mask_LATCHENABLETONE
        /// L:0h
        /// B7=0
        /// The tone used for latch at time of Tx is now selected as below.
        /// ( RX tone ) 0: RX tone setting
        /// ( TX tone ) 1: TX tone setting
        /// </summary>
        AcpField<Boolean> cnvWideGeneralLatchEnableTone_A8422;
        
        /// <summary>
        /// EnableDataForDynamicContent : True
        /// CnvWideGeneralMonitorType_A8544 (0x0000)
        /// B8000000=SateConv_SYSTEM_MonitorType
        /// L:2
        /// Monitoring matches BOTH PL ( CTCSS ) and DPL ( DCS ) based upon monitor set. 00 = PL Monitoring , 01 = DPL Monitoring , 11 = PL&DPL Monitoring
        /// </summary>
        AcpListField cnvWideGeneralMonitorType_A8544;
        
        /// <summary>
        /// EnableDataForDynamicContent : True
        /// CnvWideGeneralSquelchPerPersonality_A19313 (0x0000)
        /// SateConv_Mask_SQUELCHPERPERSONALITY
        /// L0
        /// B7=0
        /// 0 = Current setting which is valid
        /// 1 = Line individual setting
        /// </summary>
        AcpField<Boolean> cnvWideGeneralSquelchPerPersonality_A19313;
        
        /// <summary>
        /// EnableDataForDynamicContent : True
        /// CnvWideGeneralMplRecallMode_A41698 (0x0000)
        /// B8000000=SateConv_SYSTEM_GENERAL_MPLRECALLMODE
        /// L:1,R:0
        /// 0=Direct 1=Bank-Channel   2=Mixed
        /// </summary>
        AcpListField cnvWideGeneralMplRecallMode_A41698;
        
        /// <summary>
        /// EnableDataForDynamicContent : True
        /// CnvWideGeneralPermanentMPLaliasDisplay_A47912 (0x0000)
        /// SateConv_Mask_PERMANENT_MPL_ALIAS_DISPLAY
        /// C2
        /// 1H=N1D,0H=CVS
        /// B7=0
        /// 0:OFF
        /// 1=On - (the software must limit the setting of this switch to ON for digital mode)
        /// </summary>
        AcpField<Boolean> cnvWideGeneralPermanentMPLaliasDisplay_A47912;
        

        #region Constructors

        #region CTOR
        // Basic constructor
        public General(FeatureNode parent)
            : base(parent)
        {
            // Fields constructor and other default initialization
            Init();
        }
        #endregion
        #region Serialization CTOR
        /// <summary>
        /// Used only when deserializing. It passes info and context to the base and, unlike the
        /// public constructor, does not call Init. Nothing in this body builds fresh fields or
        /// resets any value to a default, and the section identity is not reassigned here either.
        /// </summary>
        protected General(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #endregion

        #region Init functions

        /// <summary>
        /// Constructs all fields of the section and sets the section identity.
        /// </summary>
        public override void Init()
        {
        	            
            #region declare property CnvWideGeneralDirectFrequency_A7860
            	// Init builds the fields in declaration order. Each block creates one field with
            	// this section as owner, the name string that Init(List<string>) later matches
            	// against, and a label resource, and then sets its user-view tier and transfer
            	// order. Direct frequency starts as false.
            	cnvWideGeneralDirectFrequency_A7860 = new  AcpField<bool>(false,
							this, "CnvWideGeneralDirectFrequency_A7860", CommonResources.AcgResources.ID_DIRECTFREQUENCYENABLE);
			// This field and the permanent alias display field are the only two set to Silver. The
			// other six are set to Available.
			cnvWideGeneralDirectFrequency_A7860.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Silver;

            
            #region Validation and access declaration
			// The eight transfer orders are distinct: 27, 4, 23, 5, 6, 9, 24, 25 in the order the
			// fields are built here. The number each field carries is therefore separate from its
			// position in this method. Init(List<string>) repeats these same values, so a change
			// here has to be copied there.
			cnvWideGeneralDirectFrequency_A7860.DataTransferOrder = 27;
			//Data Transfer Order for the EnableDataForDynamicContent field
	
            #endregion
            #endregion
        	            
            #region declare property CnvWideGeneralHUBDefeatsPL_A8215
            	cnvWideGeneralHUBDefeatsPL_A8215 = new  AcpField<bool>(false,
							this, "CnvWideGeneralHUBDefeatsPL_A8215", CommonResources.AcgResources.ID_HUBDEFEATSPL);
			// The HUB defeats PL field starts as false and uses the Available tier like most of
			// the section.
			cnvWideGeneralHUBDefeatsPL_A8215.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Available;

            
            #region Validation and access declaration
			// Order 4 for this field happens to equal the section-level order set at the end of
			// Init. The two are assigned on different objects, the field here and the section
			// itself.
			cnvWideGeneralHUBDefeatsPL_A8215.DataTransferOrder = 4;
			//Data Transfer Order for the EnableDataForDynamicContent field
	
            #endregion
            #endregion
        	            
            #region declare property CnvWideGeneralLatchEnableTime_A8421
            	cnvWideGeneralLatchEnableTime_A8421 = new AcpCustomRangeField(4, new UnpackAndpackRangeValueToLogicalIndexForLatchEnTime(), this, "CnvWideGeneralLatchEnableTime_A8421", CommonResources.AcgResources.ID_LATCHENABLETIMESEC, 0, 12, 1, CommonResources.AcgResources.ID_DISABLED, null);
			// The range field above is built with the arguments 0, 12 and 1, which line up with
			// the thirteen codes 0x00 through 0x0C listed in its summary. It also gets a Disabled
			// label resource next to the latch-time label, a trailing null, and a new converter
			// instance created just for this field.
			cnvWideGeneralLatchEnableTime_A8421.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Available;

            
            #region Validation and access declaration
			// ShowHexValue is switched off only on this field. It is the one range field in the
			// section; the boolean and list fields never set it.
			cnvWideGeneralLatchEnableTime_A8421.DataTransferOrder = 23;
			//Data Transfer Order for the EnableDataForDynamicContent field
	        cnvWideGeneralLatchEnableTime_A8421.ShowHexValue = false;
	
            #endregion
            #endregion
        	            
            #region declare property CnvWideGeneralLatchEnableTone_A8422
            	// Latch enable tone is the only boolean field built with true instead of false. A
            	// rebuild through Init(List<string>) uses true again.
            	cnvWideGeneralLatchEnableTone_A8422 = new  AcpField<bool>(true,
							this, "CnvWideGeneralLatchEnableTone_A8422", CommonResources.AcgResources.ID_LATCHENABLETONE);
			// Available tier, matching the HUB, latch time, monitor type, squelch and recall mode
			// fields.
			cnvWideGeneralLatchEnableTone_A8422.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Available;

            
            #region Validation and access declaration
			cnvWideGeneralLatchEnableTone_A8422.DataTransferOrder = 5;
			//Data Transfer Order for the EnableDataForDynamicContent field
	
            #endregion
            #endregion
        	            
            #region declare property CnvWideGeneralMonitorType_A8544
			cnvWideGeneralMonitorType_A8544 =new AcpListField(1    , this, "CnvWideGeneralMonitorType_A8544", CommonResources.AcgResources.ID_MONITORTYPE, LOVs.CnvWideGeneralMonitorType_A8544LovStrs);
			// The monitor type list field above takes 1 as its leading argument and draws its
			// option strings from LOVs.CnvWideGeneralMonitorType_A8544LovStrs. Its properties
			// below expose both an int Value and a string UIValue.
			cnvWideGeneralMonitorType_A8544.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Available;

            
            #region Validation and access declaration
			// Transfer order 6 places this field between the latch tone (5) and squelch (9) fields
			// in the numbering.
			cnvWideGeneralMonitorType_A8544.DataTransferOrder = 6;
			//Data Transfer Order for the EnableDataForDynamicContent field
            #endregion
            #endregion
        	            
            #region declare property CnvWideGeneralSquelchPerPersonality_A19313
            	cnvWideGeneralSquelchPerPersonality_A19313 = new  AcpField<bool>(false,
							this, "CnvWideGeneralSquelchPerPersonality_A19313", CommonResources.AcgResources.ID_SQUELCHPERPERSONALITY);
			// Squelch per personality starts as false and is set to the Available tier.
			cnvWideGeneralSquelchPerPersonality_A19313.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Available;

            
            #region Validation and access declaration
			cnvWideGeneralSquelchPerPersonality_A19313.DataTransferOrder = 9;
			//Data Transfer Order for the EnableDataForDynamicContent field
	
            #endregion
            #endregion
        	            
            #region declare property CnvWideGeneralMplRecallMode_A41698
			cnvWideGeneralMplRecallMode_A41698 =new AcpListField(0    , this, "CnvWideGeneralMplRecallMode_A41698", CommonResources.AcgResources.ID_MPLRECALLMODE, LOVs.CnvWideGeneralMplRecallMode_A41698LovStrs);
			// The recall mode list is built like the monitor type list, but with 0 as its leading
			// argument and its own LOVs string array.
			cnvWideGeneralMplRecallMode_A41698.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Available;

            
            #region Validation and access declaration
			// Order 24 sits between the latch time (23) and permanent alias display (25) fields.
			cnvWideGeneralMplRecallMode_A41698.DataTransferOrder = 24;
			//Data Transfer Order for the EnableDataForDynamicContent field
            #endregion
            #endregion
        	            
            #region declare property CnvWideGeneralPermanentMPLaliasDisplay_A47912
            	cnvWideGeneralPermanentMPLaliasDisplay_A47912 = new  AcpField<bool>(false,
							this, "CnvWideGeneralPermanentMPLaliasDisplay_A47912", CommonResources.AcgResources.ID_PERMANENT_MPL_ALIAS_DISPLAY);
			// Second of the two Silver-tier fields, alongside direct frequency.
			cnvWideGeneralPermanentMPLaliasDisplay_A47912.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Silver;

            
            #region Validation and access declaration
			cnvWideGeneralPermanentMPLaliasDisplay_A47912.DataTransferOrder = 25;
			//Data Transfer Order for the EnableDataForDynamicContent field
	
            #endregion
            #endregion
        	
            FeatureSectionName = "General";
            // Section identity is assigned only after every field exists. Both Init overloads end
            // with the same four assignments (name, Id 10052, label resource and transfer order
            // 4), so a change to any of them must be made in both places.
            Id = 10052;
            UIName = CommonResources.AcgResources.ID_GENERAL;
            // This is the section-level transfer order, which is separate from the per-field
            // orders set above.
            DataTransferOrder = 4;
 }  

        /// <summary>Initialization of the fields with producer fields in the list</summary>
        /// <param name="producerFields">the string list of producer fields.
        /// The string format is {ProducerName}_{FiledID}, ie "PropQueryAck_1153197I12".
        /// In case the feature already contains the field, it will be ignored.</param>
        public override void Init(List<string> producerFields)
        {
            // Fields are rebuilt only while AppInfoManager.DropOperation is set and a list was
            // passed in. Otherwise the whole block is skipped and only the identity assignments
            // below run. The fields are then left as they were, which is null if Init() has never
            // run on this instance, because reference-type fields default to null.
            if (AppInfoManager.DropOperation && (producerFields != null))
            {
                                   
                #region declare property CnvWideGeneralDirectFrequency_A7860
                // Each check uses List.Contains, which compares exact strings against the bare
                // field name. The order of entries in producerFields and any duplicates have no
                // effect; each name triggers at most one rebuild.
                if (producerFields.Contains("CnvWideGeneralDirectFrequency_A7860"))
                {
                    	// A match always builds a new instance and replaces whatever the field
                    	// held before, even if that field was already constructed. It uses the
                    	// same starting value, tier and transfer order as Init().
                    	cnvWideGeneralDirectFrequency_A7860 = new  AcpField<bool>(false,
							this, "CnvWideGeneralDirectFrequency_A7860", CommonResources.AcgResources.ID_DIRECTFREQUENCYENABLE);
			cnvWideGeneralDirectFrequency_A7860.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Silver;

                    
                    #region Validation and access declaration
			cnvWideGeneralDirectFrequency_A7860.DataTransferOrder = 27;
			//Data Transfer Order for the EnableDataForDynamicContent field
	
                    #endregion
                }
                #endregion
                                   
                #region declare property CnvWideGeneralHUBDefeatsPL_A8215
                // Same pattern: the HUB field is rebuilt only when its exact name is in the list.
                if (producerFields.Contains("CnvWideGeneralHUBDefeatsPL_A8215"))
                {
                    	// Rebuilt with false, the Available tier and order 4, the same as Init().
                    	cnvWideGeneralHUBDefeatsPL_A8215 = new  AcpField<bool>(false,
							this, "CnvWideGeneralHUBDefeatsPL_A8215", CommonResources.AcgResources.ID_HUBDEFEATSPL);
			cnvWideGeneralHUBDefeatsPL_A8215.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Available;

                    
                    #region Validation and access declaration
			cnvWideGeneralHUBDefeatsPL_A8215.DataTransferOrder = 4;
			//Data Transfer Order for the EnableDataForDynamicContent field
	
                    #endregion
                }
                #endregion
                                   
                #region declare property CnvWideGeneralLatchEnableTime_A8421
                // The latch time field is rebuilt only if its bare name is present.
                if (producerFields.Contains("CnvWideGeneralLatchEnableTime_A8421"))
                {
                    	// This rebuild calls the AcpCustomRangeField overload that has no 0, 12, 1
                    	// arguments, while Init() passes them. The leading 4, the new converter,
                    	// the labels and the trailing null match Init(). Keep both calls in mind
                    	// when the range arguments change.
                    	cnvWideGeneralLatchEnableTime_A8421 = new AcpCustomRangeField(4, new UnpackAndpackRangeValueToLogicalIndexForLatchEnTime(), this, "CnvWideGeneralLatchEnableTime_A8421", CommonResources.AcgResources.ID_LATCHENABLETIMESEC, CommonResources.AcgResources.ID_DISABLED, null);
			cnvWideGeneralLatchEnableTime_A8421.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Available;

                    
                    #region Validation and access declaration
			// The transfer order and the ShowHexValue setting after it are restored the same way
			// Init() sets them.
			cnvWideGeneralLatchEnableTime_A8421.DataTransferOrder = 23;
			//Data Transfer Order for the EnableDataForDynamicContent field
	        cnvWideGeneralLatchEnableTime_A8421.ShowHexValue = false;
	
                    #endregion
                }
                #endregion
                                   
                #region declare property CnvWideGeneralLatchEnableTone_A8422
                // Latch tone is rebuilt on an exact name match.
                if (producerFields.Contains("CnvWideGeneralLatchEnableTone_A8422"))
                {
                    	// Rebuilt with true, keeping it the one boolean field that defaults on.
                    	cnvWideGeneralLatchEnableTone_A8422 = new  AcpField<bool>(true,
							this, "CnvWideGeneralLatchEnableTone_A8422", CommonResources.AcgResources.ID_LATCHENABLETONE);
			cnvWideGeneralLatchEnableTone_A8422.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Available;

                    
                    #region Validation and access declaration
			cnvWideGeneralLatchEnableTone_A8422.DataTransferOrder = 5;
			//Data Transfer Order for the EnableDataForDynamicContent field
	
                    #endregion
                }
                #endregion
                                   
                #region declare property CnvWideGeneralMonitorType_A8544
                // The monitor type list is rebuilt on an exact name match.
                if (producerFields.Contains("CnvWideGeneralMonitorType_A8544"))
                {
                    			// Rebuilt with the same leading 1 and LOVs strings as Init(), so
                    			// the rebuilt field is given identical construction arguments.
                    			cnvWideGeneralMonitorType_A8544 = new AcpListField(1, this, "CnvWideGeneralMonitorType_A8544", CommonResources.AcgResources.ID_MONITORTYPE, LOVs.CnvWideGeneralMonitorType_A8544LovStrs);
			cnvWideGeneralMonitorType_A8544.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Available;

                    
                    #region Validation and access declaration
			cnvWideGeneralMonitorType_A8544.DataTransferOrder = 6;
			//Data Transfer Order for the EnableDataForDynamicContent field
			#endregion
                }
                #endregion
                                   
                #region declare property CnvWideGeneralSquelchPerPersonality_A19313
                // Squelch per personality is rebuilt on an exact name match.
                if (producerFields.Contains("CnvWideGeneralSquelchPerPersonality_A19313"))
                {
                    	cnvWideGeneralSquelchPerPersonality_A19313 = new  AcpField<bool>(false,
							this, "CnvWideGeneralSquelchPerPersonality_A19313", CommonResources.AcgResources.ID_SQUELCHPERPERSONALITY);
			cnvWideGeneralSquelchPerPersonality_A19313.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Available;

                    
                    #region Validation and access declaration
			cnvWideGeneralSquelchPerPersonality_A19313.DataTransferOrder = 9;
			//Data Transfer Order for the EnableDataForDynamicContent field
	
                    #endregion
                }
                #endregion
                                   
                #region declare property CnvWideGeneralMplRecallMode_A41698
                // Recall mode is rebuilt on an exact name match.
                if (producerFields.Contains("CnvWideGeneralMplRecallMode_A41698"))
                {
                    			// Uses the same leading 0 and LOVs array as Init().
                    			cnvWideGeneralMplRecallMode_A41698 = new AcpListField(0, this, "CnvWideGeneralMplRecallMode_A41698", CommonResources.AcgResources.ID_MPLRECALLMODE, LOVs.CnvWideGeneralMplRecallMode_A41698LovStrs);
			cnvWideGeneralMplRecallMode_A41698.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Available;

                    
                    #region Validation and access declaration
			cnvWideGeneralMplRecallMode_A41698.DataTransferOrder = 24;
			//Data Transfer Order for the EnableDataForDynamicContent field
			#endregion
                }
                #endregion
                                   
                #region declare property CnvWideGeneralPermanentMPLaliasDisplay_A47912
                // Permanent alias display is rebuilt on an exact name match.
                if (producerFields.Contains("CnvWideGeneralPermanentMPLaliasDisplay_A47912"))
                {
                    	cnvWideGeneralPermanentMPLaliasDisplay_A47912 = new  AcpField<bool>(false,
							this, "CnvWideGeneralPermanentMPLaliasDisplay_A47912", CommonResources.AcgResources.ID_PERMANENT_MPL_ALIAS_DISPLAY);
			// Restored to the Silver tier, as in Init().
			cnvWideGeneralPermanentMPLaliasDisplay_A47912.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Silver;

                    
                    #region Validation and access declaration
			cnvWideGeneralPermanentMPLaliasDisplay_A47912.DataTransferOrder = 25;
			//Data Transfer Order for the EnableDataForDynamicContent field
	
                    #endregion
                }
                #endregion
                            
            }
            
            // This runs on every call, whether or not any field was rebuilt, including when
            // producerFields is null or no drop operation is in progress.
            FeatureSectionName = "General";
            Id = 10052;
            UIName = CommonResources.AcgResources.ID_GENERAL;
            DataTransferOrder = 4;
 }    

        //#ProtectedRegion FieldReferences on, 
        // !!!! NEVER remove or change this line - it's Data Protection related mechanism!!!
		// !! Protected regions can be defined ONLY in the Main File  !!

        /// <summary>
        /// Populates references to relational objects using result set data for defined in model relations.
        /// </summary>
        /// 
        public override void PopulateReferences()
        {
        }
        /// <summary>
        /// Drops references to relational objects using result set data for defined in model relations.
        /// </summary>
        public override void DropReferences()
        {
        }
        /// <summary>
        /// Sets up constraints for fields using local and cross feature  data.
        /// </summary>
        public override void SetConstraints()
        {

           
        }
        /// <summary>
        /// Configure dependencies for fields using local and cross feature  data.
        /// </summary>

        public override void SetupDependencies()
        {  
            
            #region Set Dependexcies for Local Fields
                
        	// Registers the direct-frequency field object as a dependent of the RadioWide zone
        	// clone enable field. Reading RefRadioWide requires the first feature with id 2045 to
        	// be a RadioWide; otherwise the as cast gives null and the member access throws
        	// NullReferenceException. The object registered is whichever instance the field holds
        	// at this moment, and Init(List<string>) can later swap in a new one.
        	RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(cnvWideGeneralDirectFrequency_A7860);

            #endregion

        }
        //#ProtectedRegionEnd
        #endregion
        #region Overrides

        /// <summary>
        /// Returns true if Field has any data changes after last Save
        /// </summary>
        public bool HasDiffs
        {
            // Section-level flag. It does not read the eight fields.
            get
            {
            	// Returns the inherited _HasDiffs as is. Each field's own change flag is exposed
            	// separately through the X_HasDiffs properties below.
            	return _HasDiffs;
            }
        }

        #endregion
        #region Value Properties

        #region CnvWideGeneralDirectFrequency_A7860 Property


		/// <summary>
		/// Every field is exposed through the same set of pass-through properties. Each getter and
		/// setter dereferences the field object, so they all need Init() or a restore to have
		/// filled the field first; on a null field they throw NullReferenceException.
		/// </summary>
		public bool CnvWideGeneralDirectFrequency_A7860Value
		{
            get { return cnvWideGeneralDirectFrequency_A7860.Value; }
            set { cnvWideGeneralDirectFrequency_A7860.Value = value; }
		}
		
		/// <summary>
		/// Return field object
		/// export kind=1 expname=CnvWideGeneralDirectFrequency_A7860
		/// </summary>		
		public AcpField<bool> CnvWideGeneralDirectFrequency_A7860 //Exported
        {
            // Returns the field object itself, so callers can reach members that these wrappers do
            // not forward.
            get { return cnvWideGeneralDirectFrequency_A7860; }
        }

	    /// <summary>
	    /// For boolean fields the UI value reads and writes the same Value as the property above,
	    /// so the two properties are two names for one setting.
	    /// </summary>
	    public bool CnvWideGeneralDirectFrequency_A7860_UIValue //Exported
        {
            get { return cnvWideGeneralDirectFrequency_A7860.Value; }
            set { cnvWideGeneralDirectFrequency_A7860.Value = value; }
	    }

		/// <summary>
		/// Applicable, Valid, Visible and Editable are forwarded unchanged in both directions. A
		/// write through this section changes the shared field object directly.
		/// </summary>
		public bool CnvWideGeneralDirectFrequency_A7860_Applicable //Exported
        {
            get { return cnvWideGeneralDirectFrequency_A7860.Applicable; }
            set { cnvWideGeneralDirectFrequency_A7860.Applicable = value; }
		}
		
		public bool CnvWideGeneralDirectFrequency_A7860_Valid //Exported
        {
            get { return cnvWideGeneralDirectFrequency_A7860.Valid; }
            set { cnvWideGeneralDirectFrequency_A7860.Valid = value; }
		}
		
		public bool CnvWideGeneralDirectFrequency_A7860_Visible //Exported
        {
            get { return cnvWideGeneralDirectFrequency_A7860.Visible; }
            set { cnvWideGeneralDirectFrequency_A7860.Visible = value; }
		}
		
		public bool CnvWideGeneralDirectFrequency_A7860_Editable //Exported
        {
            get { return cnvWideGeneralDirectFrequency_A7860.Editable; }
            set { cnvWideGeneralDirectFrequency_A7860.Editable = value; }
		}
		
		/// <summary>
		/// Getter only; nothing in this section can change a field's UIName.
		/// </summary>
		internal string CnvWideGeneralDirectFrequency_A7860_UILabel
        {
            get { return cnvWideGeneralDirectFrequency_A7860.UIName; }
         	// readonly in UI
		}
		
		/// <summary>
		/// HiddenStatic and HiddenDynamic are internal, so only code in this assembly can read or
		/// change them, unlike the public state properties above.
		/// </summary>
		internal bool CnvWideGeneralDirectFrequency_A7860_HiddenStatic
        {
            get { return cnvWideGeneralDirectFrequency_A7860.HiddenStatic; }
            set { cnvWideGeneralDirectFrequency_A7860.HiddenStatic = value; }
		}

		internal bool CnvWideGeneralDirectFrequency_A7860_HiddenDynamic
        {
            get { return cnvWideGeneralDirectFrequency_A7860.HiddenDynamic; }
            set { cnvWideGeneralDirectFrequency_A7860.HiddenDynamic = value; }
		}
        
		/// <summary>
		/// Reads the field's own _HasDiffs and cannot be set from here.
		/// </summary>
		public bool CnvWideGeneralDirectFrequency_A7860_HasDiffs //Exported
        {
            get { return cnvWideGeneralDirectFrequency_A7860._HasDiffs; }
        }
        
        #endregion
        #region CnvWideGeneralHUBDefeatsPL_A8215 Property


		/// <summary>
		/// Same wrapper pattern as the direct-frequency block, bound to the HUB defeats PL field.
		/// </summary>
		public bool CnvWideGeneralHUBDefeatsPL_A8215Value
		{
            get { return cnvWideGeneralHUBDefeatsPL_A8215.Value; }
            set { cnvWideGeneralHUBDefeatsPL_A8215.Value = value; }
		}
		
		/// <summary>
		/// Return field object
		/// export kind=1 expname=CnvWideGeneralHUBDefeatsPL_A8215
		/// </summary>		
		public AcpField<bool> CnvWideGeneralHUBDefeatsPL_A8215 //Exported
        {
            get { return cnvWideGeneralHUBDefeatsPL_A8215; }
        }

	    /// <summary>
	    /// As with every boolean field here, UIValue and Value share one bool.
	    /// </summary>
	    public bool CnvWideGeneralHUBDefeatsPL_A8215_UIValue //Exported
        {
            get { return cnvWideGeneralHUBDefeatsPL_A8215.Value; }
            set { cnvWideGeneralHUBDefeatsPL_A8215.Value = value; }
	    }

		public bool CnvWideGeneralHUBDefeatsPL_A8215_Applicable //Exported
        {
            get { return cnvWideGeneralHUBDefeatsPL_A8215.Applicable; }
            set { cnvWideGeneralHUBDefeatsPL_A8215.Applicable = value; }
		}
		
		public bool CnvWideGeneralHUBDefeatsPL_A8215_Valid //Exported
        {
            get { return cnvWideGeneralHUBDefeatsPL_A8215.Valid; }
            set { cnvWideGeneralHUBDefeatsPL_A8215.Valid = value; }
		}
		
		public bool CnvWideGeneralHUBDefeatsPL_A8215_Visible //Exported
        {
            get { return cnvWideGeneralHUBDefeatsPL_A8215.Visible; }
            set { cnvWideGeneralHUBDefeatsPL_A8215.Visible = value; }
		}
		
		public bool CnvWideGeneralHUBDefeatsPL_A8215_Editable //Exported
        {
            get { return cnvWideGeneralHUBDefeatsPL_A8215.Editable; }
            set { cnvWideGeneralHUBDefeatsPL_A8215.Editable = value; }
		}
		
		internal string CnvWideGeneralHUBDefeatsPL_A8215_UILabel
        {
            get { return cnvWideGeneralHUBDefeatsPL_A8215.UIName; }
         	// readonly in UI
		}
		
		internal bool CnvWideGeneralHUBDefeatsPL_A8215_HiddenStatic
        {
            get { return cnvWideGeneralHUBDefeatsPL_A8215.HiddenStatic; }
            set { cnvWideGeneralHUBDefeatsPL_A8215.HiddenStatic = value; }
		}

		internal bool CnvWideGeneralHUBDefeatsPL_A8215_HiddenDynamic
        {
            get { return cnvWideGeneralHUBDefeatsPL_A8215.HiddenDynamic; }
            set { cnvWideGeneralHUBDefeatsPL_A8215.HiddenDynamic = value; }
		}
        
		/// <summary>
		/// The HUB field's change flag, separate from the section-level HasDiffs.
		/// </summary>
		public bool CnvWideGeneralHUBDefeatsPL_A8215_HasDiffs //Exported
        {
            get { return cnvWideGeneralHUBDefeatsPL_A8215._HasDiffs; }
        }
        
        #endregion
        #region CnvWideGeneralLatchEnableTime_A8421 Property


		/// <summary>
		/// The range field's Value is an int. The string UIValue below is a separate view on the
		/// same field.
		/// </summary>
		public int CnvWideGeneralLatchEnableTime_A8421Value
		{
            get { return cnvWideGeneralLatchEnableTime_A8421.Value; }
            set { cnvWideGeneralLatchEnableTime_A8421.Value = value; }
		}
		
		/// <summary>
		/// Return field object
		/// export kind=1 expname=CnvWideGeneralLatchEnableTime_A8421
		/// </summary>		
		public AcpCustomRangeField CnvWideGeneralLatchEnableTime_A8421 //Exported
        {
            get { return cnvWideGeneralLatchEnableTime_A8421; }
        }

	    /// <summary>
	    /// Unlike the boolean fields, UIValue here is a string and is read and written through the
	    /// field object's own UIValue member, not through Value.
	    /// </summary>
	    public string CnvWideGeneralLatchEnableTime_A8421_UIValue //Exported
        {
            get { return cnvWideGeneralLatchEnableTime_A8421.UIValue; }
            set { cnvWideGeneralLatchEnableTime_A8421.UIValue = value; }
	    }

		/// <summary>
		/// Min, Max and StepSize are internal and writable, so code in this assembly can change the
		/// range after construction.
		/// </summary>
		internal int CnvWideGeneralLatchEnableTime_A8421Min //Exported
        {
            get { return cnvWideGeneralLatchEnableTime_A8421.Min; }
            set { cnvWideGeneralLatchEnableTime_A8421.Min = value; }
		}
		
		internal int CnvWideGeneralLatchEnableTime_A8421Max //Exported
        {
            get { return cnvWideGeneralLatchEnableTime_A8421.Max; }
            set { cnvWideGeneralLatchEnableTime_A8421.Max = value; }
		}
		
		/// <summary>
		/// Named Step in this section, but it forwards the field's StepSize.
		/// </summary>
		internal int CnvWideGeneralLatchEnableTime_A8421Step //Exported
        {
            get { return cnvWideGeneralLatchEnableTime_A8421.StepSize; }
            set { cnvWideGeneralLatchEnableTime_A8421.StepSize = value; }
		}

		public bool CnvWideGeneralLatchEnableTime_A8421_Applicable //Exported
        {
            get { return cnvWideGeneralLatchEnableTime_A8421.Applicable; }
            set { cnvWideGeneralLatchEnableTime_A8421.Applicable = value; }
		}
		
		public bool CnvWideGeneralLatchEnableTime_A8421_Valid //Exported
        {
            get { return cnvWideGeneralLatchEnableTime_A8421.Valid; }
            set { cnvWideGeneralLatchEnableTime_A8421.Valid = value; }
		}
		
		public bool CnvWideGeneralLatchEnableTime_A8421_Visible //Exported
        {
            get { return cnvWideGeneralLatchEnableTime_A8421.Visible; }
            set { cnvWideGeneralLatchEnableTime_A8421.Visible = value; }
		}
		
		public bool CnvWideGeneralLatchEnableTime_A8421_Editable //Exported
        {
            get { return cnvWideGeneralLatchEnableTime_A8421.Editable; }
            set { cnvWideGeneralLatchEnableTime_A8421.Editable = value; }
		}
		
		internal string CnvWideGeneralLatchEnableTime_A8421_UILabel
        {
            get { return cnvWideGeneralLatchEnableTime_A8421.UIName; }
         	// readonly in UI
		}
		
		internal bool CnvWideGeneralLatchEnableTime_A8421_HiddenStatic
        {
            get { return cnvWideGeneralLatchEnableTime_A8421.HiddenStatic; }
            set { cnvWideGeneralLatchEnableTime_A8421.HiddenStatic = value; }
		}

		internal bool CnvWideGeneralLatchEnableTime_A8421_HiddenDynamic
        {
            get { return cnvWideGeneralLatchEnableTime_A8421.HiddenDynamic; }
            set { cnvWideGeneralLatchEnableTime_A8421.HiddenDynamic = value; }
		}
        
		/// <summary>
		/// The latch time field's own change flag.
		/// </summary>
		public bool CnvWideGeneralLatchEnableTime_A8421_HasDiffs //Exported
        {
            get { return cnvWideGeneralLatchEnableTime_A8421._HasDiffs; }
        }
        
        #endregion
        #region CnvWideGeneralLatchEnableTone_A8422 Property


		/// <summary>
		/// Wrapper for the one boolean field that starts as true.
		/// </summary>
		public bool CnvWideGeneralLatchEnableTone_A8422Value
		{
            get { return cnvWideGeneralLatchEnableTone_A8422.Value; }
            set { cnvWideGeneralLatchEnableTone_A8422.Value = value; }
		}
		
		/// <summary>
		/// Return field object
		/// export kind=1 expname=CnvWideGeneralLatchEnableTone_A8422
		/// </summary>		
		public AcpField<bool> CnvWideGeneralLatchEnableTone_A8422 //Exported
        {
            get { return cnvWideGeneralLatchEnableTone_A8422; }
        }

	    /// <summary>
	    /// Same bool as the Value property above.
	    /// </summary>
	    public bool CnvWideGeneralLatchEnableTone_A8422_UIValue //Exported
        {
            get { return cnvWideGeneralLatchEnableTone_A8422.Value; }
            set { cnvWideGeneralLatchEnableTone_A8422.Value = value; }
	    }

		public bool CnvWideGeneralLatchEnableTone_A8422_Applicable //Exported
        {
            get { return cnvWideGeneralLatchEnableTone_A8422.Applicable; }
            set { cnvWideGeneralLatchEnableTone_A8422.Applicable = value; }
		}
		
		public bool CnvWideGeneralLatchEnableTone_A8422_Valid //Exported
        {
            get { return cnvWideGeneralLatchEnableTone_A8422.Valid; }
            set { cnvWideGeneralLatchEnableTone_A8422.Valid = value; }
		}
		
		public bool CnvWideGeneralLatchEnableTone_A8422_Visible //Exported
        {
            get { return cnvWideGeneralLatchEnableTone_A8422.Visible; }
            set { cnvWideGeneralLatchEnableTone_A8422.Visible = value; }
		}
		
		public bool CnvWideGeneralLatchEnableTone_A8422_Editable //Exported
        {
            get { return cnvWideGeneralLatchEnableTone_A8422.Editable; }
            set { cnvWideGeneralLatchEnableTone_A8422.Editable = value; }
		}
		
		internal string CnvWideGeneralLatchEnableTone_A8422_UILabel
        {
            get { return cnvWideGeneralLatchEnableTone_A8422.UIName; }
         	// readonly in UI
		}
		
		internal bool CnvWideGeneralLatchEnableTone_A8422_HiddenStatic
        {
            get { return cnvWideGeneralLatchEnableTone_A8422.HiddenStatic; }
            set { cnvWideGeneralLatchEnableTone_A8422.HiddenStatic = value; }
		}

		internal bool CnvWideGeneralLatchEnableTone_A8422_HiddenDynamic
        {
            get { return cnvWideGeneralLatchEnableTone_A8422.HiddenDynamic; }
            set { cnvWideGeneralLatchEnableTone_A8422.HiddenDynamic = value; }
		}
        
		public bool CnvWideGeneralLatchEnableTone_A8422_HasDiffs //Exported
        {
            get { return cnvWideGeneralLatchEnableTone_A8422._HasDiffs; }
        }
        
        #endregion
        #region CnvWideGeneralMonitorType_A8544 Property

		/// <summary>
		/// List field: Value is an int and UIValue below is a separate string, and both are
		/// writable.
		/// </summary>
		public int CnvWideGeneralMonitorType_A8544Value
		{
            get { return cnvWideGeneralMonitorType_A8544.Value; }
            set { cnvWideGeneralMonitorType_A8544.Value = value; }
		}
		
		/// <summary>
		/// Forwards to the list field's UIValue, so the string and int views go through the same
		/// field object.
		/// </summary>
		public string CnvWideGeneralMonitorType_A8544_UIValue
		{
            get { return cnvWideGeneralMonitorType_A8544.UIValue; }
            set { cnvWideGeneralMonitorType_A8544.UIValue = value; }
		}
		
		/// <summary>
		/// Return field object
		/// export kind=1 expname=CnvWideGeneralMonitorType_A8544
		/// </summary>		
		public AcpListField CnvWideGeneralMonitorType_A8544 //Exported
        {
            // Returns the list field object. Its option strings come from the LOVs array passed
            // when it was built.
            get { return cnvWideGeneralMonitorType_A8544; }
        }

        
		public bool CnvWideGeneralMonitorType_A8544_Applicable //Exported
        {
            get { return cnvWideGeneralMonitorType_A8544.Applicable; }
            set { cnvWideGeneralMonitorType_A8544.Applicable = value; }
		}
		
		public bool CnvWideGeneralMonitorType_A8544_Valid //Exported
        {
            get { return cnvWideGeneralMonitorType_A8544.Valid; }
            set { cnvWideGeneralMonitorType_A8544.Valid = value; }
		}
		
		public bool CnvWideGeneralMonitorType_A8544_Visible //Exported
        {
            get { return cnvWideGeneralMonitorType_A8544.Visible; }
            set { cnvWideGeneralMonitorType_A8544.Visible = value; }
		}
		
		public bool CnvWideGeneralMonitorType_A8544_Editable //Exported
        {
            get { return cnvWideGeneralMonitorType_A8544.Editable; }
            set { cnvWideGeneralMonitorType_A8544.Editable = value; }
		}
		
		internal string CnvWideGeneralMonitorType_A8544_UILabel
        {
            get { return cnvWideGeneralMonitorType_A8544.UIName; }
         	// readonly in UI
		}
		
		internal bool CnvWideGeneralMonitorType_A8544_HiddenStatic
        {
            get { return cnvWideGeneralMonitorType_A8544.HiddenStatic; }
            set { cnvWideGeneralMonitorType_A8544.HiddenStatic = value; }
		}

		internal bool CnvWideGeneralMonitorType_A8544_HiddenDynamic
        {
            get { return cnvWideGeneralMonitorType_A8544.HiddenDynamic; }
            set { cnvWideGeneralMonitorType_A8544.HiddenDynamic = value; }
		}
        
		/// <summary>
		/// The monitor type field's own change flag.
		/// </summary>
		public bool CnvWideGeneralMonitorType_A8544_HasDiffs //Exported
        {
            get { return cnvWideGeneralMonitorType_A8544._HasDiffs; }
        }
        
        #endregion
        #region CnvWideGeneralSquelchPerPersonality_A19313 Property


		/// <summary>
		/// Boolean wrapper for the squelch per personality field.
		/// </summary>
		public bool CnvWideGeneralSquelchPerPersonality_A19313Value
		{
            get { return cnvWideGeneralSquelchPerPersonality_A19313.Value; }
            set { cnvWideGeneralSquelchPerPersonality_A19313.Value = value; }
		}
		
		/// <summary>
		/// Return field object
		/// export kind=1 expname=CnvWideGeneralSquelchPerPersonality_A19313
		/// </summary>		
		public AcpField<bool> CnvWideGeneralSquelchPerPersonality_A19313 //Exported
        {
            get { return cnvWideGeneralSquelchPerPersonality_A19313; }
        }

	    /// <summary>
	    /// Reads and writes the same Value as the property above.
	    /// </summary>
	    public bool CnvWideGeneralSquelchPerPersonality_A19313_UIValue //Exported
        {
            get { return cnvWideGeneralSquelchPerPersonality_A19313.Value; }
            set { cnvWideGeneralSquelchPerPersonality_A19313.Value = value; }
	    }

		public bool CnvWideGeneralSquelchPerPersonality_A19313_Applicable //Exported
        {
            get { return cnvWideGeneralSquelchPerPersonality_A19313.Applicable; }
            set { cnvWideGeneralSquelchPerPersonality_A19313.Applicable = value; }
		}
		
		public bool CnvWideGeneralSquelchPerPersonality_A19313_Valid //Exported
        {
            get { return cnvWideGeneralSquelchPerPersonality_A19313.Valid; }
            set { cnvWideGeneralSquelchPerPersonality_A19313.Valid = value; }
		}
		
		public bool CnvWideGeneralSquelchPerPersonality_A19313_Visible //Exported
        {
            get { return cnvWideGeneralSquelchPerPersonality_A19313.Visible; }
            set { cnvWideGeneralSquelchPerPersonality_A19313.Visible = value; }
		}
		
		public bool CnvWideGeneralSquelchPerPersonality_A19313_Editable //Exported
        {
            get { return cnvWideGeneralSquelchPerPersonality_A19313.Editable; }
            set { cnvWideGeneralSquelchPerPersonality_A19313.Editable = value; }
		}
		
		internal string CnvWideGeneralSquelchPerPersonality_A19313_UILabel
        {
            get { return cnvWideGeneralSquelchPerPersonality_A19313.UIName; }
         	// readonly in UI
		}
		
		internal bool CnvWideGeneralSquelchPerPersonality_A19313_HiddenStatic
        {
            get { return cnvWideGeneralSquelchPerPersonality_A19313.HiddenStatic; }
            set { cnvWideGeneralSquelchPerPersonality_A19313.HiddenStatic = value; }
		}

		internal bool CnvWideGeneralSquelchPerPersonality_A19313_HiddenDynamic
        {
            get { return cnvWideGeneralSquelchPerPersonality_A19313.HiddenDynamic; }
            set { cnvWideGeneralSquelchPerPersonality_A19313.HiddenDynamic = value; }
		}
        
		public bool CnvWideGeneralSquelchPerPersonality_A19313_HasDiffs //Exported
        {
            get { return cnvWideGeneralSquelchPerPersonality_A19313._HasDiffs; }
        }
        
        #endregion
        #region CnvWideGeneralMplRecallMode_A41698 Property

		/// <summary>
		/// Recall mode list field: an int Value paired with a string UIValue, as in the monitor
		/// type block.
		/// </summary>
		public int CnvWideGeneralMplRecallMode_A41698Value
		{
            get { return cnvWideGeneralMplRecallMode_A41698.Value; }
            set { cnvWideGeneralMplRecallMode_A41698.Value = value; }
		}
		
		/// <summary>
		/// Writes go to the list field's UIValue, and how it maps to Value is left to the field
		/// object.
		/// </summary>
		public string CnvWideGeneralMplRecallMode_A41698_UIValue
		{
            get { return cnvWideGeneralMplRecallMode_A41698.UIValue; }
            set { cnvWideGeneralMplRecallMode_A41698.UIValue = value; }
		}
		
		/// <summary>
		/// Return field object
		/// export kind=1 expname=CnvWideGeneralMplRecallMode_A41698
		/// </summary>		
		public AcpListField CnvWideGeneralMplRecallMode_A41698 //Exported
        {
            get { return cnvWideGeneralMplRecallMode_A41698; }
        }

        
		public bool CnvWideGeneralMplRecallMode_A41698_Applicable //Exported
        {
            get { return cnvWideGeneralMplRecallMode_A41698.Applicable; }
            set { cnvWideGeneralMplRecallMode_A41698.Applicable = value; }
		}
		
		public bool CnvWideGeneralMplRecallMode_A41698_Valid //Exported
        {
            get { return cnvWideGeneralMplRecallMode_A41698.Valid; }
            set { cnvWideGeneralMplRecallMode_A41698.Valid = value; }
		}
		
		public bool CnvWideGeneralMplRecallMode_A41698_Visible //Exported
        {
            get { return cnvWideGeneralMplRecallMode_A41698.Visible; }
            set { cnvWideGeneralMplRecallMode_A41698.Visible = value; }
		}
		
		public bool CnvWideGeneralMplRecallMode_A41698_Editable //Exported
        {
            get { return cnvWideGeneralMplRecallMode_A41698.Editable; }
            set { cnvWideGeneralMplRecallMode_A41698.Editable = value; }
		}
		
		internal string CnvWideGeneralMplRecallMode_A41698_UILabel
        {
            get { return cnvWideGeneralMplRecallMode_A41698.UIName; }
         	// readonly in UI
		}
		
		internal bool CnvWideGeneralMplRecallMode_A41698_HiddenStatic
        {
            get { return cnvWideGeneralMplRecallMode_A41698.HiddenStatic; }
            set { cnvWideGeneralMplRecallMode_A41698.HiddenStatic = value; }
		}

		internal bool CnvWideGeneralMplRecallMode_A41698_HiddenDynamic
        {
            get { return cnvWideGeneralMplRecallMode_A41698.HiddenDynamic; }
            set { cnvWideGeneralMplRecallMode_A41698.HiddenDynamic = value; }
		}
        
		/// <summary>
		/// The recall mode field's own change flag.
		/// </summary>
		public bool CnvWideGeneralMplRecallMode_A41698_HasDiffs //Exported
        {
            get { return cnvWideGeneralMplRecallMode_A41698._HasDiffs; }
        }
        
        #endregion
        #region CnvWideGeneralPermanentMPLaliasDisplay_A47912 Property


		/// <summary>
		/// Boolean wrapper for the permanent alias display field, one of the two Silver-tier
		/// fields.
		/// </summary>
		public bool CnvWideGeneralPermanentMPLaliasDisplay_A47912Value
		{
            get { return cnvWideGeneralPermanentMPLaliasDisplay_A47912.Value; }
            set { cnvWideGeneralPermanentMPLaliasDisplay_A47912.Value = value; }
		}
		
	    /// <summary>
	    /// In this block UIValue comes before the field-object property, but it still forwards to
	    /// the same Value as the property above.
	    /// </summary>
	    public bool CnvWideGeneralPermanentMPLaliasDisplay_A47912_UIValue //Exported
        {
            get { return cnvWideGeneralPermanentMPLaliasDisplay_A47912.Value; }
            set { cnvWideGeneralPermanentMPLaliasDisplay_A47912.Value = value; }
	    }

		/// <summary>
		/// Return field object
		/// export kind=1 expname=CnvWideGeneralPermanentMPLaliasDisplay_A47912
		/// </summary>		
		public AcpField<bool> CnvWideGeneralPermanentMPLaliasDisplay_A47912 //Exported
        {
            get { return cnvWideGeneralPermanentMPLaliasDisplay_A47912; }
        }
        
		public bool CnvWideGeneralPermanentMPLaliasDisplay_A47912_Applicable //Exported
        {
            get { return cnvWideGeneralPermanentMPLaliasDisplay_A47912.Applicable; }
            set { cnvWideGeneralPermanentMPLaliasDisplay_A47912.Applicable = value; }
		}
		
		public bool CnvWideGeneralPermanentMPLaliasDisplay_A47912_Valid //Exported
        {
            get { return cnvWideGeneralPermanentMPLaliasDisplay_A47912.Valid; }
            set { cnvWideGeneralPermanentMPLaliasDisplay_A47912.Valid = value; }
		}
		
		public bool CnvWideGeneralPermanentMPLaliasDisplay_A47912_Visible //Exported
        {
            get { return cnvWideGeneralPermanentMPLaliasDisplay_A47912.Visible; }
            set { cnvWideGeneralPermanentMPLaliasDisplay_A47912.Visible = value; }
		}
		
		public bool CnvWideGeneralPermanentMPLaliasDisplay_A47912_Editable //Exported
        {
            get { return cnvWideGeneralPermanentMPLaliasDisplay_A47912.Editable; }
            set { cnvWideGeneralPermanentMPLaliasDisplay_A47912.Editable = value; }
		}
		
		internal string CnvWideGeneralPermanentMPLaliasDisplay_A47912_UILabel
        {
            get { return cnvWideGeneralPermanentMPLaliasDisplay_A47912.UIName; }
         	// readonly in UI
		}
		
		internal bool CnvWideGeneralPermanentMPLaliasDisplay_A47912_HiddenStatic
        {
            get { return cnvWideGeneralPermanentMPLaliasDisplay_A47912.HiddenStatic; }
            set { cnvWideGeneralPermanentMPLaliasDisplay_A47912.HiddenStatic = value; }
		}

		internal bool CnvWideGeneralPermanentMPLaliasDisplay_A47912_HiddenDynamic
        {
            get { return cnvWideGeneralPermanentMPLaliasDisplay_A47912.HiddenDynamic; }
            set { cnvWideGeneralPermanentMPLaliasDisplay_A47912.HiddenDynamic = value; }
		}
        
		/// <summary>
		/// The last field's change flag, read from the field object like the other seven.
		/// </summary>
		public bool CnvWideGeneralPermanentMPLaliasDisplay_A47912_HasDiffs //Exported
        {
            get { return cnvWideGeneralPermanentMPLaliasDisplay_A47912._HasDiffs; }
        }
        
        #endregion

        #region Reference to Features

        /// <summary>
        /// Returns the first instance of RadioWide interface
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                // Looks the feature up by id 2045 through FeatureManager on every read, with no
                // caching, and takes the first entry. If that entry is not a RadioWide, the as
                // cast returns null instead of throwing. This path does not use the private
                // GetFeature below.
                return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }

		private SeldeTro.IAcpRecordset GetFeature(int id)
		{		
			// Starts as null, so the method returns null whenever the parent recordset or its
			// container document is missing.
			SeldeTro.IAcpRecordset feature = null;
			
			// The && short-circuits, so ContainerDoc is read only after ParentRecset is known to
			// be non-null.
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				// Searches this section's own container document by id, which is a different route
				// from the FeatureManager lookup in RefRadioWide.
				feature = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return feature;
		}

        #endregion

        #endregion

    }
}
