using System;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;

using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
	/// <summary>
	/// This class is the Factory Overrides Recordset class.
	/// </summary>
	[System.Serializable]
	public class FactoryOverridesRecset : AcpBusinessLayer.Recordset
	{
		#region Constructors

		/// <summary>
		/// This is the FactoryOverridesRecset constructor
		/// </summary>		
		public FactoryOverridesRecset() : base("Factory Overrides")
		{
			// Both constructors call SetValues, so a recordset rebuilt by deserialization carries
			// the same id, page and transfer order as a new one.
			this.SetValues();
		}

		/// <summary>
		/// This is the FactoryOverridesRecset constructor
		/// </summary>
		/// <param name="info">info</param>
		/// <param name="context">context</param>
		public FactoryOverridesRecset(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if (info == null)
			{
				// The null check comes after the base constructor has already received info.
				throw new System.ArgumentNullException(AcgResources.ID_INFO);
			}
			this.SetValues();
		}

		#endregion //Constructors

		#region Public Overrides

		/// <summary>
		/// Creates the default record
		/// </summary>
		/// <returns>Feature Nodes</returns>
		public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
		{
			// Every default record is a FactoryOverrides node owned by this recordset, built with
			// all its sections.
			return new FactoryOverrides(this);
		}

		#endregion //Public Overrides

		#region Protected

		/// <summary>
		/// setValues
		/// This initializes the recordset
		/// </summary>
		internal void SetValues()
		{
			// Feature id 2003 is the same number GetFactoryOverrides passes to GetFeature, so the
			// two must be changed together.
			this.Id = 2003;
			// One record per codeplug, so GetFactoryOverrides can read element zero of the feature
			// list.
			this.SingleInstance = true;
			this.UIPagePath = "AllFeatures;Component\\Factory Overrides\\FactoryOverrides.xaml";
			this.UIName = AcgResources.ID_FACTORYOVERRIDES;
			this.DataTransferOrder = 6;
		}		

		#endregion //Protected		
		

	}//end class
}
