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

        public int KeyID
        {
            get { return this.Key.Id; }
            set
            {
                if (value != this.Key.Id)
                {
                    this.Key.Id = value;
                    RaisePropertyChanged(() => KeyID);
                }
            }
        }

        public string KeyIDError { get; set; }

        public bool IsKeyIDEditable { get; set; }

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
