/*
 * Checks the error-text resources against the CPSErrorCodes enumeration and against the general
 * string resources. The menu action compares the enum names with the keys of RFErrorResources in
 * both directions and shows each result list in a modal ResultWindow. Two helper methods scan the
 * error texts more closely. One groups texts that contain quoted words, finds texts shared by
 * several keys, and writes both reports as log files into a chosen folder. The other writes a new
 * .resx in which quoted words found in RFResources are replaced by a placeholder naming their key,
 * using CheckRFResrouce for the reverse lookup from text to key.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;

using Client.Controller;
using System.Resources;
using System.Globalization;
using BL.Core.Interface;
using System.Windows.Input;
using System.Windows;
using RFResourceRepository;
using System.Collections;
using Pritatro.Common.CustomException;
using BL.RadioDataHandler.Factory;
using BL.Core.Service;
using BL.RadioDataHandler.Interface;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;

namespace Client.Commands.ConstructTest
{
    public class CmdCheckResources : IMenuCommand
    {
        /// <summary>
        /// The check reads only static resources and the enum, so it needs no open document.
        /// </summary>
        public bool CanAction()
        {
            return true;
        }

        /// <summary>
        /// Runs two passes in sequence: codes without a text, then texts without a code. The second
        /// report opens only after the first window is closed, because ShowDialog blocks.
        /// </summary>
        public void DoAction(object arg)
        {
            //find error code which not in resource items
            List<ErrorCodeMessage> resultNoMatch = new List<ErrorCodeMessage>();
            string[] errorCodeName = Enum.GetNames(typeof(CPSErrorCodes));
            foreach (var item in errorCodeName)
            {
                string errorName = item;
                // Parsing a name just returned by GetNames always succeeds; the numeric value is
                // kept only for the report row.
                CPSErrorCodes errorValue = (CPSErrorCodes)Enum.Parse(typeof(CPSErrorCodes), errorName);
                // GetString returns null when no culture in the fallback chain has an entry under
                // this name, which is what marks the code as missing a text; an entry with an
                // empty text is not null and passes.
                string errorText = RFErrorResources.ResourceManager.GetString(errorName);
                if (errorText == null)
                {
                    resultNoMatch.Add(new ErrorCodeMessage(errorName, (int)errorValue));
                }
            }
            // The header embeds the count between the dash runs, so with 3 missing codes it reads
            // "...---3---..."; each row then gives the name and the numeric value.
            string resultPrint = "No resource items:\n" + "---------------------------" + resultNoMatch.Count + "-----------------------------------\n";
            foreach (var item in resultNoMatch)
            {
                resultPrint += item.ErrorCodeName + "  --  " + item.ErrorCodeValue + "\n";
            }
            ResultWindow w = new ResultWindow(resultPrint);
            w.ShowDialog();

            //find not use resource item
            List<string> allErrorNames = errorCodeName.ToList();
            List<string> resultNoUsed = new List<string>();

            // Loads the set if needed and falls back to the parent cultures, so the neutral set
            // is compared when the current culture has none of its own.
            ResourceSet set = RFErrorResources.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true);
            foreach (DictionaryEntry item in set)
            {
                // Exists uses string.Equals, which is ordinal and case-sensitive, so a key
                // differing from an enum name only in case is listed as unused.
                if (!allErrorNames.Exists(i => i.Equals(item.Key.ToString())))
                {
                    resultNoUsed.Add(item.Key.ToString());
                }
            }
            resultPrint = "No used resources:\n" + "---------------------------" + resultNoUsed.Count + "-----------------------------------\n";
            foreach (var item in resultNoUsed)
            {
                resultPrint += item + "\n";
            }
            w = new ResultWindow(resultPrint);
            w.ShowDialog();
        }

        private void CheckRFErrorResrouce()
        {
            List<string> PrintInfo = new List<string>();
            Dictionary<string, Dictionary<string, string>> resultNoUsed = new Dictionary<string, Dictionary<string, string>>();//Quote
            List<SameResource> errors = new List<SameResource>();                                                               //Same

            Dictionary<string, string> sameResource = new Dictionary<string, string>();                                         // Used to compare
            ResourceSet set = RFErrorResources.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true);
            foreach (DictionaryEntry item in set)
            {
                string key = item.Key.ToString();
                // Line breaks are removed because '.' in the pattern below does not match a
                // newline, so a quoted phrase split across lines would otherwise be missed; the
                // stripped text is also what gets grouped and compared.
                string value = item.Value.ToString().Replace("\n", "");
                if (value.Contains('"'))
                {
                    // The lazy match takes each quoted phrase separately: in 'Zone "A" in "B"' it
                    // yields "A" and "B", not one span from the first quote to the last.
                    string pattern = "\".+?\"";
                    MatchCollection mc = Regex.Matches(value, pattern);
                    foreach (Match m in mc)
                    {
                        var k = CheckRFResrouce(m.Value);
                        if (string.IsNullOrEmpty(key))
                        {
                            PrintInfo.Add(value + ":::" + m.Value);
                        }
                    }

                    // Texts with quotes are grouped by key prefix: a key that splits into exactly
                    // four parts on '_' goes under its first part, and any other key goes under
                    // "Others".
                    string keyPre = "Others";
                    var keys = key.Split('_');
                    if (keys.Count() == 4)  //Quote_NavTree_SystemToScan_SystemToScanDupNameExists
                    {
                        keyPre = keys[0];
                    }

                    if (!resultNoUsed.ContainsKey(keyPre))
                    {
                        resultNoUsed.Add(keyPre, new Dictionary<string, string>());
                    }

                    resultNoUsed[keyPre].Add(key, value);
                }

                // Duplicate detection covers every entry, quoted or not. sameResource keeps the
                // first key seen for each text; the first repeat creates a SameResource holding
                // that key and the current one, and later repeats only append their key. For
                // example, keys A, B and C that all have the text "Busy" give one entry with Keys
                // [A, B, C].
                if (sameResource.ContainsValue(value))
                {
                    var isExist = sameResource.First(i => i.Value == value);
                    var errorItem = errors.Find(i => i.value.Equals(value));
                    if (errorItem == null)
                    {
                        errorItem = new SameResource() { value = value };
                        errorItem.Keys.Add(isExist.Key);
                        errorItem.Keys.Add(key);
                        errors.Add(errorItem);
                    }
                    else
                    {
                        errorItem.Keys.Add(key);
                    }
                }
                else
                {
                    sameResource.Add(key, value);
                }
            }
            FolderBrowserDialog fw = new FolderBrowserDialog();
            fw.SelectedPath = @"D:\";
            // Both logs are written only when a folder is confirmed, and existing files with these
            // names are overwritten; on cancel the scan results are dropped.
            if (fw.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = new StreamWriter(fw.SelectedPath + @"\RFError_SameValue.log");
                foreach (var item in errors)
                {
                    sw.WriteLine("Value: " + item.value);
                    sw.WriteLine("Keys:  ");
                    item.Keys.ForEach((i) => sw.WriteLine("       " + i));
                    sw.WriteLine("----------------------------------------");
                }
                sw.Close();

                sw = new StreamWriter(fw.SelectedPath + @"\RFError_QuoteValue.log");
                foreach (var item in resultNoUsed)
                {
                    sw.WriteLine("Set:  " + item.Key);
                    foreach (var i in item.Value)
                    {
                        sw.WriteLine("  Key:  " + i.Key);
                        sw.WriteLine("  Value:" + i.Value);
                    }
                    sw.WriteLine();
                }

                // After the groups, the split line is followed by the raw entries collected in
                // PrintInfo.
                sw.WriteLine("-------------------------------split------------------------------");
                foreach (var item in PrintInfo)
                {
                    sw.WriteLine(item);
                }

                sw.Close();
            }
        }

        /// <summary>
        /// Builds MyResources.resx in the working directory. Texts are first deduplicated by value,
        /// keeping the first key met in enumeration order. Each quoted phrase whose text is a value
        /// in RFResources is then replaced by "{{key}}". For example, 'Status "Zone"', where
        /// RFResources maps ZoneLabel to Zone, becomes 'Status {{ZoneLabel}}'. Unmatched phrases
        /// stay as they are, and Close is what writes the file.
        /// </summary>
        public void CreateNewResourceFile()
        {
            ResXResourceWriter writer = new ResXResourceWriter("MyResources.resx");
            ResourceSet set = RFErrorResources.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true);
            ResourceSet setrf = RFResources.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true);

            Dictionary<object, object> resultNoUsed = new Dictionary<object, object>();
            foreach (DictionaryEntry item in set)
            {
                if (resultNoUsed.ContainsValue(item.Value))
                {
                    continue;
                }

                resultNoUsed.Add(item.Key, item.Value);
            }

            foreach (var item in resultNoUsed)
            {
                string value = item.Value.ToString();
                if (value.Contains('"')) //상태 "{0}"." -> Status "{0}"
                {
                    string pattern = "\".+?\"";
                    MatchCollection mc = Regex.Matches(value, pattern);
                    foreach (Match m in mc)
                    {
                        var rm = CheckRFResrouce(m.Value);
                        if (!string.IsNullOrEmpty(rm))
                            value = value.Replace(m.Value, "{{" + rm + "}}");
                    }
                }
                // The single-quote pass runs on text already changed by the double-quote pass.
                if (value.Contains('\''))
                {
                    string pattern = "'.+?'";
                    MatchCollection mc = Regex.Matches(value, pattern);
                    foreach (Match m in mc)
                    {
                        string rm = CheckRFResrouce(m.Value);
                        if (!string.IsNullOrEmpty(rm))
                            value = value.Replace(m.Value, "{{" + rm + "}}");
                    }
                }

                writer.AddResource(item.Key.ToString(), value);
            }

            writer.Close();
        }

        /// <summary>
        /// Check String Resrouce
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string CheckRFResrouce(string value)
        {
            // Removes every double quote, so '"Zone"' is looked up as 'Zone'. A linear scan of
            // RFResources returns the first key whose value equals the text, or an empty string,
            // which callers read as no match. When several keys share a text, the one returned
            // depends on the set's enumeration order.
            value = value.Replace("\"", "");
            ResourceSet set = RFResources.ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true);
            foreach (DictionaryEntry item in set)
            {
                if (item.Value.Equals(value))
                    return item.Key.ToString();
            }
            //No Resoruce Item
            return string.Empty;
        }

    }


    /// <summary>
    /// One report row for an error code without a text: the enum name and its numeric value.
    /// </summary>
    public class ErrorCodeMessage
    {
        public string ErrorCodeName;
        public int ErrorCodeValue;

        public ErrorCodeMessage(string name, int value)
        {
            this.ErrorCodeName = name;
            this.ErrorCodeValue = value;
        }
    }

    /// <summary>
    /// Collects every RFErrorResources key that shares one text, held in value with line breaks
    /// removed.
    /// </summary>
    public class SameResource
    {
        public List<string> Keys { get; set; }

        public string value { get; set; }

        public SameResource()
        {
            // Keys starts empty so that keys can be added right after construction.
            Keys = new List<string>();
        }
    }
}
