/*
 * Plays one audio file through System.Media.SoundPlayer after sniffing its first bytes to pick a
 * path. A RIFF/WAVE file plays directly. An AMR-NB file is decoded into a temp PCM file, which
 * WaveFile wraps into a temp WAV. A PRITATRO VA file is inflated by
 * ACPVoiceAnnouncementInflateDeflate into the temp WAV. Every other file ends with a wrong-format
 * code. PlayAudio turns the resulting code into a boolean, and the two temp files live from
 * construction to finalization.
 */
using System;
using System.IO;
using System.Media;
using System.Text;

//This is implementation for ACP voice announcement supported formats
namespace ZalraTia.SimplePlayer
{
    internal class SimpleAudioPlayer
    {
        #region Fields
        private SoundPlayer sp;
        /// <summary>
        /// Both temp paths are created once per instance, reused and overwritten by every playback;
        /// GetTempFileName already creates them as empty files on disk.
        /// </summary>
        private String tempPcmFile = "";
        private String tempWavFile = "";
        /// <summary>
        /// A file starting with this text does not match MOT_VF2_SIGNATURE, whose eleventh
        /// character is 'A' where this one has 'O', so such a file ends with the wrong-format code.
        /// </summary>
        private const string MOT_VF1_SIGNATURE = "PRITATRO VOICE FILE";
        private const string MOT_VF2_SIGNATURE = "PRITATRO VA";
        /// <summary>
        /// Six bytes including the trailing newline, compared with the first six bytes of the file.
        /// </summary>
        private const string AMR_NB_SIGNATURE = "#!AMR\n";
        private const string RIFF_SIGNATURE = "RIFF";
        private const string WAV_SIGNATURE = "WAVE";
        private enum ACPAUDIOFILETYPE
        {
            AUDIO_FILE_WAV = 0,
            AUDIO_FILE_AMR_NB = 1,
            AUDIO_FILE_MOT_VF2 = 2,
            AUDIO_FILE_MOT_VF1 = 3,
            AUDIO_FILE_UNKNOWN = 4
        }
        #endregion

