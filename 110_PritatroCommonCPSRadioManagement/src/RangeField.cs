using BL.Core.Interface;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste;

namespace Pritatro.CommonCPS.RadioManagement.UIModels {
  /// <summary>
  /// Generic range field base class
  /// </summary>
  public abstract class RangeField : FieldBase, INumericEdit, IStringEdit, IListEdit {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="RangeField"/> class.
    /// </summary>
    public RangeField(INode node) : base(node) {
    }

    public RangeField() {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets the max.
    /// </summary>
    /// <value>
    /// The max.
    /// </value>
    public decimal Max {
      get { return this.BlMax; }
    }

    /// <summary>
    /// Gets the min.
    /// </summary>
    /// <value>
    /// The min.
    /// </value>
    public decimal Min {
      get { return this.BlMin; }
    }

    /// <summary>
    /// Gets the ranges.
    /// </summary>
    /// <value>
    /// The ranges.
    /// </value>
    public decimal[][] RangeSection {
      get { return this.BlRangeSection; }
    }

    /// <summary>
    /// Gets the step.
    /// </summary>
    /// <value>
    /// The step.
    /// </value>
    public decimal Step {
      get { return this.BlStep; }
    }

    /// <summary>
    /// Gets or sets the value.
    /// </summary>
    /// <value>
    /// The value.
    /// </value>
    public decimal Value {
      get { return this.BlValue; }
      set {
        // Only a different value goes through DoModifyBlValue, which wraps both the store and the
        // Value notification. Assigning the current value does nothing.
        if (this.BlValue != value) {
          this.DoModifyBlValue(() => {
            this.BlValue = value;
            RaisePropertyChanged(() => this.Value);
          });
        }
      }
    }

    /// <summary>
    /// Gets the filed's generic Value's type
    /// To implement IfieldEdit
    /// </summary>
    /// <value>
    /// a System.Type instance
    /// </value>
    public virtual Type ValueType {
      get {
        return typeof(decimal);
      }
    }

    /// <summary>
    /// Gets the maximum original value.
    /// </summary>
    /// <value>
    /// The max original.
    /// </value>
    public decimal MaxOriginal {
      // The Original bounds ignore range sections and are the ones Increase/Decrease use when
      // ForceValueInRange is false.
      get { return this.BlMaxOriginal; }
    }

    /// <summary>
    /// Gets the minimum original value.
    /// </summary>
    /// <value>
    /// The min original.
    /// </value>
    public decimal MinOriginal {
      get { return this.BlMinOriginal; }
    }

    /// <summary>
    /// Step, original value of this field (not considered ranges).
    /// </summary>
    public decimal StepOriginal {
      get { return this.BlStepOriginal; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Gets the items.
    /// </summary>
    /// <value>
    /// The items.
    /// </value>
    public ObservableCollection<ListFieldItem> Items {
      get {
        ObservableCollection<ListFieldItem> result = new ObservableCollection<ListFieldItem>();
        // Lists every value of each range section at Step intervals. Sections [0,2] and [5,6] with
        // step 1 give 0,1,2,5,6, and [0,5] with step 2 gives 0,2,4. A Step of 0 returns an empty
        // list because the loop could never end.
        decimal stepCount = this.Step;
        if (stepCount == 0) {
          return result;
        }

        foreach (decimal[] range in this.RangeSection) {
          decimal min = range[0];
          decimal max = range[1];

          while (min <= max) {
            // Names are formatted in the current culture, and the SelectedIndex setter parses them
            // back in that same culture.
            ListFieldItem item = new ListFieldItem(min.ToString(CultureInfo.CurrentCulture));
            result.Add(item);
            min += stepCount;
          }
        }

        return result;
      }
    }

    /// <summary>
    /// Gets or sets the index of the selected.
    /// </summary>
    /// <value>
    /// The index of the selected.
    /// </value>
    public int SelectedIndex {
      get {
        // Matches by formatted text, so a Value not among the items gives -1. Decimal keeps
        // trailing zeros, so a Value of 1 does not match an item built as 1.0.
        string selectedname = this.Text;
        ObservableCollection<ListFieldItem> items = this.Items;

        for (int i = 0; i < items.Count; i++) {
          if (items[i].Name == selectedname) {
            return i;
          }
        }

        return -1;
      }
      set {
        // -1 is ignored as "no selection". Any other index must lie within the freshly built Items
        // list.
        if (value != -1) {
          this.Value = decimal.Parse(this.Items[value].Name, CultureInfo.CurrentCulture);
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether sorted default value (always true)
    /// To implement IListEdit
    /// </summary>
    /// <value>
    ///   <c>true</c> if [sorted default value]; otherwise, <c>false</c>.
    /// </value>
    public bool SortedDefaultValue {
      get { return true; }
      set { }
    }

    public bool IsReferField { get { return false; } }

    /// <summary>
    /// Gets or sets the text.
    /// To implement IStringEdit
    /// </summary>
    /// <value>
    /// The text.
    /// </value>
    public virtual string Text {
      get {
        return this.Value.ToString(Thread.CurrentThread.CurrentCulture);
      }
      set {
        decimal temp;
        // Text that fails to parse is ignored silently. Parsed text is assigned without any range
        // check.
        bool ret = decimal.TryParse(value, NumberStyles.Number, Thread.CurrentThread.CurrentCulture, out temp);
        if (ret) {
          this.Value = temp;
        }
      }
    }

    /// <summary>
    /// Gets the max length.
    /// To implement IStringEdit
    /// </summary>
    /// <value>
    /// The max length.
    /// </value>
    public int MaxLength {
      get { return 200; }
    }

    /// <summary>
    /// Refreshes the choices.
    /// To implement IListEdit
    /// </summary>
    /// <param name="isSortRequired">if set to <c>true</c> [is sort required].</param>
    public void RefreshChoices(bool isSortRequired) { }

    /// <summary>
    /// Generics the tool tip.
    /// To implement IListEdit
    /// </summary>
    /// <returns></returns>
    public virtual string GetCustomToolTip() {
      return String.Empty;
    }

    /// <summary>
    /// Increases this instance.
    /// To implement INumericEdit
    /// </summary>
    public void Increase() {
      // With ForceValueInRange the effective Min/Max/Step apply; otherwise the Original ones do. A
      // value that is out of bounds or off the step grid restarts at Min. With Min 0, Max 10 and
      // Step 2: 3 becomes 0, 4 becomes 6, and 10 wraps to 0. A Step of 0 makes the % throw
      // DivideByZeroException.
      if (this.ForceValueInRange == true) {
        decimal newValue;
        if (this.Value < this.Min ||
          this.Value > this.Max ||
          ((this.Value - this.Min) % this.Step) != 0) {
          newValue = this.Min;
        }
        else {
          newValue = this.Value + this.Step;
        }
        this.Value = GenerateForceValueInRange(newValue);
      }
      else {
        decimal newValue;
        if (this.Value < this.MinOriginal ||
          this.Value > this.MaxOriginal ||
          ((this.Value - this.MinOriginal) % this.StepOriginal) != 0) {
          newValue = this.MinOriginal;
        }
        else {
          newValue = this.Value + this.StepOriginal;
        }
        this.Value = this.GenerateValueInRange(newValue);
      }
    }

    /// <summary>
    /// Decreases this instance.
    /// To implement INumericEdit
    /// </summary>
    public void Decrease() {
      // Mirrors Increase, except that an off-grid or out-of-bounds value restarts at Max. With Min
      // 0, Max 10 and Step 2, 0 wraps to 10.
      if (this.ForceValueInRange == true) {
        decimal newValue;
        if (this.Value < this.Min ||
          this.Value > this.Max ||
          ((this.Value - this.Min) % this.Step) != 0) {
          newValue = this.Max;
        }
        else {
          newValue = this.Value - this.Step;
        }
        this.Value = GenerateForceValueInRange(newValue);
      }
      else {
        decimal newValue;
        if (this.Value < this.MinOriginal ||
          this.Value > this.MaxOriginal ||
          ((this.Value - this.MinOriginal) % this.StepOriginal) != 0) {
          newValue = this.MaxOriginal;
        }
        else {
          newValue = this.Value - this.StepOriginal;
        }
        this.Value = this.GenerateValueInRange(newValue);
      }
    }

    /// <summary>
    /// Raises the property changed.
    /// </summary>
    public override void RaisePropertyChanged() {
      // Min, Max, RangeSection, Step, Text and Value are not notified while loading.
      // IsSelfChangeOnly is cleared either way.
      base.RaisePropertyChanged();
      if (!this.IsLoading) {
        RaisePropertyChanged(() => this.Max);
      }
      if (!this.IsLoading) {
        RaisePropertyChanged(() => this.Min);
      }
      if (!this.IsLoading) {
        RaisePropertyChanged(() => this.RangeSection);
      }
      if (!this.IsLoading) {
        RaisePropertyChanged(() => this.Step);
      }
      if (!this.IsLoading) {
        RaisePropertyChanged(() => this.Text);
      }
      if (!this.IsLoading) {
        RaisePropertyChanged(() => this.Value);
      }
      this.IsSelfChangeOnly = false;
    }

    /// <summary>
    /// Converts to text.
    /// </summary>
    /// <returns></returns>
    public override string ToString() {
      // Any formatting failure yields an empty string instead of an exception.
      try {
        return this.Value.ToString(Thread.CurrentThread.CurrentCulture);
      }
      catch (Exception) {
        return String.Empty;
      }
    }

    /// <summary>
    /// Pastes the value held by the given element into this field.
    /// </summary>
    /// <param name="xmlElement">The element holding the pasted value.</param>
    /// <param name="setsToAdd">The sets to add.</param>
    /// <param name="setsToRemove">The sets to remove.</param>
    /// <param name="pasteContext">The paste context.</param>
    /// <returns></returns>
    protected override PasteResult PasteFromOverride(XElement xmlElement, ref List<Tuple<SetCategory, XElement>> setsToAdd, ref List<Tuple<SetCategory, List<Set>>> setsToRemove, PasteContext pasteContext) {
      string pastedValue = xmlElement.Value;
      PasteResult result = PasteResult.Unchanged;
      decimal parsedValue;
      // Unparseable text is reported to the paste context and leaves the field untouched. A value
      // equal to the current one counts as Unchanged. The value goes through Text, so no range
      // check is applied.
      if (!decimal.TryParse(pastedValue, out parsedValue)) {
        pasteContext.Statuses.InvalidFieldValue(this, pastedValue);
      }
      else if (this.Value != parsedValue) {
        this.Text = pastedValue;
        result = PasteResult.Changed;
      }
      return result;
    }

    /// <summary>
    /// Generates the value by range sections.
    /// the result of this generation does not need to be validated.
    /// </summary>
    /// <param name="newValue">The new value.</param>
    /// <param name="legacyValue">The legacy value.</param>
    /// <param name="rangeSection">The range section.</param>
    /// <returns></returns>
    private static decimal GenerateValueByRangeSections(decimal newValue, decimal legacyValue, decimal[][] rangeSection) {
      // Assumes sections are in ascending order. Stepping up into a gap jumps to the next
      // section's start, and stepping down jumps to the previous section's end. With
      // [0,5],[10,15]: 5 up to 6 gives 10, and 10 down to 9 gives 5. A value past every section,
      // or equal to the old one, is returned unchanged.
      if (legacyValue < newValue) {
        foreach (decimal[] range in rangeSection) {
          if (range[0] <= newValue && newValue <= range[1])
            return newValue; // if it is wrapped,
          if (range[0] > newValue)
            return range[0]; // outside the range.
        }
      }
      else if (legacyValue > newValue) {
        for (int i = rangeSection.Length - 1; i >= 0; --i) {
          decimal[] range = rangeSection[i];
          if (range[0] <= newValue && newValue <= range[1])
            return newValue; // if it is wrapped,
          if (range[1] < newValue)
            return range[1]; // outside the range.
        }
      }
      return newValue;
    }

    /// <summary>
    /// Generates the value range.
    /// </summary>
    /// <param name="newValue">The new value.</param>
    /// <returns></returns>
    private decimal GenerateValueInRange(decimal newValue) {
      // wrapping
      if (newValue < this.MinOriginal && this.Value == this.MinOriginal) {
        // Wraps only when stepping exactly one step past the edge while sitting on it. With
        // MinOriginal 0 and StepOriginal 2, going from 0 to -2 gives MaxOriginal. Any other
        // out-of-bounds value passes through.
        return newValue == this.MinOriginal - this.StepOriginal ? this.MaxOriginal : newValue;
      }
      else if (newValue > this.MaxOriginal && this.Value == this.MaxOriginal) {
        return newValue == this.MaxOriginal + this.StepOriginal ? this.MinOriginal : newValue;
      }

      // in range or outside the range but not be at the boundary
      if (this.RangeSection.Length == 1) {
        // A single section has no gaps to skip, so the value is returned without clamping.
        return newValue;
      }

      return GenerateValueByRangeSections(newValue, this.Value, this.RangeSection);
    }

    /// <summary>
    /// Same wrapping and gap rules as GenerateValueInRange, but applied to the effective Min, Max
    /// and Step.
    /// </summary>
    private decimal GenerateForceValueInRange(decimal newValue) {
      // wrapping
      if (newValue < this.Min && this.Value == this.Min) {
        return newValue == this.Min - this.Step ? this.Max : newValue;
      }
      else if (newValue > this.Max && this.Value == this.Max) {
        return newValue == this.Max + this.Step ? this.Min : newValue;
      }

      // in range or outside the range but not be at the boundary
      if (RangeSection.Length == 1) {
        return newValue;
      }

      return GenerateValueByRangeSections(newValue, this.Value, this.RangeSection);
    }
    #endregion

    #region Abstracts
    /// <summary>
    /// Gets a value indicating whether [force value in range].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [force value in range]; otherwise, <c>false</c>.
    /// </value>
    protected abstract bool ForceValueInRange { get; }

    /// <summary>
    /// Implementers supply the bounds. Each BlRangeSection entry is a [low, high] pair, and entries
    /// must be ascending for the gap jumping to work.
    /// </summary>
    protected abstract decimal BlMax { get; }
    protected abstract decimal BlMin { get; }
    protected abstract decimal BlMaxOriginal { get; }
    protected abstract decimal BlMinOriginal { get; }
    protected abstract decimal[][] BlRangeSection { get; }
    protected abstract decimal BlStepOriginal { get; }
    protected abstract decimal BlStep { get; }
    protected abstract decimal BlValue { get; set; }
    public abstract IList<KeyValuePair<decimal, string>> CustomValueChoiceMap { get; } 

    #endregion
  }
}
