using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// ASTRO specific radio template UI model
    /// </summary>
    public class ASTROTemplate : TemplateBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ASTROTemplate()
            : base(new APXTemplateSummary())
        {
            Initialization();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="summary">APXTemplateSummary</param>
        public ASTROTemplate(APXTemplateSummary summary)
            : base(summary)
        {
            Initialization();
        }
        
        /// <summary>
        /// The index of the current language pack
        /// </summary>
        public Int32? CPLanguageIndex
        {
            get
            {
                return ApxTemplateSummary.LanguageIndex;
            }
            set
            {
                if (value != ApxTemplateSummary.LanguageIndex)
                {
                    // Writes straight through to the wrapped summary entity. It notifies only when
                    // the index really changes, and null is allowed.
                    ApxTemplateSummary.LanguageIndex = value;
                    RaisePropertyChanged(() => CPLanguageIndex);                      
                }                
            }
        }

        /// <summary>
        /// The GUID of the current language pack
        /// </summary>
        public Guid? LauguagePackUuid
        {
            get 
            {
                return ApxTemplateSummary.LanguagePackUuid;
            }
            set 
            {
                if (value != ApxTemplateSummary.LanguagePackUuid)
                {
                    // Same write-through rule as the language index, with null meaning no pack is
                    // stored.
                    ApxTemplateSummary.LanguagePackUuid = value;
                    RaisePropertyChanged(() => LauguagePackUuid);
                }                
            }
        }

        /// <summary>
        /// The APX Specific Template Summary
        /// </summary>
        private APXTemplateSummary ApxTemplateSummary
        {
            get
            {
                // Both constructors hand an APXTemplateSummary to the base, so this cast is
                // expected to succeed. The properties above use it without a null check.
                return SummaryEntity as APXTemplateSummary;
            }
        }

        /// <summary>
        /// All Initialization operation
        /// </summary>
        private void Initialization()
        {  
        }
    }
  
}
