using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The spell check of a configuration, or of a configuration's document, against a radio as
    /// the server holds it.
    /// </summary>
    public interface IConfigOperation
    {
        SpellCheckResult SpellCheck(Configuration config, KeyValuePair<Radio, Codeplug> radio);

        SpellCheckResult SpellCheck(IBLDocument doc, KeyValuePair<Radio, Codeplug> radio);
    }
}
