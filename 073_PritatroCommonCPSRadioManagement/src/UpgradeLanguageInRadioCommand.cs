using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Schedules a language upgrade for a set of radios.
    /// </summary>
    internal class UpgradeLanguageInRadioCommand : CommandBase
    {
        #region Override Methods

        /// <summary>
        /// Determine whether this command can be executed or not.
        /// At least one radio must be given and none of them may belong to the Amp family.
        /// </summary>
        /// <param name="paras">parameters passed to this method.</param>
        /// <returns>true if this command can be executed, else return false.</returns>
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Length == 0)
            {
                return false;
            }

            var radios = paras[0] as System.Collections.Generic.IEnumerable<RadioBase>;

            if ((radios == null) || !radios.Any())
            {
                return false;
            }

            // A single radio whose family includes the Amp flag disables the command for the whole
            // selection. A radio with no family does not block it.
            if (radios.Any(radio => this.IsAmpFamily(radio.ProductFamily)))
            {
                return false;
            }

            return true;
        }

        #endregion

        private bool IsAmpFamily(ProductFamily? productFamily)
        {
            return productFamily.HasValue && productFamily.Value.HasFlag(ProductFamily.Amp);
        }

        #region Override Methods

        protected override object ExecuteCmd(params object[] paras)
        {
            // Does nothing and returns null when the first parameter is not a non-empty radio
            // sequence. An empty paras array throws here.
            if (paras[0] is System.Collections.Generic.IEnumerable<RadioBase> radios && radios.Any())
            {
                var batchOp = new UpgradeLanguageInRadiosBatchOp(radios.ToList());
                ExecuteBatchOp(batchOp);
            }
            return null;
        }

        #endregion
    }

}
