namespace BL.Core
{
    using BL.Core.Interface;

    /// <summary>
    /// to get the maximum possible set num at current level
    /// 
    /// </summary>
    class PossbileMaxPoolNumVisitor : Visitor
    {
        private int _result = 1;
        private bool calcuateSucess = true;

        public bool CalcuateSucess
        {
            get
            {
                return calcuateSucess;
            }
        }

        public int Result
        {
            get
            {
                return _result;
            }
        }
        public override void VisitRecSet(IRecSet set)
        {
            // Weak-type pool counts depend on earlier pools, so the product is marked unreliable
            // but still computed.
            if (set.IsWeakTypePool)
            {
                // calculate current position's possiable max num of recordset
                // only the remaining ,cause the recordset is weak type pool, is depending to front position pool's num
                // if recordset is basic pool, the num is known, no risk of infinetol loop here.
                this.calcuateSucess = false;
            }

            _result *= set.MaxNumOriginal;
        }
    }
}
