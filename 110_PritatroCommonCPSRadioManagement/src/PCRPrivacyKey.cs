using System.Globalization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A PCR privacy key. Its value is a number, typed and shown in hexadecimal; text that is no
    /// hexadecimal number clears it.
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
            get { return this.Key.Value.HasValue ? this.Key.Value.Value.ToString("X", CultureInfo.InvariantCulture) : null; }
            set
            {
                if (value != KeyValue)
                {
                    long number;
                    this.Key.Value = long.TryParse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out number) ? number : null;
                    RaisePropertyChanged(() => KeyValue);
                }
            }
        }
    }
}
