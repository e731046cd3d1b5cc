/*
 * Defines a serializable feature section that owns one boolean field and three record-reference
 * fields and exposes each field's state through pass-through properties. Init creates all four
 * fields and then sets the section's name, id, UI label and transfer order. Init(List<string>)
 * rebuilds a field only during a drop operation and only when that field's name is listed, but it
 * always sets the section metadata. SetConstraints locks the boolean field against editing. Every
 * property reads or writes the field objects directly, so one of the Init overloads must have
 * assigned a field before its properties, or SetConstraints, are used.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// The type is serializable. The protected constructor taking SerializationInfo is the entry
    /// point used when an instance is restored.
    /// </summary>
    [Serializable]
    public class Labtool : FeatureSection
    {
        
        // Constructor
        public Labtool(FeatureNode parent):base(parent)
        {
            // Init runs after base(parent) has completed, so each field object is created with
            // this section as its owner and the parent link is already in place.
            this.Init();          
        }

        //De-serialization Constructor
        protected  Labtool (SerializationInfo info,StreamingContext context):base(info,context)
        {

        }

        /// <summary>
        /// This is the only plain-valued field in the section. It starts false, and SetConstraints
        /// makes it always non-editable.
        /// </summary>
        private AcpField<bool> trkPerLabtoolSystemKey_A9242;
        
        /// <summary>
        /// This is a record-reference field. Its Value is exposed as an int and its UIValue as a
        /// string.
        /// </summary>
        private AcpRecRefField trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960;
        
        private AcpRecRefField trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962;
        
        private AcpRecRefField trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508;
        
        public override void Init()
        {

            // The constructor arguments are the default value false, the owning section, the
            // field's name string and its resource label. The name string must match the one
            // tested in Init(List<string>), or a drop operation will never rebuild this field.
            this.trkPerLabtoolSystemKey_A9242 = new AcpField<bool>(false, this, "TrkPerLabtoolSystemKey_A9242", CommonResources.AcgResources.ID_SYSTEMKEY);
            // Each field is given the element-level differentiated view right after construction,
            // and both Init overloads repeat this setting.
            this.trkPerLabtoolSystemKey_A9242.DifferentiatedUserView = DifferentiatedUserViewType.Element;
            // Every field gets a transfer order of -1, while the section itself is given 7 at the
            // end of Init.
            this.trkPerLabtoolSystemKey_A9242.DataTransferOrder = -1;
            
            // The trailing arguments null, null, true and false are the same for all three
            // record-reference fields and are repeated in Init(List<string>). A change here has to
            // be made in both places to keep the overloads producing identical fields.
            this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960 = new AcpRecRefField(this, "TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960", CommonResources.AcgResources.ID_TRUNKINGPERSONALITYTALKGROUPALIASLISTITEMID, null, null, true, false);
            this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.DifferentiatedUserView = DifferentiatedUserViewType.Element;
            this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.DataTransferOrder = -1;
            
            this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962 = new AcpRecRefField(this, "TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962", CommonResources.AcgResources.ID_TRUNKINGPERSONALITYPREFERREDSITESTATUSLISTITEMID, null, null, true, false);
            this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.DifferentiatedUserView = DifferentiatedUserViewType.Element;
            this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.DataTransferOrder = -1;
            
            this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508 = new AcpRecRefField(this, "TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508", CommonResources.AcgResources.ID_TRUNKINGPERSONALITYAGTGFSLISTITEMID, null, null, true, false);
            this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.DifferentiatedUserView = DifferentiatedUserViewType.Element;
            this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.DataTransferOrder = -1;
            

            // Section metadata is set after the fields. These four values are duplicated in
            // Init(List<string>), so the two overloads must be kept in step.
            this.FeatureSectionName = "Labtool";
            this.Id = 10177;
            this.UIName = CommonResources.AcgResources.ID_LABTOOL;
            this.DataTransferOrder = 7;
        }

        /// <summary>
        /// This overload only creates a field when AppInfoManager.DropOperation is true and
        /// producerFields is not null. Otherwise no field is touched, and each field keeps whatever
        /// reference it already held. For example, with DropOperation true and producerFields
        /// holding only "TrkPerLabtoolSystemKey_A9242", just the boolean field is replaced and the
        /// three record-reference fields are left unchanged.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List<string>.Contains uses default string equality, which is case-sensitive. The
                // listed name must therefore match the field's name exactly.
                if (producerFields.Contains("TrkPerLabtoolSystemKey_A9242"))
                {
            		this.trkPerLabtoolSystemKey_A9242 = new AcpField<bool>(false, this, "TrkPerLabtoolSystemKey_A9242", CommonResources.AcgResources.ID_SYSTEMKEY);
                    this.trkPerLabtoolSystemKey_A9242.DifferentiatedUserView = DifferentiatedUserViewType.Element;
            		this.trkPerLabtoolSystemKey_A9242.DataTransferOrder = -1;
                }
                if (producerFields.Contains("TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960"))
                {
            		this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960 = new AcpRecRefField(this, "TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960", CommonResources.AcgResources.ID_TRUNKINGPERSONALITYTALKGROUPALIASLISTITEMID, null, null, true, false);
                    this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.DifferentiatedUserView = DifferentiatedUserViewType.Element;
            		this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.DataTransferOrder = -1;
                }
                if (producerFields.Contains("TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962"))
                {
            		this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962 = new AcpRecRefField(this, "TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962", CommonResources.AcgResources.ID_TRUNKINGPERSONALITYPREFERREDSITESTATUSLISTITEMID, null, null, true, false);
                    this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.DifferentiatedUserView = DifferentiatedUserViewType.Element;
            		this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.DataTransferOrder = -1;
                }
                if (producerFields.Contains("TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508"))
                {
            		this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508 = new AcpRecRefField(this, "TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508", CommonResources.AcgResources.ID_TRUNKINGPERSONALITYAGTGFSLISTITEMID, null, null, true, false);
                    this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.DifferentiatedUserView = DifferentiatedUserViewType.Element;
            		this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.DataTransferOrder = -1;
                }
            }
 
            // This metadata block sits outside the drop-operation branch, so the section name, id
            // 10177, label and transfer order 7 are set even when no field was rebuilt.
            this.FeatureSectionName = "Labtool";
            this.Id = 10177;
            this.UIName = CommonResources.AcgResources.ID_LABTOOL;
            this.DataTransferOrder = 7;
        }

        
        //Method to do all inter feature field referencing
        public override void PopulateReferences()
        {
    		
        }
        //Method to do all inter feature field de-referencing
        public override void DropReferences()
        {
        	
        }
        
        /// <summary>
        /// Only the boolean field receives a constraint, and the record-reference fields keep their
        /// own defaults. This method dereferences the field, so it has to run after an Init
        /// overload has assigned it.
        /// </summary>
        public override void SetConstraints()
        {
            this.trkPerLabtoolSystemKey_A9242.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
        }
        

        public override void SetupDependencies()
        {




        }
        
        /// <summary>
        /// This reports the section-level diff flag kept by the base class. Per-field diff flags
        /// are exposed separately by the _HasDiffs properties below.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }
        
		/// <summary>
		/// Both this property and the _UIValue property read and write the same boolean Value. The
		/// boolean field has no separate display form here.
		/// </summary>
		public bool TrkPerLabtoolSystemKey_A9242Value { 
			 get { 
				return this.trkPerLabtoolSystemKey_A9242.Value; 
			} 
			 set { 
                this.trkPerLabtoolSystemKey_A9242.Value = value; 
			}
		}
		/// <summary>
		/// This returns the field object itself, so callers can change any of its settings, not
		/// only the ones forwarded by the properties below.
		/// </summary>
		public AcpField<bool> TrkPerLabtoolSystemKey_A9242 { 
			 get { 
				return this.trkPerLabtoolSystemKey_A9242; 
			} 
		}
		
		/// <summary>
		/// The UI value of the boolean field mirrors Value exactly. This differs from the
		/// record-reference fields, whose UI value is a string.
		/// </summary>
		public bool TrkPerLabtoolSystemKey_A9242_UIValue { 
			 get { 
				return this.trkPerLabtoolSystemKey_A9242.Value; 
			} 
				
			 set { 
                this.trkPerLabtoolSystemKey_A9242.Value = value; 
		
			}
		}		

		
		
		
		/// <summary>
		/// Applicable, Valid, Visible and Editable are stored on the field object. This class adds
		/// no logic, so the setters take effect exactly as the field applies them.
		/// </summary>
		public bool TrkPerLabtoolSystemKey_A9242_Applicable { 
			 get { 
				return this.trkPerLabtoolSystemKey_A9242.Applicable; 
			} 
			 set { 
				this.trkPerLabtoolSystemKey_A9242.Applicable = value; 
			}
		}
		
		public bool TrkPerLabtoolSystemKey_A9242_Valid { 
			 get { 
				return this.trkPerLabtoolSystemKey_A9242.Valid; 
			} 
			 set { 
				this.trkPerLabtoolSystemKey_A9242.Valid = value; 
			}
		}
		
		public bool TrkPerLabtoolSystemKey_A9242_Visible { 
			 get { 
				return this.trkPerLabtoolSystemKey_A9242.Visible; 
			} 
			 set { 
				this.trkPerLabtoolSystemKey_A9242.Visible = value; 
			}
		}
		
		/// <summary>
		/// Editable is settable here, but SetConstraints assigns IsEditable = AcpAlwaysNonEditable
		/// to this field. This property does not touch that constraint.
		/// </summary>
		public bool TrkPerLabtoolSystemKey_A9242_Editable { 
			 get { 
				return this.trkPerLabtoolSystemKey_A9242.Editable; 
			} 
			 set { 
				this.trkPerLabtoolSystemKey_A9242.Editable = value; 
			}
		}
		
		/// <summary>
		/// This returns the field's UIName, which is the resource label passed when the field was
		/// constructed in Init.
		/// </summary>
		internal string TrkPerLabtoolSystemKey_A9242_UILabel { 
			 get { 
				return this.trkPerLabtoolSystemKey_A9242.UIName; 
			} 
		}
		
		/// <summary>
		/// HiddenStatic and HiddenDynamic are two separate flags on the field. Setting one leaves
		/// the other untouched.
		/// </summary>
		internal bool TrkPerLabtoolSystemKey_A9242_HiddenStatic { 
			 get { 
				return this.trkPerLabtoolSystemKey_A9242.HiddenStatic; 
			} 
			 set { 
				this.trkPerLabtoolSystemKey_A9242.HiddenStatic = value; 
			}
		}
		
		internal bool TrkPerLabtoolSystemKey_A9242_HiddenDynamic { 
			 get { 
				return this.trkPerLabtoolSystemKey_A9242.HiddenDynamic; 
			} 
			 set { 
				this.trkPerLabtoolSystemKey_A9242.HiddenDynamic = value; 
			}
		}
		
		/// <summary>
		/// This reads the field's own diff flag, which is independent of the section-level HasDiffs
		/// above.
		/// </summary>
		public bool TrkPerLabtoolSystemKey_A9242_HasDiffs { 
			 get { 
				return this.trkPerLabtoolSystemKey_A9242._HasDiffs; 
			} 
		}
		
		/// <summary>
		/// The referenced record is exposed as an int. The string form is available through the
		/// matching _UIValue property.
		/// </summary>
		public int TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960Value { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.Value; 
			} 
			 set { 
                this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.Value = value; 
			}
		}
		
		/// <summary>
		/// Reads and writes go through the field's UIValue. Any conversion between this string and
		/// the int Value is done by AcpRecRefField, not by this class.
		/// </summary>
		public string TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960_UIValue { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.UIValue; 
			} 
				
			 set { 
                this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.UIValue = value; 
		
			}
		}		
		/// <summary>
		/// This exposes the record-reference field object for callers that need more than the
		/// forwarded properties.
		/// </summary>
		public AcpRecRefField TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960 { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960; 
			} 
		}
		
		public bool TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960_Applicable { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.Applicable; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.Applicable = value; 
			}
		}
		
		public bool TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960_Valid { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.Valid; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.Valid = value; 
			}
		}
		
		public bool TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960_Visible { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.Visible; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.Visible = value; 
			}
		}
		
		public bool TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960_Editable { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.Editable; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.Editable = value; 
			}
		}
		
		internal string TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960_UILabel { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.UIName; 
			} 
		}
		
		internal bool TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960_HiddenStatic { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.HiddenStatic; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.HiddenStatic = value; 
			}
		}
		
		internal bool TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960_HiddenDynamic { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.HiddenDynamic; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960.HiddenDynamic = value; 
			}
		}
		
		/// <summary>
		/// This is the per-field diff flag for the talk-group alias reference, read from the
		/// field's _HasDiffs.
		/// </summary>
		public bool TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960_HasDiffs { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960._HasDiffs; 
			} 
		}
		
		/// <summary>
		/// This mirrors the talk-group alias property set above. Only the backing field differs.
		/// </summary>
		public int TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962Value { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.Value; 
			} 
			 set { 
                this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.Value = value; 
			}
		}
		
		/// <summary>
		/// The string form of the preferred-site-status reference is produced by the field object.
		/// </summary>
		public string TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962_UIValue { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.UIValue; 
			} 
				
			 set { 
                this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.UIValue = value; 
		
			}
		}		
		public AcpRecRefField TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962 { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962; 
			} 
		}
		
		public bool TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962_Applicable { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.Applicable; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.Applicable = value; 
			}
		}
		
		public bool TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962_Valid { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.Valid; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.Valid = value; 
			}
		}
		
		public bool TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962_Visible { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.Visible; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.Visible = value; 
			}
		}
		
		public bool TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962_Editable { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.Editable; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.Editable = value; 
			}
		}
		
		internal string TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962_UILabel { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.UIName; 
			} 
		}
		
		internal bool TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962_HiddenStatic { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.HiddenStatic; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.HiddenStatic = value; 
			}
		}
		
		internal bool TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962_HiddenDynamic { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.HiddenDynamic; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962.HiddenDynamic = value; 
			}
		}
		
		public bool TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962_HasDiffs { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962._HasDiffs; 
			} 
		}
		
		/// <summary>
		/// This mirrors the other record-reference property sets. Only the backing field differs.
		/// </summary>
		public int TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508Value { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.Value; 
			} 
			 set { 
                this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.Value = value; 
			}
		}
		
		/// <summary>
		/// The string form of this reference is produced by AcpRecRefField, in the same way as for
		/// the other two reference fields.
		/// </summary>
		public string TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508_UIValue { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.UIValue; 
			} 
				
			 set { 
                this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.UIValue = value; 
		
			}
		}		
		public AcpRecRefField TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508 { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508; 
			} 
		}
		
		public bool TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508_Applicable { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.Applicable; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.Applicable = value; 
			}
		}
		
		public bool TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508_Valid { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.Valid; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.Valid = value; 
			}
		}
		
		public bool TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508_Visible { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.Visible; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.Visible = value; 
			}
		}
		
		public bool TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508_Editable { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.Editable; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.Editable = value; 
			}
		}
		
		internal string TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508_UILabel { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.UIName; 
			} 
		}
		
		internal bool TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508_HiddenStatic { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.HiddenStatic; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.HiddenStatic = value; 
			}
		}
		
		internal bool TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508_HiddenDynamic { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.HiddenDynamic; 
			} 
			 set { 
				this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508.HiddenDynamic = value; 
			}
		}
		
		/// <summary>
		/// This is the per-field diff flag for the last reference field.
		/// </summary>
		public bool TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508_HasDiffs { 
			 get { 
				return this.trkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508._HasDiffs; 
			} 
		}

        /// <summary>
        /// Looks up a feature by id through the parent recordset's container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            // If either ParentRecset or its ContainerDoc is null, the lookup is skipped and the
            // method returns null instead of throwing. Callers must therefore handle a null
            // result.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            return feature;
        }

    }
}
