/*
 * Holds the values taken from one parsed CSV import record: the request, template, copy-source
 * radio, configuration and IP program system names, plus DelCharFields.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    class ResultForParsingRecord
    {
        public ImportRadioFromCSVRequest csvRequest;
        public string templateName;
        public IList<string> DelCharFields;
        public string copyFromRadio;
        public string configName;
        public string ipProgramSystemName;
    }
}
