/*
 * Declares an empty serializable type with no members beyond its implicit public constructor.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class DataUserListSet
    {
    }
}
