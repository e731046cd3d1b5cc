using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels {
  /// <summary>
  /// An empty field instance
  /// </summary>
  public class NullField : FieldBase, IBoolEdit, IListEdit, INumericEdit, IStringEdit {
    #region Fields

    /// <summary>
    /// Items is always this one empty collection, and nothing in this class adds to it.
    /// </summary>
    private ObservableCollection<ListFieldItem> items = new ObservableCollection<ListFieldItem>();

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="NullField"/> class.
    /// </summary>
    public NullField() {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets a value indicating whether this instance is visible.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is visible; otherwise, <c>false</c>.
    /// </value>
    public override bool IsVisible {
      // The placeholder always reports itself hidden, not editable, not applicable and not
      // pasteable, and every setter discards its input.
      get { return false; }
    }

    /// <summary>
    /// Gets value indicating whether this instance is editable.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance is editable; otherwise, <c>false</c>.
    /// </value>
    public override bool IsEditable {
      get { return false; }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is applicable.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is applicable; otherwise, <c>false</c>.
    /// </value>
    public override bool IsApplicable {
      get { return false; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is checked.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is checked; otherwise, <c>false</c>.
    /// </value>
    public bool IsChecked {
      // IsChecked always reads true, and setting it has no effect.
      get { return true; }
      set { }
    }

    /// <summary>
    /// Gets the items.
    /// </summary>
    /// <value>
    /// The items.
    /// </value>
    public ObservableCollection<ListFieldItem> Items {
      get { return this.items; }
    }

    /// <summary>
    /// Gets or sets the index of the selected.
    /// </summary>
    /// <value>
    /// The index of the selected.
    /// </value>
    public int SelectedIndex {
      // Always -1, meaning no selection. The setter ignores any index.
      get { return -1; }
      set { }
    }

    /// <summary>
    /// Gets or sets a value indicating whether sorted default value (always true)
    /// </summary>
    /// <value>
    ///   <c>true</c> if [sorted default value]; otherwise, <c>false</c>.
    /// </value>
    public bool SortedDefaultValue {
      get { return true; }
      set { }
    }

    /// <summary>
    /// Reports itself as a reference field, unlike RangeField, which reports false.
    /// </summary>
    public bool IsReferField { get { return true; } }

    /// <summary>
    /// Gets the max.
    /// </summary>
    /// <value>
    /// The max.
    /// </value>
    public decimal Max {
      // Max 2, Min 0 and Step 1 are fixed. Value always reads 0 and Increase/Decrease do nothing,
      // so these bounds never move the value.
      get { return 2; }
    }

    /// <summary>
    /// Gets the min.
    /// </summary>
    /// <value>
    /// The min.
    /// </value>
    public decimal Min {
      get { return 0; }
    }

    /// <summary>
    /// Gets the ranges.
    /// </summary>
    /// <value>
    /// The ranges.
    /// </value>
    public decimal[][] RangeSection {
      // RangeSection is null here, so code that enumerates it must check for null first.
      get { return null; }
    }

    /// <summary>
    /// Gets the step.
    /// </summary>
    /// <value>
    /// The step.
    /// </value>
    public decimal Step {
      get { return 1; }
    }

    /// <summary>
    /// Gets or sets the value.
    /// </summary>
    /// <value>
    /// The value.
    /// </value>
    public decimal Value {
      get { return 0; }
      set { }
    }

    /// <summary>
    /// Gets the custom value choice map.
    /// To implement IListEdit
    /// </summary>
    /// <value>
    /// The custom value choice map.
    /// </value>
    public IList<KeyValuePair<decimal, string>> CustomValueChoiceMap {
      // Returns a new empty list on each call, so anything a caller adds is not kept.
      get { return new List<KeyValuePair<decimal, string>>(); }
    }

    /// <summary>
    /// Gets or sets the text.
    /// </summary>
    /// <value>
    /// The text.
    /// </value>
    public string Text {
      get { return ""; }
      set { } // do nothing
    }

    /// <summary>
    /// Gets the max length.
    /// </summary>
    /// <value>
    /// The max length.
    /// </value>
    public int MaxLength {
      // Text always reads empty, so this limit of 1000 never constrains anything.
      get { return 1000; }
    }

    /// <summary>
    /// Gets a value indicating whether the instance is pasteable.
    /// </summary>
    /// <value>
    /// <c>true</c> if the instance is pasteable; otherwise, <c>false</c>.
    /// </value>
    public override bool IsPasteable {
      get { return false; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Refreshes the choices.
    /// To implement IListEdit
    /// </summary>
    /// <param name="isSortRequired">if set to <c>true</c> [is sort required].</param>
    public void RefreshChoices(bool isSortRequired) { }

    /// <summary>
    /// Increases this instance.
    /// To implement INumericEdit
    /// </summary>
    public void Increase() { }

    /// <summary>
    /// Decreases this instance.
    /// To implement INumericEdit
    /// </summary>
    public void Decrease() { }

    /// <summary>
    /// Converts this instance to its text representation
    /// </summary>
    /// <returns></returns>
    public override string ToString() {
      // Returns an empty string rather than null.
      return String.Empty;
    }

    #endregion
  }
}
