// Stand-in for the Radio Management server (see RMServerService.cs): the templates that clients
// save or import, by UUID, with the name and comments the template grid edits, and the radios they
// are applied to, whose working codeplug then names the template.
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract;

namespace RMServer
{
    public partial class RMServerService
    {
        private readonly Dictionary<Guid, Template> templates = new Dictionary<Guid, Template>();
        private readonly Dictionary<Guid, string> templateComments = new Dictionary<Guid, string>();

        private TemplateSummary SummaryOf(Template template)
        {
            // An APX template is listed with the summary of its family.
            TemplateSummary summary = template is APXTemplate apx ? new APXTemplateSummary { LanguageIndex = apx.LanguageIndex, DVRSHardwareEnable = apx.DVRSHardwareEnable } : new TemplateSummary();
            summary.Uuid = template.Uuid;
            summary.Timestamp = template.Timestamp;
            summary.Name = template.Name;
            summary.Comment = this.templateComments.TryGetValue(template.Uuid, out string comment) ? comment : null;
            summary.ModelNumber = template.ModelNumber;
            summary.ProductFamily = template.ProductFamily;
            summary.CodeplugVersion = template.CodeplugVersion;
            summary.FirmwareVersion = template.FirmwareVersion;
            summary.FileUuid = template.FileUuid ?? Guid.Empty;
            summary.ModifiedDate = DateTime.Now;
            summary.RadioReferencedCount = this.radios.Count(r => r.TemplateUuid == template.Uuid);
            return summary;
        }

