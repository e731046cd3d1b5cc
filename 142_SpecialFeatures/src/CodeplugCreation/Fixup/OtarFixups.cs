/*
 * Carries imported radio-inhibit, OTAR profile index and individual radio ID settings from an
 * import XML document into the live feature records, or back into the XML itself.
 * SyncImportRadioInhibitViaAstroOtar parses the secure-wide field from the XML and writes it to
 * the secure-wide feature. It then copies that value into each profile whose independent key list
 * flag is off, and calls SecureWideFixups when the XML holds the OTAR profile recset. The
 * conventional personality and trunking system index methods edit the XML in place, forcing the
 * profile index to "<Disabled>" wherever the paired OTAR field reads "False".
 * SyncImportIndividualRadioOtarId parses an integer ID and writes it into eligible profiles.
 */
using System.Linq;
using System.Xml;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MackinawCPS.CoreFeatures;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
  public class OtarFixups
  {
    /// <summary>
    /// Syncs the Value and ValidValues for the legacy C+ field into the new one.
    /// </summary>
    /// <param name="doc"></param>
    public static void SyncImportRadioInhibitViaAstroOtar(XmlDocument doc)
    {
      // Finds the secure-wide node anywhere in the document by its Name attribute; if the node is
      // missing, the method goes straight to the recset check below.
      var secureWideNode = doc.SelectSingleNode(string.Format("//Node[@Name='{0}']", AcgResources.ID_SECUREWIDE));
      if (secureWideNode != null)
      {
        var fieldNode = secureWideNode.SelectSingleNode(string.Format(".//Field[@Name='{0}']",
                                                                      AcgResources.ID_RADIOINHIBITVIAASTROOTAR));
        if (fieldNode != null)
        {
          var destSyncMode = ((SecureWide)FeatureManager.GetFeature(FeatureIDs.SecureWide)[0]).ASTROOTAR.
            SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834;

          bool radioInhibitViaAstroOtarValue;
          // bool.TryParse accepts only "True" or "False", in any letter case and with surrounding
          // whitespace; any other text leaves the feature and the profiles unchanged.
          if (bool.TryParse(fieldNode.InnerText, out radioInhibitViaAstroOtarValue))
          {
            destSyncMode.Value = radioInhibitViaAstroOtarValue;

            // Runs only after a successful parse, so the profiles receive the value that was just
            // written to the secure-wide field.
            SyncImportOldRadioInhibitViaAstroOtar();
          }
        }
      }

      // This check is independent of the field above, so it runs even when the secure-wide node or
      // its field is absent.
      if (doc.SelectSingleNode(string.Format("//Recset[@Name='{0}']", AcgResources.ID_ASTROOTARPROFILE)) != null)
      {
        SecureWideFixups.SyncRadioInhibitViaAstroOtar();
      }
    }


    /// <summary>
    /// Syncs the Value and ValidValues for the legacy C+ field into the new one.
    /// </summary>
    private static void SyncImportOldRadioInhibitViaAstroOtar()
    {
      var destSyncMode = ((SecureWide)FeatureManager.GetFeature(FeatureIDs.SecureWide)[0]).ASTROOTAR.
        SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834;

      // Profiles with their own independent key list are skipped; every other profile gets the
      // secure-wide value.
      foreach (SecureKMFProfile otar in FeatureManager.GetFeature(FeatureIDs.SecureKMFProfile))
      {
        if (!otar.General.SecKmfProfGenIndependentKeyList_43597)
        {
          otar.ASTROOTARInformation.SecKmfProfRadioInhibitViaASTROOTAR_43690.Value = destSyncMode.Value;
        }
      }
    }


    /// <summary>
    /// Syncs the Value and ValidValues for the legacy C+ and Conv Personalities ASTRO OTAR and Profile Index fields into the new one.
    /// </summary>
    /// <param name="doc"></param>
    public static void SyncImportCnvPerASTROOTARAndOTARProfileIndex(XmlDocument doc)
    {
      // Uses the last child of the document's second top-level node as the root for the searches
      // below.
      XmlNode projectCtrl = doc.ChildNodes[1].LastChild;

      // Both comparisons below use ordinal, case-sensitive string equality, so "false" or " False"
      // does not match.
      string otarDisabled = "False";
      string disabled = "<Disabled>";

      XmlNode conventionalPersonalityRecSet = projectCtrl.SelectSingleNode(string.Format("//Recset[@Name='{0}']", AcgResources.ID_CONVENTIONALPERSONALITY));
      if (conventionalPersonalityRecSet != null)
      {
        XmlNodeList secureNodeList = conventionalPersonalityRecSet.SelectNodes(string.Format("//Section[@Name='{0}']", AcgResources.ID_SECURE));
        foreach (XmlNode secureNode in secureNodeList)
        {
          XmlNode fieldNode = secureNode.SelectSingleNode(string.Format(".//Field[@Name='{0}']", AcgResources.ID_ASTROOTAR));

          XmlNode OTARIndexFieldNode = secureNode.SelectSingleNode(string.Format(".//Field[@Name='{0}']", AcgResources.ID_ASTROOTARPROFILEINDEX));
          // Falls back to the KMF profile index name when the field under the ASTRO OTAR profile
          // index name is absent.
          if (OTARIndexFieldNode == null)
          {
            OTARIndexFieldNode = secureNode.SelectSingleNode(string.Format(".//Field[@Name='{0}']", AcgResources.ID_KMFPROFILEINDEX));
          }

          if (fieldNode != null && OTARIndexFieldNode != null)
          {
            // Change the legacy C+ field name to the new one. Necessary in case of C+ without this High level change (e.g. System Release)
            OTARIndexFieldNode.Attributes["Name"].Value = AcgResources.ID_ASTROOTARPROFILEINDEX;

            string otarData = fieldNode.InnerText;
            string otrIndexData = OTARIndexFieldNode.InnerText;

            // Example: ASTRO OTAR text "False" with index text "2" sets the index to "<Disabled>";
            // "True" leaves the index as it is.
            if (otarDisabled.Equals(otarData))
            {
              if (!disabled.Equals(otrIndexData))
              {
                OTARIndexFieldNode.InnerText = disabled;
              }
            }
          }
        }
      }

    }

    /// <summary>
    /// Syncs the Value and ValidValues for the legacy C+ and Trk System ASTRO OTAR and Profile Index fields into the new one.
    /// </summary>
    /// <param name="doc"></param>
    public static void SyncImportTrkSysASTROOTARAndOTARProfileIndex(XmlDocument doc)
    {
      XmlNode projectCtrl = doc.ChildNodes[1].LastChild;

      string otarDisabled = "False";
      string disabled = "<Disabled>";

      XmlNode trunkingSystemRecSet = projectCtrl.SelectSingleNode(string.Format("//Recset[@Name='{0}']", AcgResources.ID_TRUNKINGSYSTEM));
      if (trunkingSystemRecSet != null)
      {
        XmlNodeList secureNodeList = trunkingSystemRecSet.SelectNodes(string.Format("//Section[@Name='{0}']", AcgResources.ID_SECUREMULTIKEY));
        foreach (XmlNode secureNode in secureNodeList)
        {
          XmlNode fieldNode = secureNode.SelectSingleNode(string.Format(".//Field[@Name='{0}']", AcgResources.ID_OTARASTROOTAR));
          XmlNode OTARIndexFieldNode = secureNode.SelectSingleNode(string.Format(".//Field[@Name='{0}']", AcgResources.ID_OTARASTROOTARPROFILEINDEX));
          if (OTARIndexFieldNode == null)
          {
            OTARIndexFieldNode = secureNode.SelectSingleNode(string.Format(".//Field[@Name='{0}']", AcgResources.ID_OTARKMFPROFILEINDEX));
          }
          // Unlike the conventional personality method, this one keeps the index field under
          // whichever name it was found.
          if (fieldNode != null && OTARIndexFieldNode != null)
          {
            string otarData = fieldNode.InnerText;
            string otrIndexData = OTARIndexFieldNode.InnerText;

            if (otarDisabled.Equals(otarData))
            {
              if (!disabled.Equals(otrIndexData))
              {
                OTARIndexFieldNode.InnerText = disabled;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Syncs the OTAR Individual Radio ID into all (non-key centric) OTAR Profiles.
    /// </summary>
    /// <param name="doc"></param>
    public static void SyncImportIndividualRadioOtarId(XmlDocument doc)
    {
      var secureWideNode = doc.SelectSingleNode(string.Format("//Node[@Name='{0}']", AcgResources.ID_SECUREWIDE));
      // A missing node, an unparsable ID or a missing recset each end the method without changing
      // anything.
      if (secureWideNode == null) return;

      var otarIndividualRadioIdNode =
        secureWideNode.SelectSingleNode(string.Format(".//Field[@Name='{0}']",
                                                       AcgResources.ID_INDIVIDUALASTROOTARRADIOID));

      if (otarIndividualRadioIdNode == null) return;

      int otarIndividualRadioId;
      // int.TryParse rejects empty text, non-numeric text and values outside the Int32 range.
      if (!int.TryParse(otarIndividualRadioIdNode.InnerText, out otarIndividualRadioId)) return;

      var secureKmfProfileRecset = FeatureManager.GetFeature(FeatureIDs.SecureKMFProfile) as SecureKMFProfileRecset;
      if (secureKmfProfileRecset == null) return;

      // Cast throws if any record is not a SecureKMFProfile, and ToList builds the full list
      // before any record is changed.
      var secureKmfProfileRecords = secureKmfProfileRecset.Cast<SecureKMFProfile>().ToList();
      foreach (var otarProfile in secureKmfProfileRecords)
      {
        var otarIndividualRadioIdField = otarProfile.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285;
        // Only profiles whose field does not block data transfer and that have no independent key
        // list receive the ID.
        if (!otarIndividualRadioIdField.BlockDataTransfer && !otarProfile.General.SecKmfProfGenIndependentKeyList_43597.Value)
        {
          otarIndividualRadioIdField.Value = otarIndividualRadioId;
        }
      }
    }
  }
}
