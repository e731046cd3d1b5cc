/*
 * Builds display call IDs for the entries of the ASTRO ID and phone lists, converts ASTRO feature
 * options between HOption lists and OptionsCollection form, and records a radio's original
 * identity and options into a configuration. GetVirtualPreloadField picks one of five private
 * builders by list type. Each builder reads values from the prepared field dictionary through
 * GetValue and falls back to a looked-up "unassigned" text for any part that is missing.
 * FillOriginalMVOInformationIntoConfig calls GetASTROOptionsCollection, which gets the feature
 * list from the ASTRO MVO handler and turns it into a collection through
 * GenerateOptionsCollection. The class keeps no fields, so its methods depend only on their
 * arguments and on shared singletons.
 */
using System;
using System.Collections.Generic;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.CommonContract;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using BL.Constructor.Interface;
using BL.Constructor.Service;
using BL.RadioDataHandler.Interface;
using BL.Utility;
using RFResourceRepository;
using ASTRO.Utility;
using BL.Operations;
using BL.Operations.PacSpecialLogic.Interface;
using BL.RFHooks;
using ASTRO.Utility.Flashport;

namespace ASTRO.Operations.PacSpecialLogic
{
  /// <summary>
  /// Serves both the special-logic interface and the handler interface. The Name property below
  /// gives its subsystem name as a fixed string.
  /// </summary>
  public class PacSpecialLogicImp : IPacSpecialLogic,IRFHandler
  {
    #region CFS and Feature Exchange
    /// <summary>
    /// Fill the exchange data of CFS and Feature
    /// </summary>
    /// <param name="TargetPba"></param>
    /// <param name="productFamily"></param>
    /// <param name="_CruncherData"></param>
    /// <param name="devInfo"></param>
    /// <returns>
    /// Return error code about expanded model or cspopen
    /// </returns>
    public string Fill_CFSFeatureExchangeData(PbaObject TargetPba, ProductFamily productFamily, CruncherData _CruncherData, DeviceInfo devInfo)
    {
      return string.Empty;
    }

    public void FixupCFSValidationFieldsWhenImport(PbaObject targetPba, ProductFamily productFamily, CruncherData cruncherData, DeviceInfo devInfo)
    {
    }
    #endregion

    #region get virtual preload field
    /// <summary>
    /// Only the ID_CALLID field of five known list types is computed here. Any other set type or
    /// field name falls through to an empty string. For example, ("PhoneNumberList", "ID_CALLID")
    /// goes to CallID_PhoneNumber, while ("PhoneNumberList", "OTHER") returns "".
    /// </summary>
    public string GetVirtualPreloadField(string setType, string fieldName, IDictionary<string, string> preparedFields)
    {
      switch (setType)
      {
        case "ASTRO25TrunkingIDList":
          if (fieldName == "ID_CALLID")
          {
            return CallID_ASTROTrunkingID(preparedFields);
          }
          break;
        case "TypeIITrunkingIDList":
          if (fieldName == "ID_CALLID")
          {
            return CallID_TypeIITrunkingID(preparedFields);
          }
          break;
        case "ASTROConventionalIDList":
          if (fieldName == "ID_CALLID")
          {
            return CallID_ASTROConventionalID(preparedFields);
          }
          break;
        case "MDCConventionalIDList":
          if (fieldName == "ID_CALLID")
          {
            return CallID_MDCConventionalID(preparedFields);
          }
          break;
        case "PhoneNumberList":
          if (fieldName == "ID_CALLID")
          {
            return CallID_PhoneNumber(preparedFields);
          }
          break;
      }
      return string.Empty;
    }

    /// <summary>
    /// A key that is missing, holds null or holds the text "0" counts as unset and gives
    /// defaultValue. So {"X":"0"} with default "d" returns "d", while {"X":"7"} returns "7".
    /// </summary>
    private static string GetValue(IDictionary<string, string> preparedFields, string fieldName, string defaultValue)
    {
      if (preparedFields.ContainsKey(fieldName) && preparedFields[fieldName] != null && preparedFields[fieldName] != "0")
      {
        return preparedFields[fieldName];
      }
      return defaultValue;
    }

