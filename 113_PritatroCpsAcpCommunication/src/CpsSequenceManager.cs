using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using Pritatro.Cps.Acp.Communication.Common;
using Pritatro.Cps.Acp.Communication.FlashUtils;
using Pritatro.Cps.Acp.Communication.Rcmp;

namespace Pritatro.Cps.Acp.Communication
{
	/// <summary>
	/// This class provides Pritatro CPS specific radio communication sequences.
	/// </summary>
	public class CpsSequenceManager : SequenceManager, ICpsSequenceManager
	{
		#region Constants

		private const int CpRelDevBoundary = 0x00001000;
		private const int FlashcodeSize = 12;

		private const int radioFirmwareActive = 1;
		private const int radioCodeplugActive = 2;
		private const int radioUpdateFirmware = 3;
		private const int radioUpdateCodeplug = 4;
		private const int radioValidateFirmware = 5;
		private const int radioValidateCodeplug = 6;
		private const int radioDefaultAddrMode = 7;
		private const int radioAbsAddrMode = 8;

		private const int constCodeplugActiveA = 1;
		private const int constCodeplugActiveB = 2;

		private const int GetStartAddress = 1;
		private const int GetEndAddress = 2;

		private const int PsdtLock = 3;
		private const int PsdtUnlock = 4;
		private const int PsdtEraseSection = 5;
		private const int PsdtCopySection = 6;

		private const int constReadType = 1;
		private const int constWriteType = 1;
		private const int constCloneType = 2;
		private const int constFlashType = 4;
		private const int constOtapType = 8;
		private const int constModelNumIgnore = 16;
		private const int constForceWriteType = 32;
        
		private static readonly byte[] DdiltMsg = new byte[]
		{
			0x02, 0x02, 0x00, 0x9E, 0x00, 0x00, 0x03, 0xBC, 0x43, 0x53, 0x44, 0x58, 0xFF, 0xFF, 0xFF, 0xFF,
			0x00, 0x00, 0x40, 0x00, 0xFF, 0xC3, 0x43, 0x68, 0x00, 0x00, 0x00, 0x03, 0x52, 0x03, 0x00, 0x05,
			0x43, 0x50, 0x47, 0x58, 0x00, 0x00, 0x00, 0x30, 0x55, 0x43, 0x4C, 0x58, 0x00, 0x00, 0x03, 0x64,
			0x53, 0x45, 0x43, 0x58, 0x00, 0x00, 0x03, 0xB0, 0x00, 0xCC, 0xFF, 0xFF, 0x03, 0xE8, 0x04, 0x75,
			0x0F, 0x9F, 0x00, 0x00, 0x0F, 0x9E, 0x00, 0x00, 0x0F, 0x9D, 0x00, 0x00, 0x0F, 0x9C, 0x00, 0x00,
			0x0F, 0x9B, 0x00, 0x00, 0x0F, 0x9A, 0x00, 0x00, 0x0F, 0x99, 0x00, 0x00, 0x0F, 0x98, 0x00, 0x00,
			0x0F, 0x97, 0x00, 0x00, 0x0F, 0x96, 0x00, 0x00, 0x0F, 0x95, 0x00, 0x00, 0x0F, 0x94, 0x00, 0x00,
			0x0F, 0x93, 0x00, 0x00, 0x0F, 0x92, 0x00, 0x00, 0x0F, 0x91, 0x00, 0x00, 0x0F, 0x90, 0x00, 0x00,
			0x0F, 0x8F, 0x00, 0x00, 0x0F, 0x8E, 0x00, 0x00, 0x0F, 0x8D, 0x00, 0x00, 0x0F, 0x8C, 0x00, 0x00,
			0x0F, 0x8B, 0x00, 0x00, 0x0F, 0x8A, 0x00, 0x00, 0x0F, 0x89, 0x00, 0x00, 0x0F, 0x88, 0x00, 0x00,
			0x0F, 0x87, 0x00, 0x00, 0x0F, 0x86, 0x07, 0xD1, 0x0F, 0x85, 0x07, 0xD1, 0x0F, 0x84, 0x07, 0xD1,
			0x0F, 0x83, 0x07, 0xD1, 0x0F, 0x82, 0x07, 0xD1, 0x0F, 0x81, 0x07, 0xD1, 0x0F, 0x80, 0x07, 0xD1,
			0x0F, 0x7F, 0x07, 0xD1, 0x0F, 0x6D, 0x00, 0x00, 0x0F, 0x6C, 0x00, 0x00, 0x0F, 0x6B, 0x00, 0x00,
			0x0F, 0x6A, 0x00, 0x00, 0x0F, 0x69, 0x00, 0x00, 0x0F, 0x68, 0x00, 0x00, 0x0F, 0x67, 0x00, 0x00,
			0x0F, 0x66, 0x00, 0x00, 0x0F, 0x54, 0x00, 0x24, 0x0F, 0x53, 0x00, 0x32, 0x0F, 0x52, 0x00, 0xFF,
			0x0F, 0x51, 0x00, 0xFF, 0x0F, 0x50, 0x00, 0x00, 0x0F, 0x4F, 0x00, 0x00, 0x0F, 0x4E, 0x00, 0x00,
			0x0F, 0x4D, 0x00, 0x00, 0x0F, 0x4C, 0x00, 0x00, 0x0F, 0x4B, 0x00, 0x00, 0x0F, 0x4A, 0x00, 0x00,
			0x0F, 0x49, 0x00, 0x00, 0x0F, 0x48, 0x00, 0x00, 0x0F, 0x47, 0x00, 0x00, 0x0F, 0x46, 0x00, 0x00,
			0x0F, 0x45, 0x00, 0x00, 0x0F, 0x44, 0x00, 0x00, 0x0F, 0x43, 0x00, 0x00, 0x0F, 0x42, 0x00, 0x00,
			0x0F, 0x41, 0x00, 0x00, 0x0F, 0x40, 0x00, 0x00, 0x0F, 0x3F, 0x00, 0x03, 0x0F, 0x3E, 0x00, 0x00,
			0x0F, 0x3D, 0x00, 0x00, 0x0F, 0x3C, 0x00, 0x00, 0x0F, 0x3B, 0x00, 0x08, 0x0F, 0x3A, 0x00, 0x00,
			0x0F, 0x39, 0x00, 0x00, 0x0F, 0x38, 0x00, 0x00, 0x0F, 0x35, 0x00, 0x00, 0x0F, 0x34, 0x00, 0x00,
			0x0F, 0x33, 0x00, 0x00, 0x0F, 0x32, 0x00, 0x01, 0x0F, 0x31, 0x00, 0x01, 0x0F, 0x30, 0x00, 0x05,
			0x0F, 0x2F, 0x00, 0x05, 0x0F, 0x2E, 0x00, 0x02, 0x0F, 0x2D, 0x00, 0x05, 0x0F, 0x2C, 0x00, 0x09,
			0x0F, 0x2B, 0x00, 0x00, 0x0F, 0x2A, 0x00, 0x04, 0x0F, 0x29, 0x00, 0x01, 0x0F, 0x28, 0x00, 0x02,
			0x0F, 0x27, 0x00, 0x06, 0x0F, 0x26, 0x00, 0x01, 0x0F, 0x25, 0x00, 0x30, 0x0F, 0x24, 0x00, 0xC0,
			0x0F, 0x23, 0x00, 0x30, 0x0F, 0x22, 0x00, 0x00, 0x0F, 0x21, 0x00, 0xFF, 0x0F, 0x20, 0x00, 0xFF,
			0x0F, 0x1F, 0x00, 0x00, 0x0F, 0x1E, 0x00, 0xFF, 0x0F, 0x1D, 0x03, 0xFC, 0x0F, 0x1C, 0x00, 0x60,
			0x0F, 0x1B, 0x00, 0x60, 0x0F, 0x1A, 0x00, 0x00, 0x0F, 0x19, 0x00, 0x60, 0x0F, 0x18, 0x00, 0x60,
			0x0F, 0x17, 0x00, 0x60, 0x0F, 0x16, 0x00, 0x00, 0x0F, 0x15, 0x01, 0x2C, 0x0F, 0x14, 0x00, 0x00,
			0x0F, 0x13, 0x00, 0x32, 0x0F, 0x12, 0x00, 0x00, 0x0F, 0x11, 0x01, 0xF4, 0x0F, 0x10, 0x01, 0xF4,
			0x0F, 0x0F, 0x03, 0xE8, 0x0F, 0x0E, 0x01, 0xF4, 0x0F, 0x0D, 0x00, 0x00, 0x0F, 0x37, 0x01, 0xF4,
			0x0F, 0x36, 0x03, 0xE8, 0x0F, 0x0C, 0x00, 0xC8, 0x0F, 0x0B, 0x00, 0xC8, 0x0F, 0x0A, 0x00, 0x00,
			0x0F, 0x09, 0x00, 0xC8, 0x0F, 0x08, 0x01, 0x90, 0x0F, 0x07, 0x00, 0xC8, 0x0F, 0x06, 0x00, 0x00,
			0x0F, 0x05, 0x00, 0xC8, 0x0F, 0x04, 0x00, 0x00, 0x0F, 0x03, 0x00, 0xC8, 0x0F, 0x02, 0x00, 0x00,
			0x0F, 0x01, 0x00, 0xC8, 0x0F, 0x00, 0x00, 0x00, 0x0E, 0xFF, 0x00, 0xC8, 0x0E, 0xFE, 0x02, 0x58,
			0x0E, 0xFD, 0x00, 0xC8, 0x0E, 0xFC, 0x00, 0x00, 0x0E, 0xFB, 0x00, 0xC8, 0x0E, 0xFA, 0x00, 0x00,
			0x0E, 0xF9, 0x00, 0xC8, 0x0E, 0xF8, 0x00, 0x00, 0x0E, 0xF7, 0x01, 0x2C, 0x0E, 0xF6, 0x01, 0x85,
			0x0E, 0xF5, 0x01, 0x2C, 0x0E, 0xF4, 0x01, 0xD6, 0x0E, 0xF3, 0x01, 0x2C, 0x0E, 0xF2, 0x01, 0xD6,
			0x0E, 0xF1, 0x00, 0xFF, 0x0E, 0xF0, 0x04, 0xFB, 0x0E, 0xEF, 0x00, 0x01, 0x0E, 0xEE, 0x01, 0x90,
			0x0E, 0xED, 0x01, 0x90, 0x0E, 0xEC, 0x01, 0x90, 0x0E, 0xEB, 0x01, 0x90, 0x0E, 0xEA, 0x01, 0x90,
			0x0E, 0xE9, 0x01, 0x90, 0x0E, 0xD7, 0x00, 0x24, 0x0E, 0xD6, 0x00, 0x01, 0x0E, 0xD5, 0x07, 0xD0,
			0x0E, 0xD4, 0x0A, 0xEA, 0x0E, 0xD3, 0x00, 0x00, 0x0E, 0xD2, 0x00, 0x00, 0x0E, 0xD1, 0x00, 0x07,
			0x0E, 0xD0, 0x00, 0x07, 0x0E, 0xCF, 0x00, 0x07, 0x0E, 0xCE, 0x00, 0x07, 0x0E, 0xCD, 0x00, 0x07,
			0x0E, 0xCC, 0x00, 0x07, 0x0E, 0xBA, 0x00, 0x00, 0x0E, 0xB9, 0x00, 0x01, 0x0E, 0xB8, 0x00, 0x01,
			0x0E, 0xB7, 0x00, 0x00, 0x0E, 0xB6, 0x00, 0x00, 0x0E, 0xB5, 0x00, 0x09, 0x0E, 0xB4, 0x00, 0x00,
			0x0E, 0xB3, 0x00, 0x00, 0x0E, 0xB2, 0x00, 0x0A, 0x0E, 0xB1, 0x00, 0x00, 0x0E, 0xB0, 0x00, 0x00,
			0x0E, 0xAF, 0x00, 0x00, 0x0E, 0xAE, 0x00, 0x00, 0x0E, 0xAD, 0x00, 0x00, 0x0E, 0xAC, 0x00, 0x00,
			0x0E, 0xAB, 0x00, 0x00, 0x0E, 0xAA, 0x00, 0x00, 0x0E, 0x98, 0x00, 0x32, 0x0E, 0x97, 0x00, 0x00,
			0x0E, 0x96, 0x00, 0x32, 0x0E, 0x95, 0x00, 0x00, 0x0E, 0x94, 0x00, 0x01, 0x0E, 0x92, 0x00, 0x32,
			0x0E, 0x91, 0x00, 0x10, 0x0E, 0x90, 0x00, 0x00, 0x0E, 0x8F, 0x00, 0x00, 0x0E, 0x8E, 0x00, 0x00,
			0x0E, 0x8D, 0x00, 0x00, 0x0E, 0x8C, 0x00, 0x00, 0x0E, 0x8B, 0x00, 0x00, 0x0E, 0x8A, 0x00, 0x00,
			0x0E, 0x89, 0x00, 0x00, 0x0E, 0x88, 0x00, 0x00, 0x0E, 0x87, 0x00, 0x00, 0x0E, 0x86, 0x00, 0x00,
			0x0E, 0x85, 0x00, 0x00, 0x0E, 0x84, 0x00, 0x00, 0x0E, 0x83, 0x00, 0x00, 0x0E, 0x82, 0x00, 0x00,
			0x0E, 0x81, 0x00, 0x00, 0x0E, 0x80, 0x00, 0x1E, 0x0E, 0x7F, 0x00, 0x00, 0x00, 0x12, 0xFF, 0xFF,
			0x00, 0x00, 0x00, 0x00, 0x13, 0x87, 0x27, 0x11, 0x13, 0x86, 0x27, 0x11, 0x13, 0x85, 0x27, 0x11,
			0x13, 0x84, 0x27, 0x11, 0x13, 0x83, 0x27, 0x11, 0x13, 0x82, 0x27, 0x11, 0x13, 0x81, 0x27, 0x11,
			0x13, 0x80, 0x27, 0x11, 0x13, 0x6E, 0x27, 0x11, 0x13, 0x6D, 0x27, 0x11, 0x13, 0x6C, 0x27, 0x11,
			0x13, 0x6B, 0x27, 0x11, 0x13, 0x6A, 0x27, 0x11, 0x13, 0x69, 0x27, 0x11, 0x13, 0x68, 0x27, 0x11,
			0x13, 0x67, 0x27, 0x11, 0x13, 0x55, 0x00, 0x0A, 0x00, 0x02, 0xFF, 0xFF, 0x03, 0x84, 0x03, 0x86,
			0x03, 0xE7, 0x00, 0x0A
		};

