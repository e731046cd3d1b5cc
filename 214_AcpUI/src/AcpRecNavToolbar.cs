namespace AcpUI
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using AcpBusinessLayer;
    using AcpUILib;
    using Infragistics.Windows.DataPresenter;
    using SeldeTro;

    /// <summary>
    /// The record-navigation toolbar of a recordset: moves the current record (first, previous,
    /// next, last), adds and deletes records (each a step of the editor's Undo), and switches the
    /// page between its table and its form (ModeClick). Its data context is the recordset; child
    /// toolbars of embedded recordsets follow the current record.
    /// </summary>
    public class AcpRecNavToolbar : ToolBar, IAcpRecNavToolbar
    {
        public static readonly RoutedEvent ModeClickEvent = EventManager.RegisterRoutedEvent(
            "ModeClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(AcpRecNavToolbar));

        public static readonly DependencyProperty MyRecordsetDataSourceProperty = DependencyProperty.Register(
            "MyRecordsetDataSource", typeof(IAcpRecordset), typeof(AcpRecNavToolbar),
            new PropertyMetadata(null, (d, e) => ((AcpRecNavToolbar)d).SyncDataSources()));

        private readonly List<AcpRecNavToolbar> childToolbars = new List<AcpRecNavToolbar>();

        private DataPresenterBase myDataPresenter;

        /// <summary>
        /// How many records the add-multiple button adds.
        /// </summary>
        private readonly TextBox addMultipleCount = new TextBox { Text = "1", MinWidth = 30 };

        public AcpRecNavToolbar()
        {
            AddButton("|<", (s, e) => View.MoveCurrentToFirst());
            AddButton("<", (s, e) => { if (!View.MoveCurrentToPrevious()) View.MoveCurrentToFirst(); });
            AddButton(">", (s, e) => { if (!View.MoveCurrentToNext()) View.MoveCurrentToLast(); });
            AddButton(">|", (s, e) => View.MoveCurrentToLast());
            AddButton("+", (s, e) => AddRecord());
            Items.Add(addMultipleCount);
            AcpButton addMultiple = new AcpButton { Content = "+n" };
            addMultiple.Click += (s, e) => AddMultipleRecords();
            Items.Add(addMultiple);
            NameScope.SetNameScope(this, new NameScope());
            RegisterName("RecNavAddMultiple", addMultiple);
            AddButton("-", (s, e) => DeleteRecord());
            AddButton("Table/Form", (s, e) => RaiseEvent(new RoutedEventArgs(ModeClickEvent, this)));
            DataContextChanged += (s, e) => MyRecordsetDataSource = e.NewValue as IAcpRecordset;
        }

        public event RoutedEventHandler ModeClick
        {
            add { AddHandler(ModeClickEvent, value); }
            remove { RemoveHandler(ModeClickEvent, value); }
        }

        public IAcpRecordset MyRecordsetDataSource
        {
            get { return (IAcpRecordset)GetValue(MyRecordsetDataSourceProperty); }
            set { SetValue(MyRecordsetDataSourceProperty, value); }
        }

        /// <summary>
        /// The recordset of the compared codeplug, when comparing.
        /// </summary>
        public IAcpRecordset MySecondaryRecordsetDataSource { get; set; }

        public DataPresenterBase MyDataPresenter
        {
            get { return myDataPresenter; }
            set
            {
                myDataPresenter = value;
                SyncDataSources();
            }
        }

        /// <summary>
        /// The toolbars of recordsets embedded in this one's records.
        /// </summary>
        public List<AcpRecNavToolbar> ChildToolbars
        {
            get { return childToolbars; }
        }

        /// <summary>
        /// The page shows the recordset as a table (else as the form of its current record).
        /// </summary>
        public bool TableMode { get; set; }

        /// <summary>
        /// The records the last click of the add-multiple button ("RecNavAddMultiple") added.
        /// </summary>
        public int AddMultQty { get; private set; }

        /// <summary>
        /// The kind of record the last add made: 0 none, 1 the recordset's default record.
        /// </summary>
        public int RecordTypeToAdd { get; private set; }

        public string FeatureName { get; set; }

        public string TableName { get; set; }

        public string RecordsetName { get; set; }

        public string ProtocolSet { get; set; }

        public string ProtocolSet_Mode { get; set; }

        public string ProtocolSet_Feature { get; set; }

        public string ProtocolSet_FullName { get; set; }

        public string SecondaryLinked_FeatureName { get; set; }

        public string SecondaryLinked_TableName { get; set; }

        public string SecondaryLinked_RecordsetName { get; set; }

        public string SecondaryProtocolSet { get; set; }

        public string InstanceFieldname { get; set; }

        public string ParentRecordsetFieldname { get; set; }

        public string HelpKeyIndex { get; set; }

        public string TableDescription { get; set; }

        public string KeyEpField { get; set; }

        /// <summary>
        /// The current-record view of the recordset (shared with the grid and the form).
        /// </summary>
        private ICollectionView View
        {
            get { return CollectionViewSource.GetDefaultView((IEnumerable)MyRecordsetDataSource ?? new object[0]); }
        }

        /// <summary>
        /// Shows the recordset in the grid (the one given, else the one named like the toolbar) and
        /// hands the current record's embedded recordsets to the child toolbars.
        /// </summary>
        public void SyncDataSources()
        {
            if (myDataPresenter == null && Name.StartsWith("RecNavToolbar"))
            {
                // The grid of a table toolbar carries the toolbar's name without its prefix.
                FrameworkElement parent = Parent as FrameworkElement;
                myDataPresenter = parent == null ? null : parent.FindName(Name.Substring("RecNavToolbar".Length)) as DataPresenterBase;
            }
            if (myDataPresenter != null)
            {
                myDataPresenter.DataSource = MyRecordsetDataSource;
            }
            if (MyRecordsetDataSource == null)
            {
                return;
            }
            ICollectionView view = View;
            view.CurrentChanged -= OnCurrentChanged;
            view.CurrentChanged += OnCurrentChanged;
            if (view.CurrentItem == null)
            {
                view.MoveCurrentToFirst();
            }
            OnCurrentChanged(view, System.EventArgs.Empty);
        }

        private void OnCurrentChanged(object sender, System.EventArgs e)
        {
            IAcpFeatureNode record = View.CurrentItem as IAcpFeatureNode;
            foreach (AcpRecNavToolbar child in childToolbars)
            {
                IAcpRecordset embedded = null;
                if (record != null)
                {
                    foreach (IAcpFeatureSection section in ((FeatureNode)record).FeatureSectionsCollection)
                    {
                        if (section.EmbeddedRecset != null && (child.RecordsetName == null || section.EmbeddedRecset.RecordsetName == child.RecordsetName))
                        {
                            embedded = section.EmbeddedRecset;
                            break;
                        }
                    }
                }
                child.MyRecordsetDataSource = embedded;
            }
        }

        private void AddRecord()
        {
            Recordset recset = MyRecordsetDataSource as Recordset;
            if (recset != null)
            {
                recset.AddRecorded(1);
                View.Refresh();
                View.MoveCurrentToLast();
            }
        }

        /// <summary>
        /// Adds the number of default records the count box gives, as one step of the editor's
        /// Undo; the code's own limit (Max) stops it.
        /// </summary>
        private void AddMultipleRecords()
        {
            Recordset recset = MyRecordsetDataSource as Recordset;
            int count;
            AddMultQty = 0;
            RecordTypeToAdd = 0;
            if (recset == null || !int.TryParse(addMultipleCount.Text, out count))
            {
                return;
            }
            AddMultQty = recset.AddRecorded(count);
            RecordTypeToAdd = AddMultQty > 0 ? 1 : 0;
            View.Refresh();
            View.MoveCurrentToLast();
        }

        private void DeleteRecord()
        {
            FeatureNode record = View.CurrentItem as FeatureNode;
            if (record != null)
            {
                ((Recordset)record.Parent).DeleteRecorded(record);
                View.Refresh();
            }
        }

        private void AddButton(string content, RoutedEventHandler click)
        {
            Button button = new Button { Content = content };
            button.Click += click;
            Items.Add(button);
        }
    }

    /// <summary>
    /// The toolbar of a page's own recordset.
    /// </summary>
    public class AcpParentRecNavToolbar : AcpRecNavToolbar
    {
    }

    /// <summary>
    /// The toolbar of a recordset embedded in the current record of a parent toolbar.
    /// </summary>
    public class AcpChildRecNavToolbar : AcpRecNavToolbar
    {
    }
}