    /// <summary>
    /// Build Astro25 trunking call id from user data
    /// </summary>
    /// <param name="preparedFields"></param>
    /// <returns></returns>
    private static string CallID_ASTROTrunkingID(IDictionary<string, string> preparedFields)
    {
      // This resolved "unassigned" text fills every call ID part that the prepared fields do not
      // supply.
      string default_value = RFResourceRepository.RFResourceHelper.Instance().GetRFResourceValueByResourceID(UclAstro25Trk_SystemAlias_A00010_Lov.ID_UNASSIGNED.Key);
      string callId_WacnId = default_value;
      string callId_SysId = default_value;
      string callId_UserId = default_value;

      callId_UserId = GetValue(preparedFields, UclAstro25Trk_IndividualID_A00013.NAME, callId_UserId);

      // A customized alias takes its WACN and system ID from the customized fields, and any other
      // non-null alias takes them from the general trunking system fields. With no alias, both
      // parts keep the default. The alias is read directly rather than through GetValue, so an
      // alias of "0" is not treated as missing here.
      if (preparedFields.ContainsKey(UclAstro25Trk_SystemAlias_A00010.NAME) && preparedFields[UclAstro25Trk_SystemAlias_A00010.NAME] != null && preparedFields[UclAstro25Trk_SystemAlias_A00010.NAME] == UclAstro25Trk_SystemAlias_A00010_Lov.ID_CUSTOMIZED.Key)
      {
        callId_WacnId = GetValue(preparedFields, UclAstro25Trk_CustomizedWACNID_A00015.NAME, callId_WacnId);

        callId_SysId = GetValue(preparedFields, UclAstro25Trk_CustomizedHomeSystemID_A00016.NAME, callId_SysId);
      }
      else if (preparedFields.ContainsKey(UclAstro25Trk_SystemAlias_A00010.NAME) && preparedFields[UclAstro25Trk_SystemAlias_A00010.NAME] != null)
      {
        callId_WacnId = GetValue(preparedFields, TrkSysGeneralHomeWACNID_A8205.NAME, callId_WacnId);

        callId_SysId = GetValue(preparedFields, TrkSysGeneralSystemID_A9239.NAME, callId_SysId);
      }

      // The result always has three dash-separated parts, for example WACN "A1", system "2F" and
      // user "100" give "A1-2F-100".
      string callId = callId_WacnId + "-" + callId_SysId + "-" + callId_UserId;

      return callId;
    }

    /// <summary>
    /// Build Type II trunking call id from user data
    /// </summary>
    /// <param name="preparedFields"></param>
    /// <returns></returns>
    private static string CallID_TypeIITrunkingID(IDictionary<string, string> preparedFields)
    {
      string default_value = RFResourceRepository.RFResourceHelper.Instance().GetRFResourceValueByResourceID(UclT2Trk_SystemAlias_A00017_Lov.ID_UNASSIGNED.Key);
      string callId_SysId = default_value;
      string callId_UserId = default_value;

      callId_UserId = GetValue(preparedFields, UclT2Trk_IndividualID_A00019.NAME, callId_UserId);

      // Reading the alias through GetValue with a null default means a missing, null or "0" alias
      // skips both branches and leaves the system part at its default.
      string systemAlias = GetValue(preparedFields, UclT2Trk_SystemAlias_A00017.NAME, null);

      if (systemAlias != null && systemAlias == UclT2Trk_SystemAlias_A00017_Lov.ID_CUSTOMIZED.Key)
      {
        callId_SysId = GetValue(preparedFields, UclT2Trk_CustomizedSystemID_A00021.NAME, callId_SysId);
      }
      else if (systemAlias != null)
      {
        callId_SysId = GetValue(preparedFields, TrkSysGeneralSystemID_A9239.NAME, callId_SysId);
      }

      // Type II IDs have two parts, so system "12" and user "300" give "12-300".
      string callId = callId_SysId + "-" + callId_UserId;

      return callId;
    }

