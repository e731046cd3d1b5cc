/*
 * Creates a view cache of RadioOption items for one template, backed by a
 * TemplateReferencedRadioProvider built from that template's UUID.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
	public class TemplateReferencedRadiosViewCache : ViewCache<RadioOption>
	{
              public TemplateReferencedRadiosViewCache(Guid templateUuid) : base(new TemplateReferencedRadioProvider(templateUuid), null)
		{
		}
	}
}
