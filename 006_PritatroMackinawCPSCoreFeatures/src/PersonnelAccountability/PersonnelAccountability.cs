/*
 * Feature node for personnel accountability; it carries its name, UI label and page path, and
 * exposes its General section by Id 10813. The constructor adds General while the global codeplug
 * status is set to ETOLO, then puts the previous status back.
 */
using AcpBusinessLayer;
using SeldeTro;
using Common;
using CommonResources;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

#nullable disable
namespace Pritatro.MackinawCPS.CoreFeatures.PersonnelAccountability
{
  [Serializable]
  public class PersonnelAccountability : FeatureNode
  {
    public General General => (General) this[10813];

    public PersonnelAccountability(Recordset parent)
      : base(parent)
    {
      this.FeatureName = "Personnel Accountability";
      this.UIName = AcgResources.ID_PERSONNELACCOUNTABILITY;
      this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Personnel Accountability\\PersonnelAccountability.xaml";
      // Saving the status first and restoring it afterwards means General's Init runs under ETOLO
      // without changing the status other code sees later.
      CodeplugStatus codeplugType = CodeplugStatusManager.Status;
      CodeplugStatusManager.Status = CodeplugStatus.ETOLO;
      this.AddFeatureSection(new General(this));
      CodeplugStatusManager.Status = codeplugType;
    }

    /// <summary>
    /// In CPS2 client mode this reads feature 4176 from the default document; in any other mode it
    /// reads it from FeatureManager. Either way it takes element 0.
    /// </summary>
    public static IAcpFeatureNode GetPersonnelAccountability()
    {
      IAcpFeatureNode accountability = null;
      if (AppInfoManager.AppMode == ApplicationMode.CPS2Client)
        accountability = AppInfoManager.DefaultDocument.GetFeature(4176)[0];
      else
        accountability = FeatureManager.GetFeature(4176)[0];
      return accountability;
    }

    /// <summary>
    /// Restores names and page path only; no General section is added here.
    /// </summary>
    protected PersonnelAccountability(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      this.FeatureName = "Personnel Accountability";
      this.UIName = AcgResources.ID_PERSONNELACCOUNTABILITY;
      this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Personnel Accountability\\PersonnelAccountability.xaml";
    }
  }
}