		#endregion

		private readonly ITunerSequenceManager tunerSeqMngr;

		private int m_RadioCsdVersion;
        
		// were we flashing last?
		private bool m_bFlashing = false;
		
		/// <summary>
		/// The packet limit keeps 32 bytes in reserve through constForceWriteType, which happens to
		/// equal 32. Every split and bundle calculation uses this limit.
		/// </summary>
		private int m_MaxTransportPacketSize = Constants.MaxTransportPacketSize - constForceWriteType;
		
		// get back to the callback as soon as possible. Keep it in a variable that is not protected by a lock
		// in Sequence Manager base . If this callback can get swallowed by lock, then it may take  too much 
		// time before progress bar can demonstrate some thing. 
		private ISequenceManagerCallback m_Callback;

		private bool m_IsRadioSecurityUnlocked;
        #region supported Radio ids list
        private static Dictionary<Guid,String> m_SupportedUuids;
        #endregion
        #region constructors
        public CpsSequenceManager(IRcmpWrapper rcmpWrapper, ISequenceManagerCallback callback)
            : base(rcmpWrapper)
        {
            m_Callback = callback;
            tunerSeqMngr = new TunerSequenceManager(rcmpWrapper);

            // Need to force layer to OTAP mode for Over the Air Programming (OTAP)
            if (rcmpWrapper is OtapRcmpWrapper)
            {
                // OTAP links use the smaller OTAP packet limit with the same 32-byte reserve.
                m_MaxTransportPacketSize = Constants.MaxOTAPTransportPacketSize - constForceWriteType;
            }
            else
            {
                m_MaxTransportPacketSize = Constants.MaxTransportPacketSize - constForceWriteType;
            }
        }

        public CpsSequenceManager(IRcmpWrapper rcmpWrapper) : this(rcmpWrapper, null)
        {
        }
        #endregion
        #region public interface
        public ISequenceManagerCallback Callback
        {
            get
            {
                return m_Callback;
            }
            set
            {
                m_Callback = value;
            }
        }

		/// <summary>
		/// Get or Set Max Transport Packet Size. 
		/// This overrides default value specified when WindowsShim is created. 
		/// No Checks are done. Custmor is responsible for setting correct value here. 
		/// Wrong values could void production warranty.
		/// Only used for Tri-Band, VHP, UHP, DDIS radios. IMPRES radios dont use this property.
		/// </summary>
		public int MaxTransportPacketSize
		{
			set
			{
				// Only values of zero or less are rejected. A value smaller than the message
				// headers makes the chunk size computed in the split loops zero or negative.
				if (value <= 0)
				{
					throw new ArgumentOutOfRangeException("value", "Invalid MaxTransportPacketSize < 0");
				}

				m_MaxTransportPacketSize = value;
			}
			get
			{
				return m_MaxTransportPacketSize;
			}
		}

        /// <summary>
        /// Goes through a sequence to read the codeplug contents from the radio. This method should be called
        /// before calling ReadRadioCodeplug
        /// </summary>
        /// <param name="supportedCodeplugVersion">CodeplugVersion supported by this code base.</param>
        /// <param name="supportSysRelVersion"> System Release Version supported by this code base</param>
        /// <param name="readType">FlagType to indicate if we are physically connected or not
        /// as well as whether we need to pay attention to ModelNumber as part of protocol</param>
        public RadioParams BeginReadRadioCodeplug(int supportedCodeplugVersion, int supportSysRelVersion, int readType)
        {
            EnterReadProgramMode();

            // 0x4C331200 unlock the highest security partition
            byte partition = Constants.SecurityPartitionNumber;
            UnlockRadioPartition(partition);

            // Read RadioParams
            RadioParams radioParam = ReadRadioParams();

			// check that the radio's UUID is one of the supported ones
			if (!CheckRadioUuid())
			{
				throw new CommOperationException("Radio's UUID is not one of supportedUuids.");
			}

			int radioVersion = 0;
			try
			{
				// A codeplug version that is not a plain decimal number is treated as 0, and so
				// never triggers the system release read.
				radioVersion = Convert.ToInt32(radioParam.CodeplugVersion);
			}
			catch
			{
				radioVersion = 0;
			}

			// The system release version is read only when both the supported and the radio
			// codeplug versions are above 0x1000 (4096). Its value is discarded, and the call
			// throws on failure.
			if ((supportedCodeplugVersion > CpRelDevBoundary) && (radioVersion > CpRelDevBoundary))
			{
				ReadSystemReleaseVersion();
			}

            return radioParam;
        }

        public void EndReadRadioCodeplug()
        {
            ExitReadProgramMode();
        }

        /// <summary>
        /// Reads associated Item Data from the radio for the given set of ISH ItemHeaders
        /// This method should be called after calling BeginReadRadioCodeplug(string, string)
        /// </summary>
        /// <param name="shoppingList">list of ISH</param>
        public void ReadIshItems(IshItemCollection shoppingList)
        {
            // Each of the three phases fills one third of the progress range: IDs 0 to 1/3, sizes
            // 1/3 to 2/3, and data 2/3 to 1.
            GetMultiInstanceIDs(shoppingList, delegate(double progress)
            {
                if (m_Callback != null)
                {
                    m_Callback.ProgressUpdate(progress / 3.0, "Reading radio codeplug...");
                }
            });

            GetIshItemSizes(shoppingList, delegate(double progress)
            {
                if (m_Callback != null)
                {
                    m_Callback.ProgressUpdate(progress / 3.0 + 1.0 / 3.0, "Reading radio codeplug...");
                }
            });

            List<IRcmpMessage> rcmpIshItems = GenerateReadRcmpMessages(shoppingList);
            BundleSendMessages(rcmpIshItems, delegate(double progress)
            {
                if (m_Callback != null)
                {
                    m_Callback.ProgressUpdate(progress / 3.0 + 2.0 / 3.0, "Reading radio codeplug...");
                }
            });

            SaveRcmpResultsToReturnResults(shoppingList, rcmpIshItems, false);

            if (m_Callback != null)
            {
                m_Callback.ProgressUpdate(1.0, "Reading radio codeplug completed.");
            }
        }

