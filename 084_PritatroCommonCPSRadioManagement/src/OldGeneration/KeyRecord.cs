using Microsoft.Practices.Prism.ViewModel;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Models
{
    /// <summary>
    /// A key the RM server keeps for PCR radios, as the older key screens (132, 133) show it: the
    /// fields every kind shares; the kinds add their ID and value.
    /// </summary>
    public class KeyRecord : NotificationObject
    {
        private string alias;
        private string comments;

        /// <summary>
        /// The server's Uuid of the key, as text.
        /// </summary>
        public string MatrixKeyUuid { get; set; }

        public string Alias
        {
            get { return alias; }
            set { alias = value; RaisePropertyChanged("Alias"); }
        }

        public string Comments
        {
            get { return comments; }
            set { comments = value; RaisePropertyChanged("Comments"); }
        }

        public int ReferenceCount { get; set; }

        /// <summary>
        /// Takes every value of the other record, those of its kind included.
        /// </summary>
        public virtual void Copy(KeyRecord other)
        {
            MatrixKeyUuid = other.MatrixKeyUuid;
            Alias = other.Alias;
            Comments = other.Comments;
            ReferenceCount = other.ReferenceCount;
        }
    }

    public class PrivacyKey : KeyRecord
    {
        public int KeyID { get; set; }

        public string KeyValue { get; set; }

        public override void Copy(KeyRecord other)
        {
            base.Copy(other);
            PrivacyKey key = other as PrivacyKey;
            if (key != null)
            {
                KeyID = key.KeyID;
                KeyValue = key.KeyValue;
            }
        }
    }

    public class SymmetricKey : KeyRecord
    {
        public int KeyID { get; set; }

        public string KeyValue { get; set; }

        public override void Copy(KeyRecord other)
        {
            base.Copy(other);
            SymmetricKey key = other as SymmetricKey;
            if (key != null)
            {
                KeyID = key.KeyID;
                KeyValue = key.KeyValue;
            }
        }
    }
}
