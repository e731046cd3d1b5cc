using System.Collections.Generic;
using System.Windows.Media;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the generate-QR-code dialog of TELTERA devices: the Wi-Fi settings, the lists
    /// they are chosen from, and the code's data with the brush it is drawn in.
    /// </summary>
    public class GenerateQRCodeContext : ContextBase
    {
        private string qrCodeData;
        private bool qrCodeEnable;
        private Brush qrCodeForeground;

        public TELTERAWiFi WiFi { get; set; }

        public List<string> Languages { get; set; }

        public List<string> CountryCodes { get; set; }

        public List<string> TimeZones { get; set; }

        public List<string> Encryptions { get; set; }

        public string QRCodeData
        {
            get { return this.qrCodeData; }
            set
            {
                if (value != this.qrCodeData)
                {
                    this.qrCodeData = value;
                    this.RaisePropertyChanged(() => this.QRCodeData);
                }
            }
        }

        public bool QRCodeEnable
        {
            get { return this.qrCodeEnable; }
            set
            {
                if (value != this.qrCodeEnable)
                {
                    this.qrCodeEnable = value;
                    this.RaisePropertyChanged(() => this.QRCodeEnable);
                }
            }
        }

        public Brush QRCodeForeground
        {
            get { return this.qrCodeForeground; }
            set
            {
                if (value != this.qrCodeForeground)
                {
                    this.qrCodeForeground = value;
                    this.RaisePropertyChanged(() => this.QRCodeForeground);
                }
            }
        }
    }
}
