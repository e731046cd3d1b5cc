/*
 * Pairs a parent set with a child set, notifying when either is replaced, and reports the pair
 * visible only when both pass their visibility checks.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class FlatParentChildSet : UIModelBase
    {
        private Set childSet;
        private Set parentSet;

        public Set ParentSet
        {
            get { return this.parentSet; }
            set
            {
                if (this.parentSet != value)
                {
                    this.parentSet = value;
                    this.RaisePropertyChanged(() => this.ParentSet);
                }
            }
        }

        public Set ChildSet
        {
            get { return this.childSet; }
            set
            {
                if (this.childSet != value)
                {
                    this.childSet = value;
                    this.RaisePropertyChanged(() => this.ChildSet);
                }
            }
        }
        public bool IsVisible
        {
            get
            {
                // Computed on each read from both sets, which must be assigned; it raises no
                // change notice itself.
                return IsSetVisible(this.ParentSet) && IsEmbeddedSetVisible(this.ChildSet);
            }
        }
        static bool IsSetVisible(Set parentSet)
        {
            // With no parent, the set's own IsVisible decides; otherwise its SetCategory parent
            // must also be Visible.
            return parentSet.IsVisible && (parentSet.Parent == null || (parentSet.Parent as SetCategory).Visible);
        }
        static bool IsEmbeddedSetVisible(Set embeddedSet)
        {
            if (embeddedSet.Parent != null && embeddedSet.Parent is SetCategory)
            {
                SetCategory rootCategory = embeddedSet.Parent as SetCategory;
                // Inside a category held by a CollectionField, that field's visibility decides and
                // the set's own IsVisible is ignored.
                if (rootCategory.Parent != null && rootCategory.Parent is CollectionField)
                {
                    return (rootCategory.Parent as CollectionField).IsVisible;
                }
            }
            return embeddedSet.IsVisible;
        }
    }
}
