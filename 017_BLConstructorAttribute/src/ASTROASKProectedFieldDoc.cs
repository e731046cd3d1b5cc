/*
 * Loads the protected-field document for a pac from a repository: a ProductLine attribute plus a
 * list of ASTROASKProectedSet entries, read from either the pac-specific or the common resource
 * path that Utility supplies. GetASKProectedFields is the only way code outside the class gets an
 * instance, because the constructor is private.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ASK.Interface;
using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.Attribute;

namespace BL.Constructor.Attribute
{
    [XmlInclude(typeof(ASTROASKProectedSet))]
    [System.Serializable]
    public class ASTROASKProectedFieldDoc
    {
        private string _productLine;
        private ASTROASKProectedFieldDoc()
        {
        }

        [XmlAttribute("ProductLine")]
        public string ProductLine
        {
            get { return _productLine; }
            set { _productLine = value; }
        }

        List<ASTROASKProectedSet> _setList;
        public List<ASTROASKProectedSet> SetList 
        {
            get { return _setList; }
            set { _setList = value; }
        }
        public static ASTROASKProectedFieldDoc GetASKProectedFields(PACType pacType, bool isCOMMON = false)
        {
            var utils = new Utility(pacType);
            // isCOMMON chooses both this path and the repository manager below, so the path and
            // the manager always come from the same side.
            var relativePath = isCOMMON ? utils.CommonASKFieldMapPath : utils.ASKFieldMapPath;
            if (string.IsNullOrEmpty(relativePath))
            {
                return null;
            }
            var manager = isCOMMON ? RFHandlerFactory.Instance().GetCommonRepositoryManager() : RFHandlerFactory.Instance().GetRepositoryManager(pacType);

            ASTROASKProectedFieldDoc currentMap = null;
            // Any exception during loading is swallowed, so callers get null both for an empty
            // path and for a failed read.
            try
            {
                currentMap = manager.GetResourceData<ASTROASKProectedFieldDoc>(relativePath);
            }
            catch
            {
                
            }
            return currentMap;
        }
    }
}
