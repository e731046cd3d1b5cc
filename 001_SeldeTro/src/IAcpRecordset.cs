using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows;

using SeldeTro.UndoRedo;


namespace SeldeTro
{
    /// <summary>
    /// IAcpRecordSet - this interface defines a recset object 
    /// </summary>
    public interface IAcpRecordset : IAcpConstraints, IAcpCommon, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Initialize all tank table defaults at initial launch (When stars == 0)
        /// </summary>
        void Initialize();

        /// <summary>
        /// Clear out the recordset but do not delete it
        /// </summary>
        void Clear();


        /// <summary>
        /// Recordset Identifier that will uniquely identify this recordset
        /// </summary>
        int RecsetId
        {
            // Get-only. The call-list contracts hold recordset references as these int ids
            // (HotlistRecsetId, HotlistParentRecsetId), so an id has to stay the same for as long
            // as such references exist.
            get;
        }

        /// <summary>
        /// Name of the recordset
        /// </summary>
        string RecordsetName
        {
            // Get-only, unlike UIName, which has a setter. To change what the UI shows, change
            // UIName, not this name.
            get;
        }


        /// <summary>
        /// Flag to indicate if recordset allows one node (true) or more
        /// </summary>
        bool SingleInstance
        {
            get;
        }

        /// <summary>
        /// Name of the UI page that will present sections of Features within this recset
        /// </summary>
        string UIPagePath
        {
            get;
        }

        /// <summary>
        /// Number of nodes in collection
        /// </summary>
        int Count
        {
            // this[int index], IndexOf, RemoveRecordAt, MoveRecord and AddMultipleCopiesOf all
            // work on positions in this collection of Count nodes. NodeFromId and NodeFromKey look
            // nodes up by id or key instead, so they are unaffected by MoveRecord.
            get;
        }


        /// <summary>
        /// Create a node with all SectionDefaults
        /// </summary>
        /// <returns>New feature node object</returns>
        IAcpFeatureNode AddDefaultRecord();


        /// <summary>
        /// Create a specified number of nodes with all SectionDefaults and add them to the container
        /// </summary>
        /// <returns>Number of records created</returns>
        int AddMultipleDefaultRecords(int count);

        /// <summary>
        /// Create the specified number of number of copies of node located at specified index and add to the container
        /// </summary>
        /// <param name="count">number of copies to create</param>
        /// <param name="index">index of existing node to copy from</param>
        /// <returns>Returns boolean indicating if it succeeded</returns>
        bool AddMultipleCopiesOf(int count, int index);

        /// <summary>
        /// Remove a specific node from the container
        /// </summary>
        /// <param name="index">Remove node at specified index</param>
        void RemoveRecordAt(int index);

        /// <summary>
        /// Move a specific node from the oldIndex to the newIndex of the container
        /// </summary>
        /// <param name="oldIndex">Index of record to move</param>
        /// <param name="newIndex">Index to insert record too</param>
        void MoveRecord(int oldIndex, int newIndex);

        /// <summary>
        /// Access to a node by its specified index
        /// </summary>
        IAcpFeatureNode this[int index]
        { get; }

        /// <summary>
        /// Get the index of the specified record indicated.
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        int IndexOf(IAcpFeatureNode record);

        /// <summary>
        /// Get a reference to a specific node within this recordset specified by its key Id
        /// </summary>
        /// <param name="nodeId">NodeId/Primary key of the record</param>
        /// <returns></returns>
        IAcpFeatureNode NodeFromId(int nodeId);

        /// <summary>
        /// Get a reference to a specific node within this recordset specified by its key
        /// </summary>
        /// <param name="key">Primary key of the record</param>
        IAcpFeatureNode NodeFromKey(string key);

        /// <summary>
        /// Confirm if there is an embeddedRecset in this Recordset
        /// </summary>
        bool HasEmbeddedRecset
        { get; }

        /// <summary>
        /// Determine if the recordset being evaluated is embedded within a parent recordset, used for UIs that should not display this recordset as a page
        /// </summary>
        bool IsEmbeddedRecset
        { get; }


        /// <summary>
        /// Determine if there is a KeyDefinition for this recordset and not an embeddedRecset
        /// </summary>
        bool HasKeyField
        { get; }


        /// <summary>
        /// Access to the parent AcpFeatureSection that owns this recordset, will be null if not embedded
        /// </summary>
        IAcpFeatureSection ParentSection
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
        /// Append XML data for this field to the supplied XML node
        /// </summary>
        /// <param name="node">node to append data tooi</param>
        /// <param name="fileType">the file type being written</param>
        /// <returns>Returns a status indicating if it succeeded</returns>
        bool AddToXml(XmlNode node, XmlFileType fileType);

        /// <summary>
        /// Read XML data from the specified node and add to this recordset for loading
        /// </summary>
        /// <param name="node">node to read data from</param>
        /// <param name="task">Task object to add the actions to so they can be undone</param>
        /// <param name="fileType">the file type being read</param>
        /// <param name="importCopyOperation">specifies if the read is occuring as part of an import copy operation</param>
        /// <param name="RecRefsToRepair">Dictionary of recordset reference fields that need repaired once the read has completed</param>
        /// <param name="RecRefFieldsOfEmbedRecset">Dictionary of fields outside of an embedded recordset that need to be repaired once the embedded recordset is filled from the file</param>
        /// <returns>Returns a status indicating if it succeeded</returns>
        bool ReadFromXml(XmlNode node, ContainerTask task, XmlFileType fileType, bool importCopyOperation, 
                         System.Collections.Generic.Dictionary<IAcpField, string> RecRefsToRepair, System.Collections.Generic.Dictionary<IAcpField, string> RecRefFieldsOfEmbedRecset);

