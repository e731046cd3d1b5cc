/*
 * Shows the sets available to a reference field in an Infragistics data grid whose columns are
 * rebuilt from the field's metadata. The RefListField dependency property is bound to
 * SelectSetContext.RefField of the DataContext. Each new non-null value rebuilds dgrSets' field
 * layouts, and they are rebuilt again whenever that field's ReferSetCategorysPreloadFieldNames
 * changes, while null clears them. Layouts are flat for a single set category and nested per
 * category otherwise, and record initialization expands every row and disables those not holding a
 * Set.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Field = Infragistics.Windows.DataPresenter.Field;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Interaction logic for SelectSetView.xaml
    /// </summary>
    public partial class SelectSetView : UserControl
    {
        public static readonly DependencyProperty RefListFieldProperty =
            DependencyProperty.Register(
                "RefListField",
                typeof(ListField),
                typeof(SelectSetView),
                new FrameworkPropertyMetadata(RefListFieldPropertyChangedCallback));

        public ListField RefListField
        {
            get { return (ListField)GetValue(RefListFieldProperty); }
            set { SetValue(RefListFieldProperty, value); }
        }

        public SelectSetView()
        {
            this.InitializeComponent();
            this.SetBinding(RefListFieldProperty, "SelectSetContext.RefField");
        }

        private static void RefListFieldPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var selectSetView = sender as SelectSetView;
            var listField = e.NewValue as ListField;
            if (listField != null)
            {
                selectSetView.ResetFieldsLayout();

                // The handler captures selectSetView, so a ListField that later changes its
                // category map rebuilds this view's columns without a new RefListField value.
                listField.PropertyChanged +=
                    (collection, args) =>
                    {
                        if (args.PropertyName == "ReferSetCategorysPreloadFieldNames")
                        {
                            selectSetView.ResetFieldsLayout();
                        }
                    };
            }
            else
            {
                // A null value leaves the grid with no field layouts.
                selectSetView.dgrSets.FieldLayouts.Clear();
            }
        }

        private void ResetFieldsLayout()
        {
            // With no field, the existing layouts are kept as they are.
            if (RefListField == null) return;

            this.dgrSets.FieldLayouts.Clear();
            // Exactly one category gives a single flat layout; zero or several take the nested
            // branch below, where zero yields a Parent layout with no fields.
            if (RefListField.ReferSetCategorysPreloadFieldNames.Count == 1)
            {
                //若只有一个类型，则默认展开该Set
                FieldLayout fl = new FieldLayout()
                {
                    Key = "Parent",
                    IsDefault = true
                };

                // The leading keyless field uses alternate binding with no binding set and the
                // InvalidCellValuePresenterStyle resource; it can't be hidden, and clicking its
                // label does nothing.
                fl.Fields.Add(new Field()
                {
                    BindingType = BindingType.UseAlternateBinding,
                    Settings = new FieldSettings()
                    {
                        AllowHiding = AllowFieldHiding.Never,
                        CellValuePresenterStyle = (Style)Application.Current.Resources["InvalidCellValuePresenterStyle"],
                        LabelClickAction = LabelClickAction.Nothing
                    }
                });

                this.dgrSets.FieldLayouts.Add(fl);

                // Only the single category's preload field names become columns, each with its
                // localized label from the resource factory.
                var vSetInfo = RefListField.ReferSetCategorysPreloadFieldNames.First();
                foreach (var item in vSetInfo.Value)
                {
                    PreloadFieldInfo fieldInfo = item;
                    fl.Fields.Add(DatagridFieldCreator.GetUnboundPreloadFieldByFieldName(fieldInfo.FieldName, PacResourceFactory.Instance().GetStringByResourceID(fieldInfo.ResourceID), 1, 1024, false));
                }

                // Name, Date and Comments columns are appended only when the field asks to show
                // the referred sets' names.
                if (RefListField.IsShowReferSetsSetName)
                {
                    fl.Fields.Add(new Field("Name", ResourceRepository.Resources.RMC_Model_Set_Name));
                    fl.Fields.Add(new Field("Date", ResourceRepository.Resources.RMC_Model_Set_LastModifiedDate));
                    fl.Fields.Add(new Field("Comments", ResourceRepository.Resources.RMC_Model_Set_Comments));
                }
            }
            else
            {
                FieldLayout fl = new FieldLayout()
                {
                    Key = "Parent",
                    IsDefault = true
                };

                this.dgrSets.FieldLayouts.Add(fl);

                // For example, categories A and B give Parent fields A and B plus two child
                // layouts keyed to them, so each category's sets appear nested under its parent
                // column.
                foreach (var vSetInfo in RefListField.ReferSetCategorysPreloadFieldNames)
                {
                    // Each parent column binds to Setsdictionary indexed by the category's
                    // SetType, typed as an ObservableCollection of Set to expose that category's
                    // sets.
                    Binding setBinding = new Binding
                    {
                        Path =
                            new PropertyPath(
                                string.Format(CultureInfo.InvariantCulture, "Setsdictionary[{0}]", vSetInfo.Key.SetType))
                    };

                    fl.Fields.Add(new Field(vSetInfo.Key.SetType)
                    {
                        BindingType = BindingType.UseAlternateBinding,
                        DataType = typeof(ObservableCollection<Set>),
                        AlternateBinding = setBinding,
                        Label = vSetInfo.Key.SetName
                    });


                    // ParentFieldName must equal the SetType used as the parent field's name
                    // above, otherwise this layout isn't matched to that column's child records.
                    FieldLayout childFieldLayout = new FieldLayout
                    {
                        IsDefault = false,
                        ParentFieldLayoutKey = "Parent",
                        ParentFieldName = vSetInfo.Key.SetType
                    };

                    childFieldLayout.Fields.Add(new Field()
                    {
                        BindingType = BindingType.UseAlternateBinding,
                        Settings = new FieldSettings()
                        {
                            AllowHiding = AllowFieldHiding.Never,
                            CellValuePresenterStyle = (Style)Application.Current.Resources["InvalidCellValuePresenterStyle"],
                            LabelClickAction = LabelClickAction.Nothing
                        }
                    });

                    foreach (var item in vSetInfo.Value)
                    {
                        PreloadFieldInfo fieldInfo = item;
                        childFieldLayout.Fields.Add(DatagridFieldCreator.GetUnboundPreloadFieldByFieldName(fieldInfo.FieldName, PacResourceFactory.Instance().GetStringByResourceID(fieldInfo.ResourceID), 1, 1024, false));
                    }

                    if (RefListField.IsShowReferSetsSetName)
                    {
                        childFieldLayout.Fields.Add(new Field("Name", ResourceRepository.Resources.RMC_Model_Set_Name));
                        childFieldLayout.Fields.Add(new Field("Date", ResourceRepository.Resources.RMC_Model_Set_LastModifiedDate));
                        childFieldLayout.Fields.Add(new Field("Comments", ResourceRepository.Resources.RMC_Model_Set_Comments));
                    }

                    this.dgrSets.FieldLayouts.Add(childFieldLayout);
                }
            }
        }


        private void dgrSets_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            // Every record is expanded so nested sets show without user action; data records whose
            // item isn't a Set are disabled, leaving only Set rows enabled.
            e.Record.IsExpanded = true;
            if (e.Record.IsDataRecord)
            {
                var item = ((DataRecord)e.Record).DataItem;
                if (!(item is Set))
                {
                    e.Record.IsEnabled = false;
                }
            }
        }
    }
}
