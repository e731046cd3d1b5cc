/*
 * A WPF value converter that turns a JobType into a display string. It looks up the string through
 * the injected IResourceResolver, using a resource key for each job type. The conversion is
 * one-way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Converters
{
    #region JobTypeConverter

    public class JobTypeConverter : IValueConverter
    {
        private readonly IResourceResolver _resourceResolver;
        /// <summary>
        /// JobType.Write is handled before this map is used. A job type that is neither Write nor
        /// in this map converts to null.
        /// </summary>
        private readonly Dictionary<JobType, string> JobTypeMap = new Dictionary<JobType, string>
        {
            { JobType.Read, "JobType_Read" },
            { JobType.Switchover, "JobType_Switchover" },
            { JobType.FactoryReset, "JobType_FactoryReset" },
            { JobType.WriteAndNoSwitchover, "JobType_WriteNoSwitchover" },
            { JobType.WriteAndSwitchover, "JobType_WriteAndSwitchover" }
        };

        public JobTypeConverter(IResourceResolver resourceResolver)
        {
            _resourceResolver = resourceResolver;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-JobType value yields null instead of throwing.
            if (!(value is JobType))
            {
                return null;
            }

            return ConvertJobTypeToString((JobType)value);
        }

        public string ConvertJobTypeToString(JobType jobType)
        {
            // Check default JobType Write
            if (jobType == JobType.Write)
            {
                return _resourceResolver.GetString("JobType_Write");
            }

            string resource;
            if (JobTypeMap.TryGetValue(jobType, out resource))
            {
                return _resourceResolver.GetString(resource);
            }

            return null;
        }

        /// <summary>
        /// Returns the display value unchanged, so a bound target never turns back into a JobType.
        /// </summary>
        public object ConvertBack(
            object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }

    #endregion
}
