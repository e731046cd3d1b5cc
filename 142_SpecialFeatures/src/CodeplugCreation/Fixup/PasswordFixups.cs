/*
 * Resets invalid password fields to their defaults and builds the encrypted PIN password from its
 * two PIN parts. FixPassword recalculates validity for the radio-wide PIN password, each
 * configured Wi-Fi network password and the external data modem password. Where one of these is
 * invalid and hidden, it restores the default and recalculates. CombinePinPartsToPinPassword reads
 * the radio-wide record from the comparison document or from FeatureManager and stores one
 * encrypted value in both the PIN password and the lab tool encrypted field. It then clears both
 * PIN parts and sets the encryption flag, so a second call takes the already-encrypted branch.
 */
using AcpBusinessLayer;
using SeldeTro;
using Common;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
  /// <summary>
  /// <para> These classes handle passwords and import fixes for Security SMR 5119 (Plus Uplift) and 5154 (DMR) Feature Sets</para>
  /// <para> The fixes are painted on the FeatureSource, a CodeplugRecord, or the Feature RecSets and Nodes</para>
  /// </summary>
  public class PasswordFixups
  {
    public static void FixPassword() //apt to fix any incorrect passwords
    {

      var radioWideFeature = ((RadioWide)FeatureManager.GetFeature(FeatureIDs.RadioWide)[0]);
      // Validity is recalculated before it is read, so Valid reflects the current value.
      radioWideFeature.UserInformationAndPasswords.RadWideUserInformationandPINPassword_41303.CalculateValidity();
      // Only hidden static fields are reset; a visible invalid password keeps its value.
      if (radioWideFeature.UserInformationAndPasswords.RadWideUserInformationandPINPassword_41303.HiddenStatic && !radioWideFeature.UserInformationAndPasswords.RadWideUserInformationandPINPassword_41303.Valid)
      {
        radioWideFeature.UserInformationAndPasswords.RadWideUserInformationandPINPassword_41303.SetValue(radioWideFeature.UserInformationAndPasswords.RadWideUserInformationandPINPassword_41303.DefaultValue);
        radioWideFeature.UserInformationAndPasswords.RadWideUserInformationandPINPassword_41303.CalculateValidity();
      }

      var dataWideFeature = ((DataWide)FeatureManager.GetFeature(FeatureIDs.DataWide)[0]);
      var configuredNetworksListInnerRecSet = dataWideFeature.WIFI.EmbeddedRecset as ConfiguredNetworksListInnerRecset;
      // Networks are checked only when the whole embedded recset is hidden static; the hidden
      // state of each password field is not read.
      if (configuredNetworksListInnerRecSet.HiddenStatic)
      {
        foreach (ConfiguredNetworksListInner innerRecord in configuredNetworksListInnerRecSet)
        {
          innerRecord.ConfiguredNetworksListInnerSection.DataWideWiFiNetworkEncryptedNetworkPassword_42517.CalculateValidity();
          if (!innerRecord.ConfiguredNetworksListInnerSection.DataWideWiFiNetworkEncryptedNetworkPassword_42517.Valid)
          {
            // An invalid network password resets both the security type and the password to their
            // defaults.
            innerRecord.ConfiguredNetworksListInnerSection.DataWideWiFiNetworkSecurityType_42516.SetValue(innerRecord.ConfiguredNetworksListInnerSection.DataWideWiFiNetworkSecurityType_42516.DefaultValue);
            innerRecord.ConfiguredNetworksListInnerSection.DataWideWiFiNetworkEncryptedNetworkPassword_42517.SetValue(innerRecord.ConfiguredNetworksListInnerSection.DataWideWiFiNetworkEncryptedNetworkPassword_42517.DefaultValue);
            innerRecord.ConfiguredNetworksListInnerSection.DataWideWiFiNetworkEncryptedNetworkPassword_42517.CalculateValidity();
          }
        }
      }

      dataWideFeature.ExternalDataModem.DataWideDataModemPassword_A42848.CalculateValidity();
      if (dataWideFeature.ExternalDataModem.DataWideDataModemPassword_A42848.HiddenStatic && !dataWideFeature.ExternalDataModem.DataWideDataModemPassword_A42848.Valid)
      {
        dataWideFeature.ExternalDataModem.DataWideDataModemPassword_A42848.SetValue(dataWideFeature.ExternalDataModem.DataWideDataModemPassword_A42848.DefaultValue);
        dataWideFeature.ExternalDataModem.DataWideDataModemPassword_A42848.CalculateValidity();
      }
    }

    /// <summary>
    /// Combine Pin parts to create the complete pin as  pin password field
    /// </summary>
    public static void CombinePinPartsToPinPassword()
    {
      IAcpRecordset recset;

      // In comparison mode the record comes from the comparator document; otherwise it comes from
      // FeatureManager.
      if (AppInfoManager.AppMode == ApplicationMode.Comparison)
      {
        recset = AppInfoManager.ComparatorDocument.GetFeature(FeatureIDs.RadioWide);
      }
      else
      {
        recset = FeatureManager.GetFeature(FeatureIDs.RadioWide);
      }

      if (recset != null && recset.Count > 0)
      {
        var radioWide = (RadioWide)recset[0];

        var labToolEncryption = radioWide.Labtool.RadWideLabtoolEncryptPassword_A41695.Value;

        var pinPart1 = radioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsPIN_A8705Value;
        var pinPart2 = radioWide.UserInformationAndPasswords.RadWideUserInformationandPINPasswordPart2_41304Value;

        // The first part is capped at four characters; for example, "123456" with part 2 "78"
        // combines to "123478".
        if (pinPart1.Length > 4)
        {
          pinPart1 = pinPart1.Substring(0, 4);
        }

        string newRadioWidePasswordEncrypted;

        // When the encrypt flag is already set, the stored lab tool encrypted password is reused
        // and the PIN parts are ignored.
        if (labToolEncryption)
        {
          newRadioWidePasswordEncrypted = radioWide.Labtool.RadWideLabtoolEncryptedPINPassword_A41702Value;

        }
        else
        {
          var newRadioWidePassword = pinPart1 + pinPart2;

          // The concatenated plain-text PIN is encrypted by the AES helper with its default key.
          newRadioWidePasswordEncrypted = Pritatro.CommonCPS.Common.CommonUtility.AESCryptoUtil.AESEncryptWithDefKey(newRadioWidePassword);
        }


        radioWide.UserInformationAndPasswords.RadWideUserInformationandPINPassword_41303.SetValue(newRadioWidePasswordEncrypted);
        radioWide.Labtool.RadWideLabtoolEncryptedPINPassword_A41702.SetValue(newRadioWidePasswordEncrypted);
        // Clearing both parts and setting the flag leave the encrypted value as the only stored
        // form of the PIN.
        radioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsPIN_A8705.SetValue(string.Empty);
        radioWide.UserInformationAndPasswords.RadWideUserInformationandPINPasswordPart2_41304.SetValue(string.Empty);
        radioWide.Labtool.RadWideLabtoolEncryptPassword_A41695.SetValue(true);
      }
    }
  }


}
