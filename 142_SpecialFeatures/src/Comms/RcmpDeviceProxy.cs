using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Cps.Acp.Communication;
using Pritatro.Cps.Acp.Communication.Rcmp;

namespace SpecialFeatures.Comms
{
    /// <summary>
    /// A radio reached by RCMP: its codeplug is read and written as the ISH items of its codeplug
    /// partitions, item by item in parts that fit one message.
    /// </summary>
    public class RcmpDeviceProxy : IDeviceProxy
    {
        /// <summary>The logical partitions of the codeplug, as the codeplug read walks them.</summary>
        private static readonly byte[] CodeplugPartitions = { 0xD0, 0xD2, 0xD4 };

        /// <summary>Bytes of an item carried by one read or write message.</summary>
        private const ushort PartSize = 1024;

        private const ushort AllIDs = 65535;

        private const string RequestRefused = "The radio refused the request.";

        /// <summary>The radio's versions: codeplug, host firmware, tuning, boot application, DSP.</summary>
        private const byte CodeplugVersion = 0x42, HostVersion = 0x00, TuneVersion = 0x40, BootAppVersion = 0x30, DspVersion = 0x10;

        private IRcmpWrapper m_Wrapper;

        private readonly string m_Address;

        /// <param name="address">The radio's address, that tells it from other radios</param>
        public RcmpDeviceProxy(IRcmpWrapper wrapper, string address = null)
        {
            m_Wrapper = wrapper;
            m_Address = address;
            m_Wrapper.OpenPort();
        }

        public bool CurrentRadioIsConnected
        {
            get { return m_Wrapper != null; }
        }

        public DeviceInfo CurrentDeviceInfo
        {
            get
            {
                RadioParams radioParams = ReadExtendedDeviceInfo();
                return new DeviceInfo { ModelNumber = radioParams.ModelNumber, SerialNumber = radioParams.SerialNumber };
            }
        }

        public PbaObject Read(RadioParams radioPara, ProgressChangedEventHandler prgressIndicator)
        {
            List<IshHeader> blockList = new List<IshHeader>();
            foreach (byte partition in CodeplugPartitions)
            {
                foreach (ushort type in ReadTypes(partition))
                {
                    blockList.Add(new IshHeader(partition, type, AllIDs));
                }
            }
            return ReadBlock(radioPara, blockList, prgressIndicator);
        }

        public PbaObject ReadBlock(RadioParams radioPara, List<IshHeader> blockList, ProgressChangedEventHandler prgressIndicator = null)
        {
            IshItemCollection items = new IshItemCollection();
            for (int i = 0; i < blockList.Count; i++)
            {
                IshHeader header = blockList[i];
                IEnumerable<ushort> ids = header.IshID == AllIDs ? ReadIDs(header.PartitionNumber, header.IshType) : new[] { header.IshID };
                foreach (ushort id in ids)
                {
                    if (items.ContainsKey(new IshHeader(header.PartitionNumber, header.IshType, id)))
                    {
                        // An item the list names twice is read once.
                        continue;
                    }
                    byte[] data = ReadItem(header.PartitionNumber, header.IshType, id);
                    if (data == null)
                    {
                        // An item the radio does not hold adds nothing.
                        continue;
                    }
                    items.Add(new IshHeader(header.PartitionNumber, header.IshType, id), new IshItem(data.Length, data, Pritatro.Common.Communication.CommonUtil.SequenceManagerResult.Success));
                }
                if (prgressIndicator != null)
                {
                    prgressIndicator(this, new ProgressChangedEventArgs((i + 1) * 100 / blockList.Count, null));
                }
            }
            PbaObject pba = new PbaObject();
            pba.SetCodeplug(items);
            return pba;
        }

        /// <summary>
        /// Writes every block of the codeplug; the items of each block type that the radio held
        /// before are deleted first.
        /// </summary>
        public bool Write(RadioParams radioPara, PbaObject targetPba, ProgressChangedEventHandler prgressIndicator = null)
        {
            IshItemCollection items = targetPba.GetCodeplugInIshItemCollection();
            HashSet<IshHeader> deleted = new HashSet<IshHeader>();
            int written = 0;
            foreach (KeyValuePair<IshHeader, IshItem> item in items)
            {
                IshHeader typeHeader = new IshHeader(item.Key.PartitionNumber, item.Key.IshType, 0);
                if (deleted.Add(typeHeader))
                {
                    Send(new RcmpDeleteIshIDs(item.Key.PartitionNumber, item.Key.IshType, 0, 0xFFFE));
                }
                byte[] data = item.Value.Data;
                ushort offset = 0;
                do
                {
                    ushort count = (ushort)Math.Min(PartSize, data.Length - offset);
                    byte[] part = new byte[count];
                    Buffer.BlockCopy(data, offset, part, 0, count);
                    // The write message takes the partition zero-based and sends it one higher.
                    Send(new RcmpWriteIshItem((byte)(item.Key.PartitionNumber - 1), item.Key.IshType, item.Key.IshID, count, offset, (ushort)data.Length, part));
                    offset += count;
                }
                while (offset < data.Length);
                written++;
                if (prgressIndicator != null)
                {
                    prgressIndicator(this, new ProgressChangedEventArgs(written * 100 / items.Count, written == items.Count ? "WriteCPDone" : "WritingCP"));
                }
            }
            return true;
        }

