/*
 * Shows a key field's stored text only when it passes the validator for its key type, and
 * otherwise shows a placeholder. Writes pass straight to the base field.
 */
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Key Value field in PCR configurator.
    /// </summary>
    class PCRKeyValueField : StringField
    {
        /// <summary>
        /// Set once in the constructor and used on every read of Text to pick the validator.
        /// </summary>
        private MatrixKeyType KeyType;
        /// <summary>
        /// Initializes a new instance of PCRKeyValueField class.
        /// </summary>
        /// <param name="node">Binded BL stringfield.</param>
        /// <param name="keyType">Key type.</param>
        public PCRKeyValueField(IStrField node, MatrixKeyType keyType):
            base(node)
        {
            KeyType = keyType;
        }

        /// <summary>
        /// Text value, to be converted from bl node
        /// </summary>
        public override string Text
        {
            get
            {
                bool isValid = true;
                // Key types without a case here keep isValid true, so their text is shown
                // unchecked.
                switch (KeyType)
                {
                    case MatrixKeyType.OTAPAutheKey:
                         isValid = CommonUtility.PCRKeyUtility.IsOTAPAuthorizationKeyValueValid(base.Text);
                        break;
                    case MatrixKeyType.Privacy:
                        isValid = CommonUtility.PCRKeyUtility.IsPrivacyKeyValueValid(base.Text);
                        break;
                    case MatrixKeyType.RASKey:
                        isValid = CommonUtility.PCRKeyUtility.IsRASKeyValueValid(base.Text);
                        break;
                    case MatrixKeyType.Symmetric:
                        isValid = CommonUtility.PCRKeyUtility.IsSymmetricKeyValueValid(base.Text);
                        break;
                }

                if (!isValid)
                {

                    // Invalid stored text is shown as "∅"; the stored value itself is not touched.
                    return "∅";
                }
                else
                    return base.Text;
            }
            set
            {
                // No validation is done on this write path.
                base.Text = value;
            }
        }
    }
}