    /// <summary>
    /// Build ASTRO conv id from user data
    /// </summary>
    /// <param name="preparedFields"></param>
    /// <returns></returns>
    private static string CallID_ASTROConventionalID(IDictionary<string, string> preparedFields)
    {
      string default_value = RFResourceRepository.RFResourceHelper.Instance().GetRFResourceValueByResourceID(UclAstroCnv_SystemAlias_A00022_Lov.ID_UNASSIGNED.Key);
      string callId_SysGrpNum = default_value;
      string callId_UserId = default_value;
      string callType = default_value;

      callId_UserId = GetValue(preparedFields, UclAstroCnv_IndividualID_A00024.NAME, callId_UserId);

      // The call type may be stored as a resource ID starting with "ID_". In that case it is
      // replaced by its display text from the ASTRO resource helper, and any other value is used
      // as is.
      callType = GetValue(preparedFields, UclAstroCnv_ListinfoCallType_A00025.NAME, callType);
      if (callType.StartsWith("ID_", StringComparison.Ordinal))
      {
        callType = RFResourceRepository.ASTROResourceHelper.Instance().GetRFResourceValueByResourceID(callType);
      }

      string systemAlias = GetValue(preparedFields, UclAstroCnv_SystemAlias_A00022.NAME, null);

      if (systemAlias != null && systemAlias == UclAstroCnv_SystemAlias_A00022_Lov.ID_CUSTOMIZED.Key)
      {
        callId_SysGrpNum = GetValue(preparedFields, UclAstroCnv_CustomizedSysGrpNumber_A00027.NAME, callId_SysGrpNum);
      }
      else if (systemAlias != null)
      {
        callId_SysGrpNum = GetValue(preparedFields, CnvSysGeneralSystemGroupNumber_A21960.NAME, callId_SysGrpNum);
      }

      // The parts are ordered as system group number, user ID, then call type text.
      string callId = callId_SysGrpNum + "-" + callId_UserId + "-" + callType;

      return callId;
    }

    /// <summary>
    /// Build MDC conv id from user data
    /// </summary>
    /// <param name="preparedFields"></param>
    /// <returns></returns>
    private static string CallID_MDCConventionalID(IDictionary<string, string> preparedFields)
    {
      string default_value = RFResourceRepository.RFResourceHelper.Instance().GetRFResourceValueByResourceID(UclMDCCnv_SystemAlias_A00028_Lov.ID_UNASSIGNED.Key);
      string callId_SysGrpNum = default_value;
      string callId_UserId = default_value;

      // The MDC primary ID is shown in uppercase hexadecimal when it parses as a decimal int, so
      // "255" becomes "FF". A value that does not parse, including the unassigned default, is kept
      // unchanged, and a negative number becomes its eight-digit two's-complement hex form.
      callId_UserId = GetValue(preparedFields, UclMDCCnv_PrimaryID_A00030.NAME, callId_UserId);
      int tempUserId = 0;
      if (int.TryParse(callId_UserId, out tempUserId))
      {
        callId_UserId = Convert.ToString(tempUserId, 16).ToUpperInvariant();
      }

      string systemAlias = GetValue(preparedFields, UclMDCCnv_SystemAlias_A00028.NAME, null);

      if (systemAlias != null && systemAlias == UclMDCCnv_SystemAlias_A00028_Lov.ID_CUSTOMIZED.Key)
      {
        callId_SysGrpNum = GetValue(preparedFields, UclMDCCnv_CustomizedSysGrpNumber_A00032.NAME, callId_SysGrpNum);
      }
      else if (systemAlias != null)
      {
        callId_SysGrpNum = GetValue(preparedFields, CnvSysGeneralSystemGroupNumber_A21960.NAME, callId_SysGrpNum);
      }

      // The result has two parts, system group number and hex user ID, for example "5-FF".
      string callId = callId_SysGrpNum + "-" + callId_UserId;

      return callId;
    }

