using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BL.Compile.Interface;
using BL.Compile.Interface.CPVisitor;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Definitions.CPElement
{
    /// <summary>
    /// The codeplug as ISH blocks, one block type per block of the CP layout, in layout order.
    /// </summary>
    [Serializable]
    public class CPDocument : AbstractCPElement, ICPDocument
    {
        private List<ICPBlockType> _blockTypes = new List<ICPBlockType>();
        private Dictionary<string, ICPBlockType> _dictBlockTypes = new Dictionary<string, ICPBlockType>();

        public CPDocument(ProductFamily productFamily, string codeplugVersion)
        {
            ProductFamily = productFamily;
            CodeplugVersion = codeplugVersion;
            Name = productFamily.ToString();
            FullName = Name;
        }

        public ProductFamily ProductFamily { get; private set; }

        public string CodeplugVersion { get; private set; }

        public override ICPDocument Document
        {
            get { return this; }
        }

        public ICPBlockType this[string blockName]
        {
            get
            {
                ICPBlockType blockType;
                _dictBlockTypes.TryGetValue(blockName, out blockType);
                return blockType;
            }
            set
            {
                ICPBlockType old;
                if (_dictBlockTypes.TryGetValue(blockName, out old))
                {
                    _blockTypes[_blockTypes.IndexOf(old)] = value;
                }
                else
                {
                    _blockTypes.Add(value);
                }
                _dictBlockTypes[blockName] = value;
                value.Parent = this;
            }
        }

        public int Count
        {
            get { return _blockTypes.Count; }
        }

        /// <summary>
        /// True once the block types of the layout are in place.
        /// </summary>
        public bool IsReady()
        {
            return _blockTypes.Count > 0;
        }

        public override void Accept(CPAVisitor vt, object context)
        {
            Accept(vt, context, _blockTypes);
        }

        /// <summary>
        /// Visits the block types in name order, so the same codeplug always reads the same way.
        /// </summary>
        public void AcceptWithSortedItems(CPAVisitor vt, object context)
        {
            Accept(vt, context, _blockTypes.OrderBy(s => s.Name, StringComparer.Ordinal).ToList());
        }

        private void Accept(CPAVisitor vt, object context, List<ICPBlockType> blockTypes)
        {
            object newContext = vt.VisitDocument(this, context);
            foreach (ICPBlockType blockType in blockTypes)
            {
                blockType.Accept(vt, newContext);
            }
            vt.EndVisitDocument(this, newContext);
        }

        public void Output(bool details)
        {
            foreach (ICPBlockType blockType in _blockTypes)
            {
                Loger.Debug("CP block " + blockType.Name + ": " + blockType.CPRecords.Count + " record(s)");
                if (!details)
                {
                    continue;
                }
                foreach (ICPRecord record in blockType)
                {
                    foreach (ICPField field in record)
                    {
                        Loger.Debug("  " + field.FullName + " = " + field.CPValue);
                    }
                    foreach (ICPListEntry entry in record.CPListEntries)
                    {
                        foreach (ICPField field in entry)
                        {
                            Loger.Debug("  " + field.FullName + " = " + field.CPValue);
                        }
                    }
                }
            }
        }

        public IEnumerator<ICPBlockType> GetEnumerator()
        {
            return _blockTypes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
