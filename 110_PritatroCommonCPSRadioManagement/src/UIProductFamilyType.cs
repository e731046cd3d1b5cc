using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The PCR lines whose radio systems keep their own fields (the redundancy group index, the DMR
    /// tier 3 logical ID), as a radio's product family flags. No bit is left, so each takes P25's
    /// bit with another that no other family holds together with it.
    /// </summary>
    public enum UIProductFamilyType : long
    {
        TRBO2020 = ProductFamily.P25 | ProductFamily.DMR,
        TRBO3000 = ProductFamily.P25 | ProductFamily.Datong_PED,
    }
}
