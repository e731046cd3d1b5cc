using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using SeldeTro;
using SeldeTro.UndoRedo;

namespace AcpBusinessLayer
{
    /// <summary>
    /// The records of a feature, between Min and Max of them; a generated subclass gives the
    /// limits and creates its default record
    /// </summary>
    [Serializable]
    public abstract class Recordset : IAcpRecordset, ISerializable, IEnumerable<FeatureNode>, INotifyPropertyChanged
    {
        /// <summary>
        /// Records in their order
        /// </summary>
        [NonSerialized]
        private List<FeatureNode> records = new List<FeatureNode>();

        /// <summary>
        /// Reference fields that refer to records of this recordset
        /// </summary>
        [NonSerialized]
        private List<AcpRecRefField> referencingFields = new List<AcpRecRefField>();

        /// <summary>
        /// Last node id given to a record
        /// </summary>
        private int lastNodeId;

        /// <summary>
        /// Last number a recordset that numbers its keys gave to a key
        /// </summary>
        protected int lastId;

        /// <summary>
        /// The records by their reference keys, built when first asked for
        /// </summary>
        [NonSerialized]
        private Dictionary<string, FeatureNode> keysToNode;

        /// <summary>
        /// Document of a top recordset
        /// </summary>
        private Document containerDoc;

        /// <summary>
        /// Create an empty recordset
        /// </summary>
        /// <param name="name">Name of the recordset's feature</param>
        protected Recordset(string name)
        {
            RecordsetName = name;
        }

        /// <summary>
        /// Create an empty recordset with the start of its records' keys
        /// </summary>
        /// <param name="name">Name of the recordset's feature</param>
        /// <param name="keySeed">Start of the keys of new records</param>
        protected Recordset(string name, string keySeed)
            : this(name)
        {
            KeySeed = keySeed;
        }

        /// <summary>
        /// Create an empty recordset of records kept out of the tree
        /// </summary>
        /// <param name="name">Name of the recordset's feature</param>
        /// <param name="hideRecordsFromTree">Its records are not shown in the tree</param>
        /// <param name="hiddenStatic">The recordset is never shown</param>
        /// <param name="calculateHiddenStatic">It counts when hidden recordsets are worked out</param>
        protected Recordset(string name, bool hideRecordsFromTree, bool hiddenStatic, bool calculateHiddenStatic)
            : this(name)
        {
            HideRecordsFromTree = hideRecordsFromTree;
            HiddenStatic = hiddenStatic;
            CalculateHiddenStatic = calculateHiddenStatic;
        }

        /// <summary>
        /// Create an empty recordset of records kept out of the tree, with the start of their keys
        /// </summary>
        protected Recordset(string name, bool hideRecordsFromTree, bool hiddenStatic, bool calculateHiddenStatic, string keySeed)
            : this(name, hideRecordsFromTree, hiddenStatic, calculateHiddenStatic)
        {
            KeySeed = keySeed;
        }

        /// <summary>
        /// Create an empty recordset of records kept out of the tree, with the start of their keys
        /// </summary>
        protected Recordset(string name, bool hideRecordsFromTree, bool hiddenStatic, string keySeed)
            : this(name)
        {
            HideRecordsFromTree = hideRecordsFromTree;
            HiddenStatic = hiddenStatic;
            KeySeed = keySeed;
        }

        /// <summary>
        /// Deserializing constructor: restores the recordset's name
        /// </summary>
        protected Recordset(SerializationInfo info, StreamingContext context)
        {
            RecordsetName = info.GetString("RecordsetName");
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("RecordsetName", RecordsetName);
        }

        #region Identity and limits
        /// <summary>
        /// Feature id of the recordset
        /// </summary>
        public int Id { get; set; }

        public int RecsetId
        {
            get { return Id; }
        }

        public string RecordsetName { get; private set; }

        public bool SingleInstance { get; set; }

        public string UIPagePath { get; set; }

        public string UIName { get; set; }

        public int DataTransferOrder { get; set; }

        /// <summary>
        /// Start of the keys given to new records (a number is added)
        /// </summary>
        public string KeySeed { get; set; }

        public virtual int Min { get; set; }

