using System.IO;
using System.Xml.Serialization;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;
using RadioFeatures.TestTool.UIControls;

namespace Client.Commands.AFile
{
    /// <summary>
    /// Shows the selected MVO as XML, as tests write it. A sub command of the MVO selection
    /// window, so it is not on the menu.
    /// </summary>
    public class CmdMVOSerializedString : ISubCommand, IMenuCommand
    {
        public bool CanAction()
        {
            return true;
        }

        /// <param name="arg">the selected MVOEntry</param>
        public void DoAction(object arg)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(MVOEntry)).Serialize(writer, (MVOEntry)arg);
            new ResultWindow(writer.ToString()) { Owner = PureUIControllerSingleTon.Instance.MainWindow }.Show();
        }
    }
}
