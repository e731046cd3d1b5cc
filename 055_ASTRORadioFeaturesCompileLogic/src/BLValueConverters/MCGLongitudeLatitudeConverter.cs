/*
 * Stores mission critical geofence latitude and longitude in the CP as integers scaled by
 * 10,000,000. UnPack divides the integer back into a decimal, and Pack multiplies and rounds to
 * the nearest integer.
 */
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("MissionCriticalGeofence", "McGeofenceLatitude_42894", ProductFamily.ASTRO25, "")]
    [BLValueConverter("MissionCriticalGeofence", "McGeofenceLongitude_42893", ProductFamily.ASTRO25, "")]
    public class MCGLongitudeLatitudeConverter : AbstractBLValueConverter
    {
        public override void UnPack(IField dlField)
        {
            int intnumber = 0;
            // A CP value that does not parse as an int leaves the field unchanged.
            if (int.TryParse(dlField.CPValue.ToString(), out intnumber))
            {
                // Rounding a whole number changes nothing here; for example, 423456789 becomes
                // 42.3456789.
                double doulatitudeOrlongitude = Math.Round((double)intnumber, 7) / 10000000;
                (dlField as IDecimalField).Value = Convert.ToDecimal(doulatitudeOrlongitude);
            }
        }
        public override void Pack(IField dlField)
        {
            double doubleNumber = Convert.ToDouble(ConvertTo<IDecimalField>(dlField).Value);
            dlField.CPValue = (int)Math.Round(doubleNumber * 10000000);
        }
    }
}
