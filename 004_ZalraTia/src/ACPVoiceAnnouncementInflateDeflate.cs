using System.IO;

namespace ZalraTia
{
    public enum ACPInflateDeflateErrorCodes
    {
        DEFLATE_INFLATE_SUCCESS,
        DEFLATE_INFLATE_INPUT_FILE_NONEXISTENT,
        DEFLATE_INFLATE_INPUT_FILE_ERROR,
        DEFLATE_INFLATE_OUTPUT_FILE_EXIST,
        DEFLATE_INFLATE_FORMAT_ERROR_HEADER,
        DEFLATE_INFLATE_FORMAT_ERROR_DATA,
        DEFLATE_INFLATE_UNABLE_CREATE_OUTPUT_FILE
    }

    /// <summary>
    /// Converts between WAV files (8 kHz 16-bit mono PCM) and voice-announcement files holding AMR data.
    /// </summary>
    public class ACPVoiceAnnouncementInflateDeflate
    {
        /// <summary>
        /// AMR mode of the files written here: 12.2 kbit/s, 32-byte frames
        /// </summary>
        private const int AmrMode = 7;

        /// <summary>
        /// Compresses a WAV file into a new voice-announcement file.
        /// </summary>
        public ACPInflateDeflateErrorCodes DeflateFile(string wavFilename, string voiceFilename)
        {
            if (wavFilename == null || !File.Exists(wavFilename))
                return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_INPUT_FILE_NONEXISTENT;
            if (File.Exists(voiceFilename))
                return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_OUTPUT_FILE_EXIST;

            WaveFile wf = new WaveFile();
            byte[] pcmData;
            try
            {
                wf.LoadFromFile(wavFilename);
                pcmData = wf.GetDataChunkPCMData();
            }
            catch (WaveFileException wfx)
            {
                if (wfx.ExceptionCode == WaveFileExceptionCodes.MALFORMED_WAV_FILE || wfx.ExceptionCode == WaveFileExceptionCodes.CHUNK_DATA_TOO_LARGE)
                    return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_FORMAT_ERROR_DATA;
                return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_FORMAT_ERROR_HEADER;
            }
            catch
            {
                return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_INPUT_FILE_ERROR;
            }
            if (pcmData == null)
                return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_FORMAT_ERROR_DATA;

            string tempPcmFile = Path.GetTempFileName();
            string tempAmrFile = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(tempPcmFile, pcmData);
                InflateDeflate.AMR.deflate_fileInterface(tempPcmFile, tempAmrFile, AmrMode);
                byte[] amrData = File.ReadAllBytes(tempAmrFile);
                if (!ACPMotVoiceAnnouncementFileClass.WriteVoiceAnnouncementFile(voiceFilename, MotVoiceFileCompressionCode.AMR, AmrMode, amrData, amrData.Length))
                    return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_FORMAT_ERROR_DATA;
            }
            catch
            {
                return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_UNABLE_CREATE_OUTPUT_FILE;
            }
            finally
            {
                File.Delete(tempPcmFile);
                File.Delete(tempAmrFile);
            }
            return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_SUCCESS;
        }

        /// <summary>
        /// Writes the voice data of an announcement held in memory as a voice-announcement file.
        /// </summary>
        public ACPInflateDeflateErrorCodes DeflateFile(ACPMotVoiceAnnouncementInfo voiceInfo, string voiceFilename)
        {
            try
            {
                if (!ACPMotVoiceAnnouncementFileClass.WriteVoiceAnnouncementFile(voiceFilename, voiceInfo.CompressionType,
                    voiceInfo.CompressionParameter, voiceInfo.VoiceData, voiceInfo.DataLength))
                    return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_FORMAT_ERROR_DATA;
            }
            catch (MotVoiceFileException)
            {
                return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_UNABLE_CREATE_OUTPUT_FILE;
            }
            return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_SUCCESS;
        }

        /// <summary>
        /// Decompresses a voice-announcement file into a WAV file.
        /// </summary>
        public ACPInflateDeflateErrorCodes InflateFile(string voiceFilename, string wavFilename)
        {
            ACPMotVoiceAnnouncementFileClass voiceFile;
            try
            {
                voiceFile = ACPMotVoiceAnnouncementFileClass.LoadFromFile(voiceFilename);
            }
            catch (MotVoiceFileException mvx)
            {
                if (mvx.ExceptionCode == MotVoiceAnnouncmentFileExceptionCodes.VOICE_FILE_OPEN_ERROR)
                    return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_INPUT_FILE_NONEXISTENT;
                return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_FORMAT_ERROR_DATA;
            }
            catch
            {
                return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_INPUT_FILE_ERROR;
            }
            if (voiceFile == null)
                return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_FORMAT_ERROR_HEADER;

            WaveFile wf = new WaveFile();
            if (voiceFile.CompressionType != MotVoiceFileCompressionCode.AMR)
            {
                if (!wf.ConvertPCMMemoryToWaveFile(voiceFile.VoiceData, voiceFile.VoiceData.Length, wavFilename))
                    return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_UNABLE_CREATE_OUTPUT_FILE;
                return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_SUCCESS;
            }

            string tempAmrFile = Path.GetTempFileName();
            string tempPcmFile = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(tempAmrFile, voiceFile.VoiceData);
                InflateDeflate.AMR.inflate_fileInterface(tempAmrFile, tempPcmFile);
                wf.ConvertPCMFileToWaveFile(tempPcmFile, wavFilename);
            }
            catch
            {
                return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_UNABLE_CREATE_OUTPUT_FILE;
            }
            finally
            {
                File.Delete(tempAmrFile);
                File.Delete(tempPcmFile);
            }
            return ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_SUCCESS;
        }
    }
}
