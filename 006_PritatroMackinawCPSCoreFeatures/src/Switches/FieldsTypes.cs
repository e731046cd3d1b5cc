namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// The defaults the trunking switch table's fields are built with: the tree gives none of its
    /// own, so they are the conventional switch table's, five positions and Blank in each.
    /// </summary>
    public static class FieldsTypes
    {
        public const int LIST = SwitchTrunkingSwitchTablePositionsQuantity_A21003_Lov.P_5;

        public const int SPARSE_LOV = SwitchTrunkingSwitchTablePosition1Feature_A21004_Lov.Blank;
    }
}
