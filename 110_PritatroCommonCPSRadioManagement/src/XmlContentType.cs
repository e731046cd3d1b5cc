namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
using System;
   
    /// <summary>
    /// The enums for the content type of exported xml file
    /// </summary>
    public enum XmlContentType
    {
        /// <summary>
        /// none
        /// </summary>
        None, 

        /// <summary>
        /// Single category
        /// </summary>
        SingleCategory, 

        /// <summary>
        /// Multiple categories
        /// </summary>
        MultipleCategories,

        /// <summary>
        /// Configuration
        /// </summary>
        Configuration
    }
}
