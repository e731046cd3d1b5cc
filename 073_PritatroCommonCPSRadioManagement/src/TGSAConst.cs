/*
 * Names used by the TGSA commands: the dependent set, an embedded set, the talkgroup id and alias
 * field names, and a field name paired with a value.
 */
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class TGSAConst
    {
        public const string DependSetName = "PCRContacts";
        public const string DependEmbeddedSetName = "DigitalCalls";

        public const string TalkgroupIDFieldName = "DU_CALLLSTID";
        public const string TalkgroupAliasFieldName = "ContactName";
        public static KeyValuePair<string, string> DependFieldNameValuePair =
            new KeyValuePair<string, string>("DU_CALLTYPE", "GRPCALL");
    }
}
