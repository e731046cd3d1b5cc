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
