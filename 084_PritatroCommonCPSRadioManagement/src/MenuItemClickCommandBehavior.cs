namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Controls.Menus;
    using Microsoft.Practices.Prism.Commands;

    public class MenuItemClickCommandBehavior : CommandBehaviorBase<XamMenuItem>
    {
        /// <summary>
        /// Prism's DelegateCommand has bug, when delegate commands is created from different
        /// delegate command, event handler MenuItemClick is attached multiple times, ugly workaround
        /// here to avoid the issue.
        /// </summary>
        private static List<XamMenuItem> processedMenuItems;

        public MenuItemClickCommandBehavior(XamMenuItem menuItem)
            : base(menuItem)
        {
            // The list is shared by all instances and created on first use. Nothing ever removes
            // items from it.
            if (processedMenuItems == null)
            {
                processedMenuItems = new List<XamMenuItem>();
            }

            // Only the first behavior built for a menu item subscribes to Click. Later behaviors
            // for the same item are created but not wired.
            if (processedMenuItems.Contains(menuItem))
            {
                return;
            }

            menuItem.Click += menuItem_Click;
            processedMenuItems.Add(menuItem);
        }

        public bool IsDelayExecuteCommand { get; set; }

        private void menuItem_Click(object sender, EventArgs e)
        {
            XamMenuItem menuItem = (XamMenuItem)sender;
            if (IsDelayExecuteCommand)
            {
                // ApplicationIdle waits until higher-priority work, including input and rendering,
                // is done, so the click finishes first.
                menuItem.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ApplicationIdle, new Action(() => { this.ExecuteCommand(); }));
            }
            else
            {
                this.ExecuteCommand();
            }
        }

    }
}
