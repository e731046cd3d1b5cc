namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The field XML file constants.
    /// </summary>   
    public static class FieldXmlConstants
    {
        // Element Names
        /// <summary>
        /// The XML Config node
        /// </summary>
        public const string XmlConfigNode = "config";

        /// <summary>
        /// The XML Category node
        /// </summary>
        public const string XmlCategoryNode = "category";

        /// <summary>
        /// The XML Set node
        /// </summary>
        public const string XmlSetNode = "set";

        /// <summary>
        /// The XML Collection node
        /// </summary>
        public const string XmlCollectionNode = "collection";

        /// <summary>
        /// The XML Field node
        /// </summary>
        public const string XmlFieldNode = "field";

        /// <summary>
        /// The XML Multi-field node
        /// </summary>
        public const string XmlMultifieldNode = "multifield";

        /// <summary>
        /// The XML Value node
        /// </summary>
        public const string XmlValueNode = "value";

        /// <summary>
        /// The XML name attribute
        /// </summary>
        public const string XmlNameAttr = "name";

        /// <summary>
        /// The XML alias attribute
        /// </summary>
        public const string XmlAliasAttr = "alias";

        /// <summary>
        /// The XML index attribute
        /// </summary>
        public const string XmlIndexAttr = "index";

        /// <summary>
        /// The XML mvo attribute
        /// </summary>
        public const string XmlMvoAttr = "mvo";

        /// <summary>
        /// The XML key attribute
        /// </summary>
        public const string XmlKeyAttr = "key";

        /// <summary>
        /// The XML first priority attribute
        /// </summary>
        public const string XmlFirstPriorityAttr = "firstPriority";

        /// <summary>
        /// The XML second priority attribute
        /// </summary>
        public const string XmlSecondPriorityAttr = "secondPriority";

        /// <summary>
        /// The XML affiliation attribute
        /// </summary>
        public const string XmlAffiliationAttr = "affiliation";

        /// <summary>
        /// The value true
        /// </summary>
        public const string XmlTrueVal = "true";

        /// <summary>
        /// The value false
        /// </summary>
        public const string XmlFalseVal = "false";
    }
}
