using System.Security.Policy;
using System.Security.Cryptography;
using System.Windows;
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
  /// <summary>
  /// A path result that adds an unloaded-set flag. Setting the flag raises no change notification.
  /// </summary>
  public class GuiResultItem : RfGuiPath
  {

    private bool _isUnloadSet = false;
    /// <summary>
    /// Gets or sets a value indicating whether this instance is Unloaded set.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance is Unloaded set; otherwise, <c>false</c>.
    /// </value>
    public bool IsUnloadedSet
    {
        get { return _isUnloadSet; }
        set
        {
            if (_isUnloadSet != value)
            {
                _isUnloadSet = value;
            }
        }
    }
   
  }
}
