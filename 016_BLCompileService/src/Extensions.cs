/*
 * Converts codeplug layout field descriptions into ILayout objects and maps a versioning attribute
 * to a callback identifier. The general Convert on CPLField tests the runtime subtype and forwards
 * to the matching typed overload. Inside that method, a call such as Convert(field as
 * CPLBoolField) binds to the more specific overload at compile time, so it does not recurse into
 * itself. Each typed overload passes the field's name, byte offset and its own size, bit or
 * reference details to the matching layout constructor.
 */
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Data;
using BL.Compile.Service.Callback;
using BL.Compile.Core.Ish.Fields;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Interface;
using BL.Compile.Interface.CPVisitor;
using Pritatro.Common.Communication;
using Pritatro.Common.Communication.CommonUtil;
using System;
using System.Collections.Generic;
using System.Text;

namespace BL.Compile.Service
{
    internal static class Extensions
    {
        /// <summary>
        /// Subtypes are tested in the order listed, and the first match decides which overload
        /// runs.
        /// </summary>
        public static ILayout Convert(this CPLField field)
        {
            if (field is CPLBoolField)
            {
                return Convert(field as CPLBoolField);
            }
            else if (field is CPLByteArrayField)
            {
                return Convert(field as CPLByteArrayField);
            }
            else if (field is CPLDynamicItemReferenceField)
            {
                return Convert(field as CPLDynamicItemReferenceField);
            }
            else if (field is CPLIndexReferenceField)
            {
                return Convert(field as CPLIndexReferenceField);
            }
            else if (field is CPLIntField)
            {
                return Convert(field as CPLIntField);
            }
            else if (field is CPLIPAddressField)
            {
                return Convert(field as CPLIPAddressField);
            }
            else if (field is CPLItemReferenceField)
            {
                return Convert(field as CPLItemReferenceField);
            }
            else if (field is CPLStringField)
            {
                return Convert(field as CPLStringField);
            }
            else
            {
                // Any CPLField subtype not listed above ends here with a general Exception.
                throw new Exception("invalid layout type.");
            }
        }

        public static ILayout Convert(this CPLBoolField field)
        {
            return new BoolFieldLayout(field.Name, field.ByteOffset, field.BitOffset);
        }

        public static ILayout Convert(this CPLByteArrayField field)
        {
            return new ByteArrayFieldLayout(field.Name, field.ByteOffset, field.Size);
        }

        public static ILayout Convert(this CPLDynamicItemReferenceField field)
        {
            // An empty list of sub-ISH types is handed to the layout; nothing in this method adds
            // to it.
            IList<IshType> subIshTypes = new List<IshType>();

            return new DynamicItemReferenceFieldLayout(field.Name, field.ByteOffset, subIshTypes, field.Relationship);
        }

        public static ILayout Convert(this CPLIndexReferenceField field)
        {
            // The referenced type is wrapped in a ListHeaderType named after this field, not after
            // a referenced ISH name.
            ListHeaderType type = new ListHeaderType(field.Name, field.ReferencingIshType, field.Refer_SingleInstance);
            return new IndexReferenceFieldLayout(field.Name, field.ByteOffset, type, field.Relationship);
        }

        public static ILayout Convert(this CPLIntField field)
        {
            // When the bit size fills whole bytes, the byte-sized constructor is used. For
            // example, Size 2 with BitSize 16 takes this branch, while Size 2 with BitSize 12 uses
            // the bit offset and bit size form.
            if (field.BitSize == field.Size * 8)
            {
                return new IntFieldLayout(field.Name, field.Type, field.ByteOffset,
                    field.Size);
            }
            else
            {
                return new IntFieldLayout(field.Name, field.Type, field.ByteOffset,
                    field.BitOffset, field.BitSize);
            }
        }

        public static ILayout Convert(this CPLIPAddressField field)
        {
            return new IPAddressFieldLayout(field.Name, field.ByteOffset, field.AddressType);
        }

        public static ILayout Convert(this CPLItemReferenceField field)
        {
            IshType referencingtype;

            // A Composite referenced layout becomes a CompositeType; every other layout type falls
            // back to a ListHeaderType built from the same name, type and single-instance flag.
            if (field.ReferencingLayoutType == StructureLayoutType.Composite)
            {
                referencingtype = new CompositeType(field.ReferencingIshName, field.ReferencingIshType, field.Refer_SingleInstance);
            }
            else
            {
                referencingtype = new ListHeaderType(field.ReferencingIshName, field.ReferencingIshType, field.Refer_SingleInstance);
            }

            return new ItemReferenceFieldLayout(field.Name, field.ByteOffset, referencingtype, field.Relationship);
        }

        public static ILayout Convert(this CPLStringField field)
        {
            // The string layout carries the field's encoding, justification, length and terminator
            // as well as its offset.
            return new StringFieldLayout(field.Name, field.Encoding, field.ByteOffset, field.Justification,
                field.StringLength, field.Terminator);
        }

        /// <summary>
        /// Copies the product family and version from the attribute into a new CallbackIdentifier.
        /// </summary>
        public static CallbackIdentifier ToCallbackIdentifier(this VersioningAttribute vAttr)
        {
            return new CallbackIdentifier
            {
                ProductFamily = vAttr.ProductFamily,
                CPVersion = vAttr.Version
            };
        }
    }
}