        /// <summary>
        /// Keeps a new template, or a changed one under its UUID, with a new time stamp; one the
        /// client leaves unnamed (an import) is named from its base name, as base name-number when
        /// a kept template has that name.
        /// </summary>
        public TemplateSummary SaveTemplate(Template temp, ValidateEntitySet entitySet)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                if (temp.Uuid == Guid.Empty)
                {
                    temp.Uuid = Guid.NewGuid();
                }
                if (string.IsNullOrEmpty(temp.Name))
                {
                    temp.Name = temp.TemplateBaseName;
                    for (int n = 1; this.templates.Values.Any(t => t.Uuid != temp.Uuid && string.Equals(t.Name, temp.Name, StringComparison.OrdinalIgnoreCase)); n++)
                    {
                        temp.Name = temp.TemplateBaseName + "-" + n;
                    }
                }
                temp.Timestamp = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
                this.templates[temp.Uuid] = temp;
            }
            this.Raise(typeof(TemplateSummary).Name, ChangeAction.Insert, temp.Uuid);
            return this.GetTemplateSummary(temp.Uuid);
        }

        /// <summary>
        /// An imported template is kept as a saved one.
        /// </summary>
        public TemplateSummary ImportTemplate(Guid batchJobContainerUuid, Template temp)
        {
            return this.SaveTemplate(temp, null);
        }

        /// <summary>
        /// A template a firmware upgrade made is kept as a saved one; an APX template named a
        /// language pack ID to upgrade to takes the kept pack of that ID with the highest version.
        /// </summary>
        Template IRMServer.ImportTemplateAndUpdateLP(Template temp, string lpIDUpgradeTo, string currentFWVersion, bool? isPortable)
        {
            if (temp is APXTemplate apx && !string.IsNullOrEmpty(lpIDUpgradeTo))
            {
                lock (this.syncRoot)
                {
                    apx.ASTROLanguagePack = this.packages.Values.OfType<ASTROLanguagePack>().Where(p => p.LpID == lpIDUpgradeTo).OrderBy(p => p.PackageVersion).LastOrDefault() ?? apx.ASTROLanguagePack;
                    apx.LanguagePackUuid = apx.ASTROLanguagePack?.Uuid ?? apx.LanguagePackUuid;
                }
            }
            this.SaveTemplate(temp, null);
            return this.GetTemplate(temp.Uuid, true);
        }

        /// <summary>
        /// The name and comments that the template grid saves, with a new time stamp; a field it
        /// keeps no value for is refused by name.
        /// </summary>
        public TemplateSummary EditTemplateFields(Guid templateUuid, IList<KeyValuePair<TemplateFieldType, object>> fieldValues, ValidateEntitySet entitySet)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                if (!this.templates.TryGetValue(templateUuid, out Template template))
                {
                    throw Fault(CommonErrorCode.ExpectedTemplateWithExistedTemplateUuid, "No template " + templateUuid + " is kept.");
                }
                foreach (KeyValuePair<TemplateFieldType, object> field in fieldValues)
                {
                    switch (field.Key)
                    {
                        case TemplateFieldType.Name:
                            template.Name = (string)field.Value;
                            break;
                        case TemplateFieldType.Comments:
                            this.templateComments[templateUuid] = (string)field.Value;
                            break;
                        default:
                            throw NotKeptField(field.Key);
                    }
                }
                template.Timestamp = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
            }
            this.Raise(typeof(TemplateSummary).Name, ChangeAction.Update, templateUuid);
            return this.GetTemplateSummary(templateUuid);
        }

        public Template GetTemplate(Guid templateUuid, bool isDeep)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.templates.TryGetValue(templateUuid, out Template template) ? template : null;
            }
        }

        public TemplateSummary GetTemplateSummary(Guid templateUuid)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.templates.TryGetValue(templateUuid, out Template template) ? this.SummaryOf(template) : null;
            }
        }

        public int GetTemplateCount()
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.templates.Count;
            }
        }

        public IList<TemplateSummary> ListTemplateSummaries(int startIndex, int pageSize)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.templates.Values.Skip(startIndex).Take(pageSize).Select(this.SummaryOf).ToList();
            }
        }

        public IList<Radio> GetRadioList(IList<Guid> radioIdList, bool isDeep)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return radioIdList.Where(this.radioEntities.ContainsKey).Select(id => this.radioEntities[id]).ToList();
            }
        }

        /// <summary>
        /// The radio's working codeplug takes the template; its summary names it from then on.
        /// </summary>
        public KeyValuePair<RadioSummary, TemplateSummary> ApplyTemplateToRadio(ApplyTemplateBatchJobParameter para)
        {
            this.SignIn();
            RadioSummary summary;
            lock (this.syncRoot)
            {
                if (!this.templates.TryGetValue(para.TemplateUuid, out Template template))
                {
                    throw Fault(CommonErrorCode.ExpectedTemplateWithExistedTemplateUuid, "No template " + para.TemplateUuid + " is kept.");
                }
                if (!this.radioEntities.TryGetValue(para.RadioInfo.RadioUuid, out Radio radio))
                {
                    throw Fault(CommonErrorCode.DeviceDeletedAndNoMatchingEntryInDB, "No radio " + para.RadioInfo.RadioUuid + " is kept.");
                }
                Codeplug codeplug = radio.WorkingCodeplug ?? (radio is APXRadio ? new APXCodeplug() : new Codeplug());
                codeplug.Uuid = codeplug.Uuid == Guid.Empty ? Guid.NewGuid() : codeplug.Uuid;
                codeplug.RadioUuid = radio.Uuid;
                codeplug.TemplateUuid = template.Uuid;
                codeplug.Template = template;
                codeplug.Timestamp = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
                radio.WorkingCodeplug = codeplug;
                summary = this.radios.First(r => r.Uuid == radio.Uuid);
                summary.TemplateUuid = template.Uuid;
                summary.TemplateName = template.Name;
                summary.TemplateTimestamp = template.Timestamp;
                summary.WorkingCodeplugUuid = codeplug.Uuid;
                summary.WorkingCodeplugTimestamp = codeplug.Timestamp;
            }
            this.Raise(typeof(RadioSummary).Name, ChangeAction.Update, summary.Uuid);
            return new KeyValuePair<RadioSummary, TemplateSummary>(para.ReturnRadioBase ? summary : null, para.ReturnTemplate ? this.GetTemplateSummary(para.TemplateUuid) : null);
        }
    }
}
