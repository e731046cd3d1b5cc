/*
 * Holds an identifier, a title and a URL as public strings, with no behaviour.
 */
using System;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class HelpMapData
    {
        public String Id;

        public String Title;

        public String Url;
    }
}
