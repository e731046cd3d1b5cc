using System;
using System.Linq;

using SeldeTro.UndoRedo;

namespace SeldeTro
{
    /// <summary>
    /// IAcpField - this interface defines a field within a section 
    /// </summary>
    public interface IAcpField : IAcpConstraints, IAcpCommon, IComparable, IDisposable
    {

        /// <summary>
        /// Set/get the editable status of this object
        /// </summary>
        bool Editable
        { get; set;}

        /// <summary>
        /// Set/Get/Validity of upd which the field is associated too
        /// </summary>
        bool Valid
        { get; set;}

        /// <summary>
        /// Set/Get the visisbility status of this object
        /// This is only used if this field/object is part of this UPD at all
        /// </summary>
        bool Visible
        { get; set;}

        /// <summary>
        /// Set/Get the visisbility status of this object
        /// This will determine if the object is applicable to to be displayed as well
        /// </summary>
        bool Applicable
        { get; set;}

        /// <summary>
        /// Get/Set Tiered Out flag so that it can be accessed directly from UI. Used
        /// to disable UI controls that are connect to the TierLevel (Cell, DS, UPD, or LN) given current mode
        /// </summary>
        bool TieredOut
        { get; set; }


        /// <summary>
        /// Copy the value of the souce to this field. Default field type is String
        /// Each field type may implement their own version but can always fall back to 
        /// default behavior
        /// </summary>
        /// <param name="source"></param>
        UndoableTask CopyValueOf(IAcpField source);
      
        /// <summary>
        /// Copy the value provided to this field. Default field type is String.
        /// Each field type may implement their own version but can always fall back to 
        /// default behavior
        /// </summary>
        /// <param name="sourcevalue"></param>
        UndoableTask CopyValue(object sourcevalue);


        /// <summary>
        /// Constraint delegate for this field to execute to determine if this field is applicable based on the current mode,
        /// The UI will call this to disable controls as it opens, but not proactively after each change, it is determined as needed
        /// </summary>
        StateConstraint IsApplicable
        {get; set;}

        /// <summary>
        /// Constraint delegate for this field to execute to determine if this field is Valid based on the current mode
        /// </summary>
        StateConstraint IsValid
        {get; set;}


        /// <summary>
        /// Add another field as a dependent object to this field
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        bool AddDependentObject(IAcpField obj);


 
        /// <summary>
        /// Name of the Field
        /// </summary>
        string Name
        {
            // Get-only, unlike FieldId, which has a setter. Sections look fields up by this name
            // through their string indexer, which returns null when no field matches.
            get;
        }


        /// <summary>
        /// UI friendlry name of the Field
        /// </summary>
        string UIName
        {
            get;
        }

        /// <summary>
        /// New UI Name expander that puts selected value in front of name, used for UI that requires it (Cell Disable Measurement)
        /// </summary>
        string NewUiExpanderAndName
        {
            get;
        }

        /// <summary>
        /// New UI Name expander that puts selected value in front of RecNum and name, used for UI that requires it (Tx Manual Cal Widget)
        /// </summary>
        string NewUIName
        {
            get;
        }


        /// <summary>
        /// Parent Section to which this objects belongs
        /// </summary>
        IAcpFeatureSection Parent
        {
            get; set;
        }

        /// <summary>
        /// New parent(REST) Section to which this objects belongs
        /// </summary>
        IAcpFeatureSection NewParent
        {
            get;
        }


        /// <summary>
        /// Return the Full path of this field. The call uses the parents key value to
        /// uniquely identify the section, this the specified delimiter to properly seprate
        /// the section name from the rest of the path
        /// </summary>
        /// <param name="delimiter">Delimiter to use for spearating sections for fields</param>
        /// <returns>String containing the path</returns>
        string Path(string delimiter);
      

        /// <summary>
        /// Return the Data Type of the underlying field. For lists this should return the list
        /// item type
        /// </summary>
        Type DataType
        {
            // For list fields this is the item type, not the list type, so DataType alone cannot
            // tell a list field from a single-value field. IAcpListField is the separate
            // contract for lists.
            get;
        }

        /// <summary>
        /// This method is used to parse a string that was read from an XML file into
        /// the real value of the field
        /// </summary>
        /// <param name="value">The string that was read from the file</param>
        void ParseValueFrom(string value);

        /// <summary>
        /// This method is used to parse a string that was read from a config file into
        /// the real value of the field
        /// </summary>
        /// <param name="value">The string that was read from the file</param>
        void ParseDefaultValueFrom(string value);


        /// <summary>
        /// Get/Set the status of CustomViewVisibilty - Is the field visible to this user?
        /// </summary>
        bool CustomViewVisibility
        { get;  set; }

        /// <summary>
        /// Get/Set the status of DifferentiatedUserView - does this field present different types of
        /// editor UIs (UPW/General, CalEquipment, ExpertView. etc...
        /// </summary>
        DifferentiatedUserViewType DifferentiatedUserView
        { get;  set; }



        /// <summary>
        /// Get/Set sort order of field given units
        /// </summary>
        int DataTransferOrder
        { get; set; }


        /// <summary>
        /// Specify if this field should be blocked in various conditions, TraceAll Settings for example
        /// </summary>
        bool BlockDataTransfer
        {
            // Get-only, unlike DataTransferOrder, which can be set. Whether a field is blocked
            // cannot be changed through this interface.
            get;
        }


        /// <summary>
        /// Specify if a field should be protected from being modified on certain operations. By the Field #36688 as of Dec 2, 2013, if you have a key field, which is
        /// that can't be changed, set this flag to true and in ResetToDefault set his flag to false then back to true.  This field will be expected to be reset to it's default
        /// on operations like necessary for conflict resolution or other cases. 
        /// </summary>
        bool Protected
        { get; set; }



        /// <summary>
        /// Reset the field to its default value using undoable tasks
        /// </summary>
        void ResetToDefaultWithUndo();


        /// <summary>
        /// Get/Set Field Id
        /// </summary>
        int FieldId
        {
            // Has a setter, unlike IAcpFeatureSection.FeatureSectionId, so a field's id can be
            // assigned after the field is built.
            get;
            set;
        }


        /// <summary>
        /// Get/Set IgnoreOnCompare flag
        /// </summary>
        bool IgnoreOnCompare
        {
            get;
            set;
        }


        /// <summary>
        /// Get/Set IsMasked flag.  This is for UPW password requirements
        /// </summary>
        bool IsMasked
        {
            get;
            set;
        }



        /// <summary>
        /// Get the parent record.
        /// </summary>
        IAcpFeatureNode ParentNode
        { get; }


        /// <summary>
        /// Get/Set Diff flag for this object
        /// </summary>
        bool _HasDiffs
        {
            // This is the only _HasDiffs in these contracts with a setter. Sections, nodes and
            // recordsets expose it read-only and reset it through ClearHasDiffs.
            get; set;
        }


        /// <summary>
        /// Get/Set the KeyNameField for this object
        /// </summary>
        bool KeyNameField
        {
            get; set;
        }


        /// <summary>
        /// Get the _HiddenStatic flag for this object
        /// </summary>
        bool HiddenStatic
        {
            // Read-only here, while IAcpRecordset.HiddenStatic has a setter.
            get;
        }

        /// <summary>
        /// Get/Set IgnoreOnPrint flag for this object
        /// </summary>
        bool IgnoreOnPrint
        {
            get; set;
        }


    }
}
