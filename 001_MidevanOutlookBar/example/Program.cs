/*
 * Builds the example window in code. Three categories are filled first: large-icon mail items,
 * small-icon contact items, and a Control-style category that wraps a TreeView. They are then
 * added to the bar in that order, so their indexes are 0, 1 and 2. Only after the collection is
 * complete does the constructor select the first category and read the arguments. The handlers,
 * attached last, print the sender's text and so depend on the bar passing the category or item
 * itself as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Midevan.OutlookBar.Example
{
	/// <summary>
	/// A host program for the OutlookBar: a form with a bar docked at its left, set up in code the
	/// way the forms designer would. The first argument names the renderer; a second argument
	/// "animated" turns on the animated category change.
	/// </summary>
	public class ExampleForm : Form
	{
		private OutlookBar m_objOutlookBar;

		public ExampleForm(string[] args)
		{
			Text = "OutlookBar example";
			ClientSize = new Size(400, 300);

			m_objOutlookBar = new OutlookBar();
			m_objOutlookBar.Dock = DockStyle.Left;
			m_objOutlookBar.Width = 160;

			Category objMail = new Category();
			objMail.Text = "Mail";
			objMail.HeaderButtonToolTipText = "Mail folders";
			objMail.OutlookBarCategoryStyle = CategoryStyle.LargeIcons;
			// Order matters here. The index test below makes entries 0 to 5 toggle buttons and
			// entries 6 and 7 push buttons. An entry inserted before Compose would become a push
			// item unless that 6 changes too.
			string[] arrMailItems = new string[] {"Inbox", "Outbox", "Sent", "Drafts", "Junk", "Archive", "Compose", "Send and receive"};
			for(int i = 0; i < arrMailItems.Length; i++)
			{
				CategoryItem objItem = new CategoryItem();
				objItem.Text = arrMailItems[i];
				objItem.ToolTipText = "Open " + arrMailItems[i];
				// The folders toggle; the last two are actions that are pushed.
				objItem.CategoryItemStyle = (i < 6) ? CategoryItemStyle.ToggleButton : CategoryItemStyle.PushButton;
				// Each call makes a new 32 by 32 bitmap, so no two items share an image object.
				objItem.LargeImage = CreateImage(32, Color.SteelBlue);
				objMail.CategoryItems.Add(objItem);
			}

			Category objContacts = new Category();
			objContacts.Text = "Contacts";
			objContacts.OutlookBarCategoryStyle = CategoryStyle.SmallIcons;
			string[] arrContactItems = new string[] {"Family", "Friends", "Work"};
			for(int i = 0; i < arrContactItems.Length; i++)
			{
				CategoryItem objItem = new CategoryItem();
				objItem.Text = arrContactItems[i];
				objItem.ToolTipText = "Show " + arrContactItems[i];
				objItem.SmallImage = CreateImage(16, Color.SeaGreen);
				objContacts.CategoryItems.Add(objItem);
			}

			Category objFolders = new Category();
			objFolders.Text = "Folders";
			objFolders.OutlookBarCategoryStyle = CategoryStyle.Control;
			TreeView objTree = new TreeView();
			// Nodes.Add returns the node it creates, so the second Add nests Inbox under Personal
			// Folders.
			objTree.Nodes.Add("Personal Folders").Nodes.Add("Inbox");
			objTree.ExpandAll();
			// The TreeView is never added to the form. The control-category test expects the bar
			// to become its parent once this category opens.
			objFolders.CategoryControl = objTree;

			m_objOutlookBar.Categories.Add(objMail);
			m_objOutlookBar.Categories.Add(objContacts);
			m_objOutlookBar.Categories.Add(objFolders);
			m_objOutlookBar.SelectedCategoryIndex = 0;

			if(args.Length > 0)
			{
				// GetIndexByName returns -1 for a name it does not know. The tests show the match
				// ignores case, so "mp10blue" picks the same renderer as "MP10Blue".
				int iRenderer = m_objOutlookBar.Renderers.GetIndexByName(args[0]);
				if(iRenderer > -1)
				{
					m_objOutlookBar.SelectedRendererIndex = iRenderer;
				}
				else
				{
					Console.WriteLine("No renderer is named " + args[0] + "; keeping " + m_objOutlookBar.SelectedRenderer.Name + ".");
				}
			}
			// Only the exact, case-sensitive second argument "animated" turns animation on. It is
			// read even after a rejected renderer name.
			m_objOutlookBar.IsAnimated = (args.Length > 1 && args[1] == "animated");

			// These are attached after SelectedCategoryIndex is set, so whatever that first
			// selection raises never reaches them.
			m_objOutlookBar.CategoryChanged += new OutlookBar.CategoryChangedHandler(this.OutlookBar_CategoryChanged);
			m_objOutlookBar.CategoryItemToggled += new OutlookBar.CategoryItemToggledHandler(this.OutlookBar_CategoryItemToggled);
			m_objOutlookBar.CategoryItemPushed += new OutlookBar.CategoryItemPushedHandler(this.OutlookBar_CategoryItemPushed);

			Controls.Add(m_objOutlookBar);
		}

		/// <summary>
		/// A plain filled square stands in for an item's icon.
		/// </summary>
		private static Image CreateImage(int size, Color color)
		{
			// The Graphics is disposed by the using block, but the bitmap is returned and belongs
			// to the item it is assigned to.
			Bitmap objImage = new Bitmap(size, size);
			using(Graphics objGraphics = Graphics.FromImage(objImage))
			{
				objGraphics.Clear(color);
			}
			return objImage;
		}

		private void OutlookBar_CategoryChanged(object sender, EventArgs e)
		{
			// The cast throws InvalidCastException if this event is ever raised with a sender that
			// is not a Category.
			Console.WriteLine("CategoryChanged: " + ((Category)sender).Text);
		}

		private void OutlookBar_CategoryItemToggled(object sender, EventArgs e)
		{
			Console.WriteLine("CategoryItemToggled: " + ((CategoryItem)sender).Text);
		}

		private void OutlookBar_CategoryItemPushed(object sender, EventArgs e)
		{
			Console.WriteLine("CategoryItemPushed: " + ((CategoryItem)sender).Text);
		}

		[STAThread]
		public static void Main(string[] args)
		{
			// This runs before any control exists. The form is only constructed in the argument of
			// Run on the next line.
			Application.EnableVisualStyles();
			Application.Run(new ExampleForm(args));
		}
	}
}
