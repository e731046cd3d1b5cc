/*
 * Binds the generic package view cache to the text-to-speech package type, forwarding an optional
 * filter to the base cache.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class TextToSpeechViewCache : PackageViewCache<TextToSpeech>
    {
        public TextToSpeechViewCache(IFilter<TextToSpeech> filter = null)
            : base(Server.EntityModel.PackageType.TTS, filter)
        {
        }


    }
}
