/*
 * Runs one tab-separated conversion rule as a small command script and turns what it finds into
 * text lines on myWrite, rows in DisplayValReport and rows passed with MyTable to AddNewRow.
 * SpecialValue first normalizes the rule tokens and pre-scans them for read slots and for the
 * for_each buffer that sets recordCount, then replays the token list in passes until recordIndex
 * reaches recordCount. The token array is restored before every pass because several handlers
 * rewrite their arguments in place, for example turning "@EACH" into a record number. Command
 * tokens read their arguments from the tokens after them and fetch values through IDDBtoPatrValue,
 * which receives the record counters, section and feature names by ref, so many steps save and
 * restore those values around a lookup. Handlers finish a record by advancing recordIndex and end
 * a pass by moving position past the last token; the method returns the last value it holds,
 * "Default" or null.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace QuareTix
{
  public partial class Form1 : Form
  {
    /// <summary>
    /// All ref arguments are read and written: the record counters, node names, title and tag given
    /// back to the caller are the values left by the last step that ran. mylist switches
    /// create_record and the SYSINDEX form of concate into list mode, where one line is produced
    /// per list entry instead of one per record. MyTable is used only by the freq_opt command,
    /// which hands it to AddNewRow.
    /// </summary>
    public string SpecialValue(string myrules, string file_name, ref string[] myCSTbuffer, ref int[] TDFAS, ref string[] myTRKbuffer, ref StreamWriter myWrite, ref string totalNumberOfRecords, ref string currentNumberOfRecord,
      ref string myTitle, ref string myTag_IDDB, ref string mySectionName, ref string myFeatureName, ref string myParentNode, ref string myChildNode, ref string mySubChildNode, ref string myExpander, ref string myTable, bool mylist, DataTable MyTable)
    {
      // Holds the rule tokens: first the raw split of myrules, then the normalized split that
      // every command handler indexes by position relative to its own token.
      string[] fields = null;
      string[] listValues = null;
      // One flag per record reported by the first lookup below, indexed by personality number
      // minus one; freq_opt clears a flag once it has written that record's talkgroup row. Starts
      // with one slot so the resize below only ever grows it.
      bool[] flagArray = new bool[1];
      string searchValue = null;
      string scratchValue = null;
      string leftValue = null;
      string rightValue = null;
      string currentItem = null;
      string iddbTag = null;
      string normalizedRules = null;
      string outputLine = null;
      string savedTotal = null;
      string savedCurrent = null;
      int astroSystemCount = 0;
      string concatValue = null;
      // Remembers the current item seen at each record index so a change from the previous record
      // can start a new numbering run; one slot per CST entry plus one, and true_table grows it
      // when recordIndex passes its end.
      string[] previousItems = new string[myCSTbuffer.Length + 1];
      // Distinct destination tokens of read commands; its final count sizes readValues.
      string[] readTargets = new string[0];
      // Filled only for a DATA_SYS_buffer loop: ASTRO System entries first, then Trunking System
      // entries.
      string[] dataSystemBuffer = new string[0];
      // Zero-based index of the record being processed; every handler that finishes a record
      // advances it, and the loops stop once it reaches recordCount.
      int recordIndex = 0;
      // One-based index of the record where the current run of identical CST items began; record
      // numbers inside a run are counted from it.
      int recordBase = 1;
      int readIndex = 0;
      int recordCount = 0;
      // Next record number handed out by create_record while ucl_rec TRUE is in force.
      int uclRecord = 1;
      // Set when an if fails and is followed by jump; tokens are then skipped until a jump token
      // is met.
      bool skipUntilJump = false;
      // True when the rule loops over a buffer (or create_record meets a multi_#_ token); it makes
      // true_table write its result directly and sets the counters at the end.
      bool hasForEach = false;
      bool leftHasLabel = false;
      bool rightHasLabel = false;
      bool isDataSystem = false;
      bool isUclRecord = false;
      // Stays true until the first change of CST item; until then the record number set by
      // for_each is kept.
      bool sameItem = true;
      // The caller's feature name is cleared so the first lookup is not tied to a previous item.
      myFeatureName = null;
      // The lookup below writes a record count into totalNumberOfRecords, so the caller's value is
      // saved here and put back once the count has been read.
      savedTotal = totalNumberOfRecords;
      IDDBtoPatrValue("RECREF_CNV_PER_PATH_ASTRO_CNV_TLK_GRP_VCT_INDEX", ref file_name, ref totalNumberOfRecords, "1", ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, "dumy");
      // Convert.ToInt16 of a null string gives 0, which leaves flagArray at one slot; a
      // non-numeric result would throw here.
      int talkgroupCount = Convert.ToInt16(totalNumberOfRecords);
      totalNumberOfRecords = savedTotal;
      savedTotal = null;
      if (flagArray.Length < talkgroupCount)
        Array.Resize(ref flagArray, talkgroupCount);
      // Every talkgroup record starts as still to be written.
      for (int index = 0; index < flagArray.Length; index++)
        flagArray[index] = true;
      try
      {
        fields = myrules.Split('\t');
      }
      catch
      {
      }
      // The tag comes from the raw first token, before spaces are stripped, and selects most of
      // the tag-specific handling below.
      iddbTag = fields[0];
      string previousField = "";
      foreach (string field in fields)
      {
        // Empty tokens, as produced by consecutive tabs, are dropped from the normalized rule.
        if (field != "")
        {
          // The token after an assign keeps its spaces, so a literal assigned value is returned
          // with them.
          bool afterAssign = previousField.Contains("assign");
          // A token containing IDDB loses its spaces and then its first five characters.
          if (field.Contains("IDDB"))
            normalizedRules = normalizedRules + "\t" + field.Replace(" ", "").Substring(5);
          else if (!afterAssign)
            normalizedRules = normalizedRules + "\t" + field.Replace(" ", "");
          else
            normalizedRules = normalizedRules + "\t" + field;
        }
        // Only tokens longer than one character become the previous token, so a one-character
        // token does not end the assign context.
        if (field.Length > 1)
          previousField = field;
      }
      // Every kept token was added with a leading tab, so the first one is dropped; for example
      // raw "T\tfor_each\t CST_buffer" becomes "T\tfor_each\tCST_buffer". A rule with no non-empty
      // token leaves normalizedRules null here.
      normalizedRules = normalizedRules.Substring(1);
      try
      {
        fields = normalizedRules.Split('\t');
      }
      catch
      {
      }
      // Without any for_each the rule runs as a single record.
      recordIndex = 0;
      recordCount = 1;
      // Pre-scan stops one token short of the end so position + 1 exists.
      for (int position = 0; position < fields.Length - 1; position++)
      {
        if (fields[position] == "read")
        {
          // The destination two tokens after read, such as readValue#1 in "read KEY@EACH
          // readValue#1", is recorded once however often it appears; readIndex counts the distinct
          // ones.
          if (Array.IndexOf(readTargets, fields[position + 2]) < 0)
          {
            Array.Resize(ref readTargets, readTargets.Length + 1);
            readTargets[readIndex] = fields[position + 2];
            readIndex++;
          }
        }
        if (fields[position] == "for_each")
        {
          // The buffer named after for_each sets how many records are processed; if the rule has
          // several for_each tokens, the last one wins.
          switch (fields[position + 1])
          {
            case "CST_buffer":
              recordCount = myCSTbuffer.Length;
              break;
            case "TDFAS_buffer":
              recordCount = TDFAS.Length;
              break;
            case "TRK_buffer":
              recordCount = myTRKbuffer.Length;
              break;
            case "CST+TRK_buffer":
              recordCount = myTRKbuffer.Length + myCSTbuffer.Length;
              break;
            case "DATA_SYS_buffer":
              {
                // Collects the ASTRO System entries of the CST buffer, then the Trunking System
                // entries of the trunk buffer, comparing with quotes removed.
                int systemIndex = 0;
                foreach (string cstItem in myCSTbuffer)
                {
                  if (cstItem.Replace("\"", "") == "ASTRO System")
                  {
                    Array.Resize(ref dataSystemBuffer, dataSystemBuffer.Length + 1);
                    dataSystemBuffer[systemIndex] = cstItem.Replace("\"", "");
                    systemIndex++;
                  }
                }
                // astroSystemCount marks where trunking entries start; for example two ASTRO
                // entries and three trunking entries give a buffer of five with astroSystemCount
                // 2, so indexes 2 to 4 are trunking systems.
                systemIndex = dataSystemBuffer.Length;
                astroSystemCount = systemIndex;
                foreach (string trunkItem in myTRKbuffer)
                {
                  if (trunkItem.Replace("\"", "") == "Trunking System")
                  {
                    Array.Resize(ref dataSystemBuffer, dataSystemBuffer.Length + 1);
                    dataSystemBuffer[systemIndex] = trunkItem.Replace("\"", "");
                    systemIndex++;
                  }
                }
                recordCount = dataSystemBuffer.Length;
                break;
              }
            // Tot_Num_Rec and tot_Num_UCL are counts held by the form.
            case "Tot_Num_Rec":
              recordCount = Tot_Num_Rec;
              break;
            case "Tot_Num_UCL":
              recordCount = tot_Num_UCL;
              break;
          }
          // recordIndex restarts at zero whenever a for_each is seen, and hasForEach marks the
          // rule as looping.
          recordIndex = 0;
          hasForEach = true;
        }
      }
      // Read slots are numbered from 1 by the digit after '#', so a slot number must not exceed
      // the number of distinct read targets.
      string[] readValues = new string[readIndex];
      readIndex = 0;
      // A pristine copy of the normalized tokens, copied back at the top of every pass.
      string[] originalFields = new string[fields.Length];
      fields.CopyTo(originalFields, 0);
      do
      {
        currentItem = null;
        // Handlers rewrite tokens such as "KEY@EACH" into "KEY@3"; restoring the copy makes each
        // pass start from the normalized rule.
        originalFields.CopyTo(fields, 0);
        // Besides the token bound, the pass stops as soon as recordIndex reaches recordCount.
        for (int position = 0; position < fields.Length && recordIndex < recordCount; position++)
        {
          // readIndex restarts with every pass; position 1 also covers create_record restarting
          // the rule by setting position to 0.
          if (position == 0 || position == 1)
            readIndex = 0;
          leftValue = null;
          rightValue = null;
          // While skipping, only a jump token ends the skip; everything else is ignored.
          if (skipUntilJump)
          {
            if (fields[position] == "jump")
              skipUntilJump = false;
            // Reaching the end of the tokens while skipping finishes the record; the flag is not
            // reset between passes, so skipping continues into the next pass until a jump token
            // appears.
            if (position + 1 == fields.Length)
              recordIndex++;
            continue;
          }
          // Tokens that are not commands, including every command argument, fall into default and
          // are passed over.
          switch (fields[position])
          {
            case "if":
              {
                // The lookups below may change the feature and section names through ref, so
                // data-system records restore these copies afterwards.
                string savedFeature = myFeatureName;
                string savedSection = mySectionName;
                if (recordIndex < myCSTbuffer.Length)
                {
                  // fields[2] is the buffer named by a leading for_each; only CST and TDFAS loops
                  // take part in run numbering.
                  if (fields[2] == "CST_buffer" || fields[2] == "TDFAS_buffer")
                  {
                    previousItems[recordIndex] = currentItem;
                    // A change of CST item starts a new run. For CST items A, A, B, B, B the run
                    // starts at recordIndex 2, so recordBase becomes 3 and recordIndex 4 gets
                    // number 4 + 1 - 2 = 3.
                    if (recordIndex > 0 && previousItems[recordIndex - 1] != previousItems[recordIndex] && fields[2] == "CST_buffer")
                    {
                      recordBase = recordIndex + 1;
                      sameItem = false;
                    }
                    if (!sameItem)
                      currentNumberOfRecord = (recordIndex + 1 - (recordBase - 1)).ToString();
                  }
                }
                // A left operand containing "_" or ButtonFeature is a lookup key; it is looked up
                // with the current item as feature name.
                if (fields[position + 1].Contains("_") || fields[position + 1].Contains("ButtonFeature"))
                {
                  myFeatureName = currentItem;
                  // "@EACH" becomes the current record number. With OFFSET_MINUS in fields[1] it
                  // counts from the first trunking system: astroSystemCount 2 and recordIndex 3
                  // give "@2".
                  if (fields[position + 1].Contains("@EACH"))
                  {
                    string[] parts = fields[position + 1].Split('@');
                    if (fields[1].Contains("OFFSET_MINUS"))
                      fields[position + 1] = parts[0] + "@" + (recordIndex - astroSystemCount + 1).ToString();
                    else
                      fields[position + 1] = parts[0] + "@" + (recordIndex + 1);
                  }
                  // "KEY@read#2" becomes "KEY@" plus the value stored in read slot 2.
                  if (fields[position + 1].Contains("@read"))
                  {
                    string[] parts = fields[position + 1].Split('@');
                    fields[position + 1] = parts[0] + "@" + readValues[Convert.ToInt16(fields[position + 1].Split('#')[1]) - 1];
                  }
                  // Tags 13267 and 13269 look up the left key without a feature name or current
                  // item.
                  if (iddbTag == "13267" || iddbTag == "13269")
                  {
                    myFeatureName = null;
                    currentItem = null;
                  }
                  leftValue = IDDBtoPatrValue(fields[position + 1], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, "dumy");
                  // The key is set back to "@EACH" so the next record in the same pass substitutes
                  // its own number.
                  if (fields[position + 1].Contains("@"))
                    fields[position + 1] = fields[position + 1].Split('@')[0] + "@EACH";
                  if (isDataSystem)
                  {
                    mySectionName = savedSection;
                    myFeatureName = savedFeature;
                  }
                }
                else if (fields[position + 1] == "EACH")
                {
                  // EACH compares against the current buffer item itself.
                  leftValue = currentItem;
                }
                else if (fields[position + 1].Contains("readValue"))
                {
                  Convert.ToInt16(fields[position + 1].Substring(fields[position + 1].Length - 1));
                  // The slot number is taken from after '#', for example readValue#2 reads
                  // readValues[1].
                  leftValue = readValues[Convert.ToInt16(fields[position + 1].Split('#')[1]) - 1];
                }
                else
                  leftValue = fields[position + 1];
                // These names are replaced by form-level settings before the comparison.
                if (leftValue == "KMFProFile")
                  leftValue = profileKMF ? "True" : "False";
                if (leftValue == "trnkFailSoftType")
                  leftValue = trnkFailSoftType;
                if (leftValue == "DVRS_Display")
                  leftValue = DVRS_Display.ToString();
                if (leftValue == "DVRS_Alert")
                  leftValue = DVRS_Alert.ToString();
                // The right operand is looked up when it contains "_", but unlike the left operand
                // it gets no @EACH or @read substitution.
                if (fields[position + 2].Contains("_"))
                {
                  myFeatureName = currentItem;
                  rightValue = IDDBtoPatrValue(fields[position + 2], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, "dumy");
                }
                else if (fields[position + 2] == "EACH")
                {
                  rightValue = currentItem;
                }
                else if (fields[position + 2].Contains("readValue"))
                {
                  // Here the slot number is the last character of the token, so only slots 1 to 9
                  // can be addressed.
                  int readNumber = Convert.ToInt16(fields[position + 2].Substring(fields[position + 2].Length - 1));
                  rightValue = readValues[readNumber - 1];
                }
                else
                  rightValue = fields[position + 2];
                // A null operand makes Contains throw, and the whole method then returns
                // "Default".
                try
                {
                  // Any value containing "alse" or FALSE is reduced to FALSE, so False, false and
                  // FALSE compare equal.
                  if (leftValue.Contains("alse") || leftValue.Contains("FALSE"))
                    leftValue = "FALSE";
                }
                catch
                {
                  return "Default";
                }
                try
                {
                  if (rightValue.Contains("alse") || rightValue.Contains("FALSE"))
                    rightValue = "FALSE";
                }
                catch
                {
                  return "Default";
                }
                // Literal right operands had their spaces removed during normalization, so the
                // left value is also tried without spaces.
                if (leftValue == rightValue || leftValue.Replace(" ", "") == rightValue)
                {
                  // On a match the left key is looked up again with the rule tag, except when the
                  // next command is jump or true_table, or is create_record or assign with a key
                  // argument.
                  if (fields[position + 3] != "create_record" || !fields[position + 4].Contains("_"))
                  {
                    if (fields[position + 3] != "assign" || !fields[position + 4].Contains("_"))
                    {
                      if (fields[position + 3] != "jump" && fields[position + 3] != "true_table")
                        IDDBtoPatrValue(fields[position + 1], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, iddbTag);
                    }
                  }
                  // A matching condition followed by multi resumes at the token after multi.
                  if (fields[position + 3] == "multi")
                  {
                    position += 3;
                    continue;
                  }
                  // Otherwise the loop's increment lands three tokens on, so the command following
                  // the two operands runs next.
                  position += 2;
                  continue;
                }
                // A failed condition followed by multi ends the pass.
                if (fields[position + 3] == "multi")
                  position = fields.Length;
                if (position + 3 < fields.Length)
                {
                  // A failed condition followed by jump turns on skipping, which then passes over
                  // the tokens up to the next jump token.
                  if (fields[position + 3] == "jump")
                  {
                    skipUntilJump = true;
                    // Without jump, position moves four tokens, past the operands and the command
                    // with its one argument.
                    position += 3;
                  }
                  else
                    position += 4;
                }
                // Landing within two tokens of the end finishes the record.
                if (position >= fields.Length - 2)
                  recordIndex++;
                // If the token three places after the new position is multi, and the current token
                // is not jump, the pass ends here.
                if (position + 3 >= fields.Length || fields[position + 3] != "multi" || fields[position] == "jump")
                  continue;
                position = fields.Length;
                continue;
              }
            case "assign":
              {
                // The position of assign is kept because position is moved to the end before a
                // following multi is checked.
                int assignPosition = position;
                // A key argument is looked up with the rule tag and returned at once; if the
                // lookup changed totalNumberOfRecords, the previous non-null value is put back
                // first.
                if (fields[position + 1].Contains("_"))
                {
                  myFeatureName = currentItem;
                  string previousTotal = totalNumberOfRecords;
                  searchValue = IDDBtoPatrValue(fields[position + 1], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, iddbTag);
                  if (totalNumberOfRecords != previousTotal && previousTotal != null)
                    totalNumberOfRecords = previousTotal;
                  return searchValue;
                }
                // Any argument containing "efault" returns "Default" straight away.
                if (fields[position + 1].Contains("efault"))
                {
                  searchValue = "Default";
                  return searchValue;
                }
                // For any other literal, except TotalUCL, the row's own tag key is looked up with
                // the rule tag before the literal becomes the result.
                if (fields[position + 1] != "TotalUCL")
                  IDDBtoPatrValue(myTag_IDDB, ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, iddbTag);
                searchValue = fields[position + 1];
                position = fields.Length;
                // EACHUCL finishes all remaining records at once; any other literal finishes only
                // the current one.
                if (searchValue == "EACHUCL")
                  recordIndex = recordCount;
                else
                  recordIndex++;
                // A multi after the argument resumes the pass at the token after multi.
                if (assignPosition + 2 < fields.Length && fields[assignPosition + 2] == "multi")
                  position = assignPosition + 2;
                // myConcat returns the text built by an earlier concate command and ends the loop.
                if (searchValue != "myConcat")
                  continue;
                searchValue = RestoreWhiteSpace(concatValue);
                recordIndex = recordCount;
                continue;
              }
            case "true_table":
              {
                // label takes the text before '@' in the left operand and decides which DVRS
                // setting can override a False result.
                string label = null;
                myFeatureName = currentItem;
                // Same run bookkeeping as in the if command.
                if (recordIndex < myCSTbuffer.Length)
                {
                  if (fields[2] == "CST_buffer" || fields[2] == "TDFAS_buffer")
                  {
                    previousItems[recordIndex] = currentItem;
                    if (recordIndex > 0 && previousItems[recordIndex - 1] != previousItems[recordIndex] && fields[2] == "CST_buffer")
                    {
                      recordBase = recordIndex + 1;
                      sameItem = false;
                    }
                    if (!sameItem)
                      currentNumberOfRecord = (recordIndex + 1 - (recordBase - 1)).ToString();
                  }
                }
                // "label@xxxxxKEY" becomes label "label" and key "KEY": the text after '@' loses
                // its first five characters.
                if (fields[position + 1].Contains("@"))
                {
                  string[] leftParts = fields[position + 1].Split('@');
                  fields[position + 1] = leftParts[1].Substring(5);
                  label = leftParts[0];
                  leftHasLabel = true;
                }
                // An MDCSystem item in a CST loop is looked up with the tag suffixed by "p" and
                // the run start.
                if (currentItem == "MDCSystem" && fields[2] == "CST_buffer")
                  leftValue = IDDBtoPatrValue(fields[position + 1], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, iddbTag + "p" + recordBase);
                else
                  leftValue = IDDBtoPatrValue(fields[position + 1], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, iddbTag);
                // An empty, null or Default left value ends the method with null; when the rule
                // also creates records, the record number is first set to the total.
                if (leftValue == "" || leftValue == null || leftValue == "Default")
                {
                  if (myrules.Contains("create_record"))
                    currentNumberOfRecord = totalNumberOfRecords;
                  return null;
                }
                myFeatureName = currentItem;
                if (fields[position + 2].Contains("@"))
                {
                  string[] rightParts = fields[position + 2].Split('@');
                  fields[position + 2] = rightParts[1].Substring(5);
                  rightHasLabel = true;
                }
                // The right operand is looked up with the tag suffixed "_2".
                rightValue = IDDBtoPatrValue(fields[position + 2], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, iddbTag + "_2");
                if (recordIndex >= previousItems.Length)
                  Array.Resize(ref previousItems, recordIndex + 1);
                previousItems[recordIndex] = currentItem;
                // Unlike the run bookkeeping above, this check does not depend on the buffer name,
                // and the number it sets always comes out as 1 because recordBase equals
                // recordIndex + 1.
                if (recordIndex > 0 && previousItems[recordIndex - 1] != previousItems[recordIndex])
                {
                  recordBase = recordIndex + 1;
                  currentNumberOfRecord = (recordIndex + 1 - (recordBase - 1)).ToString();
                }
                // An empty, null or Default right value also ends the method with null.
                if (rightValue == "" || rightValue == null || rightValue == "Default")
                  return null;
                // A False with a label containing Alert or Display becomes True when the matching
                // DVRS setting is on; the right operand uses the label taken from the left
                // operand.
                if (leftHasLabel)
                {
                  if (leftValue == "False" && label.Contains("Alert") && DVRS_Alert)
                    leftValue = "True";
                  if (leftValue == "False" && label.Contains("Display") && DVRS_Display)
                    leftValue = "True";
                }
                if (rightHasLabel)
                {
                  if (rightValue == "False" && label.Contains("Alert") && DVRS_Alert)
                    rightValue = "True";
                  if (rightValue == "False" && label.Contains("Display") && DVRS_Display)
                    rightValue = "True";
                }
                // The lookups may have changed the counters through ref, so the values saved by
                // for_each are put back when there are any.
                if (savedTotal != totalNumberOfRecords && savedTotal != null)
                  totalNumberOfRecords = savedTotal;
                if (savedCurrent != currentNumberOfRecord && savedCurrent != null)
                  currentNumberOfRecord = savedCurrent;
                // Four output tokens follow the operands in this order: false/false, true/false,
                // false/true, true/true. Two true values pick the token six places on.
                if (leftValue.Contains("rue") || leftValue.Contains("TRUE"))
                {
                  if (rightValue.Contains("rue") || rightValue.Contains("RUE"))
                  {
                    if (hasForEach)
                    {
                      searchValue = RestoreWhiteSpace(fields[position + 6]);
                      // Output line layout: tag, "current outof total" (record 2 of 5 gives
                      // "2outof5"), tag key, parent, child, sub-child, expander, title, value and
                      // table, separated by tabs.
                      outputLine = iddbTag + "\t" + currentNumberOfRecord + "outof" + totalNumberOfRecords + "\t" + myTag_IDDB + "\t" + myParentNode + "\t" + myChildNode + "\t" + mySubChildNode + "\t" + myExpander + "\t" + myTitle + "\t" + searchValue + "\t" + myTable;
                      myWrite.WriteLine(outputLine);
                      string nodePath = myParentNode + "->" + myChildNode + "->" + mySubChildNode + "->" + myExpander + "/" + myTitle;
                      // The value is reported twice, under the tag and under the tag with "_2",
                      // matching the two lookups.
                      DisplayValReport.AddNewRow(iddbTag, (recordIndex + 1 - (recordBase - 1)).ToString(), nodePath, searchValue, currentNumberOfRecord, "", "", "", "", myTitle, "", myTable, DisplayValReport.ConverReport, CPname);
                      DisplayValReport.AddNewRow(iddbTag + "_2", (recordIndex + 1 - (recordBase - 1)).ToString(), nodePath, searchValue, currentNumberOfRecord, "", "", "", "", myTitle, "", myTable, DisplayValReport.ConverReport, CPname);
                      searchValue = null;
                    }
                    else
                    {
                      // Without a loop nothing is written; the value is returned instead.
                      searchValue = RestoreWhiteSpace(fields[position + 6]);
                      searchValue = RestoreWhiteSpace(searchValue);
                    }
                    // The chosen output finishes both the pass and the record.
                    position = fields.Length;
                    recordIndex++;
                  }
                }
                // True and false picks the token four places on.
                if (leftValue.Contains("rue") || leftValue.Contains("TRUE"))
                {
                  if (rightValue.Contains("alse") || rightValue.Contains("FALSE"))
                  {
                    if (hasForEach)
                    {
                      searchValue = RestoreWhiteSpace(fields[position + 4]);
                      outputLine = iddbTag + "\t" + currentNumberOfRecord + "outof" + totalNumberOfRecords + "\t" + myTag_IDDB + "\t" + myParentNode + "\t" + myChildNode + "\t" + mySubChildNode + "\t" + myExpander + "\t" + myTitle + "\t" + searchValue + "\t" + myTable;
                      myWrite.WriteLine(outputLine);
                      string nodePath = myParentNode + "->" + myChildNode + "->" + mySubChildNode + "->" + myExpander + "/" + myTitle;
                      DisplayValReport.AddNewRow(iddbTag, (recordIndex + 1 - (recordBase - 1)).ToString(), nodePath, searchValue, currentNumberOfRecord, "", "", "", "", myTitle, "", myTable, DisplayValReport.ConverReport, CPname);
                      DisplayValReport.AddNewRow(iddbTag + "_2", (recordIndex + 1 - (recordBase - 1)).ToString(), nodePath, searchValue, currentNumberOfRecord, "", "", "", "", myTitle, "", myTable, DisplayValReport.ConverReport, CPname);
                      searchValue = null;
                    }
                    else
                    {
                      searchValue = RestoreWhiteSpace(fields[position + 4]);
                      searchValue = RestoreWhiteSpace(searchValue);
                    }
                    position = fields.Length;
                    recordIndex++;
                  }
                }
                // False and true picks the token five places on.
                if (leftValue.Contains("alse") || leftValue.Contains("FALSE"))
                {
                  if (rightValue.Contains("rue") || rightValue.Contains("TRUE"))
                  {
                    if (hasForEach)
                    {
                      searchValue = RestoreWhiteSpace(fields[position + 5]);
                      outputLine = iddbTag + "\t" + currentNumberOfRecord + "outof" + totalNumberOfRecords + "\t" + myTag_IDDB + "\t" + myParentNode + "\t" + myChildNode + "\t" + mySubChildNode + "\t" + myExpander + "\t" + myTitle + "\t" + searchValue + "\t" + myTable;
                      myWrite.WriteLine(outputLine);
                      string nodePath = myParentNode + "->" + myChildNode + "->" + mySubChildNode + "->" + myExpander;
                      DisplayValReport.AddNewRow(iddbTag, (recordIndex + 1 - (recordBase - 1)).ToString(), nodePath, searchValue, currentNumberOfRecord, "", "", "", "", myTitle, "", myTable, DisplayValReport.ConverReport, CPname);
                      DisplayValReport.AddNewRow(iddbTag + "_2", (recordIndex + 1 - (recordBase - 1)).ToString(), nodePath, searchValue, currentNumberOfRecord, "", "", "", "", myTitle, "", myTable, DisplayValReport.ConverReport, CPname);
                      searchValue = null;
                    }
                    else
                    {
                      searchValue = RestoreWhiteSpace(fields[position + 5]);
                      searchValue = RestoreWhiteSpace(searchValue);
                    }
                    position = fields.Length;
                    recordIndex++;
                  }
                }
                // Only false/false reaches this point. Any mix that was not handled above, such as
                // a non-boolean value, ends this record without output.
                if ((!leftValue.Contains("alse") && !leftValue.Contains("FALSE")) || (!rightValue.Contains("alse") && !rightValue.Contains("FALSE")))
                {
                  // A record that produced output has already moved position to the end, so it is
                  // not advanced a second time.
                  if (position < fields.Length)
                  {
                    position = fields.Length;
                    recordIndex++;
                  }
                  continue;
                }
                // False and false picks the token three places on.
                if (hasForEach)
                {
                  searchValue = RestoreWhiteSpace(fields[position + 3]);
                  outputLine = iddbTag + "\t" + currentNumberOfRecord + "outof" + totalNumberOfRecords + "\t" + myTag_IDDB + "\t" + myParentNode + "\t" + myChildNode + "\t" + mySubChildNode + "\t" + myExpander + "\t" + myTitle + "\t" + searchValue + "\t" + myTable;
                  myWrite.WriteLine(outputLine);
                  string nodePath = myParentNode + "->" + myChildNode + "->" + mySubChildNode + "->" + myExpander + "/" + myTitle;
                  DisplayValReport.AddNewRow(iddbTag, (recordIndex + 1 - (recordBase - 1)).ToString(), nodePath, searchValue, currentNumberOfRecord, "", "", "", "", myTitle, "", myTable, DisplayValReport.ConverReport, CPname);
                  DisplayValReport.AddNewRow(iddbTag + "_2", (recordIndex + 1 - (recordBase - 1)).ToString(), nodePath, searchValue, currentNumberOfRecord, "", "", "", "", myTitle, "", myTable, DisplayValReport.ConverReport, CPname);
                  searchValue = null;
                }
                else
                {
                  searchValue = RestoreWhiteSpace(fields[position + 3]);
                  searchValue = RestoreWhiteSpace(searchValue);
                }
                position = fields.Length;
                recordIndex++;
                continue;
              }
            case "for_each":
              {
                // Buffer entries lose their quotes and spaces before being used as the current
                // item.
                if (fields[position + 1] == "CST_buffer")
                {
                  // The CST loop keeps copies of the counters in savedTotal and savedCurrent for
                  // the steps that restore them after lookups.
                  currentItem = myCSTbuffer[recordIndex].Replace("\"", "").Replace(" ", "");
                  totalNumberOfRecords = myCSTbuffer.Length.ToString();
                  savedTotal = totalNumberOfRecords;
                  currentNumberOfRecord = (recordIndex + 1).ToString();
                  savedCurrent = currentNumberOfRecord;
                }
                // TDFAS entries are integers, so the current item becomes their text.
                if (fields[position + 1] == "TDFAS_buffer" && recordIndex < recordCount)
                {
                  currentItem = TDFAS[recordIndex].ToString();
                  totalNumberOfRecords = TDFAS.Length.ToString();
                }
                if (fields[position + 1] == "TRK_buffer")
                {
                  currentItem = myTRKbuffer[recordIndex].Replace("\"", "").Replace(" ", "");
                  totalNumberOfRecords = myTRKbuffer.Length.ToString();
                  currentNumberOfRecord = (recordIndex + 1).ToString();
                }
                // The combined loop indexes CST entries first, then the trunk buffer; with three
                // CST entries, recordIndex 4 reads trunk entry 1.
                if (fields[position + 1] == "CST+TRK_buffer")
                {
                  if (recordIndex < myCSTbuffer.Length)
                    currentItem = myCSTbuffer[recordIndex].Replace("\"", "").Replace(" ", "");
                  else
                    currentItem = myTRKbuffer[recordIndex - myCSTbuffer.Length].Replace("\"", "").Replace(" ", "");
                  totalNumberOfRecords = (myTRKbuffer.Length + myCSTbuffer.Length).ToString();
                  currentNumberOfRecord = (recordIndex + 1).ToString();
                  savedCurrent = currentNumberOfRecord;
                  savedTotal = totalNumberOfRecords;
                }
                // Items here come out as ASTROSystem or TrunkingSystem because spaces are removed.
                if (fields[position + 1] == "DATA_SYS_buffer")
                {
                  currentItem = dataSystemBuffer[recordIndex].Replace("\"", "").Replace(" ", "");
                  totalNumberOfRecords = dataSystemBuffer.Length.ToString();
                  currentNumberOfRecord = (recordIndex + 1).ToString();
                  // Data-system records use the child node as feature name and the expander as
                  // section name.
                  myFeatureName = myChildNode;
                  mySectionName = myExpander;
                  // A tag key shorter than two characters is replaced by the literal NO_MACK_IDDB.
                  if (myTag_IDDB.Length < 2)
                    myTag_IDDB = "NO_MACK_IDDB";
                  savedTotal = totalNumberOfRecords;
                  savedCurrent = currentNumberOfRecord;
                  isDataSystem = true;
                  // ASTRO records keep numbers 1 to astroSystemCount and trunking records are
                  // renumbered from 1 unless fields[1] is OFFSET_MINUS; with two ASTRO systems,
                  // recordIndex 3 becomes record 2. savedCurrent keeps the number before this
                  // renumbering.
                  if (recordIndex + 1 <= astroSystemCount)
                    currentNumberOfRecord = (recordIndex + 1).ToString();
                  else if (fields[1] != "OFFSET_MINUS")
                    currentNumberOfRecord = (recordIndex + 1 - astroSystemCount).ToString();
                }
                // In a Tot_Num_Rec loop the record number follows recordIndex, except in UCL mode
                // or for tag 19662.
                if (fields[position + 1] == "Tot_Num_Rec" && !isUclRecord && iddbTag != "19662")
                  currentNumberOfRecord = (recordIndex + 1).ToString();
                // for_each does not advance recordIndex; its buffer name is skipped as an ordinary
                // token.
                continue;
              }
            case "create_record":
              {
                // Start from the counters saved by for_each; when both are present they override
                // the counters at the end of this command.
                string recordTotal = savedTotal;
                string recordNumber = savedCurrent;
                bool redirected = false;
                bool skipReport = false;
                string savedFeature = myFeatureName;
                string savedSection = mySectionName;
                // Same run bookkeeping as in the if command.
                if (recordIndex < myCSTbuffer.Length)
                {
                  if (fields[2] == "CST_buffer" || fields[2] == "TDFAS_buffer")
                  {
                    previousItems[recordIndex] = currentItem;
                    if (recordIndex > 0 && previousItems[recordIndex - 1] != previousItems[recordIndex] && fields[2] == "CST_buffer")
                    {
                      recordBase = recordIndex + 1;
                      sameItem = false;
                    }
                    if (!sameItem)
                      currentNumberOfRecord = (recordIndex + 1 - (recordBase - 1)).ToString();
                  }
                }
                if (fields[position + 1] == "Default")
                {
                  searchValue = "Default";
                }
                else
                {
                  // A key argument containing "_" is looked up; other arguments are literals or
                  // the special words handled in the switch further down.
                  if (fields[position + 1].Contains("_"))
                  {
                    string[] parts = new string[0];
                    // Keys joined with "_&_" and rules with OFFSET_MINUS in fields[1] are not
                    // split on '@'.
                    if (!fields[position + 1].Contains("_&_") && !fields[1].Contains("OFFSET_MINUS"))
                      parts = fields[position + 1].Split('@');
                    // "NAME_PATH_003@12", before any read in this pass, gives total "12", record
                    // "003" (the last '_' piece) and key "NAME_PATH", because four characters
                    // before '@' are cut off; record number and total are then applied below.
                    if (parts.Length > 1 && !fields[position + 1].Contains("#") && readIndex == 0)
                    {
                      recordTotal = parts[1];
                      parts = parts[0].Split('_');
                      recordNumber = parts[parts.Length - 1];
                      fields[position + 1] = fields[position + 1].Substring(0, fields[position + 1].IndexOf("@") - 4);
                      currentNumberOfRecord = "1";
                    }
                    else if (fields[position + 1].Contains("#") && !fields[position + 1].Contains("CKR#"))
                    {
                      // A '#' after '@', other than CKR#, selects a read slot: "KEY@read#2"
                      // becomes "KEY@" plus readValues[1].
                      fields[position + 1] = fields[position + 1].Substring(0, fields[position + 1].IndexOf("@")) + "@" + readValues[Convert.ToInt16(parts[1].Substring(parts[1].IndexOf("#") + 1, parts[1].Length - parts[1].IndexOf("#") - 1)) - 1];
                      currentItem = null;
                    }
                    // TDFAS items, whose text may be "0" or "1", are not used as feature names.
                    if (currentItem != "0" && currentItem != "1")
                      myFeatureName = currentItem;
                    string recordText = null;
                    // A '&'-joined key carries a whole record description. Its parts in order:
                    // tag, record number, total, tag key, parent, child and sub-child nodes;
                    // counting from the end come expander, title, value, feature and section.
                    if (fields[position + 1].Contains("&"))
                    {
                      parts = fields[position + 1].Split('&');
                      iddbTag = parts[0].Replace("_", "");
                      string totalText = parts[2].Replace("_", "");
                      // TotNumRec stands for the current recordCount.
                      if (totalText == "TotNumRec")
                        totalText = recordCount.ToString();
                      string childText = RestoreWhiteSpace(parts[5].Replace("_", ""));
                      recordText = parts[1].Replace("_", "");
                      // EACH becomes the current one-based record number; readValueN reads slot N,
                      // taken from the last character of the key.
                      if (recordText == "EACH")
                        recordText = (recordIndex + 1).ToString();
                      if (recordText.StartsWith("readValue"))
                        recordText = readValues[Convert.ToInt16(fields[position + 1].Substring(fields[position + 1].Length - 1)) - 1];
                      currentNumberOfRecord = "1";
                      totalNumberOfRecords = "1";
                      // The tag key only loses its first and last characters, so its inner
                      // underscores are kept, while the other parts have every underscore removed.
                      myTag_IDDB = parts[3].Substring(1, parts[3].Length - 2);
                      myParentNode = RestoreWhiteSpace(parts[4].Replace("_", ""));
                      myChildNode = RestoreWhiteSpace(parts[5].Replace("_", ""));
                      mySubChildNode = parts[6].Replace("_", "");
                      myExpander = RestoreWhiteSpace(parts[parts.Length - 5].Replace("_", ""));
                      myTitle = RestoreWhiteSpace(parts[parts.Length - 4].Replace("_", ""));
                      myTitle = RestoreWhiteSpace(myTitle);
                      searchValue = parts[parts.Length - 3].Replace("_", "");
                      // A value part containing IDDB is a key to look up; its text loses its first
                      // six characters and its last character.
                      if (searchValue.Contains("IDDB"))
                      {
                        skipReport = false;
                        string sourceTag = parts[parts.Length - 3].Substring(6, parts[parts.Length - 3].Length - 7);
                        // The ConventionalConfiguration form of the key is looked up as record "1"
                        // with the part total and child text passed by ref.
                        if (searchValue.Contains("ConventionalConfiguration"))
                        {
                          searchValue = IDDBtoPatrValue(sourceTag, ref file_name, ref totalText, currentNumberOfRecord, ref childText, ref mySectionName, ref currentItem, mylist, out listValues, iddbTag);
                        }
                        else
                        {
                          // "@EACH" becomes the record number, and the current item is taken from
                          // the text after "_+_" following '@'.
                          if (searchValue.Contains("@EACH"))
                          {
                            string[] tagParts = sourceTag.Split('@');
                            sourceTag = tagParts[0] + "@" + (recordIndex + 1);
                            string[] itemParts = tagParts[1].Split(new string[] { "_+_" }, StringSplitOptions.None);
                            currentItem = itemParts[1];
                          }
                          // Without a for_each in the rule there is no current item for this
                          // lookup.
                          if (!myrules.Contains("for_each"))
                            currentItem = null;
                          searchValue = IDDBtoPatrValue(sourceTag, ref file_name, ref totalText, recordText, ref childText, ref mySectionName, ref currentItem, mylist, out listValues, iddbTag + "l");
                        }
                        // When more tokens follow, recordIndex is set to the record number minus
                        // two; with the increment at the end of this command, a record number of
                        // "5" leaves recordIndex at 4.
                        if ((position + 3 < fields.Length && fields[position + 2] != "multi_2" && !fields[position + 2].Contains("multi_#_")) || (fields[position + 2] == "multi_2" && position + 6 < fields.Length))
                          recordIndex = Convert.ToInt16(recordText) - 2;
                      }
                      else
                      {
                        // A literal value is still written to the output, but no report row is
                        // added for it.
                        skipReport = true;
                        if ((position + 3 < fields.Length && fields[position + 2] != "multi_2" && !fields[position + 2].Contains("multi_#_")) || (fields[position + 2] == "multi_2" && position + 6 < fields.Length))
                          recordIndex = Convert.ToInt16(recordText) - 2;
                      }
                      // Feature and section names come from the last two parts.
                      myFeatureName = RestoreWhiteSpace(parts[parts.Length - 2].Replace("_", ""));
                      mySectionName = RestoreWhiteSpace(parts[parts.Length - 1].Replace("_", ""));
                      fields[position + 1] = myTag_IDDB;
                      // The part total replaces recordCount: a number is used as given and
                      // TotNumRec means Tot_Num_Rec.
                      if (parts[2].Replace("_", "") != "TotNumRec")
                        recordCount = Convert.ToInt16(parts[2].Replace("_", ""));
                      if (parts[2].Replace("_", "") == "TotNumRec")
                        recordCount = Tot_Num_Rec;
                      // Marks the record so the counters are reset to "1" once the line has been
                      // written.
                      redirected = true;
                    }
                    else
                    {
                      // With OFFSET_MINUS the key's record number counts from the first trunking
                      // system.
                      if (fields[position + 1].Contains("@") && fields[1].Contains("OFFSET_MINUS"))
                        fields[position + 1] = fields[position + 1].Split('@')[0] + "@" + (recordIndex - astroSystemCount + 1).ToString();
                      // Trunking systems in a data-system loop are looked up with a suffix that
                      // counts past the ASTRO systems: two ASTRO systems and record "1" give "p3".
                      // currentNumberOfRecord must parse as an integer here.
                      if (currentItem == "Trunking System" && fields[2] == "DATA_SYS_buffer")
                        searchValue = IDDBtoPatrValue(fields[position + 1], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref currentItem, mylist, out listValues, iddbTag + "p" + (astroSystemCount + int.Parse(currentNumberOfRecord)));
                      else
                        searchValue = IDDBtoPatrValue(fields[position + 1], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref currentItem, mylist, out listValues, iddbTag + "p" + recordBase);
                      // Tag 9240 falls back to a fixed key when the first lookup returned no list.
                      if (iddbTag == "9240" && listValues == null)
                        searchValue = IDDBtoPatrValue("RANGE_TRK_PER_PATH_OL_SYS_TYPE_II", ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref currentItem, mylist, out listValues, iddbTag);
                      if (fields[position + 1].Contains("@") && fields[1].Contains("OFFSET_MINUS"))
                        fields[position + 1] = fields[position + 1].Split('@')[0] + "@EACH";
                      // Data-system records and tag 8366_D get back the feature and section names
                      // saved before the lookup; 8366_D also loses its current item.
                      if (isDataSystem || iddbTag == "8366_D")
                      {
                        mySectionName = savedSection;
                        myFeatureName = savedFeature;
                        if (iddbTag == "8366_D")
                          currentItem = null;
                      }
                    }
                    // Only the '&' split yields more than five parts; its record and total are
                    // used as given, unless they are EACH and TotNumRec, which become the computed
                    // record number and Tot_Num_Rec.
                    if (parts.Length > 5)
                    {
                      if (parts[1].Replace("_", "") != "EACH" || parts[2].Replace("_", "") != "TotNumRec")
                      {
                        currentNumberOfRecord = parts[1].Replace("_", "");
                        totalNumberOfRecords = parts[2].Replace("_", "");
                      }
                      else
                      {
                        currentNumberOfRecord = recordText;
                        totalNumberOfRecords = Tot_Num_Rec.ToString();
                      }
                    }
                  }
                  else
                  {
                    switch (fields[position + 1])
                    {
                      case "SYSINDEX":
                        // SYSINDEX writes the current record number as the value.
                        searchValue = currentNumberOfRecord;
                        break;
                      // myConcat writes the text built by concate; the record number counts from
                      // the first trunking system when fields[3] holds OFFSET_MINUS.
                      case "myConcat":
                        if (concatValue != null)
                          searchValue = RestoreWhiteSpace(concatValue);
                        currentNumberOfRecord = (recordIndex + 1).ToString();
                        if (fields[3].Contains("OFFSET_MINUS"))
                          currentNumberOfRecord = (recordIndex - astroSystemCount + 1).ToString();
                        break;
                      default:
                        searchValue = fields[position + 1];
                        break;
                    }
                  }
                  // The record and total taken from the key, or saved by for_each, replace the
                  // counters and, except when fields[0] is 19662, also recordCount, so the loop
                  // runs to that total.
                  if (recordNumber != null && recordTotal != null && !fields[3].Contains("OFFSET_MINUS") && !fields[1].Contains("OFFSET_MINUS"))
                  {
                    currentNumberOfRecord = recordNumber;
                    totalNumberOfRecords = recordTotal;
                    if (fields[0] != "19662")
                      recordCount = Convert.ToInt16(recordTotal);
                    if (!isDataSystem)
                      myFeatureName = currentItem;
                  }
                }
                // A next token such as "multi_#_12" sets the total to "12", is cut back to "multi"
                // so the multi step below still finds it, and makes the rule count as looping.
                if (position + 2 < fields.Length && fields[position + 2].Contains("_#_"))
                {
                  totalNumberOfRecords = fields[position + 2].Substring(fields[position + 2].Length - 2, 2);
                  totalNumberOfRecords = totalNumberOfRecords.Replace("_", "");
                  fields[position + 2] = fields[position + 2].Substring(0, fields[position + 2].Length - 5);
                  currentNumberOfRecord = (recordIndex + 1).ToString();
                  hasForEach = true;
                }
                // In UCL mode records are numbered 1, 2, 3 in the order create_record runs.
                if (isUclRecord)
                {
                  currentNumberOfRecord = uclRecord.ToString();
                  uclRecord++;
                }
                if (mylist)
                {
                  // Tag 19774 writes one line per list entry with the values Ch1, Ch2 and so on,
                  // then clears the list so the general list output below writes nothing.
                  if (iddbTag == "19774")
                  {
                    IDDBtoPatrValue(myTag_IDDB, ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref currentItem, mylist, out listValues, iddbTag);
                    int channelNumber = 1;
                    searchValue = "Ch";
                    foreach (string listValue in listValues)
                    {
                      outputLine = iddbTag + "\t" + currentNumberOfRecord + "outof" + totalNumberOfRecords + "\t" + myTag_IDDB + "\t" + myParentNode + "\t" + myChildNode + "\t" + mySubChildNode + "\t" + myExpander + "\t" + myTitle + "\t" + searchValue + channelNumber.ToString() + "\t" + myTable;
                      myWrite.WriteLine(outputLine);
                      string nodePath = myParentNode + "->" + myChildNode + "->" + mySubChildNode + "->" + myExpander + " / " + myTitle;
                      DisplayValReport.AddNewRow(iddbTag, (recordIndex + 1).ToString() + "/" + channelNumber.ToString(), nodePath, searchValue + channelNumber.ToString(), (recordIndex + 1).ToString() + "/" + channelNumber.ToString(), "", "", "", "", "", "", "", DisplayValReport.ConverReport, CPname);
                      channelNumber++;
                    }
                    listValues = null;
                  }
                  // In list mode one line is written per list entry, and report keys take the form
                  // record/entry, for example "3/2" for the second entry of record 3.
                  int valueNumber = 1;
                  if (listValues != null)
                  {
                    foreach (string listValue in listValues)
                    {
                      // Tags 8194 and 20742 write list entries without whitespace restoration.
                      if (iddbTag != "8194" && iddbTag != "20742")
                        outputLine = iddbTag + "\t" + currentNumberOfRecord + "outof" + totalNumberOfRecords + "\t" + myTag_IDDB + "\t" + myParentNode + "\t" + myChildNode + "\t" + mySubChildNode + "\t" + myExpander + "\t" + myTitle + "\t" + RestoreWhiteSpace(listValue) + "\t" + myTable;
                      else
                        outputLine = iddbTag + "\t" + currentNumberOfRecord + "outof" + totalNumberOfRecords + "\t" + myTag_IDDB + "\t" + myParentNode + "\t" + myChildNode + "\t" + mySubChildNode + "\t" + myExpander + "\t" + myTitle + "\t" + listValue + "\t" + myTable;
                      myWrite.WriteLine(outputLine);
                      string nodePath = myParentNode + "->" + myChildNode + "->" + mySubChildNode + "->" + myExpander + "/" + myTitle;
                      // Tags 9043, 36190 and rows under Data Configuration/Data Profiles are
                      // reported with "m" and the ASTRO system count appended to the tag.
                      if (iddbTag == "9043" || iddbTag == "36190" || (myParentNode == "Data Configuration" && myChildNode == "Data Profiles"))
                        DisplayValReport.AddNewRow(iddbTag + "m" + astroSystemCount, currentNumberOfRecord + "/" + valueNumber, nodePath, listValue, currentNumberOfRecord + "/" + valueNumber, "", "", "", "", myTitle, "", myTable, DisplayValReport.ConverReport, CPname);
                      else
                        DisplayValReport.AddNewRow(iddbTag, currentNumberOfRecord + "/" + valueNumber, nodePath, listValue, currentNumberOfRecord, "", "", "", "", myTitle, "", myTable, DisplayValReport.ConverReport, CPname);
                      valueNumber++;
                    }
                  }
                }
                else
                {
                  // Values of five characters or fewer, and Default, are written unchanged apart
                  // from the Light rule below.
                  if (searchValue != null && searchValue.Length > 5 && searchValue != "Default")
                  {
                    if (iddbTag != "19544" && iddbTag != "19546" && iddbTag != "9053" && iddbTag != "8362")
                    {
                      searchValue = RestoreWhiteSpace(searchValue);
                      searchValue = RestoreWhiteSpace(searchValue);
                    }
                    // SecKey is written as "Sec Key " with a trailing space.
                    if (searchValue.Contains("SecKey"))
                      searchValue = searchValue.Replace("SecKey", "Sec Key ");
                    if (iddbTag == "22610" || iddbTag == "22608")
                    {
                      if (searchValue == "Unprogrammed")
                        searchValue = "Blank";
                    }
                  }
                  // Tags 19544 and 19546 write Light as Light/Flip.
                  if (iddbTag == "19544" || iddbTag == "19546")
                  {
                    if (searchValue == "Light")
                      searchValue = "Light/Flip";
                  }
                  outputLine = iddbTag + "\t" + currentNumberOfRecord + "outof" + totalNumberOfRecords + "\t" + myTag_IDDB + "\t" + myParentNode + "\t" + myChildNode + "\t" + mySubChildNode + "\t" + myExpander + "\t" + myTitle + "\t" + searchValue + "\t" + myTable;
                  myWrite.WriteLine(outputLine);
                  // Rows built from a literal '&' value are written to the output but not
                  // reported.
                  if (!skipReport)
                  {
                    string nodePath = myParentNode + "->" + myChildNode + "->" + mySubChildNode + "->" + myExpander + "/" + myTitle;
                    // Other tags are reported with "m" and the run start appended, which keeps
                    // rows of different CST runs apart.
                    if (iddbTag == "9043" || iddbTag == "36190" || (myParentNode == "Data Configuration" && myChildNode == "Data Profiles"))
                      DisplayValReport.AddNewRow(iddbTag + "m" + astroSystemCount, currentNumberOfRecord, nodePath, searchValue, currentNumberOfRecord, "", "", "", "", myTitle, "", myTable, DisplayValReport.ConverReport, CPname);
                    else
                      DisplayValReport.AddNewRow(iddbTag + "m" + recordBase, currentNumberOfRecord, nodePath, searchValue, currentNumberOfRecord, "", "", "", "", myTitle, "", myTable, DisplayValReport.ConverReport, CPname);
                  }
                }
                // The token after the argument decides what follows: multi resumes after it,
                // multi_2 resumes three tokens further on, any other token restarts the rule at
                // token 1 within the same pass, and no token ends the pass.
                if (position + 2 < fields.Length)
                {
                  if (fields[position + 2].Contains("multi"))
                  {
                    // A following multi starts a fresh concatenation.
                    concatValue = null;
                    switch (fields[position + 2])
                    {
                      case "multi":
                        position += 2;
                        break;
                      case "multi_2":
                        position += 4;
                        break;
                    }
                  }
                  else
                    position = 0;
                }
                else
                  position = fields.Length;
                // After a record taken from the key or from a '&' description, the counters go
                // back to "1" and data-system handling is switched off for the following steps.
                if ((recordNumber != null && recordTotal != null) || redirected)
                {
                  currentNumberOfRecord = "1";
                  totalNumberOfRecords = "1";
                  isDataSystem = false;
                }
                // Each create_record finishes one record and clears the value, so a rule ending
                // here returns null.
                recordIndex++;
                searchValue = null;
                continue;
              }
            case "read":
              {
                // read stores a value for later commands of the same pass: the lookup result goes
                // into the slot named by the digits after '#' in the token two places on.
                myFeatureName = currentItem;
                // "@EACH" becomes the current record number for the lookup only.
                if (fields[position + 1].Contains("@EACH"))
                {
                  string[] parts = fields[position + 1].Split('@');
                  fields[position + 1] = parts[0] + "@" + (recordIndex + 1);
                }
                readValues[Convert.ToInt16(fields[position + 2].Split('#')[1]) - 1] = IDDBtoPatrValue(fields[position + 1], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, "dumy");
                // The key is set back to "@EACH" so a later record in the same pass substitutes
                // its own number.
                fields[position + 1] = fields[position + 1].Split('@')[0] + "@EACH";
                readIndex++;
                continue;
              }
            case "freq_opt":
              {
                bool trunkPair = false;
                string[] channelTypes = null;
                string[] personalityNumbers = null;
                string talkgroupIndex = null;
                string talkgroupName = null;
                string listIndex = null;
                // The argument skip turns freq_opt into a plain record counter.
                if (fields.Length > position + 1 && fields[position + 1] != "skip")
                {
                  currentNumberOfRecord = (recordIndex + 1).ToString();
                  myFeatureName = currentItem;
                  // Three list lookups for the current record: the channel types, the personality
                  // numbers and the option values named by the argument. They are indexed
                  // together, so the three lists must line up entry for entry.
                  IDDBtoPatrValue("LISTINFO_ZN_CHAN_ASSIGN_PATH_ZN_LST_CH_TYPE", ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, true, out listValues, "dumy");
                  channelTypes = listValues;
                  IDDBtoPatrValue("RECREF_ZN_CHAN_ASSIGN_PATH_ZN_LST_PER_NUM", ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, true, out listValues, "dumy");
                  personalityNumbers = listValues;
                  IDDBtoPatrValue(fields[position + 1], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, true, out listValues, iddbTag);
                  string optionValue = null;
                  int channelIndex = 0;
                  // trunkPair ends true only when the type list has at least two entries and all
                  // are Trk: [Trk, Trk, Trk] gives true, [Trk, Trk, Cnv] and [Trk] give false, and
                  // the walk stops at the first break in the run.
                  if (channelTypes != null)
                  {
                    foreach (string channelType in channelTypes)
                    {
                      if (channelIndex != 0 && channelType == channelTypes[channelIndex - 1] && channelType == "Trk")
                      {
                        trunkPair = true;
                      }
                      else
                      {
                        trunkPair = false;
                        if (channelIndex != 0)
                          break;
                      }
                      channelIndex++;
                    }
                  }
                  channelIndex = 0;
                  if (listValues != null)
                  {
                    foreach (string listValue in listValues)
                    {
                      // Option values are written only for Cnv channels, using the channel's
                      // personality number as the record; tags 20745 and 20560 are handled
                      // separately below.
                      if (channelTypes[channelIndex] == "Cnv" && iddbTag != "20745" && iddbTag != "20560")
                      {
                        // Tag 23192 writes three spacing values as label pairs, for example 2.5
                        // kHz becomes "2.5 kHz / 12.5 kHz".
                        if (iddbTag == "23192")
                        {
                          if (listValue == "2.5 kHz")
                            optionValue = "2.5 kHz / 12.5 kHz";
                          else if (listValue == "5.0 kHz")
                            optionValue = "5 kHz / 25 kHz";
                          else if (listValue == "4.0 kHz")
                            optionValue = "4 kHz / 20 kHz";
                          else
                            optionValue = listValue;
                        }
                        else
                          optionValue = listValue;
                        AddNewRow(iddbTag, personalityNumbers[channelIndex], totalNumberOfRecords, myTag_IDDB, myParentNode, myChildNode, mySubChildNode, myExpander, myTitle, optionValue, myTable, MyTable);
                        string nodePath = myParentNode + "->" + myChildNode + "->" + mySubChildNode + "->" + myExpander + " / " + myTitle;
                        DisplayValReport.AddNewRow(iddbTag, (recordIndex + 1).ToString() + "/" + (channelIndex + 1).ToString(), nodePath, optionValue, personalityNumbers[channelIndex] + "/" + (channelIndex + 1).ToString(), "", "", "", "", "", "", "", DisplayValReport.ConverReport, CPname);
                      }
                      channelIndex++;
                    }
                    // Tags 20745 and 20560 write a generated name for each Cnv channel instead of
                    // the looked-up value.
                    if (iddbTag == "20745" || iddbTag == "20560")
                    {
                      channelIndex = 0;
                      foreach (string channelType in channelTypes)
                      {
                        if (channelType == "Cnv")
                        {
                          // The name joins the record number, one-based channel position and
                          // personality number: record "2", first channel, personality "7" gives
                          // "Z2_C1_P7".
                          optionValue = "Z" + currentNumberOfRecord + "_C" + (channelIndex + 1).ToString() + "_P" + personalityNumbers[channelIndex];
                          if (iddbTag == "20560")
                          {
                            // Tag 20560 becomes OPTION 1 when trunkPair is set and is written
                            // under the current record rather than the personality number.
                            if (trunkPair)
                              optionValue = "OPTION 1";
                            AddNewRow(iddbTag, currentNumberOfRecord, totalNumberOfRecords, myTag_IDDB, myParentNode, myChildNode, mySubChildNode, myExpander, myTitle, optionValue, myTable, MyTable);
                            string nodePath = myParentNode + "->" + myChildNode + "->" + mySubChildNode + "->" + myExpander + " / " + myTitle;
                            DisplayValReport.AddNewRow(iddbTag, (recordIndex + 1).ToString() + "/" + (channelIndex + 1).ToString(), nodePath, optionValue, currentNumberOfRecord + "/" + (channelIndex + 1).ToString(), "", "", "", "", "", "", "", DisplayValReport.ConverReport, CPname);
                          }
                          else
                          {
                            AddNewRow(iddbTag, personalityNumbers[channelIndex], totalNumberOfRecords, myTag_IDDB, myParentNode, myChildNode, mySubChildNode, myExpander, myTitle, optionValue, myTable, MyTable);
                            string nodePath = myParentNode + "->" + myChildNode + "->" + mySubChildNode + "->" + myExpander + " / " + myTitle;
                            DisplayValReport.AddNewRow(iddbTag, (recordIndex + 1).ToString() + "/" + (channelIndex + 1).ToString(), nodePath, optionValue, currentNumberOfRecord + "/" + totalNumberOfRecords, "", "", "", "", "", "", "", DisplayValReport.ConverReport, CPname);
                          }
                          // Names over 14 characters are also appended to
                          // LogLongFreqOptionNames.txt in the log folder, which is opened and
                          // closed for each such name.
                          if (optionValue.Length > 14)
                          {
                            StreamWriter logWriter = new StreamWriter(myLogFilesLocation + "\\LogLongFreqOptionNames.txt", true);
                            logWriter.WriteLine("For Freq Option Name = \"" + myTitle + "\" in " + myParentNode + "->" + myChildNode + " Record # = " + personalityNumbers[channelIndex] + " the name length for \"" + optionValue + "\" is greater that permitted number of charachters");
                            logWriter.Close();
                            logWriter.Dispose();
                          }
                        }
                        else if (iddbTag == "20560")
                        {
                          // Tag 20560 also writes an empty value for non-Cnv channels, so every
                          // channel position gets a row.
                          optionValue = "";
                          AddNewRow(iddbTag, currentNumberOfRecord, totalNumberOfRecords, myTag_IDDB, myParentNode, myChildNode, mySubChildNode, myExpander, myTitle, optionValue, myTable, MyTable);
                          string nodePath = myParentNode + "->" + myChildNode + "->" + mySubChildNode + "->" + myExpander;
                          DisplayValReport.AddNewRow(iddbTag, (recordIndex + 1).ToString() + "/" + (channelIndex + 1).ToString(), nodePath, optionValue, currentNumberOfRecord + "/" + totalNumberOfRecords, "", "", "", "", "", "", "", DisplayValReport.ConverReport, CPname);
                        }
                        channelIndex++;
                      }
                    }
                    // AstrTlkGrpID adds a talkgroup name row for each Cnv channel; valueCount is
                    // taken first because the lookups below replace listValues.
                    if (fields.Length > position + 2 && fields[position + 2] == "AstrTlkGrpID")
                    {
                      int nextRecord = recordIndex + 1;
                      int valueCount = listValues.Length;
                      int lastRecord = recordCount;
                      for (channelIndex = 0; channelIndex < valueCount; channelIndex++)
                      {
                        // The last value of the last record is also handled, even for a non-Cnv
                        // channel, because it writes every talkgroup record still pending.
                        if (channelTypes[channelIndex] == "Cnv" || (valueCount == channelIndex + 1 && nextRecord == lastRecord))
                        {
                          // The list index selects which talkgroup alias list to read and the
                          // talkgroup index selects the entry in it.
                          listIndex = IDDBtoPatrValue("RECREF_CNV_PER_PATH_ASTRO_CNV_LST_VCT_INDEX", ref file_name, ref totalNumberOfRecords, personalityNumbers[channelIndex], ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, "dumy");
                          talkgroupIndex = IDDBtoPatrValue("RECREF_CNV_PER_PATH_ASTRO_CNV_TLK_GRP_VCT_INDEX", ref file_name, ref totalNumberOfRecords, personalityNumbers[channelIndex], ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, "dumy");
                          IDDBtoPatrValue("STRING_ASTRO_SYS_PATH_ASTRO_CNV_TLKGRP_ALS_+_ASTRO Talkgroup List", ref file_name, ref totalNumberOfRecords, listIndex, ref scratchValue, ref mySectionName, ref myFeatureName, true, out listValues, iddbTag);
                          if (listValues != null)
                          {
                            // A Default talkgroup index means the first entry; indexes are
                            // one-based.
                            if (talkgroupIndex == "Default")
                              talkgroupIndex = "1";
                            talkgroupName = listValues[Convert.ToInt16(talkgroupIndex) - 1].Trim();
                            string nodePath = myParentNode + "->" + myChildNode + "->" + mySubChildNode + "->" + myExpander;
                            // On the final value of the final record, every record whose flag is
                            // still true gets its talkgroup row, so records not reached through
                            // any channel are still written.
                            if (valueCount == channelIndex + 1 && nextRecord == lastRecord)
                            {
                              int talkgroupNumber = 0;
                              foreach (bool pending in flagArray)
                              {
                                if (pending)
                                {
                                  listIndex = IDDBtoPatrValue("RECREF_CNV_PER_PATH_ASTRO_CNV_LST_VCT_INDEX", ref file_name, ref totalNumberOfRecords, (talkgroupNumber + 1).ToString(), ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, "dumy");
                                  talkgroupIndex = IDDBtoPatrValue("RECREF_CNV_PER_PATH_ASTRO_CNV_TLK_GRP_VCT_INDEX", ref file_name, ref totalNumberOfRecords, (talkgroupNumber + 1).ToString(), ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, "dumy");
                                  IDDBtoPatrValue("STRING_ASTRO_SYS_PATH_ASTRO_CNV_TLKGRP_ALS_+_ASTRO Talkgroup List", ref file_name, ref totalNumberOfRecords, listIndex, ref scratchValue, ref mySectionName, ref myFeatureName, true, out listValues, "dumy");
                                  if (talkgroupIndex == "Default")
                                    talkgroupIndex = "1";
                                  if (listValues != null)
                                  {
                                    talkgroupName = listValues[Convert.ToInt16(talkgroupIndex) - 1].Trim();
                                    AddNewRow("9281", (talkgroupNumber + 1).ToString(), totalNumberOfRecords, "RECREF_CNV_PER_PATH_ASTRO_CNV_TLK_GRP_VCT_INDEX", "Conventional Configuration", "Conventional Personality", "", "Frequency Options", "ASTRO Talkgroup ID", talkgroupName, "Frequency Options", MyTable);
                                    DisplayValReport.AddNewRow(iddbTag, (recordIndex + 1).ToString() + "/" + (channelIndex + 1).ToString(), nodePath, optionValue, (recordIndex + 1).ToString() + "/" + (channelIndex + 1).ToString(), "", "", "", "", "", "", "", DisplayValReport.ConverReport, CPname);
                                  }
                                }
                                talkgroupNumber++;
                              }
                            }
                            else
                            {
                              // Otherwise the row for this channel's personality is written under
                              // tag 9281, and its flag is cleared so the final sweep does not
                              // write it again; personality "4" clears flagArray[3].
                              AddNewRow("9281", personalityNumbers[channelIndex], totalNumberOfRecords, "RECREF_CNV_PER_PATH_ASTRO_CNV_TLK_GRP_VCT_INDEX", "Conventional Configuration", "Conventional Personality", "", "Frequency Options", "ASTRO Talkgroup ID", talkgroupName, "Frequency Options", MyTable);
                              DisplayValReport.AddNewRow(iddbTag, (recordIndex + 1).ToString() + "/" + (channelIndex + 1).ToString(), nodePath, optionValue, (recordIndex + 1).ToString() + "/" + (channelIndex + 1).ToString(), "", "", "", "", "", "", "", DisplayValReport.ConverReport, CPname);
                              flagArray[Convert.ToInt16(personalityNumbers[channelIndex]) - 1] = false;
                            }
                          }
                        }
                      }
                    }
                  }
                }
                // freq_opt finishes one record per visit.
                recordIndex++;
                continue;
              }
            case "concate":
              {
                // The number after concate counts the argument tokens that follow the type token;
                // for IP each one is a key whose value becomes one dotted part.
                int valueCount = Convert.ToInt16(fields[position + 1]);
                string concatType = fields[position + 2];
                string savedRecord = null;
                concatValue = null;
                // Tag 21157 builds its text from record 1 and gets its record number back
                // afterwards.
                if (iddbTag == "21157")
                {
                  savedRecord = currentNumberOfRecord;
                  currentNumberOfRecord = "1";
                }
                for (int part = 0; part < valueCount; part++)
                {
                  myFeatureName = null;
                  if (concatType == "IP")
                    concatValue = concatValue + "." + IDDBtoPatrValue(fields[position + 3 + part], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, iddbTag);
                  // Text_Value uses two arguments: a prefix at position + 3 and a key or marker at
                  // position + 4.
                  if (concatType == "Text_Value")
                  {
                    if (fields[position + 4].Contains("@EACH"))
                    {
                      string[] parts = fields[position + 4].Split('@');
                      if (fields[1].Contains("OFFSET_MINUS"))
                        fields[position + 4] = parts[0] + "@" + (recordIndex - astroSystemCount + 1).ToString();
                      else
                        fields[position + 4] = parts[0] + "@" + (recordIndex + 1);
                    }
                    // SYSINDEX appends the record number to the prefix, or to the prefix's
                    // looked-up value when the prefix is a key.
                    if (fields[position + 4] == "SYSINDEX")
                    {
                      if (fields[position + 3].Contains("_"))
                      {
                        // In list mode every list entry gets " - record - entry" appended, and the
                        // concatenated text becomes Default.
                        if (mylist)
                        {
                          IDDBtoPatrValue(fields[position + 3], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, mylist, out listValues, iddbTag);
                          for (int valueIndex = 0; valueIndex < listValues.Length; valueIndex++)
                            listValues[valueIndex] = listValues[valueIndex] + " - " + (recordIndex + 1) + " - " + (valueIndex + 1).ToString();
                          concatValue = "Default";
                        }
                        else
                        {
                          concatValue = concatValue + IDDBtoPatrValue(fields[position + 3], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, mylist, out listValues, iddbTag) + " - " + (recordIndex + 1);
                        }
                      }
                      else
                      {
                        // A literal prefix is followed directly by the record number; tags 12668,
                        // 12665 and 12663 put spaces around its hyphens.
                        concatValue = concatValue + fields[position + 3] + (recordIndex + 1);
                        if (iddbTag == "12668" || iddbTag == "12665" || iddbTag == "12663")
                          concatValue = concatValue.Replace("-", " - ");
                      }
                      // This increment plus the loop's own increment consumes both arguments.
                      part++;
                    }
                    else
                    {
                      // Any other second argument is used once and ends the loop.
                      part = valueCount;
                      // readValueN appends read slot N, taken from the last character.
                      if (fields[position + 4].Contains("readValue"))
                      {
                        concatValue = concatValue + fields[position + 3] + readValues[Convert.ToInt16(fields[position + 4].Substring(fields[position + 4].Length - 1)) - 1];
                      }
                      else
                      {
                        // A key is looked up for the current record in a loop and for record 1
                        // otherwise, and then set back to "@EACH".
                        if (myrules.Contains("for_each"))
                          currentNumberOfRecord = (recordIndex + 1).ToString();
                        else
                          currentNumberOfRecord = "1";
                        concatValue = concatValue + fields[position + 3] + IDDBtoPatrValue(fields[position + 4], ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, iddbTag);
                        if (fields[position + 4].Contains("@"))
                          fields[position + 4] = fields[position + 4].Split('@')[0] + "@EACH";
                      }
                      // Hyphens get surrounding spaces and Member a trailing space.
                      concatValue = concatValue.Replace("-", " - ");
                      concatValue = concatValue.Replace("Member", "Member ");
                    }
                  }
                }
                // Moves past the count, type and arguments: concate at position 1 with four
                // arguments lands at 7, and the loop increment continues at token 8.
                position = position + 2 + valueCount;
                if (iddbTag == "21157")
                  currentNumberOfRecord = savedRecord;
                // A multi_#_ rule with at least three tokens left sets recordCount to one more
                // than the next record index, so that one more record is processed.
                if (myrules.Contains("multi_#_") && position < fields.Length - 3)
                  recordCount = recordIndex + 2;
                if (concatType == "IP")
                  concatValue = concatValue.Substring(1);
                // A Default anywhere in the text makes the whole result Default.
                if (concatValue.Contains("Default"))
                  concatValue = "Default";
                // Tag 19772 also looks up a fixed key once the text is built.
                if (iddbTag != "19772")
                  continue;
                IDDBtoPatrValue("STRING_ZN_CHAN_ASSIGN_PATH_ZN_TXT", ref file_name, ref totalNumberOfRecords, currentNumberOfRecord, ref scratchValue, ref mySectionName, ref myFeatureName, false, out listValues, iddbTag);
                continue;
              }
            case "ucl_rec":
              // ucl_rec TRUE makes later create_record commands number their records with the UCL
              // counter.
              if (fields[position + 1] == "TRUE")
                isUclRecord = true;
              continue;
            default:
              continue;
          }
        }
      }
      while (recordIndex <= recordCount - 1);
      // A looping rule reports its last record as the total, and when the total is still null it
      // is filled in from recordCount.
      if (hasForEach)
      {
        if (totalNumberOfRecords == null)
          totalNumberOfRecords = recordCount.ToString();
        currentNumberOfRecord = totalNumberOfRecords;
      }
      // The value left by the last step: an assigned or chosen literal, concate text, or null
      // after create_record or looped true_table output.
      return searchValue;
    }
  }
}
