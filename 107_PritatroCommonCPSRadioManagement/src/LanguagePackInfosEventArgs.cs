/*
 * A handler fills LPInfos with packages. The type has no contract attributes, and LPInfos stays
 * null until assigned.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public class LanguagePackInfosEventArgs : EventArgs
    {
        public List<Package> LPInfos { get; set; }

        public LanguagePackInfosEventArgs()
        { }
    }
}
