/*
 * Internal-level constraint rules for the radio-wide transmit power levels. Each static method is
 * bound by HostNode attributes to element paths, and the constraint host calls it with the node
 * being checked. The methods share no state and read sibling or record fields at call time. One
 * rule checks the low level against its neighbours, one accepts its nodes unconditionally, one
 * snaps entered watt values onto a logarithmic grid before storage, and one shows the record set
 * only under the new band plan.
 */
namespace ASTRO.RadioFeatures.Constraints.RadioWide
{
	using System;
	using Pritatro.CommonCPS.Server.EntityModel;
	using BL.Core.Interface;
	using ASTRO.RadioFeatures.Consts;
	using System.Reflection;
	using Pritatro.Common.CustomException;
	using System.Globalization;

    /// <summary>
    /// Registered under the "TxPowerLevels" constraint setting at the Internal level, alongside the
    /// External class of the same setting name.
    /// </summary>
    [ConstraintSettingClass("TxPowerLevels", ConstraintLevel.Internal)]

    public static class TxPowerLevels_Internal
    {

        /// <summary>
        /// Always returns true, so the conventional low level is always valid and the other three
        /// listed nodes are always editable under this rule.
        /// </summary>
        [HostNode(NodePath.Valid, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_CONVTXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.Editable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.Editable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELHIGHW_ELEMENTNAME)]
        [HostNode(NodePath.Editable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TRKTXPOWERLEVELLOWW_ELEMENTNAME)]
        public static bool CnvTxPowerLevelLowNewBandValid(INode self)
        {   

            return true;
        }   

        /// <summary>
        /// Low must satisfy minimum &lt;= low &lt;= maximum and low &lt;= high, with all bounds
        /// inclusive. On any failure, the error is raised on the node before false is returned.
        /// </summary>
        [HostNode(NodePath.Valid, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELLOWW_ELEMENTNAME)]
        public static bool TxPowerLowNewBandVaild(INode self)
        {
            IDecimalField txPowerLevelLowW = self.GetSibling(RadioWide.ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTXPOWERLEVELLOWW) as IDecimalField;
            if (txPowerLevelLowW.Value <= (self.GetSibling(RadioWide.ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTXPOWERLEVELHIGHW) as IDecimalField).Value
                && txPowerLevelLowW.Value <= (self.GetSibling(RadioWide.ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTXPOWERLEVELMAXIMUMW) as IDecimalField).Value
                && txPowerLevelLowW.Value >= (self.GetSibling(RadioWide.ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTXPOWERLEVELMINIMUMW) as IDecimalField).Value)

                return true;
            else
            {
                self.SendInvalidError(RadioFeaturesError.RADWIDE_TX_POWERLEVELLOW_NEWBAND_VALID);//117200201
                return false;
            }
        }

        /// <summary>
        /// Runs before a value is set on any of the listed power nodes, and the returned decimal is
        /// what gets stored.
        /// </summary>
        [HostNode(NodePath.ValueConverterToSetValue, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TRKTXPOWERLEVELMINIMUMW_ELEMENTNAME)]
        [HostNode(NodePath.ValueConverterToSetValue, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TRKTXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.ValueConverterToSetValue, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELHIGHW_ELEMENTNAME)]
        [HostNode(NodePath.ValueConverterToSetValue, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.ValueConverterToSetValue, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELMINIMUMW_ELEMENTNAME)]
        [HostNode(NodePath.ValueConverterToSetValue, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELMAXIMUMW_ELEMENTNAME)]
        [HostNode(NodePath.ValueConverterToSetValue, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_CONVTXPOWERLEVELMINIMUMW_ELEMENTNAME)]
        [HostNode(NodePath.ValueConverterToSetValue, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_CONVTXPOWERLEVELLOWW_ELEMENTNAME)]
        public static decimal TxPowerLevelConverter(INode self, decimal value)
        {
            double powervalue = Decimal.ToDouble(value);
            // Converts watts to log10 of milliwatts and keeps four decimal places of that
            // logarithm as an integer, using Math.Round's default round-half-to-even. For example,
            // 2.5 W is 2500 mW, log10 is 3.39794, and that becomes 33979.
            int round = (int)Math.Round((10000 * Math.Log10(powervalue * 1000)));
            // Reverses the step back to watts rounded to two places. For example, 10^3.3979 is
            // about 2499.77 mW, which is 2.49977 W and rounds to 2.50.
            double bak = Math.Round(Math.Pow(10, ((double)round * 1 / 10000)) / 1000, 2);
            decimal result = new decimal(0);

            // Formats with two decimals in the invariant culture and parses back, so the stored
            // decimal carries two places (2.50m). If parsing fails, the unconverted input is
            // returned.
            if (Decimal.TryParse(bak.ToString("f2", CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out result))
            {
                return result;
            }
            return value;
        }
        /// <summary>
        /// Shows the RadioWide record set only when its new-band-plan 7/800 MHz band selection list
        /// holds the NEW key.
        /// </summary>
        [ReferSet(RadioWide.RIID_RADIOWIDE)]//RecSet.RadioWide
        [HostNode(NodePath.Visible, NodeType.RecSet)]
        public static bool ConIsNewBandPlanSelNew(INode self)
        {
            IRecord radioWide = self.GetIntraTopSetRecord(RadioWide.RIID_RADIOWIDE);
            IListField bandSelection = radioWide.GetField(RadioWide.FIELDID_RADWIDETXPOWERLEVELSNEWBANDPLAN78MHZBANDSELECTION) as IListField;
            return bandSelection.Value == RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_Lov.ID_NEW.Key;
        }
    }

}//End of namespace
