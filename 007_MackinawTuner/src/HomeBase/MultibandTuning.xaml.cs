/*
 * Defines the code-behind half of a WPF Page whose layout and controls come entirely from its
 * XAML. The class adds no state, handlers or logic of its own. Construction only runs the
 * generated InitializeComponent, so anything visible on the page, and any event wiring, is
 * declared in the markup. The many using aliases pin ambiguous names such as Color, Point and
 * Button to their WPF types, because System.Drawing is also imported and defines types with the
 * same names.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using Button = System.Windows.Controls.Button;
using Color = System.Windows.Media.Color;
using ComboBox = System.Windows.Controls.ComboBox;
using FontFamily = System.Windows.Media.FontFamily;
using SizeChangedEventArgs = System.Windows.SizeChangedEventArgs;
using UserControl = System.Windows.Controls.UserControl;
using HorizontalAlignment = System.Windows.HorizontalAlignment;
using VerticalAlignment = System.Windows.VerticalAlignment;
using DropEventArgs = System.Windows.DragEventArgs;
using ComponentResourceKey = System.Windows.ComponentResourceKey;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;
using ListView = System.Windows.Controls.ListView;
using Cursors = System.Windows.Input.Cursors;
using WrapPanel = System.Windows.Controls.WrapPanel;
using TabControl = System.Windows.Controls.TabControl;
using ArgumentOutOfRangeException = System.ArgumentOutOfRangeException;
using MessageBoxImage = System.Windows.MessageBoxImage;
using MessageBoxButton = System.Windows.MessageBoxButton;
using ArgumentNullException = System.ArgumentNullException;
using ArgumentException = System.ArgumentException;
using Exception = System.Exception;
using Key = System.Windows.Input.Key;
using NotSupportedException = System.NotSupportedException;
using InvalidOperationException = System.InvalidOperationException;
using FormatException = System.FormatException;
using MessageBoxResult = System.Windows.MessageBoxResult;
using CheckBox = System.Windows.Controls.CheckBox;
using StackPanel = System.Windows.Controls.StackPanel;
using ScrollViewer = System.Windows.Controls.ScrollViewer;
using TextBlock = System.Windows.Controls.TextBlock;
using TextBox = System.Windows.Controls.TextBox;
using DockPanel = System.Windows.Controls.DockPanel;
using MenuItem = System.Windows.Controls.MenuItem;
using TextChangedEventArgs = System.Windows.Controls.TextChangedEventArgs;
using Application = System.Windows.Application;
using EventArgs = System.EventArgs;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using ResourceDictionary = System.Windows.ResourceDictionary;
using CollectionView = System.Windows.Data.CollectionView;
using IndexOutOfRangeException = System.IndexOutOfRangeException;
using ListBox = System.Windows.Controls.ListBox;
using WpfListBoxItem = System.Windows.Controls.ListBoxItem;
using Selector = System.Windows.Controls.Primitives.Selector;
using Point = System.Windows.Point;
using Binding = System.Windows.Data.Binding;

namespace MackinawTuner.HomeBase
{
    /// <summary>
    /// MultibandTuning Page.
    /// </summary>
    public partial class MultibandTuning : Page
    {
       
        /// <summary>
        /// Constructor for class MultibandTuning.
        /// </summary>
        public MultibandTuning()
        {   
            // InitializeComponent is generated from the XAML at build time. It loads the markup,
            // builds the element tree and assigns named elements to their fields, so it must run
            // before any code touches those elements. Code that reads or changes controls belongs
            // after this call.
            InitializeComponent();             
        }
    }
}
