#define WAV_ERROR

using System;
using System.IO;
using System.Text;

namespace ZalraTia
{

    //*****************************************************************************
    // Key data structures for the Microsoft WAV file Structure
    //*****************************************************************************
    public class riffChunk
    {
        public String FileName;
        public String sGroupID;      /* should always contain "RIFF" */
        /// <summary>
        /// After ReadMainFileHeader this holds the whole file size, because 8 bytes are added to
        /// the stored field.
        /// </summary>
        public UInt32 dwFileLength;  /* length of file minus 8 bytes (this + sRiffType) */
        public String sRiffType;     /* should always contain "WAVE" */
    }

    public class fmtChunk
    {
        public String sChunkID;       /* should always contain "fmt " */
        public UInt32 dwChunkSize;    /* length of header minus 8 bytes */
        public UInt16 wFormatTag;     /* Wave file sub-format */
        public UInt16 wChannels;      /* total number of interleaved audio channels */
        public UInt32 dwSamplesPerSec; /* sample frames per second (for each channel) */
        public UInt32 dwAvgBytesPerSec; /* (SampleRate * wBlockAlign) */
        public UInt16 wBlockAlign;    /* (wChannels * wBitsPerSample / 8) */
        public UInt32 dwBitsPerSample;
    }
    public class factChunk
    {
        public String sChunkID;       /* should always contain "fact" */
        public UInt32 dwChunkSize;    /* length of header minus 8 bytes */
        public UInt32 dwNumSamples;
    }

    public class dataChunk
    {
        public String sChunkID;       /* should always contain "data" */
        public UInt32 dwChunkSize;    /* length of data */
        /// <summary>
        /// Offset of the first PCM byte in the file. Zero means no offset was recorded, and the
        /// data can then only come from pcmData.
        /// </summary>
        public long lFilePosition;     /* Location of PCM data start (for reading) */
        public UInt32 dwMinLength;    /* minutes */
        public double dSecLength;      /* seconds */
        public UInt32 dwNumSamples;   /* number of samples */
        public byte[] pcmData;
    }

    public class WaveFileException : Exception
    {
        public readonly WaveFileExceptionCodes ExceptionCode;

        //Exception Constructors
        public WaveFileException(WaveFileExceptionCodes code)
        {
            this.ExceptionCode = code;
        }
    }


    //*****************************************************************************
    // Class that encapsulates the WAV file structure with only PCM  format support.
    //*****************************************************************************
    public class WaveFile
    {
        public riffChunk maindata;
        public fmtChunk format;
        public factChunk fact;
        public dataChunk data;
        /// <summary>
        /// 192000 bytes is 12 seconds of 8 kHz 16-bit mono (16000 bytes per second).
        /// </summary>
        const int MAX_CHUNK_DATA_SIZE = 192000; //Arbitrary size limit for data of 'data' chunk

