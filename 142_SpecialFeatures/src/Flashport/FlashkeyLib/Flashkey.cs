/*
 * Holds one flashkey's raw data image and ROM serial number, together with a FlashkeyLayout parsed
 * from the decrypted image. InitFlashkey must run first. It copies the raw image and the serial,
 * takes the key type from the serial's first byte, and builds the layout. The layout's checksum
 * result decides whether the version and the decrypted size are taken. The decrypted image itself
 * is never stored: callers pass it back into GetValue and UpdateUpgradesRemCounter, which read and
 * change it through the layout.
 */
using System;
namespace SpecialFeatures.Flashport.FlashkeyLib {
	internal sealed class Flashkey {
		private byte[] fkeyData;
		private FlashkeyLayout fkeyLayout;
		private byte[] keySerialNumber;
		private short keyType;
		private int layoutVersion;
		private int keyDecDataSz;
		public Flashkey() {
			   fkeyData = new byte[0];
			   fkeyLayout = null;
			   keySerialNumber = new byte[0];
			   keyType = 24;
			   layoutVersion = 2;
			   keyDecDataSz = 0;
		}
		/// <summary>
		/// Copies field references only, so the new object shares the same arrays and layout
		/// instance as key.
		/// </summary>
		internal Flashkey(Flashkey key) {
			   keyType = key.keyType;
			   fkeyData = key.fkeyData;
			   keySerialNumber = key.keySerialNumber;
			   fkeyLayout = key.fkeyLayout;
			   layoutVersion = key.layoutVersion;
			   keyDecDataSz = key.keyDecDataSz;
		}
		internal int KeyDecDataSize {
			   get { return keyDecDataSz; }
		}
		internal bool InitFlashkey(byte[] keyData, byte[] serialNumber, byte[] decData) {
			   if (null == keyData) {
					throw new ArgumentNullException("keyData");
			   }
			   if (null == serialNumber) {
					throw new ArgumentNullException("serialNumber");
			   }
			   fkeyData = new byte[keyData.Length];
			   Array.Copy(keyData, fkeyData, fkeyData.Length);
			   keySerialNumber = new byte[serialNumber.Length];
			   Array.Copy(serialNumber, keySerialNumber, keySerialNumber.Length);
			   // serialNumber must hold at least one byte, because its first byte becomes KeyType.
			   keyType = serialNumber[0];
			   fkeyLayout = new FlashkeyLayout();
			   // The layout is kept even when its checksum test fails; in that case LayoutVersion
			   // and KeyDecDataSize keep their earlier values.
			   bool bInit = fkeyLayout.InitLayout(decData);
			   if (bInit) {
					layoutVersion = Convert.ToInt32(fkeyLayout.GetFieldValue(FieldType.FileVersion, decData));
					keyDecDataSz = fkeyLayout.KeyDecDataSize;
			   }
			   return bInit;
		}
		internal bool UpdateUpgradesRemCounter(int howMany, ref byte[] decData) {
			   if (null == decData) {
					throw new ArgumentNullException("decData");
			   }
			   bool result = false;
			   if (0 < howMany) {
					object value = fkeyLayout.GetFieldValue(FieldType.UpgradesRemaining, decData);
					// Null means the layout has no UpgradesRemaining entry; the method then
					// returns false and leaves decData untouched.
					if (null != value) {
						 int remUpgrades = Convert.ToInt16(value);
						 // Subtracts when enough upgrades remain and otherwise clamps to zero, so
						 // both branches report success: with 5 remaining, howMany 3 leaves 2 and
						 // howMany 7 leaves 0. Each write also recomputes the image's checksum.
						 if (howMany <= remUpgrades) {
							  remUpgrades -= howMany;
							  fkeyLayout.SetFieldValue(FieldType.UpgradesRemaining, ref decData, remUpgrades);
							  result = true;
						 }
						 else {
							  remUpgrades = 0;
							  fkeyLayout.SetFieldValue(FieldType.UpgradesRemaining, ref decData, remUpgrades);
							  result = true;
						 }
					}
			   }
			   else {
					throw new ArgumentOutOfRangeException();
			   }
			   return result;
		}
		internal object GetValue(FieldType fType, byte[] decData) {
			   return fkeyLayout.GetFieldValue(fType, decData);
		}
		internal int LayoutVersion {
			   get { return layoutVersion; }
		}
		public short KeyType {
			   get { return keyType; }
		}
		internal void GetKeyData(out byte[] keyData) {
			   if (null == fkeyData) {
					keyData = new byte[0];
					return;
			   }
			   keyData = new byte[fkeyData.Length];
			   Array.Copy(fkeyData, keyData, keyData.Length);
		}
		internal void StoreKeyData(byte[] keyData) {
			   if (null == fkeyData) {
					fkeyData = new byte[keyData.Length];
					Array.Copy(keyData, fkeyData, fkeyData.Length);
					return;
			   }
			   // Zeroes the old bytes before Array.Resize moves them into a new array, so the
			   // previous buffer is left wiped.
			   Array.Clear(fkeyData, 0, fkeyData.Length);
			   Array.Resize(ref fkeyData, keyData.Length);
			   Array.Copy(keyData, fkeyData, fkeyData.Length);
		}
		internal void GetSerialNumber(out byte[] serial) {
			   if (null == keySerialNumber) {
					serial = new byte[0];
					return;
			   }
			   serial = new byte[keySerialNumber.Length];
			   Array.Copy(keySerialNumber, serial, serial.Length);
		}
	}
}
