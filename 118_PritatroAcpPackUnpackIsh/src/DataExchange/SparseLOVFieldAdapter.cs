/*
 * Makes one sparse list-of-values field look like a whole recordset, so that the pack and unpack
 * code can walk it through the usual recordset, node, section and field interfaces. A single
 * adapter object plays every role: each record, its one feature section and its one field are all
 * this same instance. Which record is being looked at is held in one shared cursor. The indexer,
 * AddDefaultRecord and AddMultipleDefaultRecords move that cursor, and Value and NodeId read from
 * it. A record must therefore be selected before its value is read, and selecting another record
 * changes what every earlier returned reference reports. Identity data such as ids and names is
 * read from the list's parent chain.
 */
namespace Pritatro.Acp.PackUnpack.Ish.DataExchange
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using AcpBusinessLayer;
    using SeldeTro;
    using SeldeTro.Exceptions;
    using SeldeTro.UndoRedo;


    /// <summary>
    /// Provides only a partial implementation of the IAcpRecordSet interface
    /// for just the needs of the Pack / Unpack classes.
    /// </summary>
    internal class SparseLOVFieldAdapter : IAcpRecordset, IAcpConstraints, IAcpCommon, IDisposable, IAcpFeatureNode, IAcpFeatureSection, IAcpField, IComparable
    {
        /// <summary>
        /// The wrapped list; every count and name lookup goes to it, and Clear and the add methods
        /// change its item collection directly.
        /// </summary>
        private AcpSparseLOVField list;
        /// <summary>
        /// The shared cursor that picks which record the adapter currently stands for. It starts at
        /// 0, and the indexer and the two add methods change it. Value and IAcpFeatureNode.NodeId
        /// read it.
        /// </summary>
        private int nodeIndex;
        /// <summary>
        /// The list's values copied into a plain array when the adapter is built, so Value can read
        /// them by position; later changes to the list do not refresh this array.
        /// </summary>
        private int[] values;

        /// <summary>
        /// Initializes adapter with the associated list.
        /// </summary>
        /// <param name="list">The associated list</param>
        internal SparseLOVFieldAdapter(AcpSparseLOVField list)
        {
            // The array length is taken from the item count and is then filled from list.Values in
            // enumeration order, so slot i holds the i-th value.
            this.values = new int[list.Items.Count];
            int i = 0;
            // With values 5, 9 and 12, this loop leaves values as [5, 9, 12], so record 1 reports
            // 9.
            foreach (int value in list.Values)
            {
                values[i++] = value;
            }
            this.list = list;
            // Starting at 0 means Value and NodeId refer to the first record until something moves
            // the cursor.
            nodeIndex = 0;
        }

        /// <summary>
        /// Returns the associated list.
        /// </summary>
        internal AcpSparseLOVField SparseLOVField
        {
            // Gives internal callers the wrapped list itself, so they can reach members that the
            // adapter interfaces do not expose.
            get { return list; }
        }

        #region IAcpRecordset members

        /// <summary>
        /// There is nothing to prepare here, because all state is set up in the constructor.
        /// </summary>
        void IAcpRecordset.Initialize()
        {
        }

        void IAcpRecordset.Clear()
        {
            // Only the list's items are removed. The cursor and the copied values array are left
            // as they were.
            list.Items.Clear();
        }

        int IAcpRecordset.RecsetId
        {
            // The recordset identity is borrowed from the object three Parent steps above the
            // list. RecordsetName, SingleInstance and UIPagePath below use the same chain, so the
            // adapter reports the identity of that ancestor.
            get { return list.Parent.Parent.Parent.RecsetId; }
        }

        string IAcpRecordset.RecordsetName
        {
            get { return list.Parent.Parent.Parent.RecordsetName; }
        }

        bool IAcpRecordset.SingleInstance
        {
            get { return list.Parent.Parent.Parent.SingleInstance; }
        }

        string IAcpRecordset.UIPagePath
        {
            get { return list.Parent.Parent.Parent.UIPagePath; }
        }

        int IAcpRecordset.Count
        {
            // The count is read live from the list, so it includes records added through the add
            // methods.
            get { return list.Items.Count; }
        }

        IAcpFeatureNode IAcpRecordset.AddDefaultRecord()
        {
            // Each new record is appended to the list as an item labelled "Default".
            list.AddItem("Default");
            // Moves the cursor to the record just appended, so the returned node, which is this
            // adapter, stands for the new record. For example, with 3 items before the call, the
            // list grows to 4 and nodeIndex becomes 3.
            nodeIndex = list.Items.Count - 1;
            return this;
        }

        int IAcpRecordset.AddMultipleDefaultRecords(int count)
        {
            // A zero or negative count is refused before anything is added, so the list is never
            // left half-changed by a bad argument.
            if (count <= 0)
                throw new ArgumentOutOfRangeException("count");

            for (int i = 0; i < count; i++)
            {
                list.AddItem("Default");
            }
            // After the loop the cursor points at the last record added. For example, with 3 items
            // and count 2, the list grows to 5 items and nodeIndex becomes 4.
            nodeIndex = list.Items.Count - 1;
            // The requested count is returned, because the loop above always adds exactly that
            // many items.
            return count;
        }

        void IAcpRecordset.RemoveRecordAt(int index)
        {
            throw new NotImplementedException();
        }

        void IAcpRecordset.MoveRecord(int oldIndex, int newIndex)
        {
            throw new NotImplementedException();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // The bound is re-read from list.Items on each step, so the loop runs once per current
            // item.
            for (int index = 0; index < list.Items.Count; index++)
            {
                // Each step goes through the indexer, which moves the shared cursor and yields
                // this same adapter. A consumer must read Value from the current item before
                // advancing: with values [5, 9, 12], reading Value on each yielded item gives 5, 9
                // and then 12, but collecting all items first and reading them afterwards gives 12
                // three times.
                yield return ((IAcpRecordset)this)[index];
            }
        }

        IAcpFeatureNode IAcpRecordset.this[int index]
        {
            get 
            {
                if (index < 0 && index >= list.Items.Count)
                    throw new ArgumentOutOfRangeException("index");
               
                // Selecting a record only sets the shared cursor, and the same adapter is returned
                // for every index. A reference obtained for index 0 reports index 2's value once
                // the indexer has been called with 2.
                this.nodeIndex = index;
                return this;
            }
        }

        int IAcpRecordset.IndexOf(IAcpFeatureNode record)
        {
            throw new NotImplementedException();
        }

        public int Value
        {
            // Reads the copied array at the cursor, so the result depends on the most recent
            // indexer or add call. For example, after this[1] with values [5, 9, 12], it returns
            // 9.
            get { return this.values[nodeIndex]; }
            // The value cannot be written through the adapter; writing it always throws
            // NotSupportedException.
            set { throw new NotSupportedException(); }
        }

        IAcpFeatureNode IAcpRecordset.NodeFromId(int nodeId)
        {
            throw new NotImplementedException();
        }

        IAcpFeatureNode IAcpRecordset.NodeFromKey(string key)
        {
            throw new NotImplementedException();
        }

        bool IAcpRecordset.HasEmbeddedRecset
        {
            // The adapter presents itself as a flat recordset with no nested recordsets, and
            // IsEmbeddedRecset below reports the same.
            get { return false; }
        }

        bool IAcpRecordset.IsEmbeddedRecset
        {
            get { return false; }
        }

        bool IAcpRecordset.HasKeyField
        {
            get { throw new NotImplementedException(); }
        }

        IAcpFeatureSection IAcpRecordset.ParentSection
        {
            // There is no enclosing section, so callers walking upward from this recordset get
            // null here.
            get { return null; }
        }

        IEnumerable<IAcpField> IAcpRecordset.Search(string token)
        {
            throw new NotImplementedException();
        }

        IEnumerable<IAcpField> IAcpRecordset.SearchAll(string token)
        {
            throw new NotImplementedException();
        }

        bool IAcpRecordset.AddToXml(XmlNode node, XmlFileType fileType)
        {
            throw new NotImplementedException();
        }

        bool IAcpRecordset.ReadFromXml(XmlNode node, ContainerTask task, XmlFileType fileType, bool importCopyOperation, Dictionary<IAcpField, string> RecRefsToRepair, Dictionary<IAcpField, string> RecRefFieldsOfEmbedRecset)
        {
            throw new NotImplementedException();
        }

        void IAcpRecordset.ClearRecordset(IAcpRecordset recset, ContainerTask task)
        {
            throw new NotImplementedException();
        }
        
        string IAcpRecordset.UIName
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        IAcpField IAcpRecordset.FieldFromPath(string path, string delimiter)
        {
            throw new NotImplementedException();
        }

        IAcpField IAcpRecordset.FieldFromFavoritePath(string path, string delimiter)
        {
            throw new NotImplementedException();
        }

        void IAcpRecordset.CopyNodesFrom(IAcpRecordset source)
        {
            throw new NotImplementedException();
        }

        int IAcpRecordset.DataTransferOrder
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        Document IAcpRecordset.ContainerDoc
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        int IAcpRecordset.Min
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        int IAcpRecordset.Max
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        int IAcpRecordset.CounterToMax
        {
            get { throw new NotImplementedException(); }
        }

        int IAcpRecordset.CounterToMin
        {
            get { throw new NotImplementedException(); }
        }

        bool IAcpRecordset.CanBeEmpty
        {
            get { throw new NotImplementedException(); }
        }

        bool IAcpRecordset.PositionBased
        {
            get { throw new NotImplementedException(); }
        }

        string IAcpRecordset.Path(string delimiter)
        {
            throw new NotImplementedException();
        }

        bool IAcpRecordset.AddMultipleCopiesOf(int count, int index)
        {
            throw new NotImplementedException();
        }

        int IAcpRecordset.GetCounterToMaxCopiesOf(int index)
        {
            throw new NotImplementedException();
        }

        bool IAcpRecordset.PreDataTransferClearRecordset
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        bool IAcpRecordset._HasDiffs
        {
            get { throw new NotImplementedException(); }
        }

        void IAcpRecordset.ClearHasDiffs()
        {
            throw new NotImplementedException();
        }

        bool IAcpRecordset.HasVisibleObjects
        {
            get { throw new NotImplementedException(); }
        }

        bool IAcpRecordset._IsEmpty
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        bool IAcpRecordset.CalculateHiddenStatic
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        #endregion

        #region IAcpConstraints members

        void IAcpConstraints.CalculateValidity()
        {
            throw new NotImplementedException();
        }

        void IAcpConstraints.CalculateApplicability()
        {
            throw new NotImplementedException();
        }

        void IAcpConstraints.CalculateVisibility()
        {
            throw new NotImplementedException();
        }

        void IAcpConstraints.CalculateEditability()
        {
            throw new NotImplementedException();
        }

        void IAcpConstraints.CallConstraints()
        {
            throw new NotImplementedException();
        }

        void IAcpConstraints.RepairRecRefs()
        {
            throw new NotImplementedException();
        }

        void IAcpConstraints.CalculateVisibility(bool allFields)
        {
            throw new NotImplementedException();
        }

        void IAcpConstraints.CalculateEditability(bool allFields)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IAcpCommon members

        void IAcpCommon.ResetToDefault()
        {
            throw new NotImplementedException();
        }

        public void ResetToDefaultWithUndo()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IAcpFeatureNode members

        IAcpRecordset IAcpFeatureNode.Parent
        {
            // The node's parent recordset is the adapter itself, because one object fills both
            // roles.
            get { return this; }
            set
            {
                // Setting the parent to this same adapter is accepted and does nothing. Any other
                // value, including null, throws NotSupportedException. The comparison is by
                // reference, since interfaces do not overload !=.
                if (value != this)
                    throw new NotSupportedException();
            }
        }

        string IAcpFeatureNode.FeatureName
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        string IAcpFeatureNode.ReferenceKey
        {
            get { throw new NotImplementedException(); }
        }

        int IAcpFeatureNode.NodeId
        {
            // The node id is just the current cursor position, so it changes whenever another
            // record is selected; it is not a stable id stored per record.
            get { return nodeIndex; }
        }

        string IAcpFeatureNode.UIPagePath
        {
            get { throw new NotImplementedException(); }
        }

        string IAcpFeatureNode.TreeNodeLabel
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        void IAcpFeatureNode.PopulateReferences()
        {
            throw new NotImplementedException();
        }

        void IAcpFeatureNode.DropReferences()
        {
            throw new NotImplementedException();
        }

        IAcpFeatureSection IAcpFeatureNode.this[int id]
        {
            get 
            { 
                // The node has exactly one section, and that section is the adapter itself. It is
                // returned only when the id matches the list parent's FeatureSectionId; any other
                // id gives null instead of throwing.
                return (id == list.Parent.FeatureSectionId) ? this : null;  
            }
        }

        void IAcpFeatureNode.AddFeatureSection(IAcpFeatureSection section)
        {
            throw new NotImplementedException();
        }

        IEnumerable<IAcpFeatureSection> IAcpFeatureNode.FeatureSectionsCollection
        {
            // This yields exactly one section, the adapter itself, which matches the one-section
            // lookup of the indexer above.
            get { yield return this; }
        }

        IEnumerable<IAcpFeatureSection> IAcpFeatureNode.FeatureSectionsCollectionByOrder
        {
            get { throw new NotImplementedException(); }
        }

        IEnumerable<IAcpField> IAcpFeatureNode.Search(string token)
        {
            throw new NotImplementedException();
        }

        IEnumerable<IAcpField> IAcpFeatureNode.SearchAll(string token)
        {
            throw new NotImplementedException();
        }

        string IAcpFeatureNode.UIName
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        string IAcpFeatureNode.Path(string delimiter)
        {
            throw new NotImplementedException();
        }

        IEnumerable<IAcpRecordset> IAcpFeatureNode.EmbeddedRecordsets
        {
            get { throw new NotImplementedException(); }
        }

        bool IAcpFeatureNode.Deleted
        {
            get { throw new NotImplementedException(); }
        }

        bool IAcpFeatureNode._HasDiffs
        {
            get { throw new NotImplementedException(); }
        }

        void IAcpFeatureNode.ClearHasDiffs()
        {
            throw new NotImplementedException();
        }

        bool IAcpFeatureNode.HasVisibleObjects
        {
            get { throw new NotImplementedException(); }
        }

        public Permissions Permissions
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public bool CloneEnabled
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public bool ZoneCloneEnabled
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }
        #endregion

        #region IAcpFeatureSection members

        int IAcpFeatureSection.FeatureSectionId
        {
            // The section id, and the name, UI name and path below, come from the list's direct
            // parent, so they stay the same whichever record is selected.
            get { return list.Parent.FeatureSectionId; }
        }

        string IAcpFeatureSection.FeatureSectionName
        {
            get { return list.Parent.FeatureSectionName; }
            // Renaming the section through the adapter always throws NotSupportedException.
            set { throw new NotSupportedException(); }
        }

        IAcpFeatureNode IAcpFeatureSection.Parent
        {
            // The section's parent node is the adapter itself, and the setter always throws
            // NotSupportedException, so this link is fixed.
            get { return this; }
            set { throw new NotSupportedException(); }
        }

        IAcpRecordset IAcpFeatureSection.ParentRecset
        {
            // The section's owning recordset is also the adapter, which closes the loop of
            // recordset, node, section and field all being one object.
            get { return this; }
        }

        /// <summary>
        /// Init and the reference and constraint hooks below are empty, so callers that run the
        /// usual section set-up sequence can invoke them without effect.
        /// </summary>
        void IAcpFeatureSection.Init()
        {
        }

        void IAcpFeatureSection.PopulateReferences()
        {
        }

        void IAcpFeatureSection.DropReferences()
        {
        }

        void IAcpFeatureSection.SetupDependencies()
        {
        }

        void IAcpFeatureSection.SetConstraints()
        {
        }

        IAcpField IAcpFeatureSection.this[string name]
        {
            // The only field in the section is the adapter itself. It is found only when the name
            // equals the list's UIName exactly (ordinal, case-sensitive); any other name gives
            // null.
            get { return (name == list.UIName) ? this : null; }
        }

        IEnumerable<IAcpField> IAcpFeatureSection.FieldsCollection
        {
            // This yields exactly one field, the adapter itself, matching the single-field lookup
            // by name above.
            get { yield return this; }
        }

        IEnumerable<IAcpField> IAcpFeatureSection.FieldsCollectionByOrder
        {
            get { throw new NotImplementedException(); }
        }

        bool IAcpFeatureSection.HasEmbeddedRecset
        {
            // This is kept consistent with the recordset-level HasEmbeddedRecset: no nested
            // recordset is reported, and EmbeddedRecset below returns null.
            get { return false; }
        }

        IAcpRecordset IAcpFeatureSection.EmbeddedRecset
        {
            get { return null; }
            // No nested recordset can be attached to the section; setting one always throws
            // NotSupportedException.
            set { throw new NotSupportedException(); }
        }

        IEnumerable<IAcpField> IAcpFeatureSection.Search(string token)
        {
            throw new NotImplementedException();
        }

        IEnumerable<IAcpField> IAcpFeatureSection.SearchAll(string token)
        {
            throw new NotImplementedException();
        }

        string IAcpFeatureSection.UIName
        {
            // The section's UI name is the parent's UIName, which is not the list's own UIName
            // that the field lookup by name compares against.
            get { return list.Parent.UIName; }
            set { throw new NotSupportedException(); }
        }

        string IAcpFeatureSection.Path(string delimiter)
        {
            // The path is built entirely by the list's parent using the caller's delimiter, so the
            // adapter adds no path segment of its own.
            return list.Parent.Path(delimiter);
        }

        IAcpField IAcpFeatureSection.CurrentField
        {
            get { throw new NotImplementedException(); }
        }

        bool IAcpFeatureSection._HasDiffs
        {
            get { throw new NotImplementedException(); }
        }

        void IAcpFeatureSection.ClearHasDiffs()
        {
            throw new NotImplementedException();
        }

        bool IAcpFeatureSection.HasVisibleObjects
        {
            get { throw new NotImplementedException(); }
        }

        int IAcpFeatureSection.DataTransferOrder
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        #endregion

        #region IAcpField members

        bool IAcpField.Editable
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        bool IAcpField.Valid
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        bool IAcpField.Visible
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        bool IAcpField.Applicable
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        bool IAcpField.TieredOut
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        UndoableTask IAcpField.CopyValueOf(IAcpField source)
        {
            throw new NotImplementedException();
        }

        UndoableTask IAcpField.CopyValue(object sourcevalue)
        {
            throw new NotImplementedException();
        }

        StateConstraint IAcpField.IsApplicable
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        StateConstraint IAcpField.IsValid
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        bool IAcpField.AddDependentObject(IAcpField obj)
        {
            throw new NotImplementedException();
        }

        string IAcpField.Name
        {
            get { throw new NotImplementedException(); }
        }

        string IAcpField.UIName
        {
            get { throw new NotImplementedException(); }
        }

        string IAcpField.NewUIName
        {
            get { throw new NotImplementedException(); }
        }

        string IAcpField.NewUiExpanderAndName
        {
            get { throw new NotImplementedException(); }
        }

        IAcpFeatureSection IAcpField.Parent
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        IAcpFeatureSection IAcpField.NewParent
        {
            get { throw new NotImplementedException(); }
        }

        string IAcpField.Path(string delimiter)
        {
            throw new NotImplementedException();
        }

        Type IAcpField.DataType
        {
            get { throw new NotImplementedException(); }
        }

        void IAcpField.ParseValueFrom(string value)
        {
            throw new NotImplementedException();
        }

        void IAcpField.ParseDefaultValueFrom(string value)
        {
            throw new NotImplementedException();
        }

        bool IAcpField.CustomViewVisibility
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        DifferentiatedUserViewType IAcpField.DifferentiatedUserView
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        int IAcpField.DataTransferOrder
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        bool IAcpField.IgnoreOnCompare
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        bool IAcpField.IgnoreOnPrint
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        bool IAcpField.IsMasked
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        IAcpFeatureNode IAcpField.ParentNode
        {
            get { throw new NotImplementedException(); }
        }

        bool IAcpField._HasDiffs
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public int FieldId
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        bool IAcpField.KeyNameField
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        int IComparable.CompareTo(object obj)
        {
            throw new NotImplementedException();
        }

        #endregion

        bool IAcpRecordset.HideRecordsFromTree
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        bool IAcpRecordset.HiddenStatic
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public bool BlockDataTransfer
        {
            get { throw new NotImplementedException(); }
            internal set { throw new NotImplementedException(); }
        }

        public bool Protected
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public bool HiddenStatic
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        #region IDisposable Members

        /// <summary>
        /// Standard dispose pattern; this adapter holds no resources to release.
        /// </summary>
        /// <param name="disposing">True when called from Dispose, false when called from a finalizer.</param>
        protected virtual void Dispose(bool disposing)
        {
        }

#pragma warning disable CA1816 // Dispose methods should call SuppressFinalize
        /// <summary>
        /// Standard dispose pattern for deterministic finilized called with or without parameters.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) does nothing, because the adapter owns no unmanaged or disposable
            // resources; the wrapped list is not disposed here.
            this.Dispose(true);
            // Suppressing finalization keeps the standard dispose pattern in place for any
            // subclass that overrides Dispose(bool).
            GC.SuppressFinalize(this);
        }
#pragma warning restore CA1816 // Dispose methods should call SuppressFinalize

        #endregion
    }
}
