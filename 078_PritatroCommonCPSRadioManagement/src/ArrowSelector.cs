using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The arrow after a segment of a path: it drops down the segment's choices, and picking one
    /// runs Command with the choice.
    /// </summary>
    public class ArrowSelector : ToggleButton
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            "Command", typeof(ICommand), typeof(ArrowSelector));

        private readonly ContextMenu menu = new ContextMenu();

        public ArrowSelector()
        {
            Content = ">";
            menu.PlacementTarget = this;
            menu.Placement = PlacementMode.Bottom;
            menu.Closed += (s, e) => IsChecked = false;
        }

        public List<string> Choices { get; set; }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        protected override void OnClick()
        {
            base.OnClick();
            menu.Items.Clear();
            foreach (string choice in Choices ?? new List<string>())
            {
                MenuItem item = new MenuItem { Header = choice };
                string chosen = choice;
                item.Click += (s, e) =>
                {
                    if (Command != null && Command.CanExecute(chosen))
                    {
                        Command.Execute(chosen);
                    }
                };
                menu.Items.Add(item);
            }
            menu.IsOpen = menu.Items.Count > 0;
            IsChecked = menu.IsOpen;
        }
    }
}
