/*
 * Holds one tiering setting whose version, family and option conditions are read from XML
 * attributes along with a value. FullCondition joins whichever conditions are non-empty into a
 * single expression separated by "$$". ExpressType and IsFPSOptionControl are plain stored flags.
 */
using System;
using System.Text;

namespace BL.Constructor.ModelTiering
{
    [Serializable]
    public class MTFSetting
    {
        [System.Xml.Serialization.XmlAttribute("vercondition")]
        public string vercondition
        {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttribute("option")]
        public string option
        {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttribute("familycondition")]
        public string familycondition
        {
            get;
            set;
        }
        /// <summary>
        /// With vercondition "A", familycondition "B" and option "C", the result is "A $$
        /// (B)$$(C)". Family and option are wrapped in parentheses, but vercondition is not.
        /// </summary>
        public string FullCondition
        {
            get
            {
                StringBuilder svsbCondition = new StringBuilder();
                if (!string.IsNullOrEmpty(vercondition))
                {
                    svsbCondition.Append(vercondition);
                    svsbCondition.Append(" $$ ");
                }
                if (!string.IsNullOrEmpty(familycondition))
                {
                    svsbCondition.AppendFormat("({0})", familycondition);
                    svsbCondition.Append("$$");
                }
                if (!String.IsNullOrEmpty(option))
                {
                    if (svsbCondition.Length > 0)
                    {
                        svsbCondition.AppendFormat("({0})", option);
                        svsbCondition.Append(" $$ ");
                    }
                    else
                    {
                        // When option is the only non-empty part, it is returned as is, with no
                        // parentheses or separator.
                        return option;
                    }
                }

                // Trimming spaces, then '$', then spaces again strips the trailing separator. For
                // example, "A $$ " becomes "A". If all three conditions are empty, the result is
                // an empty string.
                return svsbCondition.ToString().Trim().TrimEnd('$').Trim();
            }
        }

        [System.Xml.Serialization.XmlAttribute("value")]
        public string Value
        {
            get;
            set;
        }
        private ModelTiering.Engine.ConditionType smvConditionType;
        public ModelTiering.Engine.ConditionType ExpressType
        {
            get
            {
                return smvConditionType;
            }
            set
            {
                smvConditionType = value;
            }
        }
        private bool vmvFPSOptionControl = false;

        public bool IsFPSOptionControl
        {
            get
            {
                return vmvFPSOptionControl;
            }
            set
            {
                vmvFPSOptionControl = value;
            }
        }
    }

}
