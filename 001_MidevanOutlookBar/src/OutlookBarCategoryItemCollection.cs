/*
 * Typed list of category items that keeps each item's OutlookBar back-reference, and the bar's
 * layout, in step with membership.
 */
using System;
using System.Collections;


namespace Midevan.OutlookBar
{
	/// <summary>
	/// Summary description for OutlookBarCategoryItemCollection.
	/// </summary>
	public class OutlookBarCategoryItemCollection : CollectionBase
	{
		private OutlookBar m_objOutlookBar;
			
		internal OutlookBarCategoryItemCollection(OutlookBar outlookBar)
		{
			m_objOutlookBar = outlookBar;
		}

		public CategoryItem this[int index]
		{
			get
			{
				return (CategoryItem)List[index];
			}
		}

		public bool Contains(CategoryItem categoryItem)
		{
			return List.Contains(categoryItem);
		}

		public int Add(CategoryItem categoryItem)
		{
			// Attach to the outlook bar
			if (m_objOutlookBar != null)
			{
				// Set before the add so the item already refers to the bar. A null item fails here
				// with NullReferenceException when a bar is bound.
				categoryItem.OutlookBar = m_objOutlookBar;
			}

			// User implemented collection
			int index = List.Add(categoryItem);

			if (m_objOutlookBar != null)
			{
				m_objOutlookBar.RearrangeLayout(false);
			}

			// Return Index
			return index; 
		}

		public void Remove(CategoryItem categoryItem)
		{
			// User implemented collection
			categoryItem.OutlookBar = null;
            
			// The back-reference is cleared first, so an item that is not in the list loses it
			// even though List.Remove then throws ArgumentException.
			List.Remove(categoryItem);

			if (m_objOutlookBar != null)
			{
				m_objOutlookBar.RearrangeLayout(false);
			}
		}
	}
}
