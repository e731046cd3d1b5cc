using System.Collections.Generic;
using BL.Constructor.Interface;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Service
{
    public class GetShareableTopsetVisitor : DBNodeVisitor
    {
        private ProductFamily _productFamily;
        private List<string> shareableTopSet = new List<string>();

        public GetShareableTopsetVisitor(ProductFamily productFamily)
        {
            _productFamily = productFamily;
        }

        /// <summary>
        /// Despite its name, this returns the shareable top sets collected.
        /// </summary>
        public List<string> NonShareableTopSet
        {
            get { return shareableTopSet; }
        }

        public override object VisitRecSet(DBNode node, object context)
        {
			PACType pacType = _productFamily.Convert();
			// Sets missing from the PAC's cached structure are skipped instead of throwing on
			// lookup.
			DBNode cloneNode = StructureCache.GetSetsStructureWithoutChildNode(pacType).ContainsKey(node.Name) ? StructureCache.GetSetsStructureWithoutChildNode(pacType)[node.Name, pacType] : null;
            //Avoid to export unwanted sets for different PAC
            if (cloneNode == null || (cloneNode.ProductFamily & (long)_productFamily) == 0)
            {
                return null;
            }

            //For some principle set shall not be treated as shareable
            //Common sets has been changed to Principle set if the set is self independent, and the dependents across different PACs shall be removed by PhoneixTempRemove
            if (cloneNode.Shareable &&
                cloneNode.Nature != NatureType.ATTHardware.ToString() &&
                cloneNode.Nature != NatureType.ATTMiscSetting.ToString() &&
                (cloneNode.Type == RelationShipType.Collection.ToString() ||
                 cloneNode.Type == RelationShipType.TopSet.ToString()))
            {
                //Add orginal version set should not be output
                var originalVersion = OriginalVersionUtility.GetRecsetOriginalVerion(pacType, (ProductFamily) cloneNode.ProductFamily, node.Name);
                // A set whose original version is not supported for its family is left out.
                if (!OriginalVersionUtility.CheckRecsetIfSupportted((ProductFamily)cloneNode.ProductFamily, originalVersion))
                {
                    return null;
                }
                // Duplicates are possible if the same set name is visited more than once.
                shareableTopSet.Add(node.Name);
            }

            return null;
        }
    }
}
