/*
 * Code-behind for a WPF page that ties a page-level record navigation toolbar to two child
 * toolbars, one for frequency options and one for one-touch tables, and feeds them data from
 * feature 2059. SetDataContext chooses the primary record set by application mode and, in compare
 * mode, a secondary one from the comparator document. OnLoaded registers the child toolbars and
 * expanders only once, guarded by isLoaded. OnUnloaded clears that flag, so the next load
 * registers them again. OnModeClick switches a child toolbar between table and record mode, and
 * before syncing it makes sure the collection view has a current item.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// Interaction logic for ConventionalPersonality.xaml
    /// </summary>
    public partial class PageConventionalPersonality : AcpUI.AcpPageFeature
    {
        /// <summary>
        /// constructor
        /// </summary>
        public PageConventionalPersonality()
        {
            // Any exception thrown while building the visual tree or setting direction is caught
            // and dropped here, so the constructor still returns a page object.
            try
            {
                InitializeComponent();
                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (Exception) { }

        }

        /// <summary>
        /// OnLoaded Method
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The steps inside add entries to the toolbar and expander lists, so running them on
            // every Loaded event would register the same objects twice; OnUnloaded resets isLoaded
            // so the next load repeats them once.
            if (!this.isLoaded)
            {
                // The child toolbars join the page toolbar before base.OnLoaded runs below.
                RecNavToolbarPageConventionalPersonality.ChildToolbars.Add(this.RecNavToolbarExpanderConventionalPersonalityFrequencyOptionsTable);
                RecNavToolbarPageConventionalPersonality.ChildToolbars.Add(this.RecNavToolbarExpanderConventionalPersonalityOneTouchTable);
                object dataSource = null;

                // --- Bind Frequency Options collection
                dataSource = this.RecNavToolbarExpanderConventionalPersonalityFrequencyOptionsTable.MyRecordsetDataSource;
                // A child toolbar's presenter is assigned only when its record set is non-null;
                // otherwise it stays as it was. The default view fetched here is the same shared
                // view that OnModeClick later reads, so both see one current position.
                if (dataSource != null)
                {
                    var cv = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(dataSource);
                    this.RecNavToolbarExpanderConventionalPersonalityFrequencyOptionsTable.MyDataPresenter = ExpanderConventionalPersonalityFrequencyOptionsTable;
                }

                // --- Bind One Touch collection
                dataSource = this.RecNavToolbarExpanderConventionalPersonalityOneTouchTable.MyRecordsetDataSource;
                if (dataSource != null)
                {
                    var cv = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(dataSource);
                    this.RecNavToolbarExpanderConventionalPersonalityOneTouchTable.MyDataPresenter = ExpanderConventionalPersonalityOneTouchTable;
                }

                // add all child expanders to the page's expanders list
                AcpUI.AcpExpander expanders = null;
                // Only direct children of MyStackPanel that are AcpExpander instances are
                // collected; other elements, and expanders nested deeper, are not added.
                foreach (var item in this.MyStackPanel.Children)
                {
                    expanders = item as AcpUI.AcpExpander;
                    if (expanders != null)
                    {
                        this.Expanders.Add(expanders);
                    }
                }
                // Registration finishes before the base handler runs, and the flag is set only
                // after the base handler returns.
                base.OnLoaded(sender, e);
                this.isLoaded = true;
            }
            // Focus is set on every load, repeat loads included. MyStackPanel must have at least
            // one child, or the indexer throws ArgumentOutOfRangeException.
            MyStackPanel.Children[0].Focus();
        }

        /// <summary>
        /// OnUnloaded Method
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // There are bunch of resources like dataprovider which are holding the memory up because of which the View isnot being garbage collected.
            //This is to set the datacontext of all of them to null and from View it self to set all the references to null
            RecNavToolbarPageConventionalPersonality.DataContext = null;
            RecNavToolbarPageConventionalPersonality.DataContext = null;
            RecNavToolbarExpanderConventionalPersonalityFrequencyOptionsTable.DataContext = null;
            RecNavToolbarExpanderConventionalPersonalityOneTouchTable.DataContext = null;

            // Clearing the presenters drops the toolbars' references to the expander controls that
            // OnLoaded assigned.
            RecNavToolbarPageConventionalPersonality.MyDataPresenter = null;
            RecNavToolbarPageConventionalPersonality.MyDataPresenter = null;
            RecNavToolbarExpanderConventionalPersonalityFrequencyOptionsTable.MyDataPresenter = null;
            RecNavToolbarExpanderConventionalPersonalityOneTouchTable.MyDataPresenter = null;

            // The clearing above runs on every unload, but the base handler runs only after a
            // completed load. Resetting the flag lets the next OnLoaded register the toolbars and
            // expanders afresh.
            if (this.isLoaded)
            {
                base.OnUnloaded(sender, e);
                this.isLoaded = false;
            }
        }

        /// <summary>
        /// Method to set the Data Context and Secondary Record set
        /// </summary>
        public override void SetDataContext()
        {
            // In offline mode the feature comes from the default document; in every other mode it
            // comes from the feature manager.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Offline)
            {
                DataContext = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(2059);
            }
            else
            {
                DataContext = SeldeTro.FeatureManager.GetFeature(2059);
            }

            // A null DataContext passes through this cast unchanged, but a non-null object that is
            // not an IAcpRecordset throws InvalidCastException.
            this.RecNavToolbarPageConventionalPersonality.DataContext = (SeldeTro.IAcpRecordset)(DataContext);

            // In compare mode a null comparator feature leaves any earlier secondary source in
            // place, because nothing is assigned. Any other mode clears it.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Compare)
            {
                object secondaryRecord = (SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(2059));

                if (secondaryRecord != null)
                {
                    this.RecNavToolbarPageConventionalPersonality.MySecondaryRecordsetDataSource = (SeldeTro.IAcpRecordset)(secondaryRecord);
                }
            }
            else
            {
                this.RecNavToolbarPageConventionalPersonality.MySecondaryRecordsetDataSource = null;
            }
        }

        /// <summary>
        /// Event handler when any of the toolbar's mode is clicked from record to table or vice versa
        /// </summary>
        /// <param name="sender">AcpRecNavToolbar</param>
        /// <param name="e">EventArgs</param>
        private void OnModeClick(object sender, RoutedEventArgs e)
        {
            // if sender is toolbar
            if (sender is AcpUI.AcpRecNavToolbar)
            {
                // A mode click on the page toolbar navigates to the record set's UIPagePath, which
                // may be relative or absolute. When the record set is null, nothing happens.
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarPageConventionalPersonality")
                {
                    SeldeTro.IAcpRecordset conventionalPer = RecNavToolbarPageConventionalPersonality.MyRecordsetDataSource;
                    if (conventionalPer != null)
                    {
                        this.NavigationService.Navigate(new Uri(conventionalPer.UIPagePath, UriKind.RelativeOrAbsolute));
                    }

                }

                // if mode for frequency options toolbar is clicked
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderConventionalPersonalityFrequencyOptionsTable")
                {
                    // Handling table/Record mode 
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;

                        //keeping or setting the current item of the collection view
                        object dataSource = this.RecNavToolbarExpanderConventionalPersonalityFrequencyOptionsTable.MyRecordsetDataSource;

                        // SyncDataSources runs only when the record set is non-null, and only
                        // after the current position below has been settled.
                        if (dataSource != null)
                        {
                            var cv = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(dataSource);
                            // The cast assumes the view holds FrequencyOptionsInner items.
                            // CurrentItem is null when the position is before the first item or
                            // after the last.
                            FrequencyOptionsInner item = (FrequencyOptionsInner)cv.CurrentItem;
                            if (item != null)
                            {

                                // Moving to the item that is already current keeps the position,
                                // so the record view opens on the row selected in table mode.
                                cv.MoveCurrentTo(item);
                            }
                            else
                            {
                                // With an empty view nothing moves. For example, with three items
                                // and the position past the end, the view moves to index 2; with
                                // the position before the start, it moves to index 0.
                                if (cv.Count > 0)
                                {
                                    if (cv.IsCurrentAfterLast)
                                    {
                                        cv.MoveCurrentToLast();
                                    }
                                    else
                                    {
                                        cv.MoveCurrentToFirst();
                                    }
                                }
                            }
                            ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else // for interchanging from record to table mode
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = true;
                    }
                }

                // if mode for one touch toolbar is clicked
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderConventionalPersonalityOneTouchTable")
                {
                    // Handling table/Record mode 
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = false;

                        //keeping or setting the current item of the collection view
                        object dataSource = this.RecNavToolbarExpanderConventionalPersonalityOneTouchTable.MyRecordsetDataSource;

                        // This branch repeats the frequency options steps for the one-touch table,
                        // and SyncDataSources again runs only when the record set is non-null.
                        if (dataSource != null)
                        {
                            var cv = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(dataSource);
                            // The cast assumes the view holds OneTouchInner items. A null current
                            // item means the position is outside the list.
                            OneTouchInner item = (OneTouchInner)cv.CurrentItem;
                            if (item != null)
                            {
                                cv.MoveCurrentTo(item);

                            }
                            else
                            {
                                // Nothing moves on an empty view. A position past the end moves to
                                // the last item, and any other out-of-range position moves to the
                                // first.
                                if (cv.Count > 0)
                                {
                                    if (cv.IsCurrentAfterLast)
                                    {
                                        cv.MoveCurrentToLast();

                                    }
                                    else
                                    {
                                        cv.MoveCurrentToFirst();

                                    }
                                }
                            }
                            ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                        }
                    }
                    else // for interchanging from record to table mode
                    {
                        ((AcpUI.AcpRecNavToolbar)sender).TableMode = true;
                    }
                }
            }
        }
    }
}
