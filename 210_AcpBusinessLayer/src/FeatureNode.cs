using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SeldeTro;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A record of a feature: its sections, in the recordset that holds it
    /// </summary>
    [Serializable]
    public class FeatureNode : IAcpFeatureNode, ISerializable
    {
        /// <summary>
        /// Sections by id, in the order they were added
        /// </summary>
        [NonSerialized]
        private List<IAcpFeatureSection> sections = new List<IAcpFeatureSection>();

        /// <summary>
        /// Create a record of a recordset
        /// </summary>
        /// <param name="parent">Recordset that holds the record</param>
        public FeatureNode(Recordset parent)
        {
            Parent = parent;
            NodeId = parent == null ? 0 : parent.NextNodeId();
        }

        /// <summary>
        /// Deserializing constructor: restores the record's identity
        /// </summary>
        protected FeatureNode(SerializationInfo info, StreamingContext context)
        {
            NodeId = info.GetInt32("NodeId");
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("NodeId", NodeId);
        }

        #region Identity
        public IAcpRecordset Parent { get; set; }

        public string FeatureName { get; set; }

        public string UIName { get; set; }

        public string UIPagePath { get; set; }

        public string TreeNodeLabel { get; set; }

        /// <summary>
        /// Id of the record in its recordset, which reference fields store
        /// </summary>
        public int NodeId { get; private set; }

        /// <summary>
        /// The value of the record's key field, or its label when it has none
        /// </summary>
        public virtual string ReferenceKey
        {
            get
            {
                AcpKeyField key = KeyField;
                return key != null ? key.Value : TreeNodeLabel ?? UIName;
            }
        }

        /// <summary>
        /// The record's key field, or null when it has none
        /// </summary>
        public AcpKeyField KeyField
        {
            get { return sections.SelectMany(s => s.FieldsCollection).OfType<AcpKeyField>().FirstOrDefault(); }
        }

        /// <summary>
        /// The record's reference fields
        /// </summary>
        public IEnumerable<AcpRecRefField> RecRefFields
        {
            get { return AllFields.OfType<AcpRecRefField>(); }
        }

        public string Path(string delimiter)
        {
            return Parent == null ? FeatureName : Parent.Path(delimiter) + delimiter + ReferenceKey;
        }

        public Permissions Permissions { get; set; }

        /// <summary>
        /// Index of the record in its recordset
        /// </summary>
        public int Position
        {
            get { return Parent == null ? -1 : Parent.IndexOf(this); }
        }

        /// <summary>
        /// The fields of all sections
        /// </summary>
        public IEnumerable<IAcpField> AllFields
        {
            get { return sections.SelectMany(s => s.FieldsCollection).ToList(); }
        }

        public bool Deleted { get; internal set; }

        /// <summary>
        /// The record as a whole is valid; its recordset sets it (SetRecordValidity)
        /// </summary>
        public bool Valid { get; internal set; } = true;

        /// <summary>
        /// Records whose reference fields point at this one
        /// </summary>
        public IEnumerable<FeatureNode> ReferencingNodes
        {
            get
            {
                Recordset recset = Parent as Recordset;
                return recset == null ? Enumerable.Empty<FeatureNode>()
                    : recset.ReferencingFields.Where(f => f.ReferencedNode == this).Select(f => f.ParentNode as FeatureNode).Distinct().ToList();
            }
        }
        #endregion

        #region Sections
        /// <summary>
        /// Adds a section; a recordset embedded in it gets its default records
        /// </summary>
        public void AddFeatureSection(IAcpFeatureSection section)
        {
            section.Parent = this;
            sections.Add(section);
            if (section.EmbeddedRecset != null && section.EmbeddedRecset.Count == 0)
            {
                section.EmbeddedRecset.Initialize();
            }
        }

        public IAcpFeatureSection this[int id]
        {
            get { return sections.FirstOrDefault(s => s.FeatureSectionId == id); }
        }

        public IAcpFeatureSection this[uint id]
        {
            get { return this[(int)id]; }
        }

        public IEnumerable<IAcpFeatureSection> FeatureSectionsCollection
        {
            get { return sections; }
        }

        public IEnumerable<IAcpFeatureSection> FeatureSectionsCollectionByOrder
        {
            get { return sections.OrderBy(s => s.DataTransferOrder); }
        }

        public IEnumerable<IAcpRecordset> EmbeddedRecordsets
        {
            get { return sections.Where(s => s.EmbeddedRecset != null).Select(s => s.EmbeddedRecset).ToList(); }
        }

        public virtual void PopulateReferences()
        {
            sections.ForEach(s => s.PopulateReferences());
        }

        public virtual void DropReferences()
        {
            sections.ForEach(s => s.DropReferences());
        }

        public IEnumerable<IAcpField> Search(string token)
        {
            return sections.SelectMany(s => s.Search(token)).ToList();
        }

        public IEnumerable<IAcpField> SearchAll(string token)
        {
            return sections.SelectMany(s => s.SearchAll(token)).ToList();
        }

        public bool _HasDiffs
        {
            get { return sections.Any(s => s._HasDiffs); }
        }

        public void ClearHasDiffs()
        {
            sections.ForEach(s => s.ClearHasDiffs());
        }

        public bool HasVisibleObjects
        {
            get { return sections.Any(s => s.HasVisibleObjects); }
        }
        #endregion

        #region Constraints
        public void CalculateValidity()
        {
            sections.ForEach(s => s.CalculateValidity());
        }

        public void CalculateApplicability()
        {
            sections.ForEach(s => s.CalculateApplicability());
        }

        public void CalculateVisibility()
        {
            sections.ForEach(s => s.CalculateVisibility());
        }

        public void CalculateEditability()
        {
            sections.ForEach(s => s.CalculateEditability());
        }

        public void CallConstraints()
        {
            sections.ForEach(s => s.CallConstraints());
        }

        public void RepairRecRefs()
        {
            sections.ForEach(s => s.RepairRecRefs());
        }

        public void CalculateVisibility(bool allFields)
        {
            CalculateVisibility();
        }

        public void CalculateEditability(bool allFields)
        {
            CalculateEditability();
        }

        public virtual void ResetToDefault()
        {
            sections.ForEach(s => s.ResetToDefault());
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Disposes the sections when called by Dispose, not by a finalizer
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                sections.ForEach(s => s.Dispose());
            }
        }
        #endregion
    }
}
