/*
 * Picks the help topic and help file for the trunking system page from the focused table field or
 * the selected tab. A static class handler catches GotFocus events bubbling up through each page
 * instance. It walks from the focused element up to the page and passes every table cell control
 * it meets to OnFieldNameDoubleClick, stopping once the event is marked handled.
 * OnFieldNameDoubleClick, OnTabSelectionChanged and UpdateDisplayNames all write the shared
 * HelpId, and each later call overwrites the value an earlier one left. HelpFilePath is set to the
 * CPS help file whenever the product type does not contain "CCGM".
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using AcpBusinessLayer;
using SeldeTro;
using AcpUI;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// Interaction Logic for TrunkingSystem Page
    /// </summary>
    public partial class PageTrunkingSystem : AcpPageFeature
    {
        #region Field focus handling

        static PageTrunkingSystem()
        {
            // Registered once for the type, so the handler runs for every instance, with the page
            // as sender, whenever focus lands anywhere inside it, because GotFocus bubbles.
            EventManager.RegisterClassHandler(typeof(PageTrunkingSystem), UIElement.GotFocusEvent,
                                              new RoutedEventHandler(OnTableControlGotFocus));
        }

        /// <summary>
        /// Forwards the focus of a table cell control to the field help handling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void OnTableControlGotFocus(object sender, RoutedEventArgs e)
        {
            // A class handler can also be invoked with a sender that is not this page type, and
            // such calls are ignored.
            PageTrunkingSystem page = sender as PageTrunkingSystem;
            if (page == null)
            {
                return;
            }

            DependencyObject current = e.OriginalSource as DependencyObject;
            // The walk ends at the page itself, or at the root when an element has no parent, so
            // controls outside the page are never examined.
            while (current != null && current != page)
            {
                if (IsTableFieldControl(current))
                {
                    // The control and the event args become the params array, so args[0] inside
                    // OnFieldNameDoubleClick is this control.
                    page.OnFieldNameDoubleClick(current, e);
                    // If the event is not handled, the walk continues upward, so an enclosing
                    // table control can still be offered.
                    if (e.Handled)
                    {
                        break;
                    }
                }
                current = GetParentElement(current);
            }
        }

        /// <summary>
        /// Checks whether the element is one of the table cell controls
        /// </summary>
        /// <param name="element"></param>
        private static bool IsTableFieldControl(DependencyObject element)
        {
            // The test uses is, so subclasses of these six table control types also count as table
            // fields.
            return element is AcpTableViewOnlyCtrl
                || element is AcpTableCheckBox
                || element is AcpTableComboBox
                || element is AcpTableTextBox
                || element is AcpTableTextBoxSpinner
                || element is AcpTableTextBoxSpinnerDecHex;
        }

        /// <summary>
        /// Gets the visual parent of the element, or its logical parent if it has none
        /// </summary>
        /// <param name="element"></param>
        private static DependencyObject GetParentElement(DependencyObject element)
        {
            DependencyObject parent = null;
            // VisualTreeHelper.GetParent throws for objects that are neither Visual nor Visual3D,
            // so content elements go straight to the logical tree.
            if (element is Visual || element is System.Windows.Media.Media3D.Visual3D)
            {
                parent = VisualTreeHelper.GetParent(element);
            }
            // The logical parent is also used when a visual element has no visual parent.
            if (parent == null)
            {
                parent = LogicalTreeHelper.GetParent(element);
            }
            return parent;
        }

        #endregion

        #region Overriden functions

        /// <summary>
        /// Used to update the Display Name
        /// </summary>
        /// <param name="args"></param>
        protected override bool OnFieldNameDoubleClick(params Object[] args)
        {
            bool ResultToBeReturned = false;

            // A null args array returns false and leaves HelpId untouched.
            if (args == null)
            {
                return ResultToBeReturned;
            }
            FrameworkElement res = args[0] as FrameworkElement;
            if (res == null)
            {
                return ResultToBeReturned;
            }

            // Only these three check fields set a topic here; any other name keeps the HelpId left
            // by earlier tab handling.
            switch (res.Name.ToString())
            {
                // Double click behavior should be independent of the selected record.
			    // Provide help based on the field with focus
                case "_SourceControlled_A884_check":
                case "_System_A885_check":
                case "_to__A2506_check":
                    this.HelpId = 13466;
                    break;
                 
                default:
                    break;
            }

            // A negative HelpId defers entirely to the base handling and returns its result.
            if (this.HelpId < 0)
            {
                ResultToBeReturned = base.OnFieldNameDoubleClick(args);
            }
            else
            {
                // The caller tab mapping overrides the field topic. For example,
                // "_System_A885_check" with CallerTabItem ID_TAB_SYSTEM ends with SYSTEM_SECTION,
                // and 13466 survives only when none of the four tabs match.
                if (this.CallerTabItem == AccessoriesResource.ID_TAB_SYSTEM)
                    this.HelpId = (int)HelpConstants.SYSTEM_SECTION;
                else if (this.CallerTabItem == AccessoriesResource.ID_TAB_TRUNKINGSYSTEM)
                    this.HelpId = (int)HelpConstants.TRUNKING_SYSTEM;
                else if (this.CallerTabItem == AccessoriesResource.ID_TAB_SYSTEMAFFILIATION)
                    this.HelpId = (int)HelpConstants.SYSTEM_AFFILIATION;
                else if (this.CallerTabItem == AccessoriesResource.ID_TAB_MONITOR)
                    this.HelpId = (int)HelpConstants.MONITOR_LIST;
                if (Util.ProductType.Contains("CCGM") == false)
                    this.HelpFilePath = AcpGlobalData.CPSHelpFilePath;

				// This flag is set only on the non-negative path, and that path always returns
				// false.
				this.IsHelpTopicHandledByOnFieldNameDoubleClick = true;
            }

            return ResultToBeReturned;
        }

        /// <summary>
        /// On Tab selection changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnTabSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The base runs first, so the index mapping below wins over whatever HelpId it sets.
            base.OnTabSelectionChanged(sender, e);
            // Only tab indices 8, 0, 11 and 13 are mapped; any other index keeps the previous
            // HelpId.
            if (8 == tabTrkSysFeat.SelectedIndex)
            {
                this.HelpId = (int)HelpConstants.SYSTEM_SECTION;
            }
            else if (0 == tabTrkSysFeat.SelectedIndex)
            {
                this.HelpId = (int)HelpConstants.TRUNKING_SYSTEM;
            }
            else if (11 == tabTrkSysFeat.SelectedIndex)
            {
                this.HelpId = (int)HelpConstants.SYSTEM_AFFILIATION;
            }
            else if (13 == tabTrkSysFeat.SelectedIndex)
            {
                this.HelpId = (int)HelpConstants.MONITOR_LIST;
            }
            if (Util.ProductType.Contains("CCGM") == false)
                this.HelpFilePath = AcpGlobalData.CPSHelpFilePath;
        }

        /// <summary>
        /// Updates the Display Name
        /// </summary>
        protected override void UpdateDisplayNames()
        {
            try
            {
                // With no selected record, or no frame content, the base display name update runs
                // unchanged.
                if (null == _FeatureSelectedRecord)
                {
                    base.UpdateDisplayNames();
                    return;
                }
                if (null == SegFrame || null == SegFrame.Content)
                {
                    base.UpdateDisplayNames();
                    return;
                }
                // The frame content is cast to a TabControl and its selected item to a TabItem. A
                // failed cast or a null selection throws, and the catch below reports it.
                string strTabSelectName = ((System.Windows.Controls.TabItem)
                    (((System.Windows.Controls.TabControl)SegFrame.Content).SelectedItem)).Name;

                if (strTabSelectName == null || strTabSelectName.Equals(""))
                {
                    base.UpdateDisplayNames();
                    return;
                }

                // Tab names that match none of the four resource IDs keep the current HelpId.
                if (strTabSelectName.Equals(AccessoriesResource.ID_SYSTEMTAB))
                {
                    this.HelpId = (int)HelpConstants.SYSTEM_SECTION;
                }
                else if (strTabSelectName.Equals(AccessoriesResource.ID_TRUNKTAB))
                {
                    this.HelpId = (int)HelpConstants.TRUNKING_SYSTEM;
                }
                else if (strTabSelectName.Equals(AccessoriesResource.ID_AFFILIATIONTAB))
                {
                    this.HelpId = (int)HelpConstants.SYSTEM_AFFILIATION;
                }
                else if (strTabSelectName.Equals(AccessoriesResource.ID_MONITORTAB))
                {
                    this.HelpId = (int)HelpConstants.MONITOR_LIST;
                }
                // For non-CCGM products, only the help file path is set here and the base update
                // is skipped.
                if (Util.ProductType.Contains("CCGM") == false)
                    this.HelpFilePath = AcpGlobalData.CPSHelpFilePath;
                else
                {
                    // For CCGM, the last focused field gets its saved help text back as its
                    // tooltip.
                    if (_LastFieldFocused != null)
                        _LastFieldFocused.ToolTip = _LastHelpText;

                    // The base update runs only when no topic is set, that is when HelpId is -1 or
                    // 0.
                    if (this.HelpId == -1 || this.HelpId == 0)
                        base.UpdateDisplayNames();
                }
                
            }
            catch (Exception ex)
            {
                // The error is reported with the method name prefixed and is not rethrown, so the
                // page keeps running.
                ExceptionService.AcpException(ExceptionService.AcpExceptionMessage + "::PageTrunkingSystem.UpdateDisplayNames() - " + ex.Message, ex);
            }
        }

        #endregion

        /// <summary>
        /// Add and Delete cases do nothing and the base is not called, so entity change
        /// notifications have no effect on this page.
        /// </summary>
        protected override void NotifyEntityChange(FeatureNode record,
                                                   NotifyEntityState state)
        {
            switch (state)
            {
                case NotifyEntityState.Add:
                    break;
                case NotifyEntityState.Delete:
                    break;
            }
        }

    }
}
