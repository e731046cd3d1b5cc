using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using SeldeTro.UndoRedo;
using AcpBusinessLayer.UndoRedo;

namespace AcpBusinessLayer
{
    /// <summary>
    /// Surface shared by every codeplug field: its name, its state (applicable, valid, visible,
    /// editable), the constraints that compute that state and the fields that depend on it
    /// </summary>
    [Serializable]
    public abstract class AcpFieldBase : IAcpField
    {
        /// <summary>
        /// Fields whose constraints read this field and are evaluated again when it changes
        /// </summary>
        private readonly List<AcpFieldBase> dependents = new List<AcpFieldBase>();

        /// <summary>
        /// Set while this field's dependents are being evaluated, so that a cycle of
        /// dependencies ends where it started
        /// </summary>
        [NonSerialized]
        private bool notifying;

        /// <summary>
        /// Section that owns the field
        /// </summary>
        protected FeatureSection parentSection;

        /// <summary>
        /// Create a field of a section
        /// </summary>
        /// <param name="parent">Owning section</param>
        /// <param name="name">Field name</param>
        /// <param name="uiName">Caption of the field</param>
        protected AcpFieldBase(FeatureSection parent, string name, string uiName)
        {
            parentSection = parent;
            Name = name;
            UIName = uiName;
            Editable = true;
            Valid = true;
            Visible = true;
            Applicable = true;
            if (parent != null)
            {
                parent.AddField(this);
            }
        }

        #region Identity
        public string Name { get; protected set; }

        public string UIName { get; set; }

        /// <summary>
        /// Former captions of the field
        /// </summary>
        public string[] LegacyTitles { get; set; }

        /// <summary>
        /// Caption with the section's, unless one is set
        /// </summary>
        public string NewUiExpanderAndName
        {
            get { return newUiExpanderAndName ?? (Parent == null ? UIName : Parent.UIName + " - " + UIName); }
            set { newUiExpanderAndName = value; }
        }

        private string newUiExpanderAndName;

        public string NewUIName
        {
            get { return UIName; }
        }

        public int FieldId { get; set; }

        public IAcpFeatureSection Parent
        {
            get { return parentSection; }
            set { parentSection = value as FeatureSection; }
        }

        public IAcpFeatureSection NewParent
        {
            get { return parentSection; }
        }

        public IAcpFeatureNode ParentNode
        {
            get { return parentSection == null ? null : parentSection.Parent; }
        }

        public string Path(string delimiter)
        {
            return parentSection == null ? Name : parentSection.Path(delimiter) + delimiter + Name;
        }

        public abstract Type DataType { get; }
        #endregion

        #region State
        public bool Editable { get; set; }

        public bool Valid { get; set; }

        public bool Visible { get; set; }

        public bool Applicable { get; set; }

        public bool TieredOut { get; set; }

        /// <summary>
        /// Hidden whatever the constraints say
        /// </summary>
        public bool HiddenStatic { get; set; }

        /// <summary>
        /// Hidden by a constraint
        /// </summary>
        public bool HiddenDynamic { get; set; }

        public bool CustomViewVisibility { get; set; }

        public DifferentiatedUserViewType DifferentiatedUserView { get; set; }

        public int DataTransferOrder { get; set; }

        public bool BlockDataTransfer { get; set; }

        public bool Protected { get; set; }

        public bool IgnoreOnCompare { get; set; }

        public bool IgnoreOnPrint { get; set; }

        public bool IsMasked { get; set; }

        public bool KeyNameField { get; set; }

        public bool _HasDiffs { get; set; }

        /// <summary>
        /// The referenced records are checked again when the field changes
        /// </summary>
        public bool EvaluateRecRefs { get; set; }

        /// <summary>
        /// The value is checked against the other records of the recordset
        /// </summary>
        public bool ValidateAcrossRecset { get; set; }
        #endregion

        #region Constraints
        public StateConstraint IsApplicable { get; set; }

        public StateConstraint IsValid { get; set; }

        public StateConstraint IsVisible { get; set; }

        public StateConstraint IsEditable { get; set; }

        /// <summary>
        /// Sets the field's value from others, when one of the fields it depends on changes
        /// </summary>
        public ValueSetterConstraint ValueSetter { get; set; }

        public bool AddDependentObject(IAcpField obj)
        {
            AcpFieldBase field = obj as AcpFieldBase;
            if (field == null || dependents.Contains(field))
            {
                return false;
            }
            dependents.Add(field);
            return true;
        }

