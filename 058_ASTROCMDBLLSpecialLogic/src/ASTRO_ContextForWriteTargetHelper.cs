/*
 * Gathers per-write-target facts for ASTRO radios: the Type II trunking systems with their
 * shuffled band plan settings, whether the radio is conventional-only, the selected language, and
 * the codeplug's language pack and firmware version. Each query uses the context's BL document
 * when it has one. Otherwise it reads fields straight from the target PBA object, or builds a
 * default configuration document from that PBA and applies MVO to it. ASTROMVOInfo results are
 * cached per context, so that document-or-PBA work runs once per context for the life of the
 * helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ASTRO.RadioFeatures.Consts;
using BL.Compile.Interface;
using BL.Compile.Interface.Parameters;
using BL.Core.Interface;
using BL.Operations.Interface;
using BL.Utility;
using CommonUtility;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using ProductFamily = Pritatro.CommonCPS.Server.EntityModel.ProductFamily;

namespace ASTRO.CMDBLL.SpecialLogic
{
    public class ASTRO_ContextForWriteTargetHelper : ContextForWriteTargetHelper
    {
        /// <summary>
        /// Keyed by context and never cleared, so a context's MVO info is computed on first request
        /// and reused, even if its document changes afterwards.
        /// </summary>
        private Dictionary<ContextForWriteTarget, ASTROMVOInfo> DicOfASTROMVOInfo = new Dictionary<ContextForWriteTarget, ASTROMVOInfo>();

        private ICompileIntegration _compileIntegration;
        private IMVOProvider _mvoProvider;
        private IOperations _operations;
        public ASTRO_ContextForWriteTargetHelper(ICompileIntegration compileIntegration, IMVOProvider mvoProvider, IOperations operations)
        {
            _compileIntegration = compileIntegration;
            _mvoProvider = mvoProvider;
            _operations = operations;
        }

        /// <summary>
        /// With a BL document the list comes from its trunking records; without one it is rebuilt
        /// from raw PBA fields.
        /// </summary>
        public CommonTypeIIRadioSystemInfoList GetCommonTypeIIRadioSystemInfoList(ContextForWriteTarget context)
        {
            if (GetBLDocument(context) != null)
            {
                return GetCommonTypeIIRadioSystemInfoList(GetBLDocument(context));
            }

            return GetCommonTypeIIRadioSystemInfoList_NoDoc(context);
        }

        private CommonTypeIIRadioSystemInfoList GetCommonTypeIIRadioSystemInfoList_NoDoc(ContextForWriteTarget context)
        {
            PbaObject pbaObject = GetTargetPbaObject(context);
            ProductFamily prodFamily = GetProductFamily(context);

            //get ASTRO_MVO_Info from MVO
            var astroMVOInfo = GetASTROMVOInfo(context);
            // In the PBA path this one flag, taken from the derived MVO info, is applied to every
            // system in the list, whereas the document path reads it from each record's own field.
            bool isShuffleBand_TieroutOut = astroMVOInfo.IsShuffleBand_TieroutOut;

            CommonTypeIIRadioSystemInfoList typeIIRadioSystemInfoList = new CommonTypeIIRadioSystemInfoList();

            string fieldId = "TrkSysGeneralSystemType_A9252";
            var generalSystemTypes = _compileIntegration.ExtractFieldValueFromPBA(prodFamily, pbaObject, fieldId, null);
            var generalSystemIDs = _compileIntegration.ExtractFieldValueFromPBA(prodFamily, pbaObject, "TrkSysGeneralSystemID_A9239", null);
            var shuffledBandPlans = _compileIntegration.ExtractFieldValueFromPBA(prodFamily, pbaObject, "TrkSysTypeIIChannelSetupShuffledBandPlan_A9128", null);
            // The three extracted lists are read as parallel arrays by index, with
            // generalSystemTypes driving the loop, so the ID and band plan lists must hold at
            // least as many entries.
            for (int i = 0; i < generalSystemTypes.Count; i++)
            {
                // Only entries whose system type byte is 0 are kept; for types [0, 1, 0], indices
                // 0 and 2 produce two entries, with IDs from generalSystemIDs[0] and
                // generalSystemIDs[2].
                if (generalSystemTypes[i].GetFieldValue<byte>() == 0)
                {
                    CommonTypeIIRadioSystemInfo typeIIRadioSystemInfo = new CommonTypeIIRadioSystemInfo();
                    typeIIRadioSystemInfo.TrkSysID = generalSystemIDs[i].GetFieldValue<ushort>();

                    typeIIRadioSystemInfo.ShuffledBandPlan = shuffledBandPlans[i].GetFieldValue<bool>();
                    typeIIRadioSystemInfo.ShuffledBandPlan_Tierout = isShuffleBand_TieroutOut;

                    typeIIRadioSystemInfoList.Add(typeIIRadioSystemInfo);
                }
            }
            return typeIIRadioSystemInfoList;
        }

        public CommonTypeIIRadioSystemInfoList GetCommonTypeIIRadioSystemInfoList(IBLDocument doc)
        {
            return new CommonTypeIIRadioSystemInfoList(doc);
        }

        /// <summary>
        /// Goes through the cached MVO info, so the first call for a context may build a whole
        /// configuration document from the PBA.
        /// </summary>
        public bool IsConventionalOnly(ContextForWriteTarget context)
        {
            return GetASTROMVOInfo(context).IsConventionalOnly;
        }

        /// <summary>
        /// Normal write jobs parse the document's list field value directly as an enum name.
        /// Restore jobs read the CP value from the PBA and convert it to an LP value through the
        /// LOV type before parsing. Enum.Parse throws if the string matches no enum name, and any
        /// other job kind throws NotSupportedException.
        /// </summary>
        public ASTROLanguageSelection GetLanguageValue(ContextForWriteTarget context)
        {
            if (IsNormalWriteJob(context))
            {
                IListField listField = Local_LPVA_Utility.GetLanguageBLField(GetBLDocument(context));
                return (ASTROLanguageSelection)Enum.Parse(typeof(ASTROLanguageSelection), listField.Value);
            }
            else if (IsRestoreJob(context))
            {
                string fieldId = "DispMenuAdvancedLanguageSelection_A8386";
                PbaObject targetPbaObject = GetTargetPbaObject(context);

                // Only the first extracted value is used; it is boxed as an object and turned into
                // a string for the LOV conversion.
                string value = _compileIntegration.ExtractFieldValueFromPBA(GetProductFamily(context), targetPbaObject, fieldId, null)[0].GetFieldValue<Object>().ToString();

                string lpValue = LPVAUtitity.LPValueConvertFromCPValue(typeof(DispMenuAdvancedLanguageSelection_A8386_Lov), value);

                return (ASTROLanguageSelection)Enum.Parse(typeof(ASTROLanguageSelection), lpValue);

            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// On a cache miss, the info is built from the context's document if there is one.
        /// Otherwise an MVO entry is generated from the PBA, a default configuration structure is
        /// created for its product family, and MVO is applied in Verify mode with no option fields,
        /// producing a document to read from.
        /// </summary>
        private ASTROMVOInfo GetASTROMVOInfo(ContextForWriteTarget context)
        {
            if (!DicOfASTROMVOInfo.ContainsKey(context))
            {
                ASTROMVOInfo astroMVOInfo;
                if (GetBLDocument(context) != null)
                {
                    astroMVOInfo = new ASTROMVOInfo(GetBLDocument(context));
                }
                else
                {
                    PbaObject pbaObject = GetTargetPbaObject(context);
                    ProductFamily prodFamily = GetProductFamily(context);

                    var mvoEntry = _operations.GenerateMVOEntryFromPBA(pbaObject, prodFamily, null);
                    var doc = _operations.CreateDefaultConfigurationStructure(mvoEntry.Productfamily, mvoEntry);
                    BL.RadioDataHandler.Interface.DataContract.MVOArgs args = new BL.RadioDataHandler.Interface.DataContract.MVOArgs()
                    {
                        MvoEntry = mvoEntry,
                        Fields_OfOptions = new Dictionary<string, string>()
                    };
                    doc = _mvoProvider.ApplyMVO(doc, args, BL.Constructor.Interface.ActionTypes.Verify);
                    
                    // Appends one trunking system record so the ASTROMVOInfo constructor finds a
                    // record and reads the shuffled band plan field's tier-out state; if appending
                    // throws, the error is swallowed and the constructor falls back on whatever
                    // records exist, defaulting the flag to true when there are none.
                    try
                    {
                        doc.Root.GetRecSetOfTopLevel("CommonTypeIITrunkingSystem").AppendRecordWoChildSet() ;
                    }
                    catch { }

                    astroMVOInfo = new ASTROMVOInfo(doc);
                }
                DicOfASTROMVOInfo[context] = astroMVOInfo;
            }
            return DicOfASTROMVOInfo[context];
        }

        /// <summary>
        /// Returns a value only when the target codeplug is an APXCodeplug with a language pack;
        /// every other case gives null.
        /// </summary>
        public Pritatro.CommonCPS.Server.EntityModel.ASTROLanguagePack GetASTROLanguagePack(ContextForWriteTarget contextForWriteTarget)
        {
            var codeplug = GetTargetCodeplug(contextForWriteTarget) as Pritatro.CommonCPS.Server.EntityModel.APXCodeplug;
            if (codeplug != null && codeplug.ASTROLanguagePack != null)
            {
                return codeplug.ASTROLanguagePack;
            }

            return null;
        }

        /// <summary>
        /// Null when the codeplug is not an APXCodeplug; otherwise the codeplug's own value is
        /// returned, which may itself be null.
        /// </summary>
        public string GetTargetFirmwareVersion(ContextForWriteTarget contextForWriteTarget)
        {
            var codeplug = GetTargetCodeplug(contextForWriteTarget) as Pritatro.CommonCPS.Server.EntityModel.APXCodeplug;
            if (codeplug != null)
            {
                return codeplug.FirmwareVersion;
            }

            return null;
        }

    }

    public class CommonTypeIIRadioSystemInfoList : List<CommonTypeIIRadioSystemInfo>
    {
        public CommonTypeIIRadioSystemInfoList() { }

        /// <summary>
        /// Adds one entry per CommonTypeIITrunkingSystem record. The system ID is read through the
        /// record's reference field from the selected record, while the band plan value and its
        /// tier-out flag come from the record's own field.
        /// </summary>
        public CommonTypeIIRadioSystemInfoList(IBLDocument doc)
        {
            IRecSet SysTrn_CommonTypeIITrunkingSystem_Id = doc.Root.GetRecSetOfTopLevel("CommonTypeIITrunkingSystem");
            foreach (IRecord record in SysTrn_CommonTypeIITrunkingSystem_Id)
            {
                IIntegerField trkSysID = (record.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord.GetField("TrkSysGeneralSystemID_A9239") as IIntegerField;

                //get the default shuffle bandplan
                IBoolField field_ShuffledBandPlan = record.GetField("TrkSysTypeIIChannelSetupShuffledBandPlan_A9128") as IBoolField;
                bool shuffledBandPlan = field_ShuffledBandPlan.Value;

                //is it tierout?
                bool shuffledBandPlan_Tierout = field_ShuffledBandPlan.TieredOut;

                CommonTypeIIRadioSystemInfo typeIIRadioSystemInfo = new CommonTypeIIRadioSystemInfo()
                {
                    TrkSysID = trkSysID.Value,
                    ShuffledBandPlan = shuffledBandPlan,
                    ShuffledBandPlan_Tierout = shuffledBandPlan_Tierout
                };
                this.Add(typeIIRadioSystemInfo);
            }
        }
    }

    public class CommonTypeIIRadioSystemInfo
    {
        /// <summary>
        /// Filled from a ushort in the PBA path and from an integer field in the document path.
        /// </summary>
        public int TrkSysID { get; set; }

        public bool ShuffledBandPlan { get; set; }

        /// <summary>
        /// Whether "ShuffledBandPlan" is tierout to Later Model
        /// </summary>
        public bool ShuffledBandPlan_Tierout { get; set; }
    }

    /// <summary>
    /// Holds two flags derived from a configuration document; both are computed once, in the
    /// constructor.
    /// </summary>
    public class ASTROMVOInfo
    {
        public bool IsConventionalOnly { get; set; }

        /// <summary>
        /// ShuffledBandPlan Tierout to Later Model? .
        /// </summary>
        public bool IsShuffleBand_TieroutOut { get; set; }

        /// <summary>
        /// Conventional-only is decided only when both virtual radio recsets exist and have
        /// children, using the model number and FLASH code from their first records. Otherwise it
        /// stays false.
        /// </summary>
        public ASTROMVOInfo(IBLDocument doc)
        {
            //check if is conventional system only
            bool isConvOnly = false;
            var rsetVirRadOption = doc.Root.GetRecSetOfTopLevel("VirtualRadioOptions");
            var rsetVirRadModel = doc.Root.GetRecSetOfTopLevel("VirtualRadioModel");
            if (rsetVirRadOption != null && rsetVirRadModel != null
                && rsetVirRadOption.Children.Length > 0 && rsetVirRadModel.Children.Length > 0)
            {
                string modelNumber = (rsetVirRadModel[0].GetChild("RadInfoGeneralModelNumber_A8539") as IStrField).Value;
                string flashCode = (rsetVirRadOption[0].GetChild("RadInfoFLASHportFLASHcode_A8132") as IStrField).Value;
                isConvOnly = ASTRO.ConfigurationEditor.SpecialOperations.ASTROOperationsFactory.GetASTROOperationsInstance().IsConventionalOnly(modelNumber, flashCode);
            }
            IsConventionalOnly = isConvOnly;

            //check if ShuffleBand is tierout
            var rset = doc.Root.GetRecSetOfTopLevel("CommonTypeIITrunkingSystem");
            // Tier-out is taken from the first trunking record only; with no trunking records the
            // flag defaults to true.
            if (rset != null && rset.TotalNum > 0)
            {
                var record = rset[0];
                var field = record.GetField("TrkSysTypeIIChannelSetupShuffledBandPlan_A9128");
                IsShuffleBand_TieroutOut = field.TieredOut;
            }
            else
            {
                IsShuffleBand_TieroutOut = true;
            }

        }
    }
}
