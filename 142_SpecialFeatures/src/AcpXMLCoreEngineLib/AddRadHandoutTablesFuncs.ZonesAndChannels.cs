/*
 * Builds the zones-and-channels table of a report and appends it to the caller's _XMLData.
 * AddZonesAndChannels reads the zone count from the ZoneChannelAssignment feature and picks a
 * layout: six zone columns for a count of four or more, three zone columns otherwise. When the
 * report culture is right-to-left, the zone columns run from the highest zone down. It fills one
 * dictionary per zone through ZonChannelAssignmentList, takes the row count from GetMax6 or
 * GetMax, and turns each index into one row whose cells are passed to AddFieldValue in column
 * order. When every zone dictionary is empty, a single row of blank cells is written instead.
 */
namespace SpecialFeatures.AcpXMLCoreEngineLib
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Threading;
    using SpecialFeatures.AcpXMLCoreEngineLib;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonLib;
    using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
    using System.Globalization;
    using System.Resources;

    public partial class AddRadHandoutTablesFuncs : IAddRadHandouttables
    {
        /// <summary>
        /// Every path through this method ends by adding exactly one table to RptXMLData.tables and
        /// returning, so each call grows the caller's table list by one. The six-zone and
        /// three-zone sections each split first on the thread's UI culture and then on IsRTL. That
        /// gives four copies of each section, and a change to one copy has to be made in all the
        /// others to keep the report the same whatever the thread culture is.
        /// </summary>
        public void AddZonesAndChannels(ref _XMLData RptXMLData)
        {
            // A single table object collects the title, the column titles and all rows on
            // whichever branch runs, and is attached to RptXMLData only after its last row is in
            // place.
            _table table = new _table();

            //Get culture
            var ci = new CultureInfo(AppInfoManager.ReportsLangSelection);
            // IsRTL comes from the report language in AppInfoManager.ReportsLangSelection, not
            // from the thread. It alone decides whether the zone columns run from the highest zone
            // down or from zone 1 up. The CultureInfo built just above is also the culture passed
            // to every resource lookup below, so titles come out in the report language.
            var IsRTL = ci.TextInfo.IsRightToLeft;

            ZoneChannelAssignment zoneChannelAssignment = null;
            // GetFeature is indexed at 0 and the result is cast with as. If that entry is not a
            // ZoneChannelAssignment, the variable is null and the first Parent.Count read below
            // throws a NullReferenceException before any table is built.
            zoneChannelAssignment = FeatureManager.GetFeature(2051)[0] as ZoneChannelAssignment;

            // These dictionaries are declared here and only assigned inside the branches. The
            // six-zone branches create all six, while the three-zone branches create only Zone1_ID
            // to Zone3_ID and never touch the other three.
            Dictionary<int, string> Zone5_ID;
            Dictionary<int, string> Zone4_ID;
            Dictionary<int, string> Zone3_ID;
            Dictionary<int, string> Zone2_ID;
            Dictionary<int, string> Zone1_ID;
            Dictionary<int, string> Zone6_ID;

            // The three alternatives together admit every count of four or more. A count of 4
            // therefore still gets the six-column layout, with the zone 5 and zone 6 columns left
            // blank. Everything at three or below falls to the three-zone section further down.
            if (zoneChannelAssignment.Parent.Count >= 6 || zoneChannelAssignment.Parent.Count == 5 || zoneChannelAssignment.Parent.Count == 4)
            {
                //Zone info exists. Display N zone block in report.
                if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                {
                    //Output Zone 6 first if reporting in RTL. Otherwise, output Zone 1 first.
                    if (IsRTL == true)
                    {
                        //Sets the Table title
                        table.TableTitle = (CommonResources.AppResources.ResourceManager.GetString("Zones_and_Channels", ci));

                        // Channels_Id heads the first column, followed by the zones from 6 down to
                        // 1. That gives seven titles, while each row below carries six zone values
                        // through AddFieldValue plus its own RecTitle and RecNo.
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Channels_Id", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone6_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone5_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone4_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone3_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone2_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone1_ID", ci));

                        // The dictionaries are created empty before any filling. A zone that the
                        // count below does not fill keeps Count 0, which makes every one of its
                        // cells blank and keeps it out of the any-zone-has-data test.
                        Zone1_ID = new Dictionary<int, string>();
                        Zone2_ID = new Dictionary<int, string>();
                        Zone3_ID = new Dictionary<int, string>();
                        Zone4_ID = new Dictionary<int, string>();
                        Zone5_ID = new Dictionary<int, string>();
                        Zone6_ID = new Dictionary<int, string>();

                        // The zone count decides how many dictionaries are filled. At 6 or more
                        // all six are filled; at 5, zone 6 stays empty; at 4, zones 5 and 6 stay
                        // empty. For example, a count of 4 fills only Zone1_ID to Zone4_ID, so the
                        // last two columns are blank on every row.
                        if (zoneChannelAssignment.Parent.Count >= 6)
                        {
                            // Each dictionary is passed by ref together with its zone number. The
                            // order of these calls only follows the column order; the cell order
                            // of a row is set later by the lookups in the loop.
                            ZonChannelAssignmentList(ref Zone6_ID, 6);
                            ZonChannelAssignmentList(ref Zone5_ID, 5);
                            ZonChannelAssignmentList(ref Zone4_ID, 4);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 5)
                        {
                            // For a count of exactly five, zone 6 is skipped and Zone6_ID stays
                            // empty. Its column title is still written above, so that column
                            // appears blank in every row.
                            ZonChannelAssignmentList(ref Zone5_ID, 5);
                            ZonChannelAssignmentList(ref Zone4_ID, 4);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 4)
                        {
                            // For a count of exactly four, only zones 4 to 1 are filled. Zone5_ID
                            // and Zone6_ID keep Count 0 and produce empty strings in their cells.
                            ZonChannelAssignmentList(ref Zone4_ID, 4);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 3)
                        {
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 2)
                        {
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }

                        // Rows are built only if at least one zone has an entry. When all six
                        // dictionaries are empty, the else branch below writes a single
                        // placeholder row, so the table is never attached with no rows at all.
                        if (Zone1_ID.Count > 0 || Zone2_ID.Count > 0 || Zone3_ID.Count > 0 || Zone4_ID.Count > 0 || Zone5_ID.Count > 0 || Zone6_ID.Count > 0)
                        {
                            // These first instances are replaced at the top of every loop pass
                            // before any use. Only the objects created inside the loop end up in
                            // the table.
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();

                            // The number returned by GetMax6 over all six dictionaries sets how
                            // many rows the loop writes. Every zone whose Count is not above the
                            // current index gets an empty cell on that row.
                            int MaxChCounter = GetMax6(Zone1_ID, Zone2_ID, Zone3_ID, Zone4_ID, Zone5_ID, Zone6_ID);

                            // Row numbering starts at 1 here. The placeholder branch starts at 0
                            // instead, so a table with data has no row numbered 0.
                            int totalCnt = 1;
                            string OutputString = null;

                            // Index i is used both as the row position and as the dictionary key
                            // looked up in every zone. Row i therefore holds the value stored
                            // under key i for each zone.
                            for (int i = 0; i < MaxChCounter; i++)
                            {
                                // Fresh objects on each pass keep rows from sharing one field
                                // list. If the same _UIFields were reused, every row would point
                                // at one object and its values would keep growing with each pass.
                                RecSet = new _RecSet();
                                UIField = new _UIFields();

                                // The title is the localized None_Id text with the counter
                                // appended, and RecNo is the counter before the increment. On the
                                // first pass, RecTitle ends in "1", RecNo is "1", and totalCnt
                                // becomes 2 for the next row.
                                RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                                RecSet.RecNo = (totalCnt++).ToString();

                                // The guard compares the zone's Count with i rather than testing
                                // for the key. With three Zone6_ID entries and five rows, for
                                // example, rows 4 and 5 get "" here. If key i is absent even
                                // though Count is larger, TryGetValue sets OutputString to null
                                // and null is what AddFieldValue receives.
                                if (Zone6_ID.Count > i)
                                {
                                    Zone6_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // Zone 5 is the second zone cell, matching the second zone title
                                // in the right-to-left column order set above.
                                if (Zone5_ID.Count > i)
                                {
                                    Zone5_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // The Zone 4 cell follows the same rule. With a zone count of 4,
                                // this is the highest column that can hold values; zones 6 and 5
                                // to its left are blank.
                                if (Zone4_ID.Count > i)
                                {
                                    Zone4_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // The Zone 3 cell uses the same Count-versus-index test.
                                // OutputString is reused across cells, but each cell reads it
                                // right after its own TryGetValue, so a value never carries over
                                // to the next column.
                                if (Zone3_ID.Count > i)
                                {
                                    Zone3_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone2_ID.Count > i)
                                {
                                    Zone2_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // Zone 1 is the last value passed. This makes the cell order 6, 5,
                                // 4, 3, 2, 1, matching the title order written for the
                                // right-to-left report.
                                if (Zone1_ID.Count > i)
                                {
                                    Zone1_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // Every row's field set gets the fixed name ChannelName and a
                                // description equal to the row's RecNo. For the third row,
                                // UIFieldDes is "3".
                                UIField.UIFieldName = "ChannelName";
                                UIField.UIFieldDes = RecSet.RecNo;
                                // Each row holds one _UIFields object carrying all of its zone
                                // values. The row is added to the table only after all six values
                                // are in place.
                                RecSet.UIFields.Add(UIField);

                                table.RecSet.Add(RecSet);
                            }

                            // The table goes into the caller's document only after the loop ends.
                            // The return that follows stops the method, so none of the later
                            // branches can add a second table.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                        else
                        {
                            // This branch runs when none of the six zones returned any entry. It
                            // writes one placeholder row so that the report still shows the column
                            // layout.
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();
                            // The counter starts at 0 here, so the placeholder row is titled with
                            // the None_Id text followed by "0" and gets RecNo "0".
                            int totalCnt = 0;

                            RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                            RecSet.RecNo = (totalCnt++).ToString();
                            // Six empty values are passed, one for each zone column, so the
                            // placeholder row has the same number of cells as a data row in the
                            // six-zone layout.
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");

                            // The placeholder is labelled the same way as the data rows: the name
                            // ChannelName and RecNo "0" as its description.
                            UIField.UIFieldName = "ChannelName";
                            UIField.UIFieldDes = RecSet.RecNo;
                            RecSet.UIFields.Add(UIField);

                            table.RecSet.Add(RecSet);

                            // Like the data path, this path attaches the table and returns at
                            // once.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                    }
                    else
                    {
                        //Sets the Table title
                        table.TableTitle = (CommonResources.AppResources.ResourceManager.GetString("Zones_and_Channels", ci));

                        // This branch is taken when the report culture is not right-to-left, and
                        // the zone columns run from zone 1 up to zone 6 after Channels_Id.
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Channels_Id", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone1_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone2_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone3_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone4_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone5_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone6_ID", ci));

                        // All six dictionaries are new and empty, so any zone not filled below
                        // produces blank cells and does not count toward the data test.
                        Zone1_ID = new Dictionary<int, string>();
                        Zone2_ID = new Dictionary<int, string>();
                        Zone3_ID = new Dictionary<int, string>();
                        Zone4_ID = new Dictionary<int, string>();
                        Zone5_ID = new Dictionary<int, string>();
                        Zone6_ID = new Dictionary<int, string>();

                        // The filling mirrors the right-to-left branch but in ascending order. At
                        // a count of 6 or more every zone is filled; at 5 or 4, the highest
                        // unfilled zones stay empty.
                        if (zoneChannelAssignment.Parent.Count >= 6)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone4_ID, 4);
                            ZonChannelAssignmentList(ref Zone5_ID, 5);
                            ZonChannelAssignmentList(ref Zone6_ID, 6);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 5)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone4_ID, 4);
                            ZonChannelAssignmentList(ref Zone5_ID, 5);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 4)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone4_ID, 4);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 3)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 2)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                        }
                        else
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }

                        // As in the right-to-left copy, any single non-empty zone is enough to
                        // produce data rows. Otherwise a single blank row is written.
                        if (Zone1_ID.Count > 0 || Zone2_ID.Count > 0 || Zone3_ID.Count > 0 || Zone4_ID.Count > 0 || Zone5_ID.Count > 0 || Zone6_ID.Count > 0)
                        {
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();

                            // GetMax6 receives the dictionaries in zone order 1 to 6, and its
                            // result is the number of rows the loop below writes.
                            int MaxChCounter = GetMax6(Zone1_ID, Zone2_ID, Zone3_ID, Zone4_ID, Zone5_ID, Zone6_ID);

                            int totalCnt = 1;
                            string OutputString = null;

                            // Each pass reads key i from every zone, so rows line up by position
                            // across zones rather than by any shared channel value.
                            for (int i = 0; i < MaxChCounter; i++)
                            {
                                RecSet = new _RecSet();
                                UIField = new _UIFields();

                                // The titles and numbers are built the same way as in the
                                // right-to-left loop. For example, after two rows totalCnt is 3
                                // and the next title ends in "3".
                                RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                                RecSet.RecNo = (totalCnt++).ToString();

                                // Zone 1 comes first here, matching the first zone title in the
                                // left-to-right ColTitle list.
                                if (Zone1_ID.Count > i)
                                {
                                    Zone1_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // The Zone 2 cell becomes empty once i reaches Zone2_ID.Count. If
                                // key i is missing while Count is larger, null is passed on.
                                if (Zone2_ID.Count > i)
                                {
                                    Zone2_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone3_ID.Count > i)
                                {
                                    Zone3_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone4_ID.Count > i)
                                {
                                    Zone4_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone5_ID.Count > i)
                                {
                                    Zone5_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // Zone 6 is the last cell in left-to-right order. With a zone
                                // count below 6, Zone6_ID stays empty and this cell is always "".
                                if (Zone6_ID.Count > i)
                                {
                                    Zone6_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // The name and description are set after all six values, then the
                                // field set is attached to the row and the row to the table.
                                UIField.UIFieldName = "ChannelName";
                                UIField.UIFieldDes = RecSet.RecNo;
                                RecSet.UIFields.Add(UIField);

                                table.RecSet.Add(RecSet);
                            }

                            // This is the single point where the left-to-right data table is
                            // handed to the caller, followed by an immediate return.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                        else
                        {
                            // The placeholder for the left-to-right layout is written when no zone
                            // produced entries. It has the same shape as the right-to-left
                            // placeholder.
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();
                            // Starting at 0 gives this lone row RecNo "0" and a title ending in
                            // "0".
                            int totalCnt = 0;

                            RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                            RecSet.RecNo = (totalCnt++).ToString();
                            // Six blanks, one per zone column in the six-zone layout.
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");

                            UIField.UIFieldName = "ChannelName";
                            UIField.UIFieldDes = RecSet.RecNo;
                            RecSet.UIFields.Add(UIField);

                            table.RecSet.Add(RecSet);

                            // The table, holding only the placeholder row, is added and the method
                            // ends.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                    }
                }
                else
                {
                    //Output Zone 6 first if reporting in RTL. Otherwise, output Zone 1 first.
                    if (IsRTL == true)
                    {
                        //Sets the Table title
                        table.TableTitle = (CommonResources.AppResources.ResourceManager.GetString("Zones_and_Channels", ci));

                        // This copy runs when the thread's UI culture is right-to-left. From here
                        // on it builds the same right-to-left layout as the copy under the other
                        // thread culture, so the report's column order still depends only on
                        // IsRTL.
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Channels_Id", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone6_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone5_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone4_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone3_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone2_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone1_ID", ci));

                        // New empty dictionaries give every zone a starting Count of 0 before the
                        // zone count decides which ones are filled.
                        Zone1_ID = new Dictionary<int, string>();
                        Zone2_ID = new Dictionary<int, string>();
                        Zone3_ID = new Dictionary<int, string>();
                        Zone4_ID = new Dictionary<int, string>();
                        Zone5_ID = new Dictionary<int, string>();
                        Zone6_ID = new Dictionary<int, string>();

                        // At a count of 6 or more all six zones are filled, at 5 zone 6 is left
                        // empty, and at 4 zones 5 and 6 are left empty. The empty ones still keep
                        // their columns.
                        if (zoneChannelAssignment.Parent.Count >= 6)
                        {
                            ZonChannelAssignmentList(ref Zone6_ID, 6);
                            ZonChannelAssignmentList(ref Zone5_ID, 5);
                            ZonChannelAssignmentList(ref Zone4_ID, 4);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 5)
                        {
                            ZonChannelAssignmentList(ref Zone5_ID, 5);
                            ZonChannelAssignmentList(ref Zone4_ID, 4);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 4)
                        {
                            ZonChannelAssignmentList(ref Zone4_ID, 4);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 3)
                        {
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 2)
                        {
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }

                        // The test spans all six dictionaries, so even if only zone 1 has entries,
                        // the full six-column data table is produced.
                        if (Zone1_ID.Count > 0 || Zone2_ID.Count > 0 || Zone3_ID.Count > 0 || Zone4_ID.Count > 0 || Zone5_ID.Count > 0 || Zone6_ID.Count > 0)
                        {
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();

                            // The six dictionaries are handed to GetMax6, whose result caps the
                            // loop. Rows beyond a zone's own Count show "" for that zone.
                            int MaxChCounter = GetMax6(Zone1_ID, Zone2_ID, Zone3_ID, Zone4_ID, Zone5_ID, Zone6_ID);

                            int totalCnt = 1;
                            string OutputString = null;

                            // Each iteration creates one row and fills it from key i of each zone,
                            // highest zone first.
                            for (int i = 0; i < MaxChCounter; i++)
                            {
                                RecSet = new _RecSet();
                                UIField = new _UIFields();

                                // For the fourth pass, totalCnt is 4 before the increment, so
                                // RecNo is "4" and the title ends in "4".
                                RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                                RecSet.RecNo = (totalCnt++).ToString();

                                // The Zone 6 cell comes first because the columns run from zone 6
                                // down in this layout.
                                if (Zone6_ID.Count > i)
                                {
                                    Zone6_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone5_ID.Count > i)
                                {
                                    Zone5_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone4_ID.Count > i)
                                {
                                    Zone4_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone3_ID.Count > i)
                                {
                                    Zone3_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone2_ID.Count > i)
                                {
                                    Zone2_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // Zone 1 is written last, closing the row in right-to-left order;
                                // it gets "" once i reaches Zone1_ID.Count.
                                if (Zone1_ID.Count > i)
                                {
                                    Zone1_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // The fixed field name and the RecNo description are set the same
                                // way as in every other copy, so downstream readers see identical
                                // row structure whatever the thread culture is.
                                UIField.UIFieldName = "ChannelName";
                                UIField.UIFieldDes = RecSet.RecNo;
                                RecSet.UIFields.Add(UIField);

                                table.RecSet.Add(RecSet);
                            }

                            // Attaching the table and returning here ends the call, so no later
                            // branch can add another table.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                        else
                        {
                            // This runs when all six zone dictionaries stayed empty, and it writes
                            // one blank row so that the table still appears.
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();
                            int totalCnt = 0;

                            // The title gets "0" appended and RecNo is "0", because the counter
                            // starts at 0 only in this placeholder path.
                            RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                            RecSet.RecNo = (totalCnt++).ToString();
                            // One empty value per zone column keeps the placeholder aligned with
                            // the six zone titles.
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");

                            UIField.UIFieldName = "ChannelName";
                            UIField.UIFieldDes = RecSet.RecNo;
                            RecSet.UIFields.Add(UIField);

                            table.RecSet.Add(RecSet);

                            // The placeholder table is attached and the method returns.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                    }
                    else
                    {
                        //Sets the Table title
                        table.TableTitle = (CommonResources.AppResources.ResourceManager.GetString("Zones_and_Channels", ci));

                        // With the thread culture right-to-left but the report culture
                        // left-to-right, the columns still follow the report: Channels_Id, then
                        // zones 1 to 6.
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Channels_Id", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone1_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone2_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone3_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone4_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone5_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone6_ID", ci));

                        // Fresh, empty dictionaries for all six zones; only those the count
                        // reaches are filled below.
                        Zone1_ID = new Dictionary<int, string>();
                        Zone2_ID = new Dictionary<int, string>();
                        Zone3_ID = new Dictionary<int, string>();
                        Zone4_ID = new Dictionary<int, string>();
                        Zone5_ID = new Dictionary<int, string>();
                        Zone6_ID = new Dictionary<int, string>();

                        // The zone count picks how many of the six are filled, from zone 1 upward.
                        // A count of 5 leaves only Zone6_ID empty.
                        if (zoneChannelAssignment.Parent.Count >= 6)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone4_ID, 4);
                            ZonChannelAssignmentList(ref Zone5_ID, 5);
                            ZonChannelAssignmentList(ref Zone6_ID, 6);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 5)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone4_ID, 4);
                            ZonChannelAssignmentList(ref Zone5_ID, 5);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 4)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone4_ID, 4);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 3)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 2)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                        }
                        else
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }

                        // Data rows are built if any zone has at least one entry; otherwise the
                        // single placeholder row is written.
                        if (Zone1_ID.Count > 0 || Zone2_ID.Count > 0 || Zone3_ID.Count > 0 || Zone4_ID.Count > 0 || Zone5_ID.Count > 0 || Zone6_ID.Count > 0)
                        {
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();

                            // The row count comes from GetMax6 over all six zones, so the longest
                            // zone decides how many rows appear.
                            int MaxChCounter = GetMax6(Zone1_ID, Zone2_ID, Zone3_ID, Zone4_ID, Zone5_ID, Zone6_ID);

                            int totalCnt = 1;
                            string OutputString = null;

                            // One pass per row index. Each zone contributes the value under key i,
                            // or "" when its Count is not above i.
                            for (int i = 0; i < MaxChCounter; i++)
                            {
                                RecSet = new _RecSet();
                                UIField = new _UIFields();

                                // The title is None_Id plus the running counter, and RecNo is that
                                // counter before it steps up by one.
                                RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                                RecSet.RecNo = (totalCnt++).ToString();

                                // Zone 1 is the first value, matching the first zone title in this
                                // left-to-right column list.
                                if (Zone1_ID.Count > i)
                                {
                                    Zone1_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone2_ID.Count > i)
                                {
                                    Zone2_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone3_ID.Count > i)
                                {
                                    Zone3_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone4_ID.Count > i)
                                {
                                    Zone4_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone5_ID.Count > i)
                                {
                                    Zone5_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // The Zone 6 cell closes the row. For a zone count below six it is
                                // always empty, because Zone6_ID was never filled.
                                if (Zone6_ID.Count > i)
                                {
                                    Zone6_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // Every row's field set gets the ChannelName name and its RecNo as
                                // description before being attached.
                                UIField.UIFieldName = "ChannelName";
                                UIField.UIFieldDes = RecSet.RecNo;
                                RecSet.UIFields.Add(UIField);

                                table.RecSet.Add(RecSet);
                            }

                            // The finished table is added to the caller's document and the method
                            // returns.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                        else
                        {
                            // The blank-row fallback for this layout mirrors the other six-zone
                            // copies.
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();
                            int totalCnt = 0;

                            // With the counter at 0, the only row is titled with "0" appended and
                            // numbered "0".
                            RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                            RecSet.RecNo = (totalCnt++).ToString();
                            // Six empty values, one per zone column.
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");

                            UIField.UIFieldName = "ChannelName";
                            UIField.UIFieldDes = RecSet.RecNo;
                            RecSet.UIFields.Add(UIField);

                            table.RecSet.Add(RecSet);

                            // The placeholder table is attached and the call ends.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                    }
                }
            }
            else if (zoneChannelAssignment.Parent.Count <= 3)
            {
                //Zone info exists. Display N zone block in report.
                if (!Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                {
                    //Output Zone 3 first if reporting in RTL. Otherwise, output Zone 1 first.
                    if (IsRTL == true)
                    {
                        //Sets the Table title
                        table.TableTitle = (CommonResources.AppResources.ResourceManager.GetString("Zones_and_Channels", ci));

                        // This is the three-zone section, reached for any count of three or below,
                        // including 0. With the report culture right-to-left, the titles are
                        // Channels_Id, then zones 3, 2 and 1.
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Channels_Id", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone3_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone2_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone1_ID", ci));

                        // Only three dictionaries are created in this section. Zone4_ID to
                        // Zone6_ID are not used anywhere in it.
                        Zone1_ID = new Dictionary<int, string>();
                        Zone2_ID = new Dictionary<int, string>();
                        Zone3_ID = new Dictionary<int, string>();

                        // Here the count is at most three, so this arm runs for exactly three. A
                        // count of 2 fills zones 2 and 1. Any count of 1, 0 or below still fills
                        // zone 1 through the final arm.
                        if (zoneChannelAssignment.Parent.Count >= 3)
                        {
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 2)
                        {
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }

                        // The data test covers only the three zones of this layout.
                        if (Zone1_ID.Count > 0 || Zone2_ID.Count > 0 || Zone3_ID.Count > 0)
                        {
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();

                            // The three-argument GetMax sizes the row count from the three zone
                            // dictionaries.
                            int MaxChCounter = GetMax(Zone1_ID, Zone2_ID, Zone3_ID);

                            int totalCnt = 1;
                            string OutputString = null;

                            // One row per index, reading key i from zones 3, 2 and 1 in that
                            // order.
                            for (int i = 0; i < MaxChCounter; i++)
                            {
                                RecSet = new _RecSet();
                                UIField = new _UIFields();

                                // Row titles and numbers start at 1 and rise by one per row, as in
                                // the six-zone copies.
                                RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                                RecSet.RecNo = (totalCnt++).ToString();

                                // Zone 3 is the first cell, matching the first zone title in this
                                // right-to-left list. With a zone count of 2 or less it is always
                                // "".
                                if (Zone3_ID.Count > i)
                                {
                                    Zone3_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone2_ID.Count > i)
                                {
                                    Zone2_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // Zone 1 is the last cell of the three, and the row is complete
                                // after it.
                                if (Zone1_ID.Count > i)
                                {
                                    Zone1_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // The name ChannelName and the RecNo description are set, then the
                                // row joins the table.
                                UIField.UIFieldName = "ChannelName";
                                UIField.UIFieldDes = RecSet.RecNo;
                                RecSet.UIFields.Add(UIField);

                                table.RecSet.Add(RecSet);
                            }

                            // The three-column table is attached and the method returns.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                        else
                        {
                            // This runs when all three zones are empty, and writes one blank row.
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();
                            // The counter starts at 0, so the placeholder row is titled with "0"
                            // appended and numbered "0".
                            int totalCnt = 0;

                            RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                            RecSet.RecNo = (totalCnt++).ToString();
                            // Three empty values match the three zone columns of this layout,
                            // unlike the six in the larger layout.
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");

                            UIField.UIFieldName = "ChannelName";
                            UIField.UIFieldDes = RecSet.RecNo;
                            RecSet.UIFields.Add(UIField);

                            table.RecSet.Add(RecSet);

                            // The placeholder table is attached and the method ends.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                    }
                    else
                    {
                        //Sets the Table title
                        table.TableTitle = (CommonResources.AppResources.ResourceManager.GetString("Zones_and_Channels", ci));

                        // For a left-to-right report, the three-zone titles run Channels_Id, zone
                        // 1, zone 2, zone 3.
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Channels_Id", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone1_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone2_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone3_ID", ci));

                        // Three fresh dictionaries; any zone the count does not reach stays empty
                        // and shows blank cells.
                        Zone1_ID = new Dictionary<int, string>();
                        Zone2_ID = new Dictionary<int, string>();
                        Zone3_ID = new Dictionary<int, string>();

                        // A count of three fills all three zones, a count of 2 leaves Zone3_ID
                        // empty, and anything lower fills only zone 1.
                        if (zoneChannelAssignment.Parent.Count >= 3)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 2)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                        }
                        else
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }

                        // Any non-empty zone among the three leads to data rows; otherwise the
                        // placeholder row follows.
                        if (Zone1_ID.Count > 0 || Zone2_ID.Count > 0 || Zone3_ID.Count > 0)
                        {
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();

                            // GetMax over the three zones gives the number of rows.
                            int MaxChCounter = GetMax(Zone1_ID, Zone2_ID, Zone3_ID);

                            int totalCnt = 1;
                            string OutputString = null;

                            // Each pass builds one row from key i of zones 1, 2 and 3.
                            for (int i = 0; i < MaxChCounter; i++)
                            {
                                RecSet = new _RecSet();
                                UIField = new _UIFields();

                                // For example, the second row gets RecNo "2" and a title ending in
                                // "2", and totalCnt moves on to 3.
                                RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                                RecSet.RecNo = (totalCnt++).ToString();

                                // Zone 1 is the first cell, matching the left-to-right title
                                // order.
                                if (Zone1_ID.Count > i)
                                {
                                    Zone1_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone2_ID.Count > i)
                                {
                                    Zone2_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // Zone 3 is the last cell. With a count of 2 or less it stays ""
                                // on every row.
                                if (Zone3_ID.Count > i)
                                {
                                    Zone3_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // Each row's single field set gets the fixed name and the RecNo
                                // description before being added.
                                UIField.UIFieldName = "ChannelName";
                                UIField.UIFieldDes = RecSet.RecNo;
                                RecSet.UIFields.Add(UIField);

                                table.RecSet.Add(RecSet);
                            }

                            // The table is attached to the caller's document and the method
                            // returns.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                        else
                        {
                            // This is the blank-row fallback for the left-to-right three-zone
                            // layout.
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();
                            // The counter starts at 0, giving this row RecNo "0" and a title
                            // ending in "0".
                            int totalCnt = 0;

                            RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                            RecSet.RecNo = (totalCnt++).ToString();
                            // One empty value for each of the three zone columns.
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");

                            UIField.UIFieldName = "ChannelName";
                            UIField.UIFieldDes = RecSet.RecNo;
                            RecSet.UIFields.Add(UIField);

                            table.RecSet.Add(RecSet);

                            // The placeholder table is added and the method ends.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                    }
                }
                else
                {
                    //Output Zone 3 first if reporting in RTL. Otherwise, output Zone 1 first.
                    if (IsRTL == true)
                    {
                        //Sets the Table title
                        table.TableTitle = (CommonResources.AppResources.ResourceManager.GetString("Zones_and_Channels", ci));

                        // This copy runs when the thread's UI culture is right-to-left. Because
                        // IsRTL is also true, the titles run Channels_Id, then zones 3, 2 and 1,
                        // as in the copy above.
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Channels_Id", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone3_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone2_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone1_ID", ci));

                        // Three new dictionaries, each starting with Count 0.
                        Zone1_ID = new Dictionary<int, string>();
                        Zone2_ID = new Dictionary<int, string>();
                        Zone3_ID = new Dictionary<int, string>();

                        // Exactly three fills every zone, two fills zones 2 and 1, and one, zero
                        // or a negative count fills only zone 1.
                        if (zoneChannelAssignment.Parent.Count >= 3)
                        {
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 2)
                        {
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }
                        else
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }

                        // Data rows are written if any of the three zones has entries; otherwise a
                        // single blank row is written.
                        if (Zone1_ID.Count > 0 || Zone2_ID.Count > 0 || Zone3_ID.Count > 0)
                        {
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();

                            // The three-argument GetMax gives the number of rows for this layout.
                            int MaxChCounter = GetMax(Zone1_ID, Zone2_ID, Zone3_ID);

                            int totalCnt = 1;
                            string OutputString = null;

                            // Each index becomes one row, with the zones read from 3 down to 1.
                            for (int i = 0; i < MaxChCounter; i++)
                            {
                                RecSet = new _RecSet();
                                UIField = new _UIFields();

                                // Titles use the None_Id text plus the counter, starting at 1.
                                RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                                RecSet.RecNo = (totalCnt++).ToString();

                                // The Zone 3 cell comes first in right-to-left order. Once i
                                // reaches Zone3_ID.Count, or if zone 3 was never filled, it is "".
                                if (Zone3_ID.Count > i)
                                {
                                    Zone3_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone2_ID.Count > i)
                                {
                                    Zone2_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // Zone 1 closes the row, so the cells run 3, 2, 1 like the titles.
                                if (Zone1_ID.Count > i)
                                {
                                    Zone1_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // The field set is named ChannelName, described by RecNo, and
                                // attached to the row, which then joins the table.
                                UIField.UIFieldName = "ChannelName";
                                UIField.UIFieldDes = RecSet.RecNo;
                                RecSet.UIFields.Add(UIField);

                                table.RecSet.Add(RecSet);
                            }

                            // The table is added and the method returns.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                        else
                        {
                            // This runs when all three zones are empty, and writes a single blank
                            // row.
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();
                            // A counter of 0 gives the placeholder RecNo "0" and a title ending in
                            // "0".
                            int totalCnt = 0;

                            RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                            RecSet.RecNo = (totalCnt++).ToString();
                            // Three blanks, one per zone column.
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");

                            UIField.UIFieldName = "ChannelName";
                            UIField.UIFieldDes = RecSet.RecNo;
                            RecSet.UIFields.Add(UIField);

                            table.RecSet.Add(RecSet);

                            // The placeholder table is attached and the call ends.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                    }
                    else
                    {
                        //Sets the Table title
                        table.TableTitle = (CommonResources.AppResources.ResourceManager.GetString("Zones_and_Channels", ci));

                        // With a right-to-left thread culture but a left-to-right report, the
                        // three-zone titles run Channels_Id, zone 1, zone 2, zone 3.
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Channels_Id", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone1_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone2_ID", ci));
                        table.ColTitle.Add(CommonResources.AppResources.ResourceManager.GetString("Zone3_ID", ci));

                        // Only the three zone dictionaries used by this layout are created.
                        Zone1_ID = new Dictionary<int, string>();
                        Zone2_ID = new Dictionary<int, string>();
                        Zone3_ID = new Dictionary<int, string>();
                        
                        // At three, all zones are filled; at two, zone 3 stays empty; below two,
                        // only zone 1 is filled.
                        if (zoneChannelAssignment.Parent.Count >= 3)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                            ZonChannelAssignmentList(ref Zone3_ID, 3);
                        }
                        else if (zoneChannelAssignment.Parent.Count == 2)
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                            ZonChannelAssignmentList(ref Zone2_ID, 2);
                        }
                        else
                        {
                            ZonChannelAssignmentList(ref Zone1_ID, 1);
                        }

                        // The same any-zone-has-data test as the other three-zone copies decides
                        // between data rows and the placeholder.
                        if (Zone1_ID.Count > 0 || Zone2_ID.Count > 0 || Zone3_ID.Count > 0)
                        {
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();

                            // The row count comes from GetMax over zones 1 to 3.
                            int MaxChCounter = GetMax(Zone1_ID, Zone2_ID, Zone3_ID);

                            int totalCnt = 1;
                            string OutputString = null;

                            // One row per index, each reading key i from zones 1, 2 and 3 in
                            // order.
                            for (int i = 0; i < MaxChCounter; i++)
                            {
                                RecSet = new _RecSet();
                                UIField = new _UIFields();

                                // Numbering starts at 1, so for example the fifth row is titled
                                // with "5" appended.
                                RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                                RecSet.RecNo = (totalCnt++).ToString();

                                // Zone 1 is the first cell, in line with the left-to-right titles.
                                if (Zone1_ID.Count > i)
                                {
                                    Zone1_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                if (Zone2_ID.Count > i)
                                {
                                    Zone2_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // Zone 3 is the final cell. It is "" whenever i is not below
                                // Zone3_ID.Count.
                                if (Zone3_ID.Count > i)
                                {
                                    Zone3_ID.TryGetValue(i, out OutputString);
                                    AddFieldValue(ref UIField, OutputString);
                                }
                                else
                                {
                                    AddFieldValue(ref UIField, "");
                                }

                                // The fixed name ChannelName and the RecNo description are set,
                                // then the row is stored in the table.
                                UIField.UIFieldName = "ChannelName";
                                UIField.UIFieldDes = RecSet.RecNo;
                                RecSet.UIFields.Add(UIField);

                                table.RecSet.Add(RecSet);
                            }

                            // The finished table goes into the caller's document, and the return
                            // ends the method.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                        else
                        {
                            // This is the blank-row fallback for the last three-zone copy, used
                            // when no zone has entries.
                            _RecSet RecSet = new _RecSet();
                            _UIFields UIField = new _UIFields();
                            // The counter starts at 0, so the lone row is numbered "0".
                            int totalCnt = 0;

                            RecSet.RecTitle = (CommonResources.AppResources.ResourceManager.GetString("None_Id", ci)) + totalCnt;
                            RecSet.RecNo = (totalCnt++).ToString();
                            // Three empty values keep the placeholder row aligned with the three
                            // zone titles.
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");
                            AddFieldValue(ref UIField, "");

                            UIField.UIFieldName = "ChannelName";
                            UIField.UIFieldDes = RecSet.RecNo;
                            RecSet.UIFields.Add(UIField);

                            table.RecSet.Add(RecSet);

                            // The table holding just the placeholder row is added, and the method
                            // returns.
                            RptXMLData.tables.Add(table);
                            return;
                        }
                    }
                }
            }
        }
    }
}
