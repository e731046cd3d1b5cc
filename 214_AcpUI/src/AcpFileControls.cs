namespace AcpUI
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using AcpBusinessLayer;
    using AcpUI.Common;
    using SeldeTro;

    /// <summary>
    /// The record toolbar of a list whose records are made from files (voice announcements,
    /// certificates, DVRS files): its add-files button asks for the files (the page's picker,
    /// SelectVAFileDialog, else the open-file dialog), hands them to the page (MultiAddClick,
    /// VoiceAnnFiles) and adds one record for each while the voice data loads, so the recordset
    /// fills each record from its file (the adds are one step of the editor's Undo).
    /// </summary>
    public class AcpVoiceAnnRecNavToolBar : AcpRecNavToolbar
    {
        public static readonly RoutedEvent MultiAddClickEvent = EventManager.RegisterRoutedEvent(
            "MultiAddClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(AcpVoiceAnnRecNavToolBar));

        public AcpVoiceAnnRecNavToolBar()
        {
            Button addFiles = new Button { Content = "+ files" };
            addFiles.Click += (s, e) => AddFiles();
            Items.Add(addFiles);
        }

        public event RoutedEventHandler MultiAddClick
        {
            add { AddHandler(MultiAddClickEvent, value); }
            remove { RemoveHandler(MultiAddClickEvent, value); }
        }

        /// <summary>
        /// The files the last add-files click picked.
        /// </summary>
        public string[] VoiceAnnFiles { get; private set; }

        /// <summary>
        /// The page's own file picker (a codeplug opened from Radio Management); null for the
        /// open-file dialog.
        /// </summary>
        public Func<SelectionMode, List<string>> SelectVAFileDialog { get; set; }

        /// <summary>
        /// The files the picker gives, else the ones chosen in the open-file dialog; null when
        /// cancelled.
        /// </summary>
        internal static List<string> SelectFiles(Func<SelectionMode, List<string>> picker, SelectionMode mode)
        {
            if (picker != null)
            {
                return picker(mode);
            }
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog { Multiselect = mode != SelectionMode.Single };
            return dialog.ShowDialog() == true ? dialog.FileNames.ToList() : null;
        }

        private void AddFiles()
        {
            Recordset recset = MyRecordsetDataSource as Recordset;
            List<string> files = recset == null ? null : SelectFiles(SelectVAFileDialog, SelectionMode.Multiple);
            if (files == null || files.Count == 0)
            {
                return;
            }
            VoiceAnnFiles = files.ToArray();
            RaiseEvent(new RoutedEventArgs(MultiAddClickEvent, this));
            AppInfoManager.LoadingVoiceData = true;
            try
            {
                recset.AddRecorded(files.Count);
            }
            finally
            {
                AppInfoManager.LoadingVoiceData = false;
            }
            ICollectionView view = CollectionViewSource.GetDefaultView(recset);
            view.Refresh();
            view.MoveCurrentToLast();
        }
    }

    /// <summary>
    /// The box of a file field: a double click picks the file (the page's picker, else the
    /// open-file dialog) and gives its path to the field while the voice data loads, so the field's
    /// rules read the file.
    /// </summary>
    public class AcpTextBoxFileBrowser : AcpTextBox
    {
        public static Func<SelectionMode, List<string>> SelectVAFileDialog { get; set; }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            List<string> files = AcpVoiceAnnRecNavToolBar.SelectFiles(SelectVAFileDialog, SelectionMode.Single);
            BindingExpression binding = GetBindingExpression(TextProperty);
            if (files == null || files.Count == 0 || binding == null)
            {
                return;
            }
            AppInfoManager.LoadingVoiceData = true;
            try
            {
                Text = files[0];
                binding.UpdateSource();
            }
            finally
            {
                AppInfoManager.LoadingVoiceData = false;
            }
        }
    }

    /// <summary>
    /// Shows its field's value and does not edit it (the compared codeplug's value).
    /// </summary>
    public class AcpViewOnlyCtrl : AcpTableViewOnlyCtrl
    {
    }

    /// <summary>
    /// The button of a table row that opens the row's record in its form.
    /// </summary>
    public class AcpFlyInButton : AcpButton
    {
    }

    /// <summary>
    /// The items of a list field, in their order.
    /// </summary>
    public class AcpOrderableListBox : AcpMenuItems
    {
    }
}
