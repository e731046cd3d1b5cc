using System;
using System.Collections.Generic;
using System.Windows;

using SeldeTro.UndoRedo;

namespace SeldeTro
{
    /// <summary>
    /// IAcpFeatureNode - this interface defines an entire feature object 
    /// </summary>
    public interface IAcpFeatureNode : IAcpConstraints, IAcpCommon, IDisposable
    {

        /// <summary>
        /// Reference to the parent recordset that owns this recordset. If null then parent is the Contatiner
        /// </summary>
        IAcpRecordset Parent
        { get; set; }

        /// <summary>
        /// Name of this Feature
        /// </summary>
        string FeatureName
        { get; set; }

        /// <summary>
        /// Return the key value of the record to point back to this section
        /// </summary>
        string ReferenceKey
        { get; }

        /// <summary>
        /// Node Id of this Feature object
        /// </summary>
        int NodeId
        { get; }

        /// <summary>
        /// Name of the UI Page that will visually represent this Feature. 
        /// This page will be passed an instance of this FeatureSection as its DataContext
        /// </summary>
        string UIPagePath
        { get; }


        /// <summary>
        /// Get/Set Label of FeatureNode in tree
        /// </summary>
        string TreeNodeLabel
        { get; set; }


        /// <summary>
        /// Conditionally gather references of FeatureSections in Feature and
        /// store them in memory for quick access.
        /// Feature must maintain a separate index for each of these references it stores
        /// </summary>
        void PopulateReferences();

        /// <summary>
        /// Drop the reference of all stored FeatureSections. 
        /// Clear any internal references that were populated
        /// </summary>
        void DropReferences();

        /// <summary>
        /// Get a specific FeatureSection Object identified by its Id 
        /// </summary>
        /// <param name="id">Id of the FeatureSection object to return</param>
        /// <returns>The FeatureSection object requested or null if section was not found</returns>
        IAcpFeatureSection this[int id]
        { get; }

        /// <summary>
        /// Add a FeatureSection to this Feature
        /// </summary>
        /// <param name="section">The FeatureSection object to add</param>
        void AddFeatureSection(IAcpFeatureSection section);

        /// <summary>
        /// Full access to the Collection of FeatureSections store in the Record
        /// </summary>
        IEnumerable<IAcpFeatureSection> FeatureSectionsCollection
        { get; }

        /// <summary>
        /// Access to the Collection of FeatureSections store in the Record ordered by their Data Transfer Order
        /// </summary>
        IEnumerable<IAcpFeatureSection> FeatureSectionsCollectionByOrder
        { get; }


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
        /// Return the Full path of this record. The call should specify a delimiter to separte the featurename from this one.
        /// </summary>
        /// <param name="delimiter">Delimiter to use for spearating the featurename from this one</param>
        /// <returns>String containing the path</returns>
        string Path(string delimiter);

        /// <summary>
        /// List of recordsets that are embedded within this record
        /// </summary>
        IEnumerable<IAcpRecordset> EmbeddedRecordsets
        { get; }



        /// <summary>
        /// Has this recset been marked delete?
        /// </summary>
        bool Deleted
        { get; }


        /// <summary>
        /// Get Diff flag for this object
        /// </summary>
        bool _HasDiffs
        {
            // Read-only here, so through this interface the flag can only be reset by
            // ClearHasDiffs, never raised. Among these contracts only IAcpField gives
            // _HasDiffs a setter.
            get;
        }


        /// <summary>
        /// Clear the _HasDiffs flag
        /// </summary>
        void ClearHasDiffs();



        /// <summary>
        /// Does this node have any subfields that are considered visible? The 
        /// Means that they belong to the current mode, are CV visible and if LN are not tiered out.
        /// It does not mean that they are applicable however.
        /// </summary>
        bool HasVisibleObjects
        {
            // No setter, because the value follows from the subfields. Change their mode,
            // CustomViewVisibility or TieredOut state rather than this node. A true result still
            // says nothing about Applicable.
            get;
        }

        /// <summary>
        /// Permissions is a [Flags] value, so test single bits rather than comparing for equality.
        /// None is 0 and restricts nothing. For example, Undeletable | CopyDisabled is 0x01 | 0x80
        /// = 0x81.
        /// </summary>
        Permissions Permissions
        { get; set; }
    }
}
