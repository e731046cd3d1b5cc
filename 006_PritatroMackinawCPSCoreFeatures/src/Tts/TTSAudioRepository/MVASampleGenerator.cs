/*
 * Turns text into audio bytes with a TTSBridge Vocalizer built once per speaker, and wraps each
 * result in an AudioSampleModel. The constructor finds voice data under speech\languages next to
 * the executing assembly. Dispose releases the vocalizer, and TTSUtils wraps each instance in a
 * using block.
 */
using System;
using System.IO;
using System.Reflection;
using TTSBridge;

namespace Pritatro.MackinawCPS.CoreFeatures.Tts.TTSAudioRepository
{
    public class MVASampleGenerator : ISampleGenerator<AudioSampleModel>, IDisposable
    {
        private readonly string _speaker;
        private readonly Vocalizer _vocalizer;

        private const string languagesPath = @"speech\languages";

        public MVASampleGenerator(string speaker)
        {
            _speaker = speaker;

            var path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (path == null) { throw new NullReferenceException("directory path is null"); }
            var vocalizerDir = new DirectoryInfo(Path.Combine(path, languagesPath));

            // Each builder step is null-conditional, so a null anywhere in the chain leaves
            // _vocalizer null without throwing here; GenerateAudioSample throws instead.
            _vocalizer = new Vocalizer.Builder().setVolumeLevel(60)?.setOuputFormat(new MVAFormat(10))?.setVoice(speaker)?.build(vocalizerDir);
        }

        public AudioSampleModel GenerateAudioSample(string tts)
        {
            if (_vocalizer == null) { throw new NullReferenceException("_vocalizer is null"); }
            
            var audio = _vocalizer.saveToBuffer(tts);

            if (audio == null) { throw new NullReferenceException("audio is null"); }

            // The length comes from the returned array itself, so AudioBufferLength matches
            // AudioBuffer for samples made here.
            return new AudioSampleModel(_speaker, tts, audio, audio.Length);
        }

        public void Dispose()
        {
            _vocalizer?.Dispose();
        }
    }
}