        /// <summary>
        /// Fields evaluated again when this one changes
        /// </summary>
        public IEnumerable<AcpFieldBase> DependentObjects
        {
            get { return dependents; }
        }

        public virtual void CalculateApplicability()
        {
            SetCurrentField();
            Applicable = IsApplicable == null || IsApplicable(parentSection);
        }

        public virtual void CalculateValidity()
        {
            SetCurrentField();
            Valid = IsValid == null || IsValid(parentSection);
        }

        /// <summary>
        /// Checks the field's validity, then that of the fields that depend on it
        /// </summary>
        public void CalculateValidityWithDep()
        {
            CalculateValidity();
            foreach (AcpFieldBase dependent in dependents.ToArray())
            {
                dependent.CalculateValidity();
            }
        }

        /// <summary>
        /// The section names the field whose rules run (its CurrentField), for the rules that
        /// serve several fields
        /// </summary>
        protected void SetCurrentField()
        {
            if (parentSection != null)
            {
                parentSection.CurrentField = this;
            }
        }

        public virtual void CalculateVisibility()
        {
            SetCurrentField();
            HiddenDynamic = IsVisible != null && !IsVisible(parentSection);
            Visible = !HiddenStatic && !HiddenDynamic && !TieredOut;
        }

        public void CalculateVisibility(bool allFields)
        {
            CalculateVisibility();
        }

        public virtual void CalculateEditability()
        {
            SetCurrentField();
            Editable = IsEditable == null || IsEditable(parentSection);
        }

        public void CalculateEditability(bool allFields)
        {
            CalculateEditability();
        }

        /// <summary>
        /// Checks the value against the same field of the other records of the recordset
        /// (ValidateAcrossRecset), then the field's own validity
        /// </summary>
        public void CalculateValidityAcrossRecset()
        {
            CalculateValidity();
            Recordset recset = parentSection == null ? null : parentSection.ParentRecset as Recordset;
            if (!ValidateAcrossRecset || recset == null || !Valid)
            {
                return;
            }
            foreach (FeatureNode node in recset)
            {
                IAcpFeatureSection section = node == parentSection.Parent ? null : node[parentSection.Id];
                AcpFieldBase other = section == null ? null : section[Name] as AcpFieldBase;
                if (other != null && Equals(other.ObjectValue, ObjectValue))
                {
                    Valid = false;
                }
            }
        }

        public void CallConstraints()
        {
            CalculateApplicability();
            CalculateVisibility();
            CalculateEditability();
            CalculateValidity();
        }

        public virtual void RepairRecRefs()
        {
        }

        /// <summary>
        /// Time the UI waits after the last change before it shows the field again
        /// </summary>
        private const int UITimerDelayMs = 500;

        /// <summary>
        /// Restarted by SetUITimer; when it fires the section tells the UI that the field changed
        /// </summary>
        [NonSerialized]
        private System.Threading.Timer uiTimer;

        /// <summary>
        /// (Re)starts the UI timer: once no change came for a while, the section raises the
        /// field's change notice, so that the view shows the value that was stored last
        /// </summary>
        public void SetUITimer()
        {
            if (uiTimer == null)
            {
                uiTimer = new System.Threading.Timer(state => parentSection.OnFieldValueChanged(this));
            }
            uiTimer.Change(UITimerDelayMs, System.Threading.Timeout.Infinite);
        }

        /// <summary>
        /// Called by the value setters once the value has changed: marks the difference and
        /// evaluates the dependent fields, running their value setters in the given task
        /// </summary>
        /// <param name="task">Task the value setters add their changes to, or null</param>
        protected void OnValueChanged(ContainerTask task)
        {
            _HasDiffs = true;
            if (parentSection != null)
            {
                parentSection.OnFieldValueChanged(this);
            }
            CalculateValidity();
            if (notifying || ConstraintManager.Suspended)
            {
                return;
            }
            notifying = true;
            try
            {
                foreach (AcpFieldBase dependent in dependents.ToArray())
                {
                    if (dependent.ValueSetter != null && task != null && !AppInfoManager.SkipValueSetter)
                    {
                        dependent.ValueSetter(dependent.parentSection, task);
                    }
                    dependent.CallConstraints();
                }
            }
            finally
            {
                notifying = false;
            }
        }
        #endregion

