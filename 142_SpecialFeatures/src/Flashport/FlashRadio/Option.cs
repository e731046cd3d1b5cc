/*
 * Option describes one selectable item for the UI: a name, a description and the bit location of
 * its value inside a field layout. One constructor takes an explicit fcode position and no layout.
 * The others require a BoolFieldLayout or an IntFieldLayout, take the description from the
 * layout's Name, and compute position as eight times the byte offset minus the bit offset. They
 * also store the layout's mask, display order, bits value, field and an optional gating
 * constraint. The properties mostly return the stored values, but BitOffset and ByteOffset re-read
 * the layout each time and throw NotImplementedException for any other layout type.
 */
using System;

using CommonResources;

using SeldeTro;

namespace SpecialFeatures.Flashport.FlashRadio
{
     /// <summary>
    /// Option UI layer only. Not backed by Feature gen model.
    /// </summary>
    public class Option
    {
        string name;
        string description;
        int position; // It is byte pos of current byte OR fcode pos OR something used in comparison!
        int displayOrder;
        /// <summary>
        /// Set to 1 by both BoolFieldLayout constructors, to the caller's value by the
        /// IntFieldLayout constructors, and left at 0 by the fcode constructor.
        /// </summary>
        int bitsValue;
        int[] positionArray;
        SeldeTro.IAcpField optionField;
        /// <summary>
        /// Null for options built from an fcode position. Otherwise it is the layout's mask.
        /// </summary>
        IntMask mask;
        /// <summary>
        /// Null for options built from an fcode position, which makes BitOffset and ByteOffset
        /// throw for them.
        /// </summary>
        FieldLayout layout;

        /// <summary>
        /// Null means no gating constraint is attached. The IsOptionUsed setter can attach one
        /// after construction.
        /// </summary>
        OptionGatingConstraint IsOptionUsedConstraint;

        OptionIDs optionID;

        /// <summary>
        /// Constructor for Option
        /// </summary>
        internal Option(string name, string desc, int fcodePos, OptionIDs optionID)
        {
            this.name = name;
            this.description = desc;
            this.position = fcodePos;
            this.positionArray = null;
            this.mask = null;
            this.optionID = optionID;
        }

        /// <summary>
        /// Constructor for Option
        /// </summary>
        internal Option(string name, int dispOrder, IAcpField currentField, FieldLayout fldLayout, OptionIDs optionID)
        {
            this.name = name;
            this.description = fldLayout.Name;
            // fldLayout must be a BoolFieldLayout: with any other type the `as` cast yields null
            // and this line throws NullReferenceException. Example: Offset 3 and BitOffset 2 give
            // 8*3-2 = 22.
            this.position = (8 * (fldLayout as BoolFieldLayout).Offset) - (fldLayout as BoolFieldLayout).BitOffset;
            this.displayOrder = dispOrder;
            this.bitsValue = 1;
            this.optionField = currentField;
            this.positionArray = null;
            this.mask = (fldLayout as BoolFieldLayout).Mask;
            this.IsOptionUsedConstraint = null;
            this.layout = fldLayout;
            this.optionID = optionID;
        }

        /// <summary>
        /// Constructor for Option
        /// </summary>
        internal Option(string name, int dispOrder, IAcpField currentField, FieldLayout fldLayout, OptionGatingConstraint optionGate, OptionIDs optionID)
        {
            this.name = name;
            this.description = fldLayout.Name;
            this.position = (8 * (fldLayout as BoolFieldLayout).Offset) - (fldLayout as BoolFieldLayout).BitOffset;
            this.displayOrder = dispOrder;
            this.bitsValue = 1;
            this.optionField = currentField;
            this.positionArray = null;
            this.mask = (fldLayout as BoolFieldLayout).Mask;
            this.IsOptionUsedConstraint = optionGate;
            this.layout = fldLayout;
            this.optionID = optionID;
        }

