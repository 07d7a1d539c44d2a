/*
 * Reads and writes the second column's text of a list view row, chosen by index. Both methods
 * accept indexes 0 to Items.Count - 1 and throw IndexOutOfRangeException outside that range; with
 * 3 rows, index 3 fails.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using CyvaRen.Interface;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public class RenrodorListView: ListView, IRenrodorListViewInterface
    {
        public string GetItemText(int index)
        {
            if (index < 0)
            {
                throw new System.IndexOutOfRangeException("invalid index");
            }

            if (index >= Items.Count)
            {
                throw new System.IndexOutOfRangeException("invalid index");
            }

            // SubItems[0] holds the row's own label, so index 1 is the first added column.
            if (Items[index].SubItems[1] == null)
            {
                throw new System.NullReferenceException("invalid subitem");
            }

            return Items[index].SubItems[1].Text;
        }

        public void SetItemText(int index, string str)
        {
            if (index < 0)
            {
                throw new System.IndexOutOfRangeException("invalid index");
            }

            if (index >= Items.Count)
            {
                throw new System.IndexOutOfRangeException("invalid index");
            }

            if (Items[index].SubItems[1] == null)
            {
                throw new System.NullReferenceException("invalid subitem");
            }

            // Only that cell's text changes; the row's other sub-items and its label stay as they
            // were.
            Items[index].SubItems[1].Text = str;
        }        
    }
}
