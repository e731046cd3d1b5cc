/*
 * One string constant, whose value begins DataWideDataUserList, for a data user's name.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class DataUserItemSet
    {
        public const string DataUserName = "DataWideDataUserListDataUserInformation_A7800";
    }
}
