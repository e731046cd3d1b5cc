/*
 * Holds the single alias key field of a control head alias list record and exposes it to the rest
 * of the feature. Init builds the field and stamps the section with id 10205, the key
 * ControlHeadAliasListInner uses to find it. The overload that takes producer fields rebuilds the
 * field only during a drop operation, and only when the list names it. SetConstraints ties the
 * field's applicability to the multi control head constraint. SetupDependencies registers the
 * field as a dependent of the multi control head field in the enclosing RadioErgonomicsWide's
 * ControlHead section. The remaining properties pass value and state flags straight through to the
 * field.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    [Serializable]
    public class ControlHeadAliasListInnerSection : FeatureSection
    {
        /// <summary>
        /// Created in Init. The public constructor calls Init, but the deserialization constructor
        /// does not.
        /// </summary>
        private AcpBusinessLayer.AcpKeyField radErgoWideControlHeadControlHead1Alias_A7718;

        public ControlHeadAliasListInnerSection(FeatureNode parent) :
                        base(parent)
        {
            Init();
        }

        // 'This constructor is required for Deserialization.
        protected ControlHeadAliasListInnerSection(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) :
                base(info, context)
        {
        }

        public override void Init()
        {
			// The internal name string passed here must stay identical to the one checked in
			// Init(List<string>), or producer-field lookups will not find the field.
			this.radErgoWideControlHeadControlHead1Alias_A7718 = new AcpBusinessLayer.AcpKeyField(this, "RadErgoWideControlHeadControlHead1Alias_A7718", CommonResources.AcgResources.ID_CONTROLHEADALIAS, 14);
			this.radErgoWideControlHeadControlHead1Alias_A7718.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Characteristic;
			this.radErgoWideControlHeadControlHead1Alias_A7718.DataTransferOrder = 36;
			this.FeatureSectionName = "Control Head Alias List";
			// Must stay equal to the key read by
			// ControlHeadAliasListInner.ControlHeadAliasListInnerSection.
			this.Id = 10205;
			this.UIName = CommonResources.AcgResources.ID_CONTROLHEADALIASLIST;
			this.DataTransferOrder = 1;
        }

        // 'This constructor is used for creating a Default section part
        public override void Init(List<string> producerFields)
        {
            // 'making sure correct feature details are copied into the section
            if (AppInfoManager.DropOperation)
            {
				if (producerFields != null && producerFields.Contains("RadErgoWideControlHeadControlHead1Alias_A7718"))
				{
					// Uses the same settings as the parameterless Init, so a field built here
					// matches one built there.
					this.radErgoWideControlHeadControlHead1Alias_A7718 = new AcpBusinessLayer.AcpKeyField (this, "RadErgoWideControlHeadControlHead1Alias_A7718", CommonResources.AcgResources.ID_CONTROLHEADALIAS, 14);
					this.radErgoWideControlHeadControlHead1Alias_A7718.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Characteristic;
					this.radErgoWideControlHeadControlHead1Alias_A7718.DataTransferOrder = 36;
				}
			}
			this.FeatureSectionName = "Control Head Alias List";
			this.Id = 10205;
			this.UIName = CommonResources.AcgResources.ID_CONTROLHEADALIASLIST;
			this.DataTransferOrder = 1;
		}

        public override void PopulateReferences()
        {
		}

        public override void DropReferences()
        {
		}

        public override void SetConstraints()
        {
			// Applicability comes from RadioErgonomicsWideConstraints.conMultiControlHeadIsEnabled
			// instead of being fixed here.
			this.radErgoWideControlHeadControlHead1Alias_A7718.IsApplicable = RadioErgonomicsWideConstraints.conMultiControlHeadIsEnabled;
		}

        /// <summary>
        /// Walks from the recordset to its parent section and then to that section's parent, which
        /// must be a RadioErgonomicsWide. If it is not, the as-cast yields null and the call throws
        /// NullReferenceException. The alias field is then registered as a dependent of the
        /// ControlHead section's multi control head field.
        /// </summary>
        public override void SetupDependencies()
        {
			(this.ParentRecset.ParentSection.Parent as RadioErgonomicsWide).ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(this.radErgoWideControlHeadControlHead1Alias_A7718);
		}

        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }

    public string RadErgoWideControlHeadControlHead1Alias_A7718Value
    {
        get
        {
            return (this.radErgoWideControlHeadControlHead1Alias_A7718.Value);
        }
        set
        {
            // Empty or whitespace-only input is ignored and the old value is kept. A null value
            // throws at Trim. Example: "  " trims to "", so nothing changes. " A1 " is stored with
            // its spaces, because only the test uses the trimmed copy.
            if (!(string.IsNullOrEmpty(value.Trim())))
            {
            	this.radErgoWideControlHeadControlHead1Alias_A7718.Value = value;
        	}
		}
    }
    
    public string RadErgoWideControlHeadControlHead1Alias_A7718_UIValue
    {
        get
        {
            return (this.radErgoWideControlHeadControlHead1Alias_A7718.Value);
        }
        set
        {
			// Unlike the setter above, this writes any value, empty or whitespace included,
			// directly to the field.
			this.radErgoWideControlHeadControlHead1Alias_A7718.Value = value;
		}
    }
    
    public AcpBusinessLayer.AcpKeyField RadErgoWideControlHeadControlHead1Alias_A7718
    {
        get
        {
            return (this.radErgoWideControlHeadControlHead1Alias_A7718);
        }
    }
    
    /// <summary>
    /// This property and the flag properties below forward to the field's member of the same name
    /// without any checks.
    /// </summary>
    public bool RadErgoWideControlHeadControlHead1Alias_A7718_Applicable
    {
        get
        {
            return (this.radErgoWideControlHeadControlHead1Alias_A7718.Applicable);
        }
        set
        {
			this.radErgoWideControlHeadControlHead1Alias_A7718.Applicable = value;
		}
    }
    
    public bool RadErgoWideControlHeadControlHead1Alias_A7718_Valid
    {
        get
        {
            return (this.radErgoWideControlHeadControlHead1Alias_A7718.Valid);
        }
        set
        {
			this.radErgoWideControlHeadControlHead1Alias_A7718.Valid = value;
		}
    }
    
    
    public bool RadErgoWideControlHeadControlHead1Alias_A7718_Visible
    {
        get
        {
			return (this.radErgoWideControlHeadControlHead1Alias_A7718.Visible);
        }
        set
        {
			this.radErgoWideControlHeadControlHead1Alias_A7718.Visible = value;
		}
    }
    
    public bool RadErgoWideControlHeadControlHead1Alias_A7718_Editable
    {
        get
        {
			return (this.radErgoWideControlHeadControlHead1Alias_A7718.Editable);
        }
        set
        {
			this.radErgoWideControlHeadControlHead1Alias_A7718.Editable = value;
		}
    }
    
    internal string RadErgoWideControlHeadControlHead1Alias_A7718_UILabel
    {
            get
            {
            	return (this.radErgoWideControlHeadControlHead1Alias_A7718.UIName);
            }
    }
    
    internal bool RadErgoWideControlHeadControlHead1Alias_A7718_HiddenStatic
    {
        get
        {
			return (this.radErgoWideControlHeadControlHead1Alias_A7718.HiddenStatic);
        }
        set
        {
			this.radErgoWideControlHeadControlHead1Alias_A7718.HiddenStatic = value;
		}
    }
    
    internal bool RadErgoWideControlHeadControlHead1Alias_A7718_HiddenDynamic
    {
        get
        {
			return (this.radErgoWideControlHeadControlHead1Alias_A7718.HiddenDynamic);
        }
        set
        {
			this.radErgoWideControlHeadControlHead1Alias_A7718.HiddenDynamic = value;
		}
    }
    
    public bool RadErgoWideControlHeadControlHead1Alias_A7718_HasDiffs
    {
        get
        {
        	// Reads the field's own diff flag, while HasDiffs above reads the section's flag.
        	return (this.radErgoWideControlHeadControlHead1Alias_A7718._HasDiffs);
        }
    }

    /// <summary>
    /// Returns null when the section has no parent recordset or that recordset has no container
    /// document. Otherwise it asks the document for the feature with the given id.
    /// </summary>
    private IAcpRecordset GetFeature(int id)
    {
        IAcpRecordset returnRecset = null;

        if ((this.ParentRecset) != null && this.ParentRecset.ContainerDoc != null)
        {
            returnRecset = this.ParentRecset.ContainerDoc.GetFeature(id);
        }

        return returnRecset;
    }
}
}
