/*
 * XML-serializable types that describe supported options and their version bounds, plus constant
 * names of the model tiering setting nodes. SupportedHOptions is the root: DeserializeFrom reads a
 * file through XmlSerializer into its ProductIdentifiers and HOptions lists. Version supplies
 * start and end version strings, which ProductIdentifierName and Model inherit while adding their
 * own attribute-mapped fields. Option holds a name, a version condition and an option expression,
 * and FullCondition joins those two conditions with the " $$ " separator.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace BL.Constructor.ModelTiering.Engine
{
    /// <summary>
    /// Constant node names, each equal to its own member name; they match the container names
    /// visited when pruning fields and recordsets.
    /// </summary>
    public class MTFNodeNameConsts
    {
        public const string DefaultValues = "DefaultValues";
        public const string Visibility = "Visibility";
        public const string MinValues = "MinValues";
        public const string MaxValues = "MaxValues";
        public const string StepValues = "StepValues";
        public const string MaxLengthValues = "MaxLengthValues";
        public const string ValueLists = "ValueLists";
        public const string RecordsetVisibility = "RecordsetVisibility";
        public const string MaxRecords = "MaxRecords";
        public const string MinRecords = "MinRecords";
        public const string DefaultRecords = "DefaultRecords";
        public const string NewRecords = "NewRecords";
        public const string MaxpoolRecords = "MaxpoolRecords";
    }

    /// <summary>
    /// Registers ProductIdentifier and Option with the serializer as extra known types for this
    /// root.
    /// </summary>
    [XmlInclude(typeof(ProductIdentifier))]
    [XmlInclude(typeof(Option))]
    [System.Serializable]
    public class SupportedHOptions
    {
        private List<ProductIdentifier> productIdentifierField;
        private List<Option> hOptionField;

        /// <summary>
        /// No constructor sets these lists, so a new instance returns null from both until they are
        /// assigned.
        /// </summary>
        public List<ProductIdentifier> ProductIdentifiers
        {
            get { return productIdentifierField; }
            set { productIdentifierField = value; }
        }
        public List<Option> HOptions
        {
            get { return hOptionField; }
            set { hOptionField = value; }
        }

        /// <summary>
        /// Opens the file read-only and deserializes one SupportedHOptions from it, and the using
        /// block closes the stream even when deserialization throws. A missing file raises a file
        /// exception, and XML that does not fit the type raises InvalidOperationException.
        /// </summary>
        public static SupportedHOptions DeserializeFrom(string HoptionFilePath)
        {
            XmlSerializer ser = new XmlSerializer(typeof(SupportedHOptions));
            using (Stream s = new FileStream(HoptionFilePath, FileMode.Open, FileAccess.Read))
            {
                return (SupportedHOptions)ser.Deserialize(s);
            }
        }
    }

    /// <summary>
    /// Start and end version strings; without XmlAttribute they map to child elements, unlike the
    /// attributes declared in the derived classes.
    /// </summary>
    [System.Serializable()]
    public class Version
    {
        string startVersionField;
        string endVersionField;

        public string startVersion
        {
            get { return startVersionField; }
            set { startVersionField = value; }
        }

        public string endVersion
        {
            get { return endVersionField; }
            set { endVersionField = value; }
        }
    }

    /// <summary>
    /// Adds name and option attributes to the inherited version bounds.
    /// </summary>
    [System.Serializable()]
    public class ProductIdentifierName : Version
    {

        string nameField;
        string optionField;

        [XmlAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlAttribute()]
        public string option
        {
            get
            {
                return this.optionField;
            }
            set
            {
                this.optionField = value;
            }
        }
    }

    /// <summary>
    /// Adds name, option, type, description and band attributes to the inherited version bounds,
    /// all kept as raw strings.
    /// </summary>
    [System.Serializable()]
    public class Model : Version
    {
        string nameField;
        string optionField;
        string typeField;
        string descriptionField;
        string bandField;

        [XmlAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlAttribute()]
        public string option
        {
            get
            {
                return this.optionField;
            }
            set
            {
                this.optionField = value;
            }
        }

        [XmlAttribute()]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [XmlAttribute()]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        [XmlAttribute()]
        public string band
        {
            get
            {
                return this.bandField;
            }
            set
            {
                this.bandField = value;
            }
        }
    }

    /// <summary>
    /// One option entry whose settable members map to XML attributes; FullCondition has no setter,
    /// so XmlSerializer skips it.
    /// </summary>
    [System.Serializable()]
    public class Option
    {
        string nameField;
        string vercondtionField;
        string optionField;
        string parentOptionsField;
        string displayParentOptionField;
        string hiddenOptionField;
        bool isForSelectionField;

        /// <summary>
        /// isForSelection starts as true, so an element without that attribute deserializes as
        /// true, because the serializer runs this constructor before it applies the attributes it
        /// finds.
        /// </summary>
        public Option()
        {
            this.isForSelectionField = true;
        }

        [XmlAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlAttribute()]
        public string vercondition
        {
            get
            {
                return this.vercondtionField;
            }
            set
            {
                this.vercondtionField = value;
            }
        }

        [XmlAttribute()]
        public string option
        {
            get
            {
                return this.optionField;
            }
            set
            {
                this.optionField = value;
            }
        }

        [XmlAttribute()]
        public string parentOptions
        {
            get
            {
                return this.parentOptionsField;
            }
            set
            {
                this.parentOptionsField = value;
            }
        }

        [XmlAttribute()]
        public string displayParentOption
        {
            get
            {
                return this.displayParentOptionField;
            }
            set
            {
                this.displayParentOptionField = value;
            }
        }

        [XmlAttribute()]
        public string hiddenOption
        {
            get
            {
                return this.hiddenOptionField;
            }
            set
            {
                this.hiddenOptionField = value;
            }
        }

        [XmlAttribute()]
        public bool isForSelection
        {
            get
            {
                return this.isForSelectionField;
            }
            set
            {
                this.isForSelectionField = value;
            }
        }

        /// <summary>
        /// Joins the version condition and the option as "ver $$ (opt)". For example, "V" and "O"
        /// give "V $$ (O)" and "V" alone gives "V". "O" alone is returned without parentheses, and
        /// neither gives an empty string.
        /// </summary>
        public string FullCondition
        {
            get
            {
                System.Text.StringBuilder condition = new System.Text.StringBuilder();
                if (!string.IsNullOrEmpty(this.vercondition))
                {
                    condition.Append(this.vercondition);
                    condition.Append(" $$ ");
                }

                if (!string.IsNullOrEmpty(this.option))
                {
                    if (condition.Length > 0)
                    {
                        condition.AppendFormat("({0})", this.option);
                        condition.Append(" $$ ");
                    }
                    else
                    {
                        return this.option;
                    }
                }

                // Each part is followed by " $$ ", so trimming spaces, then trailing '$'
                // characters, then spaces again removes the last separator.
                return condition.ToString().Trim().TrimEnd(new char[] { '$' }).Trim();
            }
        }
    }
}
