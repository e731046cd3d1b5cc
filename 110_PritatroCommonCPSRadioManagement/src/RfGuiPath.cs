namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Rf Gui Path (right click)One level State 
    /// <remarks>only one level </remarks>
    /// </summary>
  public class RfGuiPath : ContextBase
  {
    private bool isSupportResetField;
    /// <summary>
    /// A new path starts not valid as a GUI set path and marked as an exact fake path.
    /// </summary>
    private bool isVaildGuiSetPath = false;
    private bool isExactFakePath = true;

    public bool IsSupportResetField
    {
      get { return isSupportResetField; }
      // Like the other setters in this class, this one raises no property-changed notification.
      set {
        if (value != isSupportResetField)
        {
          isSupportResetField = value;
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is vaild GUI set path.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance is vaild GUI set path; otherwise, <c>false</c>.
    /// </value>
    public bool IsVaildGuiSetPath
    {
        get { return isVaildGuiSetPath; }
        set {
            if (value != isVaildGuiSetPath)
            {
                isVaildGuiSetPath = value;
            }
        }
    }

    /// <summary>
    /// Gets or sets the type.
    /// </summary>
    /// <value>The type.</value>
    public RfNodeType Type { get; set; }
    /// <summary>
    /// Gets or sets the original BL full path.
    /// </summary>
    /// <value>The original BL full path.</value>
    public string OriginalBLFullPath { get; set; }
    /// <summary>
    /// Gets or sets the array field path.
    /// </summary>
    /// <value>The array field path.</value>
    public string[] ArrayFieldPath { get; set; }

    /// <summary>
    /// Gets or sets the path.
    /// </summary>
    /// <value>The path.</value>
    public string Path { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is UI path valid.
    /// </summary>
    /// <value><c>true</c> if this instance is UI path valid; otherwise, <c>false</c>.</value>
    public bool IsUIPathValid { get; set; }

    /// <summary>
    /// Gets or sets the parameter.
    /// </summary>
    /// <value>
    /// The parameter.
    /// </value>
    public object Parameter { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether is exact fake path.
    /// </summary>
    public bool IsExactFakePath
    {
      get { return isExactFakePath; }
      set
      {
        if (value != isExactFakePath)
        {
          isExactFakePath = value;
        }
      }
    }

    /// <summary>
    /// Copies only six members. Parameter, IsUIPathValid and IsExactFakePath keep their current
    /// values. ArrayFieldPath shares the same array instance, and guiPath must not be null.
    /// </summary>
    public void Copy(RfGuiPath guiPath)
    {
      this.IsSupportResetField = guiPath.IsSupportResetField;
      this.IsVaildGuiSetPath = guiPath.IsVaildGuiSetPath;
      this.ArrayFieldPath = guiPath.ArrayFieldPath;
      this.OriginalBLFullPath = guiPath.OriginalBLFullPath;
      this.Type = guiPath.Type;
      this.Path = guiPath.Path;
    }
  } // end of class
}
