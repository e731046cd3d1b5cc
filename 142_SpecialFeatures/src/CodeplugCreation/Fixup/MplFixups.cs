/*
 * Copies PL code values into the matching PL frequency fields for the records of feature 2078, and
 * adds a hidden clone configuration record when the radio-wide zone clone option is on.
 * UnpackMplListRecordsFixUp handles one or two configuration records, pins the recordset's minimum
 * and maximum count to that number and names the second record as the clone. The
 * document-operation variant unpacks only the first record. Both variants use
 * UnpackMplListRecordsFixUpCommon for the per-entry copy. MPLCloneFixUp sets the same static
 * minimum and maximum to 2 when it queues a clone, so these count limits are state shared by all
 * three paths.
 */
using System.Linq;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
  public class MplFixups
  {
    public static void UnpackMplListRecordsFixUp()
    {
      IAcpRecordset featureRecSet = FeatureManager.GetFeature(2078);
      if (featureRecSet != null)
      {
        // Only recordsets with one or two configurations are handled; zero, three or more records
        // leave the limits and records untouched.
        if (featureRecSet.Count == 1 || featureRecSet.Count == 2)
        {
          // _Min and _Max are static, so pinning them here affects every MPLConfigurationRecset;
          // with 2 records both become 2.
          MPLConfigurationRecset._Min = featureRecSet.Count;
          MPLConfigurationRecset._Max = featureRecSet.Count;

          if (featureRecSet.Count == 2)
          {
            ((MPLConfiguration)featureRecSet[1]).FeatureName = AcgResources.MPL_Clone_Configuration;
          }

          for (int i = 0; i < featureRecSet.Count; i++)
          {
            UnpackMplListRecordsFixUpCommon(featureRecSet, i);
          }
        }
      }
    }

    public static void UnpackMplListRecordsFixUpForDocumentOperation()
    {
      IAcpRecordset featureRecSet = FeatureManager.GetFeature(2078);

      if (featureRecSet != null && featureRecSet.Count != 0)
      {
        int recNum = 0;
        UnpackMplListRecordsFixUpCommon(featureRecSet, recNum);
      }
    }

    private static void UnpackMplListRecordsFixUpCommon(IAcpRecordset recset, int recNum)
    {
      // Walks every inner list record of the chosen configuration; the cast assumes recNum is in
      // range and that the record is an MPLConfiguration.
      foreach (FeatureNode fieldRec in ((MPLConfiguration)recset[recNum]).MPLList.EmbeddedRecset)
      {
        var mplInRec = (MPLListInner)fieldRec;
        // Each line copies a code field's value into its frequency field, for transmit, receive
        // and TA PL in turn.
        mplInRec.MPLListInnerSection.MplCfgMPLListTxPLFreq_A9556.SetValue(mplInRec.MPLListInnerSection.MplCfgMPLListTxPLCode_A9555.Value);
        mplInRec.MPLListInnerSection.MplCfgMPLListRxPLFreq_A9027.SetValue(mplInRec.MPLListInnerSection.MplCfgMPLListRxPLCode_A9026.Value);
        mplInRec.MPLListInnerSection.MplCfgMPLListTAPLFreq_A9263.SetValue(mplInRec.MPLListInnerSection.MplCfgMPLListTAPLCode_A9262.Value);
      }
    }

    public static void MPLCloneFixUp()
    {
      var containerTask = new ContainerTask("Update MPL Clone");
      var mplConfigRecSet = FeatureManager.GetFeature(2078) as MPLConfigurationRecset;
      // Count > 0 and Count < 2 together leave exactly one configuration as the only case that
      // proceeds.
      if (mplConfigRecSet != null && mplConfigRecSet.Count > 0 && mplConfigRecSet.Count < 2)
      {
        var radioWideFeature = FeatureManager.GetFeature(FeatureIds.RADIOWIDE)[0][FeatureIds.RADWIDEFEAT_ADV_FEATURES] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features;
        if (radioWideFeature.RadWideFeaturesZoneCloneEnable_43130 != null &&
            radioWideFeature.RadWideFeaturesZoneCloneEnable_43130.Value)
        {
          FeatureNode clone = mplConfigRecSet.CreateDefaultRecord();
          clone.FeatureName = AcgResources.MPL_Clone_Configuration;

          // The clone is marked hidden, editable and locked before the add task is queued.
          containerTask.AddTask(new ChangePermissionsTask(clone, SeldeTro.Permissions.Hidden | Permissions.Editable | Permissions.Locked));
          // While DndOperation or ImportCopyOperation is set, the key field is non-editable as the
          // add task is queued, then editable again below.
          if (AppInfoManager.DndOperation || AppInfoManager.ImportCopyOperation)
          {
            clone.KeyField.Editable = false;
          }
          containerTask.AddTask(new AddRecordTask(clone));
          MPLConfigurationRecset._Min = 2;
          MPLConfigurationRecset._Max = 2;

          if (AppInfoManager.DndOperation || AppInfoManager.ImportCopyOperation)
          {
            clone.KeyField.Editable = true;
          }

        }
      }
    }
  }
}
