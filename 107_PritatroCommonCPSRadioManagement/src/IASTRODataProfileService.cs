/*
 * Declares the service contract for editing a radio's data-profile fields: typed field/value pairs
 * go in and a summary comes back.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IASTRODataProfileService : IService
    {
        APXDataProfileSummary EditDataProfileFields(Radio radio, Guid? DataProfileID, IList<KeyValuePair<ProfileFieldType, object>> fieldValues);
    }
}
