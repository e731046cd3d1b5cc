/*
 * Warns when the advanced language selection is set to traditional Chinese or Arabic by
 * registering a warning message on the node, and clears the message for every other value. The
 * check never blocks the value, because it always returns true.
 */
using BL.Core.Interface;
using BL.Constructor.Attribute;

using Pritatro.Common.CustomException;
using ASTRO.SpecialFeatures;


using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("LanguageList", ConstraintLevel.BLInternal)]
    public class LanguageList_Internal
    {
        [HostNode("PreCheck4SetValue", "DispMenuAdvancedLanguageSelection_A8386")]
       public static bool conSetOutputMesgForChinese(INode self, string value)
       {
           if (value == DispMenuAdvancedLanguageSelection_A8386_Lov.ID_CHINESETRADITIONAL.Key)
           {
               self.RegisterConcreteMessage(MessageLevel.Warning,CPSErrorCodes.ExportCPSWiChineseTradidional);
           }
            else if (value == DispMenuAdvancedLanguageSelection_A8386_Lov.ID_ARABIC.Key)
            {
                self.RegisterConcreteMessage(MessageLevel.Warning, CPSErrorCodes.ExportCPSWiArabic);
            }
            else
           {
               // Unregistering on other values removes a warning left by an earlier choice, so
               // switching away from Chinese or Arabic clears it.
               self.UnRegisterConcreteMessage();
           }
           return true;
       }
    }
}
