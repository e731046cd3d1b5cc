/*
 * Lets pack/unpack code treat one voice file field's byte stream as if it were a full recordset
 * tree. A single VoiceFileFieldAdapter object stands in for the recordset, each record node, the
 * feature section and the field, so moving between those levels returns the same instance. Each
 * record is one byte of the field's VoiceData stream: Count is the stream length, indexing moves
 * the stream position, and Value reads the byte at that position without moving it, so callers
 * must select a record with the indexer before reading Value. Adding records writes zero bytes at
 * the current position, and recordset id, section id and names are read from the field's parent
 * chain. Most other interface members throw NotImplementedException or NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;

namespace Pritatro.Acp.PackUnpack.Ish.DataExchange
{
    /// <summary>
    /// This class is an adapter to the AcpVoiceFile type.
    /// it's purpose, is to grant the ability to write voice record from pack unpack,
    /// without recreating the ramdomness of tree structure
    /// </summary>
    internal class VoiceFileFieldAdapter : IAcpRecordset, IAcpConstraints, IAcpCommon, IDisposable, IAcpFeatureNode, IAcpFeatureSection, IAcpField, IComparable
    {
        /// <summary>
        /// The wrapped voice file field. Every working member reads either its VoiceData stream or
        /// its Parent chain. The reference is set once in the constructor and never replaced. No
        /// null check is made, so a null field only shows up as a NullReferenceException when a
        /// member first touches it.
        /// </summary>
        private AcpVoiceFileField field;

        #region c'tors

        /// <summary>
        /// Takes the field as given and does not reset the stream position, so the adapter starts
        /// on whatever record the VoiceData stream is already positioned at.
        /// </summary>
        internal VoiceFileFieldAdapter(AcpVoiceFileField field)
        {
            this.field = field;
        }

        #endregion

        #region propreties

        /// <summary>
        /// Gives internal callers the wrapped field back, for example to reach the VoiceData
        /// written through the adapter. NodeId also reads the stream through this property.
        /// </summary>
        internal AcpVoiceFileField VoiceFileField
        {
            get
            {
                return field;
            }
        }

        #endregion

        #region interface implementations

        #region IAcpRecordSet interface implementations

        /// <summary>
        /// Nothing to prepare: the stream belongs to the wrapped field and already exists, so
        /// initialising the recordset leaves it untouched.
        /// </summary>
        void IAcpRecordset.Initialize()
        {
        }

        /// <summary>
        /// Rewinds the VoiceData stream to its first byte without changing its length. Count keeps
        /// its value, and the next AddDefaultRecord writes at offset 0 rather than at the end.
        /// </summary>
        void IAcpRecordset.Clear()
        {
            this.field.VoiceData.Position = 0;
        }

        /// <summary>
        /// Recordset identity is not held by the adapter; it is read three Parent levels up from
        /// the field. RecordsetName, SingleInstance and UIPagePath below take the same path, so all
        /// four describe the recordset above the field's section.
        /// </summary>
        int IAcpRecordset.RecsetId
        {
            get
            {
                return this.field.Parent.Parent.Parent.RecsetId;
            }
        }

        string IAcpRecordset.RecordsetName
        {
            get
            {
                return this.field.Parent.Parent.Parent.RecordsetName;
            }
        }

        bool IAcpRecordset.SingleInstance
        {
            get
            {
                return this.field.Parent.Parent.Parent.SingleInstance;
            }
        }

        string IAcpRecordset.UIPagePath
        {
            get
            {
                return this.field.Parent.Parent.Parent.UIPagePath;
            }
        }

        /// <summary>
        /// Each record is one byte, so the record count equals the stream length in bytes, cast
        /// from long to int. For a 120-byte voice file Count is 120, whatever the current Position
        /// is.
        /// </summary>
        int IAcpRecordset.Count
        {
            get
            {
                return (int)this.field.VoiceData.Length;
            }
        }

        /// <summary>
        /// Writes a single zero byte at the current stream position and advances Position by one.
        /// With Position at the end of a 10-byte stream, the stream grows to 11 bytes and Count
        /// becomes 11. The adapter itself is returned as the new record node, so the caller gets
        /// back the same object it called on.
        /// </summary>
        IAcpFeatureNode IAcpRecordset.AddDefaultRecord()
        {
            this.field.VoiceData.WriteByte(0x00);
            return this;
        }

        /// <summary>
        /// Zero or negative counts are rejected before anything is written, so a rejected call
        /// leaves the stream unchanged. With count 3 and Position at the end of a 10-byte stream,
        /// three zero bytes are written, Position and Length both become 13, and 3 is returned.
        /// </summary>
        int IAcpRecordset.AddMultipleDefaultRecords(int count)
        {
            if (count <= 0)
            {
                throw new ArgumentOutOfRangeException("count");
            }

            for (int i = 0; i < count; ++i)
            {
                this.field.VoiceData.WriteByte(0x00);
            }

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

        /// <summary>
        /// Count is read again on every pass, so bytes added while enumerating are reached too.
        /// Each yielded item is this same adapter with the stream moved to that index, so a
        /// consumer must read Value before moving to the next item. Holding earlier items and
        /// reading them later gives the byte at the latest position. Casting this to IAcpRecordset
        /// is needed because Count and the indexer are explicit interface members.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int index = 0; index < ((IAcpRecordset)this).Count; index++)
            {
                yield return ((IAcpRecordset)this)[index];
            }
        }

        /// <summary>
        /// Selecting a record means moving the VoiceData stream to that byte offset; no separate
        /// record object exists.
        /// </summary>
        IAcpFeatureNode IAcpRecordset.this[int index]
        {
            get
            {
                if (index < 0 && index > this.field.VoiceData.Position)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                // Setting Position is the whole effect of indexing. After this[4], Value returns
                // the fifth byte and NodeId returns 4, until another call moves the stream.
                this.field.VoiceData.Position = index;
                return this;
            }
        }

        int IAcpRecordset.IndexOf(IAcpFeatureNode record)
        {
            throw new NotImplementedException();
        }

        IAcpFeatureNode IAcpRecordset.NodeFromId(int nodeId)
        {
            throw new NotImplementedException();
        }

        IAcpFeatureNode IAcpRecordset.NodeFromKey(string key)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A flat byte stream holds no nested recordsets, so both embedded-recordset flags report
        /// false.
        /// </summary>
        bool IAcpRecordset.HasEmbeddedRecset
        {
            get
            {
                return false;
            }
        }

        bool IAcpRecordset.IsEmbeddedRecset
        {
            get
            {
                return false;
            }
        }

        bool IAcpRecordset.HasKeyField
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Returns null rather than the field's real parent section, so the adapter recordset
        /// reports no enclosing section.
        /// </summary>
        IAcpFeatureSection IAcpRecordset.ParentSection
        {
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
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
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
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        SeldeTro.Document IAcpRecordset.ContainerDoc
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        int IAcpRecordset.Min
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        int IAcpRecordset.Max
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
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
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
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
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        bool IAcpRecordset.CalculateHiddenStatic
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }
        #endregion // IAcpRecordSet

        #region IAcpconstraints interface implementations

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

        #endregion // IAcpConstraints

        #region IAcpCommon interface implementations

        void IAcpCommon.ResetToDefault()
        {
            throw new NotImplementedException();
        }

        #endregion // IAcpCommon

        #region IAcpFeatureNode interface implementations

        /// <summary>
        /// Recordset and node are the same object, so a node's parent is the adapter itself.
        /// Assigning any other recordset raises NotSupportedException, while assigning the adapter
        /// itself is accepted and changes nothing.
        /// </summary>
        IAcpRecordset IAcpFeatureNode.Parent
        {
            get
            {
                return this;
            }
            set
            {
                if (value != this)
                {
                    throw new NotSupportedException();
                }
            }
        }

        string IAcpFeatureNode.FeatureName
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        string IAcpFeatureNode.ReferenceKey
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Node identity is the current byte offset of the stream, so it changes whenever the
        /// indexer or a write moves the stream. After this[7], NodeId is 7; after one
        /// AddDefaultRecord from there it is 8.
        /// </summary>
        int IAcpFeatureNode.NodeId
        {
            get
            {
                return (int)this.VoiceFileField.VoiceData.Position;
            }
        }

        string IAcpFeatureNode.UIPagePath
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        string IAcpFeatureNode.TreeNodeLabel
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        void IAcpFeatureNode.PopulateReferences()
        {
            throw new NotImplementedException();
        }

        void IAcpFeatureNode.DropReferences()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The node has one section, the adapter itself, and it answers only to the section id of
        /// the field's parent. Any other id returns null instead of throwing. With a parent section
        /// id of 12, this[12] returns the adapter and this[3] returns null.
        /// </summary>
        IAcpFeatureSection IAcpFeatureNode.this[int id]
        {
            get
            {
                if (id != this.field.Parent.FeatureSectionId)
                {
                    return null;
                }

                return this;
            }
        }

        void IAcpFeatureNode.AddFeatureSection(IAcpFeatureSection section)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Yields the adapter once, as the only section of the only node. FieldsCollection below
        /// does the same for the fields of the section.
        /// </summary>
        IEnumerable<IAcpFeatureSection> IAcpFeatureNode.FeatureSectionsCollection
        {
            get
            {
                yield return this;
            }
        }

        IEnumerable<IAcpFeatureSection> IAcpFeatureNode.FeatureSectionsCollectionByOrder
        {
            get
            {
                throw new NotImplementedException();
            }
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
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        string IAcpFeatureNode.Path(string delimiter)
        {
            throw new NotImplementedException();
        }

        IEnumerable<IAcpRecordset> IAcpFeatureNode.EmbeddedRecordsets
        {
            get
            {
                throw new NotImplementedException();
            }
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

        #endregion // IAcpFeatureNode

        #region IAcpFeatureSection interface implementations
        /// <summary>
        /// Read from the field's parent section. This is the same value the node indexer compares
        /// ids against, so passing it to that indexer returns the adapter.
        /// </summary>
        int IAcpFeatureSection.FeatureSectionId
        {
            get { return this.field.Parent.FeatureSectionId; }
        }

        /// <summary>
        /// The name is read from the parent section and cannot be changed through the adapter.
        /// </summary>
        string IAcpFeatureSection.FeatureSectionName
        {
            get
            {
                return this.field.Parent.FeatureSectionName;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Section, node and recordset are all this object, so the section's Parent and
        /// ParentRecset both return the adapter. Changing the parent is refused with
        /// NotSupportedException.
        /// </summary>
        IAcpFeatureNode IAcpFeatureSection.Parent
        {
            get
            {
                return this;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        IAcpRecordset IAcpFeatureSection.ParentRecset
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// This set-up step and the reference and constraint steps below have nothing to act on.
        /// They return at once, so a caller may run them with no effect, unlike the throwing
        /// members.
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

        /// <summary>
        /// Field lookup by name matches only the wrapped field's UIName, using ordinal,
        /// case-sensitive string comparison. Any other name returns null rather than the adapter;
        /// with a UIName of "Greeting", this["greeting"] returns null.
        /// </summary>
        IAcpField IAcpFeatureSection.this[string name]
        {
            get
            {
                if (name != this.field.UIName)
                {
                    return null;
                }

                return this;
            }
        }

        /// <summary>
        /// The section contains exactly one field, the adapter.
        /// </summary>
        IEnumerable<IAcpField> IAcpFeatureSection.FieldsCollection
        {
            get
            {
                yield return this;
            }
        }

        IEnumerable<IAcpField> IAcpFeatureSection.FieldsCollectionByOrder
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Matches IAcpRecordset.HasEmbeddedRecset: the section reports no embedded recordset and
        /// returns null for it. Assigning one raises NotSupportedException.
        /// </summary>
        bool IAcpFeatureSection.HasEmbeddedRecset
        {
            get { return false; }
        }

        IAcpRecordset IAcpFeatureSection.EmbeddedRecset
        {
            get
            {
                return null;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        IEnumerable<IAcpField> IAcpFeatureSection.Search(string token)
        {
            throw new NotImplementedException();
        }

        IEnumerable<IAcpField> IAcpFeatureSection.SearchAll(string token)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Section UIName and Path are both taken from the field's parent section, with the
        /// delimiter passed through unchanged. The adapter therefore reports the location of the
        /// voice file field's real section.
        /// </summary>
        string IAcpFeatureSection.UIName
        {
            get
            {
                return this.field.Parent.UIName;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        string IAcpFeatureSection.Path(string delimiter)
        {
            return this.field.Parent.Path(delimiter);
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
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }
        #endregion // IAcpFeatureSection

        #region IAcpField interface implementations

        bool IAcpField.Editable
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        bool IAcpField.Valid
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        bool IAcpField.Visible
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        bool IAcpField.Applicable
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        bool IAcpField.TieredOut
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        SeldeTro.UndoRedo.UndoableTask IAcpField.CopyValueOf(IAcpField source)
        {
            throw new NotImplementedException();
        }

        SeldeTro.UndoRedo.UndoableTask IAcpField.CopyValue(object sourcevalue)
        {
            throw new NotImplementedException();
        }

        StateConstraint IAcpField.IsApplicable
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        StateConstraint IAcpField.IsValid
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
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
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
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
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        DifferentiatedUserViewType IAcpField.DifferentiatedUserView
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        int IAcpField.DataTransferOrder
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        bool IAcpField.IgnoreOnCompare
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        bool IAcpField.IgnoreOnPrint
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        bool IAcpField.IsMasked
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        IAcpFeatureNode IAcpField.ParentNode
        {
            get { throw new NotImplementedException(); }
        }

        bool IAcpField._HasDiffs
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        bool IAcpField.KeyNameField
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        #endregion // IAcpField

        #region IComparable interface implementations
        int IComparable.CompareTo(object obj)
        {
            throw new NotImplementedException();
        }
        #endregion // IComparable
        #endregion // interface implementations

        #region public methods

        /// <summary>
        /// Reads the byte at the current Position, then steps back one, so the stream stays on the
        /// selected record and repeated reads of Value return the same byte. With Position 2 and
        /// the value 5 stored there, ReadByte returns 5 and moves Position to 3, and the decrement
        /// puts it back to 2. The byte is returned widened to int.
        /// </summary>
        public int Value
        {
            get
            {
                int returnValue = this.field.VoiceData.ReadByte();
                this.field.VoiceData.Position -= 1;
                return returnValue;
            }
            // Record values cannot be written through this property. The only writes the adapter
            // makes are the zero bytes added by AddDefaultRecord and AddMultipleDefaultRecords.
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// This explicit IAcpRecordset member is distinct from the public HiddenStatic further
        /// down. A call made through the interface reaches this one.
        /// </summary>
        bool IAcpRecordset.HideRecordsFromTree
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        bool IAcpRecordset.HiddenStatic
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the dataPacket of the VoiceFile
        /// can be sent to the service layer
        /// </summary>
        public bool BlockDataTransfer
        {
            get
            {
                throw new NotImplementedException();
            }
            internal set
            {
                throw new NotImplementedException();
            }
        } // BlockDataTransfer

        ///<summary>
        ///Gets or sets whether or not the VoiceFileField is protected.
        ///</summary>
        public bool Protected
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        } // End - Protected

        ///<summary>
        ///Resets the VoiceFileField to its default value, including adding
        ///itself to the undo/redo stack
        ///</summary>
        public void ResetToDefaultWithUndo()
        {
            throw new NotImplementedException();
        }

        #region simple propreties
        public int FieldId
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Reached through a VoiceFileFieldAdapter reference, while a call made through
        /// IAcpRecordset goes to the explicit HiddenStatic above.
        /// </summary>
        public bool HiddenStatic
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public Permissions Permissions
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public bool CloneEnabled
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public bool ZoneCloneEnabled
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }
        #endregion simple propreties

        /// <summary>
        /// Releases nothing. Disposing the adapter does not dispose the wrapped field or its
        /// VoiceData stream, so both stay usable afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }

        /// <summary>
        /// Follows the standard dispose pattern, with Dispose(bool) as the single place a derived
        /// class would add cleanup.
        /// </summary>
        public void Dispose()
        {
            // Dispose all managed resources.
            this.Dispose(true);

            // Take yourself off of the Finalization queue to prevent finalization code for this object from executing a second time.

            GC.SuppressFinalize(this);
        }
        #endregion // public methods
    }
}
