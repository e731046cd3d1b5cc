/*
 * Builds the systems grid view. The constructor runs InitializeComponent so the grid's XAML field
 * layout exists, then stores two column descriptions of that layout in static CommonBase.Global
 * fields. One description keeps only visible columns tied to entity members, and the other comes
 * from the shared control utility. The imported view model becomes the DataContext, and on load
 * the grid hides the name column that does not fit the current mode. Both column lists are
 * captured in the constructor, before the Loaded handler runs.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Reflection;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Infragistics.Windows.DataPresenter;
using FieldCollection = Infragistics.Windows.DataPresenter.FieldCollection;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    /// <summary>
    /// SystemsView.xaml 的交互逻辑
    /// </summary>
    [ViewExport(RegionName = "ASTROSystemMainRegion")]
    public partial class SystemsView
    {

        public SystemsView()
        {
            InitializeComponent();
            // Overwrites whatever column lists a previously constructed view stored in these
            // static fields.
            CommonBase.Global.AstroSystemColumnInfo = GetSystemColumnForDataMining();
            CommonBase.Global.AstroSystemColumnOnUIInfo = GetSystemColumOnUI();
        }

        /// <summary>
        /// Setter-only so MEF can inject the view model; it is used only as the DataContext.
        /// </summary>
        [Import]
        public SystemsViewModel ViewModel
        {
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// On form Load
        /// </summary>
        /// <param name="sender">Parameter of type <see cref="object"/></param>
        /// <param name="e">Parameter of type <see cref="RoutedEventArgs"/></param>
        private void SystemsView_OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Configuration mode works with configurations and the other modes with templates, so
            // the name column of the other mode is hidden.
            dgrSystems.HideColumn(RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration
                ? "TemplateName"
                : "ConfigurationName");
        }

        /// <summary>
        /// Get the Current Column Information that were set in UI , NOT Include Location
        /// </summary>
        /// <returns></returns>
        private List<UIFieldInfo> GetSystemColumnForDataMining()
        {
            // Only the first field layout of the grid is examined.
            FieldCollection currentCols = this.dgrSystems.FieldLayouts[0].Fields;
            // Public instance properties of AstroSystem, including inherited ones, are matched to
            // grid fields by exact name.
            var propertyInfos = typeof(AstroSystem).GetProperties(BindingFlags.Public | BindingFlags.FlattenHierarchy | BindingFlags.Instance);
            var systemColumn = new List<UIFieldInfo>();
            if (currentCols != null)
            {
                foreach (Field currentCol in currentCols)
                {
                    // Hidden fields are skipped, so the result reflects only columns visible when
                    // the constructor runs.
                    if (currentCol.Visibility == System.Windows.Visibility.Visible)
                    {
                        var lable = currentCol.Label;
                        var colName = currentCol.Name;
                        foreach (var propertyInfo in propertyInfos)
                        {
                            if (propertyInfo.Name == colName)
                            {
                                EntitytMemberNameAttribute[] att =
                                    propertyInfo.GetCustomAttributes(typeof(EntitytMemberNameAttribute), false) as
                                        EntitytMemberNameAttribute[];
                                // A property with no EntitytMemberNameAttribute declared directly
                                // on it, or with more than one, yields no column; the break stops
                                // searching the remaining properties in both cases.
                                if (att == null || att.Length != 1)
                                {
                                    break;
                                }
                                var propertyType = propertyInfo.PropertyType;
                                // Example: a visible field named RadioID with label "Radio ID",
                                // whose property carries the attribute with entity name X, yields
                                // UIFieldInfo(X, "Radio ID", null, the RadioID property type).
                                UIFieldInfo currentSystemColumn = new UIFieldInfo(att[0].EntiytMemberName,
                                   lable, null, propertyType);
                                systemColumn.Add(currentSystemColumn);
                                break;
                            }
                        }
                    }
                }

            }
            // Empty when there are no fields or none match; never null.
            return systemColumn;
        }

        /// <summary>
        /// Get the Current Column Information that were set in UI
        /// </summary>
        /// <returns></returns>
        private List<UIFieldInfo> GetSystemColumOnUI()
        {
            // No filtering is done here; the shared utility decides which columns are returned.
            return CommonCPS.RadioManagement.Controls.Utility.GetColumOnUI(dgrSystems);
        }

    }
}
