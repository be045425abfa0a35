/*
 * Draws and drives a Windows Forms side bar made of stacked category headers. Only the selected
 * category is opened below its header, showing its items as small-icon rows, as centred large-icon
 * buttons, or as a hosted control, with scroll buttons when the items do not fit. Layout and
 * painting are separate steps. RearrangeLayout either calls LayoutFrame once or starts a timer
 * whose ticks step a frame counter from 0 to 25 and lay out each frame. LayoutFrame stores header,
 * body, item and scroll-button rectangles on the Category and CategoryItem objects, and Paint
 * gives those rectangles to the renderer picked by SelectedRendererIndex. The mouse handlers
 * hit-test the same stored rectangles to set hover and press states, change the selection, move a
 * category's Tracker and raise the public delegates, and they all do nothing while a transition is
 * running.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Midevan.OutlookBar
{
	#region OutlookBar Control
	[ToolboxBitmap(typeof(OutlookBar),"outlookbar.bmp")]
	[DesignerAttribute(typeof(Midevan.OutlookBar.OutlookBarDesigner))]
	public class OutlookBar : Control
	{
		#region properties
		/// <summary>
		/// Gets or sets whether the OutlookBar uses animation.
		/// </summary>
		[Description("Specifies whether or not animation takes place.")]
		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public bool IsAnimated
		{
			// Only stores the flag. It takes effect at the next SelectCategory, which reads it to
			// record the opening and closing categories, and at the parameterless RearrangeLayout.
			set{m_bIsAnimated=value;}
			get{return m_bIsAnimated;}
		}

		/// <summary>
		/// Gets or sets the Categories collection.
		/// </summary>
		[Description("Collection of categories.")]
		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		public CategoryCollection Categories
		{
			// Replacing the collection starts no layout, so the stored bounds stay as they are
			// until the next RearrangeLayout or resize.
			set{m_objCategories = value;}
			get{return m_objCategories;}
		}

		/// <summary>
		/// Gets or sets the Renderers collection.
		/// </summary>
		[Description("Collection of renderers.")]
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public OutlookBarRendererCollection Renderers
		{
			// LayoutFrame, Paint and the size calculations all index this collection with
			// SelectedRendererIndex, so a replacement must hold an entry at that index before the
			// next layout or paint.
			set{m_objRenderers = value;}
			get{return m_objRenderers;}
		}

		/// <summary>
		/// Gets or sets the cursor to display for the OutlookBar.
		/// </summary>
		[Description("Specifies a cursor.")]
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		public Cursor OutlookBarCursor
		{
			// The fallback to the arrow cursor covers an unset field. MouseMove reads the field
			// directly when the pointer is over nothing.
			get
			{
				if(m_objCursor != null)
				{
					return m_objCursor;
				}
				else
				{
					return Cursors.Arrow;
				}
			}

			set
			{
				// A null assignment is ignored, so the cursor set before stays in place.
				if(value != null)
				{
					m_objCursor = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the cursor to display when mouse hovers over the scroll down button.
		/// </summary>
		[Description("Specifies a for the scroll down button.")]
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public Cursor ScrollDownCursor
		{
			// The same pattern as OutlookBarCursor. MouseMove applies this field while the pointer
			// is over the selected category's down button.
			get
			{
				if(m_objDownCursor != null)
				{
					return m_objDownCursor;
				}
				else
				{
					return Cursors.Arrow;
				}
			}

			set
			{
				if(value != null)
				{
					m_objDownCursor = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the cursor to display when mouse hovers over the scroll up button.
		/// </summary>
		[Description("Specifies a cursor for the scroll up button.")]
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public Cursor ScrollUpCursor
		{
			// The same pattern as OutlookBarCursor. MouseMove applies this field while the pointer
			// is over the selected category's up button.
			get
			{
				if(m_objUpCursor != null)
				{
					return m_objUpCursor;
				}
				else
				{
					return Cursors.Arrow;
				}
			}

			set
			{
				if(value != null)
				{
					m_objUpCursor = value;
				}
			}
		}

		/// <summary>
		/// Selected category index.
		/// </summary>
		[Description("Specifies a selected category index.")]
		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public int SelectedCategoryIndex
		{
			set
			{
				// Setting the index goes through SelectCategory, so the Selected flags, the
				// opening and closing indices and the layout are all updated, not just the stored
				// number.
				SelectCategory(value);
			}

			get
			{
				return m_iSelectedCategoryIndex;
			}
		}

		/// <summary>
		/// Current selected renderer.
		/// </summary>
		[Description("Specifies a renderer to use.")]
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public int SelectedRendererIndex
		{
			set
			{
				// The renderer supplies header height, spacing, border width and item spacing, so
				// the layout is redone at once and without animation whenever the renderer
				// changes.
				m_iSelectedRendererIndex = value;
				RearrangeLayout(false);
			}

			get
			{
				return m_iSelectedRendererIndex;
			}
		}

		/// <summary>
		/// Gets the object containing the current renderer settings.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Midevan.OutlookBar.Renderers.BaseRenderer SelectedRenderer
		{
			get
			{
				try
				{
					// If indexing the collection throws, for example for an index outside it, null
					// comes back instead. CalculateItemHeight and CalculateItemWidth then return 0
					// for every item.
					return Renderers[m_iSelectedRendererIndex];
				}
				catch
				{
					return null;
				}
			}
		}
		#endregion

		#region delegates
		/// <summary>
		/// All three are plain public delegate fields, not events, so outside code may assign or
		/// invoke them directly. MouseClick calls each one only after a null check, and it passes
		/// the Category or CategoryItem concerned as the sender, not the bar.
		/// </summary>
		public delegate void CategoryChangedHandler(object sender, EventArgs e);
		public delegate void CategoryItemPushedHandler(object sender, EventArgs e);
		public delegate void CategoryItemToggledHandler(object sender, EventArgs e);

		public CategoryChangedHandler CategoryChanged;
		public CategoryItemToggledHandler CategoryItemToggled;
		public CategoryItemPushedHandler CategoryItemPushed;
		#endregion

		#region attributes
		/// <summary>
		/// Determines whether to animate the OutlookBar.
		/// </summary>
		private bool m_bIsAnimated = false;
		
		/// <summary>
		/// Determines whether the OutlookBar is currently animated.
		/// </summary>
		private bool m_bIsAnimating = false;

		/// <summary>
		/// Frame counter from 0 to 25. The value 25 means no transition is running, and each step
		/// below it stands for 4 percent of the open height.
		/// </summary>
		private int m_iAnimationFrame = 25;
		/// <summary>
		/// Index of the category that grows during a transition, or -1 for none. SelectCategory
		/// sets it, and LayoutFrame resets it once the final frame is laid out.
		/// </summary>
		private int m_iCategoryOpening = -1;
		/// <summary>
		/// Index of the category that shrinks during a transition, or -1 for none. Paint also uses
		/// it to skip the spacing strips of that category.
		/// </summary>
		private int m_iCategoryClosing = -1;

		/// <summary>
		/// Currently selected CategoryItem.
		/// </summary>
		private CategoryItem m_objSelectedButton;

		/// <summary>
		/// Collection of categories.
		/// </summary>
		private CategoryCollection m_objCategories;

		/// <summary>
		/// Collection of renderers.
		/// </summary>
		private OutlookBarRendererCollection m_objRenderers;

		/// <summary>
		/// Cursor to use with the control.
		/// </summary>
		private Cursor m_objCursor;

		/// <summary>
		/// Cursor to use across down buttons.
		/// </summary>
		private Cursor m_objDownCursor;
		
		/// <summary>
		/// Cursor to use across up buttons.
		/// </summary>
		private Cursor m_objUpCursor;

		/// <summary>
		/// Used internally to calculate max buttons per column.
		/// </summary>
		private int m_iMaxButtons;

		/// <summary>
		/// Currently selected category index.
		/// </summary>
		private int m_iSelectedCategoryIndex;

		/// <summary>
		/// currently selected renderer index.
		/// </summary>
		private int m_iSelectedRendererIndex;

		/// <summary>
		/// Animation handler.
		/// </summary>
		private System.Windows.Forms.Timer objAnimationTimer;

		/// <summary>
		/// ToolTip object for the OutlookBar and CategoryItems.
		/// </summary>
		private System.Windows.Forms.ToolTip m_objToolTip;
		#endregion

		#region constructors/destructors
		public OutlookBar()
		{
			// The tooltip is shared by every header and item. MouseMove swaps its text and turns
			// it on or off according to what lies under the pointer.
			m_objToolTip = new ToolTip();

			// Both collections get the bar passed in at creation. The renderer collection is
			// filled further down, after the event wiring.
			m_objCategories = new CategoryCollection(this);
			m_objRenderers = new OutlookBarRendererCollection(this);

			// With user painting, painting only in WM_PAINT and double buffering, Paint draws
			// everything into a buffer in one pass. ResizeRedraw repaints the whole control on
			// every size change.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			// Default size of a newly created bar. Each size change fires Resize, which in turn
			// calls RearrangeLayout.
			Height = 350;
			Width = 150;
			BackColor = Color.DarkGray;

			this.Paint += new PaintEventHandler(this.OutlookBar_Paint);
			this.MouseClick += new MouseEventHandler(this.OutlookBar_MouseClick);
			this.MouseDown += new MouseEventHandler(this.OutlookBar_MouseDown);
			this.MouseMove += new MouseEventHandler(this.OutlookBar_MouseMove);
			this.MouseUp += new MouseEventHandler(this.OutlookBar_MouseUp);
			this.MouseLeave += new EventHandler(this.OutlookBar_MouseLeave);
			this.Resize += new EventHandler(this.OutlookBar_Resize);

			
			// Five renderers are registered in a fixed order. SelectedRendererIndex and
			// SelectedCategoryIndex both start at the int default of 0, so the first renderer is
			// used until another index is set.
			m_objRenderers.Clear();
			m_objRenderers.Add(new Midevan.OutlookBar.Renderers.Office2003StandardRenderer());
			m_objRenderers.Add(new Midevan.OutlookBar.Renderers.Office2003BlueRenderer());
			m_objRenderers.Add(new Midevan.OutlookBar.Renderers.OutlookBarOffice2003OliveRenderer());
			m_objRenderers.Add(new Midevan.OutlookBar.Renderers.Office2003SilverRenderer());
			m_objRenderers.Add(new Midevan.OutlookBar.Renderers.MP10BlueRenderer());

			objAnimationTimer = new System.Windows.Forms.Timer();
			// A Windows Forms timer fires on the UI thread through the message loop, so a 1 ms
			// interval just asks for ticks as fast as possible. Its real resolution is coarser, so
			// the 25 frames take noticeably longer than 25 ms.
			objAnimationTimer.Interval = 1;
			objAnimationTimer.Tick += new EventHandler(this.objAnimationTimer_Tick);

			m_objCursor = Cursors.Arrow;
			m_objDownCursor = Cursors.Arrow;
			m_objUpCursor = Cursors.Arrow;
		}

		protected override void Dispose(bool disposing)
		{
			// The timer and the tooltip go with the bar, so no tick lays out a disposed bar.
			if(disposing)
			{
				objAnimationTimer.Dispose();
				m_objToolTip.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// A size change lays the bar out again without animation, because the open height of the
		/// selected category depends on Height.
		/// </summary>
		private void OutlookBar_Resize(object sender, System.EventArgs e)
		{
			RearrangeLayout(false);
		}
		#region layout methods
		/// <summary>
		/// Rearranges the visible components by taking in consideration the current animation switch and draw style.
		/// </summary>
		public void RearrangeLayout()
		{
			// Animation is used only when IsAnimated is set and the control is not in the
			// designer. The animated branch lays nothing out by itself; the first frame appears on
			// the first timer tick.
			if(m_bIsAnimated && !base.DesignMode)
			{
				m_iAnimationFrame=0;
				objAnimationTimer.Start();
			}
			else
			{
				// Setting the counter to 25 and clearing the animating flag makes LayoutFrame take
				// its final, non-transition branch in a single pass.
				m_iAnimationFrame=25;
				m_bIsAnimating=false;
				LayoutFrame();
			}
		}

		/// <summary>
		/// Rearranges the visible components by taking in consideration the current animation switch and draw style.
		/// </summary>
		public void RearrangeLayout(bool animate)
		{
			// The parameter replaces IsAnimated only for starting the timer. LayoutFrame's opening
			// and closing branches still require IsAnimated, and every caller in this file passes
			// false.
			if(animate && !base.DesignMode)
			{
				m_iAnimationFrame=0;
				objAnimationTimer.Start();
			}
			else
			{
				m_iAnimationFrame=25;
				m_bIsAnimating=false;
				LayoutFrame();
			}
		}

		/// <summary>
		/// Animation handler.
		/// </summary>
		private void objAnimationTimer_Tick(object sender, System.EventArgs e)
		{
			// While this flag is set, every mouse handler returns without acting and Paint skips
			// the scroll buttons. Starting at 0, the counter reaches 25 on the 25th tick.
			m_bIsAnimating=true;
			m_iAnimationFrame++;
			// The frame count is clamped so that it stays at 25, which LayoutFrame and the
			// renderers read as finished. The last frame is laid out once the flag is cleared, so
			// every category ends laid out as it is without animation.
			if(m_iAnimationFrame>=25)
			{
				m_iAnimationFrame=25;
				objAnimationTimer.Stop();
				m_bIsAnimating=false;
			}
			LayoutFrame();
		}

		/// <summary>
		/// Aids in calculating the animation effect by changing the size and position of the categories. 
		/// </summary>
		private void LayoutFrame()
		{
			int iCategoryHeaderButtonTotalHeight;
			int iCategorySpacingTotalHeight;
			int iExcessHeight;
			int iOpenedCategoryHeight;
			int iClosedCategoryHeight;
			int iPercentAnimation;
			int iLastPos;

			// Fixed vertical cost of the bar. There is one header per category, with spacing only
			// between neighbouring headers, so 4 categories have 3 gaps.
			iCategoryHeaderButtonTotalHeight=this.Renderers[m_iSelectedRendererIndex].CategoryHeaderHeight*Categories.Count;
			iCategorySpacingTotalHeight=this.Renderers[m_iSelectedRendererIndex].CategorySpacing*(Categories.Count-1);
			// What is left over becomes the body height of the open category. For example, with
			// Height 350, border 1, header 25, spacing 2 and 4 categories, the result is 350 - 2 -
			// 100 - 6 = 242.
			iExcessHeight=Height-this.Renderers[m_iSelectedRendererIndex].BorderWidth*2-iCategoryHeaderButtonTotalHeight-iCategorySpacingTotalHeight;

			iOpenedCategoryHeight=0;
			iClosedCategoryHeight=0;

			// During a transition the leftover height is shared between the opening and the
			// closing body. At frame 10 the opening body gets 40 percent: 242 / 100 * 40 = 96.8,
			// which truncates to 96, and the closing body gets the remaining 146. The two always
			// add up to the whole leftover height, so the headers below do not jump.
			if(m_iAnimationFrame<25 && m_bIsAnimated && m_iCategoryOpening>-1 && m_iCategoryClosing>-1)
			{
				iPercentAnimation=(4*m_iAnimationFrame);
				iOpenedCategoryHeight=(int)(((float) iExcessHeight / (float)100) * iPercentAnimation);
				iClosedCategoryHeight=iExcessHeight-iOpenedCategoryHeight;
			}

			// iLastPos is the running top edge. Each category moves it down by its header, its
			// body height and one spacing.
			iLastPos=this.Renderers[m_iSelectedRendererIndex].BorderWidth;

			//layout the container
			for(int i = 0; i < m_objCategories.Count; i++)
			{
				// Every header gets a full-width strip at the running position, whatever state its
				// category is in. Only the body below it varies.
				m_objCategories[i].CategoryHeaderButtonBounds = new Rectangle(this.Renderers[m_iSelectedRendererIndex].BorderWidth, 
					iLastPos, 
					Width-this.Renderers[m_iSelectedRendererIndex].BorderWidth*2, 
					this.Renderers[m_iSelectedRendererIndex].CategoryHeaderHeight);

				//ANIMATION STYLE TRANSITION
				if(m_iAnimationFrame<25 && m_bIsAnimated && m_iCategoryOpening>-1 && m_iCategoryOpening==i)
				{
					// The growing category is drawn selected already during the transition, so its
					// header looks active from the first frame.
					m_objCategories[i].CategoryAnimationState = CategoryAnimationState.Opening;

					m_objCategories[i].CategoryBounds = new Rectangle(this.Renderers[m_iSelectedRendererIndex].BorderWidth, 
						iLastPos+this.Renderers[m_iSelectedRendererIndex].CategoryHeaderHeight, 
						Width-this.Renderers[m_iSelectedRendererIndex].BorderWidth*2, 
						iOpenedCategoryHeight);

					m_objCategories[i].DrawItemState = DrawItemState.Selected;


					iLastPos=iLastPos+this.Renderers[m_iSelectedRendererIndex].CategoryHeaderHeight+iOpenedCategoryHeight+this.Renderers[m_iSelectedRendererIndex].CategorySpacing;
				}
				else if(m_iAnimationFrame<25 && m_bIsAnimated && m_iCategoryClosing>-1 && m_iCategoryClosing==i)
				{
					// The shrinking category loses its selected look at once, while its body still
					// keeps the rest of the leftover height.
					m_objCategories[i].CategoryAnimationState = CategoryAnimationState.Closing;

					m_objCategories[i].CategoryBounds = new Rectangle(this.Renderers[m_iSelectedRendererIndex].BorderWidth, 
						iLastPos+this.Renderers[m_iSelectedRendererIndex].CategoryHeaderHeight, 
						Width-this.Renderers[m_iSelectedRendererIndex].BorderWidth*2, 
						iClosedCategoryHeight);

					m_objCategories[i].DrawItemState = DrawItemState.None;

					iLastPos=iLastPos+this.Renderers[m_iSelectedRendererIndex].CategoryHeaderHeight+iClosedCategoryHeight+this.Renderers[m_iSelectedRendererIndex].CategorySpacing;
				}

					//NO TRANSITION STATE
				else if(m_iAnimationFrame>=25 && i==m_iSelectedCategoryIndex)
				{
					m_iAnimationFrame=25;

					m_objCategories[i].CategoryAnimationState = CategoryAnimationState.None;

					m_objCategories[i].CategoryBounds = new Rectangle(this.Renderers[m_iSelectedRendererIndex].BorderWidth, 
						iLastPos+this.Renderers[m_iSelectedRendererIndex].CategoryHeaderHeight, 
						Width-this.Renderers[m_iSelectedRendererIndex].BorderWidth*2, 
						iExcessHeight);

					m_objCategories[i].DrawItemState = DrawItemState.Selected;

					iLastPos=iLastPos+this.Renderers[m_iSelectedRendererIndex].CategoryHeaderHeight+iExcessHeight+this.Renderers[m_iSelectedRendererIndex].CategorySpacing;

					m_iCategoryClosing=-1;
					m_iCategoryOpening=-1;
					m_bIsAnimating=false;
				}
				else
				{
					// Every other category, as well as any category outside the transition while
					// one is running, gets an empty body. With zero height and no animation,
					// LayoutCategoryItems works out zero rows (for example, (0 - 4) / (20 + 4)
					// truncates to 0), so all of that category's items are hidden.
					m_objCategories[i].CategoryAnimationState = CategoryAnimationState.None;
					
					m_objCategories[i].CategoryBounds = new Rectangle(0,
						0,
						0,
						0);

					m_objCategories[i].DrawItemState = DrawItemState.None;

					iLastPos=iLastPos+this.Renderers[m_iSelectedRendererIndex].CategoryHeaderHeight+this.Renderers[m_iSelectedRendererIndex].CategorySpacing;
				}

				// Items are laid out right after their category's body, because they are placed
				// from CategoryBounds. The full leftover height is passed so that a category in
				// transition can size its rows as if it were fully open.
				LayoutCategoryItems(i, iExcessHeight);
			}

			// Refresh paints at once instead of waiting for the message queue, so each timer tick
			// shows its own frame.
			this.Refresh();
		}

		/// <summary>
		/// Layouts all items in the given ItemContainer.
		/// </summary>
		private void LayoutCategoryItems(int index, int totaluseableheight)
		{
			// Minimum cell size. Every visible item in the category shares one height and one
			// width, each grown to the largest measured item.
			int iButtonHeight = 16;
			int iButtonWidth = 80;

			CategoryItem oItem;
			int iDrawHeight;
			int iDrawWidth;

			// A control-style category shows no items. Its hosted control is simply given the body
			// rectangle, which is empty when the category is closed. The return comes before the
			// scroll-button code, so those buttons keep whatever state they last had.
			if(Categories[index].OutlookBarCategoryStyle==CategoryStyle.Control)
			{
				if(Categories[index].CategoryControl!=null)
				{
					Categories[index].CategoryControl.Bounds=Categories[index].CategoryBounds;
					this.Controls.Add(Categories[index].CategoryControl);
				}
				return;
			}
			
			for(int i = 0; i < Categories[index].CategoryItems.Count; i++)
			{
				oItem = Categories[index].CategoryItems[i];
                // Each measurement uses the current renderer's fonts, and the result only raises
                // the shared size. An item that measures 0 never shrinks it.
                iDrawHeight = CalculateItemHeight(Categories[index], oItem, this.SelectedRenderer);
				if (iButtonHeight < iDrawHeight)
				{
					iButtonHeight = iDrawHeight;
				}
				iDrawWidth = CalculateItemWidth(Categories[index], oItem, this.SelectedRenderer);
				if (iButtonWidth < iDrawWidth)
				{
					iButtonWidth = iDrawWidth;
				}
			}


			// The number of rows that fit in the category
			m_iMaxButtons = 0;
			if(Categories[index].OutlookBarCategoryStyle==CategoryStyle.SmallIcons)
			{
				if (!m_bIsAnimating)
				{
					// One leading spacing, then each row costs its height plus one spacing. For a
					// body of 242, spacing 4 and rows of 20: (242 - 4) / 24 = 9 rows.
					m_iMaxButtons = (Categories[index].CategoryBounds.Height - this.Renderers[m_iSelectedRendererIndex].SmallCategoryItemSpacing) 
						/ (iButtonHeight + this.Renderers[m_iSelectedRendererIndex].SmallCategoryItemSpacing);
				}
				else
				{
					// During animation the full open height is used instead of the current, partly
					// grown body. The row count then stays the same on every frame, and items are
					// clipped through InternalBounds instead.
					m_iMaxButtons = (totaluseableheight - this.Renderers[m_iSelectedRendererIndex].SmallCategoryItemSpacing) 
						/ (iButtonHeight + this.Renderers[m_iSelectedRendererIndex].SmallCategoryItemSpacing);
				}
			}
			else
			{
				if (!m_bIsAnimating)
				{
					m_iMaxButtons = (Categories[index].CategoryBounds.Height - this.Renderers[m_iSelectedRendererIndex].LargeCategoryItemSpacing) 
						/ (iButtonHeight + this.Renderers[m_iSelectedRendererIndex].LargeCategoryItemSpacing);
				}
				else
				{
					m_iMaxButtons = (totaluseableheight - this.Renderers[m_iSelectedRendererIndex].LargeCategoryItemSpacing) 
						/ (iButtonHeight + this.Renderers[m_iSelectedRendererIndex].LargeCategoryItemSpacing);
				}
			}

			// The number of items shown from the Tracker on
			int iTrackerRange = 0;
			// Counts the items inside the window that starts at Tracker and holds m_iMaxButtons
			// rows. With 15 items, Tracker 3 and 9 rows, the count is 9; with Tracker 10 it is 5.
			for (int i = 0; i < Categories[index].CategoryItems.Count; i++)
			{
				if (i >= Categories[index].Tracker && (i - Categories[index].Tracker) < m_iMaxButtons)
				{
					iTrackerRange++;
				}
			}

			/******************************************************************************************************************/
			if(index==m_iSelectedCategoryIndex)
			{
				// The up button appears only when the window does not start at the first item, and
				// it is placed in the top right corner of the body.
				if(Categories[index].Tracker==0 || Categories[index].CategoryItems.Count==0)
				{
					Categories[index].ScrollUpButton.Visible=false;
					Categories[index].ScrollUpButton.Bounds = new Rectangle(0, 0, 0, 0);
				}
				else
				{
					Categories[index].ScrollUpButton.Visible=true;
					Categories[index].ScrollUpButton.Bounds = new Rectangle(Width - this.Renderers[m_iSelectedRendererIndex].ScrollButtonSpacing
						- this.Renderers[m_iSelectedRendererIndex].ScrollButtonSize 
						- this.Renderers[m_iSelectedRendererIndex].BorderWidth,
						Categories[index].CategoryBounds.Top 
						+ this.Renderers[m_iSelectedRendererIndex].ScrollButtonSpacing 
						+ this.Renderers[m_iSelectedRendererIndex].CategorySpacing,
						this.Renderers[m_iSelectedRendererIndex].ScrollButtonSize,
						this.Renderers[m_iSelectedRendererIndex].ScrollButtonSize);
				}
				
				// The down button is hidden once the window reaches the last item. With 15 items,
				// Tracker 6 and 9 rows, 9 + 6 equals 15, so it is hidden; with Tracker 5 it is
				// shown at the bottom right of the body.
				if(iTrackerRange+Categories[index].Tracker==Categories[index].CategoryItems.Count 
					|| Categories[index].CategoryItems.Count==0)
				{
					Categories[index].ScrollDownButton.Visible=false;
					Categories[index].ScrollDownButton.Bounds = new Rectangle(0, 0, 0, 0);
				}
				else
				{
					Categories[index].ScrollDownButton.Visible=true;
					Categories[index].ScrollDownButton.Bounds = new Rectangle(Width - this.Renderers[m_iSelectedRendererIndex].ScrollButtonSpacing
						- this.Renderers[m_iSelectedRendererIndex].ScrollButtonSize 
						- this.Renderers[m_iSelectedRendererIndex].BorderWidth,
						Categories[index].CategoryBounds.Bottom 
						- this.Renderers[m_iSelectedRendererIndex].ScrollButtonSpacing
						- this.Renderers[m_iSelectedRendererIndex].ScrollButtonSize 
						- this.Renderers[m_iSelectedRendererIndex].CategorySpacing,
						this.Renderers[m_iSelectedRendererIndex].ScrollButtonSize,
						this.Renderers[m_iSelectedRendererIndex].ScrollButtonSize);
				}
			}
			else
			{
				// Only the selected category has scroll buttons. The empty bounds also keep the
				// mouse handlers' Contains checks from matching them.
				Categories[index].ScrollUpButton.Visible=false;
				Categories[index].ScrollUpButton.Bounds = new Rectangle(0, 0, 0, 0);
				Categories[index].ScrollDownButton.Visible=false;
				Categories[index].ScrollDownButton.Bounds = new Rectangle(0, 0, 0, 0);
			}
			/******************************************************************************************************************/

			// Column positioning based on container height/number of buttons
			int iColumnTop;
			int iSpareHeight;
			int iItemTop;
			// Adjust the top position of the buttons depending on how many rows are calculated and if the container
			//    does have scrollbuttons
			if(Categories[index].OutlookBarCategoryStyle==CategoryStyle.SmallIcons)
			{
				// Small-icon rows are centred vertically only when a scroll button is showing. For
				// the 9 rows of 20 with spacing 4 in a body of 242, the spare height is 242 - 180
				// - 32 = 30, so the first row starts 15 below the body top.
				if(Categories[index].ScrollUpButton.Visible || Categories[index].ScrollDownButton.Visible)
				{
					if (!m_bIsAnimating)
					{
						iSpareHeight = Categories[index].CategoryBounds.Height - m_iMaxButtons * iButtonHeight - (m_iMaxButtons - 1) 
							* this.Renderers[m_iSelectedRendererIndex].SmallCategoryItemSpacing;
						iColumnTop = iSpareHeight / 2;
						iItemTop = iColumnTop + Categories[index].CategoryBounds.Top;
					}
					else
					{
						iSpareHeight = totaluseableheight - m_iMaxButtons * iButtonHeight - (m_iMaxButtons - 1) 
							* this.Renderers[m_iSelectedRendererIndex].SmallCategoryItemSpacing;
						iColumnTop = iSpareHeight / 2;
						iItemTop = iColumnTop + Categories[index].CategoryBounds.Top;
					}
				}
				else
				{
					// Without scroll buttons, small-icon rows start one spacing below the body
					// top. Both branches give the same result, animating or not.
					if (!m_bIsAnimating)
					{
						iItemTop=this.Renderers[m_iSelectedRendererIndex].SmallCategoryItemSpacing + Categories[index].CategoryBounds.Top;
					}
					else
					{
						iItemTop=this.Renderers[m_iSelectedRendererIndex].SmallCategoryItemSpacing + Categories[index].CategoryBounds.Top;
					}
				}
			}
			else
			{
				// Large-icon buttons are always centred vertically in the same way, whether or not
				// scroll buttons are shown.
				if (!m_bIsAnimating)
				{
					iSpareHeight = Categories[index].CategoryBounds.Height - m_iMaxButtons * iButtonHeight 
						- (m_iMaxButtons - 1) * this.Renderers[m_iSelectedRendererIndex].LargeCategoryItemSpacing;
					iColumnTop = iSpareHeight / 2;
					iItemTop = Categories[index].CategoryBounds.Top + iColumnTop;
				}
				else
				{
					iSpareHeight = totaluseableheight - m_iMaxButtons * iButtonHeight 
						- (m_iMaxButtons - 1) * this.Renderers[m_iSelectedRendererIndex].LargeCategoryItemSpacing;
					iColumnTop = iSpareHeight / 2;
					iItemTop = Categories[index].CategoryBounds.Top + iColumnTop;
				}
			}

			// Size and place the items shown from the Tracker on; hide the others
			for(int i = 0; i < Categories[index].CategoryItems.Count; i++)
			{
				// Uses the same window test as the counting loop above, so the items made visible
				// match iTrackerRange.
				if(i>=Categories[index].Tracker && i-Categories[index].Tracker<m_iMaxButtons)
				{
					Categories[index].CategoryItems[i].Visible=true;
					if(Categories[index].OutlookBarCategoryStyle==CategoryStyle.SmallIcons)
					{
						// If there are scroll buttons we must adjust button widths by the amount of the buttons + spacing
						if(Categories[index].ScrollUpButton.Visible || Categories[index].ScrollDownButton.Visible)
						{
							// When a scroll button is showing, small-icon rows are narrowed by the
							// button size and two spacings, so that they do not run under the
							// button column on the right edge.
							Categories[index].CategoryItems[i].Bounds=new Rectangle(this.Renderers[m_iSelectedRendererIndex].BorderWidth+INNER_BUFFER, 
								iItemTop, 
								Width
								- (this.Renderers[m_iSelectedRendererIndex].ScrollButtonSpacing*2) 
								- (this.Renderers[m_iSelectedRendererIndex].BorderWidth*2) 
								- (this.Renderers[m_iSelectedRendererIndex].ScrollButtonSize)-INNER_BUFFER, 
								iButtonHeight);

							// A row that reaches past the bottom of the body, as during an opening
							// transition, keeps its full Bounds, while InternalBounds is cut off
							// at the body's bottom edge.
							if (iItemTop + iButtonHeight > Categories[index].CategoryBounds.Bottom)
							{
								Categories[index].CategoryItems[i].InternalBounds=new Rectangle(this.Renderers[m_iSelectedRendererIndex].BorderWidth+INNER_BUFFER, 
									iItemTop, 
									Categories[index].CategoryItems[i].Bounds.Width, 
									Categories[index].CategoryBounds.Bottom - iItemTop);
							}
							else
							{
								Categories[index].CategoryItems[i].InternalBounds=Categories[index].CategoryItems[i].Bounds;
							}

							
						}
						else
						{
							Categories[index].CategoryItems[i].Bounds =
								new Rectangle(this.Renderers[m_iSelectedRendererIndex].BorderWidth+INNER_BUFFER, 
								iItemTop, 
								Width-(this.Renderers[m_iSelectedRendererIndex].BorderWidth+INNER_BUFFER) * 2, 
								iButtonHeight);

							if (iItemTop + iButtonHeight > Categories[index].CategoryBounds.Bottom)
							{
								Categories[index].CategoryItems[i].InternalBounds=new Rectangle(this.Renderers[m_iSelectedRendererIndex].BorderWidth+INNER_BUFFER,
									iItemTop, 
									Categories[index].CategoryItems[i].Bounds.Width, 
									Categories[index].CategoryBounds.Bottom - iItemTop);
							}
							else
							{
								Categories[index].CategoryItems[i].InternalBounds=Categories[index].CategoryItems[i].Bounds;
							}
						} //end if ScrollUp or ScrollDown

						// Moves down by one row height plus the small-item spacing for the next
						// visible item.
						iItemTop = iButtonHeight + this.Renderers[m_iSelectedRendererIndex].SmallCategoryItemSpacing + iItemTop;
					}
					else
					{
                        // Large-icon buttons are centred horizontally using the shared width.
                        // CalculateItemWidth returns values only for large icons, so small-icon
                        // layout never widens past the 80 minimum, and it spans the bar instead.
                        Categories[index].CategoryItems[i].Bounds = new Rectangle(Width / 2 - iButtonWidth / 2, 
                            iItemTop,
           									iButtonWidth, 
           									iButtonHeight);

						if (iItemTop + iButtonHeight > Categories[index].CategoryBounds.Bottom)
						{
							Categories[index].CategoryItems[i].InternalBounds=new Rectangle(Width / 2 - iButtonWidth / 2, 
								iItemTop,
								iButtonWidth, 
								Categories[index].CategoryBounds.Bottom - iItemTop);
						}
						else
						{
							Categories[index].CategoryItems[i].InternalBounds=Categories[index].CategoryItems[i].Bounds;
						}
						iItemTop = iButtonHeight + this.Renderers[m_iSelectedRendererIndex].LargeCategoryItemSpacing + iItemTop;
					}
				}
				else
				{
					// Items outside the window are hidden and given empty bounds, so the click,
					// press and hover hit tests never match them.
					Categories[index].CategoryItems[i].Visible=false;
					Categories[index].CategoryItems[i].Bounds = new Rectangle(0,0,0,0);
				}
			}//end item loop
		}

		/// <summary>
		/// Calculates the height of the CategoryItem's icon and text as a single unit (no padding included).
		/// </summary>
		private int CalculateItemHeight(Category category, CategoryItem item, Midevan.OutlookBar.Renderers.BaseRenderer renderer)
		{
			// A null argument or null text makes the item measure 0, so it does not raise the
			// shared row height.
			if(category!=null && item!=null && renderer!=null && item.Text!=null)
			{
				CategoryStyle objStyle = category.OutlookBarCategoryStyle;

				// Get the Graphics object; it is released when the measuring returns.
				using(Graphics oGraphics = this.CreateGraphics())
				if(oGraphics!=null)
				{
					// Small icons: the taller of image and text plus padding. With a 16 px image,
					// 13 px text, OUTER_BUFFER 1 and border 1, the result is 16 + 2 + 2 = 20. Text
					// alone gives 13 + 2 + 2 = 17. The image case adds the selected renderer's
					// border, not the renderer argument's.
					if(objStyle==CategoryStyle.SmallIcons)
					{
						SizeF oSize = oGraphics.MeasureString(item.Text, renderer.SmallCategoryItemFont);

						if(item.SmallImage!=null)
						{
							if(item.SmallImage.Height > oSize.Height)
							{
								return item.SmallImage.Height + OUTER_BUFFER * 2 + this.Renderers[m_iSelectedRendererIndex].BorderWidth*2;
							}
							else
							{
								return (int)oSize.Height + OUTER_BUFFER * 2 + 2;
							}
						}
						else
						{
							return (int)oSize.Height + OUTER_BUFFER * 2 + 2;
						}
					}
					else //LARGE ICONS
					{
						// Large icons stack the image above the text, with INNER_BUFFER between
						// them. A 32 px image over 13 px text gives 32 + 2 + 2 + 13 + 2 = 51.
						SizeF oSize = oGraphics.MeasureString(item.Text, renderer.LargeCategoryItemFont);

						if(item.LargeImage!=null)
						{
							return item.LargeImage.Height + OUTER_BUFFER * 2 + 2 + (int)oSize.Height + INNER_BUFFER;
						}
						else
						{
							return (int)oSize.Height + OUTER_BUFFER * 2 + 2;
						}
					}
				}
			}

			return 0;
		}

		/// <summary>
		/// Calculates the width of the ItemButton's icon and text as a single unit (no padding included).
		/// </summary>
		private int CalculateItemWidth(Category category, CategoryItem item, Midevan.OutlookBar.Renderers.BaseRenderer renderer)
		{
			// Only the large-icon style yields a width, because the using statement's body is just
			// the style test. Small-icon items and invalid arguments return 0.
			if(category!=null && item!=null && renderer!=null && item.Text!=null)
			{
				CategoryStyle objStyle = category.OutlookBarCategoryStyle;

				// Get the Graphics object; it is released when the measuring returns.
				using(Graphics oGraphics = this.CreateGraphics())
				if(objStyle==CategoryStyle.LargeIcons)//LARGE ICONS
				{
					SizeF oSize = oGraphics.MeasureString(item.Text, renderer.LargeCategoryItemFont);

					if(item.LargeImage!=null)
					{
						// The wider of image and text, plus padding. A 32 px image with 60 px text
						// gives 60 + 2 + 2 = 64.
						if(item.LargeImage.Width > oSize.Width)
						{
							return item.LargeImage.Width + OUTER_BUFFER * 2 + 2;
						}
						else
						{
							return (int)oSize.Width + OUTER_BUFFER * 2 + 2;
						}
					}
					else
					{
						return (int)oSize.Width + OUTER_BUFFER * 2 + 2;
					}
				}

				
			}

			return 0;
		}
		#endregion

		#region public methods
		/// <summary>
		/// Selects a Category by index.
		/// </summary>
		public void SelectCategory(int index)
		{
			// Exactly the category at the index is flagged Selected and all others are cleared. An
			// index that matches no category leaves every flag cleared.
			for(int i = 0; i < m_objCategories.Count; i++)
			{
				if(index!=i)
				{
					m_objCategories[i].Selected=false;
				}
				else
				{
					m_objCategories[i].Selected=true;
				}
			}

			// The old index is read before it is overwritten below, so it becomes the closing
			// category. Reselecting the current category, or a bar without animation, records no
			// transition.
			if(m_bIsAnimated && m_iSelectedCategoryIndex!=index)
			{
				m_iCategoryClosing=SelectedCategoryIndex;
				m_iCategoryOpening=index;
			}
			else
			{
				m_iCategoryClosing=-1;
				m_iCategoryOpening=-1;
			}

			m_iSelectedCategoryIndex=index;
			// The parameterless overload is used, so IsAnimated decides whether the change
			// animates.
			RearrangeLayout();
		}
		#endregion

		#region events
		/// <summary>
		/// Main drawing function.
		/// </summary>
		private void OutlookBar_Paint(object sender, PaintEventArgs e)
		{
			// Every render call gets the frame counter, so a renderer can vary its drawing across
			// a transition.
			Midevan.OutlookBar.Renderers.BaseRenderer objRenderer = m_objRenderers[m_iSelectedRendererIndex];
			
			//draw the entire control's border
			objRenderer.RenderOutlookBarBackground(e.Graphics, this, m_iAnimationFrame);
			objRenderer.RenderOutlookBarBorder(e.Graphics, this, m_iAnimationFrame);

			for(int i = 0; i < m_objCategories.Count; i++)
			{
				// draw the category
				if(m_objCategories[i]!=null)
				{
					objRenderer.RenderCategoryHeaderButton(e.Graphics, m_objCategories[i], m_iAnimationFrame);
					objRenderer.RenderOutlookBarCategory(e.Graphics, m_objCategories[i], m_iAnimationFrame);

					//render the spacing
					if(this.Renderers[m_iSelectedRendererIndex].CategorySpacing>0)
					{
						//the first category and the first header does not show spacing
						if(i!=0
							&& i!=m_iCategoryClosing
							&& i!=m_iCategoryOpening)
						{
							Rectangle bounds = new Rectangle(m_objCategories[i].CategoryHeaderButtonBounds.Left, 
								m_objCategories[i].CategoryHeaderButtonBounds.Top-this.Renderers[m_iSelectedRendererIndex].CategorySpacing, 
								m_objCategories[i].CategoryHeaderButtonBounds.Width, 
								this.Renderers[m_iSelectedRendererIndex].CategorySpacing);

							objRenderer.RenderOutlookBarCategorySpacing(e.Graphics, bounds, m_objCategories[i].CategoryAnimationState, m_iAnimationFrame);
						}

						//the last category header does not show spacing
						if(i!=(m_objCategories.Count-1) 
							&& !m_objCategories[i].Selected
							&& i!=m_iCategoryClosing
							&& i!=m_iCategoryOpening)
						{
							Rectangle bounds = new Rectangle(m_objCategories[i].CategoryHeaderButtonBounds.Left, 
								m_objCategories[i].CategoryHeaderButtonBounds.Top+m_objCategories[i].CategoryHeaderButtonBounds.Height, 
								m_objCategories[i].CategoryHeaderButtonBounds.Width, 
								this.Renderers[m_iSelectedRendererIndex].CategorySpacing);

							objRenderer.RenderOutlookBarCategorySpacing(e.Graphics, bounds, m_objCategories[i].CategoryAnimationState, m_iAnimationFrame);
						}
					}
				} // category!=null


				//draw the items
				if(m_objCategories[i]!=null)
				{
					// Items are drawn for the selected category and for both categories in a
					// transition, so the closing category's items stay visible while its body
					// shrinks.
					if(m_iSelectedCategoryIndex==i 
						|| (m_objCategories[i].CategoryAnimationState==CategoryAnimationState.Opening) 
						|| (m_objCategories[i].CategoryAnimationState==CategoryAnimationState.Closing))
					{
						for(int j=0; j<m_objCategories[i].CategoryItems.Count; j++)
						{
							if(m_objCategories[i].CategoryItems[j]!=null 
								&& m_objCategories[i].CategoryItems[j].Visible
								&& this.Width>0 
								&& this.Height>0)
							{
								if(m_objCategories[i].OutlookBarCategoryStyle==CategoryStyle.SmallIcons)
								{
									objRenderer.RenderSmallCategoryItem(e.Graphics, m_objCategories[i].CategoryItems[j], m_objCategories[i].CategoryAnimationState, m_iAnimationFrame);
								}
								else
								{
									objRenderer.RenderLargeCategoryItem(e.Graphics, m_objCategories[i].CategoryItems[j], m_objCategories[i].CategoryAnimationState, m_iAnimationFrame);
								}
							}
						}

						// Scroll buttons are left out during a transition, because their bounds
						// belong to the final layout.
						if(!m_bIsAnimating)
						{
							if(m_objCategories[i].ScrollUpButton.Visible)
							{
								objRenderer.RenderScrollButton(e.Graphics , m_objCategories[i].ScrollUpButton, m_objCategories[i].CategoryAnimationState, m_iAnimationFrame);
							}
							if(m_objCategories[i].ScrollDownButton.Visible)
							{
								objRenderer.RenderScrollButton(e.Graphics , m_objCategories[i].ScrollDownButton, m_objCategories[i].CategoryAnimationState, m_iAnimationFrame);
							}
						}
					} //end if m_iSelectedCategoryIndex==i
				} // end if Category
			} // end loop for rendering
		}

		/// <summary>
		/// Handles the click event.
		/// </summary>
		private void OutlookBar_MouseClick(object sender, MouseEventArgs e)
		{
			bool bCheck = false;
			// Only left clicks count, and nothing happens during a transition.
			if(e.Button==MouseButtons.Left && !m_bIsAnimating)
			{
				for(int i = 0; i < m_objCategories.Count; i++)
				{
					// A header hit selects that category if it is not already selected.
					// CategoryChanged is raised even when the header clicked was already selected.
					if(m_objCategories[i].CategoryHeaderButtonBounds.Contains(e.X,e.Y))
					{
						bCheck=true;
						Category objClickedCategory = m_objCategories[i];
						if(m_iSelectedCategoryIndex!=i)
						{
							SelectCategory(i);
							i = m_objCategories.Count; //this is used to kill the loop
						}
						if(CategoryChanged!=null)
						{
							CategoryChanged(objClickedCategory, new EventArgs()); //this is the event handler
						}
					}
				}

				// Items are checked only when no header was hit. Items of closed categories have
				// empty bounds, which Contains never matches.
				if(!bCheck)
				{
					bool bTempCheck = false;

					// button clicked
					for(int i = 0; i < m_objCategories.Count; i++)
					{
						if(m_objCategories[i]!=null)
						{
							for(int j=0; j<m_objCategories[i].CategoryItems.Count; j++)
							{
								if(m_objCategories[i].CategoryItems[j].Bounds.Contains(e.X,e.Y))
								{
									bTempCheck=true;

									// Clicking an item that is already selected does nothing: a
									// toggle item does not untoggle, and no event is raised. A
									// push item never has Selected set here, so each click on it
									// raises CategoryItemPushed.
									if(m_objCategories[i].CategoryItems[j].Selected!=true)
									{
										if( m_objCategories[i].CategoryItems[j].CategoryItemStyle==CategoryItemStyle.ToggleButton )
										{
											m_objCategories[i].CategoryItems[j].Selected=true;
											m_objCategories[i].CategoryItems[j].DrawItemState=DrawItemState.Selected;

											m_objSelectedButton=m_objCategories[i].CategoryItems[j];

											//set no selected overs
											for(int k = 0; k < m_objCategories[i].CategoryItems.Count; k++)
											{
												if(k!=j)
												{
													m_objCategories[i].CategoryItems[k].Selected=false;
												}
											}

											if(CategoryItemToggled!=null)
											{
												CategoryItemToggled(m_objCategories[i].CategoryItems[j], new EventArgs()); //this is the event handler
											}
										}
										else
										{
											//item is a push item
											if(CategoryItemPushed!=null)
											{
												CategoryItemPushed(m_objCategories[i].CategoryItems[j], new EventArgs());
											}
										}

										// Moves the inner index to the end, which ends the scan of
										// this category's items after the first hit.
										j = m_objCategories[i].CategoryItems.Count;
									}
								}
							}
						}
					}

					if(bTempCheck)
					{
						Invalidate(); //repaint
					}
				} // end category checker
			} // end non animated and left mouse only
		}

		private void OutlookBar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The scroll-button code below indexes with the selected category index, which
			// requires at least one category.
			if(!m_bIsAnimating && m_objCategories.Count>0)
			{
				//headerbuttons
				for(int i = 0; i < m_objCategories.Count; i++)
				{
					if(m_objCategories[i].CategoryHeaderButtonBounds.Contains(e.X, e.Y))
					{
						if(!m_objCategories[i].Selected)
						{
							// Checked marks the header as pressed, and Selected is kept alongside
							// it. Headers not under the pointer go back to their plain Selected or
							// None state.
							m_objCategories[i].DrawItemState=DrawItemState.Checked;
						}
						else
						{
							m_objCategories[i].DrawItemState=DrawItemState.Checked | DrawItemState.Selected;
						}
					}
					else
					{
						if(!m_objCategories[i].Selected)
						{
							m_objCategories[i].DrawItemState = DrawItemState.None;
						}
						else
						{
							m_objCategories[i].DrawItemState=DrawItemState.Selected;
						}
					}
				}


				//CategoryItem
				for(int i = 0; i < m_objCategories.Count; i++)
				{
					for(int j=0; j<m_objCategories[i].CategoryItems.Count; j++)
					{
						if(m_objCategories[i].CategoryItems[j].Bounds.Contains(e.X, e.Y))
						{
							if(!m_objCategories[i].CategoryItems[j].Selected)
							{

								// Items get the same pressed marking as headers, for the same
								// reason.
								m_objCategories[i].CategoryItems[j].DrawItemState=DrawItemState.Checked;
							}
							else
							{
								m_objCategories[i].CategoryItems[j].DrawItemState=DrawItemState.Checked | DrawItemState.Selected;
							}
						}
						else
						{
							if(!m_objCategories[i].CategoryItems[j].Selected)
							{
								m_objCategories[i].CategoryItems[j].DrawItemState = DrawItemState.None;
							}
							else
							{
								m_objCategories[i].CategoryItems[j].DrawItemState=DrawItemState.Selected;
							}
						}
					}// end CategoryItem loop
				} //end Container loop


				//ScrollButtons
				if(m_objCategories[m_iSelectedCategoryIndex].ScrollUpButton.Bounds.Contains(e.X,e.Y))
				{
					m_objCategories[m_iSelectedCategoryIndex].ScrollUpButton.DrawItemState=DrawItemState.Selected; 
					// The up button scrolls only while Tracker is above 0. It clears any
					// transition indices and relays out without animation, so the rows move at
					// once.
					if(m_objCategories[m_iSelectedCategoryIndex].Tracker>0)
					{
						m_objCategories[m_iSelectedCategoryIndex].Tracker=m_objCategories[m_iSelectedCategoryIndex].Tracker-1;
						m_iCategoryClosing = -1; 
						m_iCategoryOpening = -1; 
						RearrangeLayout(false); //fire rerearrange buttons
					}
				}
				else
				{
					m_objCategories[m_iSelectedCategoryIndex].ScrollUpButton.DrawItemState=DrawItemState.None; 
					Invalidate();
				}	

				if(m_objCategories[m_iSelectedCategoryIndex].ScrollDownButton.Bounds.Contains(e.X,e.Y))
				{
					m_objCategories[m_iSelectedCategoryIndex].ScrollDownButton.DrawItemState=DrawItemState.Selected; 
					// The down button scrolls only while the window ends before the last item. It
					// compares against m_iMaxButtons as left by the most recent layout. With 15
					// items, Tracker 5 and 9 rows, 14 is below 15, so Tracker becomes 6.
					if(m_objCategories[m_iSelectedCategoryIndex].Tracker+m_iMaxButtons<m_objCategories[m_iSelectedCategoryIndex].CategoryItems.Count)
					{
						m_objCategories[m_iSelectedCategoryIndex].Tracker=m_objCategories[m_iSelectedCategoryIndex].Tracker+1;
						m_iCategoryClosing=-1; 
						m_iCategoryOpening=-1; 
						RearrangeLayout(false); //fire rerearrange buttons
					}
				}
				else
				{
					m_objCategories[m_iSelectedCategoryIndex].ScrollDownButton.DrawItemState=DrawItemState.None;
					Invalidate();
				}
				Invalidate();
			}
		}

		/// <summary>
		/// Passes straight to the base class, which raises MouseMove and so runs
		/// OutlookBar_MouseMove.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove (e);
		}

		private void OutlookBar_MouseMove(object sender, MouseEventArgs e)
		{
			if(!m_bIsAnimating)
			{
				bool bCheck=false;

				for(int i = 0; i < m_objCategories.Count; i++)
				{
					if(m_objCategories[i].CategoryHeaderButtonBounds.Contains(e.X, e.Y))
					{
						// Hovering adds HotLight only to a plain None or Selected state. A pressed
						// state set by MouseDown stays in place while the button is held.
						if(m_objCategories[i].DrawItemState == DrawItemState.None)
						{
							m_objCategories[i].DrawItemState = DrawItemState.HotLight;
						}
						else if(m_objCategories[i].DrawItemState == DrawItemState.Selected)
						{
							m_objCategories[i].DrawItemState = DrawItemState.HotLight | DrawItemState.Selected;
						}

						// The header's own cursor is applied. Its tooltip is shown only when it
						// has text; otherwise the tooltip keeps its previous text and active
						// state.
						this.Cursor=m_objCategories[i].Cursor;
						if(m_objCategories[i].HeaderButtonToolTipText!=null)
						{
							this.m_objToolTip.Active=true;
							this.m_objToolTip.SetToolTip(this,m_objCategories[i].HeaderButtonToolTipText);
						}
						bCheck=true;
					}
					else
					{
						if(!m_objCategories[i].Selected)
						{
							m_objCategories[i].DrawItemState = DrawItemState.None;
						}
						else
						{
							m_objCategories[i].DrawItemState=DrawItemState.Selected;
						}
					}  
				}


				// Items are checked only when no header is under the pointer, so at most one
				// element is hot at a time.
				if(!bCheck)
				{
					for(int i = 0; i < m_objCategories.Count; i++)
					{
						for(int j=0; j<m_objCategories[i].CategoryItems.Count; j++)
						{
							if(m_objCategories[i].CategoryItems[j].Bounds.Contains(e.X, e.Y))
							{
								if(m_objCategories[i].CategoryItems[j].DrawItemState == DrawItemState.None)
								{
									m_objCategories[i].CategoryItems[j].DrawItemState = DrawItemState.HotLight;
								}
								else if(m_objCategories[i].CategoryItems[j].DrawItemState == DrawItemState.Selected)
								{
									m_objCategories[i].CategoryItems[j].DrawItemState = DrawItemState.HotLight | DrawItemState.Selected;
								}
								this.Cursor=m_objCategories[i].CategoryItems[j].Cursor;
								if(m_objCategories[i].CategoryItems[j].ToolTipText!=null)
								{
									this.m_objToolTip.Active=true;
									this.m_objToolTip.SetToolTip(this, m_objCategories[i].CategoryItems[j].ToolTipText);
								}
								bCheck=true;
							}
							else
							{
								if(!m_objCategories[i].CategoryItems[j].Selected)
								{
									m_objCategories[i].CategoryItems[j].DrawItemState = DrawItemState.None;
								}
								else
								{
									m_objCategories[i].CategoryItems[j].DrawItemState = DrawItemState.Selected;
								}
							}
						} //end CategoryItems loop
					} // end container loop
				}

				// Scroll buttons are checked last. In this branch the tooltip is switched off, so
				// it disappears over scroll buttons and over empty space.
				if(!bCheck && m_objCategories.Count>0)
				{
					if(m_objCategories[m_iSelectedCategoryIndex].ScrollUpButton.Bounds.Contains(e.X, e.Y))
					{
						m_objCategories[m_iSelectedCategoryIndex].ScrollUpButton.DrawItemState = DrawItemState.HotLight; 
						Cursor=m_objUpCursor;
						bCheck=true;
					}
					else
					{
						m_objCategories[m_iSelectedCategoryIndex].ScrollUpButton.DrawItemState = DrawItemState.None;
					}	

					if(m_objCategories[m_iSelectedCategoryIndex].ScrollDownButton.Bounds.Contains(e.X, e.Y))
					{
						m_objCategories[m_iSelectedCategoryIndex].ScrollDownButton.DrawItemState = DrawItemState.HotLight; 
						Cursor=m_objDownCursor;
						bCheck=true;
					}
					else
					{
						m_objCategories[m_iSelectedCategoryIndex].ScrollDownButton.DrawItemState = DrawItemState.None;
					}
					if(this.m_objToolTip!=null)
					{
						this.m_objToolTip.Active=false;
					}
				} //end not bCheck

				// When nothing is hit, the stored general cursor is restored.
				if(!bCheck)
				{
					Cursor=m_objCursor;
				}
				// Repaints after every move, since hover states may have changed anywhere in the
				// bar.
				Invalidate();
			}
		}

		private void OutlookBar_MouseUp(object sender, MouseEventArgs e)
		{
			if(!m_bIsAnimating && m_objCategories.Count>0)
			{
				// header buttons
				for(int i = 0; i < m_objCategories.Count; i++)
				{
					if(m_objCategories[i].CategoryHeaderButtonBounds.Contains(e.X, e.Y))
					{
						// After a release, a header under the pointer shows as hot again. A state
						// still carrying Checked from MouseDown is left as it is.
						if(m_objCategories[i].DrawItemState == DrawItemState.None)
						{
							m_objCategories[i].DrawItemState = DrawItemState.HotLight;
						}
						else if(m_objCategories[i].DrawItemState == DrawItemState.Selected)
						{
							m_objCategories[i].DrawItemState = DrawItemState.HotLight | DrawItemState.Selected;
						}
					}
					else
					{
						if(!m_objCategories[i].Selected)
						{
							m_objCategories[i].DrawItemState = DrawItemState.None;
						}
						else
						{
							m_objCategories[i].DrawItemState = DrawItemState.Selected;
						}
					}
				}


				//category item loop
				for(int i = 0; i < this.m_objCategories.Count; i++)
				{
					for(int j=0; j<this.m_objCategories[i].CategoryItems.Count; j++)
					{
						if(m_objCategories[i].CategoryItems[j].Bounds.Contains(e.X, e.Y))
						{
							// Toggle items follow the same rule as headers. A push item always
							// turns plain HotLight, which drops its pressed look.
							if(m_objCategories[i].CategoryItems[j].CategoryItemStyle==CategoryItemStyle.ToggleButton)
							{
								if(m_objCategories[i].CategoryItems[j].DrawItemState == DrawItemState.None)
								{
									m_objCategories[i].CategoryItems[j].DrawItemState = DrawItemState.HotLight;
								}
								else if(m_objCategories[i].CategoryItems[j].DrawItemState == DrawItemState.Selected)
								{
									m_objCategories[i].CategoryItems[j].DrawItemState = DrawItemState.HotLight | DrawItemState.Selected;
								}
							}
							else
							{
								m_objCategories[i].CategoryItems[j].DrawItemState = DrawItemState.HotLight;
							}
						}
						else
						{
							if(!m_objCategories[i].CategoryItems[j].Selected)
							{
								m_objCategories[i].CategoryItems[j].DrawItemState = DrawItemState.None;
							}
							else
							{
								m_objCategories[i].CategoryItems[j].DrawItemState = DrawItemState.Selected;
							}
						}
					} //end CategoryItem loop
				} //end container loop
		

				// Only the selected category's scroll buttons are checked, because only they have
				// non-empty bounds.
				if(m_objCategories[m_iSelectedCategoryIndex].ScrollUpButton.Bounds.Contains(e.X, e.Y))
				{
					m_objCategories[m_iSelectedCategoryIndex].ScrollUpButton.DrawItemState = DrawItemState.HotLight; 
				}
				else
				{
					m_objCategories[m_iSelectedCategoryIndex].ScrollUpButton.DrawItemState = DrawItemState.None;
				}	

				if(m_objCategories[m_iSelectedCategoryIndex].ScrollDownButton.Bounds.Contains(e.X, e.Y))
				{
					m_objCategories[m_iSelectedCategoryIndex].ScrollDownButton.DrawItemState = DrawItemState.HotLight; 
				}
				else
				{
					m_objCategories[m_iSelectedCategoryIndex].ScrollDownButton.DrawItemState = DrawItemState.None;
				}
				Invalidate();
			}
		}

		private void OutlookBar_MouseLeave(object sender, EventArgs e)
		{
			// Leaving the control clears every hover and pressed look, and restores the plain
			// Selected or None state from the Selected flags.
			if(!this.m_bIsAnimating && this.m_objCategories.Count>0)
			{
				for(int i = 0; i < m_objCategories.Count; i++)
				{
					if(!this.m_objCategories[i].Selected)
					{
						this.m_objCategories[i].DrawItemState=DrawItemState.None;
					}
					else
					{
						this.m_objCategories[i].DrawItemState=DrawItemState.Selected;
					}

					for(int j=0; j<this.m_objCategories[i].CategoryItems.Count; j++)
					{
						if(!this.m_objCategories[i].CategoryItems[j].Selected)
						{
							this.m_objCategories[i].CategoryItems[j].DrawItemState=DrawItemState.None;
						}
						else if(this.m_objCategories[i].CategoryItems[j].Selected)
						{
							this.m_objCategories[i].CategoryItems[j].DrawItemState=DrawItemState.Selected;
						}
					}
				}

				// Assumes a valid selected index; a bar with no categories does not get here.
				this.m_objCategories[this.m_iSelectedCategoryIndex].ScrollUpButton.DrawItemState=DrawItemState.None; 
				this.m_objCategories[this.m_iSelectedCategoryIndex].ScrollDownButton.DrawItemState=DrawItemState.None;
				Invalidate();
			}
		}
		#endregion

        #region constants
        /// <summary>
        /// Padding added on each side of an item's content when its size is measured.
        /// </summary>
        internal static int OUTER_BUFFER = 1;
        /// <summary>
        /// Inset of small-icon rows from the border, and gap between a large icon's image and its
        /// text.
        /// </summary>
        internal static int INNER_BUFFER = 2;

        #endregion constants

    }
	#endregion
}
