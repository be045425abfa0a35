/*
 * Keeps a bar's categories in order on top of CollectionBase and wires each one to the owning bar.
 * Add sets the category's parent before inserting it, then rearranges the bar. Remove clears the
 * parent before removing it and always rearranges.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Midevan.OutlookBar
{	
	/// <summary>
	/// CategoryCollection.
	/// </summary>
	public class CategoryCollection : CollectionBase 
	{
		private OutlookBar m_objOutlookBar;

		internal CategoryCollection(OutlookBar outlookBar)
		{
			m_objOutlookBar = outlookBar;
		}

		public Category this[int index] 
		{
			get 
			{ 
				return (Category)List[index]; 
			}
		}

		public bool Contains(Category buttonCategory)
		{
			return List.Contains(buttonCategory);
		}

		/// <summary>
		/// The parent is assigned before the list insert, so the category already refers to its bar
		/// when RearrangeLayout runs; the index returned is the one from List.Add.
		/// </summary>
		public int Add(Category buttonCategory) 
		{	
			if(m_objOutlookBar != null)
			{
				buttonCategory.OutlookBar = m_objOutlookBar;
			}
			
			int index = List.Add(buttonCategory);

			if(m_objOutlookBar != null)
			{
				if(List.Count == 0) 
				{
					m_objOutlookBar.SelectedRendererIndex = 0;
				}
				
				m_objOutlookBar.RearrangeLayout(false);
			}

			return index;
		}

		/// <summary>
		/// A null argument is skipped for the list work, but an attached bar is still rearranged.
		/// </summary>
		public void Remove(Category buttonCategory) 
		{
			if(buttonCategory != null)
			{
				buttonCategory.OutlookBar = null;
				
				List.Remove(buttonCategory);
			}

			if(m_objOutlookBar != null)
			{
				m_objOutlookBar.RearrangeLayout(false);
			}
		}
	}
}
