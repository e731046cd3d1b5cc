/*
 * Builds a small option dictionary when ModelTiering is constructed and hands it to a
 * CModelTieringEngine held in mte. The dictionary has three keys: the entry's model number, NOMVO
 * and DEFAULT. Their true/false values depend on whether the entry counts as "no MVO". Interface
 * calls then go one of three ways. Field, recordset, MTF and recordset-number work goes to
 * base-class helpers. PCI field lookup and model-number validation go to the engine. The remaining
 * members return empty results or do nothing.
 */
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Constructor.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.ModelTiering;
using BL.Constructor.ModelTiering.Engine;

namespace TELTERA.ModelTiering.Special
{
    public class ModelTiering : ModelTieringBase, IModelTiering, System.IDisposable
    {
        protected Dictionary<string, bool> m_dictAllOptions;
        protected string m_strModelNumber = string.Empty;
        protected string m_strVersion;

        public ModelTiering(IBLDocument doc, MVOEntry mvo, ActionTypes action)
        {
            ProductFamily = ProductFamily.VVS;

            this.actionType = action;

            // A null entry, or one naming only the family, yields an empty model number, which
            // still becomes a dictionary key.
            m_strModelNumber = mvo == null ? string.Empty : mvo.ModelNumber ?? string.Empty;
            m_strVersion = (mvo == null ? string.Empty : ModelTieringConsts.GetVersion(mvo));

            // This flag alone picks which of the two option sets is built below.
            this.isNoMVO = ModelTieringConsts.IsNoMVO(mvo);

            m_dictAllOptions = new Dictionary<string, bool>();
            if (this.isNoMVO)
                BuildNoMVOOptions();
            else
                BuildAllOptions();
            // Built last so it sees the filled dictionary; GetPCIFields and
            // ValidateModelNumberAndFlashcode both read through this engine.
            mte = new CModelTieringEngine(PACType.TELTERA, true, m_dictAllOptions, ModelTieringConsts.GetVersion(mvo));
        }

        /// <summary>
        /// For a no-MVO entry with model number "X", the result is {X: false, NOMVO: true, DEFAULT:
        /// false}.
        /// </summary>
        protected void BuildNoMVOOptions()
        {
            m_dictAllOptions.Add(m_strModelNumber, false);
            m_dictAllOptions.Add(Constants.STRING_OPTION_NOMVO, true);
            m_dictAllOptions.Add(Constants.STRING_OPTION_DEFAULT, false);
        }

        /// <summary>
        /// For a normal entry with model number "X", the result is {X: true, NOMVO: false, DEFAULT:
        /// true}, the inverse of the no-MVO set.
        /// </summary>
        protected void BuildAllOptions()
        {
            m_dictAllOptions.Add(m_strModelNumber, true);
            m_dictAllOptions.Add(Constants.STRING_OPTION_NOMVO, false);
            m_dictAllOptions.Add(Constants.STRING_OPTION_DEFAULT, true);
        }

        public void ProcessField(IField blField)
        {
            ProcessFieldInternal(blField, false);
        }

        public void ProcessRecordset(IRecSet blRecset)
        {
            ProcessRecset(blRecset);
        }

        /// <summary>
        /// No record gets a minimum option set; callers always receive an empty dictionary.
        /// </summary>
        public Dictionary<IRecord, OptionsCollection> EvalutationMinimumOptionPerRecord(IList<IRecord> records)
        {
            return new Dictionary<IRecord, OptionsCollection>();
        }

        #region IDisposable Members

        /// <summary>
        /// Follows the standard dispose pattern, but Dispose(bool) releases nothing, so the only
        /// effect is suppressing finalization and repeated calls change nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }
        #endregion

        #region IModelTiering Members
        protected override PACType CurPac
        {
            get { return PACType.TELTERA; }
        }

        /// <summary>
        /// No per-record default values are applied for this PAC.
        /// </summary>
        protected override void ProcessDefaultValuesPerRecord(IField blField)
        {
        }

        public void SetPossibleFPSDefaultValue(IField blField)
        {
        }

        public List<RadioFeatureSet> RadioOptionCheck(OptionMismatchCheckArg arg)
        {
            return new List<RadioFeatureSet>();
        }

        public void RemoveNodeFromStructureForPacking(IBLDocument doc)
        {            
        }

        public void ProcessSpecailRecordset(IRecSet blRecset)
        {            
        }

        /// <summary>
        /// TELTERA sets no PCI bits: its PCI data (ModelTiering.PCIFields.xml) lists no fields,
        /// only the minimum host version, so there are no criteria to evaluate.
        /// </summary>
        public List<KeyValuePair<string, bool>> GetPCIBitsToBeSet(string strHostVersion)
        {
            return new List<KeyValuePair<string, bool>>();
        }

        /// <summary>
        /// ToList copies the engine's key set, so changing the returned list leaves the engine's
        /// PCI map untouched.
        /// </summary>
        public List<string> GetPCIFields()
        {
            return mte.PCIFieldsAndUpdateCriteria.Keys.ToList();
        }

        /// <summary>
        /// Delegates to the base lookup scoped to the current MVO.
        /// </summary>
        public Dictionary<string, MTFData> GetMTFData(Dictionary<string, string> fieldsName)
        {
            return GetMTFDataInCurrentMVO(fieldsName);
        }

        /// <summary>
        /// TELTERA radios have no flashcode; the model number must be one the tiering data lists.
        /// </summary>
        public bool ValidateModelNumberAndFlashcode()
        {
            return mte.IsModelNumberValid(m_strModelNumber);
        }
        #endregion

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IModelTiering
        /// reference; it forwards unchanged to the base method.
        /// </summary>
        Dictionary<string, int> IModelTiering.GetRecsetNumber(List<string> recsetNames)
        {
            return base.GetRecsetNumber(recsetNames);
        }

    }
}
