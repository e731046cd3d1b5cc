using System.Collections.Generic;

namespace BL.Constructor.ModelTiering.Engine
{
    /// <summary>
    /// Prepares the visibility conditions of fields and recordsets for configurations made
    /// without a model (NOMVO): an option or model condition cannot hold there, so each visibility
    /// condition that names one gets "&amp;&amp; !NOMVO" and the default visibility stands.
    /// </summary>
    internal class NoMVOCalculator
    {
        internal const string NoMVOSymbol = "NOMVO";

        internal void CalcuateField(Fields fields)
        {
            foreach (Field field in fields.Field)
            {
                if (field.Visibility != null)
                {
                    Exclude(field.Visibility.IsVisible);
                }
            }
        }

        internal void CalcuateRecset(Recordsets recordsets)
        {
            foreach (Recordset recordset in recordsets.Recordset)
            {
                if (recordset.RecordsetVisibility != null)
                {
                    Exclude(recordset.RecordsetVisibility.RecordsetIsVisible);
                }
            }
        }

        private static void Exclude(List<MTFSetting> settings)
        {
            if (settings == null)
            {
                return;
            }
            foreach (MTFSetting setting in settings)
            {
                if (!string.IsNullOrEmpty(setting.option) && !setting.option.Contains(NoMVOSymbol))
                {
                    setting.option = "(" + setting.option + ") && !" + NoMVOSymbol;
                }
            }
        }
    }
}
