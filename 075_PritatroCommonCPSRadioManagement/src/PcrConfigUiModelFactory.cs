/*
 * Maps configuration-tree nodes to UI models for this radio type: field nodes become editor
 * fields, record sets become embedded, normal top or teleport top set categories, list sets become
 * collection fields, and records become field collections with extra pseudo fields. Each Create
 * override tests names in a fixed order, so the first match wins, and anything unmatched falls
 * through to the base factory. After building a model, the factory stamps shared state onto it,
 * such as TelePortMode, editability, IsTopSet and sort support. The isTelePort flag (the code's
 * own comment calls it online mode) often picks a pool-based variant instead of a normal one. The
 * file also holds an OTAP key ID list field that fills its choices from the server's matrix keys
 * and, on selection, writes ID, value and alias into the record.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server;
using Pritatro.CommonCPS.Server.EntityModel;
using RFResourceRepository;
using RMCBLL;
#endregion

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement {
	class PcrConfigUIModelFactory : ConfigUIModelFactory
	{
		/// <summary>
		/// Only set categories whose Name exactly matches one of these entries get IsSortSupported
		/// set to true by SetSortProperty, because array Contains uses default, case-sensitive
		/// string equality.
		/// </summary>
		private static readonly string[] SupportSortedSetCategoryList = new string[]{ "Zone", "ZoneItems"};
		/// <summary>
		/// Returns true here, and CreateUiField hands this value to PrivacyTypeField as its
		/// SortedDefaultValue.
		/// </summary>
		protected override bool SortedChoiceDefaultSetting { get { return true; } }
		#region CreateUiField

		/// <summary>
		/// The branches are checked top to bottom, so order decides the result: a reference field
		/// whose AvaiRefSetTypeLst contains "ZoneItems" gets a chain field before any of the later
		/// name checks are reached. Only fields built here get the flags and rename at the end,
		/// because the base result is returned directly.
		/// </summary>
		public override FieldBase CreateUiField(INode field, bool isTelePort, bool isEditable = true,string newName = null)
		{
			// A null node returns NullField at once, without TelePortMode, IsEditable or newName
			// being applied.
			if (null == field) return new NullField();
			FieldBase uiField;
			// refField is null for non-reference nodes, so each reference branch tests it before
			// reading AvaiRefSetTypeLst.
			var refField = field as IRefField;
			if (field.Name == "OC_OTAPAUTHKEYID")
			{
				// These name branches use hard casts, so a node with a matching name but the wrong
				// interface throws InvalidCastException.
				uiField = new PcrOtapKeyIdField((IField)field);
			}
			else if (field.Name == "VAC_TTSLANGPACK")
			{
				uiField = new PcrTTSLanguagePackField((IField)field) ;
			}
			else if (field.Name == "Server_ID") 
			{
				uiField = new PcrRadioSystemField((IField)field) ;

			}
			else if (refField != null
                && refField.AvaiRefSetTypeLst.Contains("ZoneItems")) {
				if (isTelePort) {
					uiField = new ChainPoolRefField(refField, "ZP_PERSIT");
				} else {
					uiField = new ChainNormalRefField(refField, "ZP_PERSIT");
				}
			}
			else if (refField != null
                && refField.AvaiRefSetTypeLst.Contains("ScanListItems")) {
                // Scan list item references may chain through either of these two host fields.
                List<string> hostPersitFields = new List<string>(){ "SP_CNVPERCOMP", "ZP_PERSIT" };
				if (isTelePort) {
					uiField = new ChainPoolRefField(refField, hostPersitFields);
				} else {
					uiField = new ChainNormalRefField(refField, hostPersitFields);
				}
			}
			else if (refField != null
                && refField.AvaiRefSetTypeLst.Contains("VoiceAnnouncementListItems")) {
				if (isTelePort) {//online mode
					// In teleport mode, if the parent node has no child named
					// "VoiceAnnouncementListItems", the items must come from the global pool;
					// otherwise a normal reference field is enough.
					if (null != refField.Parent.GetChild("VoiceAnnouncementListItems")) {
						uiField = new NormalRefField(refField);
					} else {
						uiField = new GlobalPoolRefField(refField);
					}
				} else {
					uiField = new NormalRefField(refField);
				}
			}
			else if (field.Name == "WelcomeBitmapContent")
			{
				uiField = new WelcomeImageField( (IStrField) field);
			}
			else if (field.Name == "TrkSysFixedNetworkEquipment_42165")
			{
				uiField = new GlobalPoolRefField((IRefField)field) ;
			}
			else if (isTelePort && field.Name == "TrkPerGeneralSystem_A9237")
			{
				uiField = new DependPoolRefField((IRefField)field) ;
			}
			else if (field.Name == "RC_PRVCYSVCTP")
			{
				uiField = new PrivacyTypeField((IListField)field) {SortedDefaultValue = SortedChoiceDefaultSetting};
			}
			else if (field.Name == "OC_OTAPCTMKEY")
			{
				// The four key-field branches share one class and differ only in MatrixKeyType:
				// OTAP, PrivacyKey for the enhanced names, RAS, and AES for both AESPRI_PKEY and
				// MNISSYM_PKEY.
				uiField = new PCRKeyValueField((IStrField) field, MatrixKeyType.OTAP);
			}
			else if (field.Name == "ENHPRI_PKEY" || field.Name == "MNISENHPRI_PKEY")
			{
				uiField = new PCRKeyValueField((IStrField) field, MatrixKeyType.PrivacyKey);
			}
			else if (field.Name == "RASDATA_RASKEY")
			{
				uiField = new PCRKeyValueField((IStrField) field, MatrixKeyType.RAS);
			}
			else if (field.Name == "AESPRI_PKEY" ||field.Name == "MNISSYM_PKEY")
			{
				uiField = new PCRKeyValueField((IStrField) field, MatrixKeyType.AES);
			}
			else if (field.Name == "BR_CWID")
			{
				uiField = new CWIDField((IStrField) field);
			}
			else if (field.Name == "CP_RXDPLCD" || field.Name == "CP_TXTDPLCD")
			{
				uiField = new PLCodeField((IStrField) field);
			}
			else if (field.Name == "RI_LPGDATE")
			{
				uiField = new PCRLastProgramDateField(field as IStrField );
			}
			else if (refField != null && refField.AvaiRefSetTypeLst.Contains("DMR3Systems") && isTelePort){
				uiField = new DependPoolRefField(refField);
			}
			else
            {
			    // Returns directly, so the base factory is responsible for its own flags and
			    // rename.
			    return base.CreateUiField(field, isTelePort, isEditable, newName);
			}

		    uiField.TelePortMode = isTelePort;
			uiField.IsEditable = isEditable;
			// A null or empty newName keeps the name the field took from its node.
			if(!String.IsNullOrEmpty(newName))
			{
				uiField.Name = newName;
			}
			return uiField;
		}

		#endregion

		#region CreateEmbeddedSetCategory

		/// <summary>
		/// Resolves the set in this order: explicit set names, then sets the force-load map marks
		/// as hosts, then weak-typed sets, then the base factory. Every result is marked as
		/// non-top, with Editable taken from isLockConfig.
		/// </summary>
		public override SetCategoryOpBase CreateEmbeddedSetCategory(IRecSet recSet, bool isTelePort, bool isLockConfig)
		{
		    // Starts as null so that the weak-typed ZoneItems path below can tell whether a
		    // category has already been chosen.
		    SetCategoryOpBase setCategory = null;
            if (recSet.Name == "VoiceAnnouncementListItems")
			{
				setCategory = new SetCategoryVA(recSet, "VAVFNLDLL_VAVFN");
			}
			else if (recSet.Name == "PCRLanguageList")
			{
				setCategory = new PcrSetCategoryLP(recSet, idFieldName: "LanguageID", nameFieldName: "LanguageName");
			}
			else if (recSet.Name == "EnhancedPrivacyKeys")
			{
				setCategory = new SetCategoryEnhancedPrivacyKeys(recSet);
			}
			else if (recSet.Name == "MNISEnhancedPrivacyKeys")
			{
				setCategory = new SetCategoryMNISEnhancedPrivacyKeys(recSet);
			}
			else if (recSet.Name == "MNISSymmetricKeys")
			{
				setCategory = new SetCategoryMNISSymmetricKeys(recSet);
			}
			else if (recSet.Name == "AESKeys")
			{
				setCategory = new SetCategoryAESKeys(recSet);
			}
			else if (recSet.Name == "RASKeys")
			{
				setCategory = new SetCategoryRASKey(recSet);
			}
			else if (recSet.Name == "OTAPAuthenticationKey")
			{
				setCategory = new SetCategoryOTAPAuthenticationKey(recSet);
			}
			else if (recSet.Name == "DMR3Sites")
			{
				setCategory = new SetCategoryDMR3Sites(recSet);
			}
			else if (recSet.Name == "DMR3Channels")
			{
				setCategory = new SetCategoryDMR3Channel(recSet);
			}
			else if (recSet.Name == "AdjacentSites")
			{
				setCategory = new SetCategoryAdjacentSites(recSet);
			}
			else if (recSet.Name == "DMR3SiteSelectionItems")
			{
				// Site selection items need the top-level DMR3Systems set, taken from the
				// configuration document offline or from the teleport tree online, and bound
				// through "SS_SYSTEM".
				string hostSet = "DMR3Systems";
				IRecSet rootRecSet = null;
				if (!isTelePort)
				{
					rootRecSet = ConfigEditorUtility.GetConfigurationTopRecSet(recSet.Document,hostSet);
				}
				else
				{
					rootRecSet = ConfigEditorUtility.GetTelePortTopRecSet(recSet.Document,hostSet);
				}
				setCategory = new SetCategorySiteSelect(recSet,rootRecSet,"SS_SYSTEM", isTelePort);
			}
			else if (recSet.Name == "DMR3SiteSelectionSites")
			{
				string reffield = "DSS_SITE";
				setCategory = new SetCategorySiteSelectSite(recSet, "DMR3Sites", reffield);
			}
			else if (recSet.Name == "SiteAnnouncement")
			{
				setCategory = new SetCategorySiteAnnouncement(recSet);
			}
			else
			{
				// Force-load hosts embed records from a target set: the map supplies the reference
				// field, the target set type and the extension fields used to build the category.
				if (ForceLoadSetMap.GetInstance().IsHostSetType(recSet.Name, false))
				{
					ForceLoadSetTypeInfo forceLoadSetTypeInfo = ForceLoadSetMap.GetInstance().GetTargetSetTypeInfo(recSet.Name);
					string reffield = forceLoadSetTypeInfo.ReffieldName;
					string hostSet = forceLoadSetTypeInfo.TargtSetType;
					bool isSupportDupItem = !forceLoadSetTypeInfo.IsSupportDupItem;
					List<string> extensionFieldList = forceLoadSetTypeInfo.ExtensionFieldList;
					IRecSet rootRecSet = null;
					bool targetSetHasWeakTypeField = false;
					if (!isTelePort)
					{
						rootRecSet = ConfigEditorUtility.GetConfigurationTopRecSet(recSet.Document, hostSet);
						// Offline, weak typing is read from the found target set's
						// WeakTypeFieldName; in teleport mode it is asked of the editor operations
						// for the target set type under the current PAC type.
						targetSetHasWeakTypeField = rootRecSet != null && !string.IsNullOrEmpty(rootRecSet.WeakTypeFieldName);
					}
					else
					{
						rootRecSet = ConfigEditorUtility.GetTelePortTopRecSet(recSet.Document, hostSet);
						targetSetHasWeakTypeField = RMCBLLFactory.Get_EditorOperations_SingleInstance().IsWeakTypeSetForTopSetInSetMode(hostSet,
							ConfigEditorUtility.CurPacType);
					}
					// If the target set is not found, the base factory builds the category
					// instead.
					if (null != rootRecSet)
					{
						if (!targetSetHasWeakTypeField)
						{
							setCategory = new SetCategoryForceLoad(recSet, rootRecSet, reffield, extensionFieldList);
						}
						else
						{
						    // For ZoneItems, a CB zone force-load category is tried first; when
						    // CanCBZoneLoad returns null, SetCategoryZone is used. So only other
						    // set names reach SetCategoryWeakTypeForceLoad below.
						    if (recSet.Name.Equals("ZoneItems"))
						    {
						        setCategory = SetCategoryCBZoneForceLoad.CanCBZoneLoad(recSet, rootRecSet, reffield,
						            extensionFieldList);
						        if (null == setCategory)
						        {
						            setCategory = new SetCategoryZone(recSet, rootRecSet, reffield, extensionFieldList);
						        }
						    }
                            if (null == setCategory)
                            {
						      setCategory = new SetCategoryWeakTypeForceLoad(recSet, rootRecSet, reffield, extensionFieldList);
                            }
                            
						}
					}
					else
					{
						setCategory = base.CreateEmbeddedSetCategory(recSet,isTelePort,isLockConfig);
					}
				}
				else
				{
					if (!string.IsNullOrEmpty(recSet.WeakTypeFieldName))
					{
						setCategory = new SetCategoryWeakTypeNormal(recSet);
					}
					else
					{
						setCategory = base.CreateEmbeddedSetCategory(recSet, isTelePort, isLockConfig);
					}
				}
			}
			setCategory.IsTopSet = false;
			// Editable comes from isLockConfig, the same flag that CreateFieldCollection uses for
			// IsEditable on its added fields.
			setCategory.Editable = isLockConfig;
			setCategory.TelePortMode = isTelePort;

            // Runs after the flags above are set, and applies to every branch, including
            // categories built by the base factory.
            SetEmbeddedSetInfo(setCategory);
            SetSortProperty(setCategory);
			return setCategory;
		}

        private static void SetSortProperty(SetCategory setCategory)
        {
            // For example, a category named "ZoneItems" gets true and "ScanListItems" gets false.
            // The check reads setCategory.Name, not the record set's name.
            setCategory.IsSortSupported = SupportSortedSetCategoryList.Contains(setCategory.Name);
        }

		#endregion

		#region CreateNormalTopSetCategory

		/// <summary>
		/// The weak-type test comes before the DMR3Systems test, so a DMR3Systems set with a
		/// WeakTypeFieldName becomes SetCategoryWeakTypeNormal.
		/// </summary>
		public override SetCategoryOpBase CreateNormalTopSetCategory(
			IRecSet recSet)
		{
			SetCategoryOpBase setCategory;

			if (recSet.Name == "Security")
			{
				setCategory = new SetCategorySecurityNormal(recSet);
			}
			else if (recSet.Name == "MNISSecurity")
			{
				setCategory = new SetCategoryMNISSecurityNormal(recSet);
			}
			else if (recSet.Name == "CommonTypeIIFixedNetworkEquipment")
			{
				//TOP SET - FNE
				setCategory = new SetCategoryFneNormal(recSet);
			}
			else if (recSet.Name == "CommonTypeIITrunkingSystem")
			{
				//TOP SET - Trunking System
				setCategory = new SetCategorySelectReferSetNormal(recSet, "CommonTypeIIFixedNetworkEquipment","TrkSysFixedNetworkEquipment_42165");
			}
			else if (recSet.Name == "CommonTypeIITrunkingPersonality")
			{
				//TOP SET - Trunking Personallity
				setCategory = new SetCategorySelectReferSetNormal(recSet, "CommonTypeIITrunkingSystem","TrkPerGeneralSystem_A9237");
			}
			else if (recSet.Name == "Zone")
			{
				//TOP SET - Zone
				setCategory = new SetCategoryZoneNormalPcr(recSet);
			}
			else if ("PCRContacts" == recSet.Name)
			{
				setCategory = new SetCategoryPCRContactsNormal(recSet);
			}
			else if (!string.IsNullOrEmpty(recSet.WeakTypeFieldName))
			{
				setCategory = new SetCategoryWeakTypeNormal(recSet);
			}
			else if (recSet.Name == "DMR3Systems")
			{
				setCategory = new SetCategoryDMR3SystemsNormal(recSet);
			}
			else
			{
				setCategory = base.CreateNormalTopSetCategory(recSet);
			}

			setCategory.IsTopSet = true;
			// Normal top sets are always offline, whichever branch built them.
			setCategory.TelePortMode = false;
		    SetSortProperty(setCategory);
			// Force-load target sets are hidden as top sets; CreateEmbeddedSetCategory passes them
			// as the root set to the host's force-load category.
			if (ForceLoadSetMap.GetInstance().IsTargetSetType(recSet.Name))
			{
				setCategory.IsDisplayAllowed = false;
			}
			return setCategory;
		}

		#endregion

		#region CreateTelePortTopSetCategory

		/// <summary>
		/// Teleport top categories are built from a set name alone, with no record set. As in the
		/// normal top path, the weak-type query comes before the DMR3Systems and DMR3SiteSelection
		/// checks.
		/// </summary>
		public override SetCategoryOpBase CreateTelePortTopSetCategory(string setName)
		{
			SetCategoryOpBase setCategory;

			if (setName == "Security")
			{
				setCategory = new SetCategorySecurityTelePort();
			}
			else if (setName == "MNISSecurity")
			{
				setCategory = new SetCategoryMNISSecurityTelePort();
			}
			else if (setName == "CommonTypeIIFixedNetworkEquipment")
			{
				//TOP SET - FNE
				setCategory = new SetCategoryFneTelePort();
			}
			else if (setName == "CommonTypeIITrunkingSystem")
			{
				//TOP SET - Trunking System
				setCategory = new SetCategorySelectReferSetTelePort("CommonTypeIIFixedNetworkEquipment","TrkSysFixedNetworkEquipment_42165");
			}
			else if (setName == "CommonTypeIITrunkingPersonality")
			{
				//TOP SET - Trunking Personallity
				setCategory = new SetCategorySelectReferSetTelePort("CommonTypeIITrunkingSystem","TrkPerGeneralSystem_A9237");
			}
			else if (RMCBLLFactory.Get_EditorOperations_SingleInstance().IsWeakTypeSetForTopSetInSetMode(setName,ConfigEditorUtility.CurPacType))
			{
				setCategory = new SetCategoryWeakTypeTeleport();
			}
			else if (setName == "DMR3Systems")
			{
				setCategory = new SetCategoryDMR3SystemsTelePort();
			}
			else if (setName == "DMR3SiteSelection")
			{
				setCategory = new SetCategorySiteSelectTeleport();
			}
			else
			{
				setCategory = base.CreateTelePortTopSetCategory(setName);
			}
			// Every call assigns a fresh Guid and overwrites Name, including on base-built
			// categories, so two calls with the same name yield categories with distinct IDs.
			setCategory.ID = Guid.NewGuid();
			setCategory.Name = setName;
			setCategory.IsTopSet = true;
			return setCategory;
		}

		#endregion
		
		#region CreateCollectionField

		/// <summary>
		/// Maps list sets to collection editors. The string arguments name the reference field each
		/// list item uses to point at its target.
		/// </summary>
		public override CollectionField CreateCollectionField(IRecSet recSet, bool isTelePort, bool isLockConfig)
		{
			if (recSet.Name == "ScanListItems")
			{
				return new PcrScanListEdit(recSet, isTelePort);
			}
			if (recSet.Name == "DigitalRXGroupListItems")
			{
				return new PcrDigitalRXGroupList(recSet, isTelePort);
			}
			if (recSet.Name == "CapacityPlusRXGroupListItems")
			{
				return new MultiSelectionList_SingleRefField(recSet, isTelePort, "CAPPLUS_RXTG_UCLCOMP");
			}
            if (recSet.Name == "DecoderDefinitionSelections")
			{
                return new MultiSelectionList_SingleRefField(recSet, isTelePort, "DecoderDefinitionReference");
			}
			if (recSet.Name == "FlexibleCapacityPlusRXGroupListItems")
			{
				return new MultiSelectionList_SingleRefField(recSet, isTelePort, "FLEXIBLECAPPLUSRXTGDLL_LEDITEM");
			}
			if (recSet.Name == "CapacityPlusDataListItems")
			{
				// The master-reference variants take a zone field, the field inside that zone, and
				// "ZP_PERSIT" as the host field to follow.
				return new MultiSelectionList_MasterRefField(recSet, isTelePort, "DATAREVERT_PERSIT_Zone", "DATAREVERT_PERSIT", new List<string>(){"ZP_PERSIT"});
			}
			if (recSet.Name == "CapacityPlusVoiceListItems")
			{
				return new MultiSelectionList_CapacityPlustVoice(recSet, isTelePort, "TP_PERSIT_Zone", "TP_PERSIT", new List<string>(){"ZP_PERSIT"});
			}
			if (recSet.Name == "RoamListItems")
			{
				return new PcrRoamListEdit(recSet, isTelePort);
			}
			if (recSet.Name == "AnnouncingSites")
			{
				return new MultiSelectionList_SingleRefField(recSet, isTelePort, "AS_ANN_SITE");
			}
			return base.CreateCollectionField(recSet, isTelePort, isLockConfig);
		}
       
		#endregion

		#region CreateFieldCollection


		public override FieldCollection CreateFieldCollection(IRecord record, bool isTelePort, bool isLockConfig)
		{
			// The base builds the record's fields first. The name checks below only append pseudo
			// fields, and at most one branch applies per record.
			FieldCollection fieldCol = base.CreateFieldCollection(record, isTelePort, isLockConfig);
			
			if (record.RecSet.Name == "CommonTypeIIFNEStatusAlias" ||
			    record.RecSet.Name == "CommonTypeIIFNESiteAlias" ||
			    record.RecSet.Name == "CommonTypeIIFNEMessageAlias")
			{
				// Each call passes a field name, a format (null in most cases) and a starting
				// number of 0 or 1 to AddRecNumberField.
				AddRecNumberField("Position", fieldCol, record, "{0}", 1);
			}
			else if (record.RecSet.Name == "JobTicketsListItems")
			{
				AddRecNumberField("JTSO_ACTSTSNUM", fieldCol, record, null, 1);
			}
			else if (record.RecSet.Name == "OneTouchAccessItems")
			{
				AddRecNumberField("OTC_HEADER", fieldCol, record, null, 1);
			}
			else if (record.RecSet.Name == "NumberKeyQuickContactAccessItems")
			{
				AddRecNumberField("PGK_HEADER", fieldCol, record, "{0}", 0);
			}
			else if (record.RecSet.Name == "JobTicketsOptionsListItems")
			{
				AddRecNumberField("JTTOLDLL_POSITION", fieldCol, record, null, 1);
			}
			else if (record.RecSet.Name == "JobTicketsTemplatesListItems")
			{
				AddRecNumberField("JTTDLL_POSITION", fieldCol, record, null, 1);
			}
			else if (record.RecSet.Name == "ActionListItems")
			{
				AddRecNumberField("ALSF_INDX", fieldCol, record, null, 1);
			}
			else if (record.RecSet.Name == "TelegramsListItems")
			{
				AddRecNumberField("S5ENCTELEGRAM_SYSALIAS", fieldCol, record, "Tel{0}", 1);
			}
			else if (record.RecSet.Name == "SitesListItems")
			{
				AddRecNumberField("LRNS_LCPRPTRSTID", fieldCol, record, null, 1);
			}
			else if (record.RecSet.Name == "MDCMessageListItems" || record.RecSet.Name == "MDCStatusListItems")
			{
				AddRecNumberField("POSITION", fieldCol, record, null, 1);
			}
			else if (record.RecSet.Name == "ZoneItems")
			{
			    PopulateZoneChannel(record, fieldCol, isTelePort, isLockConfig);
			}
			else if (record.RecSet.Name == "VoiceAnnouncement")
			{
				// Voice announcement records get two command fields, for setting and clearing the
				// voice file; they carry the teleport flag but no IsEditable value.
				FieldBase setVoiceFileCommand = new SetVoiceFileCommand
				{
					Name = "SetVoiceFileCommand", 
					TelePortMode = isTelePort
				};
				fieldCol.Add(setVoiceFileCommand);

				FieldBase clearVoiceFileCommand = new ClearVoiceFileCommand
				{
					Name = "ClearVoiceFileCommand", 
					TelePortMode = isTelePort
				};
				fieldCol.Add(clearVoiceFileCommand);
			}
			else if (record.RecSet.Name == "ConventionalPersonality")
			{
				FieldBase copyRxTxCommand = new CopyRxToTxValuesCommand
				{
					Name = "CopyValuesCommand",
					TelePortMode = isTelePort,
					IsEditable = isLockConfig
				};
				fieldCol.Add(copyRxTxCommand);

				FieldBase offSetSelection = new OffSetField
				{
					Name = "OffSet",
					TelePortMode = isTelePort,
					IsEditable = isLockConfig
				};
				fieldCol.Add(offSetSelection);
			}
			else if (record.RecSet.Parent != null && record.RecSet.Parent.Parent != null && record.RecSet.Parent.Parent.Name == "PCRContacts")
			{
				var pcrCallTypeField = PcrCallTypeField.Make(record);
				pcrCallTypeField.TelePortMode = isTelePort;
				pcrCallTypeField.IsEditable = isLockConfig;
				fieldCol.Add(pcrCallTypeField);
				var pcrCallIdField = PcrCallIdField.Make(record);
				pcrCallIdField.TelePortMode = isTelePort;
				pcrCallIdField.IsEditable = isLockConfig;
				fieldCol.Add(pcrCallIdField);
			}

			// Runs after the additions, so the pseudo fields appended above also get this set's
			// properties.
			ConfigEditorUtility.SetFieldsProperties(fieldCol, record.RecSet.Name);
			
			return fieldCol;
		}

		/// <summary>
		/// Builds pseudo fields for a zone channel item through the record's ZP_PERSIT reference.
		/// The dictionary lists, for each target set type it may point at, the field names with a
		/// flag: three for conventional personalities and one for trunking personalities. The bag's
		/// fields are appended in the order it returns them.
		/// </summary>
		private void PopulateZoneChannel(IRecord record, FieldCollection fieldCol, bool isTelePort, bool isLockConfig) {
			// Hard cast: every ZoneItems record must have a ZP_PERSIT reference field.
			IRefField host = (IRefField)record["ZP_PERSIT"];
			var dic = new Dictionary<string, List<KeyValuePair<string, bool>>>();
			List<KeyValuePair<string, bool>> values = new List<KeyValuePair<string, bool>>
			                                          	{
			                                          		new KeyValuePair<string, bool>("CP_CNVPERSALIAS", false),
			                                          		new KeyValuePair<string, bool>("CP_SCNROAMLISTIT", true),
			                                          		new KeyValuePair<string, bool>("CP_CVFNLITEM", true)
			                                          	};
			dic.Add("ConventionalPersonality", values);
			values = new List<KeyValuePair<string, bool>>
			         	{
			         		new KeyValuePair<string, bool>("TRKP_SLITEM", true)
			         	};
			dic.Add("CommonTypeIITrunkingPersonality", values);
			List<string> groupFieldNames = new List<string> {"CP_CNVPERSALIAS", "CP_SCNROAMLISTIT", "CP_CVFNLITEM"};
			MultiTypeTargetPeudoFieldsBag bag = new MultiTypeTargetPeudoFieldsBag(isTelePort, isLockConfig, host, dic,
				groupFieldNames);
			foreach (FieldBase field in bag.GetFieldList())
			{
				fieldCol.Add(field);
			}
		}

		#endregion
	}

	/// <summary>
	/// Lists OTAP key IDs fetched from the server once, at construction. Each item uses the ID as
	/// both its value and its display text, and choosing an item writes that key's ID, value and
	/// alias into the record.
	/// </summary>
	internal class PcrOtapKeyIdField : ListField
	{
		private readonly ObservableCollection<ListFieldItem> _items;
		private ListFieldItem _selectItem;
		private IList<MatrixKey> _keyList;

		public PcrOtapKeyIdField(IField node)
			: base(node)
		{
			_items = new ObservableCollection<ListFieldItem>();
			// Asks for keys from index 0 with a count equal to the server's total, which fetches
			// the whole list in one page. _keyList is kept so that an item's index can be mapped
			// back to its key.
			_keyList = ServerAccessor.GetInstance().ListMatrixKeys(MatrixKeyType.OTAP, 0, ServerAccessor.GetInstance().GetMatrixKeysCount(MatrixKeyType.OTAP));
			foreach (var key in _keyList)
			{
				var otapKey = (MatrixOTAPKey)key;
				ListFieldItem fieldItem = new ListFieldItem(
					otapKey.Id.ToString(CultureInfo.InvariantCulture),
					otapKey.Id.ToString(CultureInfo.InvariantCulture));
				_items.Add(fieldItem);
			}
			// Preselects the item whose BL string equals the node's current string value, or none
			// when no key ID matches.
			_selectItem = _items.Where(rc => rc.BLStrValue == node.StrValue()).FirstOrDefault();
		}

		public override ObservableCollection<ListFieldItem> Items
		{
			get { return _items; }
		}

		public override bool IsReferField
		{
			get { return false; }
		}

		protected override ListFieldItem SelectedItem
		{
			get { return _selectItem; }

			set
			{
				// Acts only on a real change. Setting null clears the selection without touching
				// any BL values.
				if (value != _selectItem)
				{
					_selectItem = value;
					if (value != null)
					{
						// _items was filled from _keyList one-to-one and in order, so the item's
						// index is also the index of its key.
						int index = _items.IndexOf(_selectItem);
						var key = (PCROTAPKey) ModelConverter.ToUiModel(_keyList[index]);;
						// The key ID goes into this node, while the value and alias go into the
						// sibling fields OC_OTAPCTMKEY and OC_OTAPCTMKYALS within one
						// DoModifyBlValue call.
						DoModifyBlValue(() =>
						{
							IField keyField = (IField)Node;
							IField keyValueField = (IField)Node.GetSibling("OC_OTAPCTMKEY");
							IField keyAliasField = (IField)Node.GetSibling("OC_OTAPCTMKYALS");
							((IIntegerField)keyField).Value = key.KeyID;
							((IStrField)keyValueField).Value = key.KeyValue;
							((IStrField)keyAliasField).Value = key.Alias;
						});
					}

					// No property-change notification is raised while loading.
					if (!IsLoading)
						RaisePropertyChanged(() => SelectedItem);
				}
			}
		}

		/// <summary>
		/// Re-derives the selection from the node's current value but keeps the item list from
		/// construction, so the key list itself is not refreshed here.
		/// </summary>
		protected override void UpdateItemsProperty()
		{
			_selectItem = _items.Where(rc => rc.BLStrValue == (Node as IField).StrValue()).FirstOrDefault();
			UpdateSelectedItem(SelectedItem);
		}
	}
}
