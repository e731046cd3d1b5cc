using System;
using Pritatro.Cps.Acp.Communication.Rcmp;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// Tuning operations on a radio: each call sends one RCMP message and returns the radio's
    /// reply result.
    /// </summary>
    public class TunerSequenceManager : SequenceManager, ITunerSequenceManager
    {
        public TunerSequenceManager(IRcmpWrapper rcmpWrapper)
            : base(rcmpWrapper)
        {
        }

        public SequenceManagerResult SoftPot(byte operation, byte type, ref byte[] values)
        {
            // Read, read all, read min and read max carry no values; the reply brings them.
            bool isRead = operation == 0x00 || operation == 0x03 || operation == 0x06 || operation == 0x07;
            RcmpSoftpot softpot = new RcmpSoftpot(operation, type, isRead ? null : values);
            SequenceManagerResult result = Send(softpot);
            if (result == SequenceManagerResult.Success)
            {
                values = softpot.Values;
            }
            return result;
        }

        public SequenceManagerResult ReadWriteModelNumber(byte operation, ref string modelNumber)
        {
            RcmpReadWriteModelNumber message = new RcmpReadWriteModelNumber(operation, modelNumber);
            SequenceManagerResult result = Send(message);
            if (result == SequenceManagerResult.Success)
            {
                modelNumber = message.ModelNumber;
            }
            return result;
        }

        public SequenceManagerResult ReadWriteSerialNumber(byte operation, ref string serialNumber)
        {
            RcmpReadWriteSerialNumber message = new RcmpReadWriteSerialNumber(operation, serialNumber);
            SequenceManagerResult result = Send(message);
            if (result == SequenceManagerResult.Success)
            {
                serialNumber = message.SerialNumber;
            }
            return result;
        }

        public SequenceManagerResult ReadUUID(out byte[] uuid)
        {
            RcmpReadUUID message = new RcmpReadUUID();
            SequenceManagerResult result = Send(message);
            uuid = message.UUID;
            return result;
        }

        public Boolean RadioReset()
        {
            return Send(new RcmpRadioReset()) == SequenceManagerResult.Success;
        }

        public SequenceManagerResult EnterTestMode()
        {
            return Send(new RcmpEnterTestMode());
        }

        public SequenceManagerResult RadioStatus(byte condition, out byte[] value)
        {
            RcmpRadioStatus message = new RcmpRadioStatus(condition);
            SequenceManagerResult result = Send(message);
            value = message.Status;
            return result;
        }

        public SequenceManagerResult VersionInformation(byte type, out string versionNumber)
        {
            RcmpVersionInformation message = new RcmpVersionInformation(type);
            SequenceManagerResult result = Send(message);
            versionNumber = message.VersionInformation;
            return result;
        }

        public SequenceManagerResult ReadIshItem(byte partition, ushort type, ushort id, ushort numOfBytes, ushort offSet, out ushort itemSize, out byte[] rxData)
        {
            RcmpReadIshItem message = new RcmpReadIshItem(partition, type, id, numOfBytes, offSet);
            SequenceManagerResult result = Send(message);
            itemSize = message.ItemSize;
            rxData = message.Data;
            return result;
        }

        public SequenceManagerResult TxPowerLevelIndex(byte level)
        {
            return Send(new RcmpTxPowerLevelIndex(level));
        }

        public SequenceManagerResult Receive(byte speakerControl)
        {
            return Send(new RcmpReceive(speakerControl));
        }

        public SequenceManagerResult Transmit(byte microPhoneSelection)
        {
            return Send(new RcmpTransmit(microPhoneSelection));
        }

        public SequenceManagerResult TransmitConfiguration(byte source, ushort? code)
        {
            return Send(new RcmpTransmitConfiguration(source, code));
        }

        public SequenceManagerResult ReceiveConfiguration(byte source, params byte[] type)
        {
            return Send(new RcmpReceiveConfiguration(source, type));
        }

        public SequenceManagerResult RxFrequency(uint frequency, byte bandwidth, byte secondIFFilter)
        {
            return Send(new RcmpRxFrequency(frequency, bandwidth, secondIFFilter));
        }

        public SequenceManagerResult TxFrequency(uint frequency, byte bandWidth, byte deviation)
        {
            return Send(new RcmpTxFrequency(frequency, bandWidth, deviation));
        }

        public SequenceManagerResult PreEmphasisDeEmphasis(byte control)
        {
            return Send(new RcmpPreEmphasisDeEmphasis(control));
        }

        public SequenceManagerResult RxBERControl(byte operation, byte? frameCount)
        {
            return Send(new RcmpRxBerControl(operation, frameCount));
        }

        public SequenceManagerResult RxBERSyncReport(byte? slot, out byte[] berSynReply)
        {
            RcmpRxBerSyncReport message = new RcmpRxBerSyncReport(slot);
            SequenceManagerResult result = Send(message);
            berSynReply = message.Report;
            return result;
        }

        public SequenceManagerResult SetRadioDateTime()
        {
            return Send(new XcmpDateTime(DateTime.Now));
        }

        /// <summary>
        /// Sends the message; the sequence results carry the same codes as the RCMP reply results.
        /// </summary>
        private SequenceManagerResult Send(IRcmpMessage message)
        {
            RcmpWrapper.SendRequest(message);
            return (SequenceManagerResult)message.ReplyResult;
        }
    }
}
