/*
 * Defines the base machinery for building ISH items from a byte stream. DummyItem stands for an
 * item known only by type value and id: it has no layout, and asking for its Length throws.
 * IshItemFactory implements four factory interfaces. Its StructureLayout overload dispatches on
 * the runtime IshType to the abstract list-header, listlet or composite overloads that subclasses
 * supply. Its helpers check that requested sizes fit in the stream and build read-only views over
 * the shared buffer.
 */
using System;
using System.IO;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Exceptions;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Interface;

namespace BL.Compile.Core.ISHBasic {
    public class DummyItem : IshItem {
        /// <summary>
        /// Builds its IshType from the bare numeric value and passes a null layout to the base
        /// class.
        /// </summary>
        public DummyItem(int ishType, int id)
            : base(new DummyItemType(ishType), id, null) {
        }

        public override int Length
        {
            get
            {
                // A dummy item has no persisted bytes, so any code that sums item lengths must not
                // include it.
                throw new InvalidOperationException();
            }
        }
    }

    internal class DummyItemType : IshType {
        /// <summary>
        /// Every dummy type is named "Dummy"; only the numeric value tells two dummy types apart.
        /// </summary>
        public DummyItemType(int value) : base("Dummy", value, false) {
        }
    }

    /// <summary>
    /// Factory for parsing "base" ISH item
    /// </summary>
    internal abstract class IshItemFactory :
        IIshItemFactory<IshItem, IshType, StructureLayout>,
        IIshItemFactory<CompositeItem, CompositeType, CompositeLayout>,
        IIshItemFactory<ListHeaderItem, ListHeaderType, ListLayout>,
        IIshItemFactory<ListListletItem, ListListletType, ListLayout> {

            /// <summary>
            /// Marks an area that is absent. CreateBufferStream returns null for this offset.
            /// </summary>
            protected const int INVALID_OFFSET = -1;

            #region IIshItemFactory<CompositeItem,CompositeType,CompositeLayout> 成员

            abstract public CompositeItem CreateItem(CompositeType ishType, int id, CompositeLayout layout, int length, ByteBufferStreamReader reader);

            #endregion

            #region IIshItemFactory<ListHeaderItem,ListHeaderType,ListLayout> 成员

            abstract public ListHeaderItem CreateItem(ListHeaderType ishType, int id, ListLayout layout, int length, ByteBufferStreamReader reader);

            #endregion

            #region IIshItemFactory<ListListletItem,ListListletType,ListLayout> 成员

            abstract public ListListletItem CreateItem(ListListletType ishType, int id, ListLayout layout, int length, ByteBufferStreamReader reader);

            #endregion
            

            #region IIshItemFactory<IshItem,IshType,StructureLayout> 成员

            public IshItem CreateItem(IshType ishType, int id, StructureLayout layout, int length, ByteBufferStreamReader reader) {
                if (ishType == null) {
                    throw new ArgumentNullException("ishType");
                }
                if (layout == null) {
                    throw new ArgumentNullException("layout");
                }
                if (reader == null) {
                    throw new ArgumentNullException("reader");
                }

                IshItem ret = null;
                // The type checks run in order, and layout is cast with as, so a layout of the
                // wrong kind reaches the subclass as null. Any IshType other than the three
                // handled kinds throws InvalidCastException.
                if (ishType is ListHeaderType) {
                    ret = CreateItem(ishType as ListHeaderType, id, layout as ListLayout, length, reader);
                } else if (ishType is ListListletType) {
                    ret = CreateItem(ishType as ListListletType, id, layout as ListLayout, length, reader);
                } else if (ishType is CompositeType) {
                    ret = CreateItem(ishType as CompositeType, id, layout as CompositeLayout, length, reader);
                } else {
                    throw new InvalidCastException();
                }

                return ret;
            }

            #endregion

          


            #region Helper methods

            protected ByteBufferStream CreateBufferStream(byte[] buf, int offset, int size)
            {
                //Note: InvalidOffset here means the Field's Offset is 0.
                if (offset == INVALID_OFFSET)
                {
                    return null;
                }

                // create a stream that protects underlying buffer from write attempts and disposing
                //Note: by disable writing ,cause GetBuffer return a readonly byte[]
                return new ByteBufferStream(buf, offset, size, false, false);
            }

            protected void ValidateOffset(int offset, ByteBufferStream stream) {
                // Rejects a read size larger than what is left in the stream. For example, Length
                // 100 and Position 90 leave 10 bytes, so a size of 12 throws InvalidDataException.
                if (offset > GetStreamSpaceLeft(stream)) {
                    throw new System.IO.InvalidDataException();
                }
            }

            private long GetStreamSpaceLeft(Stream stream) {
                long ret = stream.Length - stream.Position;
                // Clamps to zero so that a position past the end counts as no space, rather than
                // as a negative amount.
                return (ret < 0) ? 0 : ret;
            }

            #endregion
        }
}
