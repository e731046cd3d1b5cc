#pragma warning disable IDE1006 // Naming Styles
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Autofac;
using AcpBusinessLayer;
using SeldeTro;
using AcpCryptoLib;
using AlteNex;
using CommonResources;
using CommonUtility;
using SpecialFeatures;
namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// Feature section holding one hot list's alias key field and its embedded recordset of
    /// entries. The section is serializable, so any new field also has to survive the serialization
    /// constructor.
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Auto Generated class, cannot do much")]
    public sealed class UclAstroCallHotListHotListSection : FeatureSection
    {
        /// <summary>
        /// Created in the constructor and exposed as the section's EmbeddedRecset. The entries
        /// therefore live inside this section rather than in a separate feature.
        /// </summary>
        private AstroCallHotListRecset astroCallHotListRecset;

        private AcpKeyField uclAstroCnvHotList_HotListAlias_A00042;

        /// <summary>
        /// The recordset must exist and point back to this section before Init runs, so that both
        /// the parent and the child are wired when the fields are built.
        /// </summary>
        internal UclAstroCallHotListHotListSection(FeatureNode parent) : base(parent)
        {
            astroCallHotListRecset = new AstroCallHotListRecset();
            // Registers the entry collection with the base section. Without this the base class
            // would not know the section owns a recordset.
            EmbeddedRecset= astroCallHotListRecset;
            // Back-reference from the entries to this section. It is set before Init, so it is
            // already in place once the fields exist.
            astroCallHotListRecset.ParentSection= this;
            Init();
        }


        /// Strongly-Typed Accessors 
        //------------------- ------------------------------------------------

        /// <summary>
        /// This property returns "AstroCallHotList"
        /// fields of this feature
        /// </summary>
        public AstroCallHotListRecset AstroCallHotListRecset
        {
            get
            {
                return astroCallHotListRecset;
            }
        }


        /// <summary>
        ///PopulateReferences
        /// </summary>

        public override void PopulateReferences()
        {

        }

        /// <summary>
        ///DropReferences
        /// </summary>

        public override void DropReferences()
        {

        }

        /// <summary>
        ///SetupDependencies
        /// </summary>

        public override void SetupDependencies()
        {

        }

        /// <summary>
        ///SetConstraints
        /// </summary>

        public override void SetConstraints()
        {

        }

        /// <summary>
        ///This method is used to Initialize fields
        /// </summary>
        public override void Init()
        {
            // The alias is a key field with a limit of 14 passed to the field, and it is shown
            // under the Hot List Alias resource label.
            uclAstroCnvHotList_HotListAlias_A00042 = new AcpKeyField(this, "UclAstroCnvHotList_HotListAlias_A00042", CommonResources.AppResources.Hot_List_Alias, 14);
            uclAstroCnvHotList_HotListAlias_A00042.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            // The alias field and the section both use order 1, so the section's key is
            // transferred first within this section.
            uclAstroCnvHotList_HotListAlias_A00042.DataTransferOrder = 1;
            FeatureSectionName = "ASTRO Conventional Hot List";
            UIName = CommonResources.AppResources.ASTRO_Conventional_Hot_List;
            DataTransferOrder = 1;
            // This section is looked up by this id. Both Init overloads must set the same value.
            Id = 10417;



        }//End of Init()

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        ///This method is used to Initialize fields specified in the passed list
        /// (For Internal use only)
        /// </summary>
        /// <param name="producerFields"> </param>
        public override void Init(List<string> producerFields)
        {
            // Only during a drop operation with a non-null list is the alias rebuilt, and only
            // when the list names it. In every other case the existing field object is kept.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("UclAstroCnvHotList_HotListAlias_A00042"))
                {
                    // This must stay identical to the set-up in Init(), or a dropped field would
                    // differ from a freshly built one.
                    uclAstroCnvHotList_HotListAlias_A00042 = new AcpKeyField(this, "UclAstroCnvHotList_HotListAlias_A00042", CommonResources.AppResources.Hot_List_Alias, 14);
                    uclAstroCnvHotList_HotListAlias_A00042.DifferentiatedUserView = DifferentiatedUserViewType.Common;
                    uclAstroCnvHotList_HotListAlias_A00042.DataTransferOrder = 1;
                }
            }
            // Section metadata is reset unconditionally, even when no field was rebuilt.
            FeatureSectionName = "ASTRO Conventional Hot List";
            UIName = CommonResources.AppResources.ASTRO_Conventional_Hot_List;
            DataTransferOrder = 1;
            Id = 10417;
        }//End of Init()

        /// <summary>
        /// The serialization constructor does not call Init. Field state comes from the base
        /// deserialization only.
        /// </summary>
        internal UclAstroCallHotListHotListSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

