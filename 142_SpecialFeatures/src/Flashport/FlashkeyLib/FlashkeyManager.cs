/*
 * Finds a flashkey on the iButton ports, keeps it as a Flashkey, and reads, validates or rewrites
 * its data through MultiBtnWrapper and FlashkeyCrypto. FindFlashkey scans port types and numbers,
 * decrypts each button's MOTF.000 file, and stores the matching key with the port it was found on;
 * later calls reopen that port. Decryption and encryption derive their seeds from serialNo, wcc0
 * and wcc1. GetSeedsParameters fills these from the button currently selected, so it must have run
 * for the key's button before DecryptData or EncryptData can succeed. For keys whose serial starts
 * with 24, each encryption advances both counters, so repeated writes use new seeds.
 */
using System;
using System.Text;
using IBtnWrapperLib;
using AcpCryptoLib;
namespace SpecialFeatures.Flashport.FlashkeyLib {
	public class FlashkeyManager {
		private MultiBtnWrapper ibtn;
		private Flashkey key;
		private Int16 portNum;
		private Int16 portType;
		private byte[] serialNo;
		/// <summary>
		/// Read from the button by GetSeedsParameters, with -1 meaning not read; GenSd packs both
		/// into the second seed.
		/// </summary>
		private int wcc0;
		private int wcc1;
		public FlashkeyManager() {
			   ibtn = new MultiBtnWrapper();
			   key = null;
			   serialNo = null;
			   wcc0 = -1;
			   wcc1 = -1;
		}
		/// <summary>
		/// Needs a button session already open on the key's port, as UpdateUpgradesRemCounter sets
		/// up first. Only an 8-byte stored serial is searched for.
		/// </summary>
		internal bool ValidateSerialNumber() {
			   if(null == ibtn) {
					throw new NullReferenceException();
			   }
			   if(null == key) {
					throw new NullReferenceException();
			   }
			   bool bValSlnm = false;
			   byte[] serial;
			   key.GetSerialNumber(out serial);
			   if (null != serial && 8 == serial.Length) {
					bValSlnm = ibtn.FindBtn(serial);
			   }
			   return bValSlnm;
		}
		internal byte[] GetKeySerialNumber() {
			   if (null == ibtn) {
					throw new NullReferenceException();
			   }
			   if (null == key) {
					throw new NullReferenceException();
			   }
			   byte[] retVal;
			   key.GetSerialNumber(out retVal);
			   return retVal;
		}
		internal object GetValue(FieldType fType) {
			   if (null == ibtn) {
					throw new NullReferenceException();
			   }
			   if (null == key) {
					throw new NullReferenceException();
			   }
			   // Seeds come from the serialNo and counters left by an earlier GetSeedsParameters
			   // call, normally in FindFlashkey; without them DecryptData returns null.
			   ibtn.CreateButton();
			   ibtn.PortType = portType;
			   ibtn.PortNumber = portNum;
			   object retVal = null;
			   byte[] keyData = null;
			   key.GetKeyData(out keyData);
			   if (null != keyData && 0 != keyData.Length) {
					byte[] decData = DecryptData(keyData);
					if (null != decData) {
						 retVal = key.GetValue(fType, decData);
					}
					ibtn.CloseButton();
			   }
			   return retVal;
		}
		internal bool UpdateUpgradesRemCounter(int howMany) {
			   if (null == ibtn) {
					throw new NullReferenceException();
			   }
			   if (null == key) {
					throw new NullReferenceException();
			   }
			   bool bUpdated = false;
			   byte[] keyData = null;
			   key.GetKeyData(out keyData);
			   if (null != keyData && 0 != keyData.Length) {
					ibtn.CreateButton();
					ibtn.PortType = portType;
					ibtn.PortNumber = portNum;
					if (ValidateSerialNumber() && GetSeedsParameters()) {
						 byte[] decData = DecryptData(keyData);
						 if (null != decData) {
							  // Trims or pads the decrypted image to the size the layout computed,
							  // so the counter write and the checksum recomputation stay inside
							  // the array.
							  Array.Resize(ref decData, key.KeyDecDataSize);
							  // Kept unchanged because key.UpdateUpgradesRemCounter edits decData
							  // in place.
							  byte[] origDecData = new byte[decData.Length];
							  Array.Copy(decData, origDecData, origDecData.Length);
							  if (key.UpdateUpgradesRemCounter(howMany, ref decData)) {
									// Trace of the loop: the updated image is tried with countDn
									// 10 down to 0, at most eleven writes. At 0 the loop switches
									// to origDecData and tries it with countDn 9 down to 0, ten
									// more. The switch happens only if the serial is found on that
									// last try. Each try needs the key's serial still on the bus,
									// and the loop stops at the first successful write, so a true
									// result may mean either image was written.
									int countDn = 10;
									bool bCounterZero = false;
									byte[] encData = null;
									do {
										 if (ValidateSerialNumber()) {
											  if (bCounterZero) {
													// For keys whose serial starts with 24, each
													// EncryptData call advances wcc0 and wcc1 in GenSd,
													// so every attempt uses fresh seeds.
													encData = EncryptData(origDecData);
											  }
											  else {
													encData = EncryptData(decData);
											  }
											  if (null != encData && 0 != encData.Length) {
													bUpdated = this.ibtn.WriteFileAtPage("MOTF.000", encData.Length,
																						 8, encData);
											  }
											  if (0 == countDn) {
													if (!bCounterZero) { 
														 bCounterZero = true;
														 countDn = 10;
													}
											  }
										 }
										 if (bUpdated) {
											  break;
										 }
									} while (0 < countDn--);
									if(bUpdated) {
										 // Stores the encrypted image just written, so later
										 // decryption and ValidateKey compare against what is now
										 // on the button.
										 key.StoreKeyData(encData);
									}
							  }
						 }
					}
					ibtn.CloseButton();
			   }
			   return bUpdated;
		}
		internal bool ValidateKey() {
			   if (null == ibtn) {
					throw new NullReferenceException();
			   }
			   if (null == key) {
					throw new NullReferenceException();
			   }
			   bool bValidate = false;
			   byte[] serial;
			   key.GetSerialNumber(out serial);
			   if (null != serial && 8 == serial.Length) {
					ibtn.CreateButton();
					ibtn.PortType = portType;
					ibtn.PortNumber = portNum;
					bValidate = ibtn.FindBtn(serial);
					if (bValidate) {
						 // Reads MOTF.000 from position 256. The key counts as valid only if the
						 // bytes read match the stored encrypted image exactly, including length.
						 short dataBegin = 256;
						 short bytesRead = 0;
						 byte[] encData;
						 ibtn.ReadFileAtPage("MOTF.000", ref dataBegin, ref bytesRead, out encData);
						 // For key type 24, the read must also report exactly 8 bytes.
						 if (key.KeyType == 24 && bytesRead != 8) {
							  bValidate = false;
						 }
						 byte[] keyData = null;
						 key.GetKeyData(out keyData);
						 if (bValidate && null != encData && null != keyData && encData.Length == keyData.Length) {
							  for (int i = 0; i < encData.Length; i++) {
									if (encData[i] != keyData[i]) {
										 bValidate = false;
										 break;
									}
							  }
						 }
						 else {
							  bValidate = false;
						 }
					}
					ibtn.CloseButton();
			   }
			   return bValidate;
		}
		internal bool FindFlashkey(string modelNumber, string flashcode, FindType find) {
			   if (null == ibtn) {
					throw new NullReferenceException();
			   }
			   Flashkey coldKey = null;
			   Int32 startPortType = 2;
			   Int16 endPortType = 6;
			   bool bFound = false;
			   // Only two port types are tried: 2, then 6 (2 plus the step of 4). The local
			   // portType and portNum shadow the fields, which are set through this. on a hit.
			   for (Int16 portType = (short)startPortType; portType <= endPortType && false == bFound; portType += 4) {
					try {
						 ibtn.PortType = portType;
						 ibtn.CreateButton();
						 Int16 portNum = 1;
						 // Port type 6 starts at port number 2 and the other type at 1; both scan
						 // up to 15.
						 if (6 == ibtn.PortType) {
							  portNum = 2;
						 }
						 for (Int16 pn = portNum; pn <= 15 && false == bFound; pn++) {
							  ibtn.PortNumber = pn;
							  // Walks each button on the port with FindFirstBtn and FindNextBtn
							  // until one matches.
							  bool hasFound = ibtn.FindFirstBtn(255);
							  if (hasFound) {
									do {
										 short dataBegin = 256;
										 short bytesRead = 0;
										 byte[] encData;
										 ibtn.ReadFileAtPage("MOTF.000", ref dataBegin, ref bytesRead, out encData);
										 if (null != encData) {
											  // Loads the seeds from this button's own serial and
											  // counters before decrypting its file.
											  if (GetSeedsParameters()) {
													byte[] keyData = DecryptData(encData);
													if (null != keyData) {
														 FlashkeyLayout layout = new FlashkeyLayout();
														 if (layout.InitLayout(keyData)) {
															  string modelNum = (string)layout.GetFieldValue(FieldType.ModelNumber, keyData);
															  char[] charsTrim = new char[] { '\0', ' ' };
															  bool bModelMatched = false;
															  // The model is compared first. For FindExactMatch
															  // and FindExactOrRefresh the flashcode must then
															  // match too, with both sides compared after trailing
															  // NULs and spaces are trimmed.
															  if (FindType.FindExactMatch == find || FindType.FindExactOrRefresh == find ||
																 FindType.MatchModelOnly == find) {
																	if (modelNum.TrimEnd(charsTrim) == modelNumber.TrimEnd(charsTrim)) {
																		 bModelMatched = true;
																		 if (FindType.FindExactMatch == find || FindType.FindExactOrRefresh == find ||
																			FindType.MatchFlashcodeOnly == find) {
																			  string flashStr = (string)layout.GetFieldValue(FieldType.Flashcode, keyData);
																			  if (flashStr.TrimEnd(charsTrim) == flashcode.TrimEnd(charsTrim)) {
																					bFound = true;
																			  }
																		 }
																		 if (bFound) {
																			  byte[] serialNum = ibtn.GetROMSerialNum();
																			  key = new Flashkey();
																			  // InitFlashkey repeats the layout checksum test; if
																			  // it fails, the key is dropped and the scan goes on.
																			  if (false == key.InitFlashkey(encData, serialNum, keyData)) {
																					bFound = false;
																					key = null;
																			  }
																			  else {
																					this.portNum = ibtn.PortNumber;
																					this.portType = ibtn.PortType;
																			  }
																		 }
																	}
															  }
															  // The first key whose model equals the string
															  // IsRefreshKey tests is kept as coldKey. It is used
															  // only when the scan ends without a match and find
															  // is FindExactOrRefresh.
															  if (false == bModelMatched && FindType.FindExactOrRefresh == find && (modelNum.TrimEnd(charsTrim) == "R00RRR0RR0RRRR0R")) {
																	if (null == coldKey) {
																		 byte[] serialNum = ibtn.GetROMSerialNum();
																		 coldKey = new Flashkey();
																		 if (false == coldKey.InitFlashkey(encData, serialNum, keyData)) {
																			  coldKey = null;
																		 }
																		 else {
																			  this.portNum = ibtn.PortNumber;
																			  this.portType = ibtn.PortType;
																		 }
																	}
															  }
															  else if (FindType.FindAny == find) {
																	// FindAny takes the first button whose image
																	// decrypts to a layout with a valid checksum.
																	bFound = true;
																	byte[] serialNum = ibtn.GetROMSerialNum();
																	key = new Flashkey();
																	if (false == key.InitFlashkey(encData, serialNum, keyData)) {
																		 bFound = false;
																		 key = null;
																	}
																	else {
																		 this.portNum = ibtn.PortNumber;
																		 this.portType = ibtn.PortType;
																	}
															  }
														 }
													}
											  }
										 }
										 if (false == bFound) {
											  hasFound = ibtn.FindNextBtn();
										 }
									} while (hasFound && (false == bFound));
							  }
						 }
					}
					catch(Exception) {
						 // Any exception abandons the rest of this port type; finally still closes
						 // the button before the next port type is tried.
						 continue;
					}
					finally {
						 ibtn.CloseButton();
					}
			   }
			   if (false == bFound) {
					if (null != coldKey) {
						 if (FindType.FindExactOrRefresh == find) {
							  key = coldKey;
							  bFound = true;
						 }
					}
			   }
			   return bFound;
		}
		internal bool IsRefreshKey() {
			   if (null == ibtn) {
					throw new NullReferenceException();
			   }
			   if (null == key) {
					throw new NullReferenceException();
			   }
			   ibtn.CreateButton();
			   ibtn.PortType = portType;
			   ibtn.PortNumber = portNum;
			   bool bRefreshKey = false;
			   byte[] keyData = null;
			   key.GetKeyData(out keyData);
			   if (null != keyData && 0 != keyData.Length) {
					byte[] decData = DecryptData(keyData);
					if (null != decData) {
						 object value = key.GetValue(FieldType.ModelNumber, decData);
						 if (null != value && Convert.ToString(value) == "R00RRR0RR0RRRR0R") {
							  bRefreshKey = true;
						 }
					}
					ibtn.CloseButton();
			   }
			   return bRefreshKey;
		}
		internal bool IsModelUpgradeKey() {
			   if (null == ibtn) {
					throw new NullReferenceException();
			   }
			   if (null == key) {
					throw new NullReferenceException();
			   }
			   ibtn.CreateButton();
			   ibtn.PortType = portType;
			   ibtn.PortNumber = portNum;
			   bool bModelUpgradeKey = false;
			   byte[] keyData = null;
			   key.GetKeyData(out keyData);
			   if (null != keyData && 0 != keyData.Length) {
					byte[] decData = DecryptData(keyData);
					if (null != decData) {
						 // ModelNumberNew exists only in file-version-3 layouts, so for other keys
						 // this returns null and the key is not a model-upgrade key.
						 object valueNew = key.GetValue(FieldType.ModelNumberNew, decData);
						 object valueOld = key.GetValue(FieldType.ModelNumber, decData);
						 if (null != valueNew && null != valueOld) {
							  string strOldVal = (string)valueOld;
							  string strNewVal = (string)valueNew;
							  // An upgrade key has a new model different from the old one, and
							  // neither equals the refresh-key model string.
							  if (strNewVal != strOldVal && strNewVal != "R00RRR0RR0RRRR0R" && strOldVal != "R00RRR0RR0RRRR0R") {
									bModelUpgradeKey = true;
							  }
						 }
					}
					ibtn.CloseButton();
			   }
			   return bModelUpgradeKey;
		}
		private byte[] DecryptData(byte[] keyData) {
			   if (null == keyData) {
					throw new NullReferenceException();
			   }
			   byte[] seed, seed2;
			   byte[] decBytes = null;
			   if (GenSd(out seed, out seed2, false)) {
					if (null != seed) {
						 FlashkeyLayout fLayout = new FlashkeyLayout();
						 // Byte 0 bypasses the cipher: it is split off before decryption and put
						 // back by GetAllData.
						 byte[] encData = fLayout.GetEncryptedData(keyData);
						 FlashkeyCrypto flashCrypto = new FlashkeyCrypto();
						 flashCrypto.Init(seed, seed2);
						 byte[] decData = flashCrypto.Decrypt(encData);
						 decBytes = fLayout.GetAllData(decData, keyData);
						 // Seed arrays are zeroed once they have been used.
						 Array.Clear(seed, 0, seed.Length);
						 if (null != seed2) {
							  Array.Clear(seed2, 0, seed2.Length);
						 }
					}
			   }
			   return decBytes;
		}
		private byte[] EncryptData(byte[] keyData) {
			   if (null == keyData) {
					throw new NullReferenceException();
			   }
			   byte[] seed, seed2;
			   byte[] encBytes = null;
			   if (GenSd(out seed, out seed2, true)) {
					if (null != seed ) {
						 FlashkeyLayout fLayout = new FlashkeyLayout();
						 byte[] decData = fLayout.GetDecryptedData(keyData);
						 FlashkeyCrypto flashCrypto = new FlashkeyCrypto();
						 flashCrypto.Init(seed, seed2);
						 byte[] encData = flashCrypto.Encrypt(decData);
						 encBytes = fLayout.GetAllData(encData, keyData);
						 Array.Clear(seed, 0, seed.Length);
						 if (null != seed2) {
							  Array.Clear(seed2, 0, seed2.Length);
						 }
					}
			   }
			   return encBytes;
		}
		private bool GetSeedsParameters() {
			   if (null == ibtn) {
					throw new NullReferenceException();
			   }
			   bool bRetVal = false;
			   byte[] serial = ibtn.GetROMSerialNum();
			   if(null != serial && 8 == serial.Length) {
					serialNo = new byte[8];
					Array.Copy(serial, serialNo, 8);
					// Only when the serial's first byte is 24 are the two counters read; keys of
					// other types need only the serial.
					if (serialNo[0] == 24) {
						 wcc0 = ibtn.GetWCC(8);
						 if (0 <= wcc0) {
							  wcc1 = ibtn.GetWCC(9);
							  if (0 <= wcc1) {
									bRetVal = true;
							  }
						 }
					}
					else {
						 bRetVal = true;
					}
			   }
			   else {
					// Without an 8-byte serial the seed state is reset, so GenSd fails afterwards.
					serialNo = null;
					wcc0 = -1;
					wcc1 = -1;
			   }
			   return bRetVal;
		}
		private bool GenSd(out byte[] sd, out byte[] sd2, bool bEncrypt) {
			   bool bRetVal = false;
			   sd = null;
			   sd2 = null;
			   if(null != serialNo && serialNo.Length == 8) {
					sd = new byte[8];
					Array.Copy(serialNo, sd, 8);
					// The first seed is the serial number in reverse byte order.
					Array.Reverse(sd);
					sd2 = null;
					if (serialNo[0] == 24) {
						 sd2 = new byte[8];
						 if (wcc0 >= 0) {
							  if (true == bEncrypt) {
									// Encrypting advances the counter before use, and the field
									// keeps the new value. With wcc0 at 5, sd2 bytes 0-3 hold 6 in
									// BitConverter's platform byte order (06 00 00 00 on
									// little-endian). Decrypting uses the counter as stored.
									wcc0++;
							  }
							  byte[] wcc0Arr = BitConverter.GetBytes(wcc0);
							  for (int i = 0; i < 4; i++) {
									sd2[i] = wcc0Arr[i];
							  }
							  if (wcc1 >= 0) {
									if (true == bEncrypt) {
										 wcc1++;
									}
									byte[] wcc1Arr = BitConverter.GetBytes(wcc1);
									for (int i = 4; i < 8; i++) {
										 sd2[i] = wcc1Arr[i - 4];
									}
									bRetVal = true;
							  }
						 }
					}
					else {
						 // Keys of other types use only the first seed, and sd2 stays null.
						 bRetVal = true;
					}
			   }
			   return bRetVal;
		}
	}
}
