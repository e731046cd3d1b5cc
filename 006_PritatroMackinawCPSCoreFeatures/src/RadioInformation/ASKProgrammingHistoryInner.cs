using System;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
		// Inner Record
		[Serializable]
		public class ASKProgrammingHistoryInner : FeatureNode
		{
				/// <summary>
				/// Section or Sections
				/// </summary>
				

				public ASKProgrammingHistoryInnerSection  ASKProgrammingHistoryInnerSection
				{
					// 10113 must match the Id set in ASKProgrammingHistoryInnerSection.Init, or
					// the cast lookup will not find the section.
					get { return (ASKProgrammingHistoryInnerSection)this[10113]; }
				}
				
				#region "        Constructors - Serialization, Normal, Deep Copy        "

				// Constructor for Normal
				public ASKProgrammingHistoryInner(Recordset parent)
					: base(parent)
				{
					// The serialization constructor sets the same name, because that path skips
					// the rest of this constructor.
					FeatureName = "Programming History";
					// Set UIName to UI through ACG
					UIName = CommonResources.AcgResources.ID_PROGRAMMINGHISTORY;
					// Calling FeatureSection constructor
					ASKProgrammingHistoryInnerSection section = new ASKProgrammingHistoryInnerSection(this);
					// Add The Feature section
					AddFeatureSection(section);
				}
				// Constructor For Serialization
				protected ASKProgrammingHistoryInner(SerializationInfo info, StreamingContext context)
					: base(info, context)
				{
					// Only the name is restored here; the section comes back through
					// deserialization instead of being created again.
					FeatureName = "Programming History";
				}
				#endregion
		};
}
