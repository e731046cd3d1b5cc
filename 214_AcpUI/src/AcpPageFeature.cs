namespace AcpUI
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using AcpBusinessLayer;
    using AcpUI.Common;
    using AcpUILib;
    using SeldeTro;

    /// <summary>
    /// The base of the feature pages. When the page is loaded it takes its feature as data context
    /// (SetDataContext) and gives each of its expanders the feature section it shows, so the
    /// controls inside bind to the section's fields by their names.
    /// </summary>
    public class AcpPageFeature : Page, IAcpPageFeature
    {
        private readonly List<AcpExpander> expanders = new List<AcpExpander>();

        public AcpPageFeature()
        {
            HelpId = -1;
        }

        /// <summary>
        /// The expanders whose sections the page binds on load.
        /// </summary>
        public List<AcpExpander> Expanders
        {
            get { return expanders; }
        }

        /// <summary>
        /// The help topic of the picked field or section; negative when none applies.
        /// </summary>
        public int HelpId { get; set; }

        /// <summary>
        /// The id of the feature the page shows.
        /// </summary>
        public int PageFeatureId { get; set; }

        /// <summary>
        /// The toolbar of the page's own recordset.
        /// </summary>
        public IAcpRecNavToolbar MyBaseRecNavToolbar { get; set; }

        /// <summary>
        /// Sets the page's feature as its data context.
        /// </summary>
        public virtual void SetDataContext()
        {
        }

        public virtual void OnLoaded(object sender, RoutedEventArgs e)
        {
            AcpDocument.PageOnLoading = true;
            try
            {
                SetDataContext();
                UpdateDisplayNames();
            }
            finally
            {
                AcpDocument.PageOnLoading = false;
            }
        }

        public virtual void OnUnloaded(object sender, RoutedEventArgs e)
        {
            foreach (AcpExpander expander in expanders)
            {
                expander.DataContext = null;
            }
            DataContext = null;
        }

        /// <summary>
        /// Names the picked field to the Field Info pane.
        /// </summary>
        public virtual void OnFieldNameDoubleClick(object sender, RoutedEventArgs e)
        {
            Utility.GetFieldHelpText(sender);
        }

        /// <summary>
        /// Opens the expander that a page-header link names ("HLink" + section) and scrolls it into
        /// view.
        /// </summary>
        protected void HLinkClick(object sender, RoutedEventArgs e)
        {
            FrameworkContentElement link = sender as FrameworkContentElement;
            string section = link == null ? string.Empty : link.Name.Replace("HLink", "");
            foreach (AcpExpander expander in expanders)
            {
                if (section.Length > 0 && expander.Name.EndsWith(section))
                {
                    expander.IsExpanded = true;
                    expander.BringIntoView();
                    break;
                }
            }
        }

        /// <summary>
        /// Gives each expander the section of the page's record (the feature, or the current record
        /// of its recordset) whose name its own ends with ("Expander" + feature + section), and each
        /// table toolbar the recordset embedded in its section.
        /// </summary>
        protected virtual void UpdateDisplayNames()
        {
            FeatureNode record = DataContext as FeatureNode;
            if (record == null && DataContext is IAcpRecordset)
            {
                record = System.Windows.Data.CollectionViewSource.GetDefaultView(DataContext).CurrentItem as FeatureNode;
            }
            foreach (AcpExpander expander in expanders)
            {
                expander.DataContext = record == null ? null : SectionNamedBy(record, expander.Name);
            }
            // A table toolbar of an expander ("RecNavToolbarExpander" + feature + section) walks
            // the recordset embedded in that section.
            foreach (AcpRecNavToolbar toolbar in Descendants<AcpRecNavToolbar>(this))
            {
                IAcpFeatureSection section = record == null || !toolbar.Name.StartsWith("RecNavToolbarExpander")
                    ? null
                    : SectionNamedBy(record, toolbar.Name);
                if (section != null && section.EmbeddedRecset != null)
                {
                    toolbar.MyRecordsetDataSource = section.EmbeddedRecset;
                }
            }
        }

        /// <summary>
        /// The section of the record whose name, in the letters, digits and underscores that an
        /// element name may hold ("Rx Frequency Split (FPP)" as "RxFrequencySplitFPP"), the
        /// element's name ends with.
        /// </summary>
        private static IAcpFeatureSection SectionNamedBy(FeatureNode record, string elementName)
        {
            foreach (IAcpFeatureSection section in record.FeatureSectionsCollection)
            {
                if (elementName.EndsWith(System.Text.RegularExpressions.Regex.Replace(section.FeatureSectionName, @"\W", "")))
                {
                    return section;
                }
            }
            return null;
        }

        private static IEnumerable<T> Descendants<T>(DependencyObject element) where T : DependencyObject
        {
            foreach (object child in LogicalTreeHelper.GetChildren(element))
            {
                DependencyObject node = child as DependencyObject;
                if (node == null)
                {
                    continue;
                }
                if (node is T)
                {
                    yield return (T)node;
                }
                foreach (T descendant in Descendants<T>(node))
                {
                    yield return descendant;
                }
            }
        }
    }
}
