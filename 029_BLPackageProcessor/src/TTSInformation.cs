/*
 * Carries descriptive fields for one text-to-speech voice (language, speaker, gender byte, major
 * and minor version, size, names and a URL) and has no logic of its own.
 */
using System;

namespace BL.PackageProcessor
{
	public class TTSInformation
	{
		public string LanguageID;
	    public string SpeakerName;
	    public byte VoiceGender;
	    public UInt32 MajorVersion;
	    public UInt32 MinorVersion;
	    public UInt32 Size;
        public string Name;

        private string _TTSName;
        public string TTSName
        {
            get { return _TTSName; }
            set { _TTSName = value; }
        }

        private string _URL;
        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }
	}
}
