/*
 * Feature node for one personnel accountability list row. The normal constructor names it and adds
 * its only section, which the typed property finds by section Id 10814. The deserialization
 * constructor restores just the feature name and adds no section.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

#nullable disable
namespace Pritatro.MackinawCPS.CoreFeatures.PersonnelAccountability
{
  [Serializable]
  public class PerAccListTableInner : FeatureNode
  {
    public PerAccListTableInnerSection PerAccListTableInnerSection
    {
      get => (PerAccListTableInnerSection) this[10814];
    }

    public PerAccListTableInner(Recordset parent)
      : base(parent)
    {
      this.FeatureName = "Personnel Accountability List";
      this.UIName = AcgResources.ID_PERSONNELACCOUNTABILITYLIST;
      PerAccListTableInnerSection section = new PerAccListTableInnerSection(this);
      this.AddFeatureSection(section);
    }

    protected PerAccListTableInner(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      this.FeatureName = "Personnel Accountability List";
    }
  }
}
