/*
 * Checks the start-after and end-before date and time fields of a schedule job whenever one of
 * them or the selected time zone changes. It writes messages into the model's error properties and
 * stores the parsed UTC instants in UtcStartDate and UtcEndDate. Validate clears old state, checks
 * that each date has its time, parses and checks each end against the current time, then compares
 * start with end. Parsing reads the entered strings in the current thread culture and converts
 * them to UTC through the selected zone. Validate is virtual, so derived validators can call it
 * first and then add their own rules.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Used for validating the UI model objects of ScheduleJobContext to return done the errors to be reflected on the UI
    /// If any validation for specific ScheduleJobContext is not confirming with this, you can override this into new classes.
    /// </summary>
    public class ScheduleJobContextValidator : IUIModelValidate
    {
        #region IUIModelValidate Members
        public virtual void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        {
            // The model must be a ScheduleJobContext or this cast throws; a null e leaves the
            // model untouched.
            ScheduleJobContext context = (ScheduleJobContext)uiModel;

            if (null != e)
            {
                if (e.PropertyName == "EndBeforeDate" || e.PropertyName == "EndBeforeTime"
                    || e.PropertyName == "StartAfterDate" || e.PropertyName == "StartAfterTime"
                    || e.PropertyName == "SelectedTimeZoneInfo")
                {
                    // Errors and both UTC values are reset first, so a field that fails to parse
                    // keeps no stale message or instant from an earlier edit; the parse helpers
                    // set the UTC values only when parsing does not throw.
                    context.CleanErrors();
                    context.UtcEndDate = null;
                    context.UtcStartDate = null;
                    bool isEndBeforeDateTimeValid = false;
                    bool isStartAfterDateTimeValid = false;
                    // All three checks always run, so every field gets its own message; the two
                    // parse steps must come before the comparisons below because they fill
                    // UtcStartDate and UtcEndDate.
                    bool isStartEndDateTimeIntegrityValid = ValidateStartEndDateTimeIntegrity(context);
                    isStartAfterDateTimeValid = ValidateStartDateOrDateTime(context);
                    isEndBeforeDateTimeValid = ValidateEndDateOrDateTime(context);
                    // When a date lacks its time but both ends still parsed, only calendar days
                    // are compared, because the missing time was filled with the 23:59 default;
                    // e.g. a start on day 5 and an end date alone on day 4 puts
                    // RMC_EndDateFollowStartDate on both date fields.
                    if (isStartEndDateTimeIntegrityValid == false && isStartAfterDateTimeValid && isEndBeforeDateTimeValid)
                    {
                        string error;
                        if (!ValidateStartAndEndDateRelationship(context.UtcStartDate, context.UtcEndDate, out error))
                        {
                            context.EndBeforeDateError = error;
                            context.StartAfterDateError = error;
                            return;
                        }
                    }
                    else
                    {
                        Dictionary<string, string> errors;
                        // The full comparison runs only when every earlier check passed, so a
                        // parse or pairing failure shows its own message with no relationship
                        // message on top.
                        if (isStartEndDateTimeIntegrityValid && isStartAfterDateTimeValid && isEndBeforeDateTimeValid)
                        {
                            if (!ValidateStartAndEndDateTimeRelationship(context.UtcStartDate, context.UtcEndDate, out errors))
                            {
                                // Each field takes its message from the map, or null when the map
                                // has no entry for it.
                                context.EndBeforeDateError = errors.ContainsKey("EndBeforeDateError") ? errors["EndBeforeDateError"] : null;
                                context.EndBeforeTimeError = errors.ContainsKey("EndBeforeTimeError") ? errors["EndBeforeTimeError"] : null;
                                context.StartAfterDateError = errors.ContainsKey("StartAfterDateError") ? errors["StartAfterDateError"] : null;
                                context.StartAfterTimeError = errors.ContainsKey("StartAfterTimeError") ? errors["StartAfterTimeError"] : null;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parses the end date and time and requires the end to be at least one hour ahead; it
        /// returns true when EndBeforeDate is empty and leaves UtcEndDate null. Failures are tested
        /// in order: text that will not parse, a local time that does not exist in the selected
        /// zone, then the one-hour rule. The format and one-hour messages reach the time field only
        /// when a time was typed.
        /// </summary>
        private bool ValidateEndDateOrDateTime(ScheduleJobContext context)
        {
            bool isEndBeforeDateTimeValid = true;
            if (!string.IsNullOrEmpty(context.EndBeforeDate))
            {
                DateTime? utcEndBeforeDateTime = null;
                string error;
                bool FormatError = false;
                try
                {
                    utcEndBeforeDateTime = ConverterStringToUTC(context.EndBeforeDate, context.EndBeforeTime, context.SelectedTimeZoneInfo);
                    context.UtcEndDate = utcEndBeforeDateTime;
                }
                catch (FormatException)
                {
                    FormatError = true;
                }
                if (FormatError)
                {
                    if (string.IsNullOrEmpty(context.EndBeforeTime))
                    {
                        context.EndBeforeDateError = "Date format error";
                    }
                    else
                    {
                        context.EndBeforeDateError = "Date format error";
                        context.EndBeforeTimeError = "Time format error";
                    }
                    isEndBeforeDateTimeValid = false;
                }
                else if (utcEndBeforeDateTime == null)
                {
                    // A null result with no exception means the local time falls in a gap of the
                    // selected zone, such as a time skipped when clocks move forward.
                    context.EndBeforeDateError = Resources.RMC_InvalidTimeInTimeZone;
                    context.EndBeforeTimeError = Resources.RMC_InvalidTimeInTimeZone;
                    isEndBeforeDateTimeValid = false;
                }
                else if (!ValidateEndDateTime(utcEndBeforeDateTime, context.SelectedTimeZoneInfo, out error))
                {
                    if (string.IsNullOrEmpty(context.EndBeforeTime))
                    {
                        context.EndBeforeDateError = error;
                    }
                    else
                    {
                        context.EndBeforeDateError = error;
                        context.EndBeforeTimeError = error;
                    }
                    isEndBeforeDateTimeValid = false;
                }
            }
            return isEndBeforeDateTimeValid;
        }

        /// <summary>
        /// Works like the end check on the start fields, but the last test is that the start is not
        /// earlier than the current time instead of the one-hour rule.
        /// </summary>
        private bool ValidateStartDateOrDateTime(ScheduleJobContext context)
        {
            bool isStartAfterDateTimeValid = true;
            if (!string.IsNullOrEmpty(context.StartAfterDate))
            {
                DateTime? utcStartAfterDateTime = null;
                string error;
                bool FormatError = false;
                try
                {
                    utcStartAfterDateTime = ConverterStringToUTC(context.StartAfterDate, context.StartAfterTime, context.SelectedTimeZoneInfo);
                    context.UtcStartDate = utcStartAfterDateTime;
                }
                catch (FormatException)
                {
                    FormatError = true;
                }
                if (FormatError)
                {
                    if (string.IsNullOrEmpty(context.StartAfterTime))
                    {
                        context.StartAfterDateError = "Date format error";
                    }
                    else
                    {
                        context.StartAfterDateError = "Date format error";
                        context.StartAfterTimeError = "Time format error";
                    }
                    isStartAfterDateTimeValid = false;
                }
                else if (utcStartAfterDateTime == null)
                {
                    context.StartAfterDateError = Resources.RMC_InvalidTimeInTimeZone;
                    context.StartAfterTimeError = Resources.RMC_InvalidTimeInTimeZone;
                    isStartAfterDateTimeValid = false;
                }
                else if (!ValidateStartDateTime(utcStartAfterDateTime, context.SelectedTimeZoneInfo, out error))
                {
                    if (string.IsNullOrEmpty(context.StartAfterTime))
                    {
                        context.StartAfterDateError = error;
                    }
                    else
                    {
                        context.StartAfterDateError = error;
                        context.StartAfterTimeError = error;
                    }
                    isStartAfterDateTimeValid = false;
                }
            }
            return isStartAfterDateTimeValid;
        }

        /// <summary>
        /// Flags each end whose date and time are not both filled or both empty; e.g. a start time
        /// with no start date sets StartAfterDateError. Start and end are checked separately, so
        /// both can be flagged in one call, and the result is false if either is unpaired.
        /// </summary>
        private bool ValidateStartEndDateTimeIntegrity(ScheduleJobContext context)
        {
            bool isStartEndDateTimeIntegrityValid = true;
            if (string.IsNullOrEmpty(context.StartAfterDate) && !string.IsNullOrEmpty(context.StartAfterTime))
            {
                context.StartAfterDateError = Resources.StartAfterDateError;
                isStartEndDateTimeIntegrityValid = false;
            }
            else if (!string.IsNullOrEmpty(context.StartAfterDate) && string.IsNullOrEmpty(context.StartAfterTime))
            {
                context.StartAfterTimeError = Resources.StartAfterTimeError;
                isStartEndDateTimeIntegrityValid = false;
            }

            if (string.IsNullOrEmpty(context.EndBeforeDate) && !string.IsNullOrEmpty(context.EndBeforeTime))
            {
                context.EndBeforeDateError = Resources.EndBeforeDateError;
                isStartEndDateTimeIntegrityValid = false;
            }
            else if (!string.IsNullOrEmpty(context.EndBeforeDate) && string.IsNullOrEmpty(context.EndBeforeTime))
            {
                context.EndBeforeTimeError = Resources.EndBeforeTimeError;
                isStartEndDateTimeIntegrityValid = false;
            }
            return isStartEndDateTimeIntegrityValid;
        }

        /// <summary>
        /// Joins date and time with a space and parses them in the current thread culture, so the
        /// expected format follows the user's regional settings; an empty time becomes 23:59, the
        /// last minute of the day. A malformed string makes DateTime.Parse throw FormatException,
        /// which the callers catch, while a time the zone skips gives null.
        /// </summary>
        private DateTime? ConverterStringToUTC(string date, string time, TimeZoneInfo selectedTimeZoneInfo)
        {
            DateTime? dateTimeUTC = null;
            string defaultTime = "23:59";
            string actualTime = null;
            if (string.IsNullOrEmpty(time))
            {
                actualTime = defaultTime;
            }
            else
            {
                actualTime = time;
            }
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (!string.IsNullOrEmpty(date) && !string.IsNullOrEmpty(actualTime))
            {
                DateTime dt = DateTime.Parse(date + " " + actualTime, ci, DateTimeStyles.NoCurrentDateDefault);
                // IsInvalidTime is checked first because ConvertTimeToUtc throws for a time that
                // does not exist in the zone.
                if (!selectedTimeZoneInfo.IsInvalidTime(dt))
                {
                    dateTimeUTC = TimeZoneInfo.ConvertTimeToUtc(dt, selectedTimeZoneInfo);
                }
            }
            return dateTimeUTC;
        }

        /// <summary>
        /// Reports an error only when both instants exist, fall on different UTC calendar days and
        /// the end is earlier; an earlier end on the same UTC day passes here.
        /// </summary>
        private bool ValidateStartAndEndDateRelationship(DateTime? utcStartDate, DateTime? utcEndDate, out string error)
        {
            bool isValid = true;
            error = null;
            if (utcStartDate != null && utcEndDate != null)
            {
                if (!utcStartDate.Value.Date.Equals(utcEndDate.Value.Date))
                {
                    if (utcEndDate < utcStartDate)
                    {
                        error = Resources.RMC_EndDateFollowStartDate;
                        isValid = false;
                    }
                }
            }
            return isValid;
        }

        private bool ValidateStartDateTime(DateTime? utcDateTime, TimeZoneInfo selectedTimeZoneInfo, out string error)
        {
            bool isValid = true;
            error = null;
            // Moving the local clock into the selected zone and back to UTC gives the current
            // instant in UTC, so it compares directly with the parsed start; a start one minute
            // ago fails with RMC_StartDateTimePassed.
            DateTime now = TimeZoneInfo.ConvertTimeToUtc(TimeZoneInfo.ConvertTime(DateTime.Now, selectedTimeZoneInfo), selectedTimeZoneInfo);
            if (utcDateTime != null)
            {
                if (utcDateTime < now)
                {
                    error = Resources.RMC_StartDateTimePassed;
                    isValid = false;
                }
            }
            return isValid;
        }

        private bool ValidateEndDateTime(DateTime? utcDateTime, TimeZoneInfo selectedTimeZoneInfo, out string error)
        {
            bool isValid = true;
            error = null;
            // Current time is taken the same way as for the start check.
            DateTime now = TimeZoneInfo.ConvertTimeToUtc(TimeZoneInfo.ConvertTime(DateTime.Now, selectedTimeZoneInfo), selectedTimeZoneInfo);
            if (utcDateTime != null)
            {
                // An end less than one hour from now fails; e.g. an end 45 minutes ahead gives
                // 0.75 hours and RMC_LastingIntervalRule, and an end in the past gives a negative
                // span and fails too.
                if ((utcDateTime - now).Value.TotalHours < 1)
                {
                    error = Resources.RMC_LastingIntervalRule;
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Returns a map from error property name to message. If only one end is present, the two
        /// fields of the missing end are flagged. If both are present, the end must be strictly
        /// after the start and at least one hour later, or all four fields are flagged. Both absent
        /// is valid.
        /// </summary>
        private bool ValidateStartAndEndDateTimeRelationship(DateTime? UtcStartDate, DateTime? UtcEndDate, out Dictionary<string, string> error)
        {
            bool isValid = true;
            error = new Dictionary<string, string>();

            if (UtcStartDate == null && UtcEndDate != null)
            {
                error.Add("StartAfterTimeError", Resources.RMC_Must_Provide_StartDateTime);
                error.Add("StartAfterDateError", Resources.RMC_Must_Provide_StartDateTime);
                isValid = false;
            }

            if (UtcStartDate != null && UtcEndDate == null)
            {
                error.Add("EndBeforeDateError", Resources.RMC_Must_Provide_EndDateTime);
                error.Add("EndBeforeTimeError", Resources.RMC_Must_Provide_EndDateTime);
                isValid = false;
            }
            else if (UtcStartDate != null && UtcEndDate != null)
            {
                // Equal instants land here: a start of 10:00 and an end of 10:00 give
                // RMC_EndDateTimeFollowStartDateTime.
                if (UtcEndDate <= UtcStartDate)
                {
                    error.Add("EndBeforeDateError", Resources.RMC_EndDateTimeFollowStartDateTime);
                    error.Add("EndBeforeTimeError", Resources.RMC_EndDateTimeFollowStartDateTime);
                    error.Add("StartAfterTimeError", Resources.RMC_EndDateTimeFollowStartDateTime);
                    error.Add("StartAfterDateError", Resources.RMC_EndDateTimeFollowStartDateTime);
                    isValid = false;
                }
                else if (UtcEndDate > UtcStartDate)
                {
                    // A start of 10:00 and an end of 10:45 give 0.75 hours, which is under one, so
                    // RMC_ScheduleIntervalRule is set; an end of 11:00 passes.
                    if ((UtcEndDate - UtcStartDate).Value.TotalHours < 1)
                    {
                        error.Add("EndBeforeDateError", Resources.RMC_ScheduleIntervalRule);
                        error.Add("EndBeforeTimeError", Resources.RMC_ScheduleIntervalRule);
                        error.Add("StartAfterTimeError", Resources.RMC_ScheduleIntervalRule);
                        error.Add("StartAfterDateError", Resources.RMC_ScheduleIntervalRule);
                        isValid = false;
                    }
                }
            }
            return isValid;
        }
        #endregion
    }
}
