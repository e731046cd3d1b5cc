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
    /// The field (socket) and the state property the constraint computes
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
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
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ConXmlReferenceAttribute : Attribute
    {
        public ConXmlReferenceAttribute(string reference)
        {
            Reference = reference;
        }

        public string Reference { get; private set; }
    }
}