        /// <summary>
        /// The largest number of records: a feature that states none has no limit, a single
        /// instance feature one record
        /// </summary>
        public virtual int Max
        {
            get { return SingleInstance ? Math.Min(max, 1) : max; }
            set { max = value; }
        }

        private int max = int.MaxValue;

        /// <summary>
        /// Sets the largest number of records
        /// </summary>
        public void SetMax(int max)
        {
            Max = max;
        }

        /// <summary>
        /// A record with the default values, that is in no recordset: the pattern of new records
        /// </summary>
        public FeatureNode TemplateNode
        {
            get
            {
                if (templateNode == null)
                {
                    templateNode = CreateDefaultRecord();
                }
                return templateNode;
            }
        }

        [NonSerialized]
        private FeatureNode templateNode;

        /// <summary>
        /// Number of records the whole codeplug may hold
        /// </summary>
        public virtual int MaxPool
        {
            get { return int.MaxValue; }
        }

        /// <summary>
        /// Number of records of a new codeplug
        /// </summary>
        public virtual int DefaultRecordCount { get; set; }

        public virtual int CounterToMax
        {
            get { return Count >= Max ? -1 : Max - Count; }
        }

        public virtual int GetCounterToMaxCopiesOf(int index)
        {
            return CounterToMax;
        }

        public int CounterToMin
        {
            get { return Count <= Min ? -1 : Count - Min; }
        }

        public bool CanBeEmpty
        {
            get { return Min == 0; }
        }

        public bool PositionBased
        {
            get { return false; }
        }

        /// <summary>
        /// Section that holds an embedded recordset
        /// </summary>
        public IAcpFeatureSection ParentSection { get; set; }

        public bool IsEmbeddedRecset
        {
            get { return ParentSection != null; }
        }

        /// <summary>
        /// Document of the recordset; an embedded recordset is in its section's document
        /// </summary>
        public Document ContainerDoc
        {
            get
            {
                if (containerDoc == null && ParentSection != null && ParentSection.ParentRecset != null)
                {
                    return ParentSection.ParentRecset.ContainerDoc;
                }
                return containerDoc;
            }
            set { containerDoc = value; }
        }

        /// <summary>
        /// Stated for the interface only, so that Path in a recordset's own code names System.IO.Path
        /// </summary>
        string IAcpRecordset.Path(string delimiter)
        {
            return ParentSection == null ? RecordsetName : ParentSection.Path(delimiter) + delimiter + RecordsetName;
        }

        public bool HideRecordsFromTree { get; set; }

        public bool HiddenStatic { get; set; }

        public bool PreDataTransferClearRecordset { get; set; }

        public bool _IsEmpty { get; set; }

        public bool CalculateHiddenStatic { get; set; }

        public Permissions Permissions { get; set; }
        #endregion

        #region Records
        /// <summary>
        /// Creates a record with its default values
        /// </summary>
        public abstract FeatureNode CreateDefaultRecord();

        /// <summary>
        /// Called after a record was added
        /// </summary>
        protected virtual void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            OnFinishedAddRecord();
        }

        /// <summary>
        /// Called after a record was added, by OnFinishedAddRecord(record) unless it is overridden
        /// </summary>
        protected virtual void OnFinishedAddRecord()
        {
        }

