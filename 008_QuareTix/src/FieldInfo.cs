/*
 * Collects the validation-report entries for one CPName, filtering the shared static
 * DisplayValReport.ValidReport table by that name and wrapping each match in a DisplayValReport
 * for MyInfo to return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace QuareTix
{
    public class FieldInfo
    {
        #region Fields

        List<DisplayValReport> myInfo;

        #endregion

        public FieldInfo(string cpName)
        {
            if (cpName == null)
            {
                cpName = Form1.buff.Split('\\')[Form1.buff.Split('\\').Length - 1].Replace("csv", "cpg");
            }

            myInfo = new List<DisplayValReport>();

            DataRow[] results = null;
            // Doubling single quotes keeps the name inside the filter literal, so a'b becomes
            // CPName ='a''b'.
            cpName = "CPName ='" + cpName.Replace("'", "''") + "'";
            results = DisplayValReport.ValidReport.Select(cpName);

            for (int i = 0; i < results.Length; i++)
            {
                myInfo.Add(new DisplayValReport(results[i]));
            }
        }
        #region Methods
        public List<DisplayValReport> MyInfo()
        {
            return myInfo;
        }
        #endregion
    }
}
