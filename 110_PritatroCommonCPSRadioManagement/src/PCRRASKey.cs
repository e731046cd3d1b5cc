using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A PCR RAS key.
    /// </summary>
    public class PCRRASKey : PCRKeyBase
    {
        public PCRRASKey()
            : this(new MatrixRASKey())
        {
        }

        /// <summary>
        /// A null key is replaced by an empty one, so the wrapped key is never null.
        /// </summary>
        public PCRRASKey(MatrixRASKey key)
            : base(key ?? new MatrixRASKey())
        {
        }

        private MatrixRASKey Key
        {
            get { return (MatrixRASKey)Entity; }
        }

        public override string KeyValue
        {
            get { return this.Key.Value; }
            set
            {
                if (value != KeyValue)
                {
                    this.Key.Value = value;
                    RaisePropertyChanged(() => KeyValue);
                }
            }
        }
    }
}
