using AcpBusinessLayer;
using AcpSecurityLib;
using CommonResources;
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
	/// <summary>
	/// This class represents a SwitchesRecset object
	/// </summary>
	[Serializable]
	public class SwitchesRecset : Recordset
	{
		#region Constructors
		/// <summary>
		/// Default Constructor.  Creates a new Recordset that supports all basic
		/// Recordset operations.
		/// </summary>
		public SwitchesRecset()
			: base("Switches")
		{
			SetValues();
		}

		/// <summary>
		/// Creates the Recordset from serialized data.
		/// </summary>
		/// <param name="info">Serialization Information</param>
		/// <param name="context">Streaming Context</param>
		public SwitchesRecset(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// This check runs only after the base constructor has already received info.
			if (info == null)
				throw new System.ArgumentNullException(AcgResources.ID_INFO);
			// Metadata is set again after deserialization so the instance gets the same Id, page
			// path, name and transfer order as one built by the default constructor.
			SetValues();
		}
		#endregion Constructors

		/// <summary>
		/// Creates a new default Switches object in the Recordset.
		/// </summary>
		/// <returns>FeatureNode</returns>
		public override FeatureNode CreateDefaultRecord()
		{
			return new Switches(this);
		}

		/// <summary>
		/// Sets the values for MetaData
		/// </summary>
		internal void SetValues()
		{
			this.Id = 2038;
			// SingleInstance marks this recordset as allowed only one record.
			this.SingleInstance = true;
			this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Switches\\Switches.xaml";
			this.UIName = AcgResources.ID_SWITCHES;
			// DataTransferOrder gives this recordset's position when data is transferred.
			this.DataTransferOrder = 25;
		}

	}
}
