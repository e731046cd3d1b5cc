/*
 * Extracts field values from packed codeplug data using offsets, sizes and flags taken from a
 * FieldParameters instance. The first ReadField walks the ISH items of a PBA object that match the
 * block type, optionally limited to one block ID, and unpacks the field with Unpacker. The second
 * copies the field's raw bytes out of every block of that type into per-block ValidationField
 * copies. The third unpacks a field from a single block byte array whose first byte sits at a
 * given absolute offset.
 */
using BL.Compile.Core;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Core.Ish.Fields;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Definitions;
using BL.Compile.Interface;
using BL.Compile.Service.Helper;
using Pritatro.Common.Communication;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;
using IshItemCollection = Pritatro.Common.Communication.CommonUtil.IshItemCollection;
using Field = BL.Compile.Core.Ish.Fields.Field;

namespace BL.Compile.Service
{

    internal class PBAParser
    {
        /// <summary>
        /// Passing -1 as BlkID makes the first ReadField read every instance of the block type
        /// instead of stopping after one matching ID.
        /// </summary>
        internal const int PARSE_ALL_INSTANCES = -1;

        /// <summary>
        /// Reads the field.
        /// </summary>
        /// <param name="pba">The pba.</param>
        /// <param name="fieldParam">The field param.</param>
        /// <returns></returns>
        static public List<ICPFieldData> ReadField(PbaObject pba, FieldParameters fieldParam)
        {
            // The unpacker is built once from the endianness and layout standard and reused for
            // every matching item.
            Unpacker unpacker = new Unpacker(fieldParam.IsBigEndian, fieldParam.cpLayoutStd);

            List<ICPFieldData> result = new List<ICPFieldData>();
            CPFieldData cpContent = null;

            int blockType = fieldParam.BlkType;
            int blockID = fieldParam.BlkID;
            int byteOffset = fieldParam.FieldLayout.Offset;
            // The length is derived from the size in bytes, so it is always a multiple of 8, e.g.
            // Size 4 gives 32.
            int bitLength = fieldParam.FieldLayout.Size * 8;

            // The PBA is converted to an ISH item collection on each call, and items are checked
            // in the collection's order.
            IshItemCollection ishItemColl = pba.GetCodeplugInIshItemCollection();
            string blockTypeName = string.Empty;

            foreach (var ishItem in ishItemColl)
            {
                if (ishItem.Key.IshType == blockType)
                {
                    // The entry is added to the result before any range checks, so an item that
                    // fails the checks below still adds an entry, with no value set here.
                    if (blockID == PARSE_ALL_INSTANCES || ishItem.Key.IshID == blockID)
                    {
                        cpContent = new CPFieldData();
                        result.Add(cpContent);

                        int length = ishItem.Value.Data.Length;

                        // This check does not count the ISH indicator byte. Legacy codeplugs skip
                        // the throw and go on to the range check below.
                        if (length < byteOffset + bitLength / 8)
                        {
                            if (!fieldParam.IsLegacyCodeplug)
                            {
                                throw new OverflowException("exceed the block boundary");
                            }
                        }

                        {
                            int startIndex = byteOffset;

                            //if the is ISH indicator, we need to make the startIndex + 1 again 
                            if (fieldParam.ContainISHIndicator)
                            {
                                // Moves past one leading indicator byte before the field's own
                                // bytes.
                                startIndex++;
                            }

                            /////////////////////////////////////////////////////////////////////////////////////////////
                            //The last 2 bytes are CheckSum.
                            //Assume there is 2 bytes(16 bits) of bitlength, startIndex (the begining of fields) is 10. then ishItem.Value.Data.Length should be 12.
                            //ByteArray length is 12.Then this is a null reecord, no for loop through readpasue. 
                            //So we need to pass the null record for Loading.
                            /////////////////////////////////////////////////////////////////////////////////////////////
                            int tmpLength = ((bitLength % 8 == 0) ? (bitLength / 8) : (bitLength / 8 + 1));
                            int lengthWithoutChkSum = ishItem.Value.Data.Length;
                            if (fieldParam.ContainChecksum)
                            {
                                // The two trailing checksum bytes are removed only for the start
                                // check; the end check below still compares against the full data
                                // length.
                                lengthWithoutChkSum -= 2;
                            }

                            // Example: 12 bytes with checksum, startIndex 4, size 2 gives 4 < 10
                            // and 6 <= 12, so the field is unpacked; startIndex 10 fails 10 < 10
                            // and falls to the else branch.
                            if (startIndex < lengthWithoutChkSum && startIndex + tmpLength <= ishItem.Value.Data.Length)
                            {
                                byte[] target = new byte[tmpLength];

                                Array.Copy(ishItem.Value.Data, startIndex, target, 0, tmpLength);

                                // The unpacker works from the whole ISH item and the layout's
                                // offset, and the indicator flag is passed along with them.
                                FieldCollection fields = unpacker.UnpackFieldsFromCompositeBlock(ishItem.Value, fieldParam.FieldLayout, fieldParam.ContainISHIndicator);

                                if (Enumerable.Count<Field>(fields) == 0)
                                {
                                    throw new Exception("cannot unpack the field: " + fieldParam.FieldLayout.Name);
                                }
                                // Only the first unpacked field is used, and its value is read
                                // through IFieldValue.
                                cpContent.Value = ((fields[0]) as IFieldValue).FieldValue;

                                // With a specific ID, the loop ends after the first successful
                                // read; with PARSE_ALL_INSTANCES it keeps scanning.
                                if (blockID != PARSE_ALL_INSTANCES)
                                    break;
                            }
                            else
                            {
                                // Out-of-range items are logged rather than thrown, for legacy and
                                // non-legacy codeplugs alike; non-legacy ones get a second log
                                // line.
                                Loger.Error("Out of range when extract field value from pba: " + fieldParam.FieldLayout.Name);
                                if (!fieldParam.IsLegacyCodeplug)
                                {
                                    Loger.Error("Out of Range for non-legacy codeplug " + fieldParam.FieldLayout.Name);
                                }

                            }
                        }
                    }
                }
            }

            // The result holds one entry per matching item and is empty when no item matches.
            return result;
        }


