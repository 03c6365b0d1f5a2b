/*
 * Orders TbAkDetailTransaksi rows by one selected column, NoBukti unless another is given. Each
 * comparison hands that column's name to a new EntityPropertyComparer, so changing WhichComparison
 * affects every later call.
 */
using System.Collections.Generic;

using DBtiketTool.Entities;

namespace DBtiketTool.Entities
{	
    #region TbAkDetailTransaksiComparer

    public class TbAkDetailTransaksiComparer : IComparer<TbAkDetailTransaksi>
    {
        private TbAkDetailTransaksiColumn whichComparison;

        public TbAkDetailTransaksiComparer()
        {
            this.whichComparison = TbAkDetailTransaksiColumn.NoBukti;
        }

        public TbAkDetailTransaksiComparer(TbAkDetailTransaksiColumn column)
        {
            this.whichComparison = column;
        }

        /// <summary>
        /// Rows count as equal when the selected column matches, even if other columns differ.
        /// </summary>
        public bool Equals(TbAkDetailTransaksi a, TbAkDetailTransaksi b)
        {
            return this.Compare(a, b) == 0;
        }

        public int GetHashCode(TbAkDetailTransaksi entity)
        {
            return entity.GetHashCode();
        }

        public int Compare(TbAkDetailTransaksi a, TbAkDetailTransaksi b)
        {
			// The enum member's name serves as the property name, so Debet compares the Debet
			// property.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
        }

		public TbAkDetailTransaksiColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
    }
    #endregion
}
