using System.Windows.Controls;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Shows the root set's feature sets field (a DataField holding the radio the configuration
    /// is edited for): each of the radio's features with its status. Read only, as the field is.
    /// </summary>
    public class RMFeatureSetsEditor : RMFieldEditor
    {
        public RMFeatureSetsEditor()
            : this("Data.UIRadioFeatureSet")
        {
        }

        /// <summary>
        /// The features are the items at the given path of the field; each has a FeatureName and
        /// a FeatureStatus.
        /// </summary>
        protected RMFeatureSetsEditor(string featuresPath)
        {
            GridView columns = new GridView();
            columns.Columns.Add(new GridViewColumn { Header = "Feature", DisplayMemberBinding = new Binding("FeatureName") });
            columns.Columns.Add(new GridViewColumn { Header = "Status", DisplayMemberBinding = new Binding("FeatureStatus") });
            ListView features = new ListView { View = columns };
            features.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(featuresPath));
            this.Content = features;
        }
    }
}
