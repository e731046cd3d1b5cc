namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
  public class LabelField : FieldBase, IStringEdit
  {
    private bool isVisible;

    public LabelField(string name, bool isVisible)
      : base()
    {
      Name = name;
      this.isVisible = isVisible;
    }

    /// <summary>
    /// Text for the label
    /// </summary>
    public string Text { get; set; }

    /// <summary>
    /// irrelevant
    /// </summary>
    public int MaxLength
    {
      get
      {
        // A fixed limit to satisfy IStringEdit; the label is never edited.
        return 1024;
      }
    }

    /// <summary>
    /// Determines if the user can edit this field.
    /// </summary>
    public override bool IsEditable
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Determines if the UI shows, or hides the label
    /// </summary>
    public override bool IsVisible
    {
      get
      {
        // Visibility is fixed at construction and never changes.
        return this.isVisible;
      }
    }

    /// <summary>
    /// Determines if the user can paste over this field
    /// </summary>
    public override bool IsPasteable
    {
      get
      {
        // Labels are never paste targets, so pasted data cannot change them.
        return false;
      }
    }

    /// <summary>
    /// Returns a string that can be compared to the string value of another FieldBase object.  The string shouldn't be translated
    /// as it's intended for internal-use only.  For text fields this can just be the text, but for types that have a display string
    /// and a value string these should be the value.
    /// </summary>
    public override string ValueForCompare
    {
      // Returns null until Text is set.
      get { return Text; }
    }
  }
}
