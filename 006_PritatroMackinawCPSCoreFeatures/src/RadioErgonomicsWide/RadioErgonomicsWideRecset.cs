/*
 * Single-instance recordset for the radio ergonomics wide feature. Both constructors call
 * SetValues to apply Id 2033, the page path, the label and transfer order 4. CreateDefaultRecord
 * supplies a RadioErgonomicsWide node.
 */
using AcpBusinessLayer;
using CommonResources;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

#nullable disable
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
  [Serializable]
  public class RadioErgonomicsWideRecset : Recordset
  {
    public RadioErgonomicsWideRecset()
      : base("Radio Ergonomics Wide")
    {
      this.SetValues();
    }

    public RadioErgonomicsWideRecset(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // This check runs only after the base constructor has already received info.
      if (info == null)
        throw new ArgumentNullException(AcgResources.ID_INFO);
      this.SetValues();
    }

    public override FeatureNode CreateDefaultRecord()
    {
      return new RadioErgonomicsWide(this);
    }

    internal void SetValues()
    {
      this.Id = 2033;
      this.SingleInstance = true;
      this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Radio Ergonomics Wide\\RadioErgonomicsWide.xaml";
      this.UIName = AcgResources.ID_RADIOERGONOMICSWIDE;
      this.DataTransferOrder = 4;
    }
  }
}
