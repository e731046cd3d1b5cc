using BL.Core.Interface;
using System;
using System.ComponentModel;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.UIModels {
  /// <summary>
  /// One choice in a list field, with status flags for the editor. Each setter raises
  /// PropertyChanged only when the new value differs from the stored one.
  /// </summary>
  public class ListFieldItem : UIModelBase {
    #region Fields
    bool isValid;
    bool isVisible;
    bool isApplicable;
    bool isDirty;
    bool isReadonly;

    string name;
    string blStrValue;
    string blStrFieldType;
    #endregion Fields


    /// <summary>
    /// Starts the item valid, visible, applicable, clean and editable. BLStrValue and
    /// BLStrFieldType stay null.
    /// </summary>
    public ListFieldItem(string name) {
      this.name = name;

      this.isValid = true;
      this.isVisible = true;
      this.isApplicable = true;
      this.isDirty = false;
      isReadonly = false;
    }

    /// <summary>
    /// The sourceID argument is stored as BLStrValue. BLStrFieldType defaults to an empty string
    /// here, while the one-argument constructor leaves it null.
    /// </summary>
    public ListFieldItem(string name, string sourceID, bool isValid = true, bool isVisible = true, bool isApplicable = true, bool isDirty = false, string blFieldType = "", bool isReadonly = false) {
      this.name = name;
      this.blStrValue = sourceID;
      this.isValid = isValid;
      this.isVisible = isVisible;
      this.isApplicable = isApplicable;
      this.isDirty = isDirty;
      this.isReadonly = isReadonly;
      this.blStrFieldType = blFieldType;
    }


    #region Properties

    /// <summary>
    /// Gets or sets a value indicating whether the field is readonly.
    /// </summary>
    /// <remarks>
    /// Readonly fields show up with a greyed icon and are not editable.
    /// </remarks>
    /// <value>
    ///   <c>true</c> if the field is readonly; otherwise, <c>false</c>.
    /// </value>
    public bool ReadOnly {
      get { return this.isReadonly; }
      set {
        // Assigning the same value again is a no-op and raises no notification, as in every setter
        // of this class.
        if (value != this.isReadonly) {
          this.isReadonly = value;
          this.RaisePropertyChanged(() => ReadOnly);
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the field has a valid value.
    /// </summary>
    /// <remarks>
    /// Invalid fields will have a red icon.
    /// </remarks>
    /// <value>
    ///   <c>true</c> if the field has a valid value; otherwise, <c>false</c>.
    /// </value>
    public bool IsValid {
      get { return this.isValid; }
      set {
        if (value != this.isValid) {
          this.isValid = value;
          this.RaisePropertyChanged(() => IsValid);
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the field is visible.
    /// </summary>
    /// <remarks>
    /// Fields that are not visible are greyed out or hidden from view.
    /// </remarks>
    /// <value>
    ///   <c>true</c> if the field is visible; otherwise, <c>false</c>.
    /// </value>
    public bool IsVisible {
      get { return this.isVisible; }
      set {
        if (value != this.isVisible) {
          this.isVisible = value;
          this.RaisePropertyChanged(() => IsVisible);
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the field is applicable.
    /// </summary>
    /// <remarks>
    /// Fields that are not applicable are greyed out or hidden from view.
    /// </remarks>
    /// <value>
    ///   <c>true</c> if the field is applicable; otherwise, <c>false</c>.
    /// </value>
    public bool IsApplicable {
      get { return this.isApplicable; }
      set {
        if (value != this.isApplicable) {
          this.isApplicable = value;
          this.RaisePropertyChanged(() => IsApplicable);
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the field has been modified.
    /// </summary>
    /// <remarks>
    /// If a field is modified, it will have a different appearance.
    /// </remarks>
    /// <value>
    ///   <c>true</c> if the field is modified; otherwise, <c>false</c>.
    /// </value>
    public bool IsDirty {
      get { return this.isDirty; }
      set {
        if (value != this.isDirty) {
          this.isDirty = value;
          this.RaisePropertyChanged(() => IsDirty);
        }
      }
    }

    /// <summary>
    /// Gets or sets the name of the field.
    /// </summary>
    public string Name {
      get { return name; }
      set {
        if (value != this.name) {
          this.name = value;
          this.RaisePropertyChanged(() => Name);
        }
      }
    }

    /// <summary>
    /// Gets or sets the source identifier.
    /// </summary>
    /// <remarks>
    /// The source ID stores the value stored by the field. This is the value used to retrieve the field
    /// value when building the Flat Tree.
    /// 
    /// For example, a reference field stores the reference value (a pointer to the value that is referenced
    /// in the reference table); a numeric field stores the numeric value and an enum field stores the enum value.
    /// </remarks>
    public string BLStrValue {
      get { return this.blStrValue; }
      set {
        if (value != this.blStrValue) {
          this.blStrValue = value;
          this.RaisePropertyChanged(() => BLStrValue);
        }
      }
    }

    /// <summary>
    /// Gets or sets the type of the BL string field.
    /// </summary>
    /// <value>
    /// The type of the BL string field.
    /// </value>
    public string BLStrFieldType {
      get {
        return blStrFieldType;
      }

      set {
        if (value != this.blStrFieldType) {
          this.blStrFieldType = value;
          RaisePropertyChanged(() => this.BLStrFieldType);
        }
      }
    }

    /// <summary>
    /// The business-layer node the choice stands for, where it stands for one (a referred
    /// record's field).
    /// </summary>
    public INode Node { get; set; }
    #endregion


    #region Methods

    /// <summary>
    /// When overridden in a derived class, returns the <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
    /// </summary>
    /// <returns>
    /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
    /// </returns>
    public override string ToString() {
      // The item displays as its Name, so a null Name gives a null string.
      return this.Name;
    }
    #endregion Methods

  }
}