        //load subchunks from a WAV file
        internal void LoadFromFile(string filename)
        {
            String chunkName;
            WaveFileReader reader = null;

            try
            {

                reader = new WaveFileReader(filename);

                //***********************************************************************
                // FIRST: Open the Wave file for reading. The file should be a valid
                // Windows Wave (.WAV) file containing PCM data according to Microsoft's
                // Wave I/O Specification.
                //***********************************************************************

                //***********************************************************************
                // Read the necessary chunks from the file. The main 'RIFF' chunk contains
                // the total data length, while the 'fmt ' chunk contains
                // the format information. Finally, the 'data' chunk contains the PCM
                // data and total length. All this must be read to properly render
                // the Wave file.
                //***********************************************************************

                //***********************************************************************
                // The first chunk in a valid Wave file should be the main 'RIFF' chunk. It contain
                // a total dwFileLength and the file type sRiffType, which should always be
                // equal to "WAVE". The total dwFileLength of the file did not include the bytes for
                // the sGroupID and dwFileLength fields, so a total of 8 bytes must be added when
                // verifying the total dwFileLength in the file header.
                //***********************************************************************
                ReadMainFileHeader(reader);

                maindata.FileName = filename;

                //***********************************************************************
                // Possible chunks following the 'RIFF' chunk, are 'fmt ', 'data' and 'fact'. Wave  
                // file does not have to have them in this order therefore it is necessary to 
                // verify each chunk. Chunks are identified by a 4-byte character string and are 
                // followed by the program-readable size of the chunk. All known chunks have to be
                // processed properly in order to render data from the file
                //***********************************************************************

                //***********************************************************************
                //Loop through all chunks inside the 'RIFF' chunk to look for those belonging to
                //the Wave format and read the data out. At the end of each loop, we need
                // to check the position to determine whether there is a chunk immediately following - the
                // file does not have to be parsed in any specific order because every chunk has an ID
                // and size following it.
                //***********************************************************************

                while (reader.GetPosition() < maindata.dwFileLength)
                {
                    chunkName = reader.GetChunkName();

                    if (chunkName == "fmt ")
                    {
                        ReadFormatHeader(reader);

                        //check WaveFile for wrong format
                        if (format.dwBitsPerSample != 16)
                        {
                            throw new WaveFileException(WaveFileExceptionCodes.WRONG_BITS_PER_SAMPLE);
                        }
                        if (format.dwSamplesPerSec != 8000)
                        {
                            throw new WaveFileException(WaveFileExceptionCodes.WRONG_SAMPLE_RATE);
                        }
                        if (format.wChannels != 1)
                        {
                            throw new WaveFileException(WaveFileExceptionCodes.WRONG_NUMBER_OF_CHANNELS);
                        }
                        if (format.wFormatTag != 1)
                        {
                            throw new WaveFileException(WaveFileExceptionCodes.WRONG_DATA_FORMAT);
                        }
                        if ((reader.GetPosition() + format.dwChunkSize) == maindata.dwFileLength)
                        {
                            //fmt chunk is a last chunk
                            break;
                        }
                    }

                    else if (chunkName == "fact")
                    {
                        ReadFactHeader(reader);
                        if ((reader.GetPosition() + fact.dwChunkSize) == maindata.dwFileLength)
                        {
                            //fact chunk is a last chunk
                            break;
                        }
                    }


                    else if (chunkName == "data")
                    {
                        // false: record the data position and skip the samples instead of loading
                        // them into memory.
                        ReadDataHeader(reader, false);

                        if ((reader.GetPosition() + data.dwChunkSize) == maindata.dwFileLength)
                        {
                            //data chunk is a last chunk
                            break;
                        }
                    }

                    else
                    {
                        // Unknown chunks are skipped using their own size field.
                        reader.AdvanceToNext();
                    }
                }


            }
            catch (WaveFileException wfe)
            {
                // The exception is marked so that the rethrow keeps its stack trace; it reaches
                // the caller unchanged.
                WaveFilePreserveStackTrace(wfe);
                throw;
            }
            catch (Exception ex)
            {
                WaveFilePreserveStackTrace(ex);
                throw;
            }
            finally
            {
                if (reader != null)
                    reader.Dispose();
                reader = null;
            }
        }


