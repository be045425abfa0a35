/*
 * Drives a TestBar on a shown form through simulated mouse calls, then reads bounds, selection
 * flags, draw states and painted pixels to check the bar's behaviour. The areas covered are
 * layout, category changes with and without animation, item toggling and pushing, scrolling, hover
 * and press feedback, renderer lookup and replacement, text trimming, hosted controls, and adding
 * and removing categories and items. Each test disposes its bar, which also disposes the form it
 * sits on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Midevan.OutlookBar.Renderers;
using Xunit;

namespace Midevan.OutlookBar.Tests
{
	public class OutlookBarTests
	{
		[Fact]
		public void ShowsCategoriesAndLaysOutTheOpenOne()
		{
			using(TestBar bar = new TestBar())
			{
				Category objLarge = TestBar.AddCategory(bar, "Mail", CategoryStyle.LargeIcons, 2);
				Category objSmall = TestBar.AddCategory(bar, "Contacts", CategoryStyle.SmallIcons, 2);
				bar.SelectedCategoryIndex = 0;

				BaseRenderer objRenderer = bar.SelectedRenderer;
				// The header is inset one pixel on the left, top and right, so its width is the
				// bar's width minus 2, and its height comes from the renderer.
				Assert.Equal(new Rectangle(1, 1, bar.Width - 2, objRenderer.CategoryHeaderHeight), objLarge.CategoryHeaderButtonBounds);
				// The open category's body starts exactly where its header ends, with no gap.
				Assert.Equal(objLarge.CategoryHeaderButtonBounds.Bottom, objLarge.CategoryBounds.Top);
				// The next header follows the body after CategorySpacing pixels.
				Assert.Equal(objLarge.CategoryBounds.Bottom + objRenderer.CategorySpacing, objSmall.CategoryHeaderButtonBounds.Top);
				// The last header ends one pixel above the bar's bottom. Whatever height the
				// headers and spacing leave goes to the open category's body.
				Assert.Equal(bar.Height - 1, objSmall.CategoryHeaderButtonBounds.Bottom);
				// A closed category keeps its header but gets a body of zero height.
				Assert.Equal(0, objSmall.CategoryBounds.Height);

				// Large icons: image over text, centred, one under the other.
				Rectangle objFirst = objLarge.CategoryItems[0].Bounds;
				Rectangle objSecond = objLarge.CategoryItems[1].Bounds;
				// Above 32 because the item stacks a 32-pixel image and its label.
				Assert.True(objFirst.Height > 32);
				// The item's centre may differ from the bar's centre by one pixel, since both
				// halves use integer division.
				Assert.True(Math.Abs(objFirst.Left + objFirst.Width / 2 - bar.Width / 2) <= 1);
				Assert.Equal(objFirst.Bottom + objRenderer.LargeCategoryItemSpacing, objSecond.Top);
				Assert.True(objLarge.CategoryBounds.Contains(objSecond));

				// Small icons: rows that start at the left and run across the bar.
				bar.SelectedCategoryIndex = 1;
				objFirst = objSmall.CategoryItems[0].Bounds;
				objSecond = objSmall.CategoryItems[1].Bounds;
				Assert.Equal(objFirst.Left, objSecond.Left);
				Assert.Equal(objFirst.Bottom + objRenderer.SmallCategoryItemSpacing, objSecond.Top);
				// A row runs across most of the bar, and its 16-pixel image keeps it shorter than
				// one large item.
				Assert.True(objFirst.Width > bar.Width / 2);
				Assert.True(objFirst.Height < 32);

				// The renderer paints the open category in its own colour.
				using(Bitmap objImage = new Bitmap(bar.Width, bar.Height))
				{
					bar.DrawToBitmap(objImage, new Rectangle(0, 0, bar.Width, bar.Height));
					// The sample point sits 2 pixels in from the body's bottom-left corner, inside
					// the painted area rather than on its edge.
					Color objPixel = objImage.GetPixel(objSmall.CategoryBounds.Left + 2, objSmall.CategoryBounds.Bottom - 2);
					// The cast assumes the default renderer derives from Office2003BaseRenderer.
					Color objExpected = ((Office2003BaseRenderer)objRenderer).CategoryBackgroundColor;
					// The colours are compared with ToArgb because Color equality also compares
					// whether a colour is named, which a read pixel never is.
					Assert.Equal(objExpected.ToArgb(), objPixel.ToArgb());
				}
			}
		}

		[Fact]
		public void ChangesCategoryByHeaderClickIndexAndMethod()
		{
			using(TestBar bar = new TestBar())
			{
				Category objMail = TestBar.AddCategory(bar, "Mail", CategoryStyle.LargeIcons, 1);
				Category objContacts = TestBar.AddCategory(bar, "Contacts", CategoryStyle.LargeIcons, 1);
				Category objNotes = TestBar.AddCategory(bar, "Notes", CategoryStyle.LargeIcons, 1);
				bar.SelectedCategoryIndex = 0;
				List<object> lstChanged = new List<object>();
				bar.CategoryChanged += delegate(object sender, EventArgs e) { lstChanged.Add(sender); };

				// Clicking a header is the only change here that raises CategoryChanged, and the
				// sender is the category, not the bar.
				bar.Click(objContacts.CategoryHeaderButtonBounds);
				Assert.Equal(1, bar.SelectedCategoryIndex);
				Assert.Equal(new object[] {objContacts}, lstChanged);
				Assert.True(objContacts.Selected);
				Assert.False(objMail.Selected);
				Assert.True(objContacts.CategoryBounds.Height > 0);
				Assert.Equal(0, objMail.CategoryBounds.Height);
				Assert.True(objContacts.CategoryItems[0].Bounds.Height > 0);
				// Items of a closed category are reset to Rectangle.Empty, so they cannot be hit
				// by clicks.
				Assert.Equal(Rectangle.Empty, objMail.CategoryItems[0].Bounds);

				// Changing the category through SelectCategory or the index setter adds nothing to
				// lstChanged. The single entry checked below is still the one from the header
				// click.
				bar.SelectCategory(2);
				Assert.True(objNotes.Selected && !objContacts.Selected);
				Assert.Equal(objNotes.CategoryHeaderButtonBounds.Bottom, objNotes.CategoryBounds.Top);

				bar.SelectedCategoryIndex = 0;
				Assert.Equal(0, bar.SelectedCategoryIndex);
				Assert.True(objMail.Selected && !objNotes.Selected);
				Assert.Equal(0, objNotes.CategoryBounds.Height);
				Assert.Single(lstChanged);
			}
		}

		[Fact]
		public void AnimatedChangeSharesTheSpaceAndEndsLaidOut()
		{
			using(TestBar bar = new TestBar())
			{
				Category objMail = TestBar.AddCategory(bar, "Mail", CategoryStyle.LargeIcons, 2);
				Category objContacts = TestBar.AddCategory(bar, "Contacts", CategoryStyle.SmallIcons, 2);
				bar.SelectedCategoryIndex = 1;
				// The open height is captured before animation is turned on, so the starting
				// selection is laid out at once.
				Rectangle objOpen = objContacts.CategoryBounds;
				bar.IsAnimated = true;

				bar.Click(objMail.CategoryHeaderButtonBounds);
				bool bShared = false;
				// The ten-second deadline makes a stalled timer fail the test instead of hanging
				// it.
				DateTime dtEnd = DateTime.Now.AddSeconds(10);
				while(!bShared && DateTime.Now < dtEnd)
				{
					// DoEvents lets the animation timer's ticks run on this thread between checks.
					Application.DoEvents();
					bShared = objMail.CategoryAnimationState == CategoryAnimationState.Opening
						&& objContacts.CategoryAnimationState == CategoryAnimationState.Closing
						&& objMail.CategoryBounds.Height > 0 && objContacts.CategoryBounds.Height > 0;
					if(bShared)
					{
						// While both categories are moving, their heights must add up to the
						// single open height. The space is shared, not added to.
						Assert.Equal(objOpen.Height, objMail.CategoryBounds.Height + objContacts.CategoryBounds.Height);
					}
				}
				Assert.True(bShared);

				bar.FinishAnimation();
				Assert.False(bar.InTransition());
				Assert.Equal(objOpen.Height, objMail.CategoryBounds.Height);
				Assert.Equal(0, objContacts.CategoryBounds.Height);
				// Once the animation ends, the newly opened category has its items laid out,
				// including the second one.
				Assert.True(objMail.CategoryItems[1].Bounds.Height > 0);

				// Going the other way, the category that closed keeps no item where the open one
				// now lies, so a click there reaches the open category alone.
				bar.Click(objContacts.CategoryHeaderButtonBounds);
				bar.FinishAnimation();
				Assert.Equal(Rectangle.Empty, objMail.CategoryItems[0].Bounds);
				Assert.Equal(Rectangle.Empty, objMail.CategoryItems[1].Bounds);
				List<object> lstToggled = new List<object>();
				bar.CategoryItemToggled += delegate(object sender, EventArgs e) { lstToggled.Add(sender); };
				// The click lands 10 pixels in from the open category's bottom-left corner. No
				// toggle event means no stale Mail item answered there.
				bar.Click(new Rectangle(objContacts.CategoryBounds.Left + 10, objContacts.CategoryBounds.Bottom - 10, 1, 1));
				Assert.Empty(lstToggled);
			}
		}

		[Fact]
		public void ClickingItemsTogglesOrPushes()
		{
			using(TestBar bar = new TestBar())
			{
				Category objMail = TestBar.AddCategory(bar, "Mail", CategoryStyle.LargeIcons, 3);
				// Items from AddCategory start as toggles unless set otherwise, as the events
				// below show. Only the third item is made a push button.
				objMail.CategoryItems[2].CategoryItemStyle = CategoryItemStyle.PushButton;
				bar.SelectedCategoryIndex = 0;
				List<string> lstEvents = new List<string>();
				bar.CategoryItemToggled += delegate(object sender, EventArgs e) { lstEvents.Add("toggled " + ((CategoryItem)sender).Text); };
				bar.CategoryItemPushed += delegate(object sender, EventArgs e) { lstEvents.Add("pushed " + ((CategoryItem)sender).Text); };

				bar.Click(objMail.CategoryItems[0].Bounds);
				bar.Click(objMail.CategoryItems[1].Bounds);
				// Selecting one toggle clears the other toggle in the same category.
				Assert.False(objMail.CategoryItems[0].Selected);
				Assert.True(objMail.CategoryItems[1].Selected);

				// A toggle that is already selected does nothing; a push item is not selected.
				bar.Click(objMail.CategoryItems[1].Bounds);
				bar.Click(objMail.CategoryItems[2].Bounds);
				Assert.True(objMail.CategoryItems[1].Selected);
				Assert.False(objMail.CategoryItems[2].Selected);
				// The exact list shows that re-clicking a selected toggle raised nothing. The push
				// item raised its event but stayed unselected.
				Assert.Equal(new string[] {"toggled Mail 0", "toggled Mail 1", "pushed Mail 2"}, lstEvents);
			}
		}

		[Fact]
		public void ScrollButtonsMoveByOneAndHideAtTheirEnds()
		{
			using(TestBar bar = new TestBar())
			{
				Category objMail = TestBar.AddCategory(bar, "Mail", CategoryStyle.LargeIcons, 8);
				bar.SelectedCategoryIndex = 0;
				int iShown = 0;
				// Counts the items visible from the top. The first one with a zero height marks
				// where the view ends.
				while(iShown < 8 && objMail.CategoryItems[iShown].Bounds.Height > 0)
				{
					iShown++;
				}
				// Eight large items must overflow the 350-pixel bar but still show at least one.
				Assert.InRange(iShown, 1, 7);
				Assert.False(objMail.ScrollUpButton.Visible);
				Assert.True(objMail.ScrollDownButton.Visible);
				Rectangle objFirstPlace = objMail.CategoryItems[0].Bounds;

				// One click on scroll down shifts by exactly one item. Item 0 is hidden and item 1
				// moves into its old place.
				bar.Click(objMail.ScrollDownButton.Bounds);
				Assert.Equal(Rectangle.Empty, objMail.CategoryItems[0].Bounds);
				Assert.Equal(objFirstPlace, objMail.CategoryItems[1].Bounds);
				Assert.True(objMail.ScrollUpButton.Visible);

				// Together with the click above this makes 8 - iShown clicks, enough to bring item
				// 7 into view. For example, with iShown 5 the loop adds clicks for i = 1 and 2,
				// three in all.
				for(int i = 1; i < 8 - iShown; i++)
				{
					Assert.True(objMail.ScrollDownButton.Visible);
					bar.Click(objMail.ScrollDownButton.Bounds);
				}
				Assert.False(objMail.ScrollDownButton.Visible);
				Assert.True(objMail.CategoryItems[7].Bounds.Height > 0);

				bar.Click(objMail.ScrollUpButton.Bounds);
				Assert.True(objMail.ScrollDownButton.Visible);
				// One step back up hides item 7 again and shows the down button.
				Assert.Equal(Rectangle.Empty, objMail.CategoryItems[7].Bounds);
				for(int i = 1; i < 8 - iShown; i++)
				{
					bar.Click(objMail.ScrollUpButton.Bounds);
				}
				Assert.False(objMail.ScrollUpButton.Visible);
				// After as many up clicks as down clicks, the list is back at its first position.
				Assert.Equal(objFirstPlace, objMail.CategoryItems[0].Bounds);
			}
		}

		[Fact]
		public void HoverAndPressShowTheirStatesTipsAndCursors()
		{
			using(TestBar bar = new TestBar())
			{
				Category objMail = TestBar.AddCategory(bar, "Mail", CategoryStyle.LargeIcons, 8);
				Category objContacts = TestBar.AddCategory(bar, "Contacts", CategoryStyle.LargeIcons, 1);
				bar.SelectedCategoryIndex = 0;
				objContacts.HeaderButtonToolTipText = "Contacts tip";
				objContacts.Cursor = Cursors.Hand;
				CategoryItem objItem = objMail.CategoryItems[0];
				objItem.CategoryItemStyle = CategoryItemStyle.PushButton;
				objItem.ToolTipText = "Item tip";
				objItem.Cursor = Cursors.Help;
				bar.ScrollDownCursor = Cursors.SizeNS;
				bar.OutlookBarCursor = Cursors.Cross;
				// Reads the private m_objToolTip field through reflection, so renaming that field
				// breaks this test at run time.
				ToolTip objToolTip = (ToolTip)typeof(OutlookBar).GetField("m_objToolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bar);

				// Hovering a header sets its HotLight state, the category's own cursor and its
				// tooltip text on the bar.
				bar.Move(objContacts.CategoryHeaderButtonBounds);
				Assert.Equal(DrawItemState.HotLight, objContacts.DrawItemState);
				Assert.Equal(Cursors.Hand, bar.Cursor);
				Assert.Equal("Contacts tip", objToolTip.GetToolTip(bar));

				bar.Move(objItem.Bounds);
				// Moving onto an item clears the previous header's hot state.
				Assert.Equal(DrawItemState.None, objContacts.DrawItemState);
				Assert.Equal(DrawItemState.HotLight, objItem.DrawItemState);
				Assert.Equal(Cursors.Help, bar.Cursor);
				Assert.Equal("Item tip", objToolTip.GetToolTip(bar));

				bar.Down(objItem.Bounds);
				// A pressed push item is drawn Checked. Releasing over it returns it to HotLight.
				Assert.Equal(DrawItemState.Checked, objItem.DrawItemState);
				bar.Up(objItem.Bounds);
				Assert.Equal(DrawItemState.HotLight, objItem.DrawItemState);

				bar.Move(objMail.ScrollDownButton.Bounds);
				Assert.Equal(DrawItemState.None, objItem.DrawItemState);
				Assert.Equal(DrawItemState.HotLight, objMail.ScrollDownButton.DrawItemState);
				Assert.Equal(Cursors.SizeNS, bar.Cursor);
				// The scroll button has no tooltip, and the tooltip is switched off over it rather
				// than left showing the item's text.
				Assert.False(objToolTip.Active);
				bar.Down(objMail.ScrollDownButton.Bounds);
				// A pressed scroll button is drawn Selected, unlike the Checked state of a pressed
				// item.
				Assert.Equal(DrawItemState.Selected, objMail.ScrollDownButton.DrawItemState);

				bar.Move(new Rectangle(objMail.CategoryBounds.Left + 2, objMail.CategoryBounds.Top + 2, 1, 1));
				// Over empty space in a category, the cursor falls back to OutlookBarCursor and
				// the pressed scroll button returns to None.
				Assert.Equal(Cursors.Cross, bar.Cursor);
				Assert.Equal(DrawItemState.None, objMail.ScrollDownButton.DrawItemState);

				bar.Move(objMail.CategoryHeaderButtonBounds);
				// The hot flag is combined with the open category's Selected flag rather than
				// replacing it.
				Assert.Equal(DrawItemState.HotLight | DrawItemState.Selected, objMail.DrawItemState);
				bar.Leave();
				// Leaving the bar drops only the hover flags.
				Assert.Equal(DrawItemState.Selected, objMail.DrawItemState);
				Assert.Equal(DrawItemState.None, objContacts.DrawItemState);
			}

			// A bar with no categories yet takes the mouse as well.
			using(TestBar objEmpty = new TestBar())
			{
				Rectangle objMiddle = new Rectangle(objEmpty.Width / 2, objEmpty.Height / 2, 1, 1);
				objEmpty.Move(objMiddle);
				objEmpty.Click(objMiddle);
				objEmpty.Leave();
				// With no categories, mouse input must not throw, and the cursor falls back to
				// OutlookBarCursor.
				Assert.Equal(objEmpty.OutlookBarCursor, objEmpty.Cursor);
			}
		}

		[Fact]
		public void RenderersAreFoundByNameAndChosenByIndex()
		{
			using(TestBar bar = new TestBar())
			{
				Category objMail = TestBar.AddCategory(bar, "Mail", CategoryStyle.LargeIcons, 1);
				bar.SelectedCategoryIndex = 0;
				// The five renderers are expected in exactly this order, so the index of each name
				// is fixed.
				string[] arrNames = new string[] {"Office2003Standard", "Office2003Blue", "Office2003Olive", "Office2003Silver", "MP10Blue"};
				Assert.Equal(arrNames.Length, bar.Renderers.Count);
				for(int i = 0; i < arrNames.Length; i++)
				{
					// The name lookups ignore case, as the upper- and lower-cased names show.
					Assert.Equal(i, bar.Renderers.GetIndexByName(arrNames[i].ToUpper()));
					Assert.Same(bar.Renderers[i], bar.Renderers.GetRendererByName(arrNames[i].ToLower()));
				}
				// An unknown name gives -1 from the index lookup and null from the renderer
				// lookup.
				Assert.Equal(-1, bar.Renderers.GetIndexByName("Office2007"));
				Assert.Null(bar.Renderers.GetRendererByName("Office2007"));

				bar.SelectedRendererIndex = bar.Renderers.GetIndexByName("MP10Blue");
				Assert.IsType<MP10BlueRenderer>(bar.SelectedRenderer);
				// Changing SelectedRendererIndex lays the bar out again at once with that
				// renderer's header height.
				Assert.Equal(38, objMail.CategoryHeaderButtonBounds.Height);

				// Each renderer paints the whole bar. In an item lower than the category's tallest
				// one, the label goes under the image, which it leaves whole.
				Category objLarge = TestBar.AddCategory(bar, "Large", CategoryStyle.LargeIcons, 2);
				// The blank 64-pixel image makes item 0 the category's tallest item. The 32-pixel
				// red item below it is therefore the lower one.
				objLarge.CategoryItems[0].LargeImage = new Bitmap(64, 64);
				Bitmap objRed = new Bitmap(32, 32);
				using(Graphics objGraphics = Graphics.FromImage(objRed))
				{
					objGraphics.Clear(Color.Red);
				}
				objLarge.CategoryItems[1].LargeImage = objRed;
				bar.SelectedCategoryIndex = 1;
				Rectangle objItem = objLarge.CategoryItems[1].Bounds;
				using(Bitmap objImage = new Bitmap(bar.Width, bar.Height))
				{
					for(int i = 0; i < arrNames.Length; i++)
					{
						bar.SelectedRendererIndex = i;
						bar.DrawToBitmap(objImage, new Rectangle(0, 0, bar.Width, bar.Height));
						int iRed = 0;
						for(int x = objItem.Left; x < objItem.Right; x++)
						{
							for(int y = objItem.Top; y < objItem.Bottom; y++)
							{
								iRed += (objImage.GetPixel(x, y).ToArgb() == Color.Red.ToArgb()) ? 1 : 0;
							}
						}
						// All 1024 pure red pixels must be found inside the item's bounds under
						// each renderer. Any label, border or highlight drawn over the image would
						// lower the count.
						Assert.Equal(32 * 32, iRed);
					}
				}
				// This goes back to the Mail category before the renderer is replaced, so the
				// header checks below read Mail's bounds.
				bar.SelectedCategoryIndex = 0;

				// Replacing the selected renderer lays the bar out with the new one.
				Office2003BlueRenderer objTall = new Office2003BlueRenderer();
				objTall.CategoryHeaderHeight = 50;
				bar.Renderers[bar.SelectedRendererIndex] = objTall;
				Assert.Equal(50, objMail.CategoryHeaderButtonBounds.Height);
				// The body's top is the one-pixel top inset plus the new 50-pixel header.
				Assert.Equal(51, objMail.CategoryBounds.Top);
			}
		}

		[Fact]
		public void FitTextTrimsWithAnEllipsis()
		{
			BaseRenderer objRenderer = new Office2003StandardRenderer();
			Font objFont = objRenderer.CategoryHeaderFont;
			// Text that fits is returned unchanged.
			Assert.Equal("Mail", objRenderer.FitText("Mail", objFont, new Rectangle(0, 0, 200, 20)));

			string strFitted = objRenderer.FitText("A category label far too wide", objFont, new Rectangle(0, 0, 80, 20));
			Assert.EndsWith("...", strFitted);
			// The trimmed text is a prefix of the original followed by "...", and measures under
			// the 80-pixel width.
			Assert.StartsWith(strFitted.Substring(0, strFitted.Length - 3), "A category label far too wide");
			using(Graphics objGraphics = Graphics.FromImage(new Bitmap(1, 1)))
			{
				Assert.True(objGraphics.MeasureString(strFitted, objFont).Width < 80);
			}

			// A zero height does not cause trimming, so only the width decides the result.
			Assert.Equal("Mail", objRenderer.FitText("Mail", objFont, new Rectangle(0, 0, 200, 0)));
			// Widths of 0 and 3 pixels give an empty string rather than a bare ellipsis.
			Assert.Equal("", objRenderer.FitText("Mail", objFont, new Rectangle(0, 0, 0, 20)));
			Assert.Equal("", objRenderer.FitText("Mail", objFont, new Rectangle(0, 0, 3, 20)));
		}

		[Fact]
		public void ControlCategoryHostsItsControlInTheOpenBounds()
		{
			using(TestBar bar = new TestBar())
			{
				TestBar.AddCategory(bar, "Mail", CategoryStyle.LargeIcons, 1);
				Category objFolders = new Category();
				objFolders.OutlookBarCategoryStyle = CategoryStyle.Control;
				TreeView objTree = new TreeView();
				objFolders.CategoryControl = objTree;
				bar.Categories.Add(objFolders);

				bar.SelectedCategoryIndex = 1;
				// Opening the category makes the bar the TreeView's parent and sizes it to the
				// category body.
				Assert.Same(bar, objTree.Parent);
				Assert.True(objFolders.CategoryBounds.Height > 0);
				Assert.Equal(objFolders.CategoryBounds, objTree.Bounds);

				bar.SelectedCategoryIndex = 0;
				// Closing the category leaves the control on the bar with zero height.
				Assert.Equal(0, objTree.Height);
			}
		}

		[Fact]
		public void CategoriesAndItemsAreAddedAndRemoved()
		{
			using(TestBar bar = new TestBar())
			{
				Category objMail = TestBar.AddCategory(bar, "Mail", CategoryStyle.LargeIcons, 1);
				bar.SelectedCategoryIndex = 0;
				int iOpenHeight = objMail.CategoryBounds.Height;

				Category objNotes = TestBar.AddCategory(bar, "Notes", CategoryStyle.SmallIcons, 2);
				Assert.Same(bar, objNotes.OutlookBar);
				// A new category takes its header height plus CategorySpacing from the open body.
				// For example, an open height of 200 with a 30-pixel header and 5 pixels of
				// spacing would become 165.
				Assert.Equal(iOpenHeight - bar.SelectedRenderer.CategoryHeaderHeight - bar.SelectedRenderer.CategorySpacing, objMail.CategoryBounds.Height);

				CategoryItem objItem = new CategoryItem();
				objItem.Text = "Outbox";
				objMail.CategoryItems.Add(objItem);
				// The index is applied again before the new item's bounds are read, so this test
				// does not rely on Add alone to lay it out.
				bar.SelectedCategoryIndex = 0;
				Assert.True(objItem.Bounds.Height > 0);
				Assert.True(objItem.Bounds.Top > objMail.CategoryItems[0].Bounds.Top);

				objMail.CategoryItems.Remove(objMail.CategoryItems[0]);
				// Removing the first item shifts the remaining item down to index 0.
				Assert.Same(objItem, objMail.CategoryItems[0]);
				Assert.Single(objMail.CategoryItems);

				bar.Categories.Remove(objNotes);
				// Removing a category clears its OutlookBar back-reference, and the open category
				// regains the header and spacing it gave up.
				Assert.Null(objNotes.OutlookBar);
				Assert.False(bar.Categories.Contains(objNotes));
				Assert.Equal(iOpenHeight, objMail.CategoryBounds.Height);
			}
		}
	}
}
