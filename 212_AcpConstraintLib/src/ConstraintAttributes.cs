using System;

namespace AcpConstraintLib
{
    /// <summary>
    /// Marks a method as a constraint generated from a rule
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ConBeginAttribute : Attribute
    {
    }

    /// <summary>
    /// The rule's expression, over the field names, that the constraint implements
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ConExpressionAttribute : Attribute
    {
        public ConExpressionAttribute(string expression)
        {
            Expression = expression;
        }

        public string Expression { get; private set; }
    }

    /// <summary>
    /// A field (socket) and the state property the constraint computes
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ConPropertyAttribute : Attribute
    {
        public ConPropertyAttribute(string property)
        {
            Property = property;
        }

        public string Property { get; private set; }
    }

    /// <summary>
    /// The rule file section the constraint comes from
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ConXmlReferenceAttribute : Attribute
    {
        public ConXmlReferenceAttribute(string reference)
        {
            Reference = reference;
        }

        public string Reference { get; private set; }
    }

    /// <summary>
    /// The list field whose entries the constraint decides, by index
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ConIndexPropertyAttribute : Attribute
    {
        public ConIndexPropertyAttribute(string property)
        {
            Property = property;
        }

        public string Property { get; private set; }
    }

    /// <summary>
    /// The configuration the constraint's rule belongs to
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ConConfigurationAttribute : Attribute
    {
        public ConConfigurationAttribute(string configuration)
        {
            Configuration = configuration;
        }

        public string Configuration { get; private set; }
    }
}
