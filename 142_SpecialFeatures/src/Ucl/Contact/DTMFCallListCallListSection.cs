/*
 * Feature section holding four fields: a system group number (default "8"), a primary ID (default
 * "00001"), a key field for the combined call ID, and a hot-list flag. Setting the group number or
 * the primary ID rebuilds the key field's value from both parts, so the key follows either change.
 * The constructor calls Init, which creates every field with its default and resource label and
 * sets the section identity. The list overload of Init recreates only the named fields during a
 * drop operation. The remaining members forward the Applicable, Editable, Visible and Valid flags
 * of each field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using System.Windows;
using System.ComponentModel;
using SeldeTro;

namespace SpecialFeatures.Ucl.Contact
{
	#region Section DTMFCallListCallListSection
    [Serializable]
    public sealed class DTMFCallListCallListSection : FeatureSection
    {
        #region Fields
        private AcpField<string> systemGroupNumber = null;
        private AcpField<string> primaryID = null;
        private AcpKeyField combinedID = null;
        private AcpField<bool> isHotListItem = null;
        #endregion

        #region Properties
        #region SystemGroupNumber
        /// <summary>
        /// Summary for SystemGroupNumber. 
        /// General Characteristics:
        /// BOOL PropertyPageDisplay="NO" DefaultValue="8" DescGroup=csbasic ObjMethods="Valid Check CSCheck DynamicLimits"
        /// </summary>
        public string SystemGroupNumber
        {
            get
            {
                return systemGroupNumber.Value;
            }
            set
            {
                systemGroupNumber.Value = value;
				// The value is stored first, so the rebuilt key sees the new group number joined
				// to the current primary ID by a hyphen.
				combinedID.Value = systemGroupNumber + "-" + primaryID;
            }
        }
        /// <summary>
        /// Gives callers the field object itself, not just its value, so they can reach its state
        /// and flags.
        /// </summary>
        public AcpField<string> SystemGroupNumberObject
        {
            get
            {
                return systemGroupNumber;
            }
        }
        /// <summary>
        /// This flag wrapper and the ones below hold no state of their own; each reads and writes
        /// the underlying field directly.
        /// </summary>
        public bool SystemGroupNumber_Applicable
        {
            get
            {
                return systemGroupNumber.Applicable;
            }
            set
            {
                systemGroupNumber.Applicable = value;
            }
        }
        public bool SystemGroupNumber_Editable
        {
            get
            {
                return systemGroupNumber.Editable;
            }
            set
            {
                systemGroupNumber.Editable = value;
            }
        }
        public bool SystemGroupNumber_Visible
        {
            get
            {
                return systemGroupNumber.Visible;
            }
            set
            {
                systemGroupNumber.Visible = value;
            }
        }
        public bool SystemGroupNumber_Valid
        {
            get
            {
                return systemGroupNumber.Valid;
            }
            set
            {
                systemGroupNumber.Valid = value;
            }
        }
        #endregion
        #region PrimaryID
        /// <summary>
        /// Summary for PrimaryID. 
        /// General Characteristics:
        /// BOOL PropertyPageDisplay="NO" DefaultValue="00001" DescGroup=csbasic ObjMethods="Valid Check CSCheck"
        /// </summary>
        public string PrimaryID
        {
            get
            {
                return primaryID.Value;
            }
            set
            {
                primaryID.Value = value;
            	// Same rebuild as in SystemGroupNumber: the ID is stored first, then the key is
            	// recomputed from both parts.
            	combinedID.Value = systemGroupNumber + "-" + primaryID;
            }
        }
        public AcpField<string> PrimaryIDObject
        {
            get
            {
                return primaryID;
            }
        }
        public bool PrimaryID_Applicable
        {
            get
            {
                return primaryID.Applicable;
            }
            set
            {
                primaryID.Applicable = value;
            }
        }
        public bool PrimaryID_Editable
        {
            get
            {
                return primaryID.Editable;
            }
            set
            {
                primaryID.Editable = value;
            }
        }
        public bool PrimaryID_Visible
        {
            get
            {
                return primaryID.Visible;
            }
            set
            {
                primaryID.Visible = value;
            }
        }
		public bool PrimaryID_Valid
		{
			get
			{
				return primaryID.Valid;
			}
			set
			{
				primaryID.Valid = value;
			}
		}
        #endregion
        #region CombinedID
        /// <summary>
        /// Summary for CombinedID. 
        /// General Characteristics:
        /// BOOL PropertyPageDisplay="NO" 
        /// </summary>
        public string CombinedID
        {
            get
            {
        			// Derived from the two part fields on each read instead of from combinedID's
        			// stored value.
        			return systemGroupNumber + "-" + primaryID;
            }
            set
            {
				// The incoming value is not used; the key is always rebuilt from its two parts, so
				// CombinedID cannot be set apart from them.
				combinedID.Value = systemGroupNumber + "-" + primaryID;
            }
        }
        public AcpKeyField CombinedIDObject
        {
            get
            {
                return combinedID;
            }
        }
        /// <summary>
        /// Internal label taken from the key field's UIName, which Init sets from the Call_ID
        /// resource.
        /// </summary>
        internal string CombinedID_UILabel
        {
            get
            {
                return combinedID.UIName;
            }
        }
        public bool CombinedID_Applicable
        {
            get
            {
                return combinedID.Applicable;
            }
            set
            {
                combinedID.Applicable = value;
            }
        }
        public bool CombinedID_Editable
        {
            get
            {
                return combinedID.Editable;
            }
            set
            {
                combinedID.Editable = value;
            }
        }
        public bool CombinedID_Visible
        {
            get
            {
                return combinedID.Visible;
            }
            set
            {
                combinedID.Visible = value;
            }
        }
        /// <summary>
        /// Forwards the key field's HiddenStatic flag; internal, so it is only reachable inside
        /// this assembly.
        /// </summary>
        internal bool CombinedID_HiddenStatic
        {
            get
            {
                return combinedID.HiddenStatic;
            }
            set
            {
                combinedID.HiddenStatic = value;
            }
        }
        #region Validation Labels
        public bool CombinedID_Valid
		{
			get
			{
				return combinedID.Valid;
			}
			set
			{
				combinedID.Valid = value;
			}
		}
        #endregion
        #endregion
        #region IsHotListItem
        /// <summary>
        /// Exposes the hot-list field object, whose value is written by the IsHotListItem setter.
        /// </summary>
        public AcpField<bool> IsHotListItemObject
        {
            get
            {
                return isHotListItem;
            }
        }
        public bool IsHotListItem
        {
            get
            {
                // The getter returns combinedID.IsReferenced rather than the stored flag, while
                // the setter writes isHotListItem.Value, so a value just set is not necessarily
                // what is read back.
                return combinedID.IsReferenced;
            }
            set
            {
                isHotListItem.Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides this and the following hot-list flags from property grids.
        /// </summary>
        [Browsable(false)]
        public bool IsHotListItem_Applicable
        {
            get
            {
                return isHotListItem.Applicable;
            }
            set
            {
                isHotListItem.Applicable = value;
            }
        }
        [Browsable(false)]
        public bool IsHotListItem_Editable
        {
            get
            {
                return isHotListItem.Editable;
            }
            set
            {
                isHotListItem.Editable = value;
            }
        }
        [Browsable(false)]
        public bool IsHotListItem_Visible
        {
            get
            {
                return isHotListItem.Visible;
            }
            set
            {
                isHotListItem.Visible = value;
            }
        }
		[Browsable(false)]
		public bool IsHotListItem_Valid
		{
			get
			{
				return isHotListItem.Valid;
			}
			set
			{
				isHotListItem.Valid = value;
			}
		}
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Init runs here, so every field exists before any property is touched.
        /// </summary>
        internal DTMFCallListCallListSection(FeatureNode parent) : base(parent)
        {
            Init();
        }

        /// <summary>
        /// This path does not call Init; the base deserialization is all that runs.
        /// </summary>
        internal DTMFCallListCallListSection(SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
        }
        #endregion

        #region Section Method
        /// <summary>
        /// Builds all four fields with their defaults and labels, then sets the section identity.
        /// Id 10408 is the key DTMFCallList uses to find this section.
        /// </summary>
        public override void Init()
        {
           systemGroupNumber = new AcpField<string>("8",  this,
                                 "SystemGroupNumber",  CommonResources.AppResources.System_Group_Number);
           primaryID = new AcpField<string>("00001",  this,
                                 "PrimaryID",  CommonResources.AppResources.Primary_ID);
           // The key field takes no default value; its value is first set when the group number or
           // primary ID setter runs.
           combinedID = new AcpKeyField(this,"CombinedID", CommonResources.AppResources.Call_ID);
           isHotListItem = new AcpField<bool>(this,"IsHotListItem", CommonResources.AppResources.Hot_Listed);

            FeatureSectionName = "Call List";
            UIName = CommonResources.AppResources.Call_List;
            
            Id = 10408;
            DataTransferOrder = 6;
            
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }


        /// <summary>
        /// Recreates, with defaults, only the fields named in producerFields, and only during a
        /// drop operation; fields not named keep their current objects.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // With a null list or outside a drop, no field is rebuilt, but the name, label, Id and
            // transfer order below are still set.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("SystemGroupNumber"))
                {
                    systemGroupNumber = new AcpField<string>("8",  this,
                                 "SystemGroupNumber",  CommonResources.AppResources.System_Group_Number);
                }
                if (producerFields.Contains("PrimaryID"))
                {
                    primaryID = new AcpField<string>("00001",  this,
                                 "PrimaryID",  CommonResources.AppResources.Primary_ID);
                }
                if (producerFields.Contains("CombinedID"))
                {
                    combinedID = new AcpKeyField(this,"CombinedID", CommonResources.AppResources.Call_ID);
                }
                if (producerFields.Contains("IsHotListItem"))
                {
                    isHotListItem = new AcpField<bool>(this,"IsHotListItem", CommonResources.AppResources.Hot_Listed);
                }
            }
            // Same identity values as the other Init, so the section keeps Id 10408 and transfer
            // order 6 on either path.
            FeatureSectionName = "Call List";
            UIName = CommonResources.AppResources.Call_List;
            
            Id = 10408;
            DataTransferOrder = 6;
            
        }

        /// <summary>
        /// The reference, constraint and dependency hooks are left empty; this section adds no
        /// behaviour in them.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        public override void DropReferences()
        {
        }
        public override void SetConstraints()
        {
        }

        public override void SetupDependencies()
        {
            
        }
        #endregion
    }
	#endregion
}