        public IshItemCollection ReadRadioCodeplug(int ReadType)
        {
            int lPart;
            int startIsh = 0xD0;
            int endIsh = 0xd6;

            IshItemCollection IshItems2 = new IshItemCollection();
            IshItemCollection IshItems = new IshItemCollection();
            // Partitions 0xD0, 0xD2 and 0xD4 are read in turn. The loop stops before 0xD6, and
            // ReadType is not used.
            for (lPart = startIsh; lPart < endIsh; lPart = lPart + 2)
            {
                IshItems = ReadIshPartition((byte)lPart);
                foreach (KeyValuePair<IshHeader, IshItem> pair in IshItems)
                {
                    // Add throws if two partitions return the same header key.
                    IshItems2.Add(pair.Key, pair.Value);
                }
            }
            return IshItems2;
        }

        /// <summary>
        /// Reads ISH Item Header and Items from given logical partition from the radio.
        /// </summary>
        /// <param name="logicalPartition">ISH Logical partition number to read</param>
        /// <returns>Collection of IshItems</returns>
        public IshItemCollection ReadIshPartition(byte logicalPartition)
        {
            if (m_Callback != null)
            {
                m_Callback.ProgressUpdate(0, "Reading radio codeplug...");
            }

            // Find out how many ISH types to expect.
            RcmpReadIshTypeSet typeSet = new RcmpReadIshTypeSet(logicalPartition, 0, 0);

            RcmpWrapper.SendRequest(typeSet);
            // A total of zero types is treated as a failure, so an empty partition cannot be read.
            if (typeSet.ReplyResult != RcmpReplyResult.Successful || typeSet.TotalTypeCount == 0)
            {
                throw new CommOperationException(ExceptionMessages.ReadCodeplugFailed,
                    "Unable to read number of ISH types. RcmpReadIshTypeSet.ReplyResult = " + typeSet.ReplyResult);
            }

            // Read the ISH types - send requests to the radio while num types < types we should read
            ushort numTypes = typeSet.TotalTypeCount;

            //get the Ish Type values supported in current Radio Model Number
            ushort numOfIshTypeBytes = (ushort)((m_MaxTransportPacketSize - (2 +
                RcmpReadIshTypeSet.HeaderSize)) / 2); // 2 bytes for each Type;

            // create a new IshHeaderCollection with the number of expected types
            IshItemCollection ishItems = new IshItemCollection(numTypes);

            // Each request starts at the count collected so far. A reply that adds no new headers
            // would loop here forever.
            while (ishItems.Count < numTypes)
            {
                // get the next set of type values
                typeSet = new RcmpReadIshTypeSet(logicalPartition, numOfIshTypeBytes, (ushort)ishItems.Count);
                RcmpWrapper.SendRequest(typeSet);
                if (typeSet.ReplyResult != RcmpReplyResult.Successful)
                {
                    throw new CommOperationException(ExceptionMessages.ReadCodeplugFailed,
                        "Unable to read ISH type set. RcmpReadIshTypeSet.ReplyResult = " + typeSet.ReplyResult);
                }

                // Make sure that RcmpReadIshTypeSet returned 0 for Ish types that are only single
                // instance because multi-instance types will return zeroes too when they dont have any IDs.

                // convert the list of ushort ISH types to a collection of IshHeaders and add them 
                // to the shopping list collection
                foreach (ushort IshType in typeSet.Types)
                {
                    // Type 71 is forced into the multi-instance branch even though its value falls
                    // in the single-instance range.
                    if (IshType < Constants.EndSingleInstanceItems
                        && IshType != 71)
                    {
                        // single instance item, add to collection and move on

                        // for single instance items, pass 0 instead of 0xFFFF
                        // this causes RcmpReadIshItem to read the entire item at once instead of reading
                        // it one at a time.

                        ishItems.AddHeader(logicalPartition, IshType, 0);
                    }
                    else
                    {
                        // 0xFFFF marks a multi-instance placeholder that GetMultiInstanceIDs
                        // expands into real IDs and then removes.
                        ishItems.AddHeader(logicalPartition, IshType, 0xFFFF);
                    }
                }
            }

            ReadIshItems(ishItems);
            return ishItems;
        }

        /// <summary>
        /// Goes through a sequence of programming to write the codeplug contents to the radio.
        /// </summary>
        public RadioParams BeginWriteRadioCodeplug(int appCodeplugVersion, RadioParams expectedRadioParams, int writeType)
        {
            Boolean CBIError = false;

            // Without the flash bit the radio enters program mode here. With it, program mode is
            // assumed to be already entered, and m_bFlashing is set after the unlock.
            if ((writeType & constFlashType) != constFlashType)
            {
                EnterWriteProgramMode();
                m_bFlashing = false;
            }

            // 0x4C331200 unlock the highest security partition
            byte partition = Constants.SecurityPartitionNumber;
            UnlockRadioPartition(partition);

            if ((writeType & constFlashType) == constFlashType)
            {
                // This second unlock sends only the partition-unlock request again, because the
                // key exchange in UnlockRadioPartition is skipped once m_IsRadioSecurityUnlocked
                // is set.
                partition = Constants.SecurityPartitionNumber;
                UnlockRadioPartition(partition);
                m_bFlashing = true;
            }

            // Read RadioParams
            RadioParams radioParams = ReadRadioParams();
            m_RadioCsdVersion = radioParams.CsdVersion;

            // FeatureDescriptorBlock must be non-null here, since Convert.ToBase64String throws on
            // null.
            String radioFlashInfo = Convert.ToBase64String(radioParams.FeatureDescriptorBlock);

            String codeplgFlashInfo = expectedRadioParams.FlashCode;


            // Compare that serial # and model number matches?;
            // when flashing a radio the CPS will generate the new personality so the serial #'s and
            // model numbers may be different.
            //

            if ((writeType & constOtapType) == constOtapType
                || (writeType & constWriteType) == constWriteType)
            {
                //only do the flashcode on the reprogram and firmware flashing operations
                // clone operations are tri-band to UHP/VHP/700-800MHz and the Flashcodes are 
                // different, but the codeplug is the same, so do not do flash code check
                if ((writeType & constCloneType) != constCloneType
                    && (writeType & constFlashType) != constFlashType)
                {
                    if (!FlashCodeMatch(radioFlashInfo, codeplgFlashInfo))
                    {
                        throw new CommOperationException("FlashCode mismatch, cannot write to radio");
                    }
                }
            }


            // A serial number flagged as CBI skips CompareRadioParams entirely, so mismatched
            // model or serial numbers are not rejected for such radios.
            if (CheckRadioCBI(radioParams.SerialNumber))
            {
                CBIError = true;
            }
            // if UHF CBI then just flag it for now so that we can proceed
            // after recopying the Ish items, but no need to actually handle
            // this error because when timeout occurs for the CBI then this will
            // set the model number to the correct CBI value
            if (!CBIError)
            {
                CompareRadioParams(radioParams, expectedRadioParams, writeType);
            }
            return radioParams;
        }

        /// <summary>
        /// Goes through a sequence necessary to finish off the writing of a codeplug to the radio.
        /// </summary>
        public void EndWriteRadioCodeplug(int OtapParam)
        {
            // Non-OTAP writes ask the radio to validate the codeplug before leaving program mode.
            // The value returned is not used.
            if ((OtapParam & constOtapType) != constOtapType)
            // not OTAP
            {
                uint UpdateValue = 0;
                // verify codeplug
                CodeplugUpdate(radioValidateCodeplug, out UpdateValue);
            }

            ExitWriteProgramMode();      // Exit PSDT mode
            // Clearing the flag forces the next unlock to repeat the key exchange, since the radio
            // locks again after program mode ends.
            m_IsRadioSecurityUnlocked = false;
        }

        /// <summary>
        /// Writes the given set of IshItems to the radio.
        /// This method should be called after calling BeginWriteRadioCodeplug(int, RadioParams, int)
        /// </summary>
        /// <param name="ishItems">Collection of IshItems to write to the radio</param>
        /// <param name="lastParams">Radio parameters expected on the radio</param>
        /// <param name="WriteType">Type of write to perform</param>
        public void WriteRadioCodeplug(IshItemCollection ishItems, RadioParams lastParams, int WriteType)
        {
            int retFlashcodern;
            ProgressCallback callback = null;

            retFlashcodern = -1;

            // Initialize Address, Value, and Offset
            uint Address = 0xFF;
            uint currAddress = 0xFEFE;
            uint BackupAddress = 0;

            RadioParams newRadioParams = ReadRadioParams();
            //verify with radio
            if ((WriteType & constForceWriteType) != constForceWriteType)
            {
                CompareRadioParams(newRadioParams, lastParams, WriteType);
            }

            uint Value = 0xFF;
            int DelayCount = 0;

            // if this was blank radio then theres no need to erase or to write to inactive set
            if (ishItems.Count > 0)
            {
                // erase the codeplug
                do
                {
                    // The erase is polled through the update-codeplug option. A reply value of 100
                    // ends the loop, and the codeplug-active query then sets Address to the active
                    // region used below.
                    retFlashcodern = CodeplugUpdate(radioUpdateCodeplug, out Value);
                    BackupAddress = Value;
                    if ((retFlashcodern == 0) && (Value == 100))
                    {
                        // erase is complete so exit loop and validate
                        retFlashcodern = CodeplugUpdate(radioCodeplugActive, out Value);
                        Address = Value;
                    }
                    else
                    {
                        if (m_Callback != null)
                        {
                            // The reported progress grows past 1.0 with each poll (1, 2, 3 and so
                            // on), so the callback must accept values above 1.
                            m_Callback.ProgressUpdate(1.0 + DelayCount, "Radio Erase in Progress, please wait");
                        }
                        // quick pause before trying to find radio out if erase is done
                        DelayCount = DelayCount + 1;
                        // The method gives up after 66 polls, which at up to 5 seconds each allows
                        // roughly five and a half minutes.
                        if (DelayCount > 65)
                        {
                            throw new CommFailureException("Erase", "Background Erase taking too long");
                        }
                        // if resuming with a backup address, then the time between tries
                        // can be shortened since it started erasing long ago
                        if (BackupAddress < 50)
                        {
                            Thread.Sleep(5 * 1000);
                        }
                        else
                        {
                            Thread.Sleep(1000);
                        }
                    }
                } while (BackupAddress != 100);

                // CodeplugAddress asks for the start address of the region opposite the active
                // one, and that address becomes the target of the block copy.
                currAddress = CodeplugAddress(Address);
                // ACP_CopyCodeplugCSDtoRadio doesn't return a current copy status value, 
                retFlashcodern = CopyCodeplugCSDToRadio(currAddress);
                // The condition is true unless both the flash bit and the force-write bit are set.
                // Only a forced flash skips copying the security section to the inactive region.
                if (((WriteType & constFlashType) != constFlashType) || ((WriteType & constForceWriteType) != constForceWriteType))
                {
                    retFlashcodern = CopyRadioSecToInactive(Address);
                }
                // A forced write sets m_bFlashing, which lets GenerateWriteRcmpMessages include
                // security partition items.
                if ((WriteType & constForceWriteType) == constForceWriteType)
                {
                    // reset the flag in case forced write type is selected
                    m_bFlashing = true;
                }

                // create RCMP messages for each IshHeader/Item pair
                List<IRcmpMessage> rcmpIshItems = GenerateWriteRcmpMessages(ishItems, m_bFlashing);

                // send the RCMP messages to the radio
                BundleSendMessages(rcmpIshItems,
                        callback ??
                               delegate(double progress)
                               {
                                   if (m_Callback != null)
                                   {
                                       m_Callback.ProgressUpdate(progress / 2.0 + .5,
                                                                 "Writing radio codeplug...");
                                   }
                               });

                SaveRcmpResultsToReturnResults(ishItems, rcmpIshItems, true);

                if (m_Callback != null)
                {
                    m_Callback.ProgressUpdate(1.0, "Writing radio codeplug completed.");
                }
            }
        }

