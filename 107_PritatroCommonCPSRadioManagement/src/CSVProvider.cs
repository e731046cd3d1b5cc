/*
 * Reads a delimited text file of unit IDs and aliases into a DataTable and turns it into key/value
 * pairs, with the column names, row filters and delimiter all taken from the
 * ConsoleAliasesListSettings config section. GetProvider keeps one shared instance per file path.
 * Its constructor checks that the file exists, then runs InitConfig, which fills the candidate
 * column-name arrays and the filter and delimiter maps, and finally sets the delimiter. Every
 * public read loads the whole file again. GetCsvRows splits it into lines, ParseHeader builds
 * columns from the first line, ParseData adds the other lines as rows, and getCsvLine splits each
 * line with quote handling. FindColumn and FindFilterColumns then choose the columns, and
 * GetDataFromDataRow applies the filters row by row.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Configuration;
using System.IO;
using System.Data;
using System.Globalization;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using CommonResources;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// implementation of ICSVProvider to get UnitId and Alias from csv file.
    /// </summary>
    public class CSVProvider : ICSVProvider
    {
        #region single instance
        /// <summary>
        /// Path of the file the shared instance reads. The constructor sets it, so GetProvider can
        /// tell whether the cached instance still matches the path it is asked for.
        /// </summary>
        static private string CsvFilePath = string.Empty;
        /// <summary>
        /// Instance handed out by GetProvider; it is replaced whenever a different path is
        /// requested.
        /// </summary>
        static private CSVProvider singleInstance = null;
        /// <summary>
        /// get CSVProvider object
        /// </summary>
        /// <param name="csvFilePath"></param>
        /// <returns></returns>
        static public CSVProvider GetProvider(string csvFilePath)
        {
            // A new provider is built when none exists yet or the path differs from the last one.
            // Building one reloads the config section and checks the file again. Asking again with
            // the same path reuses the cached object without reading the config.
            if ((null == singleInstance) || (CsvFilePath != csvFilePath))
            {
                // The constructor throws FileNotFoundException for a missing file, so the
                // assignment does not happen and singleInstance keeps its old value.
                singleInstance = new CSVProvider(csvFilePath);
            }
            return singleInstance;
        }
        #endregion single instance

        /// <summary>
        /// Lists the configuration's trunking systems for the console import's settings dialog:
        /// "4-name-system ID-WACN ID" for an ASTRO 25 system and "2-name-system ID" for a Type II
        /// one (IDs in decimal), the form the dialog splits on '-'. The short "4-name"/"2-name"
        /// entries go to sysTypeAndSysName, and the first system's IDs start the dialog.
        /// </summary>
        static public IList<string> ParseTrunkSystemInfo(IList<APXSystemInfoSummary> trunkSystemInfo, ref string tSysIdDec,
                                                         ref string wacnIdDec, ref IList<string> sysTypeAndSysName)
        {
            // Full entries for the dialog. The caller's sysTypeAndSysName list must not be null;
            // it receives the short forms in the same order.
            IList<string> allSysTypeAndSysName = new List<string>();
            foreach (APXSystemInfoSummary system in trunkSystemInfo)
            {
                // Any SystemType other than ASTRO 25 is written as type "2".
                bool astro25 = system.SystemType == (int)AstroSystemType.ASTRO25;
                // A missing SystemId or WacnId becomes 0. For example, an ASTRO 25 system "North"
                // with SystemId 5 and WacnId 291 yields "4-North-5-291" here and "4-North" in
                // sysTypeAndSysName, while a Type II system "South" with SystemId 7 yields
                // "2-South-7".
                string systemId = system.SystemId.GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                string wacnId = system.WacnId.GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                string type = astro25 ? "4" : "2";
                allSysTypeAndSysName.Add(type + "-" + system.SystemName + "-" + systemId + (astro25 ? "-" + wacnId : string.Empty));
                sysTypeAndSysName.Add(type + "-" + system.SystemName);
                // The IDs are filled only while tSysIdDec is still null, so the first system wins.
                // A caller that passes a non-null tSysIdDec keeps its own values. When the first
                // system is Type II, wacnIdDec is set to null.
                if (tSysIdDec == null)
                {
                    tSysIdDec = systemId;
                    wacnIdDec = astro25 ? wacnId : null;
                }
            }
            return allSysTypeAndSysName;
        }

        /// <summary>
        /// Field separator used by getCsvLine; it stays a comma unless InitDelimiter finds a
        /// "default" delimiter setting.
        /// </summary>
        char delimiter = ',';

        private CSVProvider(string csvFilePath)
        {
            //asume csv file will not be changed.
            CsvFilePath = csvFilePath;
            // The file must exist when the provider is built. Later reads check again and return
            // no data if the file has since gone.
            if (!new FileInfo(csvFilePath).Exists)
            {
                throw new FileNotFoundException(csvFilePath);
            }
            InitConfig();
        }

        /// <summary>
        /// read the setting for ConsoleAliasesList in app.config and set the value to the member variables.
        /// </summary>
        private void InitConfig()
        {
            // The section handler returns the parsed list of settings; the "as" cast gives null if
            // the section yields anything else.
            IList<ConsoleAliasesListSetting> aliasesListSetting =
                ConfigurationManager.GetSection("userSettings/ConsoleAliasesListSettings") as IList<ConsoleAliasesListSetting>;

            string aliasFieldName = string.Empty;
            string unitIdFieldName = string.Empty;
            //initialize filter dictionary
            filterdict = new Dictionary<string, string>();
            delimiterdict = new Dictionary<string, char>();
            // Settings are sorted by type. "keyvalue" entries with key "key" or "value" supply the
            // column-name lists, and a repeated one overwrites the earlier one. "filter" entries
            // map a column name to a required cell value, and "delimiter" entries map a name to a
            // character. Other types, and keyvalue entries with other keys, are ignored.
            foreach (ConsoleAliasesListSetting setSetting in aliasesListSetting)
            {
                if (setSetting.type == "keyvalue")
                {
                    if (setSetting.key == "key")
                    {
                        unitIdFieldName = setSetting.value;
                        continue;
                    }
                    else if (setSetting.key == "value")
                    {
                        aliasFieldName = setSetting.value;
                        continue;
                    }
                }
                if (setSetting.type == "filter")
                {
                    // A repeated filter key makes Dictionary.Add throw ArgumentException.
                    filterdict.Add(setSetting.key, setSetting.value);
                }
                else if (setSetting.type == "delimiter")
                {
                    // Convert.ToChar throws unless the value is exactly one character. A repeated
                    // delimiter key throws, as filter keys do.
                    delimiterdict.Add(setSetting.key, Convert.ToChar(setSetting.value));
                }
            }
            // Both the "key" and the "value" setting must be present and non-empty, otherwise
            // construction fails.
            if (aliasFieldName == string.Empty || unitIdFieldName == string.Empty)
            {
                throw new Exception(AppResources.ConsoleAliasesListSetting_Missing);
            }
            // Each setting may list alternative column names separated by "||"; for example, "Unit
            // ID||UnitId" gives two candidates. The "value" names go into UnitIds and the "key"
            // names into Aliases, and getUnitIdAndAliasDict uses the Aliases column for the keys.
            UnitIds = aliasFieldName.Split(new string[] { "||" },
                                           StringSplitOptions.RemoveEmptyEntries);
            Aliases = unitIdFieldName.Split(new string[] { "||" },
                                            StringSplitOptions.RemoveEmptyEntries);
            // A setting made only of separators, such as "||", splits into an empty array and is
            // rejected here.
            if (UnitIds == null || Aliases == null ||
                UnitIds.Length == 0 || Aliases.Length == 0)
            {
                throw new Exception(AppResources.ConsoleAliasesListSetting_Missing);
            }
            //set delimiter
            InitDelimiter();
        }
        /// <summary>
        /// Candidate header names, compared without regard to case by FindColumn. UnitIds holds the
        /// names from the "value" setting and Aliases those from the "key" setting.
        /// </summary>
        string[] UnitIds = null, Aliases = null;
        /// <summary>
        /// Maps a column name to the cell value a row must hold, taken from "filter" settings.
        /// </summary>
        IDictionary<string, string> filterdict = null;
        /// <summary>
        /// Named delimiter characters from "delimiter" settings; only the "default" entry is read.
        /// </summary>
        IDictionary<string, char> delimiterdict = null;

        /// <summary>
        /// get the unitId and alias dictionary which is sorted by unitId
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, string> getUnitIdAndSortedAliasDict()
        {
            IDictionary<string, string> unitIdAliasDict = new Dictionary<string, string>();
            IDictionary<string, string> unitIdAndAliasDict = getUnitIdAndAliasDict();

            // An unreadable, missing or empty file gives an empty map here.
            if (unitIdAndAliasDict.Count == 0)
            {
                return unitIdAliasDict;//return empty dictionary
            }
            //sorted by unitId
            foreach (KeyValuePair<string, string> setting in unitIdAndAliasDict.OrderBy(di => di.Key))
            {
                unitIdAliasDict.Add(setting);
            }
            return unitIdAliasDict;
        }

        /// <summary>
        /// get the unitId and alias dictionary
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, string> getUnitIdAndAliasDict()
        {
            // The file is read and parsed again on every call, so edits made after construction
            // are seen. A missing or empty file gives a null table, which the overload turns into
            // an empty result and an error status message.
            DataTable dataTable = CSVToDataTableFromFile(CsvFilePath, true);
            return getUnitIdAndAliasDict(dataTable);
        }

        /// <summary>
        /// get the unitId and alias Collection.
        /// </summary>
        /// <returns></returns>
        public NameValueCollection getUnitIdAndAliasList()
        {
            // Unlike the dictionary, this collection keeps every accepted row, so repeated keys
            // gather several values.
            DataTable dataTable = CSVToDataTableFromFile(CsvFilePath, true);
            return getUnitIdAndAliasList(dataTable);
        }

        /// <summary>
        /// Find column by ColumnName.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="arrayList"></param>
        /// <returns></returns>
        private DataColumn FindColumn(DataTable dt, string[] arrayList)
        {
            // Walks the columns in order and returns the first whose trimmed name matches any
            // candidate, ignoring case. For example, the header " unit id " matches the candidate
            // "Unit ID". Candidates are not trimmed. The result is null for a null table or no
            // match.
            DataColumn s = null;
            if (dt != null)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    // Once a column is found, the remaining columns are skipped, so the leftmost
                    // match wins.
                    if (s == null)
                    {
                        foreach (string columnname in arrayList)
                        {
                            if (dc.ColumnName.Trim().ToUpper() == columnname.ToUpper())
                            {
                                s = dc;
                                break;
                            }
                        }
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// Find DataColumns will be used as filter.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="fdict"></param>
        /// <returns></returns>
        IDictionary<DataColumn, string> FindFilterColumns(DataTable dt, IDictionary<string, string> fdict)
        {
            // Unlike FindColumn, the trimmed column name must equal the filter key exactly,
            // including case. Each column takes at most one filter, and filter keys with no
            // matching column are dropped.
            IDictionary<DataColumn, string> fcolumns = new Dictionary<DataColumn, string>();
            if (dt == null)
            {
                return fcolumns;
            }
            foreach (DataColumn dc in dt.Columns)
            {
                foreach (KeyValuePair<string, string> filter in fdict)
                {
                    if (dc.ColumnName.Trim() == filter.Key)
                    {
                        fcolumns.Add(dc, filter.Value);
                        break;
                    }
                }
            }
            return fcolumns;
        }

        /// <summary>
        /// get unitId and alias value from DataRow
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="dataRow"></param>
        /// <param name="keyColumn"></param>
        /// <param name="valueColumn"></param>
        /// <param name="filterColumns"></param>
        private void GetDataFromDataRow(ref string key, ref string value,
                                        DataRow dataRow, DataColumn keyColumn, DataColumn valueColumn,
                                        IDictionary<DataColumn, string> filterColumns)
        {
            // Key and value are left untouched when the row or either column is null, so callers
            // keep their empty-string defaults.
            if (dataRow != null && keyColumn != null && valueColumn != null)
            {
                // Filters are alternatives: a row is taken if any one filter column holds its
                // required value, ignoring case. With the filter Type=Radio, a row whose Type cell
                // is "radio" is taken and one with "Console" is not. A rejected row leaves key and
                // value unchanged.
                if (filterColumns != null && filterColumns.Count > 0)
                {
                    foreach (KeyValuePair<DataColumn, string> fcolumn in filterColumns)
                    {
                        if (dataRow[fcolumn.Key].ToString().ToUpper() == fcolumn.Value.ToUpper())
                        {
                            key = dataRow[keyColumn].ToString();
                            value = dataRow[valueColumn].ToString();
                            break;
                        }
                    }
                }
                else
                {
                    // With no filter columns every row is taken. A cell past the end of a short
                    // row is DBNull, whose ToString is empty, so the caller then drops that row.
                    key = dataRow[keyColumn].ToString();
                    value = dataRow[valueColumn].ToString();
                }
            }
        }

        /// <summary>
        /// get Dict object from DataTable
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="keyColumn"></param>
        /// <param name="valueColumn"></param>
        /// <param name="filterColumns"></param>
        /// <returns></returns>
        private IDictionary<string, string> getDictFromDataTable(DataTable dataTable,
                                                                 DataColumn keyColumn, DataColumn valueColumn,
                                                                 IDictionary<DataColumn, string> filterColumns)
        {
            Dictionary<string, string> unitIdAliasDict = new Dictionary<string, string>();
            if (dataTable != null && keyColumn != null && valueColumn != null)
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    //ignore duplicated unitId
                    if (!unitIdAliasDict.ContainsKey(dataRow[keyColumn].ToString()))
                    {
                        string key = string.Empty, value = string.Empty;
                        GetDataFromDataRow(ref key, ref value, dataRow, keyColumn, valueColumn, filterColumns);
                        // Rows with an empty key or value, and rows rejected by the filter, add
                        // nothing.
                        if (key != string.Empty && value != string.Empty)
                        {
                            unitIdAliasDict.Add(key, value);
                        }
                    }
                }
            }
            else
            {
                // A null table or an unmatched key or value column is reported as an error status
                // message, and the result is empty rather than an exception.
                SeldeTro.AppInfoManager.StatusMsgReport.RegisterMessage(SeldeTro.StatusMsgType.Error,
                                                                            AppResources.Invalid_CSV_File);
            }

            return unitIdAliasDict;
        }

        /// <summary>
        /// get NameValueCollection object from DataTable
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="keyColumn"></param>
        /// <param name="valueColumn"></param>
        /// <param name="filterColumns"></param>
        /// <returns></returns>
        private NameValueCollection getListFromDataTable(DataTable dataTable,
                                                                 DataColumn keyColumn, DataColumn valueColumn,
                                                                 IDictionary<DataColumn, string> filterColumns)
        {
            NameValueCollection unitIdAliasList = new NameValueCollection();
            if (dataTable != null && keyColumn != null && valueColumn != null)
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    //no get duplicated
                    string key = string.Empty, value = string.Empty;
                    GetDataFromDataRow(ref key, ref value, dataRow, keyColumn, valueColumn, filterColumns);
                    if (key != string.Empty && value != string.Empty)
                    {
                        // NameValueCollection matches keys without regard to case, and Add appends
                        // to an existing key. So rows "101,A" and "101,B" give one key whose value
                        // reads "A,B".
                        unitIdAliasList.Add(key, value);
                    }
                }
            }
            else
            {
                SeldeTro.AppInfoManager.StatusMsgReport.RegisterMessage(SeldeTro.StatusMsgType.Error,
                                                                          AppResources.Invalid_CSV_File);
            }

            return unitIdAliasList;
        }

        /// <summary>
        /// return a dictionary with key of unitId and value of alias
        /// </summary>
        /// <param name="dt">csv content as DataTable</param>
        /// <returns>dictionary of unitId/alias key value pair</returns>
        private IDictionary<string, string> getUnitIdAndAliasDict(DataTable dt)
        {
            // The column matched by the Aliases names becomes each entry's key, and the one
            // matched by UnitIds becomes its value.
            DataColumn aliasColumn = FindColumn(dt, Aliases);
            DataColumn unitIdColumn = FindColumn(dt, UnitIds);
            IDictionary<DataColumn, string> filterColumns = FindFilterColumns(dt, filterdict);

            return getDictFromDataTable(dt, aliasColumn, unitIdColumn, filterColumns);
        }

        /// <summary>
        /// return a NameValueCollection with key of unitId and value of alias
        /// </summary>
        /// <param name="dt">csv content as DataTable</param>
        /// <returns>collection of unitId/alias key value pair</returns>
        private NameValueCollection getUnitIdAndAliasList(DataTable dt)
        {
            // Same column choice as the dictionary form, with the key again taken from the Aliases
            // names.
            DataColumn aliasColumn = FindColumn(dt, Aliases);
            DataColumn unitIdColumn = FindColumn(dt, UnitIds);
            IDictionary<DataColumn, string> filterColumns = FindFilterColumns(dt, filterdict);

            return getListFromDataTable(dt, aliasColumn, unitIdColumn, filterColumns);
        }

        /// <summary>
        /// read data from file
        /// </summary>
        /// <param name="csvFilePath">csv Filename</param>
        /// <returns>file content in string</returns>
        private string ReadFromFile(string csvFilePath)
        {
            // On .NET Framework, Encoding.Default is the system's ANSI code page. StreamReader
            // still honours a byte-order mark if the file has one.
            Encoding encoding = Encoding.Default;
            // FileShare.ReadWrite lets the file be read while another process has it open for
            // writing.
            using (StreamReader sr = new StreamReader(new FileStream(csvFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), encoding))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// read datatable from file
        /// </summary>
        /// <param name="csvFilePath"></param>
        /// <returns></returns>
        private DataTable CSVToDataTableFromFile(string csvFilePath, bool isFirstRowHeader)
        {
            // Stays null when the file is missing or empty. Callers pass that on, and the result
            // is empty.
            DataTable dataTable = null;

            if (System.IO.File.Exists(csvFilePath))
            {
                string content = ReadFromFile(csvFilePath);
                if (!string.IsNullOrEmpty(content))
                {
                    dataTable = CSVToDataTableFromString(content, isFirstRowHeader);
                }
            }

            return dataTable;
        }

        /// <summary>
        /// test csv file
        /// </summary>
        /// <returns></returns>
        public bool isCsvValid()
        {
            // True only when the header has both the key and value columns and at least one data
            // row gives a non-empty pair after filtering.
            return isCsvValid(CsvFilePath);
        }

        /// <summary>
        /// test csv file
        /// </summary>
        /// <param name="csvFilePath"></param>
        /// <returns></returns>
        private bool isCsvValid(string csvFilePath)
        {
            if (System.IO.File.Exists(csvFilePath))
            {
                string content = ReadFromFile(csvFilePath);
                if (!string.IsNullOrEmpty(content))
                {
                    return ValidityCSV(content);
                }
            }
            return false;
        }

        /// <summary>
        /// parse Header from CSV file.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strHeader"></param>
        private void ParseHeader(ref DataTable dt, string strHeader)
        {
            string[] aColHeaders = null;

            // Header names go through the same quote-aware split as data rows. A name already
            // present is not added a second time.
            aColHeaders = getCsvLine(strHeader);

            for (int i = 0; i < aColHeaders.Length; i++)
            {
                if (!dt.Columns.Contains(aColHeaders[i]))
                {
                    dt.Columns.Add(aColHeaders[i]);
                }
            }
        }

        /// <summary>
        /// parse DataRow from CSV file.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strData"></param>
        /// <returns></returns>
        private DataRow ParseData(ref DataTable dt, string strData)
        {
            string[] aStrings = null;

            aStrings = getCsvLine(strData);

            // Extra fields get unnamed columns appended, which DataTable names Column1, Column2
            // and so on. For example, a 3-column header and a 5-field row add two columns. A
            // shorter row leaves its trailing cells as DBNull.
            if (dt.Columns.Count < aStrings.Length)
            {
                int colCount = aStrings.Length - dt.Columns.Count;
                for (int indx = 0; indx < colCount; indx++)
                {
                    dt.Columns.Add();
                }
            }

            return dt.Rows.Add(aStrings);
        }

        /// <summary>
        /// get rows from csv content
        /// </summary>
        /// <param name="csv"></param>
        /// <returns></returns>
        private string[] GetCsvRows(string csv)
        {
            // CRLF, LF or CR each end a line, and blank lines are dropped, so content made only of
            // line breaks yields no rows.
            return csv.Split(new string[] { "\r\n", "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// validity csv
        /// </summary>
        /// <param name="csv"></param>
        /// <returns></returns>
        bool ValidityCSV(string csv)
        {
            DataTable dataTable = null;
            if (!string.IsNullOrEmpty(csv))
            {
                dataTable = new DataTable();
                // Parses like CSVToDataTableFromString, but stops at the first row that gives a
                // usable pair, so the rest of the file is never turned into rows.
                string[] strRows = GetCsvRows(csv);
                if (strRows != null && strRows.Length != 0)
                {
                    //assume first row is Header
                    ParseHeader(ref dataTable, strRows[0]);
                    // Nulling the header slot makes the row loop skip it without shifting the
                    // indices.
                    strRows[0] = null;
                    DataColumn aliasColumn = FindColumn(dataTable, Aliases);
                    DataColumn unitIdColumn = FindColumn(dataTable, UnitIds);
                    // Without both columns no row can give a pair, so the file is rejected before
                    // any data is parsed.
                    if (aliasColumn == null || unitIdColumn == null)
                    {
                        return false;
                    }
                    IDictionary<DataColumn, string> filterColumns = FindFilterColumns(dataTable, filterdict);
                    for (int rKey = 0; rKey < strRows.Length; rKey++)
                    {
                        if (null != strRows[rKey])
                        {
                            DataRow dr = ParseData(ref dataTable, strRows[rKey]);
                            string key = string.Empty, value = string.Empty;
                            GetDataFromDataRow(ref key, ref value, dr, aliasColumn, unitIdColumn, filterColumns);
                            if (key != string.Empty && value != string.Empty)
                            {
                                //return true on success
                                return true;
                            }
                        }
                    }
                }

            }
            return false;
        }

        /// <summary>
        /// Convert CSV to DataTable
        /// </summary>
        private DataTable CSVToDataTableFromString(string csv, bool isFirstRowHeader)
        {
            DataTable dataTable = null;
            if (!string.IsNullOrEmpty(csv))
            {
                dataTable = new DataTable();
                string[] strRows = GetCsvRows(csv);
                if (strRows != null && strRows.Length != 0)
                {
                    // Both callers pass true. With false, every line becomes data and ParseData
                    // creates unnamed columns to hold it.
                    if (isFirstRowHeader)   //assume first row is Header
                    {
                        ParseHeader(ref dataTable, strRows[0]);
                        strRows[0] = null;
                    }                    

                    for (int rKey = 0; rKey < strRows.Length; rKey++)   //loop each row
                    {
                        if (null != strRows[rKey])
                        {
                            ParseData(ref dataTable, strRows[rKey]);
                        }
                    }
                }
                
            }
            return dataTable;
        }

        /// <summary>
        /// get Delimimter
        /// </summary>
        private void InitDelimiter()
        {
            char delimiter = Convert.ToChar(",");
            // Only the "default" entry counts. For example, a setting with key "default" and value
            // ";" switches parsing to semicolon-separated files.
            if (delimiterdict.Count > 0 && delimiterdict.ContainsKey("default"))
            {
                delimiter = delimiterdict["default"];
            }
            this.delimiter = delimiter;
        }

        /// <summary>
        /// split csv string using predicated delimiter
        /// </summary>
        /// <param name="csv"></param>
        /// <returns></returns>
        private string[] getCsvLine(string csv)
        {
            return getCsvLine(csv, delimiter);
        }

        /// <summary>
        /// split csv string using predicated delimiter
        /// </summary>
        /// <param name="csv"></param>
        /// <param name="delimiter"></param>
        /// <returns></returns>
        private string[] getCsvLine(string csv, char delimiter)
        {
            List<string> aStrings = new List<string>();
            List<string> aStrings2 = new List<string>();

            if (!string.IsNullOrEmpty(csv))
            {
                // A delimiter splits only after an even number of '"' characters so far in the
                // line; after an odd count it is part of the field. Fields found this way are
                // added to aStrings during the forward scan.
                int pre = 0;
                int quotesnumber = 0;
                string lastString = string.Empty;

                for (int i = 0; i < csv.Length; i++)
                {
                    if (csv[i] == '"')
                        quotesnumber++;

                    else if (csv[i] == delimiter && quotesnumber % 2 == 0)
                    {
                        aStrings.Add(ReplaceQuote(csv.Substring(pre, i - pre)));
                        pre = i + 1;
                    }
                    // On the last character, the text after the last split is kept in lastString.
                    // If the line ends with a delimiter nothing is kept, so "a,b," gives two
                    // fields, not three.
                    if (i == csv.Length - 1 && pre < csv.Length)
                    {
                        lastString = csv.Substring(pre, i - pre + 1);
                    }
                }

                //the last column may containing the delimiter
                if (!string.IsNullOrEmpty(lastString))
                {
                    pre = 0;
                    quotesnumber = 0;

                    // The tail is scanned again from its end with a fresh quote count. For the
                    // line a,"b,c" the tail "b,c" still has its comma inside quotes, so the result
                    // is a and b,c.
                    string reversedString = Reverse(lastString);
                    for (int i = 0; i < reversedString.Length; i++)
                    {
                        if (reversedString[i] == '"')
                            quotesnumber++;

                        else if (reversedString[i] == delimiter && quotesnumber % 2 == 0)
                        {
                            aStrings2.Add(ReplaceQuote(Reverse(reversedString.Substring(pre, i - pre))));
                            pre = i + 1;
                        }

                        if (i == reversedString.Length - 1 && pre < reversedString.Length)
                        {
                            // At the final reversed character, the start of the tail is added as
                            // the leftmost field.
                            aStrings2.Add(ReplaceQuote(Reverse(reversedString.Substring(pre, i - pre + 1))));
                            pre = i + 1;
                        }
                    }

                    string[] aStrings2Array = aStrings2.ToArray();
                    // aStrings2 was filled from right to left, so reversing it restores field
                    // order before the fields are appended.
                    Array.Reverse(aStrings2Array);
                    aStrings.AddRange(aStrings2Array);
                }
            }

            return aStrings.ToArray();
        }

        private string Reverse(string str)
        {
            // Builds the result one character at a time in reverse; it runs only on the tail of a
            // line.
            string reversed = string.Empty;
            foreach (char c in str)
            {
                reversed = c + reversed;
            }
            return reversed;
        }

        /// <summary> 
        /// Replaces a double double quote in a string with a single double quote. 
        /// </summary> 
        /// <param name="csvValue">String value to operate on.</param> 
        /// <returns></returns> 
        private string ReplaceQuote(string csvValue)
        {
            if (string.IsNullOrEmpty(csvValue))
            {
                return csvValue;
            }
            else
            {
                // A field wrapped in quotes loses them and its doubled quotes collapse, so "a""b"
                // with its outer quotes becomes a"b. A field with a quote at only one end keeps
                // that quote.
                if (csvValue.StartsWith("\"") &&
                    csvValue.EndsWith("\""))
                {
                    return csvValue.Substring(1, csvValue.Length - 2).Replace("\"\"", "\"");
                }
                return csvValue.Replace("\"\"", "\"");
            }
        }
    }
}
