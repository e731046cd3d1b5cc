// {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_usings_for_protected_region) ENABLED START)]
using System;
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using BL.Constructor.Attribute;
using BL.RFHooks;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
#if CONSISTENCY_CHECK
#endif
// complex id: 90301703228320661
// }]

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
  [ConstraintSettingClass("O9TopFunctionProgrammableButton", ConstraintLevel.ValueRange)]
  public static class O9TopFunctionProgrammableButton_External
  {
    // O9CHCnvTopFunctionButtonFeature_A36629

    // O9CHCnvTopFunctionButtonLabelLine1_A36626

    // O9CHCnvTopFunctionButtonLabelLine2_A36627

    // O9CHCnvTopFunctionButtonIndex_A36634

    // TopFunctionBtnCnvZone_A36942

    // TopFunctionBtnCnvChannel_A36943

    // O9CHCnvTopFunctionButtonStsMsgIndex_A36781
    [ReferSet("RadioWide")]
    [HostNode("Editable", "O9CHCnvTopFunctionButtonFeature_A36629")]
    [ProductCPVersionAttribute(Version = "12.00.00")]
    [HostNode("Editable", "CHO9CnvTopFunctionButtonLabelLine1_A36626")]
    [HostNode("Editable", "CHO9CnvTopFunctionButtonLabelLine2_A36627")]
    [HostNode("Editable", "O9CHCnvTopFunctionButtonIndex_A36634")]
    [HostNode("Editable", "TopFunctionBtnCnvZone_A36942")]
    [HostNode("Editable", "TopFunctionBtnCnvChannel_A36943")]
    [HostNode("Editable", "O9CHCnvTopFunctionButtonStsMsgIndex_A36781")]
    public static bool ConStandaloneRadioSystemEnableEditable( INode self )
    {
      // {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_ConStandaloneRadioSystemEnableEditable_9030170328770040) ENABLED START)]
      return ( RadioErgoBase.ConStandaloneRadioSystemEnable(self) );
      // }]
    }

    [ReferSet("RadioWide")]
    [ProductCPVersionAttribute(Version = "12.00.00")]
    [HostNode("Applicable", "O9CHCnvTopFunctionButtonFeature_A36629")]
    [HostNode("Applicable", "CHO9CnvTopFunctionButtonLabelLine2_A36627")]
    [HostNode("Applicable", "CHO9CnvTopFunctionButtonLabelLine1_A36626")]
    public static bool ConStandaloneRadioSystemEnableApp( INode self )
    {
      // {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_ConStandaloneRadioSystemEnableApp_90301703228770292) ENABLED START)]
      return ( RadioErgoBase.ConStandaloneRadioSystemEnableApp(self) );
      // }]
    }

    [ReferSet("RadioWide")]
    [ProductCPVersionAttribute(Version = "12.00.00")]
    [HostNode("Applicable", "TopFunctionBtnCnvZone_A36942")]
    public static bool ConTopFunctionButtonCnvZoneApplicable_V1200( INode self )
    {
      // {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_ConTopFunctionButtonCnvZoneApplicable_V1200_90301703228770137) ENABLED START)]
      IRecord RadioWide0 = self.GetRecSetOfTopLevel("RadioWide")[0];
      IListField RadWideDualRadioSelection_A42236 = @RadioWide0.GetField("RadWideDualRadioSelection_A42236") as IListField;
      if (RadWideDualRadioSelection_A42236.Value == RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key)
        return true;
      else
        return false;
      // }]
    }

    // O9CHCnvTopFunctionButtonIndex_A36634

    // O9CHTrkTopFunctionButtonIndex_A36639
    [ProductCPVersionAttribute(Version = "12.00.00")]
    [HostNode("Applicable", "O9CHCnvTopFunctionButtonIndex_A36634")]
    [HostNode("Applicable", "O9CHTrkTopFunctionButtonIndex_A36639")]
    [ReferSet("RadioWide")]
    public static bool ConTopFunctionButtonIndexApplicable_R120000( INode self )
    {
      // {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_ConTopFunctionButtonIndexApplicable_R120000_90301703228770319) ENABLED START)]
      IRecord RadioWide0 = self.GetRecSetOfTopLevel("RadioWide")[0];
      IListField RadWideDualRadioSelection_A42236 = @RadioWide0.GetField("RadWideDualRadioSelection_A42236") as IListField;
      IListField O9CHCnvTopFunctionButtonFeature_A36629 = @self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
      return RadWideDualRadioSelection_A42236.Value == RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key && (O9CHCnvTopFunctionButtonFeature_A36629.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_RELAYPATTERN.Key || O9CHCnvTopFunctionButtonFeature_A36629.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_ACTIONCONSOLIDATION.Key);
      // }]
    }

    [ReferSet("Zones")]
    [HostNode("Valid_Record", "TopFunctionBtnCnvZone_A36942")]
    public static bool ConIsDynamicZoneValidInO9TopButtonCnvZone( INode self, IRecord record )
    {
      // {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_ConIsDynamicZoneValidInO9TopButtonCnvZone_90301703228770368) ENABLED START)]
      if (@record != null && (@record.GetChild("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value)
      {
        @self.SendInvalidError((CPSErrorCodes)116100801);
        return false;
      }
      return true;
      // }]
    }

    [ReferSet("Zones")]
    [ReferSet("RadioWide")]
    [HostNode("Applicable", "TopFunctionBtnCnvChannel_A36943")]
    public static bool ConTopFunctionBtnCnvChannelApplicable_Pre_120000( INode self )
    {
      // {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_ConTopFunctionBtnCnvChannelApplicable_Pre_120000_90301703228770180) ENABLED START)]
      IRefField TopFunctionBtnCnvZone = @self.GetSibling("TopFunctionBtnCnvZone_A36942") as IRefField;
      if (TopFunctionBtnCnvZone.SelRecord != null && (@TopFunctionBtnCnvZone.SelRecord.GetChild("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value)
        return false;
      else
      {
        IListField O9CHCnvTopFunctionButtonFeature = @self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
        if (O9CHCnvTopFunctionButtonFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_MODE.Key)
          return true;
        else
          return false;
      }
      // }]
    }

    [ReferSet("Zones")]
    [ReferSet("RadioWide")]
    [ProductCPVersionAttribute(Version = "12.00.00")]
    [HostNode("Applicable", "TopFunctionBtnCnvChannel_A36943")]
    public static bool ConTopFunctionBtnCnvChannelApplicable( INode self )
    {
      // {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_ConTopFunctionBtnCnvChannelApplicable_90301703228770193) ENABLED START)]
      IRefField TopFunctionBtnCnvZone = @self.GetSibling("TopFunctionBtnCnvZone_A36942") as IRefField;
      if (TopFunctionBtnCnvZone.SelRecord != null && (@TopFunctionBtnCnvZone.SelRecord.GetChild("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value)
        return false;
      else
      {
        IRecord RadioWide0 = self.GetRecSetOfTopLevel("RadioWide")[0];
        IListField RadWideDualRadioSelection_A42236 = @RadioWide0.GetField("RadWideDualRadioSelection_A42236") as IListField;
        IListField O9CHCnvTopFunctionButtonFeature = @self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
        if (RadWideDualRadioSelection_A42236.Value == RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key && O9CHCnvTopFunctionButtonFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_MODE.Key)
          return true;
        else
          return false;
      }
      // }]
    }

    [ReferSet("RadioWide")]
    [ReferSet("RadioErgonomicsWide")]
    [HostNode("Valid_ItemValue", "O9CHCnvTopFunctionButtonFeature_A36629")]
    public static bool ConCHO9ButtonFeaturesSelect( INode self, string value )
    {
      // {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_ConCHO9ButtonFeaturesSelect_90301703228770468) ENABLED START)]
      bool result = true;
      IRecord RadioErgonomicsWide0 = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
      IListField RadErgoWidePASirenSirenOperation_A9139 = @RadioErgonomicsWide0.GetField("RadErgoWidePASirenSirenOperation_A9139") as IListField;
      IBoolField RadErgoWidePASirenHiLoAirhornTones_A8200 = @RadioErgonomicsWide0.GetField("RadErgoWidePASirenHiLoAirhornTones_A8200") as IBoolField;
      IRecord MobileControl0 = self.GetRecSetOfTopLevel("MobileControl")[0];
      IRecSet RadioVIPRecSet = @MobileControl0.GetRecSetFromSelf("RadioVIP");
      IRecSet DEKVIPRecSet = @MobileControl0.GetRecSetFromSelf("DEKVIP");
      IRecord RadioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
      IBoolField RadWideUniversalRelayControllerEquipped_A37191 = @RadioWide.GetField("RadWideUniversalRelayControllerEquipped_A37191") as IBoolField;
      if (value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_AIRHORN_1.Key || value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_HILO_1.Key || value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTHILO_1.Key)
      {
        result = RadErgoWidePASirenSirenOperation_A9139.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key && RadErgoWidePASirenHiLoAirhornTones_A8200.Value;
        if (!result)
        {
          self.SendInvalidError((CPSErrorCodes)116100501);
        }
      }
      else if (value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_MANUAL.Key || value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTMANUAL.Key || value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_YELP.Key || value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTYELP.Key || value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_SIREN.Key || value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_WAIL.Key || value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTWAIL.Key)
      {
        result = RadErgoWidePASirenSirenOperation_A9139.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key;
        if (!result)
        {
          self.SendInvalidError((CPSErrorCodes)116100502);
        }
      }
      else if (value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_PA.Key || value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_EXTRADIO.Key || value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTEXTRADIO.Key)
      {
        result = RadErgoWidePASirenSirenOperation_A9139.Value != RadErgoWidePASirenSirenOperation_A9139_Lov.ID_DISABLED.Key;
        if (!result)
        {
          self.SendInvalidError((CPSErrorCodes)116100503);
        }
      }
      else if (value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_GUNLOCK1_1.Key)
      {
        foreach (IRecord record in RadioVIPRecSet)
        {
          IListField Feature = record.GetField("RadVipOutputFeature_A20947") as IListField;
          if (Feature.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK1_1.Key)
          {
            return true;
          }
        }
        foreach (IRecord record in DEKVIPRecSet)
        {
          IListField Feature = record.GetField("DEKVIPOutputFeature_A21346") as IListField;
          if (Feature.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK1_1.Key)
          {
            return true;
          }
        }
        self.SendInvalidError((CPSErrorCodes)116100504);
        return false;
      }
      else if (value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_GUNLOCK2_1.Key)
      {
        foreach (IRecord record in RadioVIPRecSet)
        {
          IListField Feature = record.GetField("RadVipOutputFeature_A20947") as IListField;
          if (Feature.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK2_1.Key)
          {
            return true;
          }
        }
        foreach (IRecord record in DEKVIPRecSet)
        {
          IListField Feature = record.GetField("DEKVIPOutputFeature_A21346") as IListField;
          if (Feature.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK2_1.Key)
          {
            return true;
          }
        }
        self.SendInvalidError((CPSErrorCodes)116100505);
        return false;
      }
      else if (value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_GUNLOCK3_1.Key)
      {
        foreach (IRecord record in RadioVIPRecSet)
        {
          IListField Feature = record.GetField("RadVipOutputFeature_A20947") as IListField;
          if (Feature.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK3_1.Key)
          {
            return true;
          }
        }
        foreach (IRecord record in DEKVIPRecSet)
        {
          IListField Feature = record.GetField("DEKVIPOutputFeature_A21346") as IListField;
          if (Feature.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK3_1.Key)
          {
            return true;
          }
        }
        self.SendInvalidError((CPSErrorCodes)116100506);
        return false;
      }
      else if (value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_GUNLOCKALL_1.Key)
      {
        foreach (IRecord record in RadioVIPRecSet)
        {
          IListField Feature = record.GetField("RadVipOutputFeature_A20947") as IListField;
          if (Feature.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK1_1.Key || Feature.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK2_1.Key || Feature.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK3_1.Key)
          {
            return true;
          }
        }
        foreach (IRecord record in DEKVIPRecSet)
        {
          IListField Feature = record.GetField("DEKVIPOutputFeature_A21346") as IListField;
          if (Feature.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK1_1.Key || Feature.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK2_1.Key || Feature.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK3_1.Key)
          {
            return true;
          }
        }
        self.SendInvalidError((CPSErrorCodes)116100507);
        return false;
      }
      else if (value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_RELAYPATTERN.Key)
      {
        result = RadWideUniversalRelayControllerEquipped_A37191.Value;
        if (!result)
        {
          self.SendInvalidError((CPSErrorCodes)116100508);
        }
      }
      return result;
      // }]
    }

    // O9CHCnvTopFunctionButtonStsMsgIndex_A36781

    // O9CHTrkTopFunctionButtonStsMsgIndex_A36782
    [ProductCPVersionAttribute(Version = "-12.00.00")]
    [ReferSet("RadioWide")]
    [HostNode("Applicable", "O9CHCnvTopFunctionButtonStsMsgIndex_A36781")]
    [HostNode("Applicable", "O9CHTrkTopFunctionButtonStsMsgIndex_A36782")]
    public static bool ConTopFunctionButtonStsMsgIndexApplicable_Pre_120000( INode self )
    {
      // {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_ConTopFunctionButtonStsMsgIndexApplicable_Pre_120000_9030170328770125) ENABLED START)]
      IListField O9CHCnvTopFunctionButtonFeature = @self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
      if (O9CHCnvTopFunctionButtonFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTMESSAGE.Key || O9CHCnvTopFunctionButtonFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTSTATUS.Key)
      {
        return true;
      }
      else
        return false;
      // }]
    }

    [ReferSet("RadioWide")]
    [ProductCPVersionAttribute(Version = "12.00.00")]
    [HostNode("Applicable", "O9CHCnvTopFunctionButtonStsMsgIndex_A36781")]
    [HostNode("Applicable", "O9CHTrkTopFunctionButtonStsMsgIndex_A36782")]
    public static bool ConTopFunctionButtonStsMsgIndexApplicable( INode self )
    {
      // {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_ConTopFunctionButtonStsMsgIndexApplicable_9030170328770327) ENABLED START)]
      IRecord RadioWide0 = self.GetRecSetOfTopLevel("RadioWide")[0];
      IListField RadWideDualRadioSelection_A42236 = @RadioWide0.GetField("RadWideDualRadioSelection_A42236") as IListField;
      IListField O9CHCnvTopFunctionButtonFeature = @self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
      if (RadWideDualRadioSelection_A42236.Value == RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key && (O9CHCnvTopFunctionButtonFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTMESSAGE.Key || O9CHCnvTopFunctionButtonFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_DIRECTSTATUS.Key))
      {
        return true;
      }
      else
        return false;
      // }]
    }

    [ReferSet("Zones")]
    [HostNode("Valid_Record", "TopFunctionBtnTrkZone_A36944")]
    public static bool ConIsDynamicZoneValidInO9TopButtonTrkZone( INode self, IRecord record )
    {
      // {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_ConIsDynamicZoneValidInO9TopButtonTrkZone_9030170328770325) ENABLED START)]
    	if (@record == null || record.RecNum < 0)
    	{
    		return true;
    	}
      if (@record != null && (@record.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value)
      {
        self.SendInvalidError((CPSErrorCodes)116100701);
        return false;
      }
      return true;
      // }]
    }

    [ReferSet("ActionConsolidation")]
    [ReferSet("RelayPattern")]
    [ReferSet("RadioWide")]
    [HostNode("Valid_Record", "O9CHCnvTopFunctionButtonIndex_A36634")]
    public static bool ConACorRelayPatternUniqueinTopandBottomandDirLightTBL( INode self, IRecord record )
    {
      // {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_ConACorRelayPatternUniqueinTopandBottomandDirLightTBL_90301703228770020) ENABLED START)]
      bool result = true;
      string CheckConstraint = string.Empty;
      IRecSet Channel9O9ButtonRecordSet = self.RecSet;
      IRecSet Channel9O9BottomButtonRecordSet = Channel9O9ButtonRecordSet.GetSibling("O9BottomFunctionProgrammableButton") as IRecSet;
      IRecSet Channel9O9DirLightButtonRecordSet = Channel9O9ButtonRecordSet.GetSibling("O9DirectionalButtons") as IRecSet;
      IRecSet RadioWide = self.GetRecSetOfTopLevel("RadioWide");
      IBoolField RadWideUniversalRelayControllerEquipped_A37191 = @RadioWide[0].GetField("RadWideUniversalRelayControllerEquipped_A37191") as IBoolField;
      IListField O9ButtonFeaturefield = @self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
      if (O9ButtonFeaturefield.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_RELAYPATTERN.Key || O9ButtonFeaturefield.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_ACTIONCONSOLIDATION.Key)
      {
        CheckConstraint = O9ButtonFeaturefield.Value;
      }

      if (CheckConstraint == string.Empty)
      {
        return true;
      }

      if (@record == null)
      {
        self.SendInvalidError((CPSErrorCodes)116100103);
        return false;
      }

      foreach (IRecord Channel9O9ButtonRecord in Channel9O9ButtonRecordSet)
      {
        if (self.Parent == Channel9O9ButtonRecord)
          continue;
        
        IListField O9ButtonFeatureInRecord = Channel9O9ButtonRecord.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
        IRefField O9TopButtonIndexInRecord = Channel9O9ButtonRecord.GetField("O9CHCnvTopFunctionButtonIndex_A36634") as IRefField;

        if ( O9ButtonFeatureInRecord.Value == CheckConstraint && O9TopButtonIndexInRecord.SelRecord == record )
        {
          self.SendInvalidError((CPSErrorCodes)116100104);
          return false;
        }
      }

      // Check channel 9O9 Bottom button
      foreach (IRecord Channel9O9BottomButtonRecord in Channel9O9BottomButtonRecordSet)
      {
        IListField O9ButtonFeatureInRecord = Channel9O9BottomButtonRecord.GetField("CHO9BottomFunctionButtonFeature_A36664") as IListField;
        IRefField O9TopButtonIndexInRecord = Channel9O9BottomButtonRecord.GetField("CHO9BottomFunctionButtonIndex_A36665") as IRefField;

        if (O9ButtonFeatureInRecord.Value == CheckConstraint && O9TopButtonIndexInRecord.SelRecord == record)
        {
          self.SendInvalidError((CPSErrorCodes)116100106);
          return false;
        }
      }

	    // Check channel Directional Light button
      if (RadWideUniversalRelayControllerEquipped_A37191.Value)
      {
        foreach (IRecord Channel9DirLightButtonRecord in Channel9O9DirLightButtonRecordSet)
        {
          IListField O9ButtonFeatureInRecord = Channel9DirLightButtonRecord.GetField("RadErgCtrlHeadO9DirLightBarFeature_A36597") as IListField;
          IRefField O9DirLightButtonIndexInRecord = Channel9DirLightButtonRecord.GetField("RadErgCtrlHeadO9DirLightBarIndex_A36601") as IRefField;

          if (O9ButtonFeatureInRecord.Value == CheckConstraint && O9DirLightButtonIndexInRecord.SelRecord == record)
          {
            self.SendInvalidError((CPSErrorCodes)116100107);
            return false;
          }
        }
      }

      return result;
      // }]
    }

    [ReferSet("ActionConsolidation")]
    [ProductCPVersionAttribute(Version = "15.00.00")]
    [HostNode("Valid_Record", "O9CHCnvTopFunctionButtonIndex_A36634")]
    public static bool ConACorRelayPatternUniqueinTopandBottomandDirLightTBL_717( INode self, IRecord record )
    {
      // {[(PROTECTED REGION ID(O9TopFunctionProgrammableButton_External_ConACorRelayPatternUniqueinTopandBottomandDirLightTBL_717_9030170328770045) ENABLED START)]
      bool result = true;
      string CheckConstraint = string.Empty;

      IListField O9ButtonFeaturefield = @self.GetSibling("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
      if (O9ButtonFeaturefield.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_RELAYPATTERN.Key || O9ButtonFeaturefield.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_ACTIONCONSOLIDATION.Key)
      {
        CheckConstraint = O9ButtonFeaturefield.Value;
      }
      if (CheckConstraint == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_ACTIONCONSOLIDATION.Key && @record != null)
      {
        IListField ACTypefield = @record.GetField("RadioErgoConfigACActionType_A42871") as IListField;
        if (ACTypefield.Value != RadioErgoConfigACActionType_A42871_Lov.ID_CONTROL.Key)
        {
          self.SendInvalidError((CPSErrorCodes)116100108);
          return false;
        }
      }
      return result;
      // }]
    }
  }
}
