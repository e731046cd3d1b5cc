/*
 * Creates, by reflection, a fresh option-mismatch checker for a PAC type from that PAC's
 * model-tiering assembly.
 */
using System;
using System.Globalization;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.Interface;

namespace BL.Constructor.ModelTiering.Factory
{
    public class OptionMismatchFactory
    {
        public static IOptionMismatch CreateInstance(PACType curPac)
        {
            try
            {
                Type t = ModelTieringUtility.GetModelTieringAssembly(curPac).GetType(string.Format(CultureInfo.InvariantCulture, "{0}.ModelTiering.Special.OptionMismatchCheck", curPac.ToString()));
                // A type that does not implement IOptionMismatch yields null through the as cast
                // rather than an exception.
                return Activator.CreateInstance(t) as IOptionMismatch;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
