/*
 * Orders ListView items by the text of one sub-item column, either numerically or as strings, and
 * flips the sign of the result for descending order.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace 商品管理软件
{
    /// <summary>
    /// ListView 列排序: 按数字或按文字比较指定列
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private int col;
        private SortOrder order;
        private bool numeric;

        public ListViewItemComparer(int column, SortOrder order, bool numeric)
        {
            this.col = column;
            this.order = order;
            this.numeric = numeric;
        }

        public int Compare(object x, object y)
        {
            string a = ((ListViewItem)x).SubItems[col].Text;
            string b = ((ListViewItem)y).SubItems[col].Text;
            int result;
            double da, db;
            // Numeric mode applies only when both cells parse. Otherwise a string comparison is
            // used, so as text "10" sorts before "9", but as numbers it sorts after it.
            if (numeric && double.TryParse(a, out da) && double.TryParse(b, out db))
            {
                result = da.CompareTo(db);
            }
            else
            {
                result = String.Compare(a, b);
            }
            // Any order other than Descending, including None, sorts ascending.
            return order == SortOrder.Descending ? -result : result;
        }
    }
}