        #region Value
        /// <summary>
        /// Converter between the stored value and the value shown (an IValueConverter), or null
        /// </summary>
        protected object converter;

        /// <summary>
        /// Parameter handed to the converter
        /// </summary>
        public object ConverterParameterObject { get; set; }

        /// <summary>
        /// Converter between the stored value and the one shown, or null
        /// </summary>
        public System.Windows.Data.IValueConverter Converter
        {
            get { return (System.Windows.Data.IValueConverter)converter; }
            set { converter = value; }
        }

        /// <summary>
        /// The stored value as shown, through the converter
        /// </summary>
        protected string ConvertToUI(object stored)
        {
            return System.Convert.ToString(((System.Windows.Data.IValueConverter)converter).Convert(stored, typeof(string), ConverterParameterObject, null), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A shown value as stored, through the converter
        /// </summary>
        protected object ConvertFromUI(string shown)
        {
            return ((System.Windows.Data.IValueConverter)converter).ConvertBack(shown, DataType, ConverterParameterObject, null);
        }

        /// <summary>
        /// The value as an object
        /// </summary>
        public abstract object ObjectValue { get; set; }

        /// <summary>
        /// The value shown to the user, as text
        /// </summary>
        public string UIValue
        {
            get { return UIText; }
            set { SetRecorded(() => UIText = value); }
        }

        /// <summary>
        /// A shown value is being set and recorded, so the values its dependents' setters show
        /// are recorded with it and not on their own
        /// </summary>
        [ThreadStatic]
        private static bool recordingEdit;

        /// <summary>
        /// Sets the shown value (an edit on a page); the undo manager records the change as the
        /// task that sets the value it parses to, with the changes that the dependents' value
        /// setters make, so the editor's Undo takes them all back
        /// </summary>
        /// <param name="setShown">Sets the value from the shown one</param>
        protected void SetRecorded(Action setShown)
        {
            if (recordingEdit || !UndoManager.MarkForUndo || AppInfoManager.UndoRedoInProgress)
            {
                setShown();
                return;
            }
            recordingEdit = true;
            try
            {
                object before = ObjectValue;
                setShown();
                object after = ObjectValue;
                if (!Equals(before, after))
                {
                    SetObjectValue(before, null);
                    ModifyDataTask<object> task = new ModifyDataTask<object>(this, after);
                    task.Do();
                    UndoManager.AddTask(task);
                }
            }
            finally
            {
                recordingEdit = false;
            }
        }

        /// <summary>
        /// The text of the value, as each kind of field shows it
        /// </summary>
        protected internal abstract string UIText { get; set; }

        /// <summary>
        /// Sets the value inside an undoable task, running the dependents' value setters in it
        /// </summary>
        /// <param name="value">New value</param>
        /// <param name="task">Task to which the change of the dependents are added</param>
        internal abstract void SetObjectValue(object value, ContainerTask task);

        public UndoableTask CopyValueOf(IAcpField source)
        {
            AcpFieldBase field = source as AcpFieldBase;
            return field == null ? null : CopyValue(field.ObjectValue);
        }

        public UndoableTask CopyValue(object sourcevalue)
        {
            ModifyDataTask<object> task = new ModifyDataTask<object>(this, sourcevalue);
            task.Do();
            return task;
        }

        public abstract void ResetToDefault();

        public virtual void ResetToDefaultWithUndo()
        {
            ResetToDefault();
        }

        /// <summary>
        /// Resets the value to its default through a task of the container
        /// </summary>
        public virtual void ResetToDefaultWithUndo(ContainerTask taskContainer)
        {
            taskContainer.AddTask(new ModifyDataTask<object>(this, DefaultObjectValue));
        }

        /// <summary>
        /// The default value as an object
        /// </summary>
        public abstract object DefaultObjectValue { get; }

        public void ParseValueFrom(string value)
        {
            UIValue = value;
        }

        public abstract void ParseDefaultValueFrom(string value);

        public int CompareTo(object obj)
        {
            AcpFieldBase other = obj as AcpFieldBase;
            return other == null ? 1 : string.Compare(UIValue, other.UIValue, StringComparison.Ordinal);
        }

        public void Dispose()
        {
            dependents.Clear();
            if (uiTimer != null)
            {
                uiTimer.Dispose();
            }
        }

        public override string ToString()
        {
            return UIValue;
        }
        #endregion
    }
}
