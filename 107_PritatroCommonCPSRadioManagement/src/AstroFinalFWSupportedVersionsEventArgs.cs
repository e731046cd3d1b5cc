/*
 * Event data that carries a dictionary of firmware versions, keyed and valued by strings.
 */
using System;
using System.Collections.Generic;
namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public class AstroFinalFWSupportedVersionsEventArgs : EventArgs
    {
        public Dictionary<string, string> FinalFWVersions
        {
            get; set;
        }
    }
}
