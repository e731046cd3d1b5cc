using System;
using System.Windows;
using System.Windows.Controls;
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using AcpUI;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	/// <summary>
	/// Interaction logic for PageRadioWide.xaml
	/// </summary>
	public partial class PageRadioWide : AcpPageFeature
	{
	}
}
