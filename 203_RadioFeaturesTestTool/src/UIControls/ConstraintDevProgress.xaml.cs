using System.Linq;
using System.Windows;
using BL.Operations.Utility;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace RadioFeatures.TestTool.UIControls
{
    /// <summary>
    /// How far the constraints of a product family are written: each set of its PAC's constraint
    /// map with the fields that have rules and the rules on them.
    /// </summary>
    public partial class ConstraintDevProgress : Window
    {
        public ConstraintDevProgress(ProductFamily productFamily)
        {
            InitializeComponent();
            Title = Title + " - " + productFamily;
            lstSets.ItemsSource = BLOperationInternalUtilitiy.GetConstraintMap(productFamily.Convert())
                .OrderBy(set => set.Key)
                .Select(set => new { Set = set.Key, Fields = set.Value.Count, Rules = set.Value.Values.Sum(rules => rules.Count) })
                .ToList();
        }
    }
}
