using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

// Windows Forms keeps its state per thread, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Midevan.OutlookBar.Tests
{
	/// <summary>
	/// An OutlookBar on a shown form, driven through the protected mouse methods that reach the
	/// bar's own handlers, as the window's messages would.
	/// </summary>
	public class TestBar : OutlookBar
	{
		public Form Form;

		public TestBar()
		{
			Form = new Form();
			Form.ClientSize = new Size(300, 350);
			Height = 350;
			Form.Controls.Add(this);
			Form.Show();
			Application.DoEvents();
		}

		public static Category AddCategory(OutlookBar bar, string text, CategoryStyle style, int items)
		{
			Category objCategory = new Category();
			objCategory.Text = text;
			objCategory.OutlookBarCategoryStyle = style;
			for(int i = 0; i < items; i++)
			{
				CategoryItem objItem = new CategoryItem();
				objItem.Text = text + " " + i;
				objItem.LargeImage = new Bitmap(32, 32);
				objItem.SmallImage = new Bitmap(16, 16);
				objCategory.CategoryItems.Add(objItem);
			}
			bar.Categories.Add(objCategory);
			return objCategory;
		}

		public new void Click(Rectangle bounds)
		{
			MouseEventArgs e = At(bounds);
			OnMouseDown(e);
			OnMouseUp(e);
			OnMouseClick(e);
		}

		public new void Move(Rectangle bounds)
		{
			OnMouseMove(At(bounds));
		}

		public void Down(Rectangle bounds)
		{
			OnMouseDown(At(bounds));
		}

		public void Up(Rectangle bounds)
		{
			OnMouseUp(At(bounds));
		}

		public new void Leave()
		{
			OnMouseLeave(EventArgs.Empty);
		}

		/// <summary>
		/// Lets the animation timer tick until the selected category is open and no category is
		/// in transition.
		/// </summary>
		public void FinishAnimation()
		{
			DateTime dtEnd = DateTime.Now.AddSeconds(10);
			while(DateTime.Now < dtEnd && (Categories[SelectedCategoryIndex].CategoryBounds.Height == 0 || InTransition()))
			{
				Application.DoEvents();
			}
		}

		public bool InTransition()
		{
			foreach(Category objCategory in Categories)
			{
				if(objCategory.CategoryAnimationState != CategoryAnimationState.None)
				{
					return true;
				}
			}
			return false;
		}

		private static MouseEventArgs At(Rectangle bounds)
		{
			return new MouseEventArgs(MouseButtons.Left, 1, bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2, 0);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if(disposing)
			{
				Form.Dispose();
			}
		}
	}
}