        #region Constructor
        internal SimpleAudioPlayer()
        {
            sp = new SoundPlayer();
            tempPcmFile = System.IO.Path.GetTempFileName();
            tempWavFile = System.IO.Path.GetTempFileName();
        }
        /// <summary>
        /// Runs at garbage collection: stops playback and deletes both temp files, ignoring any
        /// failure.
        /// </summary>
        ~SimpleAudioPlayer()
        {
            try
            { sp.Stop(); File.Delete(tempPcmFile); File.Delete(tempWavFile); }
            catch { }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Stops any earlier sound, then tries the file. Returns true only when StartPlayAudio
        /// reports AUDIO_PLAYBACK_STARTED; returns false for wrong format, other failures or any
        /// exception.
        /// </summary>
        internal bool PlayAudio(String AudioFile)
        {
            Boolean bPlayed = false;

            try
            {
                sp.Stop();
                if (StartPlayAudio(AudioFile) == ACPSimpleAudioPlayerCompleteCodes.AUDIO_PLAYBACK_STARTED)
                {
                    bPlayed = true;
                }
            }
            catch
            {
            }

            return bPlayed;
        }
        #endregion

        #region Private and helper Methods

        /// <summary>
        /// sp.Load runs synchronously before Play. Any exception along the way, including a failed
        /// Load, a missing file or a decoder error, ends as AUDIO_PLAYBACK_FILE_OTHER rather than
        /// wrong format.
        /// </summary>
        private ACPSimpleAudioPlayerCompleteCodes StartPlayAudio(string filename)
        {
            ACPSimpleAudioPlayerCompleteCodes code;
            bool bOtherExceptionHappened = false;
            bool bWrongFormat = false;
            byte[] signature;
            SimpleAudioPlayer.ACPAUDIOFILETYPE audioFileType = SimpleAudioPlayer.ACPAUDIOFILETYPE.AUDIO_FILE_UNKNOWN;

            try
            {

                //Determine file type
                BinaryReader br = new BinaryReader(new FileStream(filename, FileMode.Open, FileAccess.Read));
                // 19 bytes is the length of the longest signature, "PRITATRO VOICE FILE". A
                // shorter file gives fewer bytes, and the type check then returns unknown.
                signature = br.ReadBytes(19);
                br.Close();
                audioFileType = this.GetAudioFileType(signature);

                if (audioFileType == SimpleAudioPlayer.ACPAUDIOFILETYPE.AUDIO_FILE_WAV)
                {
                    sp.SoundLocation = filename;
                    sp.Load();
                    //this player should always return sucess
                    try
                    {
                        sp.Play();
                    }
                    catch
                    {
                        bOtherExceptionHappened = true;
                    }
                }

                else if (audioFileType == SimpleAudioPlayer.ACPAUDIOFILETYPE.AUDIO_FILE_AMR_NB)
                {
                    // The decoder gets the source file and tempPcmFile. ConvertPCMFileToWaveFile
                    // then wraps that file's bytes in a RIFF header fixed at 8000 Hz, 16-bit mono
                    // PCM, so the decoded output must be in that form to play correctly.
                    InflateDeflate.AMR.inflate_fileInterface(filename, tempPcmFile);
                    WaveFile wf = new WaveFile();
                    wf.ConvertPCMFileToWaveFile(tempPcmFile, tempWavFile);
                    sp.SoundLocation = tempWavFile;
                    sp.Load();
                    //this player should always return sucess
                    try
                    {
                        sp.Play();
                    }
                    catch
                    {
                        bOtherExceptionHappened = true;
                    }
                }
                else if (audioFileType == SimpleAudioPlayer.ACPAUDIOFILETYPE.AUDIO_FILE_MOT_VF1)
                {
                    bWrongFormat = true;
                }
                else if (audioFileType == SimpleAudioPlayer.ACPAUDIOFILETYPE.AUDIO_FILE_MOT_VF2)
                {
                    ACPVoiceAnnouncementInflateDeflate dv = new ACPVoiceAnnouncementInflateDeflate();
                    // Any result other than DEFLATE_INFLATE_SUCCESS is reported as
                    // AUDIO_PLAYBACK_FILE_OTHER, not as wrong format.
                    if (dv.InflateFile(filename, tempWavFile) == ACPInflateDeflateErrorCodes.DEFLATE_INFLATE_SUCCESS)
                    {
                        sp.SoundLocation = tempWavFile;
                        sp.Load();
                        //this player should always return sucess
                        try
                        { sp.Play(); }
                        catch
                        {
                            bOtherExceptionHappened = true;
                        }
                    }
                    else
                    {
                        bOtherExceptionHappened = true;
                    }
                }
                else
                {
                    bWrongFormat = true;
                }
            }
            catch //Other exception
            {
                bOtherExceptionHappened = true;
            }

            // An exception outranks a format mismatch; with neither flag set, playback started.
            if (bOtherExceptionHappened == false)
            {
                if (bWrongFormat)
                    code = ACPSimpleAudioPlayerCompleteCodes.AUDIO_PLAYBACK_FILE_WRONG_FORMAT;
                else
                    code = ACPSimpleAudioPlayerCompleteCodes.AUDIO_PLAYBACK_STARTED;
            }
            else
            {
                code = ACPSimpleAudioPlayerCompleteCodes.AUDIO_PLAYBACK_FILE_OTHER;
            }

            return code;

        }

        /// <summary>
        /// Bytes 4 to 7 of a RIFF file hold its size, so 'WAVE' is read at offset 8. The checks
        /// form one else-if chain: a file starting with 'RIFF' but lacking 'WAVE' stays unknown
        /// without trying the AMR or PRITATRO VA checks.
        /// </summary>
        private SimpleAudioPlayer.ACPAUDIOFILETYPE GetAudioFileType(byte[] signature)
        {
            SimpleAudioPlayer.ACPAUDIOFILETYPE aft = SimpleAudioPlayer.ACPAUDIOFILETYPE.AUDIO_FILE_UNKNOWN;
            try
            {
                //Check for Wave file type. Both signatures must be valid.			
                if (Encoding.ASCII.GetString(signature, 0, 4) == SimpleAudioPlayer.RIFF_SIGNATURE)
                {
                    if (Encoding.ASCII.GetString(signature, 8, 4) == SimpleAudioPlayer.WAV_SIGNATURE)
                    {
                        aft = SimpleAudioPlayer.ACPAUDIOFILETYPE.AUDIO_FILE_WAV;
                    }
                }
                else if (Encoding.ASCII.GetString(signature, 0, 6) == SimpleAudioPlayer.AMR_NB_SIGNATURE)
                {
                    aft = SimpleAudioPlayer.ACPAUDIOFILETYPE.AUDIO_FILE_AMR_NB;
                }
                else
                    if (Encoding.ASCII.GetString(signature, 0, SimpleAudioPlayer.MOT_VF2_SIGNATURE.Length) == SimpleAudioPlayer.MOT_VF2_SIGNATURE)
                {
                    aft = SimpleAudioPlayer.ACPAUDIOFILETYPE.AUDIO_FILE_MOT_VF2;
                }
            }
            catch
            {
            }
            return aft;
        }


        private bool LoadFile(string filename)
        {
            return true;
        }
        #endregion
    }
}
