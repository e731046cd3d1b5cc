/*
 * Serves as the abstract base for a tree node that groups sets of one kind, optionally over a
 * business-layer record set whose name it takes. It keeps the Sets collection and the active set.
 * Changing ActiveSet first raises a cancellable ActiveSetChanging event, then points the set's
 * Parent at this category, then raises ActiveSetChanged. Parent links are walked upward to find
 * the enclosing set or category. Derived classes supply the field display rules, and
 * RaisePropertyChanged reports the union of visible field names through FieldVisibilityChanged.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Microsoft.Practices.Prism.Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public abstract class SetCategory : UIModelBase, ITreeNode
    {
        #region Fields
        private ObservableCollection<Set> sets;
        private Set activeSet;
        #endregion

        #region Methods
        public abstract IList<PreloadFieldInfo> GetPreloadFieldNameList();
        #endregion

        #region Properties
        /// <summary>
        /// When true, assigning Sets also moves the CollectionChanged subscription that keeps
        /// UITotalNum notified.
        /// </summary>
        public bool TelePortMode { get; set; } = true;

        /// <summary>
        /// The business-layer record set whose records are this category's sets.
        /// </summary>
        public IRecSet RecSet { get; set; }

        public IBLDocument BLDocument
        {
            // Null when no record set is attached.
            get { return RecSet == null ? null : RecSet.Document; }
        }

        /// <summary>
        /// Only assignable from outside; the getter is private.
        /// </summary>
        public Action<SetCategory, ObservableCollection<Set>> SetsBuilder { private get; set; }
        public virtual Set ActiveSet
        {
            // Assigning an equal value does nothing. A non-null set whose IsNew is false is first
            // offered to ActiveSetChanging handlers, and a handler that sets IsCancelled stops the
            // change before any state is touched. Null and new sets skip that event. After the
            // assignment, the set's Parent is rewritten to this category, PropertyChanged follows
            // unless IsLoading, and ActiveSetChanged receives both the previous and the new set.
            get
            {
                return activeSet;
            }
            set
            {
                if (value != activeSet)
                {
                    var activeSetPrevious = activeSet;
                    var activeSetChangingEventArgs = new ActiveSetChangingEventArgs { NewSet = value };
                    if ((this.ActiveSetChanging != null) && (value != null) && !value.IsNew)
                    {
                        this.ActiveSetChanging(this, activeSetChangingEventArgs);
                    }

                    if (activeSetChangingEventArgs.IsCancelled)
                    {
                        return;
                    }

                    activeSet = value;
                    if (activeSet != null)
                    {
                        activeSet.Parent = this;

                        // With IsExpandEmbeddedSet, the node three Parent levels above the new
                        // active set becomes the active set of the nearest enclosing category,
                        // which repeats the same steps one level up. A non-Set node at that
                        // position makes the cast throw.
                        if (this.IsExpandEmbeddedSet)
                        {
                            // Expaned this SetCategory and embedded SetCategories in the CPS tree.
                            this.ParentSetCategory.ActiveSet = (Set)this.ActiveSet.Parent.Parent.Parent;
                        }
                    }
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => this.ActiveSet);
                    }

                    var activeSetChangeEventArgs = new ActiveSetChangedEventArgs(activeSetPrevious, value);
                    this.OnActiveSetChanged(this, activeSetChangeEventArgs);
                }
            }
        }

        public delegate void ActiveSetChangingEventHandler(object sender, ActiveSetChangingEventArgs e);
        public event ActiveSetChangingEventHandler ActiveSetChanging;

        public delegate void ActiveSetChangedEventHandler(object sender, ActiveSetChangedEventArgs e);
        public event ActiveSetChangedEventHandler ActiveSetChanged;

        /// <summary>
        /// When true, OnActiveSetChanged skips the ActiveSetChanged event; ActiveSetChanging and
        /// PropertyChanged are still raised.
        /// </summary>
        public bool PreventInvokeActiveSetChangedEvent;

        protected virtual void OnActiveSetChanged(SetCategory sender, ActiveSetChangedEventArgs activeSetChangedEventArgs)
        {
            if (PreventInvokeActiveSetChangedEvent)
            {
                return;
            }
            if (this.ActiveSetChanged != null)
            {
                this.ActiveSetChanged(sender, activeSetChangedEventArgs);
            }
        }

        private ObservableCollection<Set> selectedSets = new ObservableCollection<Set>();
        public ObservableCollection<Set> SelectedSets
        {
            get { return selectedSets; }
            set
            {
                if (value != selectedSets)
                {
                    selectedSets = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => this.SelectedSets);
                    }
                }
            }
        }

        /// <summary>
        /// The base category reports itself empty and valid regardless of Sets; derived classes may
        /// override.
        /// </summary>
        public virtual bool IsEmpty
        {
            get { return true; }
        }

        public virtual bool IsRoot
        {
            get { return false; }
        }

        public virtual bool IsFake
        {
            get { return false; }
        }

        private bool isTopSet;
        public bool IsTopSet
        {
            get { return isTopSet; }
            set
            {
                if (value != isTopSet)
                {
                    isTopSet = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => IsTopSet);
                    }
                }
            }
        }

        public bool IsExpandEmbeddedSet
        {
            get;
            set;
        }

        public virtual int UITotalNum
        {
            // Counts Sets, or returns 0 when no collection is assigned. sets_CollectionChanged
            // re-raises it when the collection changes in TelePortMode.
            get
            {
                if (Sets != null)
                {
                    return Sets.Count;
                }

                return 0;
            }
        }

        private bool isLock;
        public bool IsLock
        {
            get { return isLock; }
            set
            {
                if (value != isLock)
                {
                    isLock = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => IsLock);
                    }
                }
            }
        }

        private bool isDisplayAllowed = true;

        /// <summary>
        /// Changes raise no notification. Visible reads this flag, and Accept skips the category
        /// when it is false.
        /// </summary>
        public bool IsDisplayAllowed
        {
            get { return isDisplayAllowed; }
            set
            {
                if (isDisplayAllowed != value)
                {
                    isDisplayAllowed = value;
                }
            }
        }

        public bool Visible
        {
            get
            {
                if (IsDisplayAllowed)
                    return true;
                return false;
            }
        }

        public virtual bool IsValid
        {
            get { return true; }
        }

        private bool isEditable = true;
        public bool Editable
        {
            get { return isEditable; }
            set
            {
                if (value != isEditable)
                {
                    isEditable = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Editable);
                    }
                }
            }
        }

        public bool IsSortSupported { get; set; }

        public abstract bool IsFieldAllowDisplay(string setCategoryName, string fieldName);

        public abstract bool IsFieldTiedOut(string fieldName, string setCategoryName = null);

        public abstract List<string> GetChildFields(string fieldName, string setType);
        
        public abstract string GetFieldUiLabel(string fieldName, string setType);

        public virtual bool IsShowingSetName
        {
            get
            {
                return false;
            }
        }

        public virtual bool IsDirty
        {
            get { return false; }
        }

        public virtual bool IsShareable
        {
            get { return false; }
        }

        /// <summary>
        /// Defaults to int.MaxValue.
        /// </summary>
        private int maxCapacity = int.MaxValue;

        public virtual int MaxCapacity
        {
            get { return maxCapacity; }
            set { maxCapacity = value; }
        }

        public int MinCapacity
        {
            get { return 0; }
        }

        public string Name { get; set; }

        public virtual string UIName
        {
            get {
                // An unnamed category gives empty text. Otherwise the resource ID is "ID_Set_"
                // plus Name, the same scheme Set.UISetType uses for set types.
                if (string.IsNullOrEmpty(Name))
                {
                    return string.Empty;
                }

                return CommonBase.PacResourceFactory.Instance().GetStringByResourceID("ID_Set_" + this.Name);
            }
        }

        public virtual bool SetsReadOnly
        {
            get
            {
                return false;
            }
        }

        public virtual ObservableCollection<Set> Sets
        {
            get
            {
                return sets;
            }
            set
            {
                if (sets != value)
                {
                    // In TelePortMode the handler is detached from the old collection and attached
                    // to the new one, so only the current collection drives UITotalNum; the new
                    // value must then be non-null. PropertyChanged for Sets is raised even while
                    // IsLoading.
                    if (this.TelePortMode)
                    {
                        if (sets != null)
                            sets.CollectionChanged -= new NotifyCollectionChangedEventHandler(sets_CollectionChanged);
                        sets = value;
                        sets.CollectionChanged += new NotifyCollectionChangedEventHandler(sets_CollectionChanged);
                    }
                    else
                    {
                        sets = value;
                    }
                    RaisePropertyChanged(() => this.Sets);
                }
            }
        }

        private void sets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.RaisePropertyChanged(() => this.UITotalNum);
        }

        public IList Children
        {
            // Returns the Sets collection itself, not a copy as Set.Children does.
            get { return Sets; }
        }

        public int ChildrenCount
        {
            get
            {
                return Sets.Count;
            }
        }

        public ITreeNode Parent { get; set; }

        public Set ParentSet
        {
            // Walks Parent links upward from this category and returns the first Set it meets, or
            // null at the root.
            get
            {
                Set set = null;
                ITreeNode node = this.Parent;
                while (node != null)
                {
                    set = node as Set;
                    if (set != null)
                    {
                        break;
                    }
                    node = node.Parent;
                }
                return set;
            }
        }

        public SetCategory ParentSetCategory
        {
            // Same walk, returning the nearest ancestor category; this category itself is not
            // considered.
            get
            {
                SetCategory sc = null;
                ITreeNode node = this.Parent;
                while (node != null)
                {
                    sc = node as SetCategory;
                    if (sc != null)
                    {
                        break;
                    }
                    node = node.Parent;
                }
                return sc;
            }
        }
        #endregion

        #region Constructor

        public SetCategory()
        {

        }

        /// <summary>
        /// A category over a business-layer record set takes the set's name.
        /// </summary>
        public SetCategory(IRecSet recSet)
            : this()
        {
            // Name is taken from the record set only when one is given. With null, both RecSet and
            // Name stay null.
            RecSet = recSet;
            if (recSet != null)
            {
                Name = recSet.Name;
            }
        }

        #endregion

        #region public
        public virtual void RaisePropertyChanged()
        {
            // Announces five summary properties, then recomputes field visibility for listeners.
            this.RaisePropertyChanged("IsValid");
            this.RaisePropertyChanged("Visible");
            this.RaisePropertyChanged("IsEmpty");
            this.RaisePropertyChanged("IsDirty");
            this.RaisePropertyChanged("UITotalNum");
            RefreshFieldsVisibilty();
        }

        public virtual void Refresh(bool refreshSets = false)
        {

        }

        public void Accept(UIVisitor v, Object context)
        {
            // A category whose Visible is false is skipped together with all its sets. Otherwise
            // the visitor sees the category first, then each set's fields in order.
            if (Visible)
            {
                v.VisitSetCategory(this, context);
                foreach (var set in Sets)
                {
                    set.Accept(v, context);
                }
            }
        }
        #endregion

        #region private
        private void RefreshFieldsVisibilty()
        {
            // Does nothing without a subscriber, and a top category never raises the event.
            if (FieldVisibilityChanged == null || IsTopSet)
            {
                return;
            }
            
            // Collects the distinct names of visible, not tied-out fields across visible sets with
            // built fields. Example: sets with fields {X, Y} and {Y, Z}, where Z is tied out, give
            // X and Y. Reading s.Fields builds a set's fields on first access.
            var allFields = Sets.Where(s => s.IsVisible && (s.Fields != null)).Select(s => s.Fields.Where(f => f.IsVisible && !this.IsFieldTiedOut(f.Name)).Select(f => f.Name)).SelectMany(x => x).Distinct();
            var args = new FieldVisibilityChangedEventArgs { VisibleItems = allFields.ToList() };
            
            FieldVisibilityChanged(this, args);
        }

        #endregion
        public override string ToString()
        {
            // Returns Name, which stays null until assigned when no record set supplied one.
            return Name;
        }

        public delegate void FieldVisibilityChangedEventHandler(object sender, FieldVisibilityChangedEventArgs e);
        public event FieldVisibilityChangedEventHandler FieldVisibilityChanged;

        /// <summary>
        /// Gets the Dictionary of white list(element needed to be displayed in CPS, the string is Property path of this subclass) and it's Context Menu Items.
        /// It's virtual since the Context Menu Items are different from each other between CPS and PMS.
        /// </summary>
        /// <returns> Dictionary包含了相应的元素和其上下文菜单项</returns>
        public virtual Dictionary<string, DelegateCommand> GetWhiteListContextMenuItems()
        {
            // The base returns an empty dictionary, so a category offers no context-menu items
            // unless a derived class adds them.
            return new Dictionary<string, DelegateCommand>();
        }

        public virtual Dictionary<string, DelegateCommand<ObservableCollection<Set>>> GetWhiteListMenuItems()
        {
            // Empty by default, like the context-menu list.
            return new Dictionary<string, DelegateCommand<ObservableCollection<Set>>>();
        }
    }
}
