using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
	///<summary>
	//Event handlers for the shared styles.
	///</summary>
public class Styles
{
	  private void ctmActions_Opened(object sender, RoutedEventArgs e)
	  { ShowOpenedContextMenu(sender);
		  return;
	    }

	  private void ctmName_Opened(object sender, RoutedEventArgs e)
	  { ShowOpenedContextMenu(sender);
		  return;
	    }

	  /// <summary>
	  /// The menu does not inherit DataContext from its target, so both Opened handlers copy it
	  /// from the UserControl that hosts the placement target.
	  /// </summary>
	  private void ShowOpenedContextMenu(object sender)
	  { ContextMenu contextMenu = (ContextMenu)sender;
		UserControl parent = GetAncestor<UserControl>(contextMenu.PlacementTarget);

		//Update the datacontext of the context menu
		contextMenu.DataContext = parent.DataContext;
		return;
	    }

	  private void lkbActions_Click(object sender, RoutedEventArgs e)
	  {
		Controls.RMLinkButton button = (Controls.RMLinkButton)sender;

		// Set the placement target and show the context menu.
		ContextMenu menu = button.ContextMenu;
		// Set before opening so the menu appears at the button and ShowOpenedContextMenu can find
		// the hosting UserControl from it.
		menu.PlacementTarget = button;

		//Sets the Visibility property to Visible. This causes the menu to be displayed.
		menu.Visibility = Visibility.Visible;   //Sets the Visiblility property to Visible so that the mouse click events for the context menu can be handled corectly.
		menu.IsOpen = true;

		// Select the list box item that hosts the button.
		ListBoxItem aItem = GetAncestor<ListBoxItem>(button);
		aItem.IsSelected = true;
		return;
	    }

	  /// <summary>
	  /// Marking the event handled and collapsing the menu stops a right click from showing it;
	  /// lkbActions_Click opens it instead.
	  /// </summary>
	  private void lkbActions_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
	  { e.Handled = true;
		((Controls.RMLinkButton)sender).ContextMenu.Visibility = Visibility.Collapsed;
		return;
	    }

	  private void tblName_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
	  {
		ContextMenu contextMenu = ((TextBlock)sender).ContextMenu;
		    return;
	    }

	  /// <summary>
	  /// Gets the ancestor.
	  /// </summary>
	  /// <typeparam name="T"></typeparam>
	  /// <param name="control">The control.</param>
	  /// <returns></returns>
	  private T GetAncestor<T>(DependencyObject control) where T : FrameworkElement
	  {
		    // Walks up the visual tree one parent at a time until an element of type T is found;
		    // the starting control itself is never tested.
		    DependencyObject parent = VisualTreeHelper.GetParent(control);
		    T ancestor = parent as T;
		    //If not found, continue the search from the parent.
		    if ((null == ancestor))
		    {
			      return GetAncestor<T>(parent);
		    }
		    return ancestor;
	    }
}
}
