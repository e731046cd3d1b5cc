/*
 * Creates a view cache of templates compatible with a list of radios by handing the base ViewCache
 * a CompatibleTemplatesViewProvider built from that radio UUID list, and adds no change handling
 * of its own.
 */
using System;
using System.Collections.Generic;

using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class CompatibleTemplatesViewCache : ViewCache<UIModels.TemplateBase>
    {

        public CompatibleTemplatesViewCache(List<Guid> radioUUIDList)
            : base(new CompatibleTemplatesViewProvider(radioUUIDList), null)
        {

        }



    }

}
