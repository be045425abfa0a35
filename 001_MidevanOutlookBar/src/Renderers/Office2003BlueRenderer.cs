/*
 * Configures the Office 2003 base renderer with the scheme named Office2003Blue, built from
 * two-colour gradients. The bar background, the border and the normal button gradient set this
 * scheme apart, and the state colours are fixed literals. The category background, spacing, item
 * borders, item fills and scroll buttons are all copied from properties assigned earlier, so those
 * assignments must keep their order.
 */
using System.Drawing;

namespace Midevan.OutlookBar.Renderers
{
	/// <summary>
	/// Summary description for Office2003BlueRenderer.
	/// </summary>
	public class Office2003BlueRenderer : Office2003BaseRenderer
	{
		public Office2003BlueRenderer()
		{
			this.Name = "Office2003Blue"; 
			this.OutlookBarBackground = Color.FromArgb(196, 218, 250);
			this.OutlookBarBorder = Color.FromArgb(0, 45, 150);

			this.CategoryBackgroundColor = this.OutlookBarBackground;
			
			this.CategorySpacingColor = this.OutlookBarBorder;

			this.CategoryButtonColor1 = Color.FromArgb(203, 225, 252);
			this.CategoryButtonColor2 = Color.FromArgb(125, 165, 224);

			// Down and SelectedOver use the same pair, while Over and Selected each have their
			// own.
			this.CategoryButtonDownColor1 = Color.FromArgb(232, 127, 8);
			this.CategoryButtonDownColor2 = Color.FromArgb(247, 218, 124);

			this.CategoryButtonOverColor1 = Color.FromArgb(255, 255, 220);
			this.CategoryButtonOverColor2 = Color.FromArgb(247, 192, 91);

			this.CategoryButtonSelectedColor1 = Color.FromArgb(251, 230, 148);
			this.CategoryButtonSelectedColor2 = Color.FromArgb(238, 149, 21);

			this.CategoryButtonSelectedOverColor1 = Color.FromArgb(232, 127, 8);
			this.CategoryButtonSelectedOverColor2 = Color.FromArgb(247, 218, 124);
             
			// Button text and chevrons are black in every state, so only the fills show the state.
			this.CategoryButtonTextDownColor = Color.Black;
			this.CategoryButtonTextColor = Color.Black;
			this.CategoryButtonTextOverColor = Color.Black;
			this.CategoryButtonTextSelectedColor = Color.Black;
			this.CategoryButtonTextSelectedOverColor = Color.Black;

			this.CategoryButtonChevronColor = Color.Black;
			this.CategoryButtonChevronDownColor = Color.Black;
			this.CategoryButtonChevronOverColor = Color.Black;
			this.CategoryButtonChevronSelectedColor = Color.Black;
			this.CategoryButtonChevronSelectedOverColor = Color.Black;

			// Items have no border until hovered, pressed or selected, when they take the bar
			// border colour.
			this.CategoryItemBorder = Color.Transparent;
			this.CategoryItemBorderOver = this.OutlookBarBorder;			
			this.CategoryItemBorderDown = this.OutlookBarBorder;		
			this.CategoryItemBorderSelected = this.OutlookBarBorder;			
			this.CategoryItemBorderSelectedOver = this.OutlookBarBorder;

			this.CategoryItemColor1 = Color.Transparent;
			this.CategoryItemColor2 = Color.Transparent;

			// Item fills reuse button colours. Down and SelectedOver go from Over colour 2 to
			// Selected colour 1, Over runs the other way, and Selected is Over colour 2 at both
			// ends. Normal items stay transparent.
			this.CategoryItemDownColor1 = this.CategoryButtonOverColor2;
			this.CategoryItemDownColor2 = this.CategoryButtonSelectedColor1;
             
			this.CategoryItemOverColor1 = this.CategoryButtonSelectedColor1;
			this.CategoryItemOverColor2 = this.CategoryButtonOverColor2;

			this.CategoryItemSelectedColor1 = this.CategoryButtonOverColor2;
			this.CategoryItemSelectedColor2 = this.CategoryButtonOverColor2;

			this.CategoryItemSelectedOverColor1 = this.CategoryButtonOverColor2;
			this.CategoryItemSelectedOverColor2 = this.CategoryButtonSelectedColor1;

			this.CategoryItemTextColor = Color.Black;
			this.CategoryItemTextDownColor = Color.Black;
			this.CategoryItemTextOverColor = Color.Black;
			this.CategoryItemTextSelectedColor = Color.Black;
			this.CategoryItemTextSelectedOverColor = Color.Black;

			// Scroll buttons copy the normal, down and over button gradients and get no selected
			// colours here.
			this.ScrollButtonBorderColor = this.OutlookBarBorder;
			this.ScrollButtonColor1 = this.CategoryButtonColor1;
			this.ScrollButtonColor2 = this.CategoryButtonColor2;
			this.ScrollButtonDownColor1 = this.CategoryButtonDownColor1;
			this.ScrollButtonDownColor2 = this.CategoryButtonDownColor2;
			this.ScrollButtonOverColor1 = this.CategoryButtonOverColor1;
			this.ScrollButtonOverColor2 = this.CategoryButtonOverColor2;
		}
	}
}
