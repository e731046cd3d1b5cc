/*
 * Describes where each field sits in a decrypted flashkey image, and reads or writes those fields.
 * InitLayout builds the field table from fixed offsets plus lengths read out of the image itself
 * (the two flashcode sizes and the file version). It then totals the image size and compares the
 * stored CRC-8 byte with one computed over everything between the first byte and the checksum.
 * GetFieldValue and SetFieldValue work through that table, and every successful write recomputes
 * the checksum so the image still passes InitLayout's check. The three byte-array helpers split
 * off or restore byte 0, which stays outside the cipher step.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
namespace SpecialFeatures.Flashport.FlashkeyLib {
	internal sealed class FlashkeyLayout {
		/// <summary>
		/// Filled by InitLayout with Dictionary.Add, which throws on a repeated key, so each
		/// instance can be initialised only once.
		/// </summary>
		private Dictionary<FieldType, FieldLayout> fieldsDict;
		private bool validLayout;
		/// <summary>
		/// Total decrypted image length worked out by InitLayout; the checksum byte is its last
		/// byte.
		/// </summary>
		private int fkeyDataSize;
		private Int32 creationBlkFieldsSz;
		private Int32 upgradeBlkFieldsSz;
		private Int32 blockHeaderSize;
		public FlashkeyLayout() {
			   fieldsDict = new Dictionary<FieldType, FieldLayout>();
			   validLayout = false;
			   creationBlkFieldsSz = 0;
			   upgradeBlkFieldsSz = 0;
			   // Counted twice into the checksum offset and the image size; with the fixed offsets
			   // below, bytes 1-5 and 13-17 fall in these two header spans.
			   blockHeaderSize = 5; 
			   fkeyDataSize = 0;
		}
		internal bool ValidLayout {
			   get { return validLayout; }
		}
		internal int KeyDecDataSize {
			   get { return fkeyDataSize; }
		}
		internal byte[] GetEncryptedData(byte[] fkeyData) {
			   // Drops byte 0, which DecryptData keeps out of the cipher; GetDecryptedData below
			   // does the same for EncryptData.
			   byte[] encData = new byte[fkeyData.Length - 1];
			   Array.Copy(fkeyData, 1, encData, 0, encData.Length);
			   return encData;
		}
		internal byte[] GetDecryptedData(byte[] fkeyData) {
			   byte[] decData = new byte[fkeyData.Length - 1];
			   Array.Copy(fkeyData, 1, decData, 0, decData.Length);
			   return decData;
		}
		internal byte[] GetAllData(byte[] data, byte[] keyData) {
			   if (null == keyData || null == data) {
					throw new ArgumentNullException("fkeyData");
			   }
			   if (0 == keyData.Length || 0 == data.Length) {
					throw new InvalidDataException();
			   }
			   // Puts byte 0 of the original image back in front of the cipher output, so the
			   // result has the same layout as the input.
			   byte encBlockType = keyData[0];
			   byte[] completeData = new byte[data.Length + 1];
			   Array.Copy(data, 0, completeData, 1, data.Length);
			   completeData[0] = encBlockType;
			   return completeData;
		}
		internal bool InitLayout(byte[] fkeyData) {
			   if (null == fkeyData) {
					throw new ArgumentNullException("fkeyData");
			   }
			   if (0 == fkeyData.Length) {
					throw new InvalidDataException();
			   }
			   // The layout depends on the data: each size field is read from fkeyData before the
			   // field after it can be placed.
			   validLayout = false;
			   FieldLayout encryptType = new FieldLayout(FieldType.EncryptionType, 1,
																										0, TypeCode.Byte);
			   fieldsDict.Add(FieldType.EncryptionType, encryptType);
			   FieldLayout fileVersion = new FieldLayout(FieldType.FileVersion, 1,
																										6, TypeCode.Byte);
			   fieldsDict.Add(FieldType.FileVersion, fileVersion);
			   FieldLayout dateCode = new FieldLayout(FieldType.DateCode, 6,
																									 7, TypeCode.String, StringEncoding.Bcd);
			   fieldsDict.Add(FieldType.DateCode, dateCode);
			   creationBlkFieldsSz = fileVersion.Size + dateCode.Size;
			   Int32 upgradeBlkHdrSz = 22; 
			   FieldLayout factOrderNo = new FieldLayout(FieldType.FactOrderNo, 15,
																												 18, TypeCode.String, StringEncoding.Ascii);
			   fieldsDict.Add(FieldType.FactOrderNo, factOrderNo);
			   FieldLayout modelNumber = new FieldLayout(FieldType.ModelNumber, 16,
																												 34, TypeCode.String, StringEncoding.Ascii);
			   fieldsDict.Add(FieldType.ModelNumber, modelNumber);
			   FieldLayout flashcodeSize = new FieldLayout(FieldType.FlashcodeSize, 1,
																														 71, TypeCode.Byte);
			   fieldsDict.Add(FieldType.FlashcodeSize, flashcodeSize);
			   // The flashcode length comes from byte 71 of the image, and every field from the
			   // flashcode onward is placed relative to it.
			   Int32 flashSz = Convert.ToInt16(this.GetFieldValue(flashcodeSize, fkeyData));
			   FieldLayout flashcode = new FieldLayout(FieldType.Flashcode, flashSz, 72,
																												 TypeCode.String, StringEncoding.Flashcode);
			   fieldsDict.Add(FieldType.Flashcode, flashcode);
			   FieldLayout flashcodeNewSize = new FieldLayout(FieldType.FlashcodeNewSize, 
																													1,
																													(flashcode.Offset + flashcode.Size),
																													TypeCode.Byte);
			   fieldsDict.Add(FieldType.FlashcodeNewSize, flashcodeNewSize);
			   Int32 flashNewSz = Convert.ToInt16(this.GetFieldValue(flashcodeNewSize, fkeyData));
			   FieldLayout flashcodeNew = new FieldLayout(FieldType.FlashcodeNew, flashNewSz,
																													(flashcodeNewSize.Offset + flashcodeNewSize.Size),
																													TypeCode.String, StringEncoding.Flashcode);
			   fieldsDict.Add(FieldType.FlashcodeNew, flashcodeNew);
			   FieldLayout upgradesPurchased = new FieldLayout(FieldType.UpgradesPurchased, 2,
																												(flashcodeNew.Offset + flashcodeNew.Size),
																												TypeCode.Int16);
			   fieldsDict.Add(FieldType.UpgradesPurchased, upgradesPurchased);
			   FieldLayout upgradesRemaining = new FieldLayout(FieldType.UpgradesRemaining, 2,
																												(upgradesPurchased.Offset + upgradesPurchased.Size),
																												TypeCode.Int16);
			   fieldsDict.Add(FieldType.UpgradesRemaining, upgradesRemaining);
			   Int32 modelNumNewSize = 16;
			   Int16 fileVer = Convert.ToInt16(GetFieldValue(fileVersion, fkeyData));
			   // ModelNumberNew is added only for file version 3. For any other version it is
			   // absent from the table, GetFieldValue returns null for it, and its 16 bytes are
			   // not counted.
			   if ((Convert.ToInt16(fileVer) == 3) &&
					 (Convert.ToInt16(fileVer) != 4)) {
					FieldLayout modelNumberNew = new FieldLayout(FieldType.ModelNumberNew, 16,
																													 (upgradesRemaining.Offset + upgradesRemaining.Size),
																													 TypeCode.String, StringEncoding.Ascii);
					fieldsDict.Add(FieldType.ModelNumberNew, modelNumberNew);
			   }
			   else {
					modelNumNewSize = 0;
			   }
			   // Worked example with flashcode sizes 10 and 10 and a version other than 3:
			   // UpgradesPurchased sits at 93-94 and UpgradesRemaining at 95-96. This sum is then
			   // 15+16+1+10+1+10+2+2+22+0 = 79, the checksum offset is 1+7+5+5+79 = 97, and
			   // fkeyDataSize is 98.
			   upgradeBlkFieldsSz = factOrderNo.Size + modelNumber.Size + flashcodeSize.Size + flashcode.Size + flashcodeNewSize.Size +
																	flashcodeNew.Size + upgradesPurchased.Size + upgradesRemaining.Size +
																	upgradeBlkHdrSz + modelNumNewSize;  
			   FieldLayout crc = new FieldLayout(FieldType.Checksum, 1, 
																			 encryptType.Size + creationBlkFieldsSz + 
																			 blockHeaderSize + blockHeaderSize + upgradeBlkFieldsSz,
																			 TypeCode.Byte);
			   fieldsDict.Add(FieldType.Checksum, crc);
			   // Same sum as the checksum offset plus the checksum byte itself, which is why the
			   // checksum is the last byte of the image.
			   fkeyDataSize = encryptType.Size + creationBlkFieldsSz + blockHeaderSize + upgradeBlkFieldsSz + blockHeaderSize + crc.Size;
			   Byte crc8 = 0;
			   Crc8Generator crcGen = new Crc8Generator();
			   Int32 keyDecCrc =  Convert.ToInt16(this.GetFieldValue(crc, fkeyData));
			   // The CRC starts at 0 and covers the bytes after the encryption-type byte up to,
			   // but not including, the checksum; in the 98-byte example that is offset 1 for 96
			   // bytes.
			   crc8 = crcGen.Compute(fkeyData, encryptType.Offset + encryptType.Size, fkeyDataSize - encryptType.Size - crc.Size, crc8);
			   // A mismatch leaves validLayout false but keeps the filled table.
			   if (crc8 == Convert.ToByte(keyDecCrc)) {
					validLayout = true;
			   }
			   return validLayout;
		}
		/// <summary>
		/// Returns null when the table has no entry for fieldType, including before InitLayout and
		/// for ModelNumberNew outside file version 3.
		/// </summary>
		internal object GetFieldValue(FieldType fieldType, byte[] data) {
			   object retVal = null;
			   if (null != fieldsDict && fieldsDict.ContainsKey(fieldType)) {
					FieldLayout fLayout = fieldsDict[fieldType];
					if (null != fLayout) {
						 retVal = GetFieldValue(fLayout, data);
					}
					else {
						 throw new NullReferenceException("layout");
					}
			   }
			   return retVal;
		}
		/// <summary>
		/// Works from a FieldLayout directly; InitLayout uses it on layouts it has just created.
		/// </summary>
		private object GetFieldValue(FieldLayout fieldLayout, byte[] data) {
			   object retVal = null;
			   if (null == fieldLayout) {
					throw new ArgumentNullException("fieldLayout");
			   }
			   if (null == data) {
					throw new ArgumentNullException("data");
			   }
			   // A field that would run past the end of data throws InvalidDataException rather
			   // than being read partially.
			   if (data.Length < fieldLayout.Offset + fieldLayout.Size) {
					throw new InvalidDataException();
			   }
			   byte[] fieldData = new byte[fieldLayout.Size];
			   Array.Copy(data, fieldLayout.Offset, fieldData, 0, fieldLayout.Size);
			   switch (fieldLayout.TCode) {
					case TypeCode.Byte:
						 retVal = fieldData[0];
						 break;
					case TypeCode.Int16:
						 // Int16 fields are big-endian and returned as int: bytes 0x01 0x02 give
						 // 258.
						 retVal = (int)((fieldData[1]) | ((fieldData[0]) << 8));
						 break;
					case TypeCode.String:
						 if (StringEncoding.Ascii == fieldLayout.Encoding) {
							  ASCIIEncoding ascii = new ASCIIEncoding();
							  char[] charsToTrim = { ' ', '\0' };
							  string str = ascii.GetString(fieldData);
							  // Removes trailing spaces and NUL padding; leading ones stay.
							  retVal = str.TrimEnd(charsToTrim);
						 }
						 else if (StringEncoding.Bcd == fieldLayout.Encoding) {
							  byte data1 = 0, d1 = 0, d2 = 0;
							  StringBuilder sb = new StringBuilder(fieldLayout.Size);
							  for (int i = 0; i < fieldData.Length; i++) {
									data1 = fieldData[i];
									// Zero bytes are skipped entirely, and each other byte yields
									// two decimal digits: 0x12 0x00 0x34 gives "1234". A nibble
									// above 9 throws InvalidDataException.
									if (data1 != 0) {
										 d1 = (Byte)((data1 & 0xF0));
										 d1 = (Byte)(d1 >> 4);
										 if (9 < d1) {
											   throw new InvalidDataException();
										 }
										 d2 = (Byte)((data1 & 0x0F));
										 if (9 < d2) {
											   throw new InvalidDataException();
										 }
										 sb.Append(d1);
										 sb.Append(d2);
									}
							  }
							  retVal = sb.ToString();
						 }
						 else if (StringEncoding.Flashcode == fieldLayout.Encoding) {
							  // The field is copied into a 24-byte buffer, so a flashcode longer
							  // than 24 bytes makes CopyTo throw; the formatter receives the
							  // buffer plus the real field size.
							  byte[] flashcode = new byte[24];
							  fieldData.CopyTo(flashcode, 0);
							  retVal = ASTRO.Utility.Flashport.FlashcodeFormatter.FormatFlashcodeString(flashcode, fieldLayout.Size);
						 }
						 else {
							  throw new NotImplementedException();
						 }
						 break;
			   }
			   return retVal;
		}
		/// <summary>
		/// Unknown field types are ignored without error. After a write the checksum is recomputed
		/// over the whole image, so data must be at least fkeyDataSize long.
		/// </summary>
		internal void SetFieldValue(FieldType fieldType, ref byte[] data, object value) {
			   if (null != fieldsDict && fieldsDict.ContainsKey(fieldType)) {
					FieldLayout fLayout = fieldsDict[fieldType];
					if (null != fLayout) {
						 SetFieldValue(fLayout, ref data, value);
						 ComputeAndSetCrc(data);
					}
					else {
						 throw new NullReferenceException("layout");
					}
			   }
		}
		private void SetFieldValue(FieldLayout fieldLayout, ref byte[] data, object value) {
			   if (null == fieldLayout) {
					throw new ArgumentNullException("fieldLayout");
			   }
			   if (null == data) {
					throw new ArgumentNullException("data");
			   }
			   if (null == value) {
					throw new ArgumentNullException("data");
			   }
			   if (data.Length < fieldLayout.Offset + fieldLayout.Size) {
					throw new InvalidDataException();
			   }
			   byte[] valAsbyteArr;
			   switch (fieldLayout.TCode) {
					case TypeCode.Byte:
						 byte valAsByte = Convert.ToByte(value);
						 data[fieldLayout.Offset] = valAsByte;
						 break;
					case TypeCode.Int16:
						 // Written big-endian to match the reader on any machine byte order: 258
						 // becomes 0x01 0x02.
						 valAsbyteArr = BitConverter.GetBytes(Convert.ToInt16(value));
						 if (BitConverter.IsLittleEndian) {
							  Array.Reverse(valAsbyteArr);
						 }
						 Int32 offset = fieldLayout.Offset;
						 for (int i = 0; i < valAsbyteArr.Length; i++) {
							  data[offset++] = valAsbyteArr[i];
						 }
						 break;   
					// Only Byte and Int16 fields can be written; string fields throw.
					default:
						 throw new NotImplementedException();
			   }
		}
		/// <summary>
		/// Uses the same start and length as the check in InitLayout and stores the result in the
		/// checksum byte, so a changed image passes that check again.
		/// </summary>
		private byte ComputeAndSetCrc(byte[] keyDecData) {
			   byte crc = 0;
			   FieldLayout encryptType = null;
			   FieldLayout crcFieldLayout = null;
			   if (null != fieldsDict && fieldsDict.ContainsKey(FieldType.EncryptionType) &&
					 fieldsDict.ContainsKey(FieldType.Checksum)) {
					encryptType = fieldsDict[FieldType.EncryptionType];
					crcFieldLayout = fieldsDict[FieldType.Checksum];
					if (null != encryptType && null != crcFieldLayout) {
						 Crc8Generator keyDecDataCrcGen = new Crc8Generator();
						 crc = keyDecDataCrcGen.Compute(keyDecData, encryptType.Offset + encryptType.Size, fkeyDataSize - encryptType.Size - crcFieldLayout.Size, crc);
						 keyDecData[crcFieldLayout.Offset] = crc;
					}
			   }
			   return crc;
		}
	}
}