        public RadioParams ReadExtendedDeviceInfo()
        {
            RcmpReadWriteModelNumber model = new RcmpReadWriteModelNumber(0, null);
            Send(model);
            RcmpReadWriteSerialNumber serial = new RcmpReadWriteSerialNumber(0, null);
            Send(serial);
            return new RadioParams
            {
                ModelNumber = model.ModelNumber,
                SerialNumber = serial.SerialNumber,
                CodeplugVersion = ReadVersion(CodeplugVersion),
                HostVersion = ReadVersion(HostVersion),
                TuneVersion = ReadVersion(TuneVersion),
                BootAppVersion = ReadVersion(BootAppVersion),
                DspVersion = ReadVersion(DspVersion),
                ConnectionInfo = new ConnectionInfo { UniqueAddress = m_Address, ConnectionType = ConnectionType.USB },
            };
        }

        /// <summary>The version of the type, or null when the radio keeps none of it.</summary>
        private string ReadVersion(byte type)
        {
            RcmpVersionInformation version = new RcmpVersionInformation(type);
            m_Wrapper.SendRequest(version);
            return version.ReplyResult == RcmpReplyResult.Ok ? version.VersionInformation.TrimEnd('\0', ' ', '\r', '\n') : null;
        }

        public bool UpdateSN(RadioParams radioPara, string serialNumber)
        {
            RcmpReadWriteSerialNumber serial = new RcmpReadWriteSerialNumber(1, serialNumber);
            m_Wrapper.SendRequest(serial);
            return serial.ReplyResult == RcmpReplyResult.Ok;
        }

        public bool APRadioReset(RadioParams currentRadioParams)
        {
            RcmpRadioReset reset = new RcmpRadioReset();
            m_Wrapper.SendRequest(reset);
            return reset.ReplyResult == RcmpReplyResult.Ok;
        }

        public void UpdateDevice(RadioParams radioPara, PbaObject targetPba, ProgressChangedEventHandler prgressIndicator = null)
        {
            Write(radioPara, targetPba, prgressIndicator);
        }

        /// <summary>
        /// A pack without a file is a language the firmware holds: nothing is sent for it. The
        /// radio takes no pack file over this link.
        /// </summary>
        public void WriteLanguagePack(RadioParams radioParam, LanguagePackData languagePackData, ProgressChangedEventHandler prgressIndicator = null)
        {
            if (languagePackData.LanguagePacks.OfType<AstroFilePackInfo>().Any(pack => !string.IsNullOrEmpty(pack.sourceFilePath)))
            {
                throw new NotSupportedException();
            }
            if (prgressIndicator != null)
            {
                prgressIndicator(this, new ProgressChangedEventArgs(100, "WriteLanguagesDone"));
            }
        }

        public void ValidateUpdate(RadioParams radioPara, ProgressChangedEventHandler prgressIndicator = null)
        {
            throw new NotSupportedException();
        }

        public bool LoadTxmCertificate(RadioParams radioParam, string path)
        {
            throw new NotSupportedException();
        }

        public string QueryTxmCertificate(RadioParams radioParam, string path)
        {
            throw new NotSupportedException();
        }

        /// <summary>The radio holds one codeplug.</summary>
        public CommonUtility.MultiCodeplugInfo ReadCodeplugList()
        {
            return null;
        }

        /// <summary>The radio holds one codeplug: there is none to switch to.</summary>
        public bool? SwitchCodeplug(int codeplugIndex)
        {
            return null;
        }

        public bool? ValidateCodeplugIndex(int codeplugIndex)
        {
            return null;
        }

        public void Dispose()
        {
            if (m_Wrapper != null)
            {
                m_Wrapper.ClosePort();
                m_Wrapper = null;
            }
        }

        private List<ushort> ReadTypes(byte partition)
        {
            List<ushort> types = new List<ushort>();
            RcmpReadIshTypeSet typeSet;
            do
            {
                typeSet = new RcmpReadIshTypeSet(partition, PartSize / 2, (ushort)types.Count);
                Send(typeSet);
                types.AddRange(typeSet.Types);
            }
            while (types.Count < typeSet.TotalTypeCount && typeSet.Types.Length > 0);
            return types;
        }

        private List<ushort> ReadIDs(byte partition, ushort type)
        {
            List<ushort> ids = new List<ushort>();
            RcmpReadIshIDSet idSet;
            do
            {
                idSet = new RcmpReadIshIDSet(partition, type, PartSize / 2, (ushort)ids.Count);
                Send(idSet);
                ids.AddRange(idSet.IDs);
            }
            while (ids.Count < idSet.TotalIdCount && idSet.IDs.Length > 0);
            return ids;
        }

        /// <summary>The item's data, or null when the radio does not hold it.</summary>
        private byte[] ReadItem(byte partition, ushort type, ushort id)
        {
            RcmpReadIshItem read = new RcmpReadIshItem(partition, type, id, PartSize, 0);
            m_Wrapper.SendRequest(read);
            if (read.ReplyResult == RcmpReplyResult.IshItemNotFound)
            {
                return null;
            }
            Check(read);
            byte[] data = new byte[read.ItemSize];
            int offset = 0;
            while (true)
            {
                Buffer.BlockCopy(read.Data, 0, data, offset, read.Data.Length);
                offset += read.Data.Length;
                if (offset >= data.Length || read.Data.Length == 0)
                {
                    return data;
                }
                read = new RcmpReadIshItem(partition, type, id, PartSize, (ushort)offset);
                Send(read);
            }
        }

        /// <summary>Sends the message; a reply other than Ok fails the operation.</summary>
        private void Send(IRcmpMessage message)
        {
            m_Wrapper.SendRequest(message);
            Check(message);
        }

        private static void Check(IRcmpMessage message)
        {
            if (message.ReplyResult != RcmpReplyResult.Ok)
            {
                throw new CommOperationException(RequestRefused, message.GetType().Name + " " + message.ReplyResult);
            }
        }
    }
}
