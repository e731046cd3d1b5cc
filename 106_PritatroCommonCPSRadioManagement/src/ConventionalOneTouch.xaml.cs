/*
 * Loads a markup-defined layout into this editor and adds no behavior.
 */
using System.Windows;
using System.Windows.Media.Animation;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for ConventionalOneTouch.xaml
	/// </summary>
	public partial class ConventionalOneTouch : RMSetEditor
	{
		public ConventionalOneTouch()
		{
			// Builds all elements declared in the markup.
			this.InitializeComponent();
		}
	}
}