        /// <summary>
        /// Constructor for Option
        /// </summary>
        internal Option(string name, int dispOrder, int bitsVal, IAcpField currentField, FieldLayout fldLayout, OptionGatingConstraint optionGate, OptionIDs optionID)
        {
            this.name = name;
            this.description = fldLayout.Name;
            // For integer layouts the bit offset comes from the mask, not the layout. Example:
            // Offset 2 and Mask.BitOffset 5 give 16-5 = 11. A layout that is not an IntFieldLayout
            // makes the cast null and this line throws.
            this.position = (8 * (fldLayout as IntFieldLayout).Offset) - (fldLayout as IntFieldLayout).Mask.BitOffset;
            this.displayOrder = dispOrder;
            this.bitsValue = bitsVal;
            this.optionField = currentField;
            this.positionArray = null;
            this.mask = (fldLayout as IntFieldLayout).Mask;
            this.IsOptionUsedConstraint = optionGate;
            this.layout = fldLayout;
            this.optionID = optionID;
        }

        /// <summary>
        /// Constructor for Option
        /// </summary>
        internal Option(string name, int dispOrder, int bitsVal, IAcpField currentField, FieldLayout fldLayout, OptionIDs optionID)
        {
            // Same as the gated IntFieldLayout constructor, but the constraint is left null.
            this.name = name;
            this.description = fldLayout.Name;
            this.position = (8 * (fldLayout as IntFieldLayout).Offset) - (fldLayout as IntFieldLayout).Mask.BitOffset;
            this.displayOrder = dispOrder;
            this.bitsValue = bitsVal;
            this.optionField = currentField;
            this.positionArray = null;
            this.mask = (fldLayout as IntFieldLayout).Mask;
            this.IsOptionUsedConstraint = null;
            this.layout = fldLayout;
            this.optionID = optionID;
        }

        public override string ToString()
        {
            // Joins name and description with a hyphen, e.g. name "A" and description "B" give
            // "A-B".
            return this.name + "-" + this.description;
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get
            {
                return this.description;
            }
        }

        /// <summary>
        /// Position
        /// </summary>
        internal int Position
        {
            get
            {
                return this.position;
            }
        }

        /// <summary>
        /// BitsValue
        /// </summary>
        internal int BitsValue
        {
            get
            {
                return this.bitsValue;
            }
        }

        /// <summary>
        /// DisplayOrder
        /// </summary>
        internal int DisplayOrder
        {
            get
            {
                return this.displayOrder;
            }
        }

        /// <summary>
        /// DbField
        /// </summary>
        public IAcpField DbField
        {
            get
            {
                return optionField;
            }
        }

        /// <summary>
        /// PositionArray
        /// </summary>
        internal int[] PositionArray
        {
            get
            {
                return this.positionArray;
            }
        }

        /// <summary>
        /// Mask
        /// </summary>
        internal IntMask Mask
        {
            get
            {
                return this.mask;
            }
        }

        /// <summary>
        /// IsOptionUsed
        /// </summary>
        internal OptionGatingConstraint IsOptionUsed
        {
            // A null result means no constraint was supplied at construction or set later.
            get
            {
                return this.IsOptionUsedConstraint;
            }
            set
            {
                this.IsOptionUsedConstraint = value;
            }
        }

        /// <summary>
        /// BitOffset
        /// </summary>
        internal int BitOffset
        {
            get
            {
                // The type checks run in order, BoolFieldLayout first. A null layout fails both
                // checks and reaches the throw. For layout-built options, Position equals
                // 8*ByteOffset - BitOffset.
                if (this.layout is BoolFieldLayout)
                    return (this.layout as BoolFieldLayout).BitOffset;
                else if (this.layout is IntFieldLayout)
                    return (this.layout as IntFieldLayout).Mask.BitOffset;
                else
                    throw new NotImplementedException(AppResources.Option_Layout_Type_Not_Supported);
            }
        }

        /// <summary>
        /// ByteOffset
        /// </summary>
        internal int ByteOffset
        {
            get
            {
                // Returns the same Offset that fed the position computation. It throws for options
                // without a supported layout, exactly as BitOffset does.
                if (this.layout is BoolFieldLayout)
                    return (this.layout as BoolFieldLayout).Offset;
                else if (this.layout is IntFieldLayout)
                    return (this.layout as IntFieldLayout).Offset;
                else
                    throw new NotImplementedException(AppResources.Option_Layout_Type_Not_Supported);
            }
        }

        /// <summary>
        /// OptionID
        /// </summary>
        public OptionIDs OptionID
        {
            get
            {
                return this.optionID;
            }
            // Besides the gating constraint, the identifier is the only value that can change
            // after construction.
            set
            {
                this.optionID = value;
            }
        }
    }
}