        /// <summary>
        /// Writes a 44-byte header followed by the PCM bytes, always labelled 8 kHz 16-bit mono
        /// PCM. Returns false on any exception.
        /// </summary>
        internal bool ConvertPCMMemoryToWaveFile(byte[] input_PcmData, int input_PcmDataLength, string out_WavFilename)
        {
            bool rv = true;
            long fileSizePos, loadDataSize, fileSize;
            WaveFileWriter efw = null;
            try
            {
                efw = new WaveFileWriter(out_WavFilename);
                loadDataSize = input_PcmDataLength;

                //write a new RIFF chunk to the byte array
                efw.WriteString("RIFF");
                fileSizePos = efw.GetPosition();
                // Placeholder for the RIFF size. It is patched once the total length is known.
                efw.WriteUInt32(0);
                efw.WriteString("WAVE");

                //write a new FMT chunk to the byte array
                efw.WriteString("fmt ");
                efw.GetPosition();

                //define default Format block
                efw.WriteUInt32(16);    //Chunk size
                efw.WriteUInt16(1);     //PCM Data
                efw.WriteUInt16(1);     //Mono
                efw.WriteUInt32(8000);  //sample rate
                // Byte rate 8000 x 2 = 16000 and block align 1 channel x 2 bytes = 2. These must
                // stay consistent with the rate, channel count and bit depth.
                efw.WriteUInt32(16000); //byte rate
                efw.WriteUInt16(2);     //block align
                efw.WriteUInt16(16);    //bits per sample

                efw.Flush();

                //write a new DATA chunk to the byte array
                efw.WriteString("data");
                efw.WriteUInt32((UInt32)loadDataSize);
                efw.Write(input_PcmData, 0, (int)(loadDataSize));
                efw.Flush();

                //Update file size element in RIFF header
                fileSize = efw.GetPosition() - (fileSizePos + 4);
                efw.SetPosition(fileSizePos);
                efw.WriteUInt32((UInt32)fileSize);
            }
            catch
            {
                rv = false;
            }
            if (efw != null)
                efw.Dispose();
            return rv;

        }

        /// <summary>
        /// The PCM file is copied in 1024-byte blocks. The data chunk size is taken from the input
        /// file length before copying.
        /// </summary>
        internal bool ConvertPCMFileToWaveFile(string input_PcmFilename, string out_WavFilename)
        {
            long PcmFileSize, fileSizePos, loadDataSize, fileSize;
            int totalRead = 0;

            int read, toRead;
            const int sectorSize = 1024;
            byte[] buffer = new byte[sectorSize];


            FileStream fs = new FileStream(input_PcmFilename, FileMode.Open);
            WaveFileWriter efw = new WaveFileWriter(out_WavFilename);
            PcmFileSize = fs.Length;

            //write a new RIFF chunk to the byte array
            efw.WriteString("RIFF");
            fileSizePos = efw.GetPosition();
            efw.WriteUInt32(0);
            efw.WriteString("WAVE");

            //write a new FMT chunk to the byte array
            efw.WriteString("fmt ");
            efw.GetPosition();

            //define default Format block
            efw.WriteUInt32(16); //Chunk size
            efw.WriteUInt16(1);  //PCM Data
            efw.WriteUInt16(1);  //Mono
            efw.WriteUInt32(8000); //sample rate
            efw.WriteUInt32(16000);//byte rate
            efw.WriteUInt16(2);    //block align
            efw.WriteUInt16(16);   //bits per sample

            efw.Flush();

            //write a new DATA chunk to the byte array
            efw.WriteString("data");
            loadDataSize = PcmFileSize;
            efw.WriteUInt32((UInt32)loadDataSize);
            totalRead = 0;
            // The copy stops at the first short read. The RIFF size is then left as its
            // placeholder 0.
            while (totalRead < PcmFileSize)
            {
                toRead = ((int)PcmFileSize - totalRead);
                if (toRead > buffer.Length)
                    toRead = buffer.Length;
                read = fs.Read(buffer, 0, toRead);
                if (read != toRead)
                {
                    //error
                    break;
                }
                else
                {
                    efw.Write(buffer, 0, read);
                    totalRead += read;
                }
            }

            if (totalRead != PcmFileSize)
            {
                totalRead = 0; //error
            }
            else
            {
                efw.Flush();

                //update the file size element of the RIFF header
                fileSize = efw.GetPosition() - (fileSizePos + 4);
                efw.SetPosition(fileSizePos);
                efw.WriteUInt32((UInt32)fileSize);
            }

            if (fs != null)
            {
                fs.Close();
                fs = null;
            }
            if (efw != null)
               efw.Dispose();
            return true;
        }


