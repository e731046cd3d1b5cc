using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// Indicates the database has been running at a level of Warning or Critical 
    /// </summary>
    public class DatabaseSpaceWarningEvent : CompositePresentationEvent<DatabaseSpaceLevel> { }
}
