/*
 * A command on a voice announcement set that points each reference field of the set at a VA file.
 * Each file name is derived from the field's GUI label. Missing files are first pulled in from
 * server packages, then the fields are assigned.
 */
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.Diagnostics;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetVoiceFileCommand : CommandField
    {  
        /// <summary>
        /// Enabled only when the base allows it and the special operation reports this command, by
        /// name, as editable for the parent set's record.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            bool canExecute = base.CanExecute(parameter);
            if (canExecute)
            {
                Set set = this.Parent as Set;
                IRecord vaSetRec = set.BLRecord;
                canExecute = RadioFeatureOperationFactory.GetSpecialOperationInstance().IsEditable(vaSetRec, this.Name);
            }

            return canExecute;
        }

        public override void Execute(object parameter)
        {
            Set voiceAnnouncementSet = this.Parent as Set;
            Debug.Assert(voiceAnnouncementSet.SetType == "VoiceAnnouncement");
            // Only NormalRefField fields take part. The name list built next has the same order
            // and length, so index i pairs a field with its VA name.
            List<NormalRefField> vaFieldList = voiceAnnouncementSet.Fields.Where(rc => rc is NormalRefField).Select(rc => rc as NormalRefField).ToList();
            List<string> formatedNameList = GenerateFormattedFieldNameList(voiceAnnouncementSet, vaFieldList);
            VoiceFieldPcrUtility.MakeSureVaFilesAdded(voiceAnnouncementSet, formatedNameList);            

            StringField setCommentField = (StringField)voiceAnnouncementSet.Fields[ConfigEditorConst.SetComment];
            string orgSetName = setCommentField.Text;
            // The set comment is replaced with a fresh GUID only while values are assigned, then
            // restored to its earlier text.
            setCommentField.Text = System.Guid.NewGuid().ToString();
            VoiceFieldPcrUtility.SetFieldValueToVaFile(vaFieldList, formatedNameList, voiceAnnouncementSet);
            setCommentField.Text = orgSetName;
        }

        /// <summary>
        /// For each field, finds the GUI info entry with the same field name and converts its label
        /// to a VA name. A field without a GUI entry yields null, and SetFieldValueToVaFile skips
        /// it.
        /// </summary>
        private static List<string> GenerateFormattedFieldNameList(Set voiceAnnouncementSet, List<NormalRefField> vaFieldList)
        {
            IList<GuiFieldInfo> guiInfors = RfGuiPathHandler.GetFieldList(voiceAnnouncementSet.SetType);
            return vaFieldList.Select(delegate(NormalRefField field)
            {
                return guiInfors.Where(rc => rc.FieldName == field.Name).Select(rc => VoiceFieldPcrUtility.ConverToVaName(rc.UiLable)).FirstOrDefault();
            }).ToList();
        }
    }
}
