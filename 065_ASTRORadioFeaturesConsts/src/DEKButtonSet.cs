/*
 * Gathers seven string constants for one button entry, read as DEKButtonSet.Name and so on, with
 * no instance needed.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Serializable has nothing to write for this class, because const fields belong to the type
    /// and are not instance data.
    /// </summary>
    [Serializable()]
    public sealed class DEKButtonSet
    {
        public const string BCO = "DEKButtonBCO_A21352";
        public const string Feature = "DEKButtonFeature_A21353";
        public const string Channel = "DEKChannel_A22565";
        public const string Zone = "DEKZone_A22566";
        public const string Name = "DEKButtonName_A22568";
        public const string Key = "DEKButtonKey_A22569";
        public const string Index = "DEKButtonIndex_A22570";
    }
}