    /// <summary>
    /// Build Phone call id from user data
    /// </summary>
    /// <param name="preparedFields"></param>
    /// <returns></returns>
    private static string CallID_PhoneNumber(IDictionary<string, string> preparedFields)
    {
      // The category defaults to an empty string, not to the unassigned text, and is resolved to
      // display text when it holds an "ID_" resource ID.
      string category = GetValue(preparedFields, UclPhone_ListinfoPhoneCategory_A00034.NAME, string.Empty);
      if (category.StartsWith("ID_", StringComparison.Ordinal))
      {
        category = RFResourceRepository.ASTROResourceHelper.Instance().GetRFResourceValueByResourceID(category);
      }
      // The phone number is read directly rather than through GetValue, so a stored "0" is kept.
      // The result reads like category text, then ": ", then the number; with no category it
      // starts with ": ".
      string callId_phNum = (preparedFields.ContainsKey(UclPhone_PhoneNumber_A00033.NAME) && preparedFields[UclPhone_PhoneNumber_A00033.NAME] != null) ? preparedFields[UclPhone_PhoneNumber_A00033.NAME] : string.Empty;

      string callId = category + ": " + callId_phNum;

      return callId;
    }
    #endregion

    /// <summary>
    /// The codeplug must be an APXCodeplug, because its extended-fields XML is deserialized and the
    /// secure partition version field is wrapped in a BLVersion.
    /// </summary>
    public BLVersion GetVersionForQueryFPSFields(KeyValuePair<Radio, Codeplug> radioPair)
    {
      var xmlFieldString = (radioPair.Value as APXCodeplug).ExtendedFields;
      var _EMExtendedFields = MultipleFieldsXML.DeserializeFromXML(xmlFieldString);

      string version = _EMExtendedFields.GetValue(RadInfoLabtoolSecurePartitionVersionNumber_A9076.NAME);
      var temp = new BLVersion(version);
      return temp;
    }

    #region Feature Exchange

    /// <summary>
    /// Any item with a null OptionID gets its OptionTag copied into OptionID, which changes the
    /// caller's HOption objects. Every resulting item is built for the ASTRO family and marked
    /// visible, in the same order as the input list.
    /// </summary>
    public OptionsCollection GenerateOptionsCollection(List<HOption> HOptionList, ProductFamily productFamily)
    {
      OptionsCollection optionsCollection = new OptionsCollection();
      foreach (HOption item in HOptionList)
      {
        if (item.OptionID == null)
        {
          item.OptionID = item.OptionTag;
        }
        OptionIDDefinition newOptionID = new ASTRO_OptionIDDefinition(item.OptionID);
        OptionDesItem _OptionDesItem = new OptionDesItem(item.OptionTag, newOptionID, ProductFamily.ASTRO);
        _OptionDesItem.Visible = true;
        optionsCollection.OptionsList.Add(_OptionDesItem);
      }

      return optionsCollection;
    }

    /// <summary>
    /// A new, empty ASTRO MVO entry is returned on every call.
    /// </summary>
    public MVOEntry InitMvoEntry(SelectMVOArguments selectMVOArguments)
    {
      return new ASTROMVOEntry();
    }

    /// <summary>
    /// Only active options are kept, and only their tags are copied. The option IDs set up in
    /// GenerateOptionsCollection are not carried back.
    /// </summary>
    public List<HOption> ConvertToHOption(OptionsCollection optionsCollection, ProductFamily productFamily)
    {
      List<HOption> list = new List<HOption>();
      foreach (OptionDesItem _OptionDesItem in optionsCollection.OptionsList)
      {
        if (!_OptionDesItem.IsActive)
        {
          continue;
        }
        HOption item = new HOption();
        item.OptionTag = _OptionDesItem.OptionTag;
        list.Add(item);
      }
      return list;
    }
    #endregion

