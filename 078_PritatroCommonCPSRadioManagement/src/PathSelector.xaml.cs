using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for PathSelector.xaml
    /// </summary>
    public partial class PathSelector
    {
        /// <summary>
        /// Label
        /// </summary>
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(PathSelector),
            new FrameworkPropertyMetadata(null, new PropertyChangedCallback(PathSelector.SetLabel)));
        /// <summary>
        /// Command
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(PathSelector),
            new FrameworkPropertyMetadata(null, null));
        /// <summary>
        /// CommandParameter
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(PathSelector),
            new FrameworkPropertyMetadata(null, null));

        /// <summary>
        /// PathSelector
        /// </summary>
        public PathSelector()
        {
            InitializeComponent();
            // Click is wired once per instance.
            tb.Click += new RoutedEventHandler(Click);
        }

        /// <summary>
        /// Sets the label
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void SetLabel(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // A null label leaves the previous button content.
            if (e.NewValue == null)
            {
                return;
            }
            PathSelector pathSelector = (PathSelector)sender;
            pathSelector.tb.Content = (String)e.NewValue;
        }

        /// <summary>
        /// Get or Sets the label
        /// </summary>
        public String Label
        {
            get { return (String)GetValue(PathSelector.LabelProperty); }
            set { SetValue(PathSelector.LabelProperty, value); }
        }

        /// <summary>
        /// Get or Sets the Command
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Get or Sets the Command Parameter
        /// </summary>
        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>
        /// Click event handler
        /// </summary>        
        /// <param name="e">e</param>
        private void Click(object sender, RoutedEventArgs e)
        {
            // Without a command, a click does nothing.
            if (Command != null)
            {
                // Passes the segment text shown on the button as the command parameter.
                Command.Execute((sender as Button).Content);
            }
        }
    }
}
