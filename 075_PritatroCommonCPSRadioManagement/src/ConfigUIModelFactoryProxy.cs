/*
 * Returns a UI model factory matching the running PAC identifier: ASTRO, MCL, DENALI or TELTERA.
 * Every read of Instance creates a new factory object, so nothing is cached between calls. Any
 * other identifier throws NotImplementedException.
 */
using System;
using BL.Core.Interface;
using BL.Constructor.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Global;
using BL.Utility;
using ASTRO.ConfigurationEditor.SpecialOperations;
using RMCBLL;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    class ConfigUIModelFactoryProxy
    {
        /// <summary>
        /// Callers such as ConfigModelBuilder read Instance once per use, so each call there works
        /// with a separate factory object.
        /// </summary>
        static public ConfigUIModelFactory Instance
        {
            get
            {
                if (RuntimeInfo.PACIdentifier == Global.PACIdentifier.ASTRO)
                {
                    return new AstroConfigUIModelFactory();
                }
                else if (RuntimeInfo.PACIdentifier == Global.PACIdentifier.MCL)
                {
                    return new PcrConfigUIModelFactory();
                }
                else if (RuntimeInfo.PACIdentifier == Global.PACIdentifier.DENALI)
                {
                    return new DenaliConfigUIModelFactory();
                }
                else if (RuntimeInfo.PACIdentifier == Global.PACIdentifier.TELTERA)
                {
                    return new TELTERAConfigUIModelFactory();
                }
                else
                    throw new NotImplementedException("shall not come to here");
            }            
        }
    }
}