        /// <summary>
        /// Reads the field.
        /// </summary>
        /// <param name="pba">The pba.</param>
        /// <param name="validationFieldBase">The validation field base.</param>
        /// <param name="fieldParam">The field param.</param>
        /// <returns></returns>
        static public List<ValidationField> ReadField(PbaObject pba, ValidationField validationFieldBase, FieldParameters fieldParam)
        {
            List<ValidationField> result = new List<ValidationField>();

            Unpacker unpacker = new Unpacker(fieldParam.IsBigEndian, fieldParam.cpLayoutStd);
            CPFieldData cpContent = new CPFieldData();

            int blockType = fieldParam.BlkType;
            // The block type is stamped on the template so that every copy made below inherits it.
            validationFieldBase.BlockType = (ushort)blockType;

            int byteOffset;
            int bitLength;

            // LengthInBits 0 means the template carries no position, so the layout's offset and
            // size are used. Otherwise the bit offset is converted to bytes, e.g. OffsetInBits 24
            // gives byte offset 3, and LengthInBits is used as the bit length.
            if (validationFieldBase.LengthInBits == 0)
            {
                byteOffset = fieldParam.FieldLayout.Offset;
                bitLength = fieldParam.FieldLayout.Size * 8;
            }
            else
            {
                byteOffset = Convert.ToInt32(validationFieldBase.OffsetInBits / 8);
                bitLength = Convert.ToInt32(validationFieldBase.LengthInBits);
            }

            IshItemCollection ishItemColl = pba.GetCodeplugInIshItemCollection();
            string blockTypeName = string.Empty;

            foreach (var ishItem in ishItemColl)
            {
                // There is no ID filter here, so every block of the matching type produces a
                // ValidationField.
                if (ishItem.Key.IshType == blockType)
                {
                    {
                        // Each block gets its own copy of the template, carrying that block's ID
                        // and partition number.
                        ValidationField validationField = new ValidationField(validationFieldBase);
                        validationField.BlockID = ishItem.Key.IshID;
                        validationField.PartitionID = ishItem.Key.PartitionNumber;

                        int length = ishItem.Value.Data.Length;

                        // Unlike the first overload, an overflow always throws here, legacy
                        // codeplugs included.
                        if (length < byteOffset + bitLength / 8)
                        {
                            throw new OverflowException("exceed the block boundary");
                        }

                        {
                            int startIndex = byteOffset;

                            //if the is ISH indicator and it is Portable, we need to make the startIndex + 1 again 
                            if (fieldParam.ProductFamily == ProductFamily.Portable)
                            {
                                // For the Portable family the start moves by one byte, and
                                // OffsetInBits moves by 8 so the recorded position matches the
                                // copied bytes.
                                startIndex++;
                                validationField.OffsetInBits += 8;
                            }

                            // Rounds up to whole bytes, e.g. 12 bits needs 2 bytes and 16 bits
                            // needs 2.
                            int tmpLength = ((bitLength % 8 == 0) ? (bitLength / 8) : (bitLength / 8 + 1));
                            byte[] target = new byte[tmpLength];

                            // Raw bytes, not unpacked values, become Content; Array.Copy throws
                            // ArgumentException if the range runs past the end of the data.
                            Array.Copy(ishItem.Value.Data, startIndex, target, 0, tmpLength);

                            validationField.Content = target;
                            result.Add(validationField);
                        }
                    }
                }
            }

            // The result holds one ValidationField per block of the requested type.
            return result;
        }