#region "String UserType related accessors"
        /// <summary>
        /// This property returns the value for UclAstroCnvHotList_HotListAlias_A00042
        /// </summary>
        public String UclAstroCnvHotList_HotListAlias_A00042Value
        {
            get
            {
                return uclAstroCnvHotList_HotListAlias_A00042.Value;
            }
            set
            {
                // Null, empty and whitespace-only input is ignored and leaves the old alias in
                // place. For example, "  Main  " is stored as "Main", and "   " changes nothing.
                string valueTrimmed = value?.Trim();
                if (!string.IsNullOrEmpty(valueTrimmed))
                {
                    uclAstroCnvHotList_HotListAlias_A00042.Value = valueTrimmed;
                }
            }
        }//End of UclAstroCnvHotList_HotListAlias_A00042Value

        /// <summary>
        /// This property returns the Field Object for UclAstroCnvHotList_HotListAlias_A00042
        /// </summary>
        public AcpKeyField UclAstroCnvHotList_HotListAlias_A00042Object
        {
            get
            {
                return uclAstroCnvHotList_HotListAlias_A00042;
            }
        }//End of UclAstroCnvHotList_HotListAlias_A00042Object

        /// <summary>
        /// This property returns the UILabel for UclAstroCnvHotList_HotListAlias_A00042
        /// </summary>
        internal string UclAstroCnvHotList_HotListAlias_A00042_UILabel
        {
            get
            {
                return uclAstroCnvHotList_HotListAlias_A00042.UIName;
            }
        }//End of UclAstroCnvHotList_HotListAlias_A00042_UILabel

        /// <summary>
        /// This property returns true if the value of UclAstroCnvHotList_HotListAlias_A00042 is applicable
        /// </summary>
        public bool UclAstroCnvHotList_HotListAlias_A00042_Applicable
        {
            get
            {
                return uclAstroCnvHotList_HotListAlias_A00042.Applicable;
            }
            set
            {
                uclAstroCnvHotList_HotListAlias_A00042.Applicable = value;
            }
        }//End of UclAstroCnvHotList_HotListAlias_A00042_Applicable


        /// <summary>
        /// This property returns true if the value of UclAstroCnvHotList_HotListAlias_A00042 can be edited
        /// </summary>
        public bool UclAstroCnvHotList_HotListAlias_A00042_Editable
        {
            get
            {
                return uclAstroCnvHotList_HotListAlias_A00042.Editable;
            }
            set
            {
                uclAstroCnvHotList_HotListAlias_A00042.Editable = value;
            }
        }//End of UclAstroCnvHotList_HotListAlias_A00042_Editable

        /// <summary>
        /// This property returns true if the value of UclAstroCnvHotList_HotListAlias_A00042 is to be shown
        /// </summary>
        public bool UclAstroCnvHotList_HotListAlias_A00042_Visible
        {
            get
            {
                return uclAstroCnvHotList_HotListAlias_A00042.Visible;
            }
            set
            {
                uclAstroCnvHotList_HotListAlias_A00042.Visible = value;
            }
        }//End of UclAstroCnvHotList_HotListAlias_A00042_Visible

        /// <summary>
        /// Internal-only counterpart of Visible, passed straight through to the field.
        /// </summary>
        internal bool UclAstroCnvHotList_HotListAlias_A00042_HiddenStatic
        {
            get
            {
                return uclAstroCnvHotList_HotListAlias_A00042.HiddenStatic;
            }
            set
            {
                uclAstroCnvHotList_HotListAlias_A00042.HiddenStatic = value;
            }
        }//End of UclAstroCnvHotList_HotListAlias_A00042_HiddenStatic


        /// <summary>
        /// This property returns true if the value of UclAstroCnvHotList_HotListAlias_A00042 is valid
        /// </summary>
        public bool UclAstroCnvHotList_HotListAlias_A00042_Valid
        {
            get
            {
                return uclAstroCnvHotList_HotListAlias_A00042.Valid;
            }
            set
            {
                uclAstroCnvHotList_HotListAlias_A00042.Valid = value;
            }
        }//End of UclAstroCnvHotList_HotListAlias_A00042_Valid

        /// <summary>
        /// This property returns true if the value of UclAstroCnvHotList_HotListAlias_A00042 is not equal to its compare value
        /// </summary>
        public bool UclAstroCnvHotList_HotListAlias_A00042_HasDiffs
        {
            get
            {
                // True when this field differs from the value in the compared document.
                return uclAstroCnvHotList_HotListAlias_A00042._HasDiffs;
            }
        }//End of UclAstroCnvHotList_HotListAlias_A00042_HasDiffs

#endregion




        /// <summary>
        /// This property tells whether any field has been modified
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                // Covers the whole section rather than just the alias field.
                return _HasDiffs;
            }
        }//End of HasDiffs
    }// End of UclAstroCallHotListHotListSection class
}//End of namespace