        /// <summary>
        /// Called after a record was removed
        /// </summary>
        protected virtual void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            OnFinishedRemoveRecord();
        }

        /// <summary>
        /// Called after a record was removed, by OnFinishedRemoveRecord(record) unless it is
        /// overridden
        /// </summary>
        protected virtual void OnFinishedRemoveRecord()
        {
        }

        /// <summary>
        /// The running total the records add up to: one per record, unless a recordset counts
        /// something else (IncrementCumulativeMax, DecrementCumulativeMax)
        /// </summary>
        public int CumulativeMax { get; set; }

        /// <summary>
        /// Counts an added record into CumulativeMax
        /// </summary>
        public virtual void IncrementCumulativeMax(IAcpFeatureNode record)
        {
            CumulativeMax++;
        }

        /// <summary>
        /// Takes a removed record out of CumulativeMax
        /// </summary>
        public virtual void DecrementCumulativeMax(IAcpFeatureNode record)
        {
            CumulativeMax--;
        }

        /// <summary>
        /// Marks a record of this recordset valid or not valid as a whole
        /// </summary>
        public void SetRecordValidity(IAcpFeatureNode record, bool valid)
        {
            FeatureNode node = record as FeatureNode;
            if (node != null && records.Contains(node))
            {
                node.Valid = valid;
            }
        }

        /// <summary>
        /// Called after a record was moved before another
        /// </summary>
        protected virtual void OnFinishedMoveRecord(IAcpFeatureNode record, IAcpFeatureNode targetRecord)
        {
            OnFinishedMoveRecord();
        }

        /// <summary>
        /// Called after a record was moved, by OnFinishedMoveRecord(record, targetRecord) unless it
        /// is overridden
        /// </summary>
        protected virtual void OnFinishedMoveRecord()
        {
        }

        /// <summary>
        /// Node id for a new record
        /// </summary>
        internal int NextNodeId()
        {
            return ++lastNodeId;
        }

        /// <summary>
        /// Key for a new record: the key seed and the first number no record has
        /// </summary>
        /// <param name="node">The new record</param>
        public virtual string GenerateKeyValue(FeatureNode node)
        {
            string seed = KeySeed ?? UIName ?? RecordsetName;
            for (int i = 1; ; i++)
            {
                string key = seed + i;
                if (!records.Any(r => r.ReferenceKey == key))
                {
                    return key;
                }
            }
        }

        /// <summary>
        /// Renumbers the keys that still have the generated form (the key seed and a number) after
        /// the records' order, so that the n-th record is the seed and n; keys the user named stay
        /// </summary>
        protected void ResetNamingScheme()
        {
            string seed = KeySeed ?? UIName ?? RecordsetName;
            List<AcpKeyField> keys = records.Select(r => r.KeyField).ToList();
            for (int i = 0; i < keys.Count; i++)
            {
                int number;
                if (keys[i] != null && keys[i].Value != null && keys[i].Value.StartsWith(seed, StringComparison.Ordinal)
                    && int.TryParse(keys[i].Value.Substring(seed.Length), out number) && number != i + 1)
                {
                    keys[i].Value = seed + (i + 1);
                }
            }
            foreach (AcpKeyField key in keys.Where(k => k != null))
            {
                key.CalculateValidity();
            }
        }

        /// <summary>
        /// Raised for the recordset's own properties, such as whether a record can be added
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// The records in their order
        /// </summary>
        public IList<FeatureNode> Items
        {
            get { return records; }
        }

        /// <summary>
        /// Reference fields that refer to records of this recordset
        /// </summary>
        internal IEnumerable<AcpRecRefField> ReferencingFields
        {
            get { return referencingFields; }
        }

        /// <summary>
        /// Called when a reference field starts referring to this recordset
        /// </summary>
        internal void AddReferencingField(AcpRecRefField field)
        {
            if (!referencingFields.Contains(field))
            {
                referencingFields.Add(field);
            }
        }

        public IEnumerator<FeatureNode> GetEnumerator()
        {
            return records.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return records.GetEnumerator();
        }

        public int Count
        {
            get { return records.Count; }
        }

        public FeatureNode this[int index]
        {
            get { return records[index]; }
        }

        IAcpFeatureNode IAcpRecordset.this[int index]
        {
            get { return records[index]; }
        }

        public int IndexOf(IAcpFeatureNode record)
        {
            return records.IndexOf(record as FeatureNode);
        }

        public IAcpFeatureNode NodeFromId(int nodeId)
        {
            return records.FirstOrDefault(r => r.NodeId == nodeId);
        }

        public IAcpFeatureNode NodeFromKey(string key)
        {
            return records.FirstOrDefault(r => r.ReferenceKey == key);
        }

        /// <summary>
        /// The records by their reference keys
        /// </summary>
        public IDictionary<string, FeatureNode> KeysToNode
        {
            get
            {
                if (keysToNode == null)
                {
                    RefreshKeyMap();
                }
                return keysToNode;
            }
        }

        /// <summary>
        /// Builds the map of the records by their keys anew
        /// </summary>
        public void RefreshKeyMap()
        {
            keysToNode = new Dictionary<string, FeatureNode>();
            foreach (FeatureNode record in records)
            {
                keysToNode[record.ReferenceKey] = record;
            }
        }

        /// <summary>
        /// A record's key changed: the map and the reference fields that list the records take
        /// its new key
        /// </summary>
        public void RefreshKeyForNode(FeatureNode node)
        {
            if (keysToNode != null)
            {
                foreach (string key in keysToNode.Where(k => k.Value == node).Select(k => k.Key).ToList())
                {
                    keysToNode.Remove(key);
                }
                if (records.Contains(node))
                {
                    keysToNode[node.ReferenceKey] = node;
                }
            }
            foreach (AcpRecRefField field in referencingFields.Where(f => f.RefRecset == this).ToList())
            {
                field.RefreshRecRefItems();
            }
        }

        /// <summary>
        /// Creates the default records of a new codeplug
        /// </summary>
        public virtual void Initialize()
        {
            int count = Math.Max(Math.Max(DefaultRecordCount, Min), SingleInstance ? 1 : 0);
            while (records.Count < count && records.Count < Max)
            {
                InsertRecord(CreateDefaultRecord(), records.Count);
            }
        }

        /// <summary>
        /// Puts a record at an index; once the document is built, the record is wired to the
        /// others, the reference fields see it and the recordset's add actions run (the default
        /// records of a codeplug or record being built have no others to act on yet)
        /// </summary>
        internal void InsertRecord(FeatureNode record, int index)
        {
            record.Parent = this;
            record.Deleted = false;
            FollowRecords(i => i >= index ? i + 1 : i);
            records.Insert(index, record);
            Document doc = ContainerDoc;
            bool built = doc != null && doc.Built;
            if (built)
            {
                doc.Wire(record);
            }
            OnRecordsChanged();
            if (built)
            {
                OnFinishedAddRecord(record);
            }
            IncrementCumulativeMax(record);
        }

        /// <summary>
        /// Takes a record out
        /// </summary>
        internal void TakeOutRecord(FeatureNode record)
        {
            int index = records.IndexOf(record);
            FollowRecords(i => i == index ? -1 : (i > index ? i - 1 : i));
            records.Remove(record);
            record.Deleted = true;
            record.DropReferences();
            OnRecordsChanged();
            DecrementCumulativeMax(record);
            OnFinishedRemoveRecord(record);
        }

        /// <summary>
        /// The reference fields that refer to this recordset keep referring to the same records
        /// </summary>
        private void FollowRecords(Func<int, int> newIndexOf)
        {
            foreach (AcpRecRefField field in referencingFields.Where(f => f.RefRecset == this).ToList())
            {
                field.FollowRecords(newIndexOf);
            }
        }

        /// <summary>
        /// The reference fields that refer to this recordset get the new list of records
        /// </summary>
        private void OnRecordsChanged()
        {
            keysToNode = null;
            foreach (AcpRecRefField field in referencingFields.Where(f => f.RefRecset == this).ToList())
            {
                field.RefreshRecRefItems();
                field.CallConstraints();
            }
        }

        /// <summary>
        /// Adds a record with default values, unless the recordset already has Max records
        /// </summary>
        /// <returns>The new record, or null when Max is reached</returns>
        public IAcpFeatureNode AddDefaultRecord()
        {
            if (records.Count >= Max)
            {
                return null;
            }
            FeatureNode record = CreateDefaultRecord();
            InsertRecord(record, records.Count);
            return record;
        }

        /// <summary>
        /// A record with default values that is not yet in the recordset
        /// </summary>
        public FeatureNode CreateDefaultRecordHelper()
        {
            return CreateDefaultRecord();
        }

        /// <summary>
        /// Appends a record
        /// </summary>
        public void AddRecord(FeatureNode record)
        {
            InsertRecord(record, records.Count);
        }

        public int AddMultipleDefaultRecords(int count)
        {
            int added = 0;
            while (added < count && AddDefaultRecord() != null)
            {
                added++;
            }
            return added;
        }

        public bool AddMultipleCopiesOf(int count, int index)
        {
            if (records.Count + count > Max)
            {
                return false;
            }
            for (int i = 0; i < count; i++)
            {
                FeatureNode copy = CreateDefaultRecord();
                CopyValues(records[index], copy);
                InsertRecord(copy, records.Count);
            }
            return true;
        }

        /// <summary>
        /// Copies the field values of one record into another of the same feature
        /// </summary>
        private static void CopyValues(FeatureNode source, FeatureNode target)
        {
            foreach (IAcpFeatureSection section in source.FeatureSectionsCollection)
            {
                IAcpFeatureSection targetSection = target[section.FeatureSectionId];
                foreach (AcpFieldBase field in section.FieldsCollection)
                {
                    AcpFieldBase targetField = targetSection[field.Name] as AcpFieldBase;
                    if (targetField != null && !field.KeyNameField)
                    {
                        targetField.ObjectValue = field.ObjectValue;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the record at an index, unless the recordset has only Min records
        /// </summary>
        public void RemoveRecordAt(int index)
        {
            if (records.Count > Min)
            {
                TakeOutRecord(records[index]);
            }
        }

        /// <summary>
        /// Adds default records, at most count and none beyond Max, as a page's toolbar adds them:
        /// the undo manager records them as one step, as it records a field's edit
        /// </summary>
        /// <returns>The records added</returns>
        public int AddRecorded(int count)
        {
            ContainerTask adds = new ContainerTask(UIName);
            int added = 0;
            while (added < count)
            {
                UndoRedo.AddRecordTask add = new UndoRedo.AddRecordTask(this);
                adds.AddTask(add);
                if (!add.Added)
                {
                    break;
                }
                added++;
            }
            if (added > 0)
            {
                UndoManager.AddTask(adds);
            }
            return added;
        }

        /// <summary>
        /// Deletes a record, as a page's toolbar deletes it: the undo manager records it, as it
        /// records a field's edit
        /// </summary>
        public void DeleteRecorded(FeatureNode record)
        {
            UndoRedo.DeleteRecordTask delete = new UndoRedo.DeleteRecordTask(record);
            delete.Do();
            UndoManager.AddTask(delete);
        }

        public void MoveRecord(int oldIndex, int newIndex)
        {
            FeatureNode record = records[oldIndex];
            FollowRecords(i => i == oldIndex ? newIndex : (i > oldIndex && i <= newIndex ? i - 1 : (i < oldIndex && i >= newIndex ? i + 1 : i)));
            records.RemoveAt(oldIndex);
            records.Insert(newIndex, record);
            OnRecordsChanged();
            OnFinishedMoveRecord(record, newIndex + 1 < records.Count ? records[newIndex + 1] : null);
        }

        /// <summary>
        /// Moves a record through a task of the container, so that it is undone with it
        /// </summary>
        public void MoveRecord(int oldIndex, int newIndex, ContainerTask task)
        {
            task.AddTask(new UndoRedo.MoveRecordTask(this, oldIndex, newIndex));
        }

        public void Clear()
        {
            foreach (FeatureNode record in records.ToList())
            {
                TakeOutRecord(record);
            }
        }

        public void ClearRecordset(IAcpRecordset recset, ContainerTask task)
        {
            for (int i = recset.Count - 1; i >= 0; i--)
            {
                task.AddTask(new UndoRedo.DeleteRecordTask(recset, recset[i]));
            }
        }

        public void CopyNodesFrom(IAcpRecordset source)
        {
            Clear();
            for (int i = 0; i < source.Count; i++)
            {
                FeatureNode copy = CreateDefaultRecord();
                CopyValues((FeatureNode)source[i], copy);
                InsertRecord(copy, records.Count);
            }
        }

        public bool HasEmbeddedRecset
        {
            get { return records.Any(r => r.EmbeddedRecordsets.Any()); }
        }

        public bool HasKeyField
        {
            get { return records.Count > 0 && records[0].FeatureSectionsCollection.Any(s => s.FieldsCollection.OfType<AcpKeyField>().Any()); }
        }

        public IEnumerable<IAcpField> Search(string token)
        {
            return records.SelectMany(r => r.Search(token)).ToList();
        }

        public IEnumerable<IAcpField> SearchAll(string token)
        {
            return records.SelectMany(r => r.SearchAll(token)).ToList();
        }

        /// <summary>
        /// A field from its path below this recordset: record key, section name and field name
        /// </summary>
        public IAcpField FieldFromPath(string path, string delimiter)
        {
            string[] parts = path.Split(new[] { delimiter }, StringSplitOptions.None);
            if (parts.Length < 3)
            {
                return null;
            }
            IAcpFeatureNode node = NodeFromKey(parts[0]);
            IAcpFeatureSection section = node == null ? null : node.FeatureSectionsCollection.FirstOrDefault(s => s.FeatureSectionName == parts[1]);
            return section == null ? null : section[parts[2]];
        }

        /// <summary>
        /// A field from its path from the root: the recordset name first
        /// </summary>
        public IAcpField FieldFromFavoritePath(string path, string delimiter)
        {
            string prefix = RecordsetName + delimiter;
            return path.StartsWith(prefix, StringComparison.Ordinal) ? FieldFromPath(path.Substring(prefix.Length), delimiter) : null;
        }

        public bool AddToXml(XmlNode node, XmlFileType fileType)
        {
            XmlDocument doc = node.OwnerDocument ?? (XmlDocument)node;
            XmlElement recsetElement = doc.CreateElement("Recordset");
            recsetElement.SetAttribute("Id", Id.ToString());
            foreach (FeatureNode record in records)
            {
                XmlElement recordElement = doc.CreateElement("Record");
                foreach (IAcpFeatureSection section in record.FeatureSectionsCollection)
                {
                    foreach (AcpFieldBase field in section.FieldsCollection)
                    {
                        XmlElement fieldElement = doc.CreateElement("Field");
                        fieldElement.SetAttribute("Section", section.FeatureSectionId.ToString());
                        fieldElement.SetAttribute("Name", field.Name);
                        fieldElement.InnerText = Convert.ToString(field.ObjectValue, System.Globalization.CultureInfo.InvariantCulture);
                        recordElement.AppendChild(fieldElement);
                    }
                }
                recsetElement.AppendChild(recordElement);
            }
            node.AppendChild(recsetElement);
            return true;
        }

        public bool ReadFromXml(XmlNode node, ContainerTask task, XmlFileType fileType, bool importCopyOperation,
                                Dictionary<IAcpField, string> RecRefsToRepair, Dictionary<IAcpField, string> RecRefFieldsOfEmbedRecset)
        {
            XmlNodeList recordNodes = node.SelectNodes("Record");
            if (recordNodes.Count > Max)
            {
                return false;
            }
            while (records.Count < recordNodes.Count)
            {
                task.AddTask(new UndoRedo.AddRecordTask(this));
            }
            for (int i = 0; i < recordNodes.Count; i++)
            {
                foreach (XmlElement fieldElement in recordNodes[i].SelectNodes("Field"))
                {
                    IAcpFeatureSection section = records[i][int.Parse(fieldElement.GetAttribute("Section"))];
                    AcpFieldBase field = section == null ? null : section[fieldElement.GetAttribute("Name")] as AcpFieldBase;
                    if (field is AcpRecRefField)
                    {
                        RecRefsToRepair[field] = fieldElement.InnerText;
                    }
                    else if (field != null)
                    {
                        task.AddTask(new UndoRedo.ModifyDataTask<object>(field, fieldElement.InnerText));
                    }
                }
            }
            return true;
        }

        public bool _HasDiffs
        {
            get { return records.Any(r => r._HasDiffs); }
        }

        public void ClearHasDiffs()
        {
            records.ForEach(r => r.ClearHasDiffs());
        }

        public bool HasVisibleObjects
        {
            get { return !HiddenStatic && records.Any(r => r.HasVisibleObjects); }
        }
        #endregion

        #region Constraints
        public void CalculateValidity()
        {
            records.ForEach(r => r.CalculateValidity());
        }

        public void CalculateApplicability()
        {
            records.ForEach(r => r.CalculateApplicability());
        }

        public void CalculateVisibility()
        {
            records.ForEach(r => r.CalculateVisibility());
        }

        public void CalculateEditability()
        {
            records.ForEach(r => r.CalculateEditability());
        }

        public void CallConstraints()
        {
            records.ForEach(r => r.CallConstraints());
        }

        public void RepairRecRefs()
        {
            records.ForEach(r => r.RepairRecRefs());
        }

        public void CalculateVisibility(bool allFields)
        {
            CalculateVisibility();
        }

        public void CalculateEditability(bool allFields)
        {
            CalculateEditability();
        }

        public void ResetToDefault()
        {
            records.ForEach(r => r.ResetToDefault());
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Disposes the records when called by Dispose, not by a finalizer
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                records.ForEach(r => r.Dispose());
            }
        }
        #endregion
    }
}
