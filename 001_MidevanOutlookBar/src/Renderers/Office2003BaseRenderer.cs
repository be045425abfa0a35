using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Midevan.OutlookBar.Renderers
{
	public class Office2003BaseRenderer : BaseRenderer
	{
		private Color m_objBackgroundColor = Color.Transparent;
		private Color m_objBorderColor = Color.Transparent;

        /// <summary>
        /// Gets or sets the OutlookBar background color.
        /// </summary>
        /// <value>The color of the OutlookBar background.</value>
		[Category("Appearance")] 
		public Color OutlookBarBackground
		{
			get  
			{ 
				return m_objBackgroundColor; 
			} 
			set  
			{
				m_objBackgroundColor = value; 
			}
		}

        /// <summary>
        /// Gets or sets the OutlookBar border color.
        /// </summary>
        /// <value>The color of the OutlookBar border.</value>
		[Category("Appearance")] 
		public Color OutlookBarBorder
		{
			get  
			{ 
				return m_objBorderColor; 
			}
			set  
			{ 
				m_objBorderColor = value; 
			}
		}

        /// <summary>
        /// Gets or sets the color of the category background.
        /// </summary>
        /// <value>The color of the category background.</value>
		[Category("Appearance")] 
		public Color CategoryBackgroundColor
		{
			get  
			{ 
				return m_objCategoryBackgroundColor; 
			}
			set  
			{ 
				m_objCategoryBackgroundColor = value; 
			}
		}

        /// <summary>
        /// Gets or sets the color of the category spacing.
        /// </summary>
        /// <value>The color of the category spacing.</value>
		[Category("Appearance")] 
		public Color CategorySpacingColor
		{
			get  
			{ 
				return m_objCategorySpacingColor; 
			}
			set  
			{ 
				m_objCategorySpacingColor = value; 
			}
		}

		private Color m_objCategoryBackgroundColor = Color.Transparent;
		private Color m_objCategorySpacingColor = Color.Transparent;

		#region Category Header Button Colors

        /// <summary>
        /// Gets or sets the 1st color of the category button.
        /// </summary>
        /// <value>The 1st color of the category button.</value>
		[Category("Appearance")] 
		public Color CategoryButtonColor1
		{
			get  {  return m_objButtonColor1;  }
			set  {  m_objButtonColor1 = value; }
		}
        /// <summary>
        /// Gets or sets the 2nd color of the category button.
        /// </summary>
        /// <value>The 2nd color of the category button.</value>
		[Category("Appearance")] 
		public Color CategoryButtonColor2
		{
			get  {  return m_objButtonColor2;  }
			set  {  m_objButtonColor2 = value; }
		}
        /// <summary>
        /// Gets or sets the 1st color of the category button selected.
        /// </summary>
        /// <value>The 1st color of the category button selected.</value>
		[Category("Appearance")] 
		public Color CategoryButtonSelectedColor1
		{
			get  {  return m_objButtonSelectedColor1;  }
			set  {  m_objButtonSelectedColor1 = value; }
		}
        /// <summary>
        /// Gets or sets the 2nd color of the category button selected.
        /// </summary>
        /// <value>The 2nd color of the category button selected.</value>
		[Category("Appearance")] 
		public Color CategoryButtonSelectedColor2
		{
			get  {  return m_objButtonSelectedColor2;  }
			set  {  m_objButtonSelectedColor2 = value; }
		}
        /// <summary>
        /// Gets or sets the 1st color of the category button down.
        /// </summary>
        /// <value>The 1st color of the category button down.</value>
		[Category("Appearance")] 
		public Color CategoryButtonDownColor1
		{
			get  {  return m_objButtonDownColor1;  }
			set  {  m_objButtonDownColor1 = value; }
		}
        /// <summary>
        /// Gets or sets the 2nd color of the category button down.
        /// </summary>
        /// <value>The 2nd color of the category button down.</value>
		[Category("Appearance")] 
		public Color CategoryButtonDownColor2
		{
			get  {  return m_objButtonDownColor2;  }
			set  {  m_objButtonDownColor2 = value; }
		}
        /// <summary>
        /// Gets or sets the 1st color of the category button over.
        /// </summary>
        /// <value>The 1st color of the category button over.</value>
		[Category("Appearance")] 
		public Color CategoryButtonOverColor1
		{
			get  {  return objButtonOverColor1;  }
			set  {  objButtonOverColor1 = value; }
		}
        /// <summary>
        /// Gets or sets the 2nd color of the category button over.
        /// </summary>
        /// <value>The 2nd color of the category button over.</value>
		[Category("Appearance")] 
		public Color CategoryButtonOverColor2
		{
			get  {  return objButtonOverColor2;  }
			set  {  objButtonOverColor2 = value; }
		}
        /// <summary>
        /// Gets or sets the 1st color of the category button selected over.
        /// </summary>
        /// <value>The 1st color of the category button selected over.</value>
		[Category("Appearance")] 
		public Color CategoryButtonSelectedOverColor1
		{
			get  {  return objButtonSelectedOverColor1;  }
			set  {  objButtonSelectedOverColor1 = value; }
		}
        /// <summary>
        /// Gets or sets the 2nd color of the category button selected over.
        /// </summary>
        /// <value>The 2nd color of the category button selected over.</value>
		[Category("Appearance")] 
		public Color CategoryButtonSelectedOverColor2
		{
			get  {  return objButtonSelectedOverColor2;  }
			set  {  objButtonSelectedOverColor2 = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category button text.
        /// </summary>
        /// <value>The color of the category button text.</value>
		[Category("Appearance")] 
		public Color CategoryButtonTextColor
		{
			get  {  return objButtonTextColor;  }
			set  {  objButtonTextColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category button text selected.
        /// </summary>
        /// <value>The color of the category button text selected.</value>
		[Category("Appearance")] 
		public Color CategoryButtonTextSelectedColor
		{
			get  {  return objButtonTextSelectedColor;  }
			set  {  objButtonTextSelectedColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category button text over.
        /// </summary>
        /// <value>The color of the category button text over.</value>
		[Category("Appearance")] 
		public Color CategoryButtonTextOverColor
		{
			get  {  return objButtonTextOverColor;  }
			set  {  objButtonTextOverColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category button text selected over.
        /// </summary>
        /// <value>The color of the category button text selected over.</value>
		[Category("Appearance")] 
		public Color CategoryButtonTextSelectedOverColor
		{
			get  {  return objButtonTextSelectedOverColor;  }
			set  {  objButtonTextSelectedOverColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category button text down.
        /// </summary>
        /// <value>The color of the category button text down.</value>
		[Category("Appearance")] 
		public Color CategoryButtonTextDownColor
		{
			get  {  return objButtonTextDownColor;  }
			set  {  objButtonTextDownColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category button chevron.
        /// </summary>
        /// <value>The color of the category button chevron.</value>
		[Category("Appearance")] 
		public Color CategoryButtonChevronColor
		{
			get  {  return objButtonChevronColor;  }
			set  {  objButtonChevronColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category button chevron selected.
        /// </summary>
        /// <value>The color of the category button chevron selected.</value>
		[Category("Appearance")] 
		public Color CategoryButtonChevronSelectedColor
		{
			get  {  return objButtonChevronSelectedColor;  }
			set  {  objButtonChevronSelectedColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category button chevron down.
        /// </summary>
        /// <value>The color of the category button chevron down.</value>
		[Category("Appearance")] 
		public Color CategoryButtonChevronDownColor
		{
			get  {  return objButtonChevronDownColor;  }
			set  {  objButtonChevronDownColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category button chevron over.
        /// </summary>
        /// <value>The color of the category button chevron over.</value>
		[Category("Appearance")] 
		public Color CategoryButtonChevronOverColor
		{
			get  {  return objButtonChevronOverColor;  }
			set  {  objButtonChevronOverColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category button chevron selected over.
        /// </summary>
        /// <value>The color of the category button chevron selected over.</value>
		[Category("Appearance")] 
		public Color CategoryButtonChevronSelectedOverColor
		{
			get  {  return objButtonChevronSelectedOverColor;  }
			set  {  objButtonChevronSelectedOverColor = value; }
		}
		private Color m_objButtonColor1 = Color.Transparent;
		private Color m_objButtonColor2 = Color.Transparent;
		private Color m_objButtonSelectedColor1 = Color.Transparent;
		private Color m_objButtonSelectedColor2 = Color.Transparent;
		private Color m_objButtonDownColor1 = Color.Transparent;
		private Color m_objButtonDownColor2 = Color.Transparent;
		private Color objButtonOverColor1 = Color.Transparent;
		private Color objButtonOverColor2 = Color.Transparent;
		private Color objButtonSelectedOverColor1 = Color.Transparent;
		private Color objButtonSelectedOverColor2 = Color.Transparent;
		private Color objButtonTextColor = Color.Black;
		private Color objButtonTextSelectedColor = Color.Black;
		private Color objButtonTextOverColor = Color.Black;
		private Color objButtonTextSelectedOverColor = Color.Black;
		private Color objButtonTextDownColor = Color.Black;
		private Color objButtonChevronColor = Color.Black;
		private Color objButtonChevronSelectedColor = Color.Black;
		private Color objButtonChevronDownColor = Color.Black;
		private Color objButtonChevronOverColor = Color.Black;
		private Color objButtonChevronSelectedOverColor = Color.Black;
		#endregion

		#region Category Item Colors

        /// <summary>
        /// Gets or sets the color of the category item border.
        /// </summary>
        /// <value>The color of the category item border.</value>
		[Category("Appearance")] 
		public Color CategoryItemBorder
		{
			get  {  return objCategoryItemBorderColor;  }
			set  {  objCategoryItemBorderColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category item border over.
        /// </summary>
        /// <value>The color of the category item border over.</value>
		[Category("Appearance")] 
		public Color CategoryItemBorderOver
		{
			get  {  return objCategoryItemBorderColorOver;  }
			set  {  objCategoryItemBorderColorOver = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category item border down.
        /// </summary>
        /// <value>The color of the category item border down.</value>
		[Category("Appearance")] 
		public Color CategoryItemBorderDown
		{
			get  {  return objCategoryItemBorderColorDown;  }
			set  {  objCategoryItemBorderColorDown = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category item border selected.
        /// </summary>
        /// <value>The color of the category item border selected.</value>
		[Category("Appearance")] 
		public Color CategoryItemBorderSelected
		{
			get  {  return objCategoryItemBorderColorSelected;  }
			set  {  objCategoryItemBorderColorSelected = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category item border selected over.
        /// </summary>
        /// <value>The color of the category item border selected over.</value>
		[Category("Appearance")] 
		public Color CategoryItemBorderSelectedOver
		{
			get  {  return objCategoryItemBorderColorSelectedOver;  }
			set  {  objCategoryItemBorderColorSelectedOver = value; }
		}
        /// <summary>
        /// Gets or sets the 1st color of the category item button.
        /// </summary>
        /// <value>The 1st color of the category item button.</value>
		[Category("Appearance")] 
		public Color CategoryItemColor1
		{
			get  {  return objCategoryItemColor1;  }
			set  {  objCategoryItemColor1 = value; }
		}
        /// <summary>
        /// Gets or sets the 2nd color of the category item button.
        /// </summary>
        /// <value>The 2nd color of the category item button.</value>
		[Category("Appearance")] 
		public Color CategoryItemColor2
		{
			get  {  return objCategoryItemColor2;  }
			set  {  objCategoryItemColor2 = value; }
		}
        /// <summary>
        /// Gets or sets the 1st color of the category item button selected.
        /// </summary>
        /// <value>The 1st color of the category item button selected.</value>
		[Category("Appearance")] 
		public Color CategoryItemSelectedColor1
		{
			get  {  return objCategoryItemSelectedColor1;  }
			set  {  objCategoryItemSelectedColor1 = value; }
		}
        /// <summary>
        /// Gets or sets the 2nd color of the category item button selected.
        /// </summary>
        /// <value>The 2nd color of the category item button selected.</value>
		[Category("Appearance")] 
		public Color CategoryItemSelectedColor2
		{
			get  {  return objCategoryItemSelectedColor2;  }
			set  {  objCategoryItemSelectedColor2 = value; }
		}
        /// <summary>
        /// Gets or sets the 1st color of the category item button down.
        /// </summary>
        /// <value>The 1st color of the category item button down.</value>
		[Category("Appearance")] 
		public Color CategoryItemDownColor1
		{
			get  {  return objCategoryItemDownColor1;  }
			set  {  objCategoryItemDownColor1 = value; }
		}
        /// <summary>
        /// Gets or sets the 2nd color of the category item button down.
        /// </summary>
        /// <value>The 2nd color of the category item button down.</value>
		[Category("Appearance")] 
		public Color CategoryItemDownColor2
		{
			get  {  return objCategoryItemDownColor2;  }
			set  {  objCategoryItemDownColor2 = value; }
		}
        /// <summary>
        /// Gets or sets the 1st color of the category item button over.
        /// </summary>
        /// <value>The 1st color of the category item button over.</value>
		[Category("Appearance")] 
		public Color CategoryItemOverColor1
		{
			get  {  return objCategoryItemOverColor1;  }
			set  {  objCategoryItemOverColor1 = value; }
		}
        /// <summary>
        /// Gets or sets the 2nd color of the category item button over.
        /// </summary>
        /// <value>The 2nd color of the category item button over.</value>
		[Category("Appearance")] 
		public Color CategoryItemOverColor2
		{
			get  {  return objCategoryItemOverColor2;  }
			set  {  objCategoryItemOverColor2 = value; }
		}
        /// <summary>
        /// Gets or sets the 1st color of the category item button selected over.
        /// </summary>
        /// <value>The 1st color of the category item button selected over.</value>
		[Category("Appearance")] 
		public Color CategoryItemSelectedOverColor1
		{
			get  {  return objCategoryItemSelectedOverColor1;  }
			set  {  objCategoryItemSelectedOverColor1 = value; }
		}
        /// <summary>
        /// Gets or sets the 2nd color of the category item button selected over.
        /// </summary>
        /// <value>The 2nd color of the category item button selected over.</value>
		[Category("Appearance")] 
		public Color CategoryItemSelectedOverColor2
		{
			get  {  return objCategoryItemSelectedOverColor2;  }
			set  {  objCategoryItemSelectedOverColor2 = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category item text.
        /// </summary>
        /// <value>The color of the category item text.</value>
		[Category("Appearance")] 
		public Color CategoryItemTextColor
		{
			get  {  return objCategoryItemTextColor;  }
			set  {  objCategoryItemTextColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category item text selected.
        /// </summary>
        /// <value>The color of the category item text selected.</value>
		[Category("Appearance")] 
		public Color CategoryItemTextSelectedColor
		{
			get  {  return objCategoryItemTextSelectedColor;  }
			set  {  objCategoryItemTextSelectedColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category item text over.
        /// </summary>
        /// <value>The color of the category item text over.</value>
		[Category("Appearance")] 
		public Color CategoryItemTextOverColor
		{
			get  {  return objCategoryItemTextOverColor;  }
			set  {  objCategoryItemTextOverColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category item text selected over.
        /// </summary>
        /// <value>The color of the category item text selected over.</value>
		[Category("Appearance")] 
		public Color CategoryItemTextSelectedOverColor
		{
			get  {  return objCategoryItemTextSelectedOverColor;  }
			set  {  objCategoryItemTextSelectedOverColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the category item text down.
        /// </summary>
        /// <value>The color of the category item text down.</value>
		[Category("Appearance")] 
		public Color CategoryItemTextDownColor
		{
			get  {  return objCategoryItemTextDownColor;  }
			set  {  objCategoryItemTextDownColor = value; }
		}
		private Color objCategoryItemBorderColor = Color.Transparent;
		private Color objCategoryItemBorderColorOver = Color.Transparent;
		private Color objCategoryItemBorderColorDown = Color.Transparent;
		private Color objCategoryItemBorderColorSelected = Color.Transparent;
		private Color objCategoryItemBorderColorSelectedOver = Color.Transparent;
		private Color objCategoryItemColor1 = Color.Transparent;
		private Color objCategoryItemColor2 = Color.Transparent;
		private Color objCategoryItemSelectedColor1 = Color.Transparent;
		private Color objCategoryItemSelectedColor2 = Color.Transparent;
		private Color objCategoryItemDownColor1 = Color.Transparent;
		private Color objCategoryItemDownColor2 = Color.Transparent;
		private Color objCategoryItemOverColor1 = Color.Transparent;
		private Color objCategoryItemOverColor2 = Color.Transparent;
		private Color objCategoryItemSelectedOverColor1 = Color.Transparent;
		private Color objCategoryItemSelectedOverColor2 = Color.Transparent;
		private Color objCategoryItemTextColor = Color.Black;
		private Color objCategoryItemTextSelectedColor = Color.Black;
		private Color objCategoryItemTextOverColor = Color.Black;
		private Color objCategoryItemTextSelectedOverColor = Color.Black;
		private Color objCategoryItemTextDownColor = Color.Black;
		#endregion

		#region Scroll Button Colors

        /// <summary>
        /// Gets or sets the color of the scroll button border.
        /// </summary>
        /// <value>The color of the scroll button border.</value>
		[Category("Appearance")] 
		public Color ScrollButtonBorderColor
		{
			get  {  return objScrollButtonBorderColor;  }
			set  {  objScrollButtonBorderColor = value; }
		}
        /// <summary>
        /// Gets or sets the 1st color of the scroll button.
        /// </summary>
        /// <value>The 1st color of the scroll button.</value>
		[Category("Appearance")] 
		public Color ScrollButtonColor1
		{
			get  {  return objScrollButtonColor1;  }
			set  {  objScrollButtonColor1 = value; }
		}
        /// <summary>
        /// Gets or sets the 2nd color of the scroll button.
        /// </summary>
        /// <value>The 2nd color of the scroll button.</value>
		[Category("Appearance")] 
		public Color ScrollButtonColor2
		{
			get  {  return objScrollButtonColor2;  }
			set  {  objScrollButtonColor2 = value; }
		}
        /// <summary>
        /// Gets or sets the 1st color of the scroll button down.
        /// </summary>
        /// <value>The 1st color of the scroll button down.</value>
		[Category("Appearance")] 
		public Color ScrollButtonDownColor1
		{
			get  {  return objScrollButtonDownColor1;  }
			set  {  objScrollButtonDownColor1 = value; }
		}
        /// <summary>
        /// Gets or sets the 2nd color of the scroll button down.
        /// </summary>
        /// <value>The 2nd color of the scroll button down.</value>
		[Category("Appearance")] 
		public Color ScrollButtonDownColor2
		{
			get  {  return objScrollButtonDownColor2;  }
			set  {  objScrollButtonDownColor2 = value; }
		}
        /// <summary>
        /// Gets or sets the 1st color of the scroll button over.
        /// </summary>
        /// <value>The 1st color of the scroll button over.</value>
		[Category("Appearance")] 
		public Color ScrollButtonOverColor1
		{
			get  {  return objScrollButtonOverColor1;  }
			set  {  objScrollButtonOverColor1 = value; }
		}
        /// <summary>
        /// Gets or sets the 2nd color of the scroll button over.
        /// </summary>
        /// <value>The 2nd color of the scroll button over.</value>
		[Category("Appearance")] 
		public Color ScrollButtonOverColor2
		{
			get  {  return objScrollButtonOverColor2;  }
			set  {  objScrollButtonOverColor2 = value; }
		}
        /// <summary>
        /// Gets or sets the color of the scroll button chevron.
        /// </summary>
        /// <value>The color of the scroll button chevron.</value>
		[Category("Appearance")] 
		public Color ScrollButtonChevronColor
		{
			get  {  return objScrollButtonChevronColor;  }
			set  {  objScrollButtonChevronColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the scroll button chevron over.
        /// </summary>
        /// <value>The color of the scroll button chevron over.</value>
		[Category("Appearance")] 
		public Color ScrollButtonChevronOverColor
		{
			get  {  return objScrollButtonChevronOverColor;  }
			set  {  objScrollButtonChevronOverColor = value; }
		}
        /// <summary>
        /// Gets or sets the color of the scroll button chevron down.
        /// </summary>
        /// <value>The color of the scroll button chevron down.</value>
		[Category("Appearance")] 
		public Color ScrollButtonChevronDownColor
		{
			get  {  return objScrollButtonChevronDownColor;  }
			set  {  objScrollButtonChevronDownColor = value; }
		}
		private Color objScrollButtonBorderColor = Color.Transparent;
		private Color objScrollButtonColor1 = Color.Transparent;
		private Color objScrollButtonColor2 = Color.Transparent;
		private Color objScrollButtonDownColor1 = Color.Transparent;
		private Color objScrollButtonDownColor2 = Color.Transparent;
		private Color objScrollButtonOverColor1 = Color.Transparent;
		private Color objScrollButtonOverColor2 = Color.Transparent;
		private Color objScrollButtonChevronColor = Color.Black;
		private Color objScrollButtonChevronDownColor = Color.Black;
		private Color objScrollButtonChevronOverColor = Color.Black;
		#endregion

        

        /// <summary>
        /// These are layout constants in pixels: SPACING sets text and image margins, and 4 *
        /// SPACING is the header chevron strip. The arrow size is the half-width of the scroll
        /// chevron, and the offset is its vertical shift from the centre.
        /// </summary>
        private static int SPACING = 5;
        private static int SCROLL_ARROW_SIZE = 4;
        private static int SCROLL_ARROW_OFFSET = 2;



        /// <summary>
        /// Initializes a new instance of the <see cref="Office2003BaseRenderer"/> class.
        /// </summary>
		public Office2003BaseRenderer() : base()
		{
            // Init some font values.            
            this.CategoryHeaderFont = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // All state fonts share one Font instance, so a single change to the base font object
            // is seen in every state until a state font is replaced.
            this.CategoryHeaderFontDown = this.CategoryHeaderFont;
            this.CategoryHeaderFontOver = this.CategoryHeaderFont;
            this.CategoryHeaderFontSelected = this.CategoryHeaderFont;
            this.CategoryHeaderFontSelectedOver = this.CategoryHeaderFont;

            this.LargeCategoryItemFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LargeCategoryItemFontDown = this.LargeCategoryItemFont;
            this.LargeCategoryItemFontOver = this.LargeCategoryItemFont;
            this.LargeCategoryItemFontSelected = this.LargeCategoryItemFont;
            this.LargeCategoryItemFontSelectedOver = this.LargeCategoryItemFont;
			
			this.SmallCategoryItemFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SmallCategoryItemFontDown = this.SmallCategoryItemFont;
            this.SmallCategoryItemFontOver = this.SmallCategoryItemFont;
            this.SmallCategoryItemFontSelected = this.SmallCategoryItemFont;
            this.SmallCategoryItemFontSelectedOver = this.SmallCategoryItemFont;
		}

	    #region BaseRenderer Overrides

	    public override void RenderOutlookBarBackground(Graphics graphics, OutlookBar outlookBar, int animationFrame)
        {				
			// The bar is filled in its own client coordinates from (0,0), not at Bounds.Location.
			using ( SolidBrush backgroundBrush = new SolidBrush(this.OutlookBarBackground ) )
				graphics.FillRectangle( backgroundBrush, new Rectangle(0, 0, outlookBar.Bounds.Width, outlookBar.Bounds.Height) );
		}

		public override void RenderOutlookBarBorder(Graphics graphics, OutlookBar outlookBar, int animationFrame)
		{
			if ( graphics != null )
			{
				if ( this.BorderWidth > 0 )
				{
					// One 1-pixel rectangle is drawn per unit of BorderWidth, each inset by w.
					// With width 2 on a 100x50 bar this gives rectangles (0,0,99,49) and
					// (1,1,97,47).
					for ( int w = 0; w < this.BorderWidth; w++ )
					{
						using ( Pen borderPen = new Pen( this.OutlookBarBorder, 1 ) )
							graphics.DrawRectangle( 
								borderPen, 
								new Rectangle( w, w, outlookBar.Bounds.Width -1 - (2 * w), outlookBar.Bounds.Height - 1 - (2 * w) ) );
					}
				}
			}
		}

		public override void RenderOutlookBarCategory(Graphics graphics, Category category, int animationFrame)
		{
			Pen crPen;
			SolidBrush crSolidBrush;

			crSolidBrush = new SolidBrush( this.CategoryBackgroundColor );
				
			try
			{
				graphics.FillRectangle(crSolidBrush,category.CategoryBounds);
			}
			finally
			{
				crSolidBrush.Dispose();
			}

			crPen = new Pen(this.CategorySpacingColor, 1);
			try
			{
				// A 1-pixel line along the top edge of the category, in the spacing color,
				// separates it from the section above.
				graphics.DrawLine(crPen,category.CategoryBounds.X,category.CategoryBounds.Y,category.CategoryBounds.X + category.CategoryBounds.Width,category.CategoryBounds.Y);
			}
			finally
			{
				crPen.Dispose();
			}
		}

		public override void RenderOutlookBarCategorySpacing(Graphics graphics, Rectangle bounds, CategoryAnimationState animationState, int animationFrame)
		{
			SolidBrush crSolidBrush = new SolidBrush(OutlookBarBorder);

			try
			{
				// Category spacing is filled with the bar border color, not CategorySpacingColor.
				graphics.FillRectangle(crSolidBrush, bounds);
			}
			finally
			{
				crSolidBrush.Dispose();
			}
		}

		public override void RenderCategoryHeaderButton(Graphics graphics, Category category, int animationFrame)
		{
			if ( graphics != null )
			{
				Rectangle bounds = category.CategoryHeaderButtonBounds;

				if ( category.CategoryHeaderButtonBounds.Height > 0 )
				{
					// This font is a fallback only. If the state matches none of the branches
					// below, it is used along with black text, and no background or chevron is
					// drawn.
					Font objFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
					Color objTextColor = Color.Black;
					LinearGradientMode linearGradientMode = LinearGradientMode.Vertical;
					

					// States are compared for exact equality, not as flags. Any other flag
					// combination, such as Focus added to Selected, falls through to the fallback
					// font and color.
					if ( category.DrawItemState == DrawItemState.None )
					{
						RenderGradient(graphics, this.CategoryButtonColor1, this.CategoryButtonColor2, category.CategoryHeaderButtonBounds, linearGradientMode);
						// The chevron occupies a strip SPACING * 4 = 20 pixels wide at the right
						// end of the header. The text fit width below subtracts the same 20 so
						// that the two never overlap.
						RenderDownArrow( 
							graphics, 
							this.CategoryButtonChevronColor, 
							new Rectangle( 
							category.CategoryHeaderButtonBounds.Left + category.CategoryHeaderButtonBounds.Width - (SPACING * 4),
							category.CategoryHeaderButtonBounds.Top,
							SPACING * 4,
							category.CategoryHeaderButtonBounds.Height 
							)
							);
						objTextColor = this.CategoryButtonTextColor;
						objFont = this.CategoryHeaderFont;
					}
					else if ( category.DrawItemState == DrawItemState.HotLight )
					{
						RenderGradient(graphics, this.CategoryButtonOverColor1, this.CategoryButtonOverColor2, category.CategoryHeaderButtonBounds, linearGradientMode);
						RenderDownArrow( 
							graphics, 
							this.CategoryButtonChevronOverColor, 
							new Rectangle( 
							category.CategoryHeaderButtonBounds.Left + category.CategoryHeaderButtonBounds.Width - (SPACING * 4),
							category.CategoryHeaderButtonBounds.Top,
							SPACING * 4,
							category.CategoryHeaderButtonBounds.Height 
							)
							);
						objTextColor = this.CategoryButtonTextOverColor;
						objFont = this.CategoryHeaderFontOver;
					}
					else if ( category.DrawItemState == DrawItemState.Checked )
					{
						RenderGradient(graphics, this.CategoryButtonDownColor1, this.CategoryButtonDownColor2, category.CategoryHeaderButtonBounds, linearGradientMode);
						RenderDownArrow( 
							graphics, 
							this.CategoryButtonChevronDownColor, 
							new Rectangle( 
							category.CategoryHeaderButtonBounds.Left + category.CategoryHeaderButtonBounds.Width - (SPACING * 4),
							category.CategoryHeaderButtonBounds.Top,
							SPACING * 4,
							category.CategoryHeaderButtonBounds.Height 
							)
							);
						objTextColor = this.CategoryButtonTextDownColor;
						objFont = this.CategoryHeaderFontDown;
					}
					else if ( category.DrawItemState == DrawItemState.Selected )
					{
						RenderGradient(graphics, this.CategoryButtonSelectedColor1, this.CategoryButtonSelectedColor2, category.CategoryHeaderButtonBounds, linearGradientMode);
						// Selected headers show an up chevron. The None, HotLight and Checked
						// states show a down chevron.
						RenderUpArrow( 
							graphics, 
							this.CategoryButtonChevronSelectedColor, 
							new Rectangle( 
							category.CategoryHeaderButtonBounds.Left + category.CategoryHeaderButtonBounds.Width - (SPACING * 4),
							category.CategoryHeaderButtonBounds.Top,
							SPACING * 4,
							category.CategoryHeaderButtonBounds.Height 
							)
							);
						objTextColor = this.CategoryButtonTextSelectedColor;	
						objFont = this.CategoryHeaderFontSelected;
					}
					else if ( category.DrawItemState == (DrawItemState.Selected | DrawItemState.HotLight) )
					{
						RenderGradient(graphics, this.CategoryButtonSelectedOverColor1, this.CategoryButtonSelectedOverColor2, category.CategoryHeaderButtonBounds, linearGradientMode);
						RenderUpArrow( 
							graphics, 
							this.CategoryButtonChevronSelectedOverColor, 
							new Rectangle( 
							category.CategoryHeaderButtonBounds.Left + category.CategoryHeaderButtonBounds.Width - (SPACING * 4),
							category.CategoryHeaderButtonBounds.Top,
							SPACING * 4,
							category.CategoryHeaderButtonBounds.Height 
							)
							);
						objTextColor = this.CategoryButtonTextSelectedOverColor;	
						objFont = this.CategoryHeaderFontSelectedOver;
					}
					else if ( category.DrawItemState == (DrawItemState.Selected | DrawItemState.Checked) )
					{
						RenderGradient(graphics, this.CategoryButtonSelectedOverColor1, this.CategoryButtonSelectedOverColor2, category.CategoryHeaderButtonBounds, linearGradientMode);
						RenderUpArrow( 
							graphics, 
							this.CategoryButtonChevronSelectedOverColor, 
							new Rectangle( 
							category.CategoryHeaderButtonBounds.Left + category.CategoryHeaderButtonBounds.Width - (SPACING * 4),
							category.CategoryHeaderButtonBounds.Top,
							SPACING * 4,
							category.CategoryHeaderButtonBounds.Height 
							)
							);
						objTextColor = this.CategoryButtonTextDownColor;
						objFont = this.CategoryHeaderFontDown;
					}

					if ( category.Text != null )
					{
						if ( category.Image != null )
						{
							// The buffer is the gap that centres the image vertically, and it is
							// reused as the horizontal margin on both sides of the image. For a
							// 25-pixel header and a 16-pixel image, buffer = 13 - 8 = 5.
							int buffer = (bounds.Height + 1)/2 - category.Image.Height/2;
							// The text must fit in the header width minus the chevron strip, the
							// image and two buffers. FitText may return an empty string, and in
							// that case nothing is drawn.
							string fitText = this.FitText(category.Text, objFont, new Rectangle(0, 0, category.CategoryHeaderButtonBounds.Width - (SPACING * 4) - buffer - category.Image.Width - buffer, category.CategoryHeaderButtonBounds.Height));

							graphics.DrawImage(
								category.Image, 
								category.CategoryHeaderButtonBounds.Left + buffer,
								category.CategoryHeaderButtonBounds.Top + buffer,
								category.Image.Width,
								category.Image.Height);

							if (fitText.Length > 0)
							{
								SizeF textRect = graphics.MeasureString(fitText, objFont);

								graphics.DrawString(
									fitText, 
									objFont, 
									new SolidBrush(objTextColor), 
									category.CategoryHeaderButtonBounds.Left + buffer + category.Image.Width + buffer,
									category.CategoryHeaderButtonBounds.Top + (category.CategoryHeaderButtonBounds.Height + 1)/2 - (int)(textRect.Height/2));
							}
						}
						else
						{
							string fitText = this.FitText(category.Text, objFont, new Rectangle(0, 0, category.CategoryHeaderButtonBounds.Width - (SPACING * 4), category.CategoryHeaderButtonBounds.Height));
							if ( fitText.Length > 0 )
							{
								SizeF textRect = graphics.MeasureString(fitText, objFont);
								graphics.DrawString(fitText, objFont, new SolidBrush(objTextColor), category.CategoryHeaderButtonBounds.Left + (SPACING), category.CategoryHeaderButtonBounds.Top + category.CategoryHeaderButtonBounds.Height/2 - (int)(textRect.Height/2));
							}
						}
					}
				}
			}
		}
	    #endregion

		/// <summary>
		/// Renders a small category item.
		/// </summary>
		/// <param name="graphics"></param>
		/// <param name="categoryItem"></param>
		/// <param name="animationState"></param>
		/// <param name="animationFrame"></param>
		public override void RenderSmallCategoryItem(Graphics graphics, CategoryItem categoryItem, CategoryAnimationState animationState, int animationFrame)
		{
			if ( graphics != null )
			{
				// The background and image are drawn off-screen into an ARGB bitmap at item size,
				// then blitted clipped to InternalBounds. This lets a partly hidden item, for
				// example one scrolled or mid-animation, be cut off cleanly. Text is drawn
				// straight onto the target graphics afterwards.
				Bitmap newBitmap		= new Bitmap(categoryItem.Bounds.Width, categoryItem.Bounds.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb );
				Rectangle newBounds		= new Rectangle(0,0,categoryItem.Bounds.Width, categoryItem.Bounds.Height);

				Graphics newGraphics	= Graphics.FromImage(newBitmap);

				// Width and height are reduced by 1 because DrawRectangle draws its right and
				// bottom edges one pixel past the rectangle. Without this the border would fall
				// outside the bitmap and be lost.
				newBounds.Width			= categoryItem.Bounds.Width - 1;
				newBounds.Height		= categoryItem.Bounds.Height - 1;

				Font objFont			= new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
				Color objTextColor		= Color.Black;
					
				LinearGradientMode linearGradientMode = LinearGradientMode.Vertical;
									
				if ( categoryItem.DrawItemState == DrawItemState.None )
				{
					RenderGradient(newGraphics, this.CategoryItemColor1, this.CategoryItemColor2, newBounds, linearGradientMode );
					newGraphics.DrawRectangle( new Pen( this.CategoryItemBorder ), newBounds );
					
					objTextColor = this.CategoryItemTextColor;
					objFont = this.SmallCategoryItemFont;
				}
				else if ( categoryItem.DrawItemState == DrawItemState.HotLight )
				{
					RenderGradient(newGraphics, this.CategoryItemOverColor1, this.CategoryItemOverColor2, newBounds, linearGradientMode );
					newGraphics.DrawRectangle( new Pen( this.CategoryItemBorderOver ), newBounds );
					
					objTextColor = this.CategoryItemTextOverColor;
					objFont = this.SmallCategoryItemFontOver;
				}
				else if ( categoryItem.DrawItemState == DrawItemState.Checked )
				{
					RenderGradient(newGraphics, this.CategoryItemDownColor1, this.CategoryItemDownColor2, newBounds, linearGradientMode );
					newGraphics.DrawRectangle( new Pen( this.CategoryItemBorderDown ), newBounds );
					
					objTextColor = this.CategoryItemTextDownColor;
					objFont = this.SmallCategoryItemFontDown;
				}
				else if ( categoryItem.DrawItemState == DrawItemState.Selected  )
				{
					RenderGradient(newGraphics, this.CategoryItemSelectedColor1, this.CategoryItemSelectedColor2, newBounds, linearGradientMode );
					newGraphics.DrawRectangle( new Pen( this.CategoryItemBorderSelected ), newBounds );
							
					objTextColor = this.CategoryItemTextSelectedColor;
					objFont = this.SmallCategoryItemFontSelected;
				}
				else if ( categoryItem.DrawItemState == (DrawItemState.Selected | DrawItemState.HotLight) )
				{
					RenderGradient(newGraphics, this.CategoryItemSelectedOverColor1, this.CategoryItemSelectedOverColor2, newBounds, linearGradientMode );
					newGraphics.DrawRectangle( new Pen( this.CategoryItemBorderSelectedOver ), newBounds );

					objTextColor = this.CategoryItemTextSelectedOverColor;
					objFont = this.SmallCategoryItemFontSelectedOver;
				}
				else if ( categoryItem.DrawItemState == (DrawItemState.Selected | DrawItemState.Checked) )
				{
					RenderGradient(newGraphics, this.CategoryItemSelectedOverColor1, this.CategoryItemSelectedOverColor2, newBounds, linearGradientMode );
					newGraphics.DrawRectangle( new Pen( this.CategoryItemBorderDown ), newBounds );

					objTextColor = this.CategoryItemTextDownColor;
					objFont = this.SmallCategoryItemFontDown;
				}
				
				if ( categoryItem.Text != null )
				{
					// The text is measured on the target graphics, not on the bitmap graphics,
					// since it is drawn on the target as well.
					SizeF textRect = graphics.MeasureString(categoryItem.Text, objFont);
					if ( categoryItem.SmallImage != null )
					{
						newGraphics.DrawImage(
							categoryItem.SmallImage, 
							newBounds.Left + SPACING,
							newBounds.Top + (newBounds.Height + 1)/2 - categoryItem.SmallImage.Height/2,
							categoryItem.SmallImage.Width,
							categoryItem.SmallImage.Height);

						graphics.DrawImageUnscaledAndClipped(newBitmap, categoryItem.InternalBounds);

                        // The text is centred vertically in the full Bounds, with +1 rounding odd
                        // heights up. For a 24-pixel item and 13-pixel text, y = Top + 12 - 6 =
                        // Top + 6.
                        int y = categoryItem.Bounds.Top + (categoryItem.Bounds.Height + 1) / 2 - (int)(textRect.Height / 2);
                        // Text is drawn only if its full height ends above InternalBounds.Bottom.
                        // A line that would be cut off by the visible area is skipped rather than
                        // drawn half-clipped.
                        if (y + textRect.Height < categoryItem.InternalBounds.Bottom)
                        {
                            // The text starts after the left spacing, the image width and a second
                            // spacing, which places it just right of the icon drawn into the
                            // bitmap.
                            graphics.DrawString(categoryItem.Text, objFont, new SolidBrush(objTextColor), categoryItem.Bounds.Left + SPACING + categoryItem.SmallImage.Width + SPACING, y);
                        }
					}
					else
					{
						graphics.DrawImageUnscaledAndClipped(newBitmap, categoryItem.InternalBounds);

                        int y2 = categoryItem.Bounds.Top + (categoryItem.Bounds.Height + 1) / 2 - (int)(textRect.Height / 2);
                        // Same rule without an image: text that would cross the visible bottom
                        // edge is not drawn at all.
                        if (y2 + textRect.Height < categoryItem.InternalBounds.Bottom)
                        {
                            graphics.DrawString(categoryItem.Text, objFont, new SolidBrush(objTextColor), categoryItem.Bounds.Left + SPACING, y2);
                        }
					}	
				}

				newGraphics.Dispose();
				newBitmap.Dispose();

				if ( animationState == CategoryAnimationState.Opening )
				{
					// Opening fade: the overlay starts opaque and thins as the frame grows. Frame
					// 0 gives alpha 255, frame 10 gives 255 - (int)(2.55 * 40) = 153, and frame 25
					// gives 255 - 255 = 0. Color.FromArgb throws once alpha leaves 0..255, so a
					// frame above 25 makes alpha negative and throws here.
					int alpha = 255 - (int)((255f / 100f) * (animationFrame * 4));
					// Only the RGB of CategoryBackgroundColor is used. Its own alpha is replaced
					// by the fade alpha, so a transparent background color still yields a visible
					// overlay tint.
					Color overlayColor = Color.FromArgb(alpha, CategoryBackgroundColor.R, CategoryBackgroundColor.G, CategoryBackgroundColor.B);
					SolidBrush overlayBrush = new SolidBrush(overlayColor);

					try 
					{
						// The overlay is drawn over the finished item, text included, so it fades
						// the whole item in one pass.
						graphics.FillRectangle( overlayBrush, categoryItem.InternalBounds );
					}
                    finally 
					{
						overlayBrush.Dispose();
					}
				}
                else if (animationState == CategoryAnimationState.Closing)
				{
					// Closing fade runs the other way: frame 0 gives alpha 0, frame 10 gives
					// (int)(2.55 * 40) = 102, and frame 25 gives 255. A frame above 25 pushes
					// alpha past 255, and Color.FromArgb throws.
					int alpha = (int)((255f / 100f) * (animationFrame * 4));
					Color overlayColor = Color.FromArgb(alpha, CategoryBackgroundColor.R, CategoryBackgroundColor.G, CategoryBackgroundColor.B);
					SolidBrush overlayBrush = new SolidBrush(overlayColor);

					try 
					{
						graphics.FillRectangle( overlayBrush, categoryItem.InternalBounds );
					}
					finally
					{
						overlayBrush.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Renders the large category item.
		/// </summary>
		/// <param name="graphics"></param>
		/// <param name="categoryItem"></param>
		/// <param name="animationState"></param>
		/// <param name="animationFrame"></param>
		public override void RenderLargeCategoryItem(Graphics graphics, CategoryItem categoryItem, CategoryAnimationState animationState, int animationFrame)
		{
			if ( graphics != null )
			{
				Rectangle bounds		= categoryItem.Bounds;

				// The bitmap path below draws the item background and image. Text is drawn after
				// the blit, straight onto the target graphics.
				if ( this != null )
				{
					Bitmap newBitmap		= new Bitmap(categoryItem.Bounds.Width, categoryItem.Bounds.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb );
					Rectangle largeBounds	= new Rectangle(0,0,categoryItem.Bounds.Width, categoryItem.Bounds.Height);

					Graphics newGraphics	= Graphics.FromImage(newBitmap);

					Font objFont			= new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
					Color objTextColor		= CategoryItemTextColor;
					
					LinearGradientMode linearGradientMode = LinearGradientMode.Vertical;

					{
						largeBounds.Width = categoryItem.Bounds.Width - 1;
						largeBounds.Height = categoryItem.Bounds.Height - 1;

						// This first check is an if, not part of the else-if chain below. Because
						// the states are exclusive, at most one branch still runs.
						if ( categoryItem.DrawItemState == DrawItemState.None )
						{
							RenderGradient(newGraphics, this.CategoryItemColor1, this.CategoryItemColor2, largeBounds, linearGradientMode );
							newGraphics.DrawRectangle( new Pen( this.CategoryItemBorder ), largeBounds );
					
							objTextColor = this.CategoryItemTextColor;
							objFont = this.LargeCategoryItemFont;
						}

						if ( categoryItem.DrawItemState == DrawItemState.HotLight )
						{
							RenderGradient(newGraphics, this.CategoryItemOverColor1, this.CategoryItemOverColor2, largeBounds, linearGradientMode );
							newGraphics.DrawRectangle( new Pen( this.CategoryItemBorderOver ), largeBounds );
					
							objTextColor = this.CategoryItemTextOverColor;
							objFont = this.LargeCategoryItemFontOver;
						}
						else if ( categoryItem.DrawItemState == DrawItemState.Checked )
						{
							RenderGradient(newGraphics, this.CategoryItemDownColor1, this.CategoryItemDownColor2, largeBounds, linearGradientMode );
							newGraphics.DrawRectangle( new Pen( this.CategoryItemBorderDown ), largeBounds );
					
							objTextColor = this.CategoryItemTextDownColor;
							objFont = this.LargeCategoryItemFontDown;
						}
						else if ( categoryItem.DrawItemState == DrawItemState.Selected  )
						{
							RenderGradient(newGraphics, this.CategoryItemSelectedColor1, this.CategoryItemSelectedColor2, largeBounds, linearGradientMode );
							newGraphics.DrawRectangle( new Pen( this.CategoryItemBorderSelected ), largeBounds );
							
							objTextColor = this.CategoryItemTextSelectedColor;
							objFont = this.LargeCategoryItemFontSelected;
						}
						else if ( categoryItem.DrawItemState == (DrawItemState.Selected | DrawItemState.HotLight) )
						{
							RenderGradient(newGraphics, this.CategoryItemSelectedOverColor1, this.CategoryItemSelectedOverColor2, largeBounds, linearGradientMode );
							newGraphics.DrawRectangle( new Pen( this.CategoryItemBorderSelectedOver ), largeBounds );

							objTextColor = this.CategoryItemTextSelectedOverColor;
							objFont = this.LargeCategoryItemFontSelectedOver;
						}
						else if ( categoryItem.DrawItemState == (DrawItemState.Selected | DrawItemState.Checked) )
						{
							RenderGradient(newGraphics, this.CategoryItemSelectedOverColor1, this.CategoryItemSelectedOverColor2, largeBounds, linearGradientMode );
							newGraphics.DrawRectangle( new Pen( this.CategoryItemBorderDown ), largeBounds );

							objTextColor = this.CategoryItemTextDownColor;
							objFont = this.LargeCategoryItemFontDown;
						}

						// The text is measured on the bitmap graphics here, unlike the small-item
						// path. Text.Length is read on the next line with no null check, so Text
						// is expected to be non-null.
						SizeF textRect = newGraphics.MeasureString(categoryItem.Text, objFont);

						// An image with no text is centred in both axes within the bitmap, with
						// the +1 nudging it toward the centre of the unshrunk bounds.
						if ( categoryItem.LargeImage != null && categoryItem.Text.Length == 0)
						{
							newGraphics.DrawImage(
								categoryItem.LargeImage, 
								(largeBounds.Width/2) - (categoryItem.LargeImage.Width/2) + 1,
								(largeBounds.Height/2) - (categoryItem.LargeImage.Height/2) + 1,
								categoryItem.LargeImage.Width,
								categoryItem.LargeImage.Height);

							graphics.DrawImageUnscaledAndClipped(newBitmap, categoryItem.InternalBounds);
						}
						else if ( categoryItem.LargeImage != null )
						{
							// The image and text are treated as one block of image height + text
							// height + INNER_BUFFER. Half of that block is taken from the vertical
							// centre to find the image top. Example: a 32-pixel image, 13-pixel
							// text and a buffer of 5 give halfBlockHeight = 25, so in a 60-pixel
							// item imageTop = 29 - 25 = 4.
							int halfBlockHeight = (categoryItem.LargeImage.Height + (int)textRect.Height + OutlookBar.INNER_BUFFER) / 2;
							int imageTop = (largeBounds.Height/2) - halfBlockHeight;

							newGraphics.DrawImage(
								categoryItem.LargeImage, 
								(largeBounds.Width/2) - (categoryItem.LargeImage.Width/2) + 1,
								imageTop,
								categoryItem.LargeImage.Width,
								categoryItem.LargeImage.Height);
							
							graphics.DrawImageUnscaledAndClipped(newBitmap, categoryItem.InternalBounds);

                            // The text is placed INNER_BUFFER below the image, which starts
                            // imageTop below the item top.
                            int y = bounds.Top + imageTop + categoryItem.LargeImage.Height + OutlookBar.INNER_BUFFER;
                            if (y + textRect.Height < categoryItem.InternalBounds.Bottom)
                            {
                                // The text is centred horizontally. The -1 matches the +1 offset
                                // used when centring the image.
                                graphics.DrawString(categoryItem.Text, objFont, new SolidBrush(objTextColor), categoryItem.Bounds.Left + (categoryItem.Bounds.Width / 2) - (int)(textRect.Width / 2) - 1, y);
                            }
						}
						else
						{
							graphics.DrawImageUnscaledAndClipped(newBitmap, categoryItem.InternalBounds);

                            // With no image the text is centred in both axes within the full
                            // Bounds.
                            int y2 = bounds.Top + bounds.Height / 2 - (int)(textRect.Height / 2);
                            if (y2 + textRect.Height < categoryItem.InternalBounds.Bottom)
                            {
                                graphics.DrawString(categoryItem.Text, objFont, new SolidBrush(objTextColor), categoryItem.Bounds.Left + (categoryItem.Bounds.Width / 2) - (int)(textRect.Width / 2) - 1, y2);
                            }
						}
					}

					newGraphics.Dispose();
					newBitmap.Dispose();

					if ( animationState == CategoryAnimationState.Opening )
					{
						// Same fade as for small items: alpha = 255 - (int)(2.55 * frame * 4). It
						// only stays within the 0..255 range that Color.FromArgb accepts while the
						// frame is between 0 and 25.
						int alpha = 255 - (int)((255f / 100f) * (animationFrame * 4));
						Color overlayColor = Color.FromArgb(alpha, CategoryBackgroundColor.R, CategoryBackgroundColor.G, CategoryBackgroundColor.B);
                        SolidBrush overlayBrush = new SolidBrush(overlayColor);

                        try 
						{
							graphics.FillRectangle( overlayBrush, categoryItem.InternalBounds );
						}
                        finally 
						{
							overlayBrush.Dispose();
						}
					}
					else if ( animationState == CategoryAnimationState.Closing )
					{
						// Closing overlay alpha grows from 0 at frame 0 to 255 at frame 25.
						// Color.FromArgb rejects any frame past 25.
						int alpha = (int)((255f / 100f) * (animationFrame * 4));
						Color overlayColor = Color.FromArgb(alpha, CategoryBackgroundColor.R, CategoryBackgroundColor.G, CategoryBackgroundColor.B);
						SolidBrush overlayBrush = new SolidBrush(overlayColor);

                        try 
						{
							graphics.FillRectangle( overlayBrush, categoryItem.InternalBounds );
						}
						finally 
						{
							overlayBrush.Dispose();
						}
					}
				}
			}
		}
	    
        /// <summary>
        /// Renders the scroll button.
        /// </summary>
        /// <param name="graphics">The graphics.</param>
        /// <param name="scrollButton">The scroll button.</param>
        /// <param name="animationState">State of the animation.</param>
        /// <param name="animationFrame">The animation frame.</param>
		public override void RenderScrollButton(Graphics graphics, ScrollButton scrollButton, CategoryAnimationState animationState, int animationFrame)
		{
			Pen arrowPen;

			if ( scrollButton.DrawItemState == DrawItemState.None )
			{
				RenderGradient( graphics, ScrollButtonColor1, ScrollButtonColor2, scrollButton.Bounds, LinearGradientMode.Vertical );
				arrowPen = new Pen(ScrollButtonChevronColor, 1);
			}
            else if (scrollButton.DrawItemState == (DrawItemState.HotLight))
			{
				RenderGradient( graphics, ScrollButtonOverColor1, ScrollButtonOverColor2, scrollButton.Bounds, LinearGradientMode.Vertical );
				arrowPen = new Pen(ScrollButtonChevronOverColor, 1);
			}
			else if ( scrollButton.DrawItemState == DrawItemState.Selected )
			{
				RenderGradient( graphics, ScrollButtonDownColor1, ScrollButtonDownColor2, scrollButton.Bounds, LinearGradientMode.Vertical );
				arrowPen = new Pen(ScrollButtonChevronDownColor, 1);
			}
			else
			{
				arrowPen = new Pen(Color.Black, 1);
			}

			// The border is shrunk by 1 on each axis so its right and bottom edges stay inside
			// Bounds.
			using ( Pen borderPen = new Pen(this.ScrollButtonBorderColor) )
				graphics.DrawRectangle( borderPen, scrollButton.Bounds.Left, scrollButton.Bounds.Top, scrollButton.Bounds.Width -1, scrollButton.Bounds.Height - 1);
					
			// middleX and middleY are offsets from the button's top-left corner, not absolute
			// coordinates, so Bounds.Left and Bounds.Top are added at each point.
			int middleX = scrollButton.Bounds.Width/2;
			int middleY = scrollButton.Bounds.Height/2;
			GraphicsPath objGraphicsPath = new GraphicsPath();

			// Each arrow is drawn as two stacked V shapes one pixel apart to give a 2-pixel-thick
			// chevron. SCROLL_ARROW_OFFSET shifts the pair so the whole shape sits centred; the
			// down arrow shifts up and the up arrow shifts down.
			if ( scrollButton.ScrollButtonOrientation == ScrollButtonOrientation.DownArrow )
			{
				objGraphicsPath.AddLine(
					new Point(scrollButton.Bounds.Left + middleX + SCROLL_ARROW_SIZE, scrollButton.Bounds.Top + middleY - SCROLL_ARROW_OFFSET),
					new Point(scrollButton.Bounds.Left + middleX, scrollButton.Bounds.Top + middleY + SCROLL_ARROW_SIZE - SCROLL_ARROW_OFFSET)
					);
				objGraphicsPath.AddLine( objGraphicsPath.GetLastPoint(), 
					new Point(scrollButton.Bounds.Left + middleX - SCROLL_ARROW_SIZE, scrollButton.Bounds.Top + middleY - SCROLL_ARROW_OFFSET));
				graphics.DrawPath( arrowPen, objGraphicsPath);	
				objGraphicsPath.Dispose();

				objGraphicsPath = new GraphicsPath();
				objGraphicsPath.AddLine(
					new Point(scrollButton.Bounds.Left + middleX + SCROLL_ARROW_SIZE, scrollButton.Bounds.Top + middleY + 1 - SCROLL_ARROW_OFFSET),
					new Point(scrollButton.Bounds.Left + middleX, scrollButton.Bounds.Top + middleY + SCROLL_ARROW_SIZE + 1 - SCROLL_ARROW_OFFSET)
					);
				objGraphicsPath.AddLine( objGraphicsPath.GetLastPoint(), 
					new Point(scrollButton.Bounds.Left + middleX - SCROLL_ARROW_SIZE, scrollButton.Bounds.Top + middleY + 1 - SCROLL_ARROW_OFFSET));
				graphics.DrawPath( arrowPen, objGraphicsPath);	
				objGraphicsPath.Dispose();
			}
			else
			{
				objGraphicsPath.AddLine(
					new Point(scrollButton.Bounds.Left + middleX + SCROLL_ARROW_SIZE, scrollButton.Bounds.Top + middleY + SCROLL_ARROW_OFFSET),
					new Point(scrollButton.Bounds.Left + middleX, scrollButton.Bounds.Top + middleY - SCROLL_ARROW_SIZE + SCROLL_ARROW_OFFSET)
					);
				objGraphicsPath.AddLine( objGraphicsPath.GetLastPoint(), 
					new Point(scrollButton.Bounds.Left + middleX - SCROLL_ARROW_SIZE, scrollButton.Bounds.Top + middleY + SCROLL_ARROW_OFFSET));
				graphics.DrawPath( arrowPen, objGraphicsPath);	
				objGraphicsPath.Dispose();

				objGraphicsPath = new GraphicsPath();
				objGraphicsPath.AddLine(
					new Point(scrollButton.Bounds.Left + middleX + SCROLL_ARROW_SIZE, scrollButton.Bounds.Top + middleY - 1 + SCROLL_ARROW_OFFSET),
					new Point(scrollButton.Bounds.Left + middleX, scrollButton.Bounds.Top + middleY - SCROLL_ARROW_SIZE - 1 + SCROLL_ARROW_OFFSET)
					);
				objGraphicsPath.AddLine( objGraphicsPath.GetLastPoint(), 
					new Point(scrollButton.Bounds.Left + middleX - SCROLL_ARROW_SIZE, scrollButton.Bounds.Top + middleY - 1 + SCROLL_ARROW_OFFSET));
				graphics.DrawPath( arrowPen, objGraphicsPath);	
				objGraphicsPath.Dispose();
			}
			arrowPen.Dispose();

			if ( animationState == CategoryAnimationState.Opening )
			{
				// Scroll buttons fade with the same formula as category items, so all parts of a
				// category stay in step through one animation. Frames run 0..25 before alpha
				// leaves the valid range.
				int alpha = 255 - (int)((255f / 100f) * (animationFrame * 4));
				Color overlayColor = Color.FromArgb(alpha, CategoryBackgroundColor.R, CategoryBackgroundColor.G, CategoryBackgroundColor.B);
				SolidBrush overlayBrush = new SolidBrush(overlayColor);

				try 
				{
					graphics.FillRectangle( overlayBrush, scrollButton.Bounds );
				}
				finally 
				{
					overlayBrush.Dispose();
				}
			}
			else if ( animationState == CategoryAnimationState.Closing )
			{
				// Closing alpha for the scroll button: frame 0 gives 0 and frame 25 gives 255.
				int alpha = (int)((255f / 100f) * (animationFrame * 4));
				Color overlayColor = Color.FromArgb(alpha, CategoryBackgroundColor.R, CategoryBackgroundColor.G, CategoryBackgroundColor.B);
				SolidBrush overlayBrush = new SolidBrush(overlayColor);

				try 
				{
					graphics.FillRectangle( overlayBrush, scrollButton.Bounds );
				}
				finally 
				{
					overlayBrush.Dispose();
				}
			}
		}

		#region Utility Methods

		/// <summary>
		/// Renders the gradient into a graphics object using rectangle bounds and specific colors and gradient mode
		/// </summary>
		/// <param name="graphics"></param>
		/// <param name="color1"></param>
		/// <param name="color2"></param>
		/// <param name="bounds"></param>
		/// <param name="linearGradientMode"></param>
		public void RenderGradient(Graphics graphics, Color color1, Color color2, Rectangle bounds, LinearGradientMode linearGradientMode)
		{
			//Make sure we have a valid gfx path and valid bounds to fill within
			if ( (graphics != null) && (bounds.Width > 0) && (bounds.Height > 0) )
			{
				LinearGradientBrush linearGradientBrush = new LinearGradientBrush(bounds, color1, color2, linearGradientMode);

				try 
				{ 
					graphics.FillRectangle(linearGradientBrush, bounds);
				}
				finally 
				{
					linearGradientBrush.Dispose();
				}
			}
		}

		/// <summary>
		/// Renders the up arrow into the graphics object using the specified bounds and color.
		/// </summary>
		/// <param name="graphics"></param>
		/// <param name="color"></param>
		/// <param name="bounds"></param>
		public void RenderUpArrow(Graphics graphics, Color color, Rectangle bounds)
		{
			// The four V strokes reach 4 pixels above and below the centre and 3 pixels to each
			// side. Smaller bounds are skipped instead of being drawn clipped.
			if ( (graphics != null) && (bounds.Width > 6) && (bounds.Height > 8) )
			{
				Pen objPen =  new Pen(color, 1);

				int middleY = bounds.Height/2;
				int middleX = bounds.Width/2;

				GraphicsPath objArrowPath = new GraphicsPath();
				// The up chevron is drawn as two pairs of V strokes, rows -1/-4 with 0/-3, and
				// +3/0 with +4/+1. Each pair is one pixel apart and forms a thick caret, giving
				// two carets stacked vertically.
				objArrowPath.AddLine(
					new PointF(bounds.Left + middleX + 3f, bounds.Top + middleY - 1f),
					new PointF(bounds.Left + middleX, bounds.Top + middleY - 4f)
					);
				objArrowPath.AddLine(objArrowPath.GetLastPoint(), 
					new PointF(bounds.Left + middleX - 3f, bounds.Top + middleY - 1f));
				graphics.DrawPath( objPen, objArrowPath);	
				objArrowPath.Dispose();

				objArrowPath = new GraphicsPath();
				objArrowPath.AddLine(
					new PointF(bounds.Left + middleX + 3f, bounds.Top + middleY),
					new PointF(bounds.Left + middleX, bounds.Top + middleY - 3f)
					);
				objArrowPath.AddLine(objArrowPath.GetLastPoint(), 
					new PointF(bounds.Left + middleX - 3f, bounds.Top + middleY));
				graphics.DrawPath( objPen, objArrowPath);	
				objArrowPath.Dispose();

				objArrowPath = new GraphicsPath();
				objArrowPath.AddLine(
					new PointF(bounds.Left + middleX + 3f, bounds.Top + middleY + 3f),
					new PointF(bounds.Left + middleX, bounds.Top + middleY )
					);
				objArrowPath.AddLine(objArrowPath.GetLastPoint(), 
					new PointF(bounds.Left + middleX - 3f, bounds.Top + middleY + 3f));
				graphics.DrawPath( objPen, objArrowPath);
				objArrowPath.Dispose();

				objArrowPath = new GraphicsPath();
				objArrowPath.AddLine(
					new PointF(bounds.Left + middleX + 3f, bounds.Top + middleY + 4f),
					new PointF(bounds.Left + middleX, bounds.Top + middleY + 1f)
					);
				objArrowPath.AddLine(objArrowPath.GetLastPoint(),
					new PointF(bounds.Left + middleX - 3f, bounds.Top + middleY + 4f));
				graphics.DrawPath( objPen, objArrowPath);
				objArrowPath.Dispose();
				objPen.Dispose();
			}
		}

		/// <summary>
		/// Renders the down arrow into the graphics object using the specified bounds and color.
		/// </summary>
		/// <param name="graphics"></param>
		/// <param name="color"></param>
		/// <param name="bounds"></param>
		public void RenderDownArrow(Graphics graphics, Color color, Rectangle bounds)
		{
			// The size guard matches the up arrow, since the strokes span middle ±4 vertically and
			// ±3 horizontally.
			if ( (graphics != null) && (bounds.Width > 6) && (bounds.Height > 8) )
			{
				Pen objPen =  new Pen(color, 1);

				int middleY = bounds.Height/2;
				int middleX = bounds.Width/2;
				
				GraphicsPath objArrowPath = new GraphicsPath();
				// This mirrors RenderUpArrow: each V opens downward, and the two thick carets sit
				// above and below the centre.
				objArrowPath.AddLine(
					new PointF(bounds.Left + middleX + 3f, bounds.Top + middleY - 4f),
					new PointF(bounds.Left + middleX, bounds.Top + middleY - 1f)
					);
				objArrowPath.AddLine(objArrowPath.GetLastPoint(), 
					new PointF(bounds.Left + middleX - 3f, bounds.Top + middleY - 4f));
				graphics.DrawPath( objPen, objArrowPath);	
				objArrowPath.Dispose();

				objArrowPath = new GraphicsPath();
				objArrowPath.AddLine(
					new PointF(bounds.Left + middleX + 3f, bounds.Top + middleY - 3f),
					new PointF(bounds.Left + middleX, bounds.Top + middleY )
					);
				objArrowPath.AddLine(objArrowPath.GetLastPoint(), 
					new PointF(bounds.Left + middleX - 3f, bounds.Top + middleY - 3f));
				graphics.DrawPath( objPen, objArrowPath);	
				objArrowPath.Dispose();

				objArrowPath = new GraphicsPath();
				objArrowPath.AddLine(
					new PointF(bounds.Left + middleX + 3f, bounds.Top + middleY ),
					new PointF(bounds.Left + middleX, bounds.Top + middleY + 3f)
					);
				objArrowPath.AddLine(objArrowPath.GetLastPoint(), 
					new PointF(bounds.Left + middleX - 3f, bounds.Top + middleY));
				graphics.DrawPath( objPen, objArrowPath);
				objArrowPath.Dispose();

				objArrowPath = new GraphicsPath();
				objArrowPath.AddLine(
					new PointF(bounds.Left + middleX + 3f, bounds.Top + middleY + 1f),
					new PointF(bounds.Left + middleX, bounds.Top + middleY + 4f)
					);
				objArrowPath.AddLine(objArrowPath.GetLastPoint(),
					new PointF(bounds.Left + middleX - 3f, bounds.Top + middleY + 1f));
				graphics.DrawPath( objPen, objArrowPath);
				objArrowPath.Dispose();
				objPen.Dispose();
			}
		}

		#endregion
	}
}
