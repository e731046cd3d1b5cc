using System.Collections.Generic;

namespace QuareTix
{
    public partial class XML_Creator
    {
        /// <summary>
        /// Changes the values of one kind in one group of fields of the document. Kind "index": the
        /// export gives a reference to another record as its record number, in a field named after
        /// the recset that holds the record. Such a field gets the record's ReferenceKey instead,
        /// so "ASTRO System" 2 becomes "ASTRO System - 2", when the document holds that record;
        /// other values stay. The groups: "conv_sys", the systems the conventional personalities
        /// use, and "zone_ch", the personalities the zone channels use.
        /// </summary>
        private void ModifyValue(string valueType, string fieldGroup)
        {
            if (valueType != "index")
                return;
            string groupRecset = fieldGroup == "conv_sys" ? "Conventional Personality" : "Zone Channel Assignment";

            List<string> recsetNames = new List<string>();
            List<string> referenceKeys = new List<string>();
            foreach (string myOutLine in myOutput)
            {
                if (myOutLine.StartsWith("<Recset Name="))
                    recsetNames.Add(myOutLine.Split('"')[1]);
                if (myOutLine.StartsWith("<Node Name="))
                    referenceKeys.Add(myOutLine.Split('"')[3]);
            }

            string recsetName = null;
            for (int i = 0; i < myOutput.Length; i++)
            {
                if (myOutput[i].StartsWith("<Recset Name="))
                    recsetName = myOutput[i].Split('"')[1];
                // A field line reads <Field Name= "name" >value</Field>.
                if (recsetName != groupRecset || !myOutput[i].StartsWith("<Field Name="))
                    continue;
                string fieldName = myOutput[i].Split('"')[1].Trim();
                int valueStart = myOutput[i].IndexOf('>') + 1;
                string value = myOutput[i].Substring(valueStart, myOutput[i].LastIndexOf("</Field>") - valueStart);
                int recordNumber;
                if (recsetNames.Contains(fieldName) && int.TryParse(value, out recordNumber) && referenceKeys.Contains(fieldName + " - " + recordNumber))
                    myOutput[i] = myOutput[i].Substring(0, valueStart) + fieldName + " - " + recordNumber + "</Field>";
            }
        }
    }
}
