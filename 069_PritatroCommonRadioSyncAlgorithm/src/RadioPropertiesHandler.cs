/*
 * Stores radio properties the same way as codeplug properties, but under the RadioProperties key.
 */
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class RadioPropertiesHandler : CodeplugPropertiesHandler
    {
        
    }
}
