/*
 * Typed list of renderers with case-insensitive lookup by Name. Replacing an entry through the
 * indexer asks the bar to rearrange its layout, while Add and Remove only change the list.
 */
using System;
using System.Collections;
using Midevan.OutlookBar.Renderers;


namespace Midevan.OutlookBar
{
	/// <summary>
	/// Summary description for OutlookBarRendererCollection.
	/// </summary>
	public class OutlookBarRendererCollection : CollectionBase
	{
		private OutlookBar m_objOutlookBar;

		internal OutlookBarRendererCollection(OutlookBar outlookBar)
		{
            m_objOutlookBar = outlookBar;
		}

		public BaseRenderer this[int index]
		{
			get
			{
				return (BaseRenderer)List[index];
			}
			set 
			{
				List[index] = value;

				if (m_objOutlookBar != null)
				{
					m_objOutlookBar.RearrangeLayout(false);
				}
			}
		}

		public bool Contains(BaseRenderer renderer)
		{
			return List.Contains(renderer);
		}
		
		public int GetIndexByName(string name)
		{
			for (int i = 0; i < List.Count; i ++)
			{
				// Both sides are lowered before comparing, so "office2003blue" finds
				// "Office2003Blue". The first match wins, and -1 means no match. A null name
				// throws once the list is non-empty.
				if (name.ToLower().CompareTo(this[i].Name.ToLower()) == 0)
				{
					return i;
				}
			}
			return -1;
		}
		
		public BaseRenderer GetRendererByName(string name)
		{
			for (int i = 0; i < List.Count; i ++)
			{
				if (name.ToLower().CompareTo(this[i].Name.ToLower()) == 0)
				{
					return this[i];
				}
			}			
			return null;
		}
		
		public int Add(BaseRenderer renderer)
		{
			// User implemented collection
			int index = List.Add(renderer);

			// Return Index
			return index; 
		}

		public void Remove(BaseRenderer renderer)
		{
			// Is it valid
			if (renderer != null)
			{
				// Remove from List
				List.Remove(renderer);
			}
		}
	}
}
