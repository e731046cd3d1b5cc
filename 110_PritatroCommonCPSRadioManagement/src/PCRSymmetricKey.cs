using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A PCR symmetric key.
    /// </summary>
    public class PCRSymmetricKey : PCRKeyBase
    {
        public PCRSymmetricKey()
            : this(new MatrixSymmetricKey())
        {
        }

        /// <summary>
        /// A null key is replaced by an empty one, so the wrapped key is never null.
        /// </summary>
        public PCRSymmetricKey(MatrixSymmetricKey key)
            : base(key ?? new MatrixSymmetricKey())
        {
        }

        private MatrixSymmetricKey Key
        {
            get { return (MatrixSymmetricKey)Entity; }
        }
    }
}