        /// <summary>
        /// Clear one recordset
        /// </summary>
        /// <param name="recset">Recordset to clear</param>
        /// <param name="task">Task object to add the actions to so they can be undone</param>
        void ClearRecordset(IAcpRecordset recset, ContainerTask task);


        /// <summary>
        /// Name of recordset as it is to be presented in UI
        /// </summary>
        string UIName
        {get;set;}


        /// <summary>
        /// Accessor to get to any field by starting with the recset and moving down the hiearchy
        /// </summary>
        /// <param name="path">Path to the field starting with this recset as the starting point</param>
        /// <param name="delimiter">delimiter for separating featuresection, sections and field values</param>
        /// <returns>IAcpField object</returns>
        IAcpField FieldFromPath(string path, string delimiter);


        /// <summary>
        /// Accesor to get to any field by starting with the root and moving down the hiearchy
        /// </summary>
        /// <param name="path">Path to the field</param>
        /// <param name="delimiter">delimiter for separating featuresection, sections and field values</param>
        /// <returns>IAcpField object</returns>
        IAcpField FieldFromFavoritePath(string path, string delimiter);


        /// <summary>
        /// Copy all nodes currently in the source into this recset
        /// </summary>
        /// <param name="source">recordset containg data to copy</param>
        void CopyNodesFrom(IAcpRecordset source);

        /// <summary>
        /// Get/Set sort order of field given units
        /// </summary>
        int DataTransferOrder
        {get; set;}

        /// <summary>
        /// Pointer back to this recset's containing Documengt Object
        /// </summary>
        Document ContainerDoc
        { get; set; }


        /// <summary>
        /// Get/Set Min
        /// </summary>
        int Min
        {get; set;}

        /// <summary>
        /// Get/Set Max
        /// </summary>
        int Max
        {get; set;}

        /// <summary>
        /// Get value of upper bound for adding records by user. If this returns -1, it means that the user can't add any further records as the upper limit of this recordset has been reached.
        /// </summary>
        int CounterToMax
        {
            // -1 is a sentinel meaning the upper limit has been reached, not a count. Test for it
            // before passing the value on, for example to AddMultipleDefaultRecords, which expects
            // a number of records to create.
            get;
        }

        /// <summary>
        /// Get value of upper bound for adding records by user by specifiying index. If this returns -1, it means that the user can't add any further records as the upper limit of this recordset has been reached.
        /// </summary>
        int GetCounterToMaxCopiesOf(int index);

        /// <summary>
        /// Get value of lower bound for adding records by user. If this returns -1, it means that the user can't remove any further records as the lower limit of this recordset has been reached.
        /// </summary>
        int CounterToMin
        {
            // Uses the same -1 sentinel as CounterToMax, here meaning no further record may be
            // removed. Compare against -1 before treating the value as a count.
            get;
        }

        /// <summary>
        /// Return whether this recordset has range greater than 1.  If not, disable the counter UI
        /// </summary>
        bool CanBeEmpty
        {
            get;
        }


        /// <summary>
        /// This is a vestigial variable, no longer used, but better to leave where it is than to change the id of the instance in the Tank Table save file
        /// </summary>
        bool PositionBased
        {
            get;
        }


        /// <summary>
        /// Return the Full path of this record. The call should specify a delimiter to separte the featurename from this one.
        /// </summary>
        /// <param name="delimiter">Delimiter to use for spearating the featurename from this one</param>
        /// <returns>String containing the path</returns>
        string Path(string delimiter);


        /// <summary>
        /// Get/Set _HideRecordsFromTree flag indicating if the records should not be dispalyed in the tree but will appear in the Selected Tanks listbox
        /// </summary>
        bool HideRecordsFromTree
        {set;get;}


        /// <summary>
        /// Get/Set _HiddenStatic flag indicating no records in this recordset should be in the location tree or the selected tanks list box
        /// </summary>
        bool HiddenStatic
        {set;get;}


        /// <summary>
        /// Get/Set the PreDataTransferClearRecordset flag for this object
        /// </summary>
        bool PreDataTransferClearRecordset
        {set;get;}


        /// <summary>
        /// Get Diff flag for this object
        /// </summary>
        bool _HasDiffs
        {
            // Read-only, so ClearHasDiffs is the only reset available through this interface.
            get;
        }


        /// <summary>
        /// Clear the _HasDiffs flag
        /// </summary>
        void ClearHasDiffs();



        /// <summary>
        /// Does this recordset have any nodes that are considered visible? The 
        /// Means that they belong to the current mode, are CV visible and if LN are not tiered out.
        /// It does not mean that they are applicable however.
        /// </summary>
        bool HasVisibleObjects
        {
            // A true value only says that some node is visible. It does not say that any of them
            // is applicable.
            get;
        }


        /// <summary>
        /// Get/Set the _IsEmpty flag indicating no records in this recordset should be added on upd creation.
        /// </summary>
        bool _IsEmpty
        {set;get;}

        /// <summary>
        /// Get the flag for to determine if this object is supposed to be included in calculating HiddenStatic recordsets, by cell or document/editor. This is just for Tank Tables.
        /// </summary>
        bool CalculateHiddenStatic
        {
            get;
            set;
        }

        /// <summary>
        /// This is the same [Flags] enum as IAcpFeatureNode.Permissions, set at recordset
        /// level. Combine flags with | and test bits. For example, DragDisabled | CopyDisabled is
        /// 0x02 | 0x80 = 0x82.
        /// </summary>
        Permissions Permissions
        { get; set;}
    }
}
