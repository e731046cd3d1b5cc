using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using BL.Core.Interface;
using BL.Utility;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;
using TestCategory = Client.Controller.TestCategory;

namespace Client
{
    /// <summary>
    /// The test client's main window and the controller the commands reach through
    /// PureUIControllerSingleTon: a menu per command group, the current document's sets and
    /// records in a tree, and a status line where each run reports.
    /// </summary>
    public class ShellForm : Form, IPureUIController
    {
        private readonly MenuStrip menu = new MenuStrip();
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private readonly ToolStripStatusLabel status = new ToolStripStatusLabel();
        private IBLDocument document;

        public ShellForm()
        {
            Text = "BL Test Client";
            Width = 800;
            Height = 600;
            StatusStrip statusStrip = new StatusStrip();
            statusStrip.Items.Add(status);
            Controls.Add(tree);
            Controls.Add(menu);
            Controls.Add(statusStrip);
            MainMenuStrip = menu;
            tree.AfterSelect += (sender, e) => RefreshTitle();

            PureUIControllerSingleTon.Instance = this;
            foreach (TestCategory category in TestCommandUtility.GetTestCommands())
            {
                ToolStripMenuItem group = new ToolStripMenuItem(category.GroupName);
                foreach (TestCommand command in category.Command)
                {
                    TestCommand chosen = command;
                    group.DropDownItems.Add(command.CommandLabel, null, (sender, e) => RunCommand(chosen));
                }
                menu.Items.Add(group);
            }
            status.Text = menu.Items.Count == 0 ? "Client.Commands.dll not found" : "Ready";
        }

        public MenuStrip Menu
        {
            get { return menu; }
        }

        public string StatusText
        {
            get { return status.Text; }
        }

        /// <summary>
        /// Runs the command on the current document; one that cannot act is not run, and the
        /// status says why.
        /// </summary>
        public void RunCommand(TestCommand command)
        {
            if (!command.CommandAction.CanExecute(null))
            {
                status.Text = command.CommandLabel + ": " + (document == null ? "no document is open" : "cannot run on the current selection");
                return;
            }
            try
            {
                command.CommandAction.Execute(null);
                // Some commands (AddMore10Records) change the document without telling the tree,
                // as the client's own views bound to it would need no telling.
                SelectLeftViewNodeChangedByNavView();
                status.Text = command.CommandLabel + ": done";
            }
            catch (Exception ex)
            {
                status.Text = command.CommandLabel + ": " + ex.Message;
            }
        }

        #region IPureUIController

        public PACType CurPACType
        {
            get { return document == null ? PACType.ASTRO : document.ProductLine.Convert(); }
        }

        public RegionName CurRegion
        {
            get { return RegionName.None; }
        }

        public IBLDocument BLDocument
        {
            get { return document; }
        }

        /// <summary>
        /// The shell is a Windows Forms window, so the commands' WPF windows have no owner.
        /// </summary>
        public Window MainWindow
        {
            get { return null; }
        }

        public IRecSet CurSelectedRecSet
        {
            get
            {
                TreeNode node = tree.SelectedNode;
                if (node != null && node.Tag is IRecord)
                {
                    node = node.Parent;
                }
                return node == null ? null : node.Tag as IRecSet;
            }
        }

        public IRecord CurSelectedRecord
        {
            get { return tree.SelectedNode == null ? null : tree.SelectedNode.Tag as IRecord; }
        }

        public KeyValuePair<string, object> CurSelectedTypeChoice
        {
            get { return new KeyValuePair<string, object>(); }
        }

        public void JumpToSelectedField(IField field)
        {
            for (INode node = field; node != null; node = node.Parent)
            {
                TreeNode found = Find(tree.Nodes, node);
                if (found != null)
                {
                    tree.SelectedNode = found;
                    return;
                }
            }
        }

        public void ReloadUIPerInputDoc(IBLDocument doc)
        {
            document = doc;
            RefreshUIPerDocChange();
        }

        public void ReloadUIBySetChange(ISet set)
        {
            TreeNode node = Find(tree.Nodes, set);
            if (node == null)
            {
                RefreshUIPerDocChange();
                return;
            }
            node.Nodes.Clear();
            AddRecords(node, (IRecSet)set);
        }

        /// <summary>
        /// Shows the document's sets as they now are, with the node selected before (its set,
        /// when the record is gone) selected again.
        /// </summary>
        public void SelectLeftViewNodeChangedByNavView()
        {
            object selected = tree.SelectedNode == null ? null : tree.SelectedNode.Tag;
            IRecSet recSet = CurSelectedRecSet;
            RefreshUIPerDocChange();
            TreeNode node = Find(tree.Nodes, selected as INode) ?? Find(tree.Nodes, recSet);
            if (node != null)
            {
                tree.SelectedNode = node;
                node.EnsureVisible();
            }
        }

        /// <summary>
        /// Shows the document's top-level sets with their records.
        /// </summary>
        public void RefreshUIPerDocChange()
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            if (document != null)
            {
                foreach (IRecSet recSet in document.GetTopSetList())
                {
                    TreeNode setNode = tree.Nodes.Add(recSet.Name);
                    setNode.Tag = recSet;
                    AddRecords(setNode, recSet);
                }
            }
            tree.EndUpdate();
            RefreshTitle();
        }

        #endregion

        private static void AddRecords(TreeNode setNode, IRecSet recSet)
        {
            foreach (IRecord record in recSet)
            {
                TreeNode recordNode = setNode.Nodes.Add(recSet.Name + " " + record.RecNum);
                recordNode.Tag = record;
            }
        }

        private static TreeNode Find(TreeNodeCollection nodes, INode target)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Tag == target)
                {
                    return node;
                }
                TreeNode found = Find(node.Nodes, target);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void RefreshTitle()
        {
            Text = document == null ? "BL Test Client" : "BL Test Client - " + document.ProductLine + " " + document.CodeplugVersion;
        }
    }
}
