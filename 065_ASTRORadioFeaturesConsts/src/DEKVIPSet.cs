/*
 * Six string constants cover the input and output BCO and feature entries, plus a key and a name.
 * Changing a value means rebuilding every assembly that reads it, because const values are copied
 * into callers.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class DEKVIPSet
    {
        public const string InputBCO = "DEKVIPInputBCO_A21337";
        public const string InputFeature = "DEKVIPInputFeature_A21338";
        public const string OutputBCO = "DEKVIPOutputBCO_A21347";
        public const string Key = "DEKVIPKey_A22573";
        public const string Name = "DEKVIPName_A22574";
        public const string OutputFeature = "DEKVIPOutputFeature_A21346";
    }
}
