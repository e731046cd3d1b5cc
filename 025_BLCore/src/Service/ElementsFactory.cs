/*
 * Provides one process-wide IElementsFactory that creates document fields by type name and record
 * sets by name and record bounds. Fields come from a table of maker objects filled on the first
 * CreateField call; fill and lookup both run under a lock, so concurrent first calls register the
 * makers once.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;


namespace BL.Core.Service
{
    public static class ElementFactorySingleton
    {
        private static readonly IElementsFactory factory = new ElementsFactory();
        public static IElementsFactory Factory
        {
            get
            {
                return factory;
            }
        }
        private class ElementsFactory : IElementsFactory //Simple factory pattern
        {
            private IDictionary<string, IFieldHelper> fieldDic = new Dictionary<string, IFieldHelper>();
            public ElementsFactory()
            {
            }

            #region  IElementsFactory Members

            public BL.Core.Interface.IField CreateField(string fieldType, string name)
            {

                // An unknown fieldType returns null rather than throwing, e.g. "RefField" finds
                // nothing because the reference maker is keyed "ReferField".
                lock (fieldDic) //Add default field maker if it has not been created.
                {
                    if (fieldDic.Count == 0)
                    {
                        this.AddDefaulFieldMaker();
                    }
                    if (fieldDic.ContainsKey(fieldType))
                    {
                        Interface.IField field = fieldDic[fieldType].Make();
                        field.Name = name;
                        return field;
                    }
                    return null;
                }
            }

            /// <summary>
            /// Record sets bypass the maker table; minRec and maxRec are passed to BLRecSet
            /// unchecked.
            /// </summary>
            public BL.Core.Interface.IRecSet CreateRecSet(string name, int minRec, int maxRec)
            {
                BLRecSet set = new BLRecSet(name, minRec, maxRec);
                return set;
            }

            /// <summary>
            /// Keys are matched case-sensitively by the default string comparer.
            /// </summary>
            private void AddDefaulFieldMaker()
            {
                fieldDic.Add("BoolField", new BLBoolField());
                fieldDic.Add("ListField", new BLListField());
                fieldDic.Add("StringField", new BLStringField());
                fieldDic.Add("IntegerField", new BLIntegerField());
                fieldDic.Add("DecimalField", new BLDecimalField());
                fieldDic.Add("ReferField", new BLRefField());
                fieldDic.Add("BinaryField", new BLBinaryField());
            }

            #endregion
        }
    }
}
