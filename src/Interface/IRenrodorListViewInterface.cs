namespace CyvaRen.Interface
{
	/// <summary>
	/// Interface class for the path (ListView, ListViewItems) object functionality.
	/// </summary>
	public interface IRenrodorListViewInterface
	{
		/// <summary>
		/// Sets the text of the specific ListViewItem.
		/// </summary>
		/// <param name="index">index of the ListViewItem item</param>
		/// <param name="str">string to be set</param>
		void SetItemText(int index, string str);

		/// <summary>
		/// Gets the text of the specific ListViewItem.
		/// </summary>
		/// <param name="index">index of the ListViewItem item</param>
		/// <returns>text of the ListViewItem</returns>
		string GetItemText(int index);
	}
}
