using System.Collections.Generic;

namespace BL.Core.Interface
{
    // The shapes of constraint methods. A constraint method is static and takes the node it is
    // attached to first; the constraint builder accepts a method only in the shape its constraint
    // type asks for.

    /// <summary>A state of the node: Valid, Applicable, Visible, Editable.</summary>
    public delegate bool ConState(INode self);

    /// <summary>Checks all the records of a set at once and puts each one's validity in result;
    /// it takes the set the checked field belongs to.</summary>
    public delegate void ConValidAllInOne(IRecSet self, IDictionary<INode, bool> result);

    /// <summary>Sets values of the node's fields when the trigger node changes.</summary>
    public delegate void ConActiveValueSetter(INode self, INode trigger);

    /// <summary>Sets the node's value from the nodes it depends on.</summary>
    public delegate void ConPassiveValueSetter(INode self);

    /// <summary>Tells whether an item (a choice, a record) is valid for the node.</summary>
    public delegate bool ConValidateItem<T>(INode self, T item);

    /// <summary>A property of the node: Default, Min, Max, Step ...</summary>
    public delegate T ConProperty<T>(INode self);

    /// <summary>Tells whether the value may be set into the node.</summary>
    public delegate bool ConPreCheckValue<T>(INode self, T value);

    /// <summary>Converts a value before it is set into the node.</summary>
    public delegate T ConValueConvertBack<T>(INode self, T value);
}
