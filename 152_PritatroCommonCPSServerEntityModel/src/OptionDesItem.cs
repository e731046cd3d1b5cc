using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    public class OptionDesItem
    {
        public OptionDesItem()
        {
            this.IsActive = true;
        }

        public OptionDesItem(string optionTag, OptionIDDefinition optionID, ProductFamily optionProductFamily)
            : this()
        {
            this.OptionTag = optionTag;
            this.OptionID = optionID;
            this.OptionProductFamily = optionProductFamily;
        }

        public string OptionTag { get; set; }

        public OptionIDDefinition OptionID { get; set; }

        /// <summary>
        /// The option this one is a choice under; null for a top option.
        /// </summary>
        public OptionIDDefinition ParentOptionID { get; set; }

        public ProductFamily OptionProductFamily { get; set; }

        public bool Visible { get; set; }

        /// <summary>
        /// False for an option the radio has but does not use.
        /// </summary>
        public bool IsActive { get; set; }

        public OptionStatusEnum OptionStatus { get; set; }
    }
}
