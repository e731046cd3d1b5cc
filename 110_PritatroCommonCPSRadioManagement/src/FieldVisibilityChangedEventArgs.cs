using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
	/// <summary>
	/// Carries the names of the items visible after a change. VisibleItems stays null until it is
	/// set.
	/// </summary>
	public class FieldVisibilityChangedEventArgs : EventArgs
	{
    public FieldVisibilityChangedEventArgs()
		{
		}

    /// <summary>
    /// Gets or sets the visible items.
    /// </summary>
    /// <value>The visible items.</value>
    public IEnumerable<string> VisibleItems { get; set; }
  }
}
