/*
 * Paints an outlook-style bar with GDI+: the bar background and border, category panels and the
 * strips between them, category header buttons, small and large category items, and round scroll
 * buttons. Each colour property is a plain field-backed setting, defaulting to Transparent for
 * fills and Black for text and chevrons. Each render override picks those colours by comparing the
 * item's DrawItemState with fixed state values. Header buttons get two stacked vertical gradients,
 * edge lines, an elliptical inner glow and a chevron. Category items are painted into an offscreen
 * bitmap that is copied, clipped, onto the target, and their text is then drawn directly on the
 * target.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;

namespace Midevan.OutlookBar.Renderers
{
	/// <summary>
	/// Gradient based renderer with configurable colors for every item state.
	/// </summary>
	public class MP10BaseRenderer : BaseRenderer
	{
		/// <summary>
		/// Horizontal padding unit in pixels. SPACING * 4 = 20 px is the chevron column kept free
		/// at the right of each header button. SPACING also sets the left margin of header text
		/// when there is no image, and the gaps around a small item's image.
		/// </summary>
		private static int SPACING = 5;
		/// <summary>
		/// Vertical gap in pixels between a large item's image and its text. It is also counted in
		/// the combined height used to centre the image and text as one block.
		/// </summary>
		private static int INNER_BUFFER = 2;

		/// <summary>
		/// Start and end colours of the BackwardDiagonal gradient that RenderOutlookBarBackground
		/// spreads over the whole bar. With both left at Transparent, the background paints nothing
		/// visible.
		/// </summary>
		private Color m_objBackgroundColor1 = Color.Transparent;
		private Color m_objBackgroundColor2 = Color.Transparent;
		/// <summary>
		/// Used as the pen colour of the nested border rectangles, and also as the solid fill of
		/// the spacing strips between categories.
		/// </summary>
		private Color m_objBorderColor = Color.Transparent;
		/// <summary>
		/// Every colour property in this class is a plain get/set over its field, with no
		/// validation and no repaint on change. The Category attribute lists them under Appearance
		/// in a property grid.
		/// </summary>
		[Category("Appearance")]
		public Color OutlookBarBackground1
		{
			get
			{
				return this.m_objBackgroundColor1;
			}
			set
			{
				this.m_objBackgroundColor1 = value;
			}
		}
		[Category("Appearance")]
		public Color OutlookBarBackground2
		{
			get
			{
				return this.m_objBackgroundColor2;
			}
			set
			{
				this.m_objBackgroundColor2 = value;
			}
		}
		[Category("Appearance")]
		public Color OutlookBarBorder
		{
			get
			{
				return this.m_objBorderColor;
			}
			set
			{
				this.m_objBorderColor = value;
			}
		}
		
		/// <summary>
		/// Start and end colours of the BackwardDiagonal gradient filling each category's
		/// CategoryBounds in RenderOutlookBarCategory.
		/// </summary>
		private Color m_objCategoryBackgroundColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryBackgroundColor1
		{
			get
			{
				return this.m_objCategoryBackgroundColor1;
			}
			set
			{
				this.m_objCategoryBackgroundColor1 = value;
			}
		}
		private Color m_objCategoryBackgroundColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryBackgroundColor2
		{
			get
			{
				return this.m_objCategoryBackgroundColor2;
			}
			set
			{
				this.m_objCategoryBackgroundColor2 = value;
			}
		}
		/// <summary>
		/// Colour of the one-pixel line drawn along the top edge of every category panel after its
		/// gradient.
		/// </summary>
		private Color m_objCategorySpacingColor = Color.Transparent;
		[Category("Appearance")]
		public Color CategorySpacingColor
		{
			get
			{
				return this.m_objCategorySpacingColor;
			}
			set
			{
				this.m_objCategorySpacingColor = value;
			}
		}

		/// <summary>
		/// Normal-state header colours, numbered 1 to 5. Colours 1 and 2 are the top band gradient
		/// and 3 and 4 the lower band gradient. Colour 1 also draws the top edge line and colour 5
		/// the bottom edge line. The Selected, Over, Down and SelectedOver groups below follow the
		/// same numbering.
		/// </summary>
		private Color m_objButtonColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonColor1
		{
			get
			{
				return this.m_objButtonColor1;
			}
			set
			{
				this.m_objButtonColor1 = value;
			}
		}
		private Color m_objButtonColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonColor2
		{
			get
			{
				return this.m_objButtonColor2;
			}
			set
			{
				this.m_objButtonColor2 = value;
			}
		}
		private Color m_objButtonColor3 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonColor3
		{
			get
			{
				return this.m_objButtonColor3;
			}
			set
			{
				this.m_objButtonColor3 = value;
			}
		}
		private Color m_objButtonColor4 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonColor4
		{
			get
			{
				return this.m_objButtonColor4;
			}
			set
			{
				this.m_objButtonColor4 = value;
			}
		}
		private Color m_objButtonColor5 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonColor5
		{
			get
			{
				return this.m_objButtonColor5;
			}
			set
			{
				this.m_objButtonColor5 = value;
			}
		}

		/// <summary>
		/// Centre and rim colours of the elliptical glow over a normal header button. Down states
		/// (Checked and Checked|Selected) reuse this pair as well. When both colours are equal,
		/// including both at the Transparent default, RenderHighLightGradient draws nothing.
		/// </summary>
		private Color m_objButtonInnerGlowColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonInnerGlowColor1
		{
			get
			{
				return this.m_objButtonInnerGlowColor1;
			}
			set
			{
				this.m_objButtonInnerGlowColor1 = value;
			}
		}
		private Color m_objButtonInnerGlowColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonInnerGlowColor2
		{
			get
			{
				return this.m_objButtonInnerGlowColor2;
			}
			set
			{
				this.m_objButtonInnerGlowColor2 = value;
			}
		}
		
		/// <summary>
		/// Header colours for a state that is exactly DrawItemState.Selected. This branch draws an
		/// up chevron instead of a down one.
		/// </summary>
		private Color m_objButtonSelectedColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedColor1
		{
			get
			{
				return this.m_objButtonSelectedColor1;
			}
			set
			{
				this.m_objButtonSelectedColor1 = value;
			}
		}
		private Color m_objButtonSelectedColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedColor2
		{
			get
			{
				return this.m_objButtonSelectedColor2;
			}
			set
			{
				this.m_objButtonSelectedColor2 = value;
			}
		}
		private Color m_objButtonSelectedColor3 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedColor3
		{
			get
			{
				return this.m_objButtonSelectedColor3;
			}
			set
			{
				this.m_objButtonSelectedColor3 = value;
			}
		}
		private Color m_objButtonSelectedColor4 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedColor4
		{
			get
			{
				return this.m_objButtonSelectedColor4;
			}
			set
			{
				this.m_objButtonSelectedColor4 = value;
			}
		}
		private Color m_objButtonSelectedColor5 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedColor5
		{
			get
			{
				return this.m_objButtonSelectedColor5;
			}
			set
			{
				this.m_objButtonSelectedColor5 = value;
			}
		}
		
		/// <summary>
		/// Glow pair for the Selected header state. As with every glow pair, equal colours switch
		/// the glow off.
		/// </summary>
		private Color m_objButtonSelectedInnerGlowColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedInnerGlowColor1
		{
			get
			{
				return m_objButtonSelectedInnerGlowColor1;
			}
			set
			{
				m_objButtonSelectedInnerGlowColor1 = value;
			}
		}
		private Color m_objButtonSelectedInnerGlowColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedInnerGlowColor2
		{
			get
			{
				return m_objButtonSelectedInnerGlowColor2;
			}
			set
			{
				m_objButtonSelectedInnerGlowColor2 = value;
			}
		}

		/// <summary>
		/// Header colours for DrawItemState.HotLight on its own, that is, pointer over a header
		/// that is not selected.
		/// </summary>
		private Color m_objButtonOverColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonOverColor1
		{
			get
			{
				return this.m_objButtonOverColor1;
			}
			set
			{
				this.m_objButtonOverColor1 = value;
			}
		}
		private Color m_objButtonOverColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonOverColor2
		{
			get
			{
				return this.m_objButtonOverColor2;
			}
			set
			{
				this.m_objButtonOverColor2 = value;
			}
		}
		private Color m_objButtonOverColor3 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonOverColor3
		{
			get
			{
				return this.m_objButtonOverColor3;
			}
			set
			{
				this.m_objButtonOverColor3 = value;
			}
		}
		private Color m_objButtonOverColor4 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonOverColor4
		{
			get
			{
				return this.m_objButtonOverColor4;
			}
			set
			{
				this.m_objButtonOverColor4 = value;
			}
		}
		private Color m_objButtonOverColor5 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonOverColor5
		{
			get
			{
				return this.m_objButtonOverColor5;
			}
			set
			{
				this.m_objButtonOverColor5 = value;
			}
		}
		
		/// <summary>
		/// Glow pair used only by the HotLight header branch.
		/// </summary>
		private Color m_objButtonOverInnerGlowColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonOverInnerGlowColor1
		{
			get
			{
				return this.m_objButtonOverInnerGlowColor1;
			}
			set
			{
				this.m_objButtonOverInnerGlowColor1 = value;
			}
		}
		private Color m_objButtonOverInnerGlowColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonOverInnerGlowColor2
		{
			get
			{
				return this.m_objButtonOverInnerGlowColor2;
			}
			set
			{
				this.m_objButtonOverInnerGlowColor2 = value;
			}
		}
		
		/// <summary>
		/// Header colours shared by the Checked state and the Checked|Selected combination. Both of
		/// those branches take their glow from the normal-state pair.
		/// </summary>
		private Color m_objButtonDownColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonDownColor1
		{
			get
			{
				return this.m_objButtonDownColor1;
			}
			set
			{
				this.m_objButtonDownColor1 = value;
			}
		}
		private Color m_objButtonDownColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonDownColor2
		{
			get
			{
				return this.m_objButtonDownColor2;
			}
			set
			{
				this.m_objButtonDownColor2 = value;
			}
		}
		private Color m_objButtonDownColor3 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonDownColor3
		{
			get
			{
				return this.m_objButtonDownColor3;
			}
			set
			{
				this.m_objButtonDownColor3 = value;
			}
		}
		private Color m_objButtonDownColor4 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonDownColor4
		{
			get
			{
				return this.m_objButtonDownColor4;
			}
			set
			{
				this.m_objButtonDownColor4 = value;
			}
		}
		private Color m_objButtonDownColor5 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonDownColor5
		{
			get
			{
				return this.m_objButtonDownColor5;
			}
			set
			{
				this.m_objButtonDownColor5 = value;
			}
		}
		
		private Color m_objButtonDownInnerGlowColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonDownInnerGlowColor1
		{
			get
			{
				return this.m_objButtonDownInnerGlowColor1;
			}
			set
			{
				this.m_objButtonDownInnerGlowColor1 = value;
			}
		}
		private Color m_objButtonDownInnerGlowColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonDownInnerGlowColor2
		{
			get
			{
				return this.m_objButtonDownInnerGlowColor2;
			}
			set
			{
				this.m_objButtonDownInnerGlowColor2 = value;
			}
		}
		
		/// <summary>
		/// Header colours for the combined Selected|HotLight state. A plain HotLight or plain
		/// Selected state does not reach them, because the branches compare for exact equality.
		/// </summary>
		private Color m_objButtonSelectedOverColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedOverColor1
		{
			get
			{
				return this.m_objButtonSelectedOverColor1;
			}
			set
			{
				this.m_objButtonSelectedOverColor1 = value;
			}
		}
		private Color m_objButtonSelectedOverColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedOverColor2
		{
			get
			{
				return this.m_objButtonSelectedOverColor2;
			}
			set
			{
				this.m_objButtonSelectedOverColor2 = value;
			}
		}
		private Color m_objButtonSelectedOverColor3 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedOverColor3
		{
			get
			{
				return this.m_objButtonSelectedOverColor3;
			}
			set
			{
				this.m_objButtonSelectedOverColor3 = value;
			}
		}
		private Color m_objButtonSelectedOverColor4 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedOverColor4
		{
			get
			{
				return this.m_objButtonSelectedOverColor4;
			}
			set
			{
				this.m_objButtonSelectedOverColor4 = value;
			}
		}
		private Color m_objButtonSelectedOverColor5 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedOverColor5
		{
			get
			{
				return this.m_objButtonSelectedOverColor5;
			}
			set
			{
				this.m_objButtonSelectedOverColor5 = value;
			}
		}
		
		/// <summary>
		/// Glow pair used only by the Selected|HotLight header branch.
		/// </summary>
		private Color m_objButtonSelectedOverInnerGlowColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedOverInnerGlowColor1
		{
			get
			{
				return m_objButtonSelectedOverInnerGlowColor1;
			}
			set
			{
				m_objButtonSelectedOverInnerGlowColor1 = value;
			}
		}
		private Color m_objButtonSelectedOverInnerGlowColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryButtonSelectedOverInnerGlowColor2
		{
			get
			{
				return m_objButtonSelectedOverInnerGlowColor2;
			}
			set
			{
				m_objButtonSelectedOverInnerGlowColor2 = value;
			}
		}

		/// <summary>
		/// Header text colours, one per state group. The Checked and Checked|Selected branches both
		/// take the Down text colour.
		/// </summary>
		private Color objButtonTextColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryButtonTextColor
		{
			get
			{
				return this.objButtonTextColor;
			}
			set
			{
				this.objButtonTextColor = value;
			}
		}
		private Color objButtonTextSelectedColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryButtonTextSelectedColor
		{
			get
			{
				return this.objButtonTextSelectedColor;
			}
			set
			{
				this.objButtonTextSelectedColor = value;
			}
		}
		private Color objButtonTextOverColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryButtonTextOverColor
		{
			get
			{
				return this.objButtonTextOverColor;
			}
			set
			{
				this.objButtonTextOverColor = value;
			}
		}
		private Color objButtonTextSelectedOverColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryButtonTextSelectedOverColor
		{
			get
			{
				return this.objButtonTextSelectedOverColor;
			}
			set
			{
				this.objButtonTextSelectedOverColor = value;
			}
		}
		private Color objButtonTextDownColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryButtonTextDownColor
		{
			get
			{
				return this.objButtonTextDownColor;
			}
			set
			{
				this.objButtonTextDownColor = value;
			}
		}

		/// <summary>
		/// Header chevron colours. The None, HotLight and Checked branches draw a down arrow. The
		/// Selected, Selected|HotLight and Checked|Selected branches draw an up arrow, the last one
		/// in the Down chevron colour.
		/// </summary>
		private Color objButtonChevronColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryButtonChevronColor
		{
			get
			{
				return this.objButtonChevronColor;
			}
			set
			{
				this.objButtonChevronColor = value;
			}
		}
		private Color objButtonChevronSelectedColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryButtonChevronSelectedColor
		{
			get
			{
				return this.objButtonChevronSelectedColor;
			}
			set
			{
				this.objButtonChevronSelectedColor = value;
			}
		}
		private Color objButtonChevronDownColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryButtonChevronDownColor
		{
			get
			{
				return this.objButtonChevronDownColor;
			}
			set
			{
				this.objButtonChevronDownColor = value;
			}
		}
		private Color objButtonChevronOverColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryButtonChevronOverColor
		{
			get
			{
				return this.objButtonChevronOverColor;
			}
			set
			{
				this.objButtonChevronOverColor = value;
			}
		}
		private Color objButtonChevronSelectedOverColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryButtonChevronSelectedOverColor
		{
			get
			{
				return this.objButtonChevronSelectedOverColor;
			}
			set
			{
				this.objButtonChevronSelectedOverColor = value;
			}
		}

		/// <summary>
		/// One-pixel rectangle drawn around every category item in each of its six handled states,
		/// for both small and large items.
		/// </summary>
		private Color objSubButtonBorderColor = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryItemBorder
		{
			get
			{
				return this.objSubButtonBorderColor;
			}
			set
			{
				this.objSubButtonBorderColor = value;
			}
		}

		/// <summary>
		/// Vertical gradient colours, top then bottom, for an item in DrawItemState.None.
		/// </summary>
		private Color objSubButtonColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryItemColor1
		{
			get
			{
				return this.objSubButtonColor1;
			}
			set
			{
				this.objSubButtonColor1 = value;
			}
		}
		private Color objSubButtonColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryItemColor2
		{
			get
			{
				return this.objSubButtonColor2;
			}
			set
			{
				this.objSubButtonColor2 = value;
			}
		}

		/// <summary>
		/// Item gradient colours for a state that is exactly Selected.
		/// </summary>
		private Color objSubButtonSelectedColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryItemSelectedColor1
		{
			get
			{
				return this.objSubButtonSelectedColor1;
			}
			set
			{
				this.objSubButtonSelectedColor1 = value;
			}
		}
		private Color objSubButtonSelectedColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryItemSelectedColor2
		{
			get
			{
				return this.objSubButtonSelectedColor2;
			}
			set
			{
				this.objSubButtonSelectedColor2 = value;
			}
		}

		/// <summary>
		/// Item gradient colours for a state that is exactly Checked.
		/// </summary>
		private Color objSubButtonDownColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryItemDownColor1
		{
			get
			{
				return this.objSubButtonDownColor1;
			}
			set
			{
				this.objSubButtonDownColor1 = value;
			}
		}
		private Color objSubButtonDownColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryItemDownColor2
		{
			get
			{
				return this.objSubButtonDownColor2;
			}
			set
			{
				this.objSubButtonDownColor2 = value;
			}
		}

		/// <summary>
		/// Item gradient colours for a state that is exactly HotLight.
		/// </summary>
		private Color objSubButtonOverColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryItemOverColor1
		{
			get
			{
				return this.objSubButtonOverColor1;
			}
			set
			{
				this.objSubButtonOverColor1 = value;
			}
		}
		private Color objSubButtonOverColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryItemOverColor2
		{
			get
			{
				return this.objSubButtonOverColor2;
			}
			set
			{
				this.objSubButtonOverColor2 = value;
			}
		}

		/// <summary>
		/// Item gradient colours for the Selected|HotLight combination.
		/// </summary>
		private Color objSubButtonSelectedOverColor1 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryItemSelectedOverColor1
		{
			get
			{
				return this.objSubButtonSelectedOverColor1;
			}
			set
			{
				this.objSubButtonSelectedOverColor1 = value;
			}
		}
		private Color objSubButtonSelectedOverColor2 = Color.Transparent;
		[Category("Appearance")]
		public Color CategoryItemSelectedOverColor2
		{
			get
			{
				return this.objSubButtonSelectedOverColor2;
			}
			set
			{
				this.objSubButtonSelectedOverColor2 = value;
			}
		}

		/// <summary>
		/// Item text colours, one per handled state. The Checked and Checked|Selected branches both
		/// take the Down text colour.
		/// </summary>
		private Color objSubButtonTextColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryItemTextColor
		{
			get
			{
				return this.objSubButtonTextColor;
			}
			set
			{
				this.objSubButtonTextColor = value;
			}
		}
		private Color objSubButtonTextSelectedColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryItemTextSelectedColor
		{
			get
			{
				return this.objSubButtonTextSelectedColor;
			}
			set
			{
				this.objSubButtonTextSelectedColor = value;
			}
		}
		private Color objSubButtonTextOverColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryItemTextOverColor
		{
			get
			{
				return this.objSubButtonTextOverColor;
			}
			set
			{
				this.objSubButtonTextOverColor = value;
			}
		}
		private Color objSubButtonTextSelectedOverColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryItemTextSelectedOverColor
		{
			get
			{
				return this.objSubButtonTextSelectedOverColor;
			}
			set
			{
				this.objSubButtonTextSelectedOverColor = value;
			}
		}
		private Color objSubButtonTextDownColor = Color.Black;
		[Category("Appearance")]
		public Color CategoryItemTextDownColor
		{
			get
			{
				return this.objSubButtonTextDownColor;
			}
			set
			{
				this.objSubButtonTextDownColor = value;
			}
		}

		/// <summary>
		/// Pen colour for the one-pixel outline of a scroll button's ellipse. It is drawn last, on
		/// top of the chevron and gloss.
		/// </summary>
		private Color objScrollButtonBorderColor = Color.Transparent;
		[Category("Appearance")]
		public Color ScrollButtonBorderColor
		{
			get
			{
				return this.objScrollButtonBorderColor;
			}
			set
			{
				this.objScrollButtonBorderColor = value;
			}
		}

		/// <summary>
		/// Solid fill of a scroll button in DrawItemState.None. Its paired glow colour fades into
		/// Transparent across the lower part of the circle.
		/// </summary>
		Color m_objScrollButtonColor = Color.Transparent;
		[Category("Appearance")]
		public Color ScrollButtonColor
		{
			get
			{
				return this.m_objScrollButtonColor;
			}
			set
			{
				this.m_objScrollButtonColor = value;
			}
		}
		Color m_objScrollButtonInnerGlowColor = Color.Transparent;
		[Category("Appearance")]
		public Color ScrollButtonInnerGlowColor
		{
			get
			{
				return this.m_objScrollButtonInnerGlowColor;
			}
			set
			{
				this.m_objScrollButtonInnerGlowColor = value;
			}
		}
		/// <summary>
		/// Fill used when a scroll button's state is exactly Selected; the scroll button has no
		/// branch for Checked.
		/// </summary>
		Color m_objScrollButtonDownColor = Color.Transparent;
		[Category("Appearance")]
		public Color ScrollButtonDownColor
		{
			get
			{
				return this.m_objScrollButtonDownColor;
			}
			set
			{
				this.m_objScrollButtonDownColor = value;
			}
		}
		Color m_objScrollButtonDownInnerGlowColor = Color.Transparent;
		[Category("Appearance")]
		public Color ScrollButtonInnerGlowDownColor
		{
			get
			{
				return this.m_objScrollButtonDownInnerGlowColor;
			}
			set
			{
				this.m_objScrollButtonDownInnerGlowColor = value;
			}
		}
		/// <summary>
		/// Fill used when a scroll button's state is exactly HotLight.
		/// </summary>
		Color m_objScrollButtonOverColor = Color.Transparent;
		[Category("Appearance")]
		public Color ScrollButtonOverColor
		{
			get
			{
				return this.m_objScrollButtonOverColor;
			}
			set
			{
				this.m_objScrollButtonOverColor = value;
			}
		}
		Color m_objScrollButtonOverInnerGlowColor = Color.Transparent;
		[Category("Appearance")]
		public Color ScrollButtonInnerGlowOverColor
		{
			get
			{
				return this.m_objScrollButtonOverInnerGlowColor;
			}
			set
			{
				this.m_objScrollButtonOverInnerGlowColor = value;
			}
		}
		
		/// <summary>
		/// Scroll button chevron colours. A state outside None, HotLight and Selected falls back to
		/// ScrollButtonChevronColor.
		/// </summary>
		Color objScrollButtonChevronColor = Color.Black;
		[Category("Appearance")]
		public Color ScrollButtonChevronColor
		{
			get
			{
				return this.objScrollButtonChevronColor;
			}
			set
			{
				this.objScrollButtonChevronColor = value;
			}
		}

		Color objScrollButtonChevronOverColor = Color.Black;
		[Category("Appearance")]
		public Color ScrollButtonChevronOverColor
		{
			get
			{
				return this.objScrollButtonChevronOverColor;
			}
			set
			{
				this.objScrollButtonChevronOverColor = value;
			}
		}
		Color objScrollButtonChevronDownColor = Color.Black;
		[Category("Appearance")]
		public Color ScrollButtonChevronDownColor
		{
			get
			{
				return this.objScrollButtonChevronDownColor;
			}
			set
			{
				this.objScrollButtonChevronDownColor = value;
			}
		}

		/// <summary>
		/// Sets inherited layout defaults and creates one normal font each for category headers,
		/// large items and small items. The Down, Over, Selected and SelectedOver variant of each
		/// group is then handed that same Font object, so all states start out rendering with one
		/// font per group.
		/// </summary>
		public MP10BaseRenderer()
		{
			this.CategoryHeaderHeight = 38;
			this.CategorySpacing = 1;
			this.ScrollButtonSize = 23;
			// The header font goes through base while the variants read it back through this. Each
			// later assignment on this line depends on its group's normal font having been set
			// earlier on the same line.
			base.CategoryHeaderFont = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));			this.CategoryHeaderFontDown = this.CategoryHeaderFont;			this.CategoryHeaderFontOver = this.CategoryHeaderFont;			this.CategoryHeaderFontSelected = this.CategoryHeaderFont;			this.CategoryHeaderFontSelectedOver = this.CategoryHeaderFont;			this.LargeCategoryItemFont = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));			this.LargeCategoryItemFontDown = this.LargeCategoryItemFont;			this.LargeCategoryItemFontOver = this.LargeCategoryItemFont;			this.LargeCategoryItemFontSelected = this.LargeCategoryItemFont;			this.LargeCategoryItemFontSelectedOver = this.LargeCategoryItemFont;			this.SmallCategoryItemFont = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));			this.SmallCategoryItemFontDown = this.SmallCategoryItemFont;			this.SmallCategoryItemFontOver = this.SmallCategoryItemFont;			this.SmallCategoryItemFontSelected = this.SmallCategoryItemFont;			this.SmallCategoryItemFontSelectedOver = this.SmallCategoryItemFont;		}

		/// <summary>
		/// Fills the bar with a diagonal gradient. No border or category content is drawn here.
		/// </summary>
		public override void RenderOutlookBarBackground(Graphics graphics, OutlookBar outlookBar, int animationFrame)
		{
			// Built at origin (0,0) from the bar's size rather than from its Bounds, so the
			// graphics is expected to be in the bar's own coordinates. A zero-sized bar is skipped
			// by the size guard in RenderGradient.
			Rectangle bounds = new Rectangle(0,0,outlookBar.Width, outlookBar.Height);
			this.RenderGradient(graphics, this.m_objBackgroundColor1, this.m_objBackgroundColor2, bounds, LinearGradientMode.BackwardDiagonal);
		}
		/// <summary>
		/// Draws BorderWidth nested one-pixel rectangles, each inset by i on every side. Example: a
		/// 100x50 bar with BorderWidth 2 gets rectangles (0,0,99,49) and (1,1,97,47). The -1 is
		/// needed because DrawRectangle covers width+1 by height+1 pixels. Nothing is drawn when
		/// BorderWidth is zero or negative.
		/// </summary>
		public override void RenderOutlookBarBorder(Graphics graphics, OutlookBar outlookBar, int animationFrame)
		{
			if (graphics != null)
			{
				if (this.BorderWidth > 0)
				{
					for (int i=0;i<this.BorderWidth;i++)
					{
						// A new pen is created and disposed for each ring. All rings share the
						// OutlookBarBorder colour.
						using (Pen objBorderPen = new Pen(this.OutlookBarBorder, 1))
							graphics.DrawRectangle(objBorderPen, new Rectangle(i, i, outlookBar.Bounds.Width-1-(2*i), outlookBar.Bounds.Height-1-(2*i)));
					}
				}
			}
		}
		/// <summary>
		/// Fills the category area with its gradient, then lays the spacing-colour line across the
		/// top edge. The line is drawn second so that the gradient cannot cover it.
		/// </summary>
		public override void RenderOutlookBarCategory(Graphics graphics, Category category, int animationFrame)
		{
			this.RenderGradient(graphics, this.CategoryBackgroundColor1, this.CategoryBackgroundColor2, category.CategoryBounds, LinearGradientMode.BackwardDiagonal);
			Pen penSpacing = new Pen(this.CategorySpacingColor, 1);
			try
			{
				// The line runs from X to X+Width, one pixel past the right edge of the bounds.
				graphics.DrawLine(penSpacing, category.CategoryBounds.X, category.CategoryBounds.Y, category.CategoryBounds.X+category.CategoryBounds.Width, category.CategoryBounds.Y);
			}
			finally
			{
				// The finally block releases the pen even when DrawLine throws.
				if (penSpacing != null)
					penSpacing.Dispose();
			}
		}
		/// <summary>
		/// Fills the gap between categories solidly with the bar border colour, so the gaps blend
		/// with the border. The brush is released in the finally block.
		/// </summary>
		public override void RenderOutlookBarCategorySpacing(Graphics graphics, Rectangle bounds, CategoryAnimationState animationState, int animationFrame)
		{
			SolidBrush objSpacingBrush = new SolidBrush(this.OutlookBarBorder);
			try
			{
				graphics.FillRectangle(objSpacingBrush, bounds);
			}
			finally
			{
				if (objSpacingBrush != null)
					objSpacingBrush.Dispose();
			}
		}
		
		/// <summary>
		/// Paints a category header button in three steps. First a state branch fills the two
		/// gradient bands, edge lines, glow and chevron, and picks the text colour and font. Then
		/// the optional image and the fitted text are drawn over the result. A state matching none
		/// of the six exact values, for example Checked|HotLight, gets no background and falls back
		/// to the local default font and black text.
		/// </summary>
		public override void RenderCategoryHeaderButton(Graphics graphics, Category category, int animationFrame)
		{
			if (graphics != null)
			{
				// Defaults used only when the state matches none of the branches below.
				Font objTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				Color objTextColor = Color.Black;
				LinearGradientMode objVertical = LinearGradientMode.Vertical;
				// Example: a header 38 px high gives middle = 37 / 2 = 18. The top band then
				// covers rows 0 to 18 (height 19) and the lower band covers rows 18 to 36 (height
				// 38-18-1 = 19). Row 18 is painted by both bands, and row 37 (Bottom-1) is left to
				// the bottom edge line.
				int middle = (category.CategoryHeaderButtonBounds.Height-1)/2;
				Rectangle buttonTop = new Rectangle(
					category.CategoryHeaderButtonBounds.Left, 
					category.CategoryHeaderButtonBounds.Top, 
					category.CategoryHeaderButtonBounds.Width,
					middle+1);
				Rectangle buttonMiddle = new Rectangle(
					category.CategoryHeaderButtonBounds.Left,
					category.CategoryHeaderButtonBounds.Top + middle, 
					category.CategoryHeaderButtonBounds.Width,
					category.CategoryHeaderButtonBounds.Height-middle-1);
				// In each branch the lower band is filled before the top band, so the top band's
				// colour wins on the shared row. The edge lines, glow and chevron come after, so
				// they sit on top of the gradients.
				if (category.DrawItemState == DrawItemState.None)
				{
					this.RenderGradient(graphics, this.CategoryButtonColor3, this.CategoryButtonColor4, buttonMiddle, objVertical);
					this.RenderGradient(graphics, this.CategoryButtonColor1, this.CategoryButtonColor2, buttonTop, objVertical);
					// Top edge line on the button's first row, spanning Left to Left+Width-1, in
					// the group's colour 1.
					graphics.DrawLine(new Pen(this.m_objButtonColor1, 1), buttonMiddle.Left, buttonTop.Top, buttonMiddle.Left+buttonMiddle.Width-1, buttonTop.Top);
					// Bottom edge line on row Bottom-1, the one row neither gradient band covers,
					// in the group's colour 5.
					graphics.DrawLine(new Pen(this.m_objButtonColor5, 1), buttonMiddle.Left, category.CategoryHeaderButtonBounds.Bottom-1, buttonMiddle.Left+buttonMiddle.Width-1, category.CategoryHeaderButtonBounds.Bottom-1);
					// The glow receives the full button bounds but paints only within the lower
					// half. See RenderHighLightGradient.
					this.RenderHighLightGradient(graphics, this.m_objButtonInnerGlowColor1, this.m_objButtonInnerGlowColor2, category.CategoryHeaderButtonBounds);
					// The chevron is centred in the rightmost SPACING*4 = 20 px column over the
					// full button height. Example: a button at Left 0, 200 wide, gets the column
					// starting at x = 180.
					this.RenderDownArrow(graphics, this.CategoryButtonChevronColor, new Rectangle(category.CategoryHeaderButtonBounds.Left + category.CategoryHeaderButtonBounds.Width - (SPACING * 4), category.CategoryHeaderButtonBounds.Top, (SPACING * 4), category.CategoryHeaderButtonBounds.Height));
					objTextColor = this.CategoryButtonTextColor;
					objTextFont = this.CategoryHeaderFont;
				}
				else if (category.DrawItemState == DrawItemState.HotLight)
				{
					// Exactly HotLight: the Over colours, the Over glow and a down chevron.
					this.RenderGradient(graphics, this.CategoryButtonOverColor3, this.CategoryButtonOverColor4, buttonMiddle, objVertical);
					this.RenderGradient(graphics, this.CategoryButtonOverColor1, this.CategoryButtonOverColor2, buttonTop, objVertical);
					graphics.DrawLine(new Pen(this.m_objButtonOverColor1, 1), buttonMiddle.Left, buttonTop.Top, buttonMiddle.Left+buttonMiddle.Width-1, buttonTop.Top);
					graphics.DrawLine(new Pen(this.m_objButtonOverColor5, 1), buttonMiddle.Left, category.CategoryHeaderButtonBounds.Bottom-1, buttonMiddle.Left+buttonMiddle.Width-1, category.CategoryHeaderButtonBounds.Bottom-1);
					this.RenderHighLightGradient(graphics, this.m_objButtonOverInnerGlowColor1, this.m_objButtonOverInnerGlowColor2, category.CategoryHeaderButtonBounds);
					this.RenderDownArrow(graphics, this.CategoryButtonChevronOverColor, new Rectangle(category.CategoryHeaderButtonBounds.Left + category.CategoryHeaderButtonBounds.Width - (SPACING * 4), category.CategoryHeaderButtonBounds.Top, (SPACING * 4), category.CategoryHeaderButtonBounds.Height));
					objTextColor = this.CategoryButtonTextOverColor;
					objTextFont = this.CategoryHeaderFontOver;
				}
				else if (category.DrawItemState == DrawItemState.Checked)
				{
					// Exactly Checked: the Down colours, but the normal glow pair and a down
					// chevron in the Down chevron colour.
					this.RenderGradient(graphics, this.CategoryButtonDownColor3, this.CategoryButtonDownColor4, buttonMiddle, objVertical);
					this.RenderGradient(graphics, this.CategoryButtonDownColor1, this.CategoryButtonDownColor2, buttonTop, objVertical);
					graphics.DrawLine(new Pen(this.m_objButtonDownColor1, 1), buttonMiddle.Left, buttonTop.Top, buttonMiddle.Left+buttonMiddle.Width-1, buttonTop.Top);
					graphics.DrawLine(new Pen(this.m_objButtonDownColor5, 1), buttonMiddle.Left, category.CategoryHeaderButtonBounds.Bottom-1, buttonMiddle.Left+buttonMiddle.Width-1, category.CategoryHeaderButtonBounds.Bottom-1);
					this.RenderHighLightGradient(graphics, this.m_objButtonInnerGlowColor1, this.m_objButtonInnerGlowColor2, category.CategoryHeaderButtonBounds);
					this.RenderDownArrow(graphics, this.CategoryButtonChevronDownColor, new Rectangle(category.CategoryHeaderButtonBounds.Left + category.CategoryHeaderButtonBounds.Width - (SPACING * 4), category.CategoryHeaderButtonBounds.Top, (SPACING * 4), category.CategoryHeaderButtonBounds.Height));
					objTextColor = this.CategoryButtonTextDownColor;
					objTextFont = this.CategoryHeaderFontDown;
				}
				else if (category.DrawItemState == DrawItemState.Selected)
				{
					// Exactly Selected: the Selected colours and glow, and the chevron turns into
					// an up arrow.
					this.RenderGradient(graphics, this.CategoryButtonSelectedColor3, this.CategoryButtonSelectedColor4, buttonMiddle, objVertical);
					this.RenderGradient(graphics, this.CategoryButtonSelectedColor1, this.CategoryButtonSelectedColor2, buttonTop, objVertical);
					graphics.DrawLine(new Pen(this.m_objButtonSelectedColor1, 1), buttonMiddle.Left, buttonTop.Top, buttonMiddle.Left+buttonMiddle.Width-1, buttonTop.Top);
					graphics.DrawLine(new Pen(this.m_objButtonSelectedColor5, 1), buttonMiddle.Left, category.CategoryHeaderButtonBounds.Bottom-1, buttonMiddle.Left+buttonMiddle.Width-1, category.CategoryHeaderButtonBounds.Bottom-1);
					this.RenderHighLightGradient(graphics, this.m_objButtonSelectedInnerGlowColor1, this.m_objButtonSelectedInnerGlowColor2, category.CategoryHeaderButtonBounds);
					this.RenderUpArrow(graphics, this.CategoryButtonChevronSelectedColor, new Rectangle(category.CategoryHeaderButtonBounds.Left + category.CategoryHeaderButtonBounds.Width - (SPACING * 4), category.CategoryHeaderButtonBounds.Top, (SPACING * 4), category.CategoryHeaderButtonBounds.Height));
					objTextColor = this.CategoryButtonTextSelectedColor;
					objTextFont = this.CategoryHeaderFontSelected;
				}
				else if (category.DrawItemState == (DrawItemState.Selected | DrawItemState.HotLight))
				{
					// Selected together with HotLight: the SelectedOver colours and glow, and an
					// up arrow.
					this.RenderGradient(graphics, this.CategoryButtonSelectedOverColor3, this.CategoryButtonSelectedOverColor4, buttonMiddle, objVertical);
					this.RenderGradient(graphics, this.CategoryButtonSelectedOverColor1, this.CategoryButtonSelectedOverColor2, buttonTop, objVertical);
					graphics.DrawLine(new Pen(this.m_objButtonSelectedOverColor1, 1), buttonMiddle.Left, buttonTop.Top, buttonMiddle.Left+buttonMiddle.Width-1, buttonTop.Top);
					graphics.DrawLine(new Pen(this.m_objButtonSelectedOverColor5, 1), buttonMiddle.Left, category.CategoryHeaderButtonBounds.Bottom-1, buttonMiddle.Left+buttonMiddle.Width-1, category.CategoryHeaderButtonBounds.Bottom-1);
					this.RenderHighLightGradient(graphics, this.m_objButtonSelectedOverInnerGlowColor1, this.m_objButtonSelectedOverInnerGlowColor2, category.CategoryHeaderButtonBounds);
					this.RenderUpArrow(graphics, this.CategoryButtonChevronSelectedOverColor, new Rectangle(category.CategoryHeaderButtonBounds.Left + category.CategoryHeaderButtonBounds.Width - (SPACING * 4), category.CategoryHeaderButtonBounds.Top, (SPACING * 4), category.CategoryHeaderButtonBounds.Height));
					objTextColor = this.CategoryButtonTextSelectedOverColor;
					objTextFont = this.CategoryHeaderFontSelectedOver;
				}
				else if (category.DrawItemState == (DrawItemState.Checked | DrawItemState.Selected))
				{
					// Checked together with Selected: the Down band colours and normal glow, as in
					// the Checked branch, but with an up arrow.
					this.RenderGradient(graphics, this.CategoryButtonDownColor3, this.CategoryButtonDownColor4, buttonMiddle, objVertical);
					this.RenderGradient(graphics, this.CategoryButtonDownColor1, this.CategoryButtonDownColor2, buttonTop, objVertical);
					graphics.DrawLine(new Pen(this.m_objButtonDownColor1, 1), buttonMiddle.Left, buttonTop.Top, buttonMiddle.Left+buttonMiddle.Width-1, buttonTop.Top);
					graphics.DrawLine(new Pen(this.m_objButtonDownColor5, 1), buttonMiddle.Left, category.CategoryHeaderButtonBounds.Bottom-1, buttonMiddle.Left+buttonMiddle.Width-1, category.CategoryHeaderButtonBounds.Bottom-1);
					this.RenderHighLightGradient(graphics, this.m_objButtonInnerGlowColor1, this.m_objButtonInnerGlowColor2, category.CategoryHeaderButtonBounds);
					this.RenderUpArrow(graphics, this.CategoryButtonChevronDownColor, new Rectangle(category.CategoryHeaderButtonBounds.Left + category.CategoryHeaderButtonBounds.Width - (SPACING * 4), category.CategoryHeaderButtonBounds.Top, (SPACING * 4), category.CategoryHeaderButtonBounds.Height));
					objTextColor = this.CategoryButtonTextDownColor;
					objTextFont = this.CategoryHeaderFontDown;
				}

				// The image is drawn only inside this check, so a header whose Text is null shows
				// neither its image nor any text.
				if (category.Text != null)
				{
					if (category.Image != null)
					{
						// buffer is used both as the vertical offset that centres the image and as
						// the left margin before and after it. Example: height 38 and a 16px image
						// give 19-8 = 11px.
						int buffer = (category.CategoryHeaderButtonBounds.Height + 1) / 2 - category.Image.Height / 2;
						// Text is fitted to the width left after the chevron column, the image and
						// its two margins. Example: a 200 px button with a 16 px image and an 11
						// px buffer leaves 200-20-11-16-11 = 142 px.
						string strTextToDraw = this.FitText(category.Text, objTextFont, new Rectangle(0,0, category.CategoryHeaderButtonBounds.Width - (SPACING*4)-buffer-category.Image.Width-buffer, category.CategoryHeaderButtonBounds.Height));
						
						// Draw the image
						graphics.DrawImage(category.Image, category.CategoryHeaderButtonBounds.Left + buffer, category.CategoryHeaderButtonBounds.Top + buffer, category.Image.Width, category.Image.Height);
						
						// Draw the text
						if (strTextToDraw.Length > 0)
						{
							// The text is measured so that it can be centred vertically on the
							// button.
							SizeF objTextSize = graphics.MeasureString(strTextToDraw, objTextFont);
							// x starts after the left margin, the image and a second margin of the
							// same size. y centres the measured height on (Height+1)/2. Example:
							// height 38 and text 13.8 high give Top + 19 - 6 = Top + 13.
							graphics.DrawString(strTextToDraw, objTextFont, new SolidBrush(objTextColor), (category.CategoryHeaderButtonBounds.Left + buffer + category.Image.Width + buffer), category.CategoryHeaderButtonBounds.Top + (category.CategoryHeaderButtonBounds.Height + 1) / 2 - (int)(objTextSize.Height / 2));
						}
					}
					else
					{
						// Without an image, only the 20 px chevron column is taken from the width.
						// The text starts SPACING px from the left edge and is centred on Height/2
						// instead of (Height+1)/2.
						string strTextToDraw = this.FitText(category.Text, objTextFont, new Rectangle(0,0, category.CategoryHeaderButtonBounds.Width - (SPACING *4), category.CategoryHeaderButtonBounds.Height));
						// An empty result from FitText skips measuring and drawing.
						if (strTextToDraw.Length > 0)
						{
							SizeF objTextSize = graphics.MeasureString(strTextToDraw, objTextFont);
							graphics.DrawString(strTextToDraw, objTextFont, new SolidBrush(objTextColor), category.CategoryHeaderButtonBounds.Left + SPACING, category.CategoryHeaderButtonBounds.Top + category.CategoryHeaderButtonBounds.Height / 2 - (int)(objTextSize.Height / 2));
						}
					}
				}
			}
		}
		/// <summary>
		/// Paints the item background and border into a bitmap the size of the item, then copies it
		/// clipped to InternalBounds. The image, when present, is drawn into the bitmap before the
		/// copy. The text is drawn straight onto the target graphics in Bounds coordinates, and
		/// only when its whole height ends above InternalBounds.Bottom.
		/// </summary>
		public override void RenderSmallCategoryItem(Graphics graphics, CategoryItem categoryItem, CategoryAnimationState animationState, int animationFrame)
		{
			if(graphics != null) 
			{
				// The 32bpp premultiplied ARGB format keeps Transparent gradient colours
				// see-through when the bitmap is copied onto the bar.
				Bitmap				bitmap				= new Bitmap(categoryItem.Bounds.Width, categoryItem.Bounds.Height, PixelFormat.Format32bppPArgb);
				Rectangle			bounds				= new Rectangle(0,0, categoryItem.Bounds.Width, categoryItem.Bounds.Height);
				Graphics			g2					= Graphics.FromImage(bitmap);
				// Width and height are reduced by one so that DrawRectangle, which spans width+1
				// by height+1 pixels, keeps the border inside the bitmap.
				bounds.Width							= categoryItem.Bounds.Width - 1;
				bounds.Height							= categoryItem.Bounds.Height - 1;
				Font				drawFont			= new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				Color				textColor			= Color.Black;
				LinearGradientMode	linearGradientMode	= LinearGradientMode.Vertical;
				
				// States are matched by exact equality. A combination not listed leaves the bitmap
				// unpainted and keeps the default font and black text.
				if (categoryItem.DrawItemState == DrawItemState.None)
				{
					this.RenderGradient(g2, this.CategoryItemColor1, this.CategoryItemColor2, bounds, linearGradientMode);
					g2.DrawRectangle(new Pen(this.CategoryItemBorder), bounds);
					textColor			= this.CategoryItemTextColor;
					drawFont			= this.SmallCategoryItemFont;
				}
				else if (categoryItem.DrawItemState == DrawItemState.HotLight)
				{
					this.RenderGradient(g2, this.CategoryItemOverColor1, this.CategoryItemOverColor2, bounds, linearGradientMode);
					g2.DrawRectangle(new Pen(this.CategoryItemBorder), bounds);
					textColor			= this.CategoryItemTextOverColor;
					drawFont			= this.SmallCategoryItemFontOver;
				}
				else if (categoryItem.DrawItemState == DrawItemState.Checked)
				{
					this.RenderGradient(g2, this.CategoryItemDownColor1, this.CategoryItemDownColor2, bounds, linearGradientMode);
					g2.DrawRectangle(new Pen(this.CategoryItemBorder), bounds);
					textColor			= this.CategoryItemTextDownColor;
					drawFont			= this.SmallCategoryItemFontDown;
				}
				else if (categoryItem.DrawItemState == DrawItemState.Selected)
				{
					this.RenderGradient(g2, this.CategoryItemSelectedColor1, this.CategoryItemSelectedColor2, bounds, linearGradientMode);
					g2.DrawRectangle(new Pen(this.CategoryItemBorder), bounds);
					textColor			= this.CategoryItemTextSelectedColor;
					drawFont			= this.SmallCategoryItemFontSelected;
				}
				else if (categoryItem.DrawItemState == (DrawItemState.Selected | DrawItemState.HotLight))
				{
					this.RenderGradient(g2, this.CategoryItemSelectedOverColor1, this.CategoryItemSelectedOverColor2, bounds, linearGradientMode);
					g2.DrawRectangle(new Pen(this.CategoryItemBorder), bounds);
					textColor			= this.CategoryItemTextSelectedOverColor;
					drawFont			= this.SmallCategoryItemFontSelectedOver;
				}
				else if (categoryItem.DrawItemState == (DrawItemState.Checked | DrawItemState.Selected))
				{
					this.RenderGradient(g2, this.CategoryItemSelectedOverColor1, this.CategoryItemSelectedOverColor2, bounds, linearGradientMode);
					g2.DrawRectangle(new Pen(this.CategoryItemBorder), bounds);
					textColor			= this.CategoryItemTextDownColor;
					drawFont			= this.SmallCategoryItemFontDown;
				}
				
				// Both the bitmap copy and the text drawing happen inside this check, so a null
				// Text leaves the target untouched.
				if (categoryItem.Text != null)
				{
					// Measured on the target graphics, which is where the text will be drawn.
					SizeF objTextSize = graphics.MeasureString(categoryItem.Text, drawFont);
					if (categoryItem.SmallImage != null)
					{
						// The small image sits SPACING px from the left and is centred vertically
						// on (Height+1)/2 of the reduced bounds. Example: an item 24 high (bounds
						// height 23) with a 16 px image gives y = 12 - 8 = 4.
						g2.DrawImage(categoryItem.SmallImage, bounds.Left + SPACING, (bounds.Top + (bounds.Height + 1) / 2) - categoryItem.SmallImage.Height/2, categoryItem.SmallImage.Width, categoryItem.SmallImage.Height);
						// The copy comes after the image is drawn onto g2, so the image is
						// included in it.
						graphics.DrawImageUnscaledAndClipped(bitmap, categoryItem.InternalBounds);
						// Example: Bounds.Top 100, height 24 and text 13.8 high give clipY = 100 +
						// 12 - 6 = 106. The text is drawn only if 119.8 is below
						// InternalBounds.Bottom, so a row cut off at the bottom shows no text at
						// all rather than half of it.
						int clipY = categoryItem.Bounds.Top + (categoryItem.Bounds.Height + 1) / 2 - (int)(objTextSize.Height / 2);
						if (clipY + objTextSize.Height < categoryItem.InternalBounds.Bottom)
						{
							// Text x = Left + SPACING + image width + SPACING. Example: Left 0 and
							// a 16 px image place the text at x = 26.
							graphics.DrawString(categoryItem.Text, drawFont, new SolidBrush(textColor), (categoryItem.Bounds.Left + SPACING + categoryItem.SmallImage.Width + SPACING), clipY);
						}
					}
					else
					{
						graphics.DrawImageUnscaledAndClipped(bitmap, categoryItem.InternalBounds);
						// The same vertical centring and bottom check as the image case, with the
						// text starting SPACING px from the left.
						int clipY = categoryItem.Bounds.Top + (categoryItem.Bounds.Height + 1) / 2 - (int)(objTextSize.Height / 2);
						if (clipY + objTextSize.Height < categoryItem.InternalBounds.Bottom)
						{
							graphics.DrawString(categoryItem.Text, drawFont, new SolidBrush(textColor), (categoryItem.Bounds.Left + SPACING), clipY);
						}
					}
		
				}
				// The bitmap's Graphics is released before the bitmap it draws on.
				g2.Dispose();
				bitmap.Dispose();
			}
		}
		/// <summary>
		/// Uses the same offscreen-bitmap approach as the small item, with three layouts. With an
		/// image and empty text, the image is centred alone. With an image and text, they are
		/// stacked as one centred block. Without an image, only the text is drawn, centred both
		/// ways.
		/// </summary>
		public override void RenderLargeCategoryItem(Graphics graphics, CategoryItem categoryItem, CategoryAnimationState animationState, int animationFrame)
		{
			if (graphics != null)
			{
				Bitmap				bitmap					= new Bitmap(categoryItem.Bounds.Width, categoryItem.Bounds.Height, PixelFormat.Format32bppPArgb);
				Rectangle			bounds					= new Rectangle(0,0, categoryItem.Bounds.Width, categoryItem.Bounds.Height);
				Graphics			g2						= Graphics.FromImage(bitmap);
				Font				drawFont				= new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				bounds.Width								= categoryItem.Bounds.Width - 1;
				bounds.Height								= categoryItem.Bounds.Height - 1;
				// Starts at the normal text colour. A state matching no branch keeps this colour
				// and the local default font.
				Color				textColor				= this.CategoryItemTextColor;
				LinearGradientMode	linearGradientMode		= LinearGradientMode.Vertical;
				if (categoryItem.DrawItemState == DrawItemState.None)
				{
					this.RenderGradient(g2, this.CategoryItemColor1, this.CategoryItemColor2, bounds, linearGradientMode);
					g2.DrawRectangle(new Pen(this.CategoryItemBorder), bounds);
					textColor			= this.CategoryItemTextColor;
					drawFont			= this.LargeCategoryItemFont;
				}
				else if (categoryItem.DrawItemState == DrawItemState.HotLight)
				{
					this.RenderGradient(g2, this.CategoryItemOverColor1, this.CategoryItemOverColor2, bounds, linearGradientMode);
					g2.DrawRectangle(new Pen(this.CategoryItemBorder), bounds);
					textColor			= this.CategoryItemTextOverColor;
					drawFont			= this.LargeCategoryItemFontOver;
				}
				else if (categoryItem.DrawItemState == DrawItemState.Checked)
				{
					this.RenderGradient(g2, this.CategoryItemDownColor1, this.CategoryItemDownColor2, bounds, linearGradientMode);
					g2.DrawRectangle(new Pen(this.CategoryItemBorder), bounds);
					textColor			= this.CategoryItemTextDownColor;
					drawFont			= this.LargeCategoryItemFontDown;
				}
				else if (categoryItem.DrawItemState == DrawItemState.Selected)
				{
					this.RenderGradient(g2, this.CategoryItemSelectedColor1, this.CategoryItemSelectedColor2, bounds, linearGradientMode);
					g2.DrawRectangle(new Pen(this.CategoryItemBorder), bounds);
					textColor			= this.CategoryItemTextSelectedColor;
					drawFont			= this.LargeCategoryItemFontSelected;
				}
				else if (categoryItem.DrawItemState == (DrawItemState.Selected | DrawItemState.HotLight))
				{
					this.RenderGradient(g2, this.CategoryItemSelectedOverColor1, this.CategoryItemSelectedOverColor2, bounds, linearGradientMode);
					g2.DrawRectangle(new Pen(this.CategoryItemBorder), bounds);
					textColor			= this.CategoryItemTextSelectedOverColor;
					drawFont			= this.LargeCategoryItemFontSelectedOver;
				}
				else if (categoryItem.DrawItemState == (DrawItemState.Checked | DrawItemState.Selected))
				{
					this.RenderGradient(g2, this.CategoryItemSelectedOverColor1, this.CategoryItemSelectedOverColor2, bounds, linearGradientMode);
					g2.DrawRectangle(new Pen(this.CategoryItemBorder), bounds);
					textColor			= this.CategoryItemTextDownColor;
					drawFont			= this.LargeCategoryItemFontDown;
				}

				// Measured on the bitmap's graphics, unlike the small item, which measures on the
				// target. The result is then used for placement on the target.
				SizeF objTextSize = g2.MeasureString(categoryItem.Text, drawFont);
				// An image with empty text is centred in the reduced bounds and nudged one pixel
				// right and down. Example: bounds 63x63 and a 32 px image give (31-16+1, 31-16+1)
				// = (16, 16).
				if (categoryItem.LargeImage != null && categoryItem.Text.Length == 0)
				{
					g2.DrawImage(categoryItem.LargeImage, bounds.Width / 2 - categoryItem.LargeImage.Width / 2 + 1, 
						bounds.Height / 2 - categoryItem.LargeImage.Height / 2 + 1, 
						categoryItem.LargeImage.Width, categoryItem.LargeImage.Height);
					graphics.DrawImageUnscaledAndClipped(bitmap, categoryItem.InternalBounds);
				}
				else if (categoryItem.LargeImage != null)
				{	
					// Height of the image-plus-text block, with the text height truncated to int.
					// Example: a 32 px image, text 13.8 high and INNER_BUFFER 2 give 32 + 13 + 2 =
					// 47.
					int internalHeight = (((int)(categoryItem.LargeImage.Height + objTextSize.Height)) + MP10BaseRenderer.INNER_BUFFER);
					// Top of the centred block. Example: bounds height 63 and a block of 47 give
					// 31 - 23 = 8.
					int startY = bounds.Height / 2 - internalHeight / 2;

					// Draw the Image
					g2.DrawImage(categoryItem.LargeImage, bounds.Width / 2 - categoryItem.LargeImage.Width / 2 + 1, 
						startY, categoryItem.LargeImage.Width, categoryItem.LargeImage.Height);
					
					// Draw the Text
					graphics.DrawImageUnscaledAndClipped(bitmap, categoryItem.InternalBounds);
					// The text row is placed INNER_BUFFER below the image, which starts startY
					// below Bounds.Top.
					int clipY = categoryItem.Bounds.Top + startY + categoryItem.LargeImage.Height + MP10BaseRenderer.INNER_BUFFER;
					// The text is skipped entirely unless it ends above InternalBounds.Bottom, so
					// a partly hidden item keeps its image but loses its label.
					if (clipY + objTextSize.Height < categoryItem.InternalBounds.Bottom)
					{
						// The text is centred horizontally on Bounds and shifted one pixel left.
						// Example: Left 0, width 64 and text 40 wide give 32 - 20 - 1 = 11.
						graphics.DrawString(categoryItem.Text, drawFont, new SolidBrush(textColor), 
							(categoryItem.Bounds.Left + categoryItem.Bounds.Width/2 - (int)(objTextSize.Width/2)) - 1, clipY);
					}
				}
				else
				{
					// Text-only layout: the bitmap is copied first, then the text is centred on
					// Height/2 and horizontally on Bounds, with the same bottom check.
					graphics.DrawImageUnscaledAndClipped(bitmap, categoryItem.InternalBounds);
					int clipY = (categoryItem.Bounds.Top + categoryItem.Bounds.Height / 2) - (int)(objTextSize.Height / 2);
					if (clipY + objTextSize.Height < categoryItem.InternalBounds.Bottom)
					{
						graphics.DrawString(categoryItem.Text, drawFont, new SolidBrush(textColor), 
							(categoryItem.Bounds.Left + categoryItem.Bounds.Width/2 - (int)(objTextSize.Width/2)) - 1, clipY);
					}
				}
				// The bitmap's Graphics is released before the bitmap.
				g2.Dispose();
				bitmap.Dispose();
			}
		}
		/// <summary>
		/// Paints a circular scroll button in five layers: state fill, lower glow, chevron, a
		/// translucent white gloss and the outline. All of them are shaped by the one ellipse built
		/// from Bounds. High-quality smoothing is switched on for the caller's graphics and is left
		/// on after return.
		/// </summary>
		public override void RenderScrollButton(Graphics graphics, ScrollButton scrollButton, CategoryAnimationState animationState, int animationFrame)
		{
			graphics.SmoothingMode = SmoothingMode.HighQuality;
			SolidBrush			objChevronColor			= null;
			GraphicsPath		objGraphicsPath			= new GraphicsPath();
			objGraphicsPath.AddEllipse(scrollButton.Bounds);
			// The state checks are separate ifs with exact comparisons. A state outside None,
			// HotLight and Selected gets no fill or glow, only the chevron, gloss and outline.
			if(scrollButton.DrawItemState == DrawItemState.None) 
			{
				// The fill brush lives only for this one FillPath call.
				using (SolidBrush objFillBrush = new SolidBrush(this.ScrollButtonColor))
					graphics.FillPath(objFillBrush, objGraphicsPath);
				// The lower glow fades from the state's glow colour to Transparent and is painted
				// through the button's ellipse.
				this.RenderLowerHighLightScrollButtonGradient(graphics, this.ScrollButtonInnerGlowColor, Color.Transparent, scrollButton.Bounds, objGraphicsPath);
				objChevronColor			= new SolidBrush(this.ScrollButtonChevronColor);
			}
		
			if(scrollButton.DrawItemState == DrawItemState.HotLight) 
			{
				using (SolidBrush objFillBrush = new SolidBrush(this.ScrollButtonOverColor))
					graphics.FillPath(objFillBrush, objGraphicsPath);
				this.RenderLowerHighLightScrollButtonGradient(graphics, this.ScrollButtonInnerGlowOverColor, Color.Transparent, scrollButton.Bounds, objGraphicsPath);
				objChevronColor			= new SolidBrush(this.ScrollButtonChevronOverColor);
			}

			if(scrollButton.DrawItemState == DrawItemState.Selected) 
			{
				using (SolidBrush objFillBrush = new SolidBrush(this.ScrollButtonDownColor))
					graphics.FillPath(objFillBrush, objGraphicsPath);
				this.RenderLowerHighLightScrollButtonGradient(graphics, this.ScrollButtonInnerGlowDownColor, Color.Transparent, scrollButton.Bounds, objGraphicsPath);
				objChevronColor			= new SolidBrush(this.ScrollButtonChevronDownColor);
			}

			// Fallback chevron brush for states that matched no branch above, so the chevron is
			// drawn in every case.
			if (objChevronColor == null)
			{
				objChevronColor			= new SolidBrush(this.ScrollButtonChevronColor);
			}

			// Centre offsets plus one. Example: a 23x23 button gives widthMiddle = heightMiddle =
			// 12, and the down chevron's corners fall at offsets (17,10), (12,16), (11,16) and
			// (6,10) from Left/Top. That is an 11 px wide top edge narrowing over 6 px to a 2 px
			// flat tip.
			int	widthMiddle				= (scrollButton.Bounds.Width/2)+1;
			int heightMiddle			= (scrollButton.Bounds.Height/2)+1;
			GraphicsPath objGraphicsPath1 = new GraphicsPath();
			if (scrollButton.ScrollButtonOrientation == Midevan.OutlookBar.ScrollButtonOrientation.DownArrow)
			{
				objGraphicsPath1.AddLine(new PointF(scrollButton.Bounds.Left+widthMiddle+5, scrollButton.Bounds.Top+heightMiddle-2), new PointF(scrollButton.Bounds.Left+widthMiddle, scrollButton.Bounds.Top+heightMiddle+4));
				objGraphicsPath1.AddLine(objGraphicsPath1.GetLastPoint(), new PointF(scrollButton.Bounds.Left+widthMiddle-1, scrollButton.Bounds.Top+heightMiddle+4));
				objGraphicsPath1.AddLine(objGraphicsPath1.GetLastPoint(), new PointF(scrollButton.Bounds.Left+widthMiddle-6, scrollButton.Bounds.Top+heightMiddle-2));
				// Closes the outline back to its first point so FillPath gets a closed four-sided
				// shape.
				objGraphicsPath1.AddLine(objGraphicsPath1.GetLastPoint(), objGraphicsPath1.PathPoints[0]);
				graphics.FillPath(objChevronColor, objGraphicsPath1);
			}
			else
			{
				// The up chevron mirrors the down one vertically. For a 23 px button its base lies
				// at offset 14 and its flat tip at offset 8.
				objGraphicsPath1.AddLine(new PointF(scrollButton.Bounds.Left+widthMiddle+5, scrollButton.Bounds.Top+heightMiddle+2), new PointF(scrollButton.Bounds.Left+widthMiddle, scrollButton.Bounds.Top+heightMiddle-4));
				objGraphicsPath1.AddLine(objGraphicsPath1.GetLastPoint(), new PointF(scrollButton.Bounds.Left+widthMiddle-1, scrollButton.Bounds.Top+heightMiddle-4));
				objGraphicsPath1.AddLine(objGraphicsPath1.GetLastPoint(), new PointF(scrollButton.Bounds.Left+widthMiddle-6, scrollButton.Bounds.Top+heightMiddle+2));
				objGraphicsPath1.AddLine(objGraphicsPath1.GetLastPoint(), objGraphicsPath1.PathPoints[0]);
				graphics.FillPath(objChevronColor, objGraphicsPath1);
			}
			// The gloss is semi-transparent white, alpha 100 at the centre and 85 at the rim. It
			// is drawn after the chevron, so it also tints the arrow. Its brush ellipse is twice
			// the button's width and centred on the button's top edge.
			this.RenderUpperHighLightScrollButtonGradient(graphics, Color.FromArgb(100, 255,255,255), Color.FromArgb(85,255,255,255), scrollButton.Bounds, objGraphicsPath);
			// The outline is drawn last so that no fill covers it.
			using (Pen objBorderPen = new Pen(this.ScrollButtonBorderColor, 1))
				graphics.DrawPath(objBorderPen, objGraphicsPath);
			// The chevron brush and both paths are released here at the end of the method.
			objChevronColor.Dispose();
			objGraphicsPath1.Dispose();
			objGraphicsPath.Dispose();
		}
		
		/// <summary>
		/// Fills bounds with a two-colour linear gradient in the given direction; the header and
		/// item renderers and the background and category fills all use it. The guard skips empty
		/// or negative sizes, on which the LinearGradientBrush constructor throws. The finally
		/// block releases the brush even if the fill throws.
		/// </summary>
		public void RenderGradient(Graphics graphics, Color color1, Color color2, Rectangle bounds, LinearGradientMode linearGradientMode)
		{
			if (graphics != null && bounds.Width > 0 && bounds.Height > 0)
			{
				LinearGradientBrush gBrush = new LinearGradientBrush(bounds, color1, color2, linearGradientMode);
				try
				{
					graphics.FillRectangle(gBrush, bounds);
				}
				finally
				{
					if (gBrush != null)
						gBrush.Dispose();
				}
			}
		}
		/// <summary>
		/// Paints a soft elliptical glow in the lower half of bounds, fading from color1 at the
		/// centre to color2 at the rim. Equal colours skip all work.
		/// </summary>
		public void RenderHighLightGradient(Graphics graphics, Color color1, Color color2, Rectangle bounds)
		{
			if (color1 != color2)
			{
				GraphicsPath path = new GraphicsPath();
				// Example: bounds 38 high give an ellipse starting at Top+19 that is 34 rows tall
				// (38 * 0.9 = 34.2, truncated). The ellipse reaches past the bottom of the bounds.
				path.AddEllipse(new Rectangle(bounds.Left, bounds.Top + bounds.Height / 2, bounds.Width, (int)(bounds.Height * 0.9f)));
				PathGradientBrush pthGrBrush = new PathGradientBrush(path);
				// Set the color at the center of the path.
				pthGrBrush.CenterColor = color1;
				// Set the color along the entire boundary 
				// of the path.
				Color[] colors = new Color[path.PointCount];
				for (int colorIndex=0; colorIndex<colors.Length;colorIndex++)
				{
					colors[colorIndex] = color2;
				}
				pthGrBrush.SurroundColors = colors;
				
				// Fill the lower half of the bounds.
				using (Region objRegion = new Region(new Rectangle(bounds.Left, bounds.Top + bounds.Height / 2, bounds.Width, bounds.Height / 2)))
					graphics.FillRegion(pthGrBrush, objRegion);
				pthGrBrush.Dispose();
				path.Dispose();

			}
		}
		/// <summary>
		/// Builds the scroll button's lower glow, an ellipse starting at the button's vertical
		/// middle and 0.8 of its height tall. It applies that brush by filling the button's own
		/// circular path. Equal colours skip all work.
		/// </summary>
		private void RenderLowerHighLightScrollButtonGradient(Graphics graphics, Color color1, Color color2, Rectangle bounds, GraphicsPath graphicsPath)
		{
			if (color1 != color2)
			{
				GraphicsPath path = new GraphicsPath();
				path.AddEllipse(new Rectangle(bounds.Left, bounds.Top + bounds.Height / 2, bounds.Width, (int)(bounds.Height * 0.8f)));
				PathGradientBrush pthGrBrush = new PathGradientBrush(path);
				// Set the color at the center of the path.
				pthGrBrush.CenterColor = color1;
				// Set the color along the entire boundary 
				// of the path.
				Color[] colors = new Color[path.PointCount];
				for (int colorIndex=0; colorIndex<colors.Length;colorIndex++)
				{
					colors[colorIndex] = color2;
				}
				pthGrBrush.SurroundColors = colors;
				
				// Draw path to screen.
				graphics.FillPath(pthGrBrush, graphicsPath);
			}
		}

		/// <summary>
		/// Builds the scroll button's top gloss from an ellipse spanning Left - Width/2 to Left +
		/// 3*Width/2 and Top - Height/2 to Top + Height/2. The centre of that ellipse sits on the
		/// button's top edge. The brush is applied by filling the button's own path. Equal colours
		/// skip all work.
		/// </summary>
		private void RenderUpperHighLightScrollButtonGradient(Graphics graphics, Color color1, Color color2, Rectangle bounds, GraphicsPath graphicsPath)
		{
			if (color1 != color2)
			{
				GraphicsPath path = new GraphicsPath();
				path.AddEllipse(new Rectangle(bounds.Left - bounds.Width / 2, bounds.Top - bounds.Height/2, bounds.Width*2, bounds.Height));
				PathGradientBrush pthGrBrush = new PathGradientBrush(path);
				// Set the color at the center of the path.
				pthGrBrush.CenterColor = color1;
				// Set the color along the entire boundary 
				// of the path.
				Color[] colors = new Color[path.PointCount];
				for (int colorIndex=0; colorIndex<colors.Length;colorIndex++)
				{
					colors[colorIndex] = color2;
				}
				pthGrBrush.SurroundColors = colors;
				
				// Draw path to screen.
				graphics.FillPath(pthGrBrush, graphicsPath);
			}
		}
		/// <summary>
		/// Fills a small up-pointing chevron centred in bounds. Example: a 20x38 column gives
		/// centre offsets (10,19), with corners at x offsets 14, 10, 9 and 5 and y offsets 22, 18,
		/// 18 and 22. That is a 9 px wide base with a flat 2 px tip 4 px above it.
		/// </summary>
		public void RenderUpArrow(Graphics graphics, Color color, Rectangle bounds)
		{
			if(graphics != null) 
			{
				int						heightMiddle		= bounds.Height/2;
				int						widthMiddle			= bounds.Width/2;

				GraphicsPath objGraphicsPath = new GraphicsPath();
				objGraphicsPath.AddLine(new PointF(bounds.Left+widthMiddle+4, bounds.Top+heightMiddle+3), new PointF(bounds.Left+widthMiddle, bounds.Top+heightMiddle-1));
				objGraphicsPath.AddLine(objGraphicsPath.GetLastPoint(), new PointF(bounds.Left+widthMiddle-1, bounds.Top+heightMiddle-1));
				objGraphicsPath.AddLine(objGraphicsPath.GetLastPoint(), new PointF(bounds.Left+widthMiddle-5, bounds.Top+heightMiddle+3));
				// Closes the outline back to its starting corner before filling.
				objGraphicsPath.AddLine(objGraphicsPath.GetLastPoint(), objGraphicsPath.PathPoints[0]);
				using (SolidBrush objBrush = new SolidBrush(color))
					graphics.FillPath(objBrush, objGraphicsPath);
				objGraphicsPath.Dispose();
			}
		}
		/// <summary>
		/// Fills the mirrored down-pointing chevron. For the same 20x38 column the base lies at y
		/// offset 18 and the flat 2 px tip at 22.
		/// </summary>
		public void RenderDownArrow(Graphics graphics, Color color, Rectangle bounds)
		{
			if(graphics != null) 
			{
				int						heightMiddle		= bounds.Height/2;
				int						widthMiddle			= bounds.Width/2;
				
				GraphicsPath objGraphicsPath = new GraphicsPath();
				objGraphicsPath.AddLine(new PointF(bounds.Left+widthMiddle+4, bounds.Top+heightMiddle-1), new PointF(bounds.Left+widthMiddle, bounds.Top+heightMiddle+3));
				objGraphicsPath.AddLine(objGraphicsPath.GetLastPoint(), new PointF(bounds.Left+widthMiddle-1, bounds.Top+heightMiddle+3));
				objGraphicsPath.AddLine(objGraphicsPath.GetLastPoint(), new PointF(bounds.Left+widthMiddle-5, bounds.Top+heightMiddle-1));
				// Closes the outline back to its starting corner. The fill brush is released by
				// its using statement and the path right after.
				objGraphicsPath.AddLine(objGraphicsPath.GetLastPoint(), objGraphicsPath.PathPoints[0]);
				using (SolidBrush objBrush = new SolidBrush(color))
					graphics.FillPath(objBrush, objGraphicsPath);
				objGraphicsPath.Dispose();
			}
		}
	}
}
