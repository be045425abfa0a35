/*
 * Builds the standard palette for the Office 2003 renderer base class in one constructor,
 * assigning every colour property in order. As in the silver palette, later fields copy earlier
 * ones, so the button colours must stay ahead of the item and scroll button assignments. Most
 * gradient pairs here hold two equal colours, which gives solid fills rather than visible
 * gradients.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Midevan.OutlookBar.Renderers
{
	public class Office2003StandardRenderer : Office2003BaseRenderer
	{
		public Office2003StandardRenderer () : base ()	
		{
			// The name string distinguishes this palette from the silver one.
			Name   = "Office2003Standard";
			
			// Outlook Bar
			OutlookBarBackground           = System.Drawing.Color.FromArgb(246,245,244);
			OutlookBarBorder               = System.Drawing.Color.FromArgb(128,128,128);

			// Category Shading
			CategoryBackgroundColor        = OutlookBarBackground;
			CategorySpacingColor           = OutlookBarBorder;

			// Outlook Bar Button
			CategoryButtonColor1           = System.Drawing.Color.FromArgb(255, 255, 255);
			// The normal button gradient is the only button pair here with two different ends.
			CategoryButtonColor2           = System.Drawing.Color.FromArgb(213,209,201);

			// Category Button down back colors
			CategoryButtonDownColor1       = System.Drawing.Color.FromArgb(133,146,181);
			// The down and selected-over gradients hold the same values; both pair with white text
			// and chevrons.
			CategoryButtonDownColor2       = System.Drawing.Color.FromArgb(133,146,181);
			
			// Category Button over colors
			CategoryButtonOverColor1       = System.Drawing.Color.FromArgb(182,189,210);
			CategoryButtonOverColor2       = System.Drawing.Color.FromArgb(182,189,210);;
			
			// Selected Category Button colors
			CategoryButtonSelectedColor1     = System.Drawing.Color.FromArgb(212,213,216);
			CategoryButtonSelectedColor2     = System.Drawing.Color.FromArgb(212,213,216);
			
			// Selected Category Button over colors
			CategoryButtonSelectedOverColor1 = System.Drawing.Color.FromArgb(133,146,181);
			CategoryButtonSelectedOverColor2 = System.Drawing.Color.FromArgb(133,146,181);

			// Category Button Text Colors
			CategoryButtonTextColor                 = System.Drawing.Color.Black;
			// White text is used for the down and selected-over states, the two that use the down
			// background; other states use black.
			CategoryButtonTextDownColor             = System.Drawing.Color.White;
			CategoryButtonTextOverColor             = System.Drawing.Color.Black;
			CategoryButtonTextSelectedColor         = System.Drawing.Color.Black;
			CategoryButtonTextSelectedOverColor     = System.Drawing.Color.White;

			// Category Button Chevron Colors
			CategoryButtonChevronColor 				= System.Drawing.Color.Black;
			CategoryButtonChevronDownColor          = System.Drawing.Color.White;
			CategoryButtonChevronOverColor          = System.Drawing.Color.Black;
			CategoryButtonChevronSelectedColor      = System.Drawing.Color.Black;
			// Chevron colours match the text colour state for state.
			CategoryButtonChevronSelectedOverColor  = System.Drawing.Color.White;

			// Category Item borders
			CategoryItemBorder             = System.Drawing.Color.Transparent;
			// Items stay borderless and transparent until hovered, pressed or selected, then take
			// the bar border colour.
			CategoryItemBorderOver         = OutlookBarBorder;
			CategoryItemBorderDown         = OutlookBarBorder;
			CategoryItemBorderSelected     = OutlookBarBorder;
			CategoryItemBorderSelectedOver = OutlookBarBorder;

			// Category Item background colors
			CategoryItemColor1   = System.Drawing.Color.Transparent;
			CategoryItemColor2   = System.Drawing.Color.Transparent;
			
			// Category Item down background color
			CategoryItemDownColor1   = CategoryButtonDownColor1;
			// Each item state reads only the first colour of one button pair, so item fills are
			// solid: down uses the button down colour.
			CategoryItemDownColor2   = CategoryButtonDownColor1;

			// Category Item over background colors
			CategoryItemOverColor1   = CategoryButtonSelectedColor1;
			// Hovered items use the selected-button colour.
			CategoryItemOverColor2	 = CategoryButtonSelectedColor1;
			
			// Category Item selected background colors
			CategoryItemSelectedColor1   = CategoryButtonOverColor1;
			// Selected items use the button over colour, the reverse of the button mapping for
			// those two states.
			CategoryItemSelectedColor2   = CategoryButtonOverColor1;

			// Category Item selected over background colors
			CategoryItemSelectedOverColor1   = CategoryButtonSelectedOverColor1;
			// Selected-over items use the button selected-over colour, which holds the same value
			// as the down colour.
			CategoryItemSelectedOverColor2   = CategoryButtonSelectedOverColor1;

			// Category Item text colors
			CategoryItemTextColor        = System.Drawing.Color.Black;
			CategoryItemTextDownColor    = System.Drawing.Color.White;
			CategoryItemTextOverColor    = System.Drawing.Color.Black;
			CategoryItemTextSelectedColor = System.Drawing.Color.Black;
			// Item text colours follow the same pattern as button text: white for down and
			// selected-over, black otherwise.
			CategoryItemTextSelectedOverColor = System.Drawing.Color.White;

			// Scroll Button border
			ScrollButtonBorderColor	   = OutlookBarBorder;

			// Scroll Buttons Colors
			ScrollButtonColor1     = CategoryButtonColor1;
			ScrollButtonColor2     = CategoryButtonColor2;

			// Scroll Button down
			ScrollButtonDownColor1 = CategoryButtonOverColor1;
			// Pressed scroll buttons take the button over colour and hovered ones the button
			// selected colour, unlike the silver palette, which copies the down and over gradients
			// directly.
			ScrollButtonDownColor2 = CategoryButtonOverColor1;

			// Scroll Button over
			ScrollButtonOverColor1 = CategoryButtonSelectedColor1;
			ScrollButtonOverColor2 = CategoryButtonSelectedColor1;
		}
	}
}
