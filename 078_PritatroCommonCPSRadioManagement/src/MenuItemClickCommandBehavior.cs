/*
 * Runs the Prism command behavior's ExecuteCommand when a XamMenuItem is clicked. A static list
 * shared by every instance records which items already have the Click handler.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Menus;
using Microsoft.Practices.Prism.Commands;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public class MenuItemClickCommandBehavior : CommandBehaviorBase<XamMenuItem>
    {
        private static List<XamMenuItem> processedMenuItems;
        public MenuItemClickCommandBehavior(XamMenuItem menuItem) : base(menuItem)
        {
            if (processedMenuItems == null) {
                processedMenuItems = new List<XamMenuItem>();
            }
            // An item that is already listed keeps its first handler, so one click never runs the
            // command twice.
            if (processedMenuItems.Contains(menuItem)) {
                return; }
            menuItem.Click += menuItem_Click;
            processedMenuItems.Add(menuItem); }
        private void menuItem_Click(object sender, EventArgs e) {
            base.ExecuteCommand();
        }
    }
}
