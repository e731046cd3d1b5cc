/*
 * Tags Infragistics grid rows for UI Automation. A flag set on a grid flows down to each
 * DataRecordPresenter. The presenter's change callback hooks DataContextChanged and stamps an
 * AutomationId and Name from the bound record, so the tags are refreshed whenever the presenter
 * gets another record.
 */
using System.Windows;
using System.Windows.Automation;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.CommonCPS.RadioManagement.Controls.Behaviors
{
    public static class Automation
    {
        /// <summary>
        /// Inherits lets a value set once on an ancestor reach every descendant presenter without
        /// setting it on each row.
        /// </summary>
        public static readonly DependencyProperty AutomatedRecordPresentersProperty = DependencyProperty.RegisterAttached(
            "AutomatedRecordPresenters", typeof(bool), typeof(Automation), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits, OnAutomatedRecordPresentersChanged));

        public static bool GetAutomatedRecordPresenters(DependencyObject dependencyObject)
        {
            return (bool)dependencyObject.GetValue(AutomatedRecordPresentersProperty);
        }

        public static void SetAutomatedRecordPresenters(DependencyObject dependencyObject, bool value)
        {
            dependencyObject.SetValue(AutomatedRecordPresentersProperty, value);
        }

        private static void OnAutomatedRecordPresentersChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            var recordPresenter = dependencyObject as DataRecordPresenter;
            if (recordPresenter == null) return;

            recordPresenter.DataContextChanged += DataRecordPresenter_DataContextChanged;
            ApplyAutomationProperties(recordPresenter);
        }

        private static void ApplyAutomationProperties(FrameworkElement element)
        {
            var record = element?.DataContext as DataRecord;
            // Only records with a non-negative DataItemIndex and at least one cell are tagged;
            // others keep whatever automation values they already had.
            if (record?.DataItemIndex >= 0 && record.Cells?.Count > 0)
            {
                // The id is one-based: DataItemIndex 4 gives AutomationId_5. The Name comes from
                // the first cell and is left unset when that value is null.
                element?.SetValue(AutomationProperties.AutomationIdProperty, $"AutomationId_{record.DataItemIndex + 1}");
                var name = record.Cells[0].Value;
                if (name == null) return;
                element?.SetValue(AutomationProperties.NameProperty, name.ToString());
            }
        }

        private static void DataRecordPresenter_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ApplyAutomationProperties(sender as FrameworkElement);
        }
    }
}