        /// <summary>
        /// Reads the field.
        /// </summary>
        /// <param name="block">The block.</param>
        /// <param name="fieldParam">The field param.</param>
        /// <returns></returns>
        static public CPFieldData ReadField(byte[] block, int Blockoffset, FieldParameters fieldParam)
        {
            CPFieldData cpContent = new CPFieldData();

            int blockType = fieldParam.BlkType;
            int blockID = fieldParam.BlkID;
            int byteOffset = fieldParam.FieldLayout.Offset;

            int bitLength = fieldParam.FieldLayout.Size * 8;
            string blockTypeName = string.Empty;

            // Blockoffset is the absolute position of block[0]. For example, a 10-byte block at
            // offset 100 ends at 110; a field at offset 104 of size 2 needs 106, so it passes.
            int blockLength = block.Length + Blockoffset;
            if (blockLength < byteOffset + bitLength / 8)
            {
                throw new OverflowException("exceed the block boundary");
            }

            // Turns the layout's absolute offset into an index within the array; in the example
            // above, 104 - 100 gives 4, or 5 for Portable.
            int startIndex = byteOffset - Blockoffset;

            //if the is ISH indicator and it is Portable, we need to make the startIndex + 1 again 
            if (fieldParam.ProductFamily == ProductFamily.Portable)
            {
                startIndex++;
            }
            // A field that starts before the block's first byte gives a negative index and is
            // rejected.
            if (startIndex < 0)
            {
                throw new OverflowException("the  index is not right");
            }

            // The array is wrapped in a default IshItem with only Data set, so that it can go to
            // the unpacker.
            Pritatro.Common.Communication.CommonUtil.IshItem ishItem = default(Pritatro.Common.Communication.CommonUtil.IshItem);
            ishItem.Data = block;

            Unpacker unpacker = new Unpacker(fieldParam.IsBigEndian, fieldParam.cpLayoutStd);

            // The layout's offset is absolute, so Blockoffset is passed along with the block.
            FieldCollection fields = unpacker.UnpackFieldsFromCompositeBlock(ishItem, fieldParam.FieldLayout, fieldParam.ContainISHIndicator, Blockoffset);
            if (Enumerable.Count<Field>(fields) == 0)
            {
                throw new Exception("cannot unpack the field: " + fieldParam.FieldLayout.Name);
            }
            // As in the first overload, only the first unpacked field's value is returned.
            cpContent.Value = ((fields[0]) as IFieldValue).FieldValue;

            return cpContent;
        }


    }
}
