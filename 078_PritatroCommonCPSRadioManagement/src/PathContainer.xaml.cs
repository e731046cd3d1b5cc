using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for PathContainer.xaml
    /// </summary>
    public partial class PathContainer
    {
        /// <summary>
        /// Text is a slash-separated path. Each non-null change rebuilds the breadcrumb from
        /// Hierarchy, Command and ChooseCommand as they stand at that moment.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(PathContainer),
                                    new FrameworkPropertyMetadata(null, new PropertyChangedCallback(PathContainer.SetText)));

        /// <summary>
        /// Text
        /// </summary>
        public String Text
        {
            get { return (String)GetValue(PathContainer.TextProperty); }
            set { SetValue(PathContainer.TextProperty, value); }
        }

        /// <summary>
        /// Hierarchy
        /// </summary>
        public static readonly DependencyProperty HierarchyProperty = DependencyProperty.Register("Hierarchy", typeof(Dictionary<string, List<string>>), typeof(PathContainer),
                                    new FrameworkPropertyMetadata(null, new PropertyChangedCallback(PathContainer.SetHierarchy)));

        /// <summary>
        /// Gets or sets the hierarchy
        /// </summary>
        public Dictionary<string, List<string>> Hierarchy
        {
            get { return (Dictionary<string, List<string>>)GetValue(PathContainer.HierarchyProperty); }
            set { SetValue(PathContainer.HierarchyProperty, value); }
        }

        /// <summary>
        /// ChooseCommand
        /// </summary>
        public static readonly DependencyProperty ChooseCommandProperty = DependencyProperty.Register("ChooseCommand", typeof(ICommand), typeof(PathContainer),
                                    new FrameworkPropertyMetadata(null, new PropertyChangedCallback(PathContainer.SetChooseCommand)));


        /// <summary>
        /// Command
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(System.Windows.Input.ICommand), typeof(PathContainer),
                                     new FrameworkPropertyMetadata(null, new PropertyChangedCallback(PathContainer.SetCommand)));
        /// <summary>
        /// CommandParameter
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(System.Windows.Input.ICommand), typeof(PathContainer),
                                     new FrameworkPropertyMetadata(null, null));

        /// <summary>
        /// PathContainer
        /// </summary>
        public PathContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the properties
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void SetText(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // A null Text leaves the current breadcrumb in place.
            if (e.NewValue == null)
            {
                return;
            }

            PathContainer pathControl = (PathContainer)sender;         
            string[] paths = PathContainer.ParsePaths((string)e.NewValue);

            // Empty or whitespace text gives null here, so the old segments stay, because Clear
            // only runs after parsing succeeds.
            if (paths == null)
            {
                return;
            }

            pathControl.pc.Children.Clear();
            // Each segment adds a PathSelector and then an ArrowSelector, so children alternate.
            // For example, "/A/B" gives four children: A, arrow, B, arrow. The last segment also
            // gets an arrow.
            foreach (string path in paths)
            {
                PathSelector tb = new PathSelector();
                tb.Label = path;
                pathControl.pc.Children.Add(tb);                
                // Later Command changes reach these buttons through SetCommand.
                tb.Command = pathControl.Command;

                ArrowSelector arrow = new ArrowSelector();
                // Hierarchy must be set before Text for arrows to get choices, because setting
                // Hierarchy does not rebuild the children. An arrow whose segment has no entry
                // gets neither Choices nor Command.
                if (pathControl.Hierarchy != null && pathControl.Hierarchy.TryGetValue(path, out List<String> choices))
                {
                    // Keys are single segment names, not full paths, so two segments with the same
                    // name show the same choices.
                    arrow.Choices = pathControl.Hierarchy[path];
                    arrow.Command = pathControl.ChooseCommand;
                }
                pathControl.pc.Children.Add(arrow);
            }
        }

        /// <summary>
        /// Sets the properties
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void SetHierarchy(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                return;
            }
        }

        /// <summary>
        /// Returns an array of acsending children
        /// </summary>
        /// <param name="fullPath">path name</param>
        /// <returns>array of children</returns>
        private static string[] ParsePaths(string fullPath)
        {
            // Returns null for null, empty or whitespace input. Otherwise returns at least one
            // element.
            string[] paths = null;
            if (string.IsNullOrEmpty(fullPath) || string.IsNullOrEmpty(fullPath.Trim()))
            {
                return paths;
            }

            // Only one leading slash is removed, and empty segments are kept. For example,
            // "/A//B/" gives "A", "", "B", "", and "//A" gives "", "A".
            if (fullPath.StartsWith("/", StringComparison.CurrentCulture))
            {
                fullPath = fullPath.Substring(1);
            }
            paths = fullPath.Split(new char[] { '/' });
            return paths;
        }

        /// <summary>
        /// Sets the Command
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void SetCommand(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // A null command is ignored, so clearing Command leaves the previous command on the
            // existing buttons.
            if (e.NewValue == null)
            {
                return;
            }

            var uc = sender as PathContainer;
            var command = (System.Windows.Input.ICommand)e.NewValue;
            if (uc.pc.Children == null)
            {
                return;
            }
            // Only PathSelector children are updated here. Arrows keep the command they were given
            // when the breadcrumb was built.
            foreach (object tbObject in uc.pc.Children)
            {
                var pathSelector = tbObject as PathSelector;
                if (pathSelector != null)
                {
                    pathSelector.Command = command;
                }
            }

        }

        /// <summary>
        /// Set the ChooseCommand
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void SetChooseCommand(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // A null value is ignored and the children keep their current command.
            if (e.NewValue == null)
            {
                return;
            }

            var uc = sender as PathContainer;
            var chooseCommand = (System.Windows.Input.ICommand)e.NewValue;
            if (uc.pc.Children == null)
            {
                return;
            }
            foreach (object tbObject in uc.pc.Children)
            {
                var arrowSelector = tbObject as ArrowSelector;
                if (arrowSelector != null)
                {
                    arrowSelector.Command = chooseCommand;
                }
            }
        }

        /// <summary>
        /// Gets or sets the click command for the combo.
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Gets or sets the parameter that will be passed to the Command property of the view model.
        /// </summary>
        public ICommand CommandParameter
        {
            get { return (ICommand)GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }


        /// <summary>
        /// Gets or sets the update command for the combo.
        /// </summary>
        public ICommand ChooseCommand
        {
            get { return (ICommand)GetValue(ChooseCommandProperty); }
            set
            {
                SetValue(ChooseCommandProperty, value);
            }
        }
    }
    /// <summary>
    /// LastItemToVisibilityConverter
    /// </summary>
    class LastItemToVisibilityConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// This converter keeps state between calls. It assumes one Convert call per list item, in
        /// order, and hides only the last one. Calls from another binding in between shift the
        /// count.
        /// </summary>
        private System.Collections.Generic.IList<System.Collections.Generic.KeyValuePair<string, string>> source;
        private int counter = 0;
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        /// <param name="value">The value produced by the binding source.</param><param name="targetType">The type of the binding target property.</param><param name="parameter">The converter parameter to use.</param><param name="culture">The culture to use in the converter.</param>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The first call of a pass captures the list that later calls count against.
            if (source == null)
            {
                source = value as System.Collections.Generic.IList<System.Collections.Generic.KeyValuePair<string, string>>;
                // A value that is not a non-empty list of string pairs is hidden, and no state is
                // kept.
                if (source == null || source.Count == 0)
                {
                    source = null;
                    this.counter = 0;
                    return Visibility.Hidden;
                }
            }

            this.counter++;
            // For a list of 3, the calls return Visible, Visible, Hidden. The state then resets so
            // that the next pass starts fresh.
            if (this.counter == source.Count)
            {
                source = null;
                this.counter = 0;
                return Visibility.Hidden;
            }

            return Visibility.Visible;
        }

        /// <summary>
        /// Converting back is not supported.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param><param name="targetType">The type to convert to.</param><param name="parameter">The converter parameter to use.</param><param name="culture">The culture to use in the converter.</param>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }

    public class PathNavigatorSectionClickEventArgs : RoutedEventArgs
    {        
        public PathNavigatorSectionClickEventArgs(string sectionID, RoutedEvent routedEvent)
            : base(routedEvent)
        {         
            this.SectionID = sectionID;
        }

        public string SectionID
        {
            get;
            set;
        }
    }
}
