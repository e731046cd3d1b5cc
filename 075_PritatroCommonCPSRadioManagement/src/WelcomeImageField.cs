/*
 * Presents a string field that stores the welcome bitmap as a WPF image for editing, together with
 * an error message and a removable flag for the view. Reads go through
 * PCRSpecialFeatures.GetWelcomeBitmap and are decoded into a cached BitmapImage. Writes encode the
 * image as BMP bytes and pass them to SetWelcomeBitmap inside DoModifyBlValue, and the cache is
 * updated only when that call succeeds. The constructor and the parameterless RaisePropertyChanged
 * both reload the image and CanRemove from the field.
 */
using System.IO;

using BL.Core.Interface;
using PCR.SpecialFeatures;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

using System.Windows.Media.Imaging;
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    public class WelcomeImageField : FieldBase
    {
        public WelcomeImageField(IStrField field)
            : base(field) {
            this.LoadImage();
            this.UpdateStatus();
        }

        private BitmapImage _image;
        public BitmapImage WelcomeImage
        {
            get { return _image; }
            set
            {
                // Any earlier error is cleared on every assignment, before this one's outcome is
                // known.
                this.ErrorMsg = null;
                byte[] buf;
                if (value == null)
                {
                    // Clearing the image when the field has no value does nothing. Otherwise an
                    // empty byte array is passed to SetWelcomeBitmap.
                    if (this.Field.Value == null)
                        return;
                    buf = new byte[0];
                }
                else
                {
                    // Whatever its source format, the image is re-encoded as a single-frame BMP.
                    var encoder = new BmpBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(value));
                    using (var ms = new MemoryStream()) {
                        encoder.Save(ms);
                        buf = ms.ToArray ();
                    }
                }

                this.DoModifyBlValue(
                    () =>
                    {
                        // On rejection, the cached image, CanRemove and the WelcomeImage
                        // notification stay unchanged, and only ErrorMsg is set.
                        if (PCRSpecialFeatures.Instance.SetWelcomeBitmap(this.Field, buf))
                        {
                            this._image = value;
                            this.UpdateStatus();
                            this.RaisePropertyChanged(() => this.WelcomeImage);
                        }
                        else
                        {
                            this.ErrorMsg = Resources.RMC_SetEditor_Welcome_Image_Inalid;
                        }
                    });
            }
        }

        private string _errorMsg;
        public string ErrorMsg
        {
            get { return _errorMsg; }
            private set
            {
                if (_errorMsg != value)
                {
                    _errorMsg = value;
                    this.RaisePropertyChanged(() => this.ErrorMsg);
                }
            }
        }

        private bool _canRemove;
        public bool CanRemove
        {
            get { return _canRemove; }
            private set
            {
                if (_canRemove != value)
                {
                    _canRemove = value;
                    this.RaisePropertyChanged(() => this.CanRemove);
                }
            }
        }

        private IStrField Field
        {
            get { return this.Node as IStrField; }
        }

        public override void RaisePropertyChanged()
        {
            base.RaisePropertyChanged();
            this.LoadImage();
            this.UpdateStatus();
            // Raised by name because LoadImage writes _image directly, bypassing the setter and
            // its notification.
            this.RaisePropertyChanged("WelcomeImage");
            this.IsSelfChangeOnly = false;
        }

        private void LoadImage()
        {
            var buf = PCRSpecialFeatures.Instance.GetWelcomeBitmap(this.Field);
            // An empty or missing bitmap clears the cached _image.
            if (buf == null || buf.Length == 0)
            {
                this._image = null;
                return;
            }

            var img = new BitmapImage();
            img.BeginInit();
            img.StreamSource = new MemoryStream(buf);
            img.EndInit();
            this._image = img;
        }

        private void UpdateStatus()
        {
            // Example: an editable field holding any non-empty string gives true, while a
            // read-only field or a null or empty value gives false.
            if (this.Field.Editable && !string.IsNullOrEmpty(this.Field.Value))
                CanRemove = true;
            else
                CanRemove = false;
        }
    }
}
