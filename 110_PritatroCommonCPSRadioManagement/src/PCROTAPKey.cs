using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A PCR OTAP key.
    /// </summary>
    public class PCROTAPKey : PCRKeyBase
    {
        public PCROTAPKey()
            : this(new MatrixOTAPKey())
        {
        }

        /// <summary>
        /// A null key is replaced by an empty one, so the wrapped key is never null.
        /// </summary>
        public PCROTAPKey(MatrixOTAPKey key)
            : base(key ?? new MatrixOTAPKey())
        {
        }

        private MatrixOTAPKey Key
        {
            get { return (MatrixOTAPKey)Entity; }
        }
    }
}
