using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AcpBusinessLayer;
using CommonResources;
using SeldeTro;
using ConfusabilityBridge;


namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
	/// <summary>
	/// Record that creates an individual One Touch entry.
	/// </summary>
	[Serializable]
	public class OneTouchInner : FeatureNode
	{
		/// <summary>
		/// Returns the section within this record having SectionId 10166
		/// </summary>
		public OneTouchInnerSection OneTouchInnerSection
		{
			get
			{
				// Returns null when no section with Id 10166 is present, or when it is not a
				// OneTouchInnerSection.
				return (base[10166] as OneTouchInnerSection);
			}
		}



		/// <summary>
		/// Constructor for adding a new One Touch entry
		/// </summary>
		/// <param name="parent">Recordset that creates an instance of this particular
		///     One Touch entry </param>
		public OneTouchInner(AcpBusinessLayer.Recordset parent)
			: base(parent)
		{
		  FeatureName = "Trunking One Touch";//Feature Name
            UIName = AcgResources.ID_TRUNKINGONETOUCH;
            // Create 'this' particular section, setting its parent
            OneTouchInnerSection section = new OneTouchInnerSection(this);
			// Every new entry is built with exactly one OneTouchInnerSection.
			AddFeatureSection(section);

		}


		/// <summary>
		/// Deserialization support, this will not re-initialize values.
		/// </summary>
		/// <param name="info">Serialization information</param>
		/// <param name="context">Streaming Context</param>
		protected OneTouchInner(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
            // Only the feature name is set again here; other values come from the stream.
            FeatureName = "Trunking One Touch";//Feature Name
        }



	}
}
