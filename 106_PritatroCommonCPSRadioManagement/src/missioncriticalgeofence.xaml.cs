/*
 * Code-behind for the MissionCriticalGeofence view, an RMSetEditor that adds nothing beyond its
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Microsoft.Win32;
using System.Windows.Controls.Primitives;


namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	public partial class MissionCriticalGeofence : RMSetEditor
	{
		public MissionCriticalGeofence()
		{
			// Builds the view from its XAML.
			this.InitializeComponent();			
		}       
	}
}
