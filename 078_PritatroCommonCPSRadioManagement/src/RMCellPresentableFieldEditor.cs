using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A field editor that can also be shown in a cell of the set grid: as the cell's presenter
    /// (no border, read-only look), or, when IsPreviewModeSupport, as a text preview of ContentText.
    /// </summary>
    public class RMCellPresentableFieldEditor : RMRelocatableFieldEditor
    {
        public static readonly DependencyProperty IsCellValuePresenterProperty = DependencyProperty.Register(
            "IsCellValuePresenter", typeof(bool), typeof(RMCellPresentableFieldEditor),
            new FrameworkPropertyMetadata(false, IsCellValuePresenterPropertyChangedCallback));

        public static readonly DependencyProperty IsHideBorderProperty = DependencyProperty.Register(
            "IsHideBorder", typeof(bool), typeof(RMCellPresentableFieldEditor),
            new FrameworkPropertyMetadata(false, IsHideBorderPropertyChangedCallback));

        public static readonly DependencyProperty ContentTextProperty = DependencyProperty.Register(
            "ContentText", typeof(string), typeof(RMCellPresentableFieldEditor), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty IsShowingOnDataGridProperty = DependencyProperty.Register(
            "IsShowingOnDataGrid", typeof(bool), typeof(RMCellPresentableFieldEditor), new FrameworkPropertyMetadata(true));

        /// <summary>
        /// True when the editor is the text preview of a grid cell (SetPreviewModeProperties).
        /// </summary>
        public static readonly DependencyProperty IsPreviewModeProperty = DependencyProperty.Register(
            "IsPreviewMode", typeof(bool), typeof(RMCellPresentableFieldEditor), new FrameworkPropertyMetadata(false));

        public bool IsPreviewMode
        {
            get { return (bool)this.GetValue(IsPreviewModeProperty); }
            set { this.SetValue(IsPreviewModeProperty, value); }
        }

        public bool IsCellValuePresenter
        {
            get { return (bool)this.GetValue(IsCellValuePresenterProperty); }
            set { this.SetValue(IsCellValuePresenterProperty, value); }
        }

        public bool IsHideBorder
        {
            get { return (bool)this.GetValue(IsHideBorderProperty); }
            set { this.SetValue(IsHideBorderProperty, value); }
        }

        public string ContentText
        {
            get { return (string)this.GetValue(ContentTextProperty); }
            set { this.SetValue(ContentTextProperty, value); }
        }

        public bool IsShowingOnDataGrid
        {
            get { return (bool)this.GetValue(IsShowingOnDataGridProperty); }
            set { this.SetValue(IsShowingOnDataGridProperty, value); }
        }

        /// <summary>
        /// True when the cell shows a text preview of the value until it is edited.
        /// </summary>
        public virtual bool IsPreviewModeSupport
        {
            get { return false; }
        }

        /// <summary>
        /// Sets on the preview's factory what the preview of this editor needs.
        /// </summary>
        public virtual void SetPreviewModeProperties(FrameworkElementFactory cellFieldEditorFactory)
        {
            cellFieldEditorFactory.SetValue(IsPreviewModeProperty, true);
        }

        /// <summary>
        /// Shows the editor as the cell's presenter.
        /// </summary>
        public virtual void SetCellValuePresenterMode()
        {
            this.HideBorder();
        }

        /// <summary>
        /// Hides the border around the editor.
        /// </summary>
        public virtual void HideBorder()
        {
            this.BorderThickness = new Thickness(0);
        }

        private static void IsCellValuePresenterPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                ((RMCellPresentableFieldEditor)sender).SetCellValuePresenterMode();
            }
        }

        private static void IsHideBorderPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                ((RMCellPresentableFieldEditor)sender).HideBorder();
            }
        }
    }
}
