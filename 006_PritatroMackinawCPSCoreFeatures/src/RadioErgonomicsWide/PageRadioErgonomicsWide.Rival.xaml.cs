/*
 * Code-behind for a WPF settings page that lets the user jump from a field name to that field's
 * editor, and that highlights two record tables while they are active. Building the field objects
 * resets a list field, calls SetAcpStaticFormSectionsInfo, and subscribes handlers to the
 * Activated and Deactivated events of each table's ReportSalience. On activation a handler sets
 * the table border to 2, fetches the active record and the record count, and sets the salience
 * context; on deactivation it sets the border back to 1. Double-clicking a field name runs several
 * page template checks, then uses the field's name to expand its section and start editing the
 * matching control. Load and unload call Initialize and Clear on the form manager, and a toggle
 * button switches the alias table's salience flags on or off together.
 */
using AcpBusinessLayer;
using SeldeTro;
using AcpUI.Common;
using AcpUILib;
using Infragistics.Windows.DataPresenter;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    /// <summary>
    /// Interaction logic for PageRadioErgonomicsWide.xaml
    /// </summary>
    public partial class PageRadioErgonomicsWide : AcpUI.AcpPageFeature
    {
        public PageRadioErgonomicsWide()
        {
            // The generated InitializeComponent assigns the named controls declared in the XAML.
            // Every expander, label and editor used in the handlers below can only be used after
            // this call.
            this.InitializeComponent();
        }
        #region User Methods
        /// <summary>
        /// OnBuildFieldObjectsAndGroupFields
        /// </summary>
        public override void OnBuildFieldObjectsAndGroupFields()
        {
            Logger.Log.EnterMethod (Logger.Level.DEBUG);
            // m_lstControlHeadsForPowerUp is set back to null on every build, so nothing gathered
            // during an earlier build of this page carries into the new one.
            m_lstControlHeadsForPowerUp = null;
            // SetAcpStaticFormSectionsInfo is called before the salience handlers are attached.
            // Any section setup it performs is therefore in place before an Activated or
            // Deactivated event can reach this page.
            this.SetAcpStaticFormSectionsInfo();
            // The control head alias table gets a matched pair of handlers: Activated widens its
            // border to 2 and sets its salience context, and Deactivated returns the border to 1.
            // Each += adds a new delegate every time this method runs, and nothing in this class
            // removes one.
            ExpanderRadioErgonomicsWideControlHeadAliasList.ReportSalience.Activated += new AcpReportSalience.AcpSalienceEventHandler(xamDataPresenterExpanderRadioErgonomicsWideControlHeadAliasList_Activated);
            ExpanderRadioErgonomicsWideControlHeadAliasList.ReportSalience.Deactivated += new AcpReportSalience.AcpSalienceEventHandler(xamDataPresenterExpanderRadioErgonomicsWideControlHeadAliasList_Deactivated);
            // The aux control table is wired the same way as the alias table above. It has its own
            // pair of handlers, so each table's border and context change without affecting the
            // other.
            ExpanderRadioErgonomicsWideAuxControlTable.ReportSalience.Activated += new AcpReportSalience.AcpSalienceEventHandler(xamDataPresenterExpanderRadioErgonomicsWideAuxControlTable_Activated);
            ExpanderRadioErgonomicsWideAuxControlTable.ReportSalience.Deactivated += new AcpReportSalience.AcpSalienceEventHandler(xamDataPresenterExpanderRadioErgonomicsWideAuxControlTable_Deactivated);
        }

        /// <summary>
        /// OnLoaded
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // This handler starts the form manager when the page loads. OnUnloaded below clears
            // the same manager, so the two handlers form a pair around the page's loaded period.
            Logger.Log.EnterMethod (Logger.Level.DEBUG);
            // GetFormManager is called once for the null test and once more for the call. If it
            // returns null, Initialize is skipped and loading continues without error.
            if (this.GetFormManager() != null)
            {
                this.GetFormManager().Initialize();
            }

        }

        /// <summary>
        /// OnUnloaded
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnUnloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Counterpart of OnLoaded. Clear runs only when GetFormManager returns a non-null
            // manager, so unloading a page that has none does nothing beyond the log entry.
            Logger.Log.EnterMethod (Logger.Level.DEBUG);
            if (this.GetFormManager() != null) this.GetFormManager().Clear();
        }

        /// <summary>
        /// OnFieldValueChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public override void OnFieldValueChanged(AcpField sender, AcpFieldValueChangeEventArgs e)
        {
            Logger.Log.EnterMethod(Logger.Level.DEBUG);
            // A null sender returns right after the log entry. For any other sender, this override
            // does nothing further either.
            if (sender == null) return;
        }

        /// <summary>
        /// OnModeClick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnModeClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // Switches the control head alias table between two states. When the button is
            // checked, the table is not blacklisted, is requestable and is active; otherwise it is
            // blacklisted, not requestable and inactive. All three flags are always set together,
            // so they never disagree.
            Logger.Log.EnterMethod(Logger.Level.DEBUG);
            // Only a null sender is guarded here. Any non-null sender is cast to ToggleButton on
            // the next line, so attaching this handler to a control of another type throws
            // InvalidCastException.
            if ((sender == null) ) return;
            // IsChecked is a nullable bool, and comparing it with == true sends both false and
            // null to the else branch. For example, a three-state button showing its indeterminate
            // middle state turns the table off.
            if (((System.Windows.Controls.Primitives.ToggleButton)(sender)).IsChecked == true)
            {
                // Blacklisted and Requestable are updated before Active is set to true. So by the
                // time Active changes, the salience object already reports the table as not
                // blacklisted and requestable.
                ExpanderRadioErgonomicsWideControlHeadAliasList.ReportSalience.Blacklisted = false;
                ExpanderRadioErgonomicsWideControlHeadAliasList.ReportSalience.Requestable = true;
                ExpanderRadioErgonomicsWideControlHeadAliasList.ReportSalience.Active = true;
            }

            else
            {
                // In the off branch, Blacklisted and Requestable are also changed before Active is
                // set to false, in the same order as the checked branch.
                ExpanderRadioErgonomicsWideControlHeadAliasList.ReportSalience.Blacklisted = true;
                ExpanderRadioErgonomicsWideControlHeadAliasList.ReportSalience.Requestable = false;
                ExpanderRadioErgonomicsWideControlHeadAliasList.ReportSalience.Active = false;
            }

        }

        /// <summary>
        /// OnFieldNameDoubleClick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        protected override void OnFieldNameDoubleClick(object sender, System.EventArgs e)
        {
            // Opens the editor behind a double-clicked field name. The sending editor's name is
            // split by AcpApplicationCommon.GetFieldNames, and the third part is taken as the
            // field name. After the template checks pass, a switch on that name expands the owning
            // section and starts editing the matching control.
            Logger.Log.EnterMethod (Logger.Level.DEBUG);
            if ((sender == null)) return;
            // The sender must be an AcpEditor. For any other type, the as cast yields null and
            // reading Name throws NullReferenceException.
            String[] FieldNames = AcpApplicationCommon.GetFieldNames((sender as AcpEditor).Name);
            // Index 2 takes the third entry of the array, so GetFieldNames must return at least
            // three entries. A shorter array throws IndexOutOfRangeException here, before any of
            // the checks below run.
            String fieldName = FieldNames[2];
            // RefreshScrollView runs for every non-null sender before the template checks. The
            // scroll view is therefore refreshed even when the double-click is ignored afterwards.
            base.RefreshScrollView(sender);
            // All six conditions must hold, and && stops at the first false one. The visibility
            // lookup runs only for a non-empty name, and the three level lookups run only once the
            // editor's DataContext is an AcpDataRecord. Example: a visible field with info level
            // 1, priority level 1 and controlled value 1 passes, while the same field with info
            // level 2 is ignored.
            if (fieldName != null && fieldName != string.Empty
              && GetPageTemplate().IsTemplateFieldVisible(fieldName)
              && ((sender as AcpEditor).DataContext as AcpDataRecord) != null
              && GetPageTemplate().GetTemplateRadioInfoLevel(fieldName) < 2
              && GetPageTemplate().GetTemplateGcapTiingPriorityLevel(fieldName) == 1
              && GetPageTemplate().GetTemplateCpsControlledGcapTiingValue(fieldName) == 1)
            {
                // Matching is an exact, case-sensitive string comparison, and a field name with no
                // case here leaves the switch with nothing done. Each case first sets
                // bDataFreshFocus and IsExpanded on the expander that holds the field, then opens
                // the field in one of three ways: a label event, a popup, or focus.
                switch (fieldName)
                {
                    // Checklist-style fields are opened through their label. The case builds a
                    // MouseButtonEventArgs stamped with the current tick count, gives it
                    // AcpComposedChecklist.MouseLeftButtonDownEvent as its routed event, and
                    // raises it on the field's Lbl label. The label's handlers for that event then
                    // run as though the label had been pressed.
                    case "RadErgoWideHomeModeHomeModeSelection_A8202":
                        // bDataFreshFocus is set before IsExpanded, so the expander already
                        // carries that flag when the expansion takes effect.
                        ExpanderRadioErgonomicsWideHomeMode.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideHomeMode.IsExpanded = true;
                        var e44 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e44.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideHomeModeHomeModeSelection_A8202.RaiseEvent(e44);
                        break;
                    // Combo box fields are opened by making the control editable and then calling
                    // PopupMenu through an AcpComboBox cast. The cast throws InvalidCastException
                    // if the named control is not an AcpComboBox.
                    case "RadErgoWideHomeModeZone_A9691":
                        ExpanderRadioErgonomicsWideHomeMode.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideHomeMode.IsExpanded = true;
                        RadErgoWideHomeModeZone_A9691.IsEditable = true;
                        ((AcpComboBox)RadErgoWideHomeModeZone_A9691).PopupMenu();
                        break;
                    // HomeModeChannel uses the same steps as the zone field above: make it
                    // editable, then call PopupMenu. The cast here is to AcpTextBoxSpinner, so the
                    // control named HomeModeChannel must be of that type.
                    case "HomeModeChannel":
                        ExpanderRadioErgonomicsWideHomeMode.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideHomeMode.IsExpanded = true;
                        HomeModeChannel.IsEditable = true;
                        ((AcpTextBoxSpinner)HomeModeChannel).PopupMenu();
                        break;
                    // The control head section starts here. Every case from here through the alias
                    // field expands ExpanderRadioErgonomicsWideControlHead before opening its own
                    // control.
                    case "RadErgoWideControlHeadMultiControlHead_A8550":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        var e45 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e45.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideControlHeadMultiControlHead_A8550.RaiseEvent(e45);
                        break;
                    // Same label-event route as the multi control head case; only the label that
                    // receives the event differs.
                    case "RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        // Each case declares its event under a different name because C# gives all
                        // switch sections one shared scope. Reusing a name such as e1 in another
                        // case would not compile.
                        var e1 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e1.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.RaiseEvent(e1);
                        break;
                    // Label-event cases never set IsEditable. Only the label receives the raised
                    // event, and the field's own control is not touched here.
                    case "RadErgoWideControlHeadMulCHTxAudioRouting_A38459":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        var e46 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e46.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideControlHeadMulCHTxAudioRouting_A38459.RaiseEvent(e46);
                        break;
                    // The combo box cases in this section all follow the same three steps. Adding
                    // a field of this kind takes a new case with the expander, IsEditable and
                    // PopupMenu lines, plus a control of the same name on the page.
                    case "RadErgoWideControlHeadAggregateCableLength_A38456":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        RadErgoWideControlHeadAggregateCableLength_A38456.IsEditable = true;
                        ((AcpComboBox)RadErgoWideControlHeadAggregateCableLength_A38456).PopupMenu();
                        break;
                    case "RadErgoWideControlHeadExpectedNumofControlHeads_A7982":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        RadErgoWideControlHeadExpectedNumofControlHeads_A7982.IsEditable = true;
                        ((AcpComboBox)RadErgoWideControlHeadExpectedNumofControlHeads_A7982).PopupMenu();
                        break;
                    case "RadErgoWideControlHeadMultipleControlHeadStyle_A8561":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        RadErgoWideControlHeadMultipleControlHeadStyle_A8561.IsEditable = true;
                        ((AcpComboBox)RadErgoWideControlHeadMultipleControlHeadStyle_A8561).PopupMenu();
                        break;
                    // The intercom timeout field is a spinner rather than a combo box, so its
                    // PopupMenu call goes through the AcpTextBoxSpinner cast.
                    case "RadErgoWideControlHeadIntercomTimeoutTimersec_A8297":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        RadErgoWideControlHeadIntercomTimeoutTimersec_A8297.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideControlHeadIntercomTimeoutTimersec_A8297).PopupMenu();
                        break;
                    // The remote mic source, Bluetooth control, VIP input source, volume control
                    // and DEK dim control cases that follow are all combo boxes. The Bluetooth
                    // case label has no A before its number, and the label must keep that exact
                    // form to match.
                    case "RadErgoWideControlHeadRemoteMicSource_A8930":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        RadErgoWideControlHeadRemoteMicSource_A8930.IsEditable = true;
                        ((AcpComboBox)RadErgoWideControlHeadRemoteMicSource_A8930).PopupMenu();
                        break;
                    case "RadErgoWideControlHeadBluetoothControl_44820":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        RadErgoWideControlHeadBluetoothControl_44820.IsEditable = true;
                        ((AcpComboBox)RadErgoWideControlHeadBluetoothControl_44820).PopupMenu();
                        break;
                    case "RadErgoWideControlHeadControlHeadVIPInputSource_A7724":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        RadErgoWideControlHeadControlHeadVIPInputSource_A7724.IsEditable = true;
                        ((AcpComboBox)RadErgoWideControlHeadControlHeadVIPInputSource_A7724).PopupMenu();
                        break;
                    case "RadErgoWideControlHeadTransceiverVolumeControl_A9405":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        RadErgoWideControlHeadTransceiverVolumeControl_A9405.IsEditable = true;
                        ((AcpComboBox)RadErgoWideControlHeadTransceiverVolumeControl_A9405).PopupMenu();
                        break;
                    case "RadErgoWideControlHeadTransceiverDEKDimControl_A9404":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        RadErgoWideControlHeadTransceiverDEKDimControl_A9404.IsEditable = true;
                        ((AcpComboBox)RadErgoWideControlHeadTransceiverDEKDimControl_A9404).PopupMenu();
                        break;
                    // Field names without a numeric suffix, like this one, are matched the same
                    // way. The case label must equal the third part returned by GetFieldNames
                    // exactly.
                    case "RadErgoWideControlHeadPowerUpBrightness":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        RadErgoWideControlHeadPowerUpBrightness.IsEditable = true;
                        ((AcpComboBox)RadErgoWideControlHeadPowerUpBrightness).PopupMenu();
                        break;
                    // This name begins with RadioErgo rather than RadErgo. The case label and the
                    // control LblRadioErgoWideControlHeadBlockDarkestDimLevel must both use that
                    // spelling.
                    case "RadioErgoWideControlHeadBlockDarkestDimLevel":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        var e2 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e2.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadioErgoWideControlHeadBlockDarkestDimLevel.RaiseEvent(e2);
                        break;
                    // The alias is edited in a table row rather than through a popup. After
                    // expanding the section, the case scrolls
                    // ExpanderRadioErgonomicsWideControlHeadAliasListSRecView into view, then
                    // makes the editor editable and gives it focus.
                    case "RadErgoWideControlHeadControlHead1Alias_A7718":
                        ExpanderRadioErgonomicsWideControlHead.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideControlHead.IsExpanded = true;
                        // BringIntoView comes before Focus, so the row view is scrolled into place
                        // before focus moves to the editor.
                        ExpanderRadioErgonomicsWideControlHeadAliasListSRecView.BringIntoView();
                        RadErgoWideControlHeadControlHead1Alias_A7718.IsEditable = true;
                        RadErgoWideControlHeadControlHead1Alias_A7718.Focus();
                        break;
                    // PA siren section. Its cases mix label-event fields with one spinner and two
                    // combo box fields, and each first expands ExpanderRadioErgonomicsWidePASiren.
                    case "RadErgoWidePASirenSirenOperation_A9139":
                        ExpanderRadioErgonomicsWidePASiren.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWidePASiren.IsExpanded = true;
                        var e3 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e3.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWidePASirenSirenOperation_A9139.RaiseEvent(e3);
                        break;
                    case "RadErgoWidePASirenOptionsAudioMuting_A8623":
                        ExpanderRadioErgonomicsWidePASiren.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWidePASiren.IsExpanded = true;
                        var e47 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e47.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWidePASirenOptionsAudioMuting_A8623.RaiseEvent(e47);
                        break;
                    case "RadErgoWidePASirenExternalRadioIgnition_A7992":
                        ExpanderRadioErgonomicsWidePASiren.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWidePASiren.IsExpanded = true;
                        var e48 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e48.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWidePASirenExternalRadioIgnition_A7992.RaiseEvent(e48);
                        break;
                    case "RadErgoWidePASirenPAIgnitionSense_A8683":
                        ExpanderRadioErgonomicsWidePASiren.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWidePASiren.IsExpanded = true;
                        var e49 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e49.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWidePASirenPAIgnitionSense_A8683.RaiseEvent(e49);
                        break;
                    // The default PA volume level is a spinner, opened through AcpTextBoxSpinner
                    // after IsEditable is set.
                    case "RadErgoWidePASirenDefaultPAVolumeLevel_A7812":
                        ExpanderRadioErgonomicsWidePASiren.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWidePASiren.IsExpanded = true;
                        RadErgoWidePASirenDefaultPAVolumeLevel_A7812.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWidePASirenDefaultPAVolumeLevel_A7812).PopupMenu();
                        break;
                    case "RadErgoWidePASirenSirenPAAfterReset_A9140":
                        ExpanderRadioErgonomicsWidePASiren.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWidePASiren.IsExpanded = true;
                        RadErgoWidePASirenSirenPAAfterReset_A9140.IsEditable = true;
                        ((AcpComboBox)RadErgoWidePASirenSirenPAAfterReset_A9140).PopupMenu();
                        break;
                    case "RadErgoWidePASirenHiLoAirhornTones_A8200":
                        ExpanderRadioErgonomicsWidePASiren.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWidePASiren.IsExpanded = true;
                        var e50 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e50.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWidePASirenHiLoAirhornTones_A8200.RaiseEvent(e50);
                        break;
                    case "RadErgoWidePASirenManualTone_A8464":
                        ExpanderRadioErgonomicsWidePASiren.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWidePASiren.IsExpanded = true;
                        RadErgoWidePASirenManualTone_A8464.IsEditable = true;
                        ((AcpComboBox)RadErgoWidePASirenManualTone_A8464).PopupMenu();
                        break;
                    case "RadErgoWidePASirenSirenIgnitionSense_A9138":
                        ExpanderRadioErgonomicsWidePASiren.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWidePASiren.IsExpanded = true;
                        var e51 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e51.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWidePASirenSirenIgnitionSense_A9138.RaiseEvent(e51);
                        break;
                    // Horn and lights section. The two duration fields and the external alarm
                    // delay are spinners, the alarm type is a combo box, and the rest are
                    // label-event fields.
                    case "RadErgoWideHornandLightsHornLights_A8206":
                        ExpanderRadioErgonomicsWideHornAndLights.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideHornAndLights.IsExpanded = true;
                        var e4 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e4.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideHornandLightsHornLights_A8206.RaiseEvent(e4);
                        break;
                    case "RadErgoWideHornandLightsPermanentHornLights_A8697":
                        ExpanderRadioErgonomicsWideHornAndLights.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideHornAndLights.IsExpanded = true;
                        var e5 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e5.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideHornandLightsPermanentHornLights_A8697.RaiseEvent(e5);
                        break;
                    // Both duration cases set IsEditable to true on the same control before
                    // calling its PopupMenu.
                    case "RadErgoWideHornandLightsHornDurationsec_A8207":
                        ExpanderRadioErgonomicsWideHornAndLights.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideHornAndLights.IsExpanded = true;
                        RadErgoWideHornandLightsHornDurationsec_A8207.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideHornandLightsHornDurationsec_A8207).PopupMenu();
                        break;
                    case "RadErgoWideHornandLightsLightDurationsec_A8430":
                        ExpanderRadioErgonomicsWideHornAndLights.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideHornAndLights.IsExpanded = true;
                        RadErgoWideHornandLightsLightDurationsec_A8430.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideHornandLightsLightDurationsec_A8430).PopupMenu();
                        break;
                    case "RadErgoWideHornAndLightsTwoAlarmOption_A9510":
                        ExpanderRadioErgonomicsWideHornAndLights.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideHornAndLights.IsExpanded = true;
                        var e52 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e52.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideHornAndLightsTwoAlarmOption_A9510.RaiseEvent(e52);
                        break;
                    case "RadErgoWideHornandLightsAlarmType_A7424":
                        ExpanderRadioErgonomicsWideHornAndLights.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideHornAndLights.IsExpanded = true;
                        RadErgoWideHornandLightsAlarmType_A7424.IsEditable = true;
                        ((AcpComboBox)RadErgoWideHornandLightsAlarmType_A7424).PopupMenu();
                        break;
                    case "RadErgoWideHornandLightsAlarmRearmOption_A7423":
                        ExpanderRadioErgonomicsWideHornAndLights.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideHornAndLights.IsExpanded = true;
                        var e53 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e53.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideHornandLightsAlarmRearmOption_A7423.RaiseEvent(e53);
                        break;
                    case "RadErgoWideHornandLightsExternalAlarmDelaysec_A7984":
                        ExpanderRadioErgonomicsWideHornAndLights.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideHornAndLights.IsExpanded = true;
                        RadErgoWideHornandLightsExternalAlarmDelaysec_A7984.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideHornandLightsExternalAlarmDelaysec_A7984).PopupMenu();
                        break;
                    // All three stealth fields are label-event fields under
                    // ExpanderRadioErgonomicsWideStealth.
                    case "RadErgoWideStealthDisableLightLED_A36482":
                        ExpanderRadioErgonomicsWideStealth.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideStealth.IsExpanded = true;
                        var e6 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e6.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideStealthDisableLightLED_A36482.RaiseEvent(e6);
                        break;
                    case "RadErgoWideStealthDisableTones_A36487":
                        ExpanderRadioErgonomicsWideStealth.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideStealth.IsExpanded = true;
                        var e7 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e7.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideStealthDisableTones_A36487.RaiseEvent(e7);
                        break;
                    case "RadErgoWideStealthSaveStealthMode_A36491":
                        ExpanderRadioErgonomicsWideStealth.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideStealth.IsExpanded = true;
                        var e8 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e8.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideStealthSaveStealthMode_A36491.RaiseEvent(e8);
                        break;
                    // The advanced section is the largest group, and all its cases expand
                    // ExpanderRadioErgonomicsWideAdvanced. This includes the RadioErgoCfg, RadWide
                    // and RadErgoWideMOSCADDataEnable_A8545 cases further down, which use other
                    // name prefixes.
                    case "RadErgoWideAdvancedShortKeypressDurationms_A9125":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedShortKeypressDurationms_A9125.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideAdvancedShortKeypressDurationms_A9125).PopupMenu();
                        break;
                    case "RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126).PopupMenu();
                        break;
                    // The long keypress cases mirror the short keypress cases above: each is a
                    // spinner in the advanced section, made editable and then opened with
                    // PopupMenu.
                    case "RadErgoWideAdvancedLongKeypressDurationms_A8450":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedLongKeypressDurationms_A8450.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideAdvancedLongKeypressDurationms_A8450).PopupMenu();
                        break;
                    case "RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451).PopupMenu();
                        break;
                    case "RadErgoWideAdvancedPowerOffKeypressDuration_42489":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedPowerOffKeypressDuration_42489.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideAdvancedPowerOffKeypressDuration_42489).PopupMenu();
                        break;
                    case "RadErgoWideAdvancedShortKeypressDurationforMFK_A38505":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedShortKeypressDurationforMFK_A38505.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideAdvancedShortKeypressDurationforMFK_A38505).PopupMenu();
                        break;
                    case "RadErgoWideAdvancedLongKeypressDurationforMFK_A38506":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedLongKeypressDurationforMFK_A38506.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideAdvancedLongKeypressDurationforMFK_A38506).PopupMenu();
                        break;
                    case "RadErgoWideAdvancedMFKInactivityTimeout_A38507":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedMFKInactivityTimeout_A38507.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideAdvancedMFKInactivityTimeout_A38507).PopupMenu();
                        break;
                    // This case label reads WideSide while its neighbours read WideAdvanced. The
                    // label and the control RadErgoWideSideAdvancedMFBInactivityTimeout_A41565
                    // share that spelling, and the case still expands the advanced section.
                    case "RadErgoWideSideAdvancedMFBInactivityTimeout_A41565":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideSideAdvancedMFBInactivityTimeout_A41565.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideSideAdvancedMFBInactivityTimeout_A41565).PopupMenu();
                        break;
                    // Soft power off and logical switch 2 are combo box fields and are cast to
                    // AcpComboBox before PopupMenu.
                    case "RadErgoWideAdvancedSoftPowerOff_A9170":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedSoftPowerOff_A9170.IsEditable = true;
                        ((AcpComboBox)RadErgoWideAdvancedSoftPowerOff_A9170).PopupMenu();
                        break;
                    case "RadErgoWideAdvancedLogicalSwitch2_A7756":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedLogicalSwitch2_A7756.IsEditable = true;
                        ((AcpComboBox)RadErgoWideAdvancedLogicalSwitch2_A7756).PopupMenu();
                        break;
                    // The lock enable fields from here on are label-event fields. Each case
                    // creates a fresh event object, so no event instance is raised twice.
                    case "RadErgoWideAdvancedRotarySwitchLockEnable_A8987":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e9 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e9.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedRotarySwitchLockEnable_A8987.RaiseEvent(e9);
                        break;
                    case "RadErgoWideAdvancedToggleSwitchLockEnable_43773":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e10 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e10.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedToggleSwitchLockEnable_43773.RaiseEvent(e10);
                        break;
                    case "RadErgoWideAdvancedSideButtonsLockEnable_A38725":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e11 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e11.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedSideButtonsLockEnable_A38725.RaiseEvent(e11);
                        break;
                    case "RadErgoWideAdvancedTouchScreenLockEnable":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e12 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e12.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedTouchScreenLockEnable.RaiseEvent(e12);
                        break;
                    // The channel-per-zone and power-up fields are opened through their labels,
                    // like the lock enable fields above.
                    case "RadErgoWideAdvancedLastSelectedChannelPerZone_A41073":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e13 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e13.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedLastSelectedChannelPerZone_A41073.RaiseEvent(e13);
                        break;
                    case "RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e14 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e14.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.RaiseEvent(e14);
                        break;
                    case "RadErgoWideAdvancedPowerUpInHazardZoneMode":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e15 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e15.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedPowerUpInHazardZoneMode.RaiseEvent(e15);
                        break;
                    case "RadErgoWideAdvancedZoneBankOperation_A37543":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedZoneBankOperation_A37543.IsEditable = true;
                        ((AcpComboBox)RadErgoWideAdvancedZoneBankOperation_A37543).PopupMenu();
                        break;
                    // The number of zone banks is a spinner, while the zone bank operation case
                    // above is a combo box. The cast in each case must match the control's actual
                    // type.
                    case "RadErgoWideAdvancedNumberofZoneBanks_A37256":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedNumberofZoneBanks_A37256.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideAdvancedNumberofZoneBanks_A37256).PopupMenu();
                        break;
                    case "RadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e16 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e16.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedVolumeControlLockoutWithRSMSelection_A22244.RaiseEvent(e16);
                        break;
                    case "RadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e17 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e17.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedChannelControlLockoutWithRSMSelection_A22245.RaiseEvent(e17);
                        break;
                    // The active mic fields for radio, RSM, BT and indirect PTT, and for radio and
                    // RSM ViQi, form one run of label-event cases. Each raises its own event
                    // instance on its own label.
                    case "RadErgoWideAdvancedActiveMicForRadioPTT_A38766":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e18 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e18.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedActiveMicForRadioPTT_A38766.RaiseEvent(e18);
                        break;
                    case "RadErgoWideAdvancedActiveMicForRSMPTT_43050":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e19 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e19.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedActiveMicForRSMPTT_43050.RaiseEvent(e19);
                        break;
                    case "RadErgoWideAdvancedActiveMicForBTPTT_43051":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e20 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e20.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedActiveMicForBTPTT_43051.RaiseEvent(e20);
                        break;
                    case "RadErgoWideAdvancedActiveMicForIndirectPTT_44816":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e21 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e21.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedActiveMicForIndirectPTT_44816.RaiseEvent(e21);
                        break;
                    case "RadErgoWideAdvancedActiveMicForRadioViQi":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e22 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e22.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedActiveMicForRadioViQi.RaiseEvent(e22);
                        break;
                    case "RadErgoWideAdvancedActiveMicForRSMViQi":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e23 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e23.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedActiveMicForRSMViQi.RaiseEvent(e23);
                        break;
                    case "RadErgoWideAdvancedBTReceiveAudio_43052":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e24 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e24.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedBTReceiveAudio_43052.RaiseEvent(e24);
                        break;
                    // RadioErgoCfg fields also belong to the advanced section here. Their label
                    // control's name is the field name with the Lbl prefix added.
                    case "RadioErgoCfgExternalAccessoryEnable_A36198":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e25 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e25.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadioErgoCfgExternalAccessoryEnable_A36198.RaiseEvent(e25);
                        break;
                    case "RadioErgoCfgFatalError_A36202":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e26 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e26.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadioErgoCfgFatalError_A36202.RaiseEvent(e26);
                        break;
                    // The consolette enable and fatal error fields take the same label route as
                    // the RadioErgoCfg fields just above.
                    case "RadErgoWideAdvancedConsoletteEnable_A37231":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e27 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e27.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedConsoletteEnable_A37231.RaiseEvent(e27);
                        break;
                    case "RadErgoWideAdvancedConsoletteFatalError_A37233":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e28 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e28.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedConsoletteFatalError_A37233.RaiseEvent(e28);
                        break;
                    case "RadErgoWideAdvancedFixedVolumeEnable_A37218":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e29 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e29.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedFixedVolumeEnable_A37218.RaiseEvent(e29);
                        break;
                    // The fixed volume level is a spinner opened with PopupMenu, while the fixed
                    // volume enable case above goes through its label.
                    case "RadErgoWideAdvancedFixedVolumeLevel_A37219":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedFixedVolumeLevel_A37219.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideAdvancedFixedVolumeLevel_A37219).PopupMenu();
                        break;
                    case "RadErgoWideAdvancedDefaultCHHubState_A37222":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e30 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e30.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedDefaultCHHubState_A37222.RaiseEvent(e30);
                        break;
                    // The keypad lock key press type is a combo box, unlike the nearby lock fields
                    // that go through labels.
                    case "RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569.IsEditable = true;
                        ((AcpComboBox)RadErgoWideAdvancedKeypadControlsLockKeyPressType_A41569).PopupMenu();
                        break;
                    case "RadErgoWideAdvancedVoiceAmplifierSpeaker":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e31 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e31.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAdvancedVoiceAmplifierSpeaker.RaiseEvent(e31);
                        break;
                    // A combo box case in the advanced section whose name begins with RadWide. The
                    // case label and the control name must both keep that prefix.
                    case "RadWideNVGBacklightBrightnessLevel_A41616":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        RadWideNVGBacklightBrightnessLevel_A41616.IsEditable = true;
                        ((AcpComboBox)RadWideNVGBacklightBrightnessLevel_A41616).PopupMenu();
                        break;
                    case "RadErgoWideMOSCADDataEnable_A8545":
                        ExpanderRadioErgonomicsWideAdvanced.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAdvanced.IsExpanded = true;
                        var e32 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e32.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideMOSCADDataEnable_A8545.RaiseEvent(e32);
                        break;
                    // Aux control table fields are opened like the alias field. The case expands
                    // ExpanderRadioErgonomicsWideAuxControl, brings
                    // ExpanderRadioErgonomicsWideAuxControlTableSRecView into view, then makes the
                    // editor editable and focuses it.
                    case "RadErgoWideAuxControlAuxCtrlName_A37714":
                        ExpanderRadioErgonomicsWideAuxControl.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAuxControl.IsExpanded = true;
                        ExpanderRadioErgonomicsWideAuxControlTableSRecView.BringIntoView();
                        RadErgoWideAuxControlAuxCtrlName_A37714.IsEditable = true;
                        RadErgoWideAuxControlAuxCtrlName_A37714.Focus();
                        break;
                    case "RadErgoWideAuxControlActiveDuration_A37249":
                        ExpanderRadioErgonomicsWideAuxControl.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAuxControl.IsExpanded = true;
                        ExpanderRadioErgonomicsWideAuxControlTableSRecView.BringIntoView();
                        RadErgoWideAuxControlActiveDuration_A37249.IsEditable = true;
                        RadErgoWideAuxControlActiveDuration_A37249.Focus();
                        break;
                    // The alias fields of the aux control section go through their labels rather
                    // than through the table editors.
                    case "RadErgoWideAuxControlAbbrAuxOnAlias_A37612":
                        ExpanderRadioErgonomicsWideAuxControl.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAuxControl.IsExpanded = true;
                        var e33 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e33.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAuxControlAbbrAuxOnAlias_A37612.RaiseEvent(e33);
                        break;
                    case "RadErgoWideAuxControlAuxOnAlias_A37250":
                        ExpanderRadioErgonomicsWideAuxControl.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAuxControl.IsExpanded = true;
                        var e34 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e34.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAuxControlAuxOnAlias_A37250.RaiseEvent(e34);
                        break;
                    case "RadErgoWideAuxControlAuxOffAlias_A37252":
                        ExpanderRadioErgonomicsWideAuxControl.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideAuxControl.IsExpanded = true;
                        var e35 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e35.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideAuxControlAuxOffAlias_A37252.RaiseEvent(e35);
                        break;
                    // PresetModeSelect is focused directly after being made editable. There is no
                    // popup and no BringIntoView call.
                    case "PresetModeSelect":
                        ExpanderRadioErgonomicsWidePresetZoneAndChannel.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWidePresetZoneAndChannel.IsExpanded = true;
                        PresetModeSelect.IsEditable = true;
                        PresetModeSelect.Focus();
                        break;
                    // The preset zone is a combo box and the preset channel is a spinner. Both
                    // belong to ExpanderRadioErgonomicsWidePresetZoneAndChannel.
                    case "LabtoolPresetZone_A41079":
                        ExpanderRadioErgonomicsWidePresetZoneAndChannel.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWidePresetZoneAndChannel.IsExpanded = true;
                        LabtoolPresetZone_A41079.IsEditable = true;
                        ((AcpComboBox)LabtoolPresetZone_A41079).PopupMenu();
                        break;
                    case "LabtoolPresetChannel_A41080":
                        ExpanderRadioErgonomicsWidePresetZoneAndChannel.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWidePresetZoneAndChannel.IsExpanded = true;
                        LabtoolPresetChannel_A41080.IsEditable = true;
                        ((AcpTextBoxSpinner)LabtoolPresetChannel_A41080).PopupMenu();
                        break;
                    // All four profile fields are label-event fields under the logical profile
                    // configuration expander.
                    case "RadErgoWideLogicalProfileConfigurationCovertProfile_A43135":
                        ExpanderRadioErgonomicsWideLogicalProfileConfiguration.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideLogicalProfileConfiguration.IsExpanded = true;
                        var e36 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e36.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideLogicalProfileConfigurationCovertProfile_A43135.RaiseEvent(e36);
                        break;
                    case "RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136":
                        ExpanderRadioErgonomicsWideLogicalProfileConfiguration.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideLogicalProfileConfiguration.IsExpanded = true;
                        var e37 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e37.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideLogicalProfileConfigurationDefaultProfile_A43136.RaiseEvent(e37);
                        break;
                    case "RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137":
                        ExpanderRadioErgonomicsWideLogicalProfileConfiguration.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideLogicalProfileConfiguration.IsExpanded = true;
                        var e38 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e38.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.RaiseEvent(e38);
                        break;
                    case "RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138":
                        ExpanderRadioErgonomicsWideLogicalProfileConfiguration.bDataFreshFocus = true;
                        ExpanderRadioErgonomicsWideLogicalProfileConfiguration.IsExpanded = true;
                        var e39 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e39.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.RaiseEvent(e39);
                        break;
                    // Session lock section. The enable field and the three per-application session
                    // lock fields go through their labels, and the timeout below is a spinner.
                    case "RadErgoWideSessionLockEnable":
                        ExpanderRadioErgoWideApplicationSessionLock.bDataFreshFocus = true;
                        ExpanderRadioErgoWideApplicationSessionLock.IsExpanded = true;
                        var e40 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e40.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideSessionLockEnable.RaiseEvent(e40);
                        break;
                    case "RadErgoWideVirtualPartnerSessionLock":
                        ExpanderRadioErgoWideApplicationSessionLock.bDataFreshFocus = true;
                        ExpanderRadioErgoWideApplicationSessionLock.IsExpanded = true;
                        var e41 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e41.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideVirtualPartnerSessionLock.RaiseEvent(e41);
                        break;
                    case "RadErgoWideSmartMessagingSessionLock":
                        ExpanderRadioErgoWideApplicationSessionLock.bDataFreshFocus = true;
                        ExpanderRadioErgoWideApplicationSessionLock.IsExpanded = true;
                        var e42 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e42.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideSmartMessagingSessionLock.RaiseEvent(e42);
                        break;
                    case "RadErgoWideSmartMappingSessionLock":
                        ExpanderRadioErgoWideApplicationSessionLock.bDataFreshFocus = true;
                        ExpanderRadioErgoWideApplicationSessionLock.IsExpanded = true;
                        var e43 = new MouseButtonEventArgs(Mouse.PrimaryDevice, System.Environment.TickCount, MouseButton.Right);
                        e43.RoutedEvent = AcpComposedChecklist.MouseLeftButtonDownEvent;
                        LblRadErgoWideSmartMappingSessionLock.RaiseEvent(e43);
                        break;
                    // This is the last case. A field name not listed anywhere above reaches the
                    // end of the switch with nothing done beyond the RefreshScrollView call made
                    // before the checks.
                    case "RadErgoWideSessionLockUserActTimeout":
                        ExpanderRadioErgoWideApplicationSessionLock.bDataFreshFocus = true;
                        ExpanderRadioErgoWideApplicationSessionLock.IsExpanded = true;
                        RadErgoWideSessionLockUserActTimeout.IsEditable = true;
                        ((AcpTextBoxSpinner)RadErgoWideSessionLockUserActTimeout).PopupMenu();
                        break;
                }
            }
        }

        /// <summary>
        /// xamDataPresenterExpanderRadioErgonomicsWideControlHeadAliasList_Activated
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void xamDataPresenterExpanderRadioErgonomicsWideControlHeadAliasList_Activated(object sender, AcpSalienceActivationEventArg e)
        {
            // Runs when the alias table's salience is activated. It highlights the table with a
            // border of 2, fetches the active record and the record count, sets Blockable from
            // whether a record exists, and passes a context value to the salience. In expert view
            // it also makes sure a summary context is installed.
            Logger.Log.EnterMethod(Logger.Level.DEBUG);
            // Vertical scrolling of MyStackPanel is switched off while the record is fetched and
            // the context is set, and switched back on once the context is set.
            MyStackPanel.CanVerticallyScroll = false;
            ExpanderRadioErgonomicsWideControlHeadAliasList.BorderThickness = new Thickness(2, 2, 2, 2);
            // GetActiveRecord fills count through its ref parameter, and the context calculation
            // below uses that value.
            int count = 0;
            // The report has been assigned as the DataContext to the XamDataPresenter. The following call ensures that the first Record is selected if one doesn't already exist.
            Infragistics.Windows.DataPresenter.Record activeRecord = AcpControlUtilities.GetActiveRecord(this.ExpanderRadioErgonomicsWideControlHeadAliasList, ref count);
            // The as cast yields null if ReportSalience is not an AcpSalienceContainer. In that
            // case, setting Blockable on the next line throws NullReferenceException.
            AcpSalienceContainer salienceContainer = ExpanderRadioErgonomicsWideControlHeadAliasList.ReportSalience as AcpSalienceContainer;
            // Blockable is true only when an active record was found; an empty table leaves it
            // false.
            if (activeRecord == null) salienceContainer.Blockable = false;
            else salienceContainer.Blockable = true;
            // Verify that the context has been established by returning at least one column or one record (having 2 is normal).
            int context = Math.Max(this.ExpanderRadioErgonomicsWideControlHeadAliasList.DisplayLayout.Fields.Count, count);
            // SetContext is reached only when the salience object is an AcpReportSalience. For any
            // other type, the context is not set and no error is raised.
            if (this.ExpanderRadioErgonomicsWideControlHeadAliasList.ReportSalience is AcpReportSalience)
                (this.ExpanderRadioErgonomicsWideControlHeadAliasList.ReportSalience as AcpReportSalience).SetContext(context == 0 ? AcpApplicationCommon.NoContext : context);
            MyStackPanel.CanVerticallyScroll = true;
            // A summary context is installed only in expert view, and only when the current one is
            // not already an AcpSummaryContext. Repeated activations therefore keep the existing
            // instance instead of replacing it.
            if (AcpApplicationCommon.GetCurrentView(AcpView.Expert) && !(ExpanderRadioErgonomicsWideControlHeadAliasList.DisplayLayout.CurrentSummaryContext is AcpSummaryContext))
            {
                ExpanderRadioErgonomicsWideControlHeadAliasList.DisplayLayout.CurrentSummaryContext = new AcpSummaryContext();
            }

        }

        /// <summary>
        /// xamDataPresenterExpanderRadioErgonomicsWideControlHeadAliasList_Deactivated
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void xamDataPresenterExpanderRadioErgonomicsWideControlHeadAliasList_Deactivated(object sender, AcpSalienceActivationEventArg e)
        {
            // Undoes the activation highlight by returning the border to 1 on every side. It does
            // not touch scrolling, Blockable or the context.
            Logger.Log.EnterMethod(Logger.Level.DEBUG);
            ExpanderRadioErgonomicsWideControlHeadAliasList.BorderThickness = new Thickness(1, 1, 1, 1);
        }

        /// <summary>
        /// xamDataPresenterExpanderRadioErgonomicsWideAuxControlTable_Activated
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void xamDataPresenterExpanderRadioErgonomicsWideAuxControlTable_Activated(object sender, AcpSalienceActivationEventArg e)
        {
            // Same steps as the alias table's Activated handler, applied to the aux control table.
            // The handlers are separate so each table sets its own Blockable flag and context.
            Logger.Log.EnterMethod(Logger.Level.DEBUG);
            MyStackPanel.CanVerticallyScroll = false;
            ExpanderRadioErgonomicsWideAuxControlTable.BorderThickness = new Thickness(2, 2, 2, 2);
            int count = 0;
            // The report has been assigned as the DataContext to the XamDataPresenter. The following call ensures that the first Record is selected if one doesn't already exist.
            Infragistics.Windows.DataPresenter.Record activeRecord = AcpControlUtilities.GetActiveRecord(this.ExpanderRadioErgonomicsWideAuxControlTable, ref count);
            AcpSalienceContainer salienceContainer = ExpanderRadioErgonomicsWideAuxControlTable.ReportSalience as AcpSalienceContainer;
            // Blockable follows the aux table's own active record: false for an empty table, true
            // once a record is found.
            if (activeRecord == null) salienceContainer.Blockable = false;
            else salienceContainer.Blockable = true;
            // Verify that the context has been established by returning at least one column or one record (having 2 is normal).
            int context = Math.Max(this.ExpanderRadioErgonomicsWideAuxControlTable.DisplayLayout.Fields.Count, count);
            if (this.ExpanderRadioErgonomicsWideAuxControlTable.ReportSalience is AcpReportSalience)
                (this.ExpanderRadioErgonomicsWideAuxControlTable.ReportSalience as AcpReportSalience).SetContext(context == 0 ? AcpApplicationCommon.NoContext : context);
            // Scrolling of MyStackPanel is restored here, after the context is set and before the
            // expert-view check.
            MyStackPanel.CanVerticallyScroll = true;
            // Expert view only. An AcpSummaryContext already on the aux table's layout is kept
            // rather than replaced.
            if (AcpApplicationCommon.GetCurrentView(AcpView.Expert) && !(ExpanderRadioErgonomicsWideAuxControlTable.DisplayLayout.CurrentSummaryContext is AcpSummaryContext))
            {
                ExpanderRadioErgonomicsWideAuxControlTable.DisplayLayout.CurrentSummaryContext = new AcpSummaryContext();
            }

        }

        /// <summary>
        /// xamDataPresenterExpanderRadioErgonomicsWideAuxControlTable_Deactivated
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void xamDataPresenterExpanderRadioErgonomicsWideAuxControlTable_Deactivated(object sender, AcpSalienceActivationEventArg e)
        {
            // Returns the aux table border to 1, the width it keeps while the table is not active.
            Logger.Log.EnterMethod(Logger.Level.DEBUG);
            ExpanderRadioErgonomicsWideAuxControlTable.BorderThickness = new Thickness(1, 1, 1, 1);
        }
        #endregion
    }
}