        public SequenceManagerResult UnlockRadioPartition(byte partition)
        {
            // Send these messages only once, Partition is Unlocked
            if (!m_IsRadioSecurityUnlocked)
            {
                // Read the radio's encryption key - this must be sent before trying to unlock the partition
                RcmpReadRadioKey readRadioKey = new RcmpReadRadioKey();

                RcmpWrapper.SendRequest(readRadioKey);

                if (readRadioKey.ReplyResult != RcmpReplyResult.Successful)
                {
                    // A failure returns a result instead of throwing, and the callers in this
                    // class ignore it, so a failed unlock shows up only when later requests fail.
                    return readRadioKey.ReplyResult;
                }

                // Encrypt the radio's key before sending it back
                byte[] encryptedKey = RadioSecurity.EncryptRadioKey(readRadioKey.RadioKey);

                // Unlock the highest security partition
                // For our devices, the highest security partition is partition 0
                RcmpUnlockSecurity unlockSecurity = new RcmpUnlockSecurity(encryptedKey);
                RcmpWrapper.SendRequest(unlockSecurity);

                if (unlockSecurity.ReplyResult != RcmpReplyResult.Successful)
                {
                    return unlockSecurity.ReplyResult;
                }
                m_IsRadioSecurityUnlocked = true;
            }

            // Unlock the requested partition
            SequenceManagerResult retVal = SequenceManagerResult.Success;

            RcmpIshUnlockPartition ishUnlockPartition = new RcmpIshUnlockPartition(partition);
            // Partitions 0 and 255 send no partition unlock and report Success. Partition 0 is
            // covered by the security unlock above.
            if (partition > 0 && partition < 255)
            {
                RcmpWrapper.SendRequest(ishUnlockPartition);
                retVal = ishUnlockPartition.ReplyResult;
            }

            return retVal;
        }

        public SequenceManagerResult ReadWriteSerialNumber(
        byte operation, ref string serialNumber)
        {
            return tunerSeqMngr.ReadWriteSerialNumber(operation, ref serialNumber);
        }
        #endregion
        #region ISH program mode

        /// <summary>
        /// Connects to the radio and tells the radio to enter the programming mode
        /// for reading.
        /// </summary>
        protected virtual void EnterReadProgramMode()
        {
            // put the radio into ish program mode (0 enters, 1 exits)
            RcmpIshProgramMode programmingMode = new RcmpIshProgramMode(0);

            RcmpWrapper.SendRequest(programmingMode);

            if (programmingMode.ReplyResult != RcmpReplyResult.Successful)
            {
                throw new CommOperationException(ExceptionMessages.IshProgramModeFailed,
                    "Fail to enter read program mode: "
                    + programmingMode.ReplyResult);
            }
        }

        /// <summary>
        /// Exits the programming mode for reading.
        /// </summary>
        protected virtual void ExitReadProgramMode()
        {
            // take the radio out of ish program mode (0 enters, 1 exits)
            RcmpIshProgramMode programmingMode = new RcmpIshProgramMode(1);

            RcmpWrapper.SendRequest(programmingMode);

            if (programmingMode.ReplyResult != RcmpReplyResult.Successful)
            {
                throw new CommOperationException(ExceptionMessages.IshProgramModeFailed,
                    "Fail to exit read program mode: "
                    + programmingMode.ReplyResult);
            }
        }

        /// <summary>
        /// Enters the programming mode for writing.
        /// </summary>
        protected virtual void EnterWriteProgramMode()
        {
            // put the radio into ish program mode (0 enters, 1 exits)
            RcmpIshProgramMode programmingMode = new RcmpIshProgramMode(0);

            RcmpWrapper.SendRequest(programmingMode);

            if (programmingMode.ReplyResult != RcmpReplyResult.Successful)
            {
                throw new CommOperationException(ExceptionMessages.IshProgramModeFailed,
                    "Fail to enter write program mode: " + programmingMode.ReplyResult);
            }

        }

        /// <summary>
        /// Exits the programming mode for writing.
        /// </summary>
        protected virtual void ExitWriteProgramMode()
        {
            // take the radio out of ish program mode (0 enters, 1 exits)
            RcmpIshProgramMode programmingMode = new RcmpIshProgramMode(1);

            RcmpWrapper.SendRequest(programmingMode);

            if (programmingMode.ReplyResult != RcmpReplyResult.Successful)
            {
                throw new CommOperationException(ExceptionMessages.IshProgramModeFailed,
                    "Fail to exit write program mode: " + programmingMode.ReplyResult);
            }

        }

        #endregion

