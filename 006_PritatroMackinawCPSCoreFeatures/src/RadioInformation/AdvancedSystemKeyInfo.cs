/*
 * Defines the Advanced System Key Info section (Id 10112). It has no fields of its own and instead
 * embeds an ASKProgrammingHistoryInnerRecset of programming-history records. The normal
 * constructor creates that recordset, registers it as EmbeddedRecset and points its ParentSection
 * back to this section, then calls Init. The recordset's CreateDefaultRecord builds each
 * ASKProgrammingHistoryInner, and each of those creates its own ASKProgrammingHistoryInnerSection.
 */
using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;



namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
		// Main Feature
		[Serializable]
		public class AdvancedSystemKeyInfo : FeatureSection
		{
				// Inner Recordset
				private ASKProgrammingHistoryInnerRecset innerRecset;
					
					// Constructor for Normal
                                        public AdvancedSystemKeyInfo(FeatureNode parent)
                                                        : base(parent)
				{
					// Calling Recordset constructor 
					innerRecset = new ASKProgrammingHistoryInnerRecset();
					// Both links are set before Init, so the recordset and this section refer to
					// each other from construction onward.
					EmbeddedRecset  = innerRecset;
					innerRecset.ParentSection = this;
					
                                        Init();

				}
					
					// Constructor For Serialization
				protected AdvancedSystemKeyInfo(SerializationInfo info, StreamingContext context)
                                        : base(info, context)
                                { }

                                public override void Init()
                                {
                                        FeatureSectionName = "Advanced System Key Info";

                                        Id = 10112;

                                        UIName = CommonResources.AcgResources.ID_ADVANCEDSYSTEMKEYINFO;

                                        DataTransferOrder = 3;
                                }
                                /// <summary>
                                /// Ignores producerFields and applies the same four settings as
                                /// Init(), because this section has no fields to rebuild.
                                /// </summary>
                                public override void Init(List<string> producerFields)
                                {
                                        FeatureSectionName = "Advanced System Key Info";

                                        Id = 10112;

                                        UIName = CommonResources.AcgResources.ID_ADVANCEDSYSTEMKEYINFO;

                                        DataTransferOrder = 3;
				}
                                public override void PopulateReferences() { }
                                public override void DropReferences() { }
				/// <summary>
				/// No constraints or dependencies are set here; the only content is the embedded
				/// recordset.
				/// </summary>
				public override void SetConstraints() { }

				#region "        Feature Section Dependencies        "

				public override void SetupDependencies() { }
				#endregion


				#region "        Section Variables        "

				public bool HasDiffs
				{
					get 
					{ 
						return _HasDiffs; 
					}
				}
				#endregion
				#region "        Section Accessors        "

				/// <summary>
				/// Returns null unless both a parent recordset and its container document exist.
				/// Otherwise it asks the container document for the feature with the given id.
				/// </summary>
				private IAcpRecordset GetFeature(int id)
				{
					IAcpRecordset retVal = null;
					if (ParentRecset != null && ParentRecset.ContainerDoc != null)
					{
						retVal = ParentRecset.ContainerDoc.GetFeature(id);
					}
					return retVal;
				}
				#endregion
		}
}
