/*
 * Holds a single public text value, contactCallListEntries, in a plain class that derives from
 * nothing. Despite its name, it is not a WPF Page or control and has no XAML behind it. Callers
 * create it with the parameterless constructor and read or overwrite the field directly, with no
 * validation, change notification or locking around it. The alias block maps names such as Timer
 * to DispatcherTimer and Color to the WPF Color, so System.Drawing's types with the same names do
 * not clash.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;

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
using Button = System.Windows.Controls.Button;
using ArgumentOutOfRangeException = System.ArgumentOutOfRangeException;
using Image = System.Windows.Controls.Image;
using Timer = System.Windows.Threading.DispatcherTimer;
using MessageBoxImage = System.Windows.MessageBoxImage;
using MessageBoxButton = System.Windows.MessageBoxButton;
using ArgumentNullException = System.ArgumentNullException;
using ArgumentException = System.ArgumentException;
using Exception = System.Exception;
using Key = System.Windows.Input.Key;
using NotSupportedException = System.NotSupportedException;
using LineStyle = System.Drawing.Drawing2D.DashStyle;
using MenuClick = System.Windows.RoutedEventArgs;
using InvalidOperationException = System.InvalidOperationException;
using FormatException = System.FormatException;
using MessageBoxResult = System.Windows.MessageBoxResult;
using CheckBox = System.Windows.Controls.CheckBox;
using StackPanel = System.Windows.Controls.StackPanel;
using ScrollViewer = System.Windows.Controls.ScrollViewer;
using WindowState = System.Windows.WindowState;
using TextBlock = System.Windows.Controls.TextBlock;
using TextBox = System.Windows.Controls.TextBox;
using DockPanel = System.Windows.Controls.DockPanel;
using FontWeights = System.Windows.FontWeights;
using ContextMenu = System.Windows.Controls.ContextMenu;
using Thickness = System.Windows.Thickness;
using MenuItem = System.Windows.Controls.MenuItem;
using TextChangedEventArgs = System.Windows.Controls.TextChangedEventArgs;
using ResourceDictionary = System.Windows.ResourceDictionary;
using Label = System.Windows.Controls.Label;
using IOException = System.IO.IOException;
using Application = System.Windows.Application;
using Grid = System.Windows.Controls.Grid;
using EventArgs = System.EventArgs;
using TreeView = System.Windows.Controls.TreeView;
using TreeViewItem = System.Windows.Controls.TreeViewItem;
using SelectionChangedEventArgs = System.Windows.Controls.SelectionChangedEventArgs;
using Canvas = System.Windows.Controls.Canvas;
using Rectangle = System.Windows.Shapes.Rectangle;
using System.IO;

namespace MackinawTuner
{
    /// <summary>
    /// Main Page Contact Call List
    /// </summary>
     
    public class MainPage 
    {
        /// <summary>
        /// Public mutable field that starts as "test". Any holder of the instance can replace it,
        /// including with null, and nothing is notified when it changes. Because it is a field
        /// rather than a property, WPF data binding cannot use it as a path.
        /// </summary>
        public String contactCallListEntries = "test";
                    
        /// <summary>
        /// Empty constructor; the field initializer above has already run when this body executes,
        /// so every new instance starts with the same text.
        /// </summary>
        public MainPage()
        {
        }
    }
}
