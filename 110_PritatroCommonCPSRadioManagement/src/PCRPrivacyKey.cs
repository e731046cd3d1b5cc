using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A PCR privacy key.
    /// </summary>
    public class PCRPrivacyKey : PCRKeyBase
    {
        public PCRPrivacyKey()
            : this(new MatrixPrivacyKey())
        {
        }

        /// <summary>
        /// A null key is replaced by an empty one, so the wrapped key is never null.
        /// </summary>
        public PCRPrivacyKey(MatrixPrivacyKey key)
            : base(key ?? new MatrixPrivacyKey())
        {
        }

        private MatrixPrivacyKey Key
        {
            get { return (MatrixPrivacyKey)Entity; }
        }
    }
}
