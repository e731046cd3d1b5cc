using System;
using System.Windows;
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
  public class RFSearchResultItem : RfGuiPath
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RFSearchResultItem"/> class.
    /// </summary>
    /// <param name="guiPath">The gui path.</param>
    /// <param name="fieldName">Name of the field.</param>
    /// <param name="fieldValue">The field value.</param>
    /// <param name="isVirtual">if set to <c>true</c> [is virtual].</param>
    public RFSearchResultItem(RfGuiPath guiPath, string fieldName, string fieldValue, bool isVirtual)
    {
      // A null guiPath leaves the path members at their defaults. Unlike Copy, IsSupportResetField
      // and IsVaildGuiSetPath are never taken from guiPath.
      if (guiPath != null)
      {
          this.ArrayFieldPath = guiPath.ArrayFieldPath;
          this.OriginalBLFullPath = guiPath.OriginalBLFullPath;
          this.Type = guiPath.Type;
          this.Path = guiPath.Path;
      }
      // Name, Value and IsVirtural are fixed after construction, and Visible starts false.
      this.IsVirtural = isVirtual;
      this.Name = fieldName;
      this.Value = fieldValue;
    }
    /// <summary>
    /// Gets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name { get; private set; }

    /// <summary>
    /// Gets the value.
    /// </summary>
    /// <value>The value.</value>
    public string Value { get; private set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is visible.
    /// </summary>
    /// <value><c>true</c> if this instance is visible; otherwise, <c>false</c>.</value>
    public bool Visible { get;set;}

    /// <summary>
    /// Gets a value indicating whether this instance is virtural.
    /// </summary>
    /// <value><c>true</c> if this instance is virtural; otherwise, <c>false</c>.</value>
    public bool IsVirtural { get; private set; }

  }


}
