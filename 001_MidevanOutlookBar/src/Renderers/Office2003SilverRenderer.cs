/*
 * Builds the silver palette for the Office 2003 renderer base class by assigning every colour
 * property in its constructor. Several later properties copy fields set earlier (border, button
 * gradients), so the order of assignments matters: moving one of them above its source would copy
 * an unset value. Category items, scroll buttons and borders mostly reuse the category button
 * colours rather than defining new ones.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Midevan.OutlookBar.Renderers
{
	public class Office2003SilverRenderer : Office2003BaseRenderer
	{
		public Office2003SilverRenderer() : base ()
		{
			// Name identifies this renderer among the others, which set their own names the same
			// way.
			Name   = "Office2003Silver";

			// Outlook Bar
			OutlookBarBackground           = System.Drawing.Color.FromArgb(243,243,247);
			// This border value is reused below for the category spacing, every non-normal item
			// border and the scroll button border.
			OutlookBarBorder               = System.Drawing.Color.FromArgb(124,124,148);

			// Category Shading
			CategoryBackgroundColor        = OutlookBarBackground;
			// The spacing between categories uses the border colour and their background uses the
			// bar background, so both must be assigned after those two.
			CategorySpacingColor           = OutlookBarBorder;

			// Outlook Bar Button
			CategoryButtonColor1           = System.Drawing.Color.FromArgb(225,225,236);
			CategoryButtonColor2           = System.Drawing.Color.FromArgb(149,147,177);

			// Category Button down back colors
			CategoryButtonDownColor1       = System.Drawing.Color.FromArgb(232,127,8);
			// The down gradient holds the same two values as the selected-over gradient further
			// down.
			CategoryButtonDownColor2       = System.Drawing.Color.FromArgb(247,218,124);
			
			// Category Button over colors
			CategoryButtonOverColor1       = System.Drawing.Color.FromArgb(255,255,220);
			CategoryButtonOverColor2       = System.Drawing.Color.FromArgb(247,192,91);
			
			// Selected Category Button colors
			CategoryButtonSelectedColor1     = System.Drawing.Color.FromArgb(251,230,148);
			CategoryButtonSelectedColor2     = System.Drawing.Color.FromArgb(238,149,21);
			
			// Selected Category Button over colors
			CategoryButtonSelectedOverColor1 = System.Drawing.Color.FromArgb(232,127,8);
			CategoryButtonSelectedOverColor2 = System.Drawing.Color.FromArgb(247,218,124);

			// Category Button Text Colors
			CategoryButtonTextColor                 = System.Drawing.Color.Black;
			CategoryButtonTextDownColor             = System.Drawing.Color.Black;
			CategoryButtonTextOverColor             = System.Drawing.Color.Black;
			CategoryButtonTextSelectedColor         = System.Drawing.Color.Black;
			// Button text is black in every state, so state changes show only through the
			// background gradients.
			CategoryButtonTextSelectedOverColor     = System.Drawing.Color.Black;

			// Category Button Chevron Colors
			CategoryButtonChevronColor 				= System.Drawing.Color.Black;
			CategoryButtonChevronDownColor          = System.Drawing.Color.Black;
			CategoryButtonChevronOverColor          = System.Drawing.Color.Black;
			CategoryButtonChevronSelectedColor      = System.Drawing.Color.Black;
			// Chevrons follow the text colour: black in every state.
			CategoryButtonChevronSelectedOverColor  = System.Drawing.Color.Black;

			// Category Item borders
			CategoryItemBorder             = System.Drawing.Color.Transparent;
			// Items have no visible border or background in the normal state; the border appears
			// for over, down, selected and selected-over.
			CategoryItemBorderOver         = OutlookBarBorder;
			CategoryItemBorderDown         = OutlookBarBorder;
			CategoryItemBorderSelected     = OutlookBarBorder;
			CategoryItemBorderSelectedOver = OutlookBarBorder;

			// Category Item background colors
			CategoryItemColor1   = System.Drawing.Color.Transparent;
			CategoryItemColor2   = System.Drawing.Color.Transparent;
			
			// Category Item down background color
			CategoryItemDownColor1   = CategoryButtonOverColor2;
			// The item down gradient runs from the button's over end colour to the selected start
			// colour.
			CategoryItemDownColor2   = CategoryButtonSelectedColor1;

			// Category Item over background colors
			CategoryItemOverColor1   = CategoryButtonSelectedColor1;
			// The over gradient uses the same two colours as the down gradient, in reverse order.
			CategoryItemOverColor2	 = CategoryButtonOverColor2;
			
			// Category Item selected background colors
			CategoryItemSelectedColor1   = CategoryButtonOverColor2;
			// Both ends are the same colour, so a selected item gets a solid fill.
			CategoryItemSelectedColor2   = CategoryButtonOverColor2;

			// Category Item selected over background colors
			CategoryItemSelectedOverColor1   = CategoryButtonOverColor2;
			// Selected-over reuses the down gradient's colour pair in the same order.
			CategoryItemSelectedOverColor2   = CategoryButtonSelectedColor1;

			// Category Item text colors
			CategoryItemTextColor        = System.Drawing.Color.Black;
			CategoryItemTextDownColor    = System.Drawing.Color.Black;
			CategoryItemTextOverColor    = System.Drawing.Color.Black;
			CategoryItemTextSelectedColor = System.Drawing.Color.Black;
			CategoryItemTextSelectedOverColor = System.Drawing.Color.Black;

			// Scroll Button border
			ScrollButtonBorderColor	   = OutlookBarBorder;

			// Scroll Buttons Colors
			ScrollButtonColor1     = CategoryButtonColor1;
			// The scroll buttons copy the category button gradients for normal, down and over, so
			// they match the headers.
			ScrollButtonColor2     = CategoryButtonColor2;

			// Scroll Button down
			ScrollButtonDownColor1 = CategoryButtonDownColor1;
			ScrollButtonDownColor2 = CategoryButtonDownColor2;

			// Scroll Button over
			ScrollButtonOverColor1 = CategoryButtonOverColor1;
			// These last copies need the button over colours assigned above.
			ScrollButtonOverColor2 = CategoryButtonOverColor2;
		}
	}
}
