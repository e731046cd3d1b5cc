using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// An ASTRO radio of the radio grid, over the server's ASTRO radio summary.
    /// </summary>
    public class ASTRORadio : RadioBase
    {
        public ASTRORadio()
            : this(new ASTRORadioSummary())
        {
        }

        public ASTRORadio(ASTRORadioSummary summary)
            : base(string.Empty, summary ?? new ASTRORadioSummary())
        {
        }

        private ASTRORadioSummary Summary
        {
            get { return (ASTRORadioSummary)this.RadioSummaryEntity; }
        }

        /// <summary>
        /// The flash code the radio was bought with.
        /// </summary>
        public string AstroPurchasedFlashCode
        {
            get { return this.Summary.AstroPurchasedFlashCode; }
        }

        /// <summary>
        /// The radio's IP address on the peer (console) side of its data link.
        /// </summary>
        public string PeerIP
        {
            get { return this.Summary.PeerIP; }
            set
            {
                if (value != this.Summary.PeerIP)
                {
                    this.Summary.PeerIP = value;
                    RaisePropertyChanged(() => PeerIP);
                }
            }
        }

        /// <summary>
        /// The radio's own IP address on its data link.
        /// </summary>
        public string SubscriberIP
        {
            get { return this.Summary.SubscriberIP; }
            set
            {
                if (value != this.Summary.SubscriberIP)
                {
                    this.Summary.SubscriberIP = value;
                    RaisePropertyChanged(() => SubscriberIP);
                }
            }
        }

        /// <summary>
        /// The peer IP address of the radio's Bluetooth dial-up link.
        /// </summary>
        public string BluetoothDUNPeerIP
        {
            get { return this.Summary.BluetoothDUNPeerIP; }
            set
            {
                if (value != this.Summary.BluetoothDUNPeerIP)
                {
                    this.Summary.BluetoothDUNPeerIP = value;
                    RaisePropertyChanged(() => BluetoothDUNPeerIP);
                }
            }
        }

        /// <summary>
        /// The radio's own IP address on its Bluetooth dial-up link.
        /// </summary>
        public string BluetoothDUNSubscriberIP
        {
            get { return this.Summary.BluetoothDUNSubscriberIP; }
            set
            {
                if (value != this.Summary.BluetoothDUNSubscriberIP)
                {
                    this.Summary.BluetoothDUNSubscriberIP = value;
                    RaisePropertyChanged(() => BluetoothDUNSubscriberIP);
                }
            }
        }
    }
}
