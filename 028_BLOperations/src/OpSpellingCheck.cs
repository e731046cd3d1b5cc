/*
 * Loads a radio into a document, validates all of its nodes, then raises the completion event with
 * the document. The document is either given directly or opened from a configuration through the
 * operation factory.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace BL.Operations
{
    internal class OpSpellingCheck : AbsBLOperations
    {
        IBLDocument AttachedConfiguration;
        private KeyValuePair<Radio, Codeplug> emRadio;
        private ProductFamily _productFamily;

        public OpSpellingCheck(IBLDocument document, KeyValuePair<Radio, Codeplug> emRadio, ProductFamily _productFamily)
        {
            AttachedConfiguration = document;
            this.emRadio = emRadio;
            this._productFamily = _productFamily;
        }

        /// <summary>
        /// This constructor leaves _productFamily at its default value.
        /// </summary>
        public OpSpellingCheck(Configuration config, KeyValuePair<Radio, Codeplug> emRadio)
        {
            AttachedConfiguration = OperationFactory.Instance.OpenConfiguration(config, null);
            this.emRadio = emRadio;
        }

        public override void Execute()
        {
            RadioData_Operations.SingleInstance.LoadRadioIntoDocument(this.AttachedConfiguration, emRadio, null);//load new radio
            AttachedConfiguration.ValidateAllNodes();
            //fire event
            OnOperationCompleted(AttachedConfiguration);
        }

    }
}
