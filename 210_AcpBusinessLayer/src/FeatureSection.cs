using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using SeldeTro;

namespace AcpBusinessLayer
{
    /// <summary>
    /// A group of fields of a feature record; the generated sections build their fields in Init
    /// and wire them in PopulateReferences, SetupDependencies and SetConstraints
    /// </summary>
    [Serializable]
    public class FeatureSection : IAcpFeatureSection, ISerializable, INotifyPropertyChanged
    {
        /// <summary>
        /// Fields in the order they were built
        /// </summary>
        [NonSerialized]
        private List<AcpFieldBase> fields = new List<AcpFieldBase>();

        /// <summary>
        /// Record that owns the section
        /// </summary>
        private FeatureNode parent;

        /// <summary>
        /// Create a section of a record
        /// </summary>
        /// <param name="parent">Owning record</param>
        public FeatureSection(FeatureNode parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Deserializing constructor: restores the section's identity
        /// </summary>
        protected FeatureSection(SerializationInfo info, StreamingContext context)
        {
            Id = info.GetInt32("Id");
            FeatureSectionName = info.GetString("FeatureSectionName");
            UIName = info.GetString("UIName");
            DataTransferOrder = info.GetInt32("DataTransferOrder");
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Id", Id);
            info.AddValue("FeatureSectionName", FeatureSectionName);
            info.AddValue("UIName", UIName);
            info.AddValue("DataTransferOrder", DataTransferOrder);
        }

        /// <summary>
        /// Called by the field constructors: the field joins the section, replacing a field of
        /// the same name (Init(producerFields) rebuilds fields)
        /// </summary>
        internal void AddField(AcpFieldBase field)
        {
            if (fields == null)
            {
                fields = new List<AcpFieldBase>();
            }
            fields.RemoveAll(f => f.Name == field.Name);
            fields.Add(field);
        }

        /// <summary>
        /// Raised with "&lt;field name&gt;Value" and "&lt;field name&gt;_UIValue", the names of the
        /// section's properties, when a field's value changes
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised with the same names as PropertyChanged, before a field's value changes
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Called by a field of the section before its value changes
        /// </summary>
        internal void OnFieldValueChanging(AcpFieldBase field)
        {
            PropertyChangingEventHandler handler = PropertyChanging;
            if (handler != null)
            {
                handler(this, new PropertyChangingEventArgs(field.Name + "Value"));
                handler(this, new PropertyChangingEventArgs(field.Name + "_UIValue"));
            }
        }

        /// <summary>
        /// Called by a field of the section when its value changed
        /// </summary>
        internal void OnFieldValueChanged(AcpFieldBase field)
        {
            FirePropertyChanged(field.Name + "Value");
            FirePropertyChanged(field.Name + "_UIValue");
        }

        /// <summary>
        /// Raises PropertyChanged for a property of the section; an empty name tells the views that
        /// all of them changed
        /// </summary>
        public void FirePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Identity
        /// <summary>
        /// Id of the section in its record
        /// </summary>
        public int Id { get; set; }

        public int FeatureSectionId
        {
            get { return Id; }
        }

        public string FeatureSectionName { get; set; }

        public string UIName { get; set; }

        public int DataTransferOrder { get; set; }

        public IAcpFeatureNode Parent
        {
            get { return parent; }
            set { parent = value as FeatureNode; }
        }

        /// <summary>
        /// Recordset of the record that owns the section
        /// </summary>
        public IAcpRecordset ParentRecset
        {
            get { return parent == null ? null : parent.Parent; }
        }

        public string Path(string delimiter)
        {
            return parent == null ? FeatureSectionName : parent.Path(delimiter) + delimiter + FeatureSectionName;
        }
        #endregion

        #region Building
        /// <summary>
        /// Builds the fields
        /// </summary>
        public virtual void Init()
        {
        }

        /// <summary>
        /// Rebuilds the fields named in producerFields (drop operation)
        /// </summary>
        public virtual void Init(List<string> producerFields)
        {
        }

        public virtual void PopulateReferences()
        {
        }

        public virtual void DropReferences()
        {
        }

        public virtual void SetupDependencies()
        {
        }

        public virtual void SetConstraints()
        {
        }
        #endregion

        #region Fields
        /// <summary>
        /// The field of the given name, or else of the given caption, by which the pack layouts
        /// (117) name the fields they exchange
        /// </summary>
        public IAcpField this[string name]
        {
            get { return fields.FirstOrDefault(f => f.Name == name) ?? fields.FirstOrDefault(f => f.UIName == name); }
        }

        public IEnumerable<IAcpField> FieldsCollection
        {
            get { return fields.Cast<IAcpField>(); }
        }

        public IEnumerable<IAcpField> FieldsCollectionByOrder
        {
            get { return fields.OrderBy(f => f.DataTransferOrder).Cast<IAcpField>(); }
        }

        /// <summary>
        /// Whether a fill up or fill down may write the field: an editable field that is not the
        /// record's key
        /// </summary>
        public virtual bool CanFill(IAcpField field)
        {
            return field.Editable && !field.KeyNameField;
        }

        /// <summary>
        /// Recordset held by this section, if any
        /// </summary>
        public IAcpRecordset EmbeddedRecset { get; set; }

        public bool HasEmbeddedRecset
        {
            get { return EmbeddedRecset != null; }
        }

        public IEnumerable<IAcpField> Search(string token)
        {
            return fields.Where(f => f.UIName != null && f.UIName.IndexOf(token, StringComparison.OrdinalIgnoreCase) >= 0).Cast<IAcpField>().ToList();
        }

        public IEnumerable<IAcpField> SearchAll(string token)
        {
            return fields.Where(f => (f.UIName != null && f.UIName.IndexOf(token, StringComparison.OrdinalIgnoreCase) >= 0)
                || (f.UIValue != null && f.UIValue.IndexOf(token, StringComparison.OrdinalIgnoreCase) >= 0)).Cast<IAcpField>().ToList();
        }

        public IAcpField CurrentField { get; set; }

        public bool _HasDiffs
        {
            get { return fields.Any(f => f._HasDiffs) || (EmbeddedRecset != null && EmbeddedRecset._HasDiffs); }
        }

        public void ClearHasDiffs()
        {
            fields.ForEach(f => f._HasDiffs = false);
            if (EmbeddedRecset != null)
            {
                EmbeddedRecset.ClearHasDiffs();
            }
        }

        public bool HasVisibleObjects
        {
            get { return fields.Any(f => f.Visible); }
        }
        #endregion

        #region Constraints
        public void CalculateValidity()
        {
            fields.ForEach(f => f.CalculateValidity());
        }

        public void CalculateApplicability()
        {
            fields.ForEach(f => f.CalculateApplicability());
        }

        public void CalculateVisibility()
        {
            fields.ForEach(f => f.CalculateVisibility());
        }

        public void CalculateEditability()
        {
            fields.ForEach(f => f.CalculateEditability());
        }

        public void CallConstraints()
        {
            fields.ForEach(f => f.CallConstraints());
        }

        public void RepairRecRefs()
        {
            fields.ForEach(f => f.RepairRecRefs());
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
            fields.ForEach(f => f.ResetToDefault());
        }

        public void Dispose()
        {
            fields.ForEach(f => f.Dispose());
        }
        #endregion
    }
}