        /// <summary>
        /// Returns the number of bytes written, or 0 when there is no data or the read fails.
        /// In-memory pcmData is used if present; otherwise the data is read again from
        /// maindata.FileName at lFilePosition.
        /// </summary>
        internal int WriteDataChunkToStream(Stream s)
        {
            int read = 0, toRead = 0;
            int totalRead = 0;
            const int sectorSize = 1024;
            byte[] buffer = new byte[sectorSize];

            if (this.data != null)
            {
                if (data.pcmData != null)
                {
                    s.Write(data.pcmData, 0, data.pcmData.Length);
                    totalRead = data.pcmData.Length;
                }
                else if (this.data.lFilePosition != 0)
                {
                    WaveFileReader r = null;
                    try
                    {
                        r = new WaveFileReader(this.maindata.FileName);
                        r.SetPosition(this.data.lFilePosition);
                        totalRead = 0;
                        while (totalRead < this.data.dwChunkSize)
                        {
                            toRead = ((int)this.data.dwChunkSize - totalRead);
                            if (toRead > sectorSize)
                                toRead = buffer.Length;
                            read = r.Read(buffer, 0, toRead);
                            if (read != toRead)
                            {
                                //error
                                break;
                            }
                            else
                            {
                                s.Write(buffer, 0, read);
                                totalRead += read;
                            }
                        }
                        if (totalRead != this.data.dwChunkSize)
                        {
                            totalRead = 0; //error
                        }
                        else
                        {
                            s.Flush();
                        }
                    }
                    catch
                    {
                        totalRead = 0;
                    }
                    finally
                    {
                        if (r != null)
                            r.Dispose();
                    }
                }
            }
            return totalRead;
        }


        /// <summary>
        /// Returns the pcmData array itself when it is loaded, and null when no data chunk was
        /// found. Otherwise reads the chunk from the file, and throws CHUNK_DATA_TOO_LARGE above
        /// MAX_CHUNK_DATA_SIZE.
        /// </summary>
        internal byte[] GetDataChunkPCMData()
        {
            byte[] buffer = null;

            if (this.data != null)
            {
                if (data.pcmData != null)
                {
                    buffer = this.data.pcmData;
                }
                else if (this.data.lFilePosition != 0)
                {
                    WaveFileReader r = null;
                    try
                    {
                        r = new WaveFileReader(this.maindata.FileName);

                        if (this.data.dwChunkSize <= MAX_CHUNK_DATA_SIZE)
                        {
                            buffer = new byte[this.data.dwChunkSize];
                            r.SetPosition(this.data.lFilePosition);
                            r.Read(buffer, 0, (int)this.data.dwChunkSize);
                        }
                        else
                        {
                            throw new WaveFileException(WaveFileExceptionCodes.CHUNK_DATA_TOO_LARGE);
                        }
                    }
                    catch (WaveFileException wfx)
                    {
                        WaveFilePreserveStackTrace(wfx);
                        throw;
                    }
                    catch (Exception ex)
                    {
                        WaveFilePreserveStackTrace(ex);
                        throw;
                    }
                    finally
                    {
                        if (r != null)
                            r.Dispose();
                        r = null;
                    }
                }
            }
            return buffer;
        }



        internal void ReadMainFileHeader(WaveFileReader reader)
        {

            maindata = new riffChunk();
            try
            {
                maindata.sGroupID = new String(reader.ReadChars(4));
                // Adding 8 makes this comparable to stream positions. Example: a stored value of
                // 16036 means a 16044-byte file.
                maindata.dwFileLength = reader.ReadUInt32() + 8;
                maindata.sRiffType = new String(reader.ReadChars(4));
            }
            catch
            {
                throw new WaveFileException(WaveFileExceptionCodes.UNKNOWN_FILE_FORMAT);
            }

            // Both the "RIFF" group ID and the "WAVE" type are required.
            if ((maindata.sGroupID != "RIFF") || (maindata.sRiffType != "WAVE"))
            {
                throw new WaveFileException(WaveFileExceptionCodes.UNKNOWN_FILE_FORMAT);
            }

        }

