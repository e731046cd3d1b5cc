/*
 * Collects the conversion-report entries for one CPName: the constructor filters the shared static
 * DisplayValReport.ConverReport table by that name and wraps each matching row in a
 * DisplayValReport, which MyInfo then returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace QuareTix
{
    public class ConvFieldInfo
    {
        #region Fields
        List<DisplayValReport> myInfo;
        #endregion

        #region Methods
        public ConvFieldInfo( string cpName)
        {

            if (cpName == null)
            {
                // With no name given, this uses the text after the last backslash of Form1.buff,
                // with every "csv" replaced by "cpg".
                cpName = Form1.buff.Split('\\')[Form1.buff.Split('\\').Length - 1].Replace("csv", "cpg");
            }


            myInfo = new List<DisplayValReport>();


            DataRow[] results = null;

            cpName = "CPName ='" + cpName.Replace("'", "''") + "'";

            results = DisplayValReport.ConverReport.Select(cpName);

            for (int i = 0; i < results.Length; i++)
            {
                myInfo.Add(new DisplayValReport(results[i]));
            }
        }
        public List<DisplayValReport> MyInfo()
        {
            return myInfo;
        }

        #endregion
    }
}