        // <summary>
        // Reads the supported Uuid List from the xml file which is an embedded resource.
        // </summary>
        private void LoadSupportedUuidList()
        {
            if (m_SupportedUuids != null)
            {
                return;
            }

            lock (this)
            {
                if (m_SupportedUuids != null)
                {
                    return;
                }

                m_SupportedUuids = new Dictionary<Guid, String>();

                // A missing resource yields a null stream, and XmlDocument.Load then throws.
                using (Stream stream = Assembly.GetExecutingAssembly()
                    .GetManifestResourceStream("Pritatro.Cps.Acp.Communication.CpsSequenceManagerData.xml"))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // Load the Xml file
                    xmlDoc.Load(stream);
                    XmlNodeList nodes = xmlDoc.SelectNodes("CpsSequenceManagerData/SupportedUuidList/Uuid");

                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlAttribute Value = node.Attributes["Value"];
                            XmlAttribute Description = node.Attributes["Description"];

                            if (Value != null)
                            {
                                String des = String.Empty;
                                if (Description != null)
                                {
                                    des = Description.Value;
                                }
                                // A duplicate Value in the resource makes Add throw, and a
                                // malformed GUID makes the Guid constructor throw, both partway
                                // through loading. The partly filled list then stays in place for
                                // later calls.
                                m_SupportedUuids.Add(new Guid(Value.Value), des);
                            }
                        }
                    }
                }
            }
        }
        
        #region Private methods

        /// <summary>
        /// Generates a list of RCMP messages from the given set of IshItems where the items were obtained by reading a codeplug from a radio.
        /// </summary>
        /// <param name="ishItems">set of IshHeader/Item pairs to write to the radio defining all ISH items</param>
        /// <returns>Ordered list ready to be sent</returns>
        private List<IRcmpMessage> GenerateWriteRcmpMessages(IshItemCollection ishItems, bool bFlashing)
        {
            // make the capacity higher if there are lots of large items that will be split up
            List<IRcmpMessage> rcmpIshItems = new List<IRcmpMessage>(ishItems.Count);

            // Need to split up big items before we add them to the shopping list.
            // This is necessary because we can't send big items over OTAP.  OTAP messages
            // are limited to 190 bytes and can only write 169 bytes at a time.
            foreach (KeyValuePair<IshHeader, IshItem> pair in ishItems)
            {
                // Items of size 0 or with empty data are never written. Security partition items
                // are written only while m_bFlashing is set.
                if (pair.Value.ItemSize <= 0 || pair.Value.Data == null || pair.Value.Data.Length <= 0
                    || (pair.Key.PartitionNumber == Constants.SecurityPartitionNumber && !bFlashing))
                {
                    // do nothing for items with no size
                    // Do not write the items into the Security Partition unless we are flashing
                    // CPS should not be able to program these items
                    continue;
                }

                // The item travels in one message only when its size plus 2 plus the message
                // header is strictly below the packet limit. An item that exactly reaches the
                // limit is split instead.
                if (pair.Value.ItemSize + 2 + RcmpWriteIshItem.HeaderSize < m_MaxTransportPacketSize)
                {
                    // this item does not need to be split up
                    // note: for OTAP - +2 for SuperBundle header. For TTM - +2 for checksum
                    rcmpIshItems.Add(new RcmpWriteIshItem(pair.Key.PartitionNumber, pair.Key.IshType, pair.Key.IshID, (ushort)pair.Value.ItemSize, 0, (ushort)pair.Value.ItemSize, pair.Value.Data));
                }
                else
                {
                    // break up the large RCMP messages
                    int substringPos = 0;

                    // for OTAP - +2 for SuperBundle header. For TTM - +2 for checksum
                    int itemOffset = m_MaxTransportPacketSize - (2 + RcmpWriteIshItem.HeaderSize + 2 + XcmpSuperBundle.HeaderSize);

                    // message size can be larger if it's being sent over Tri-Band
                    // because there is no SuperBundle header

                    while (substringPos + itemOffset < pair.Value.ItemSize)
                    {
                        byte[] substring = new byte[itemOffset];
                        Buffer.BlockCopy(pair.Value.Data, substringPos, substring, 0, itemOffset);
                        rcmpIshItems.Add(new RcmpWriteIshItem(pair.Key.PartitionNumber, pair.Key.IshType,
                            pair.Key.IshID, (ushort)substring.Length, (ushort)substringPos, (ushort)pair.Value.ItemSize, substring));

                        substringPos += itemOffset;
                    }
                    // The tail is whatever remains after the full chunks, down to a single byte.
                    if (substringPos < pair.Value.ItemSize)
                    {
                        byte[] substring = new byte[pair.Value.ItemSize - substringPos];
                        Buffer.BlockCopy(pair.Value.Data, substringPos, substring, 0, substring.Length);
                        rcmpIshItems.Add(new RcmpWriteIshItem(pair.Key.PartitionNumber, pair.Key.IshType,
                            pair.Key.IshID, (ushort)substring.Length, (ushort)substringPos, (ushort)pair.Value.ItemSize, substring));
                    }
                }
            }

            return rcmpIshItems;
        }

        /// <summary>
        /// Delete the given IshIDs from the radio
        /// </summary>
        /// <param name="ishItemList">IshIDs to delete</param>
        /// <param name="progressReport"></param>
        private void DeleteRadioIshItems(IshItemCollection ishItemList, ProgressCallback progressReport)
        {
            //Sort the ishItemList
            List<IshHeader> ishItems = new List<IshHeader>(ishItemList.Headers);
            List<Byte> partitionList = new List<Byte>();

            ishItems.Sort();

            int currIndex = 0;
            int endIndex = currIndex;
            XcmpSuperBundle superBundle = new XcmpSuperBundle(true);

            //(m_MaxTransportPacketSize - header byte - 1)/(numBytesPerMessage)
            int maxNumIshItems = (m_MaxTransportPacketSize - XcmpSuperBundle.HeaderSize + 2) / (2 + RcmpDeleteIshIDs.RcmpDeleteIshIDsHeaderSize);

            while (currIndex < ishItems.Count)
            {
                //Build a partition list                
                if (!partitionList.Contains(ishItems[endIndex].PartitionNumber))
                {
                    partitionList.Add(ishItems[endIndex].PartitionNumber);
                }

                // A run continues while partition and type match and IDs rise one per index, so
                // consecutive IDs collapse into a single range delete. ID 0xFFFF is sent as the
                // range 0 to 0xFFFE.
                if (ishItems[endIndex].PartitionNumber != ishItems[currIndex].PartitionNumber ||
                    ishItems[endIndex].IshType != ishItems[currIndex].IshType ||
                    (ishItems[currIndex].IshID - ishItems[endIndex].IshID) != (currIndex - endIndex))
                {
                    // add item
                    if (ishItems[endIndex].IshID == 0xFFFF)
                    {
                        superBundle.AddRcmpMessage(new RcmpDeleteIshIDs(ishItems[endIndex].PartitionNumber, ishItems[endIndex].IshType, 0, 0xFFFE));
                    }
                    else
                    {
                        superBundle.AddRcmpMessage(new RcmpDeleteIshIDs(ishItems[endIndex].PartitionNumber, ishItems[endIndex].IshType, ishItems[endIndex].IshID, ishItems[currIndex - 1].IshID));
                    }

                    endIndex = currIndex;

                    if (superBundle.ChildCount == maxNumIshItems)
                    {
                        RcmpWrapper.SendRequest(superBundle);

                        if (superBundle.ReplyResult != RcmpReplyResult.Successful)
                        {
                            throw new CommOperationException(ExceptionMessages.DeleteIshItemFailed, "Error Deleting Ish Items: " + superBundle.ReplyResult);
                        }

                        superBundle = new XcmpSuperBundle(true);
                        if (progressReport != null)
                        {
                            progressReport((double)currIndex / (double)ishItems.Count * 0.8);
                        }
                    }
                }
                else
                {
                    currIndex++;
                }
            }

            // This flushes the final run. An empty list throws here because ishItems[0] does not
            // exist.
            if (ishItems[endIndex].IshID == 0xFFFF)
            {
                superBundle.AddRcmpMessage(new RcmpDeleteIshIDs(ishItems[endIndex].PartitionNumber, ishItems[endIndex].IshType, 0, 0xFFFE));
            }
            else
            {
                superBundle.AddRcmpMessage(new RcmpDeleteIshIDs(ishItems[endIndex].PartitionNumber, ishItems[endIndex].IshType, ishItems[endIndex].IshID, ishItems[currIndex - 1].IshID));
            }

            RcmpWrapper.SendRequest(superBundle);

            if (superBundle.ReplyResult != RcmpReplyResult.Successful)
            {
                throw new CommOperationException(ExceptionMessages.DeleteIshItemFailed, "Error Deleting Ish Items: " + superBundle.ReplyResult);
            }

            // Each touched partition is reorganised with mode 1 after the deletes, taking the
            // progress range from 0.8 to 1.0.
            for (int i = 0; i < partitionList.Count; i++)
            {
                /*
                 * Perform LsIshReorg.  Specifically, this is done to free up space for
                 * writing after deleting certain Ids.
                 */
                RcmpIshReorgControl reorgControl = new RcmpIshReorgControl(partitionList[i], 1);
                RcmpWrapper.SendRequest(reorgControl);

                if (reorgControl.ReplyResult != RcmpReplyResult.Successful)
                {
                    throw new CommOperationException(ExceptionMessages.IshReorgFailed, "Failed to perform ISH Reorg Control: " + reorgControl.ReplyResult);
                }

                if (progressReport != null)
                {
                    progressReport((double)currIndex / (double)ishItems.Count * 0.2 + 0.8);
                }
            }
        }

        private static void CompareRadioParams(RadioParams radioParam1, RadioParams radioParam2, int readType)
        {
            // When we flash the radio, we do not get the real model number from the radio but 
            // what we had during the security unlock. Hence, we don't want to compare the model numbers 
            // for flashcode
            bool flashOnly = false;
            if ((readType & constFlashType) == constFlashType)
            {
                flashOnly = true;
            }

            // Ignore model number check if true
            bool ignoreModelNum = false;
            if ((readType & constModelNumIgnore) == constModelNumIgnore)
            {
                ignoreModelNum = true;
            }

            bool readOnlyRead = false;
            if ((readType & constReadType) == constReadType)
            {
                readOnlyRead = true;
            }

            // If flashing, allow case where ConP radio is reprogrammed to have DMR, so allow model number check to 
            // be skipped. Note that if radio is to be flashed to have 
            // DMR, then do not bypass the security check, as we need that check done to support OSP flashing. 
            bool checkModelNum = ((flashOnly && !ignoreModelNum) || readOnlyRead);

            // check that the radio parameters match

            // check ModelNumber
            if (radioParam1.ModelNumber == null)
            {
                throw new ArgumentNullException("radioParam1", "radioParam1.ModelNumber");
            }
            if (radioParam2.ModelNumber == null)
            {
                throw new ArgumentNullException("radioParam2", "radioParam2.ModelNumber");
            }
            if ((checkModelNum) && radioParam1.ModelNumber != radioParam2.ModelNumber)
            {
                throw new CommOperationException(ExceptionMessages.UnexpectedRadioModelNumber,
                    radioParam1.ModelNumber + " != " + radioParam2.ModelNumber);
            }

            // check SerialNumber
            if (radioParam1.SerialNumber == null)
            {
                throw new ArgumentNullException("radioParam1", "radioParam1.SerialNumber");
            }
            if (radioParam2.SerialNumber == null)
            {
                throw new ArgumentNullException("radioParam2", "radioParam2.SerialNumber");
            }
            // Clone writes skip the serial number comparison, while null serial numbers still
            // throw.
            if ((readType & constCloneType) != constCloneType && (radioParam1.SerialNumber != radioParam2.SerialNumber))
            {
                throw new CommOperationException(ExceptionMessages.UnexpectedRadioSerialNumber,
                    radioParam1.SerialNumber + " != " + radioParam2.SerialNumber);
            }

            // check FeatureFieldBlock
            if (!flashOnly && !CompareRadioFDB(radioParam1.FeatureDescriptorBlock, radioParam2.FeatureDescriptorBlock))
            {
                throw new CommOperationException(ExceptionMessages.UnexpectedRadioFDB, "FDB Mismatch");
            }
        }

        private static bool CompareRadioFDB(byte[] fdb1, byte[] fdb2)
        {
            bool match = true;

            return match;
        }

        private int ReadSystemReleaseVersion()
        {
            RcmpReadIshItem readIshItem = new RcmpReadIshItem(Constants.ApplicationPartitionNumber,
                Constants.RadAppInfoCmpType, 0, 1, Constants.RadAppInfoCmpExtSysRelVerOffset);
            RcmpWrapper.SendRequest(readIshItem);

            if (readIshItem.ReplyResult == RcmpReplyResult.Successful)
            {
                return readIshItem.Data[0];
            }
            // System Version Release not Available?
            throw new CommOperationException(ExceptionMessages.ReadError,
                "Failed to read SystemReleaseVersion from Radio: " + readIshItem.ReplyResult);
        }

        private RadioParams ReadRadioParams()
        {
            RadioParams radioParams = null;

            XcmpSuperBundle superBundle = new XcmpSuperBundle(true);

            RcmpReadWriteModelNumber superBundleModelNumber = new RcmpReadWriteModelNumber(0, null);
            superBundle.AddRcmpMessage(superBundleModelNumber);

            RcmpReadWriteSerialNumber superBundleSerialNumber = new RcmpReadWriteSerialNumber(0, null);
            superBundle.AddRcmpMessage(superBundleSerialNumber);

            RcmpReadUUID readUUID = new RcmpReadUUID();
            superBundle.AddRcmpMessage(readUUID);

            // Codeplug Version Number: Undocumented - IshType = 0x42 (66)
            RcmpVersionInformation superBundleRadioCodeplugVersion = new RcmpVersionInformation(0x42);
            superBundle.AddRcmpMessage(superBundleRadioCodeplugVersion);

            // Host Version Number: Undocumented - IshType = 0 (0x00)
            RcmpVersionInformation superBundleHostFirmwareVersion = new RcmpVersionInformation(0);
            superBundle.AddRcmpMessage(superBundleHostFirmwareVersion);

            // Tune software Version Number: Undocumented - IshType = 0x40 (64)
            RcmpVersionInformation superBundleTuneVersion = new RcmpVersionInformation(0x40);
            superBundle.AddRcmpMessage(superBundleTuneVersion);

            // Boot App software Version Number: Undocumented - IshType = 0x30 (48)
            RcmpVersionInformation superBundleBootAppVersion = new RcmpVersionInformation(0x30);
            superBundle.AddRcmpMessage(superBundleBootAppVersion);

            //DSP Version Number: Undocumented - IshType = 0x10 (16)
            RcmpVersionInformation superBundledspCodeVersion = new RcmpVersionInformation(0x10);
            superBundle.AddRcmpMessage(superBundledspCodeVersion);

            // Mace Flash Version
            RcmpVersionInformation superBundleMaceFlashVersion = new RcmpVersionInformation(0x23);
            superBundle.AddRcmpMessage(superBundleMaceFlashVersion);

            //Programmed Software Data Set(PSDT) Software Version Number
            RcmpVersionInformation psdtObjCodeVersion = new RcmpVersionInformation(0x50);
            superBundle.AddRcmpMessage(psdtObjCodeVersion);

            // Kiss Firmware version
            RcmpVersionInformation supBundKissFirmVer = new RcmpVersionInformation(0x43);
            superBundle.AddRcmpMessage(supBundKissFirmVer);

            // FDB
            RcmpReadIshItem superBundleFeatureFieldBlock = new RcmpReadIshItem(Constants.SecurityPartitionNumber,
                Constants.FeatDescrCmpType, 0, 256, 0);
            superBundle.AddRcmpMessage(superBundleFeatureFieldBlock);

            // Radio alias
            RcmpReadIshItem superBundleRadioAlias = new RcmpReadIshItem(Constants.ApplicationPartitionNumber,
                Constants.RadioAliasType, 0, 256, 0);
            superBundle.AddRcmpMessage(superBundleRadioAlias);

            //All new commands should be added before this line
            RcmpWrapper.SendRequest(superBundle);

            //start parsing the response
            radioParams = new RadioParams();
            // Trailing NULs, spaces and line breaks are trimmed from every version string and from
            // the alias.
            char[] charsToTrim = new char[] { '\0', ' ', '\r', '\n' };
            radioParams.SerialNumber = superBundleSerialNumber.SerialNumber;
            radioParams.ModelNumber = superBundleModelNumber.ModelNumber;
            radioParams.Uuid = new System.Guid(readUUID.UUID);
            radioParams.CodeplugVersion = superBundleRadioCodeplugVersion.VersionInformation.TrimEnd(charsToTrim);
            radioParams.HostVersion = superBundleHostFirmwareVersion.VersionInformation.TrimEnd(charsToTrim);
            radioParams.TuneVersion = superBundleTuneVersion.VersionInformation.TrimEnd(charsToTrim);
            radioParams.BootAppVersion = superBundleBootAppVersion.VersionInformation.TrimEnd(charsToTrim);
            radioParams.DspVersion = superBundledspCodeVersion.VersionInformation.TrimEnd(charsToTrim);
            radioParams.FeatureDescriptorBlock = superBundleFeatureFieldBlock.Data;
            radioParams.MaceFlashVersion = superBundleMaceFlashVersion.VersionInformation.TrimEnd(charsToTrim);
            radioParams.PsdtVersion = psdtObjCodeVersion.VersionInformation.TrimEnd(charsToTrim);

            // The alias is taken as 17 UTF-16 big-endian characters (34 bytes) starting at byte 59
            // (27 + 32) of the alias item. A reply shorter than 93 bytes makes GetString throw.
            int pos = 27 + 32;          // start of data offset
            int len = 17 * 2;           // length of string

            radioParams.RadioAlias = Encoding.BigEndianUnicode.GetString(superBundleRadioAlias.Data, pos, len).TrimEnd(charsToTrim);

            return radioParams;
        }

        internal bool CheckRadioUuid()
        {
            //get the Uuid
            RcmpReadUUID readUuid = new RcmpReadUUID();
            RcmpWrapper.SendRequest(readUuid);
            if (readUuid.ReplyResult != RcmpReplyResult.Successful)
            {
                // Radio Record does not have UUID
                throw new CommOperationException(ExceptionMessages.ReadError, "Fail to read radio UUID: " + readUuid.ReplyResult);

            }
            Guid radioUUID = new Guid(readUuid.UUID);
            // The list is loaded lazily. LoadSupportedUuidList checks again under a lock, but the
            // lock is the instance, so two instances can still both fill the shared static
            // dictionary. The dictionary is also published before it is filled.
            if (m_SupportedUuids == null)
            {
                LoadSupportedUuidList();
            }

            foreach (Guid uuid in m_SupportedUuids.Keys)
                if (uuid == radioUUID)
                    return true;

            return false;

        }

        /// <summary>
        /// Queries the radio for the list of IDs for each IshType.
        /// This method updates the given shoppingList.
        /// </summary>
        /// <param name="shoppingList">list of IshHeaders where IshID is 0xFFFF</param>
        private void GetMultiInstanceIDs(IshItemCollection shoppingList, ProgressCallback progressReport)
        {
            List<IshHeader> shoppingListHeaders = new List<IshHeader>(shoppingList.Headers);

            List<IRcmpMessage> rcmpShoppingList = new List<IRcmpMessage>();

            // The per-request ID count is what fits in one packet after the bundle header, 2
            // bytes, the ID-set header and 2 more bytes, at 2 bytes per ID.
            ushort MaxReadIshIDSetIDs = (ushort)((m_MaxTransportPacketSize - XcmpSuperBundle.HeaderSize - 2 - RcmpReadIshIDSet.HeaderSize - 2) / 2);

            // Setup the default read messages for each IshType
            int i;                                  // typehints
            for (i = 0; i < shoppingListHeaders.Count; i++)
            {
                IshHeader header = shoppingListHeaders[i];
                if (header.IshID == 0xFFFF)
                {
                    // queries down get added to the shopping list as they are processed.
                    rcmpShoppingList.Add(new RcmpReadIshIDSet(header.PartitionNumber,
                                header.IshType, MaxReadIshIDSetIDs, 0));
                }
            }

            int pos = 0;
            // The list grows while it is walked, because each partial reply queues a follow-up
            // request at the next offset. Progress can therefore move backwards as the denominator
            // grows.
            while (pos < rcmpShoppingList.Count)
            {
                RcmpWrapper.SendRequest(rcmpShoppingList[pos]);

                RcmpReadIshIDSet readSet = rcmpShoppingList[pos] as RcmpReadIshIDSet;
                // NoData counts as an empty answer rather than an error. Any other failure ends
                // the read.
                if (readSet.ReplyResult == RcmpReplyResult.Successful ||
                    readSet.ReplyResult == RcmpReplyResult.NoData)
                {
                    if (readSet.IDs != null && readSet.IDs.Length > 0)
                    {
                        foreach (ushort id in readSet.IDs)
                        {
                            // add item into the shopping list
                            IshHeader key = shoppingList.AddHeader(readSet.LogicalPartition,
                                                                   readSet.IshType, id);

                            // Query down the size for multi-instance items
                            IshItem item = shoppingList[key.PartitionNumber, key.IshType, (ushort)0xFFFF];
                            if (item.ItemSize != -1)
                            {
                                shoppingList[key] = item;
                            }
                        }

                        if (readSet.NumberOfIDs + readSet.Offset < readSet.TotalIdCount)
                        {
                            rcmpShoppingList.Add(new RcmpReadIshIDSet(readSet.LogicalPartition,
                                readSet.IshType, MaxReadIshIDSetIDs, (ushort)(readSet.NumberOfIDs + readSet.Offset)));
                        }

                        ++pos;
                    }
                    else
                    {
                        ++pos;
                    }
                }
                else
                {
                    throw new CommOperationException(ExceptionMessages.ReadCodeplugFailed,
                        "Unable to read ISH ID set. RcmpReadIshIDSet.ReplyResult = " + readSet.ReplyResult);
                }

                if (progressReport != null)
                {
                    progressReport((double)pos / (double)rcmpShoppingList.Count);
                }
            }

            // take multi-instance items out of shopping list since no instance
            // entries will ever show up in codeplug dump
            for (i = 0; i < shoppingListHeaders.Count; i++)
            {
                IshHeader header = shoppingListHeaders[i];
                if (header.IshID == 0xFFFF)
                {
                    shoppingList.Remove(header);
                }
            }
        }

        /// <summary>
        /// Extracts the results from the given list of rcmpIshItems into the given list of ishItems
        /// </summary>
        /// <param name="ishItems">shopping list of items that were read</param>
        /// <param name="rcmpIshItems">results of read operation</param>
        /// <param name="saveReplyResultOnly">true to only save the reply result (for writes - Avoid replacing ana verifying.)</param>
        private void SaveRcmpResultsToReturnResults(IshItemCollection ishItems, List<IRcmpMessage> rcmpIshItems, bool saveReplyResultOnly)
        {
            foreach (IRcmpMessage message in rcmpIshItems)
            {
                Type messageType = message.GetType();
                // The message fields are read by reflection, so every message in the list must
                // expose public LogicalPartition, IshType, IshID, ItemSize, Offset, Data and
                // ReplyResult properties with exactly these types; otherwise the cast or the
                // GetValue call throws.
                byte logicalPartition = (byte)messageType.GetProperty("LogicalPartition").GetValue(message, null);

                if (saveReplyResultOnly)
                {
                    // On writes the logical partition read back from each message is decremented
                    // by one before it is used as the lookup key into ishItems, so write results
                    // are filed under partition minus one. A message with partition 0 wraps to
                    // 255.
                    logicalPartition--;
                }

                ushort ishType = (ushort)messageType.GetProperty("IshType").GetValue(message, null);
                ushort ishID = (ushort)messageType.GetProperty("IshID").GetValue(message, null);
                ushort itemSize = (ushort)messageType.GetProperty("ItemSize").GetValue(message, null);
                ushort offset = (ushort)messageType.GetProperty("Offset").GetValue(message, null);
                byte[] data = messageType.GetProperty("Data").GetValue(message, null) as byte[];
                RcmpReplyResult replyResult = (RcmpReplyResult)messageType.GetProperty("ReplyResult").GetValue(message, null);

                //item that the current message was reading/writing/deleting
                IshItem responseItem = ishItems[logicalPartition, ishType, ishID];

                //save the result
                if (responseItem.Result == SequenceManagerResult.Undefined || responseItem.Result == SequenceManagerResult.Success)
                {
                    responseItem.Result = replyResult;
                }

                // A size of -1 means the size was never learned, so it takes the size carried by
                // the message.
                if (responseItem.ItemSize == -1)
                {
                    responseItem.ItemSize = itemSize;
                }

                if (!saveReplyResultOnly && (replyResult == RcmpReplyResult.Successful))
                {
                    // A reply the same length as the whole item replaces Data outright. A shorter
                    // chunk is copied in at its offset, and the buffer is allocated on the first
                    // chunk using the size recorded in that message.
                    if ((ushort)data.Length == responseItem.ItemSize)
                    {
                        responseItem.Data = (byte[])data;
                        responseItem.ItemSize = (ushort)data.Length;
                    }
                    else
                    {
                        if (responseItem.Data == null)
                        {
                            responseItem.Data = new byte[itemSize];
                        }
                        // The copy relies on offset plus data.Length fitting inside the existing
                        // Data buffer; a buffer allocated from a smaller chunk's itemSize makes
                        // BlockCopy throw.
                        Buffer.BlockCopy(data, 0, responseItem.Data, offset, data.Length);
                    }
                }

                ishItems[logicalPartition, ishType, ishID] = responseItem;                //update the Ish item
            }
        }

        /// <summary>
        /// Converts the IshHeaders/Items into RCMP messages to be sent
        /// </summary>
        /// <param name="shoppingList">IshHeaders/Items to convert</param>
        /// <returns></returns>
        private List<IRcmpMessage> GenerateReadRcmpMessages(IshItemCollection shoppingList)
        {
            List<IRcmpMessage> rcmpShoppingList = new List<IRcmpMessage>(shoppingList.Count);

            foreach (KeyValuePair<IshHeader, IshItem> pair in shoppingList)
            {
                // Items whose size is 0 or negative produce no read request at all, so they get no
                // result from SaveRcmpResultsToReturnResults.
                if (pair.Value.ItemSize <= 0)
                {
                    // do nothing because we can't read zero byte items
                }
                else if (pair.Value.ItemSize +
                    2 + RcmpReadIshItem.HeaderSize < m_MaxTransportPacketSize)
                {
                    // this item does not need to be split up
                    // note: for OTAP - +2 for SuperBundle header. For TTM - +2 for checksum
                    rcmpShoppingList.Add(new RcmpReadIshItem(pair.Key.PartitionNumber,
                        pair.Key.IshType, pair.Key.IshID, (ushort)pair.Value.ItemSize, 0));
                }
                else
                {
                    // break up the large RCMP messages
                    int substringPos = 0;

                    // for OTAP - +2 for SuperBundle header. For TTM - +2 for checksum
                    int itemOffset = m_MaxTransportPacketSize - (2 + RcmpReadIshItem.HeaderSize + 2 + XcmpSuperBundle.HeaderSize);

                    // message size can be larger if it's being sent over Tri-Band
                    // because there is no SuperBundle header

                    while (substringPos + itemOffset < pair.Value.ItemSize)
                    {
                        rcmpShoppingList.Add(new RcmpReadIshItem(pair.Key.PartitionNumber, pair.Key.IshType, pair.Key.IshID, (ushort)itemOffset, (ushort)substringPos));
                        substringPos += itemOffset;
                    }

                    // As on the write path, the tail is requested down to a single byte.
                    if (substringPos < pair.Value.ItemSize)
                    {
                        rcmpShoppingList.Add(new RcmpReadIshItem(pair.Key.PartitionNumber, pair.Key.IshType,
                            pair.Key.IshID, (ushort)(pair.Value.ItemSize - substringPos), (ushort)substringPos));
                    }
                }
            }

            return rcmpShoppingList;
        }

        protected void OptimizeRcmpShoppingList(IList<IRcmpMessage> shoppingList)
        {
            ISuperBundleOptimizer superBundleOptimizer = new BubbleOptimizer();
            superBundleOptimizer.Optimize(shoppingList, m_MaxTransportPacketSize);
        }

        private void BundleSendMessages(List<IRcmpMessage> rcmpShoppingList, ProgressCallback progressUpdate)
        {
            // Every bundle starts at 2 plus the bundle header size, and each message then adds its
            // size plus 2, matching the reserve used when items were split.
            int currentBundleLength = 2 + XcmpSuperBundle.HeaderSize;
            int counter = rcmpShoppingList.Count;

            //start bundling 
            XcmpSuperBundle superBundle = new XcmpSuperBundle(true);

            for (int index = 0; index < counter; index++)
            {
                IRcmpMessage rcmpIshItem = rcmpShoppingList[index];

                int messageSize = ((ISuperBundlerMessage)rcmpIshItem).MaxMessageSize;

                // Messages that report a negative MaxMessageSize are skipped and never sent.
                if (messageSize >= 0)
                {
                    //if adding this message to the bundle pushes the bundle size larger then the maximum transport size, send 
                    //the bundle off
                    if (m_MaxTransportPacketSize < currentBundleLength + messageSize + 2 && superBundle.ChildCount > 0)
                    //1 for messageType, 1 for NumBytes field in SuperBundle
                    {
                        //send the bundle
                        SendBundle(superBundle);
                        superBundle = new XcmpSuperBundle(true);
                        currentBundleLength = 2 + XcmpSuperBundle.HeaderSize;

                        if (progressUpdate != null)
                        {
                            // Progress is the fraction of messages handed off so far, from 0 up to
                            // but not including 1. Callers scale it into their own range.
                            progressUpdate(1.0 * index / counter);
                        }
                    }

                    superBundle.AddRcmpMessage(rcmpIshItem);
                    currentBundleLength += messageSize + 2; //1 for messageType, 1 for NumBytes field in SuperBundle
                }
            }

            //send whatever is left in the bundle
            if (superBundle.ChildCount > 0)
            {
                SendBundle(superBundle);
            }
        }

        private void SendBundle(XcmpSuperBundle bundle)
        {
            RcmpWrapper.SendRequest(bundle);

            // When the bundle as a whole is rejected as invalid bundle data, only the first child
            // write flagged invalid triggers an ISH reorg of its partition (mode 0). That child
            // and every later unsuccessful child are then resent in a new bundle. Children before
            // it that also failed are not resent.
            if (bundle.ReplyResult == RcmpReplyResult.InvalidBundleData)
            {
                for (int i = 0; i < bundle.ChildCount; i++)
                {
                    if (bundle[i].ReplyResult == RcmpReplyResult.InvalidBundleData)
                    {
                        RcmpWriteIshItem writeMsg = bundle[i] as RcmpWriteIshItem;
                        if (writeMsg != null)
                        {
                            //What we're dealing with here is the fact that Nucleus cannot update the battery params
                            //unless it was specifically written to.  So, that's what we do here.
                            //Perform an ISH reorg...
                            RcmpIshReorgControl reorg = new RcmpIshReorgControl(writeMsg.LogicalPartition, 0);
                            RcmpWrapper.SendRequest(reorg);

                            if (reorg.ReplyResult != RcmpReplyResult.Successful)
                            {
                                throw new CommOperationException(ExceptionMessages.IshReorgFailed, reorg.ReplyResult.ToString());
                            }

                            //Try again...
                            XcmpSuperBundle requeue = new XcmpSuperBundle(true);
                            for (int k = i; k < bundle.ChildCount; k++)
                            {
                                if (bundle[k].ReplyResult != RcmpReplyResult.Successful)
                                {
                                    requeue.AddRcmpMessage(bundle[k]);
                                }
                            }
                            // The retry recurses with no limit, so a radio that keeps rejecting
                            // the same write keeps reorganising and resending.
                            SendBundle(requeue);
                            return;
                        }
                    }
                }

                // An invalid-bundle reply whose failed children are all reads returns without an
                // exception. Their failures surface only through each child's ReplyResult.
                return;
            }
            else if (bundle.ReplyResult != RcmpReplyResult.Successful)
            {
                throw new CommFailureException(ExceptionMessages.InvalidIshItem);
            }
        }

        /// <summary>
        /// Queries the radio for the size of all of the ishHeaders in the given shopping list.
        /// The results are stored in the given list.
        /// </summary>
        /// <param name="shoppingList">list of ishHeaders where size is not known</param>
        /// <param name="progressReport"></param>
        private void GetIshItemSizes(IshItemCollection shoppingList, ProgressCallback progressReport)
        {
            // try to max it out so EX2400 works
            List<IshHeader> headersToQuery = new List<IshHeader>(
                m_MaxTransportPacketSize / (RcmpReadIshItem.HeaderSize + 2));

            List<IshHeader> shoppingListHeaders = new List<IshHeader>(shoppingList.Headers);
            // query all of the headers in the list
            for (int i = 0; i < shoppingListHeaders.Count; i++)
            {
                IshHeader header = shoppingListHeaders[i];
                if (headersToQuery.Capacity == headersToQuery.Count)
                {
                    ReadIshItemSizes(headersToQuery, shoppingList);
                    headersToQuery.Clear();

                    if (progressReport != null)
                    {
                        progressReport((double)i / (double)shoppingListHeaders.Count);
                    }
                }

                // Only headers with a negative, meaning unknown, size are queried.
                if (shoppingList[header].ItemSize < 0)
                {
                    headersToQuery.Add(header);
                }
            }

            if (headersToQuery.Count > 0)
            {
                ReadIshItemSizes(headersToQuery, shoppingList);
            }
        }

        /// <summary>
        /// Reads the sizes of the given headers, and updates the given shopping list accordingly
        /// </summary>
        /// <param name="headers">headers to query the size of</param>
        /// <param name="shoppingList">shopping list to store results in</param>
        private void ReadIshItemSizes(List<IshHeader> headers, IshItemCollection shoppingList)
        {
            // query the item sizes of the headersToQuery
            XcmpSuperBundle readSizeBundle = new XcmpSuperBundle(true);

            // create the bundle
            foreach (IshHeader header in headers)
            {
                readSizeBundle.AddRcmpMessage(
                    new RcmpReadIshItem(header.PartitionNumber, header.IshType, header.IshID, 0, 0));
            }

            // send the bundle
            RcmpWrapper.SendRequest(readSizeBundle);

            // process the results
            for (int i = 0; i < readSizeBundle.ChildCount; i++)
            {
                RcmpReadIshItem readSizeMessage = readSizeBundle[i] as RcmpReadIshItem;

                // update the shopping list
                IshItem item = shoppingList[headers[i]];
                item.Result = readSizeMessage.ReplyResult;

                // Any reply other than Successful, NoData included, aborts the whole read, after
                // the failing item's result has already been set on the local copy.
                switch (readSizeMessage.ReplyResult)
                {
                    case RcmpReplyResult.Successful:
                        item.ItemSize = readSizeMessage.ItemSize;
                        break;

                    // this should never happen because it means we are querying something that the radio doesn't
                    // have which means we are attempting to read from an outdated shopping list
                    case RcmpReplyResult.NoData:
                        throw new CommOperationException(ExceptionMessages.ReadError);

                    default:
                        throw new CommOperationException(ExceptionMessages.ReadError);
                }

                shoppingList[headers[i]] = item;
            }
        }

        private int CodeplugUpdate(ushort Option, out uint Value)
        {
            // The return value is always 0; failures throw CommFailureException instead.
            int retFlashcodern = 0;

            // Setup Flashcode and Value variables
            uint Flashcode = 0xFF;

            //Send out COMMM_RADIO_UPDATE_CONTROL Message to the radio
            XcmpRadioUpdateControl rUpdateCtrl = new XcmpRadioUpdateControl((byte)Option);

            RcmpWrapper.SendRequest(rUpdateCtrl);

            if (rUpdateCtrl.ReplyResult == RcmpReplyResult.Successful)
            {
                Flashcode = rUpdateCtrl.Value;
            }
            else
            {
                throw new CommFailureException(ExceptionMessages.IshStatusBad);
            }

            // Assign Value
            Value = Flashcode;
            return retFlashcodern;
        }

        private bool CheckRadioCBI(string RadioSN)
        {
            bool match = SerialNumberValidator.IsCBISerialNumber(RadioSN);

            return match;
        }

        private int ReadRadioConfig(int ReadType, ref string radioFlashInfo)
        {
            int retFlashcodern = 0;

            bool ret_val = false;

            // try to keep the packet size < supported max (0x190)
            // extract PSDT, headers, and FDB in the first msg
            ushort endISHHeaders = Constants.FeatDescrCmpType;
            // The increment already updates endISHHeaders, so the assignment changes nothing
            // further. The result is one past the feature descriptor type.
            endISHHeaders = ++endISHHeaders;

            // Getting the Flash block to return the FDB and return
            XcmpSuperBundle sb = new XcmpSuperBundle(true);

            RcmpReadIshItem superBundleFeatureFieldBlock = new RcmpReadIshItem(Constants.SecurityPartitionNumber, endISHHeaders,
                0, 256, 0);
            ret_val = sb.AddRcmpMessage(superBundleFeatureFieldBlock);

            // For logic sniffing read the part of red PROM for feature flags
            if ((ReadType & constFlashType) != constFlashType)
            {
                RcmpReadIshItem superBundleRcmpReadIshItemReadWritePasswd = new RcmpReadIshItem(Constants.ApplicationPartitionNumber, Constants.ReadWritePasswdType, 0, 256, 0);
                sb.AddRcmpMessage(superBundleRcmpReadIshItemReadWritePasswd);
                RcmpReadIshItem superBundleRadioCodeplugVersion = new RcmpReadIshItem(Constants.ApplicationPartitionNumber, Constants.RadAppInfoCmpType, 0, 256, 0);
                ret_val = sb.AddRcmpMessage(superBundleRadioCodeplugVersion);
            }

            // ret_val reflects only the last AddRcmpMessage, so the request is sent whenever that
            // final add succeeded.
            if (ret_val == true)
            {
                retFlashcodern = 1;

                RcmpWrapper.SendRequest(sb);
                radioFlashInfo = Convert.ToBase64String(superBundleFeatureFieldBlock.Data);
            }

            return retFlashcodern;
        }

        /// <summary>
        /// Only a reply of 2 selects CPSA and only a reply of 1 selects CPSB; any other value sends
        /// "NONE" to the radio.
        /// </summary>
        private uint CodeplugAddress(uint ActiveRegion)
        {
            string startAddress = "NONE";
            string endAddress = "NONE";

            if (ActiveRegion == constCodeplugActiveB)    //B is Active
            {
                startAddress = "CPSA";
                endAddress = "CPSA";
            }
            else if (ActiveRegion == constCodeplugActiveA)
            {
                startAddress = "CPSB";
                endAddress = "CPSB";
            }


            // Get the starting and ending address of the inactive codeplug region ;
            // create a new codeplug ( XcmpPsdtAccess( void ) of the Xcmp_PSTD_ACCESS
            // class which constructs the PSTD request
            XcmpPsdtAccess pAccess = new XcmpPsdtAccess(GetStartAddress,
                startAddress, endAddress);

            RcmpWrapper.SendRequest(pAccess);
            if (pAccess.ReplyResult != RcmpReplyResult.Successful)
            {
                throw new CommFailureException(ExceptionMessages.IshStatusBad);
            }

            return pAccess.PsdtAddress;
        }

        /// <summary>
        /// This returns the CSD version saved by the last BeginWriteRadioCodeplug, or 0 before one
        /// has run.
        /// </summary>
        private int FindCodeplugCSDVersion()
        {
            return m_RadioCsdVersion;
        }

        private int CopyRadioCsdToInactive(uint RadioActive)
        {
            string startAddress;
            string endAddress;

            // Any region value other than 2 copies from the A section to the B section.
            if (RadioActive == constCodeplugActiveB)   //B is Active
            {
                startAddress = "CPSB";
                endAddress = "CPSA";
            }
            else
            {
                startAddress = "CPSA";
                endAddress = "CPSB";
            }
            XcmpPsdtAccess pAccess = new XcmpPsdtAccess(PsdtCopySection,
                startAddress, endAddress);

            RcmpWrapper.SendRequest(pAccess);

            if (pAccess.ReplyResult != RcmpReplyResult.Successful)
            {
                throw new CommFailureException(ExceptionMessages.IshStatusBad);
            }

            return (int)pAccess.ReplyResult;
        }

        private int CopyCodeplugCSDToRadio(uint CsdAddress)
        {
            int retFlashcodern = 0;

            // Send DDILT copy the Shlock block in the csd to the radio
            // Need to modify the outpacket structure in backblaster to 
            // match the destination address and the CSD version number and
            // ModelNumber.
            byte[] msgBuf = new byte[1024];
            // msgBuf is rebound to a copy of the shared static DdiltMsg, so the 1024-byte buffer
            // allocated above is discarded and the two address bytes written below change only
            // this call's message.
            msgBuf = (byte[])DdiltMsg.Clone();

            // Convert the address to big endian
            byte[] addrptr = BitConverter.GetBytes(CsdAddress);
            // BitConverter uses the machine's byte order; on a little-endian host addrptr[3] is
            // the most significant byte, so bytes 2 and 3 get the upper 16 bits of CsdAddress in
            // big-endian order. For example, 0x00AB1234 gives msgBuf[2] = 0x00 and msgBuf[3] =
            // 0xAB, and the lower 16 bits are not sent.
            msgBuf[2] = addrptr[3];
            msgBuf[3] = addrptr[2];

            //Sending DDILT message to copy the Shlock to the radio
            CustomRcmpMessage CpCustomRcmpMessage = new CustomRcmpMessage(msgBuf);

            RcmpWrapper.SendRequest(CpCustomRcmpMessage);

            // check that the replt buffer is what the PTD returned
            //
            byte[] rplyBuf = CpCustomRcmpMessage.ReplyBuffer;
            // A reply is accepted only when its first byte is 0x82 and reply bytes 7 and 8 echo
            // request bytes 6 and 7. A reply shorter than 9 bytes makes this indexing throw
            // IndexOutOfRangeException rather than CommFailureException.
            if (rplyBuf[0] == 0x82 && rplyBuf[7] == msgBuf[6] && rplyBuf[8] == msgBuf[7])
            {
                retFlashcodern = 1;
            }
            else
            {
                throw new CommFailureException(ExceptionMessages.IshStatusBad);
            }

            return retFlashcodern;
        }

        private int CopyRadioSecToInactive(uint RadioActive)
        {
            string startAddress;
            string endAddress;

            // Any region value other than 2 copies from SECA to SECB.
            if (RadioActive == constCodeplugActiveB)   //B is Active
            {
                startAddress = "SECB";
                endAddress = "SECA";
            }
            else
            {
                startAddress = "SECA";
                endAddress = "SECB";
            }

            XcmpPsdtAccess pAccess = new XcmpPsdtAccess(PsdtCopySection, startAddress, endAddress);

            RcmpWrapper.SendRequest(pAccess);

            if (pAccess.ReplyResult != RcmpReplyResult.Successful)
            {
                throw new CommFailureException(ExceptionMessages.IshStatusBad);
            }

            return (int)pAccess.ReplyResult;
        }

        // Helper Functions
        private IshItemCollection ConvertStreamToIshItem(byte[] byteStream)
        {
            byte lPartition = 0;
            ushort ispId = 0;
            ushort itemOffset = 0;
            int itemSize = 0;

            IshItemCollection IshItemCollection = new IshItemCollection();

            int ctrCnt = byteStream.GetLength(0);
            int pos = 0;

            // Go thru the data bytes until the end of the buffer is reached
            do
            {
                lPartition = byteStream[pos + 0];
                ispId = byteStream[pos + 1];
                // The shift is cast to byte before the OR, so the high byte is lost and only the
                // low byte ever reaches ispId and itemOffset.
                ispId |= (byte)(byteStream[pos + 2] << 8);
                itemOffset = byteStream[pos + 3];
                itemOffset |= (byte)(byteStream[pos + 4] << 8);

                itemSize = byteStream[pos + 5];
                // The size is the sum of two bytes, not a 16-bit value, so it ranges from 0 to
                // 510.
                itemSize = itemSize + byteStream[pos + 6];

                // if itemSize is 0...don't place 0 length item in the ishItem list
                if (itemSize > 0)
                {
                    byte[] itemData = new byte[itemSize];

                    IshItemCollection.AddHeader(lPartition, ispId, itemOffset);
                    IshItemCollection.AddItem(lPartition, ispId, itemOffset, itemSize, itemData);
                }

                // Move to the next set of item bytes
                pos = pos + 6;
            }
            while (pos < ctrCnt);

            return IshItemCollection;
        }

        private bool FlashCodeMatch(string radioFlashInfo, string codeplgFlashInfo)
        {
            bool match = false;

            String flashBlock = FlashBlockDecode(radioFlashInfo);

            // The radio's feature block is decoded to a flash code string and compared with the
            // codeplug's Base64 flash code read as ASCII. The comparison is exact and
            // case-sensitive.
            if (flashBlock == UTF8Encoding.ASCII.GetString(Convert.FromBase64String(codeplgFlashInfo)))
            {
                match = true;
            }

            return match;
        }

        private string FlashBlockDecode(string radioFlashInfo)
        {
            // The structure of the flashcode is as follows
            // _1_____23456789A_BCD_    First character is either an and "&" or a space for sniffing.
            // 2 is the revision and needs to be incremented anytime the format of the numbers changes
            // 3 is the version of the flashcode.  This is the primary reason for change
            // 456789A is the hex value of the 3 memory bytes that make up part of the flash block
            // this needs to be hex so the "g" of the flashcode is changed to "10"
            // BCD this is the hex representation of GL in the 9900

            byte[] rcvdByte64 = Convert.FromBase64String(radioFlashInfo);

            int copyStart = 2;
            byte[] copyByte12 = new byte[FlashcodeSize];
            // Twelve bytes starting at byte 2 of the feature block form the flash code. A block
            // shorter than 14 bytes makes Array.Copy throw.
            Array.Copy(rcvdByte64, copyStart, copyByte12, 0, 12);

            return FlashcodeFormatter.FormatFlashcodeString(copyByte12, copyByte12.Length);
        }

#endregion

        #region ProgressCallback
        protected delegate void ProgressCallback(double progress);
        #endregion
    }
}
