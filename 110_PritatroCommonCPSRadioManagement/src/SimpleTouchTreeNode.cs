/*
 * Holds one node of a simple tree view: a package name, a class name, a root flag, and child nodes
 * of the same type that form the hierarchy.
 */
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    ///   Used for Simple Tree View
    /// </summary>
    public class SimpleTouchTreeNode : UIModelBase
    {
        private ObservableCollection<SimpleTouchTreeNode> treeViewNodes;
        private string packageName;

        public SimpleTouchTreeNode()
        {
            treeViewNodes = new ObservableCollection<SimpleTouchTreeNode>();
        }

        public string PackageName
        {
            get
            {
                return this.packageName;
            }
            set
            {
                // Notifies on every change, even during loading, unlike the IsLoading-guarded
                // setters of the other models.
                if (this.packageName != value)
                {
                    this.packageName = value;
                    this.RaisePropertyChanged(() => this.PackageName);
                }
            }
        }

        public string ClassName { get; set; }

        /// <summary>
        /// The collection is created once in the constructor and cannot be replaced, so children
        /// are added or removed in place.
        /// </summary>
        public ObservableCollection<SimpleTouchTreeNode> TreeViewNodes
        {
            get
            {
                return this.treeViewNodes;
            }
        }

        public bool IsRoot { get; set; }
    }
}
