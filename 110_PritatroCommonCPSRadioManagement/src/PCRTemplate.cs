using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A PCR radio template, over the server's PCR template summary.
    /// </summary>
    public class PCRTemplate : TemplateBase
    {
        public PCRTemplate()
            : this(new PCRTemplateSummary())
        {
        }

        public PCRTemplate(PCRTemplateSummary summary)
            : base(summary ?? new PCRTemplateSummary())
        {
        }

        /// <summary>
        /// The language packs the template's radios carry.
        /// </summary>
        public ObservableCollection<LanguageDetailInfo> LanguagePacks { get; set; }

        private PCRTemplateSummary Summary
        {
            get { return (PCRTemplateSummary)this.Entity; }
        }

        public string TanapaNumber
        {
            get { return this.Summary.TanapaNumber; }
            set
            {
                if (value != this.Summary.TanapaNumber)
                {
                    this.Summary.TanapaNumber = value;
                    RaisePropertyChanged(() => TanapaNumber);
                }
            }
        }

        public RegionName RegionName
        {
            get { return this.Summary.RegionName; }
            set
            {
                if (value != this.Summary.RegionName)
                {
                    this.Summary.RegionName = value;
                    RaisePropertyChanged(() => RegionName);
                }
            }
        }

        public ProductFamily? ProductFamily
        {
            get { return this.Summary.ProductFamily; }
            set
            {
                if (value != this.Summary.ProductFamily)
                {
                    this.Summary.ProductFamily = value;
                    RaisePropertyChanged(() => ProductFamily);
                }
            }
        }

        public LanguagePackFamily LanguageProductFamily
        {
            get { return this.Summary.LanguageProductFamily; }
            set
            {
                if (value != this.Summary.LanguageProductFamily)
                {
                    this.Summary.LanguageProductFamily = value;
                    RaisePropertyChanged(() => LanguageProductFamily);
                }
            }
        }

        public string CFS
        {
            get { return this.Summary.CFS; }
            set
            {
                if (value != this.Summary.CFS)
                {
                    this.Summary.CFS = value;
                    RaisePropertyChanged(() => CFS);
                }
            }
        }
    }
}
