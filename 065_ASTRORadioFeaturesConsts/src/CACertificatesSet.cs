/*
 * Holds one key constant whose value equals its own field name.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class CACertificatesSet
    {
        public const string CACertificatesList = "CACertificatesList";
    }

}
