/*
 * Keeps the bar's Categories list in step with deletions in the design host, in the same way
 * CategoryDesigner does for items. Initialize stores the bar and subscribes to selection and
 * component-removing events, and Dispose unsubscribes them. Deleting a category the bar holds
 * removes it inside a change notification. Deleting the bar destroys every category, and each
 * destroy re-enters the handler through the category branch. Failures are shown as a stack trace
 * in a message box.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;


namespace Midevan.OutlookBar
{
	internal class OutlookBarDesigner : ControlDesigner
	{
		/// <summary>
		/// The bar being designed; it is set in Initialize and read by every handler.
		/// </summary>
		OutlookBar objBar;

		public override void Initialize(IComponent component)
		{
			// Any failure while attaching, such as a missing service, is shown as a stack trace
			// instead of reaching the host.
			try
			{
				base.Initialize(component);
				this.objBar = (OutlookBar)component;
				ISelectionService iss = (ISelectionService)this.GetService(typeof(ISelectionService));
				IComponentChangeService icsc = (IComponentChangeService)this.GetService(typeof(IComponentChangeService));
				iss.SelectionChanged += new System.EventHandler(this.OnSelectionChanged);
				icsc.ComponentRemoving += new ComponentEventHandler(this.OnComponentRemoving);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.StackTrace);
			}
		}

		private void OnSelectionChanged(object sender, EventArgs e) 
		{
		}

		private void OnComponentRemoving(object sender, System.ComponentModel.Design.ComponentEventArgs e)
		{
			try
			{
				IComponentChangeService icsc = (IComponentChangeService)this.GetService(typeof(IComponentChangeService));
				Category obCategory;
				IDesignerHost idh = (IDesignerHost)this.GetService(typeof(IDesignerHost));
				int i = 0;

				// What are we removing?
				if (e.Component is Category)
				{
					obCategory = (Category)e.Component;
					if (this.objBar.Categories.Contains(obCategory))
					{
						// We're removing one of our kids... 
						icsc.OnComponentChanging(this.objBar, null);
						this.objBar.Categories.Remove(obCategory);
						icsc.OnComponentChanged(this.objBar, null, null, null);

						return;
					}
				}

				// We might be removing everything...
				if (e.Component == this.objBar && this.objBar.Categories.Count > 0)
				{
					// Counting down keeps indexes valid. Each DestroyComponent raises
					// ComponentRemoving again for that category, and the branch above removes it,
					// so with two categories index 1 and then index 0 is read.
					i = this.objBar.Categories.Count - 1;
					for ( ; i >= 0; i --)
					{
						obCategory = this.objBar.Categories[i];
						icsc.OnComponentChanging(this.objBar, null);
						idh.DestroyComponent(obCategory);
						icsc.OnComponentChanged(this.objBar, null, null, null);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.StackTrace);
			}
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				ISelectionService iss = (ISelectionService)this.GetService(typeof(ISelectionService));
				IComponentChangeService icsc = (IComponentChangeService)this.GetService(typeof(IComponentChangeService));
				iss.SelectionChanged -= new System.EventHandler(this.OnSelectionChanged);
				icsc.ComponentRemoving -= new ComponentEventHandler(this.OnComponentRemoving);
				base.Dispose(disposing);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.StackTrace);
			}
		}

		public override ICollection AssociatedComponents
		{
			get
			{
				return objBar.Categories; 
			}
		}
	}
}
