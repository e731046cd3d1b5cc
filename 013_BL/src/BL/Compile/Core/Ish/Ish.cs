/*
 * Declares the enums and interfaces of the ISH item model: items named by type and id, item types
 * bound to a partition, list nodes that point to a next item, and factories that build items from
 * a stream reader. It also declares the find contracts for type, layout, item and partition
 * collections. It covers CRC generators in two forms: one-shot over a buffer or stream, and an
 * accumulating, disposable form. It also covers field values, field layouts with pack and unpack
 * hooks, and a numeric bit-mask contract. No behaviour lives here; implementing classes supply it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Core.Ish;
using BL.Compile.Core;
using BL.Compile.Interface;

//Compile Core IsH Namespace
namespace BL.Compile.Core.Ish
{
    #region Enumerations
    /// <summary>
    /// LogHelper.GetItemStructureIndicatorName maps each of these three values to a display name
    /// and throws for any other value, so adding a member needs a matching case there.
    /// </summary>
    public enum ItemStructureType
    {
        Composite = 0,
        ListHeader = 1,
        ListListlet = 2,
    }
    #endregion

    #region Interfaces
    public interface IIshItem
    {
        IshItemName Name { get; }
        int Length { get; }
    }

    public interface IIshType
    {
        string Name { get; }
        int Value { get; }
        bool IsSingleInstance { get; }
        Partition Partition { get; }
    }

    public interface IListNode
    {
        #region Methods
        /// <summary>
        /// Next holds the name of the following item in the chain, so a list can be walked item by
        /// item from its header.
        /// </summary>
        IshItemName Next { get; }
        DataArea Entries { get; }
        int Count { get; }
        #endregion
    }

    public interface IIshItemFactory<TItem, TType, TLayout>
        where TItem : IshItem
        where TType : IshType
        where TLayout : StructureLayout
    {
        #region Methods
        /// <summary>
        /// Two CreateItem overloads coexist: this one works on the base item, type and layout
        /// types, and the next one on the factory's own generic types.
        /// </summary>
        IshItem CreateItem(IshType type, int id, StructureLayout layout, int length, ByteBufferStreamReader reader);
        TItem CreateItem(TType ishType, int id, TLayout layout, int length, ByteBufferStreamReader reader);
        #endregion
    }
    #endregion

    #region Types and Enums
    public enum Instantiation
    {
        Single = 0,
        Multiple = 1
    }

    public enum ReadState
    {
        Initial,
        Interactive,
        Error,
        EndOfStream,
        Closed
    }
    #endregion

    #region Methods

    #region Collections
    namespace Collections
    {
        #region Interfaces
        public interface ICollectionFind<T>
        {
            #region Methods
            T Find(Predicate<T> match);
            System.Collections.Generic.ICollection<T> FindAll(Predicate<T> match);
            #endregion
        }

        public interface IIshTypeCollectionFind<T> : ICollectionFind<T>
            where T : IshType
        {
            #region Methods
            /// <summary>
            /// Find(int) looks a type up by its numeric value rather than by predicate.
            /// </summary>
            T Find(int value);
            #endregion
        }

        public interface IStructureLayoutCollectionFind<T, V> : ICollectionFind<T>
            where T : StructureLayout
            where V : IshType
        {
            #region Methods
            /// <summary>
            /// A layout can be found either by a raw type number or by the IshType object itself.
            /// </summary>
            T Find(int type);
            T Find(V ishType);
            #endregion
        }

        public interface IListItemCollectionCollectionFind : ICollectionFind<ListItemCollection>
        {
            #region Methods
            /// <summary>
            /// With an id this returns a single list collection; without one (next line) it returns
            /// every list collection of that header type.
            /// </summary>
            ListItemCollection Find(ListHeaderType ishType, int id);
            ListItemCollectionCollection Find(ListHeaderType ishType);
            ListItemCollection this[int index] { get; }
            #endregion
        }

        public interface IIshItemCollectionFind<T, U> : ICollectionFind<T>
            where T : IshItem
            where U : IshType
        {
            #region Methods
            T Find(int type, int id);
            T Find(IshItemName name);
            T Find(U ishType, int id);
            ICollection<T> FindAll(U ishType);
            #endregion
        }

        public interface IPartitionCollectionFind : ICollectionFind<Partition>
        {
            #region Methods
            Partition Find(PartitionType type);
            #endregion
        }
        #endregion
    }
    #endregion

    #region Cryptography
    public interface ICrcGenerator<T>
    {
        #region Properties
        CrcPolynomial Polynomial { get; }
        #endregion

        #region Methods
        T Compute(byte[] buffer, int index, int count);
        T Compute(ByteBufferStream stream);
        /// <summary>
        /// This overload takes an explicit length, so the CRC can cover only part of the stream
        /// instead of the whole of it.
        /// </summary>
        T Compute(int length, ByteBufferStream stream);
        #endregion
    }

    /// <summary>
    /// Values are fed one at a time through Add and the CRC is produced by Compute; the type is
    /// IDisposable, so callers should dispose of it when done.
    /// </summary>
    public interface IAccumulatingCrcGenerator<T> : IDisposable
    {
        CrcPolynomial Polynomial { get; }
        void Add(object value);
        T Compute();
    }
    #endregion

    #region Fields
    namespace Fields
    {
        public interface IFieldValue<T>
        {
            #region Properties
            T Value
            {
                get;
                set;
            }
            #endregion
        }

        public interface IFieldValue
        {
            object FieldValue { get; }
        }
    }
    #endregion

    #region Layouts
    namespace Layouts
    {
        #region Interfaces
        public interface IChildLayout<T> : ILayout
        {
            T Parent { get; }
        }

        public interface IFieldLayout : IChildLayout<BL.Compile.Core.Ish.Layouts.DataAreaLayout>, ILayout
        {
            TypeCode Type { get; }
            int Offset { get; }
            FieldJustification Justification { get; }
            /// <summary>
            /// Pack takes the data area's base offset and Unpack takes a base offset, both separate
            /// from the layout's own Offset.
            /// </summary>
            void Pack(PartitionIOProvider ioProvider, Utility.LogHelper logHelper, object value, long dataAreaBaseOffset);
            void Unpack(ByteBufferStreamReader reader, FieldCollection unpackedFields, int baseOffset);
        }
        #endregion

        #region Types and Enums
        /// <summary>
        /// Shifted, GetBitsValue and RIGHT_SHIFT are aliases equal to Unpack (1). A switch or
        /// comparison on this enum therefore cannot tell them apart, and only two distinct
        /// behaviours exist.
        /// </summary>
        public enum MaskApplication
        {
            Pack = 0,
            Unpack = 1,
            Shifted = Unpack,
            GetBitsValue = Unpack,
            RIGHT_SHIFT = Unpack
        }

        /// <summary>
        /// The suppressed analyzer rule carries its reason in the Justification text: mask values
        /// are not meant to be compared or hashed.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2225:OverrideEqualsAndOperatorEqualsOnValueTypes", Justification = "Not intended for direct comparison nor hashing.")]
        public interface INumericMask<T> where T : struct, IComparable<T>
        {
            #region Properties
            int BitOffset { get; }
            int BitSize { get; }
            int MaxBitOffset { get; }
            int MaxBitSize { get; }
            int Shift { get; }
            T Mask { get; }
            #endregion

            #region Methods
            /// <summary>
            /// The MaskApplication argument picks the direction, Pack (0) or Unpack (1), in which
            /// the mask and shift are applied.
            /// </summary>
            T Apply(T value, MaskApplication application);
            #endregion
        }
        #endregion
    }
    #endregion
    #endregion
}