        internal void ReadFormatHeader(WaveFileReader reader)
        {
            format = new fmtChunk();
            long fmtReadStartPosition;
            try
            {
                format.sChunkID = "fmt ";
                format.dwChunkSize = reader.ReadUInt32();
                fmtReadStartPosition = reader.GetPosition();
                format.wFormatTag = reader.ReadUInt16();
                format.wChannels = reader.ReadUInt16();
                format.dwSamplesPerSec = reader.ReadUInt32();
                format.dwAvgBytesPerSec = reader.ReadUInt32();
                format.wBlockAlign = reader.ReadUInt16();
                format.dwBitsPerSample = reader.ReadUInt16();
                // A fmt chunk longer than 16 bytes is skipped to its end. Example: a size of 18
                // leaves 2 bytes that are jumped over.
                if ((reader.GetPosition() - fmtReadStartPosition) != format.dwChunkSize)
                {
                    reader.SetPosition(fmtReadStartPosition + format.dwChunkSize);
                }
            }
            catch
            {
                throw new WaveFileException(WaveFileExceptionCodes.MALFORMED_WAV_FILE);
            }
        }

        internal void ReadFactHeader(WaveFileReader reader)
        {
            this.fact = new factChunk();
            long factReadStartPosition;

            try
            {
                this.fact.sChunkID = "fact";
                this.fact.dwChunkSize = reader.ReadUInt32();
                factReadStartPosition = reader.GetPosition();
                this.fact.dwNumSamples = reader.ReadUInt32();

                // Any extra bytes after the sample count are skipped, so the next chunk name is
                // read at the right place.
                if ((reader.GetPosition() - factReadStartPosition) != this.fact.dwChunkSize)
                {
                    reader.SetPosition(factReadStartPosition + this.fact.dwChunkSize);
                }
            }
            catch
            {
                throw new WaveFileException(WaveFileExceptionCodes.MALFORMED_WAV_FILE);

            }
        }

        /// <summary>
        /// Requires the 'fmt ' chunk to be read first, because the sample count and length come
        /// from its fields. A zero byte rate causes a division error, which is reported as
        /// MALFORMED_WAV_FILE.
        /// </summary>
        internal void ReadDataHeader(WaveFileReader reader, bool storePCMData)
        {
            if (format != null)
            {
                data = new dataChunk();
                long dataReadStartPosition;
                try
                {
                    data.sChunkID = "data";
                    data.dwChunkSize = reader.ReadUInt32();
                    data.lFilePosition = reader.GetPosition();
                    dataReadStartPosition = reader.GetPosition();

                    if (storePCMData)
                    {
                        if (data.dwChunkSize <= MAX_CHUNK_DATA_SIZE)
                        {
                            data.pcmData = new byte[data.dwChunkSize];
                            if (data.pcmData != null)
                            {
                                reader.Read(data.pcmData, 0, (int)data.dwChunkSize);
                            }
                        }
                        else
                        {
                            throw new WaveFileException(WaveFileExceptionCodes.CHUNK_DATA_TOO_LARGE);
                        }
                    }
                    else
                    {
                        data.pcmData = null;
                    }

                    if (fact != null)
                    {
                        data.dwNumSamples = fact.dwNumSamples;
                    }
                    else
                    {
                        // Without a fact chunk, samples are bytes divided by bytes per frame.
                        // Example: 16000 bytes / (2 x 1) = 8000 samples.
                        data.dwNumSamples = data.dwChunkSize / ((format.dwBitsPerSample / 8) * format.wChannels);
                    }

                    // Splits the duration into minutes and remaining seconds. Example: 1000000
                    // bytes at 16000 bytes per second is 62.5 s, giving 1 minute and 2.5 seconds.
                    data.dwMinLength = data.dwChunkSize / format.dwAvgBytesPerSec / 60;
                    data.dSecLength = (double)data.dwChunkSize / format.dwAvgBytesPerSec - data.dwMinLength * 60;

                    // When the samples were not loaded, this jumps past them to the next chunk.
                    if ((reader.GetPosition() - dataReadStartPosition) != data.dwChunkSize)
                    {
                        reader.SetPosition(dataReadStartPosition + data.dwChunkSize);
                    }
                }
                catch (WaveFileException wfe)
                {
                    WaveFilePreserveStackTrace(wfe);
                    throw;
                }
                catch
                {
                    throw new WaveFileException(WaveFileExceptionCodes.MALFORMED_WAV_FILE);

                }
            }
            else
            {

                //Cannot read 'data' chunk before 'fmt ' chunk
                throw new WaveFileException(WaveFileExceptionCodes.MALFORMED_WAV_FILE);
            }
        }
        static private void WaveFilePreserveStackTrace(Exception exception)
        {
            try
            {
                System.Reflection.MethodInfo preserveStackTrace = typeof(Exception).GetMethod(
                    "InternalPreserveStackTrace",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                if (preserveStackTrace != null)
                {
                    preserveStackTrace.Invoke(exception, null);
                }
            }
            catch
            {
            }
        }
        public void Dispose()
        {
        }
    }

