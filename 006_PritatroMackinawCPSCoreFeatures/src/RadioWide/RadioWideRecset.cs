/*
 * Defines the single-instance recordset for the Radio Wide feature, whose default record is a
 * RadioWide node built around this recordset. Both constructors end in SetValues, so a new
 * recordset and a deserialized one carry the same id, page path, label and transfer order.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	[Serializable]
	public class RadioWideRecset : Recordset
	{
	    /// <summary>
	    /// Ids of the sections of a record that hold a table
	    /// </summary>
	    public enum RecordSetNameCodes
	    {
	        /// <summary>
	        /// This is the same number as the Id that RxFrequencySplit gives its section.
	        /// </summary>
	        General_RxFrequencySplitFPPTable = 10096,
	    }

		public RadioWideRecset()
			: base("Radio Wide")
		{
			SetValues();
		}

		public RadioWideRecset(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if (info == null)
			{
				throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
			}
			SetValues();
		}

		#region Overrides
		public override FeatureNode CreateDefaultRecord()
		{
			RadioWide radWide = new RadioWide(this);
			return radWide;
		}

		#endregion
		#region Private Methods
		internal void SetValues()
		{
			this.Id = 2045;
			this.SingleInstance = true;
			this.UIPagePath = "AllFeatures;Component\\Radio Wide\\RadioWide.xaml";
			this.UIName = CommonResources.AcgResources.ID_RADIOWIDE;
			DataTransferOrder = 8;
		}
#endregion
		#region Properties
		#endregion
    }
}
