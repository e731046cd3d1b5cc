using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A configuration as the configuration editor shows it: the server's configuration (name,
    /// comments, product family) with its business-layer document, its top set categories (the
    /// tree's first level, one of them active) and the invalid nodes and warnings found in it.
    /// A configuration loaded for a radio names that radio.
    /// </summary>
    public class Configuration : EntityWrapper<Server.EntityModel.Configuration>, ITreeNode, IDisposable
    {
        private SetCategory activeSetCategory;
        private bool isNeedUpdateInvalids;
        private readonly ObservableCollection<InvalidResultItem> invalids = new ObservableCollection<InvalidResultItem>();
        private readonly ObservableCollection<WarningResultItem> warnings = new ObservableCollection<WarningResultItem>();

        public Configuration(Server.EntityModel.Configuration entity)
            : base(entity ?? new Server.EntityModel.Configuration())
        {
            TopSetCategories = new ObservableCollection<SetCategory>();
            InvalidNodesDictionary = new Dictionary<INode, InvalidResultItem>();
            UnloadNodesDictionary = new Dictionary<string, InvalidResultItem>();
        }

        public override Guid? ID
        {
            get { return Entity.Uuid; }
            set { Entity.Uuid = value ?? Guid.Empty; }
        }

        public string Name
        {
            get { return Entity.Name; }
            set
            {
                Entity.Name = value;
                RaisePropertyChanged("Name");
            }
        }

        public override string Comments
        {
            get { return Entity.Comment; }
            set
            {
                Entity.Comment = value;
                RaisePropertyChanged("Comments");
            }
        }

        public ProductFamily ProductFamily
        {
            get { return Entity.ProductFamily; }
            set { Entity.ProductFamily = value; }
        }

        public string ConfigurationBaseName
        {
            get { return Entity.ConfigurationBaseName; }
            set { Entity.ConfigurationBaseName = value; }
        }

        public DateTime? LastModifiedDate { get; set; }

        public int RadioCount { get; set; }

        /// <summary>
        /// The document the categories are built from and the edits go to.
        /// </summary>
        public IBLDocument BLDocument { get; set; }

        /// <summary>
        /// The radio the configuration was loaded for, if any, and its ID.
        /// </summary>
        public Radio Radio { get; set; }

        public string RadioID { get; set; }

        public bool IsLoadedByRadio { get; set; }

        public ObservableCollection<SetCategory> TopSetCategories { get; set; }

        public ObservableCollection<TreeViewNode> GroupedTopSetCategories { get; set; }

        /// <summary>
        /// Raised before ActiveSetCategory changes; a handler that sets IsCancelled keeps the
        /// current category.
        /// </summary>
        public event EventHandler<ActiveSetCategoryChangingEventArgs> ActiveSetCategoryChanging;

        public SetCategory ActiveSetCategory
        {
            get { return activeSetCategory; }
            set
            {
                if (activeSetCategory != value)
                {
                    var changing = ActiveSetCategoryChanging;
                    if (changing != null)
                    {
                        var args = new ActiveSetCategoryChangingEventArgs { NewSetCategory = value };
                        changing(this, args);
                        if (args.IsCancelled)
                        {
                            return;
                        }
                    }

                    activeSetCategory = value;
                    RaisePropertyChanged("ActiveSetCategory");
                }
            }
        }

        public bool IsDirty
        {
            get { return TopSetCategories.Any(category => category.IsDirty); }
        }

        /// <summary>
        /// The invalid nodes of the document as rows, with the nodes they stand for, and those of
        /// sets not loaded by their UUID.
        /// </summary>
        public ICollectionView Invalids
        {
            get { return CollectionViewSource.GetDefaultView(invalids); }
        }

        public IDictionary<INode, InvalidResultItem> InvalidNodesDictionary { get; private set; }

        public IDictionary<string, InvalidResultItem> UnloadNodesDictionary { get; private set; }

        public ICollectionView Warnings
        {
            get { return CollectionViewSource.GetDefaultView(warnings); }
        }

        /// <summary>
        /// The text the warnings list is filtered by.
        /// </summary>
        public string WarningMessageFilterString { get; set; }

        public bool IsNeedUpdateInvalids
        {
            get { return isNeedUpdateInvalids; }
            set
            {
                if (value != isNeedUpdateInvalids)
                {
                    isNeedUpdateInvalids = value;
                    RaisePropertyChanged("IsNeedUpdateInvalids");
                }
            }
        }

        public IList Children
        {
            get { return TopSetCategories.ToList(); }
        }

        public int ChildrenCount
        {
            get { return TopSetCategories.Count; }
        }

        public ITreeNode Parent { get; set; }

        public void Accept(UIVisitor v, object context)
        {
            v.VisitConfiguration(this, context);
        }

        /// <summary>
        /// Closing a configuration releases its document.
        /// </summary>
        public void Dispose()
        {
            if (BLDocument != null)
            {
                BLDocument.Dispose();
            }
            BLDocument = null;
        }
    }
}
