/*
 * Orders two ListViewItems by the text of one sub-item column, either as strings or as parsed
 * numbers depending on the descriptor's sort kind.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace Common.Controls
{
	/// <summary>
	/// ListViewItem 比较器，用于排序。
	/// </summary>
	internal class ListViewItemComparerUtil : System.Collections.IComparer 
	{
		private int col;
		/// <summary>
		/// Stays at the enum's default value unless a non-null descriptor is passed to the
		/// three-argument constructor.
		/// </summary>
		private Common.TypeSortBy sortBy;
		
		/// <summary>
		/// 构造函数。 
		/// </summary>
		public ListViewItemComparerUtil()
		{
			this.col=0;
		}

		/// <summary>
		/// 构造函数。 
		/// </summary>
		public ListViewItemComparerUtil(int column)
		{
			this.col = column;
		}

		/// <summary>
		/// 构造函数。 
		/// </summary>
		public ListViewItemComparerUtil(int column, Common.DataItemDiscriptor dataItemDiscriptor)
		{
			this.col = column;
			if(dataItemDiscriptor!=null)
			{		
				this.sortBy = dataItemDiscriptor.SortBy;
			}
		}
		/// <summary>
		/// 比较大小。
		/// </summary>
		public int Compare(object x, object y) 
		{     
			switch(sortBy)
			{
				case Common.TypeSortBy.Text:
				case Common.TypeSortBy.Time:
				case Common.TypeSortBy.DateTime:
					// Time and DateTime values are compared as plain strings, so "9:00" sorts
					// after "10:00".
					return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
				case Common.TypeSortBy.Number:
					// If either text fails to parse, the pair counts as equal.
					try{
						double a = StringUtil.StringToDouble(((ListViewItem)x).SubItems[col].Text);
						double b = StringUtil.StringToDouble(((ListViewItem)y).SubItems[col].Text);
						return a<b ? -1: ( a>b ? 1: 0);
					}catch{return 0;}	
			}
			// Any other sort kind makes all items equal.
			return 0;
		}
	}
}
