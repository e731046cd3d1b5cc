using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using SeldeTro.UndoRedo;

namespace SeldeTro
{
    /// <summary>
    /// IAcpFeatureSection - this interface defines one specific subsection/recset/enumeration of a parent recordset 
    /// </summary>
    public interface IAcpFeatureSection : IAcpConstraints, IAcpCommon, IDisposable
    {
        /// <summary>
        /// Each section within a feature object should have a unique identifier.
        /// The Id is used in serialized containers to keep track of set values
        /// </summary>
        int FeatureSectionId
        { get; }

        /// <summary>
        /// Name of this section object
        /// </summary>
        string FeatureSectionName
        { get; set; }

        /// <summary>
        /// Record to which this section belongs.
        /// </summary>
        IAcpFeatureNode Parent
        { get; set; }


        /// <summary>
        /// RecordSet to which the node belongs
        /// </summary>
        IAcpRecordset ParentRecset
        { get; }


        /// <summary>
        /// Used to setup the optional tier information for various fields within this section
        /// by the MCTierManager
        /// </summary>
        void Init();


        /// <summary>
        /// Populate any and all internal references
        /// </summary>
        void PopulateReferences();


        /// <summary>
        /// clear any external dependency references
        /// </summary>
        void DropReferences();

        /// <summary>
        /// Setup the DependecyObjects() list after all sections have been populated.
        /// It will allow the referenced objects to tell the dependent objects that changes has been performed via that reference.
        /// </summary>
        void SetupDependencies();

        /// <summary>
        /// Add constraints to any fields within this section
        /// </summary>
        void SetConstraints();


        /// <summary>
        /// Accessor to get to any field belonging to this section in the most efficient way
        /// </summary>
        /// <param name="name">Name of field object to retrieve</param>
        /// <returns>Returns the field object or null if the field within the section was not found</returns>
        IAcpField this[string name]
        { get; }

        /// <summary>
        /// Complete Collection of fields belonging to this section sorted by the order they were added to this container
        /// </summary>
        IEnumerable<IAcpField> FieldsCollection
        { get; }


        /// <summary>
        /// Complete Collection of fields belonging to this section sorted by the DataTransfer Order
        /// </summary>
        IEnumerable<IAcpField> FieldsCollectionByOrder
        { get; }


        /// <summary>
        /// Confirm if there is an embeddedRecset in this section
        /// </summary>
        bool HasEmbeddedRecset
        { get; }

        /// <summary>
        /// Property to retrieve an embedded recset object 
        /// </summary>
        IAcpRecordset EmbeddedRecset
        { get; set; }


        /// <summary>
        /// Return a list of all fields that match the token
        /// </summary>
        /// <param name="token">The field/value to search for</param>
        /// <returns>List of IAcpField objects</returns>
        IEnumerable<IAcpField> Search(string token);

        /// <summary>
        /// Returns a list of all fields with name or value that matches specified token.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        IEnumerable<IAcpField> SearchAll(string token);


        /// <summary>
        /// Name of section as it is to be presented in UI
        /// </summary>
        string UIName
        { get; set; }

        /// <summary>
        /// Return the Full path of this section. The call uses the parents key value to
        /// uniquely identify the section, this the specified delimiter to properly seprate
        /// the section name from the rest of the path
        /// </summary>
        /// <param name="delimiter">Delimiter to use for spearating sections for fields</param>
        /// <returns>String containing the path</returns>
        string Path(string delimiter);




        /// <summary>
        /// Get to the current field object - this field is not tier sensitive
        /// </summary>
        IAcpField CurrentField
        {
            // Get-only, so callers cannot choose which field is current. Because it is not tier
            // sensitive, do not expect fields with TieredOut set to be skipped here.
            get;
        }


        /// <summary>
        /// Get Diff flag for this object
        /// </summary>
        bool _HasDiffs
        {
            // Read-only on sections, as on nodes and recordsets, and ClearHasDiffs is the only way
            // to change it through this interface. Fields differ: IAcpField._HasDiffs has a
            // setter.
            get;
        }


        /// <summary>
        /// Clear the _HasDiffs flag
        /// </summary>
        void ClearHasDiffs();

        /// <summary>
        /// Does this section have any subfields that are considered visible? The 
        /// Means that they belong to the current mode, are CV visible and if LN are not tiered out.
        /// It does not mean that they are applicable however.
        /// </summary>
        bool HasVisibleObjects
        {
            // A true value does not make any field applicable. Check each field's Applicable
            // separately before enabling the controls bound to it.
            get;
        }


        /// <summary>
        /// Get/Set sort order of field given units
        /// </summary>
        int DataTransferOrder
        { get; set; }
    }
}
