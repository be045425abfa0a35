/*
 * Keeps a category's item list in step with deletions in the design host. Initialize stores the
 * category and subscribes to selection and component-removing events, and Dispose unsubscribes
 * them. Deleting one of the category's items drops it from CategoryItems inside a change
 * notification. Deleting the category destroys every item, and each destroy re-enters the handler
 * through the item branch.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Midevan.OutlookBar
{
	internal class CategoryDesigner : ComponentDesigner 
	{
		/// <summary>
		/// The category being designed; null until Initialize runs, which AssociatedComponents
		/// checks.
		/// </summary>
		Category obCategory;


		public override void Initialize(IComponent component)
		{
			base.Initialize(component);
			this.obCategory = (Category)component;
			ISelectionService iss = (ISelectionService)this.GetService(typeof(ISelectionService));
			IComponentChangeService icsc = (IComponentChangeService)this.GetService(typeof(IComponentChangeService));
			iss.SelectionChanged += new System.EventHandler(this.OnSelectionChanged);
			icsc.ComponentRemoving += new ComponentEventHandler(this.OnComponentRemoving);
		}

		private void OnSelectionChanged(object sender, EventArgs e) 
		{
		}

		private void OnComponentRemoving(object sender, System.ComponentModel.Design.ComponentEventArgs e)
		{
			try
			{
				if (this.obCategory.CategoryItems != null)
				{
					IComponentChangeService icsc = (IComponentChangeService)this.GetService(typeof(IComponentChangeService));
					CategoryItem ociKid;
					IDesignerHost idh = (IDesignerHost)this.GetService(typeof(IDesignerHost));
					int i = 0;
                    
					// What are we removing?
					if (e.Component is CategoryItem)
					{
						ociKid = (CategoryItem)e.Component;
						// Every category designer receives this event, so only the one whose list
						// holds the item removes it. The changing and changed calls tell the host
						// the category was modified.
						if (this.obCategory.CategoryItems.Contains(ociKid))
						{
							// We're removing one of our kids... 

							icsc.OnComponentChanging(this.obCategory, null);
							this.obCategory.CategoryItems.Remove(ociKid);
							icsc.OnComponentChanged(this.obCategory, null, null, null);

							return;
						}
					}

					// We might be removing everything...
					if (e.Component == this.obCategory && this.obCategory.CategoryItems.Count > 0)
					{
						// Walks backwards because each DestroyComponent raises ComponentRemoving
						// again, and the branch above removes that item from the list. With three
						// items, indexes 2, 1 and 0 are each still valid when read.
						i = this.obCategory.CategoryItems.Count - 1;
						for ( ; i >= 0; i --)
						{
							ociKid = this.obCategory.CategoryItems[i];
							icsc.OnComponentChanging(this.obCategory, null);
							idh.DestroyComponent(ociKid);
							icsc.OnComponentChanged(this.obCategory, null, null, null);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.StackTrace);
			} 
		} //OnComponentRemoving

		protected override void Dispose(bool disposing)
		{
			try
			{
				ISelectionService iss = (ISelectionService)this.GetService(typeof(ISelectionService));
				IComponentChangeService icsc = (IComponentChangeService)this.GetService(typeof(IComponentChangeService));
				if ((iss != null) && (icsc != null))
				{
					iss.SelectionChanged -= new System.EventHandler(this.OnSelectionChanged);
					icsc.ComponentRemoving -= new ComponentEventHandler(this.OnComponentRemoving);
				}
				base.Dispose(disposing);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.StackTrace);
			} 
		} //Dispose

		public override ICollection AssociatedComponents
		{
			get
			{
				if (this.obCategory != null)
				{
					// Exposes the items to the host as components that belong to the category.
					return this.obCategory.CategoryItems;
				}

				return null;
			}
		} //AssociatedComponents
	}
}
