/*
 * Presents a serialized codeplug file as if it were a connected device. The constructor
 * deserializes the file once into a cached PbaObject. Read hands out that cached object, Write
 * replaces it and serializes it back to the same path, and ReadBlock copies selected blocks out of
 * it. ReadExtendedDeviceInfo wraps the AstroDeviceInfo given at construction, and most other
 * device operations throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Pritatro.Common.Communication;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;

namespace SpecialFeatures.Comms
{
    public class FileProxy : IDeviceProxy, IDisposable
    {
        /// <summary>
        /// Path used both for the initial load and for every later Write.
        /// </summary>
        private string _deviceFile;
        /// <summary>
        /// Cached codeplug shared by Read, Write and ReadBlock; it is null if the initial load
        /// failed or after Dispose.
        /// </summary>
        private PbaObject _pbaObject;
        private AstroDeviceInfo _deviceInfo;

        internal FileProxy(string deviceFile, AstroDeviceInfo info)
        {
            Trace.WriteLine("[FileProxy][Information][Begin][FileProxy(ctor)]");

            _deviceFile = deviceFile;
            _deviceInfo = info;
            // LoadFile swallows errors and returns null, so a missing or unreadable file does not
            // fail construction; it only leaves _pbaObject null for later calls.
            _pbaObject = LoadFile(_deviceFile);

            Trace.WriteLine("[FileProxy][Information][End][FileProxy(ctor)]");
        }

        #region IDeviceProxy Members

        /// <summary>
        /// Ignores both arguments and returns the cached reference itself, not a copy, so a caller
        /// that changes the result changes what later Read and ReadBlock calls see.
        /// </summary>
        public PbaObject Read(RadioParams radioPara, ProgressChangedEventHandler prgressIndicator)
        {
            Trace.WriteLine("[FileProxy][Information][Begin][Read]");

            Trace.WriteLine("[FileProxy][Information][End][Read]");

            return _pbaObject;
        }

        public bool Write(RadioParams radioPara, PbaObject targetPba, ProgressChangedEventHandler prgressIndicator = null)
        {
            Trace.WriteLine("[FileProxy][Information][Begin][Write]");

            // The cache is replaced before the file write is attempted, so even when WriteFile
            // returns false, later Read calls return targetPba.
            _pbaObject = targetPba;
            bool result = WriteFile(_pbaObject, _deviceFile);

            Trace.WriteLine("[FileProxy][Information][End][Write]");
            return result;
        }
        public RadioParams ReadExtendedDeviceInfo()
        {
            Trace.WriteLine("[FileProxy][Information][Begin][ReadExtendedDeviceInfo]");

            Trace.WriteLine("[FileProxy][Information][End][ReadExtendedDeviceInfo]");

            // Built from the construction-time info on every call; nothing is read from the file.
            return Extension.WrapperRadioParams(_deviceInfo);
        }
        /// <summary>
        /// Builds a new PbaObject holding copies of the requested blocks. For each header it takes
        /// the first cached partition whose ID matches, then copies blocks of the header's type
        /// that also match its ID. An IshID of 65535 matches every ID of that type. Example: a
        /// header with partition 2, type 5 and IshID 65535 against blocks (5,1), (5,3) and (7,1)
        /// copies two blocks, while IshID 3 copies only (5,3). Headers naming an absent partition
        /// add nothing, and any exception makes the whole call return null.
        /// </summary>
        public PbaObject ReadBlock(RadioParams radioPara, List<IshHeader> blockList, ProgressChangedEventHandler prgressIndicator = null)
        {
            Trace.WriteLine("[FileProxy][Information][Begin][ReadBlock]");

            PbaObject result = new PbaObject();

            try
            {
                foreach (IshHeader header in blockList)
                {
                    foreach (DataPartition sourcePartition in _pbaObject.CodeplugData.DataPartitions)
                    {
                        if (sourcePartition.PartitionID == header.PartitionNumber)
                        {
                            // Decides whether the partition must be appended to the result after
                            // copying; a partition reused from an earlier header is already in the
                            // list.
                            bool isNewPartition = true;
                            Pritatro.Common.Communication.Pba.DataPartition newPartition = null;
                            foreach (Pritatro.Common.Communication.Pba.DataPartition partition in result.CodeplugData.DataPartitions)
                            {
                                if (partition.PartitionID == header.PartitionNumber)
                                {
                                    isNewPartition = false;
                                    newPartition = partition;
                                    break;
                                }
                            }
                            // The first header for a partition creates an empty result partition
                            // with the same ID, and later headers for that partition add to it.
                            if (newPartition == null)
                            {
                                newPartition = new Pritatro.Common.Communication.Pba.DataPartition();
                                newPartition.PartitionID = header.PartitionNumber;
                            }
                            foreach (Pritatro.Common.Communication.Pba.DataBlock blockTemp in sourcePartition.DataBlocks)
                            {
                                if (blockTemp.BlockType == header.IshType)
                                {
                                    if ((blockTemp.BlockID == header.IshID) || (65535 == header.IshID))
                                    {
                                        Pritatro.Common.Communication.Pba.DataBlock dataBlock = new Pritatro.Common.Communication.Pba.DataBlock();
                                        dataBlock.BlockType = blockTemp.BlockType;
                                        dataBlock.BlockID = blockTemp.BlockID;
                                        // The packet bytes go into a fresh array, so the result
                                        // shares no buffers with the cache.
                                        dataBlock.PacketValue = new byte[blockTemp.PacketValue.Length];
                                        Array.Copy(blockTemp.PacketValue, dataBlock.PacketValue, blockTemp.PacketValue.Length);
                                        dataBlock.LegthInBits = blockTemp.LegthInBits;
                                        dataBlock.Offset = blockTemp.Offset;
                                        newPartition.DataBlocks.Add(dataBlock);
                                        // With a specific ID only the first matching block is
                                        // copied; with 65535 the scan goes on through all
                                        // remaining blocks.
                                        if (65535 != header.IshID)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                            // Both branches stop scanning source partitions, so only the first
                            // cached partition with the header's ID is ever used.
                            if (isNewPartition)
                            {
                                result.CodeplugData.DataPartitions.Add(newPartition);
                                break;
                            }
                            break;
                        }
                    }
                }

                Trace.WriteLine("[FileProxy][Success][ReadBlock]: Success");
            }
            catch (Exception ex)
            {
                Trace.WriteLine("[FileProxy][Exception][ReadBlock]: " + ex.Message);

                return null;
            }
            Trace.WriteLine("[FileProxy][Information][End][ReadBlock]");
            return result;
        }

        /// <summary>
        /// Returns null on any deserialization exception after tracing its message; the caller
        /// receives no exception.
        /// </summary>
        private PbaObject LoadFile(string deviceFile)
        {
            Trace.WriteLine("[FileProxy][Information][Begin][LoadFile]");

            PbaObject pbaObject = new PbaObject();
            try
            {
                pbaObject = PbaObject.DeserializeFrom(deviceFile);
                Trace.WriteLine("[FileProxy][Success][LoadFile]: " + deviceFile);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("[FileProxy][Exception][LoadFile]: " + ex.Message);
                return null;
            }

            Trace.WriteLine("[FileProxy][Information][End][LoadFile]");

            return pbaObject;
        }

        /// <summary>
        /// Reports failure as false instead of rethrowing, and Write passes that value straight
        /// back to its caller.
        /// </summary>
        private bool WriteFile(PbaObject pbaObject, string deviceFile)
        {
            Trace.WriteLine("[FileProxy][Information][Begin][WriteFile]");

            try
            {
                pbaObject.Serialize(deviceFile);
                Trace.WriteLine("[FileProxy][Success][WriteFile]: " + deviceFile);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("[FileProxy][Exception][WriteFile]: " + ex.Message);
                return false;
            }

            Trace.WriteLine("[FileProxy][Information][End][WriteFile]");

            return true;
        }

        public void UpdateDevice(RadioParams radioPara, PbaObject targetPba, ProgressChangedEventHandler prgressIndicator = null)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Accepts the call and does nothing, unlike the neighbouring members that throw.
        /// </summary>
        public void WriteLanguagePack(RadioParams radioParam, LanguagePackData languagePackData, ProgressChangedEventHandler prgressIndicator = null)
        {
        }

        public void ValidateUpdate(RadioParams radioPara, ProgressChangedEventHandler prgressIndicator = null)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Runs only when Dispose was never called; with disposing false it just sets the flag,
        /// since no unmanaged resource is held.
        /// </summary>
        ~FileProxy()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Clears the cached references only on an explicit Dispose; the flag is set either way, so
        /// a second call does nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    _deviceFile = null;
                    _deviceInfo = null;
                    _pbaObject = null;
                }
            }

            disposed = true;
        }

        /// <summary>
        /// Set by Dispose; none of the other members check it.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Device info is available here only through ReadExtendedDeviceInfo, so this getter
        /// throws.
        /// </summary>
        public DeviceInfo CurrentDeviceInfo
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public bool ForceWrite(RadioParams radioPara, PbaObject targetPba, ProgressChangedEventHandler prgressIndicator = null)
        {
            throw new NotSupportedException();
        }

        public bool UpdateSN(RadioParams radioPara, string serialNumber)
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

        public CommonUtility.MultiCodeplugInfo ReadCodeplugList()
        {
            throw new NotSupportedException();
        }

        public bool? SwitchCodeplug(int codeplugIndex)
        {
            throw new NotSupportedException();
        }

        public byte[] ReadPrimaryRadioFeatureDescriptorBlock()
        {
            throw new NotSupportedException();
        }

        public bool? SendCreatedCmpCodeplug(byte[] cmpBytes)
        {
            throw new NotSupportedException();
        }

        public bool? DeleteCodeplug(int codeplugIndex)
        {
            throw new NotSupportedException();
        }

        public bool ResetPassword(byte[] passwordResetFileContent)
        {
            throw new NotSupportedException();
        }
        public DeviceInfo ReadDeviceInfo()
        {
            throw new NotSupportedException();
        }

        public bool APRadioReset(RadioParams currentRadioParams)
        {
            throw new NotSupportedException();
        }

        public bool? ValidateCodeplugIndex(int codeplugIndex)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reports connected unconditionally, whether or not the file loaded.
        /// </summary>
        public bool CurrentRadioIsConnected
        {
            get { return true; }
        }
        #endregion
    }
}