    //*****************************************************************************   

    #region Wave File Reader and Writer

    public class WaveFileReader : IDisposable
    {
        private BinaryReader reader;
        private bool disposed = false;
        internal WaveFileReader(string filename)
        {


            // Shared read access lets the file be opened again while another reader has it open.
            // ASCII makes each char read exactly one byte.
            reader = new BinaryReader(
                new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read),
                System.Text.Encoding.ASCII);
        }

        internal Int64 GetPosition()
        {
            return reader.BaseStream.Position;
        }

        internal void SetPosition(Int64 position)
        {
            reader.BaseStream.Seek(position, SeekOrigin.Begin);
        }

        internal String GetChunkName()
        {
            return new String(reader.ReadChars(4));
        }

        /// <summary>
        /// Reads the 4-byte size that follows the chunk name, then seeks past the chunk body.
        /// </summary>
        internal void AdvanceToNext()
        {
            long chunkSize;
            chunkSize = this.reader.ReadUInt32();
            this.reader.BaseStream.Seek(chunkSize, SeekOrigin.Current);
        }

        internal int Read(byte[] rawData, int offset, int size)
        {
            return reader.Read(rawData, 0, size);
        }

        internal UInt32 ReadUInt32()
        {
            return reader.ReadUInt32();
        }

        internal UInt16 ReadUInt16()
        {
            return reader.ReadUInt16();
        }

        internal char[] ReadChars(int count)
        {
            return reader.ReadChars(count);
        }


        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    if (this.reader != null)
                    {
                        this.reader.Close();
                    }
                }
                disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~WaveFileReader()
        {
            Dispose(false);
        }
    }


    internal class WaveFileWriter : IDisposable
    {
        private BinaryWriter writer;
        private bool disposed = false;
        internal WaveFileWriter(string filename)
        {

            // FileMode.Create truncates an existing file.
            writer = new BinaryWriter(
                new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None),
                System.Text.Encoding.ASCII);
        }

        internal Int64 GetPosition()
        {
            return writer.BaseStream.Position;
        }

        internal void SetPosition(Int64 position)
        {
            writer.BaseStream.Seek(position, SeekOrigin.Begin);
        }

        internal void Write(byte[] rawData, int offset, int size)
        {
            writer.Write(rawData, 0, size);
        }

        internal void WriteUInt32(UInt32 toWrite)
        {
            writer.Write(toWrite);
        }

        internal void WriteUInt16(UInt16 toWrite)
        {
            writer.Write(toWrite);
        }

        internal void WriteChars(char[] chars)
        {
            writer.Write(chars);
        }

        /// <summary>
        /// Writes raw chars with no length prefix, unlike BinaryWriter.Write(string), so a tag such
        /// as "RIFF" takes exactly 4 bytes.
        /// </summary>
        internal void WriteString(string chars)
        {
            writer.Write(chars.ToCharArray());
        }

        internal void Flush()
        {
            writer.Flush();
        }

        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    if (this.writer != null)
                    {
                        this.writer.Close();
                    }
                }
                disposed = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~WaveFileWriter()
        {
            Dispose(false);
        }

    }
    #endregion

}