    /// <summary>
    ///  fill RadioSN,FirmwareVersion and codeplugVersion to configuration
    /// </summary>
    /// <param name="configuration"></param>
    /// <param name="EMRadio"></param>
    public void FillOriginalMVOInformationIntoConfig(Configuration configuration, KeyValuePair<Radio, Codeplug> EMRadio)
    {
      // The radio, codeplug and configuration must be the APX subtypes, because the casts below
      // are used without checks.
      configuration.Original_RadioSN = EMRadio.Key.SerialNumber;
      configuration.OrginalCPVersion = EMRadio.Value.CodeplugVersion;
      configuration.ProductFamily = (ProductFamily)EMRadio.Key.ProductFamily;
      configuration.Original_FirmwareVersion = EMRadio.Value.FirmwareVersion;

      APXRadio _APXRadio = EMRadio.Key as APXRadio;
      APXCodeplug _APXCodeplug = EMRadio.Value as APXCodeplug;
      APXConfiguration _APXConfiguration = configuration as APXConfiguration;

      _APXConfiguration.OriginalModelNumber = _APXRadio.ModelNumber;
      _APXConfiguration.OriginalFlashCode = _APXCodeplug.AstroPurchasedFlashCode;
      // The raw purchased flash code is stored as is, and a copy formatted at its own length is
      // what the feature lookup receives, despite the variable name.
      string modelNumber = FlashcodeFormatter.FormatFlashcodeString(_APXConfiguration.OriginalFlashCode, _APXConfiguration.OriginalFlashCode.Length);
      // This throws if the model number or flash code is empty. In that case the fields set above
      // stay assigned, but Original_CFS and Original_OptionsWithPCI are left untouched.
      OptionsCollection originalCFS = this.GetASTROOptionsCollection(_APXConfiguration.OriginalModelNumber, modelNumber);
      _APXConfiguration.Original_CFS = originalCFS.SerializeToXML();
      
      MVOEntry originalMVOEntry = RadioData_Operations.SingleInstance.GetMVOEntryFromRadio(EMRadio).MvoEntry;            
      // The options read from the radio's MVO entry are stored as zipped XML, separate from the
      // feature-list-based CFS XML above.
      configuration.Original_OptionsWithPCI = Serializer.Serialize_ToXMLZipString(originalMVOEntry.Options);
    }

    /// <summary>
    /// get the ASTRO optionsCollection base modelnumber and anSp02Flashcode
    /// </summary>
    /// <param name="modelNumber"></param>
    /// <param name="flashCode"></param>
    /// <returns></returns>
    public OptionsCollection GetASTROOptionsCollection(string modelNumber, string flashCode)
    {
      try
      {
        // A missing model number or flash code is rejected up front. It then becomes the same
        // common exception as any lookup or generation failure.
        if (string.IsNullOrEmpty(modelNumber) || string.IsNullOrEmpty(flashCode))
        {
          throw new ArgumentNullException();
        }
        List<HOption> HOptionList = MVOHandlerFactory.Instance(PACType.ASTRO).GetASTROFeatureList(modelNumber, flashCode);
        ProductFamily productFamily = ProductFamily.ASTRO;
        OptionsCollection optionsCollection = this.GenerateOptionsCollection(HOptionList, productFamily);
        return optionsCollection;
      }
      catch (Exception err)
      {
        // Every failure inside the try block, including the ArgumentNullException above, is
        // rethrown as a common exception with the ASTRO HOption lookup error code, keeping the
        // original error as its cause.
        throw ExceptionHelper.ConvertToCommonException(CommonErrorCode.GetAstroHOption_FromModelNumberAndAnSp02FlashCodeError, err);
      }
    }

    public void AppendAppOptionsToMVOEntry(MVOEntry mvoEntry, IList<string> appOptions)
    {
    }

    /// <summary>
    /// The name of the subsystem.
    /// </summary>
    public string Name
    {
      get
      {
        return "PacSpecialLogic";
      }
    }
    
  }
}
