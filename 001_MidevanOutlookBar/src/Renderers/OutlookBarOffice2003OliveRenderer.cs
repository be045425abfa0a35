/*
 * Configures the Office 2003 base renderer for the scheme named Office2003Olive, set up the same
 * way as Office2003BlueRenderer. Only the bar background, the bar border and the normal button
 * gradient differ. The down, over, selected and selected-over colours are the same literals. Every
 * derived property copies the value assigned above it, so moving an assignment below its copy
 * would copy whatever the property held before.
 */
using System.Drawing;

namespace Midevan.OutlookBar.Renderers
{
	/// <summary>
	/// Summary description for OutlookBarOffice2003OliveRenderer.
	/// </summary>
	public class OutlookBarOffice2003OliveRenderer : Office2003BaseRenderer
	{
		public OutlookBarOffice2003OliveRenderer()
		{
			this.Name = "Office2003Olive"; 
			this.OutlookBarBackground = Color.FromArgb(242, 241, 228);
			this.OutlookBarBorder = Color.FromArgb(96, 128, 88);

			// Background and spacing follow the bar colours, so changing those two lines also
			// recolours the category area.
			this.CategoryBackgroundColor = this.OutlookBarBackground;

			this.CategorySpacingColor = this.OutlookBarBorder;

			this.CategoryButtonColor1 = Color.FromArgb(234, 240, 207);
			this.CategoryButtonColor2 = Color.FromArgb(177, 192, 140);

			// Down and SelectedOver share one pair, matching the values in the Blue scheme.
			this.CategoryButtonDownColor1 = Color.FromArgb(232, 127, 8);
			this.CategoryButtonDownColor2 = Color.FromArgb(247, 218, 124);

			this.CategoryButtonOverColor1 = Color.FromArgb(255, 255, 220);
			this.CategoryButtonOverColor2 = Color.FromArgb(247, 192, 91);

			this.CategoryButtonSelectedColor1 = Color.FromArgb(251, 230, 148);
			this.CategoryButtonSelectedColor2 = Color.FromArgb(238, 149, 21);

			this.CategoryButtonSelectedOverColor1 = Color.FromArgb(232, 127, 8);
			this.CategoryButtonSelectedOverColor2 = Color.FromArgb(247, 218, 124);
             
			// All text and chevron colours are black regardless of state.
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

			// Item borders appear only in the hovered, pressed and selected states, and they use
			// the bar border.
			this.CategoryItemBorder = Color.Transparent;
			this.CategoryItemBorderOver = this.OutlookBarBorder;			
			this.CategoryItemBorderDown = this.OutlookBarBorder;		
			this.CategoryItemBorderSelected = this.OutlookBarBorder;			
			this.CategoryItemBorderSelectedOver = this.OutlookBarBorder;

			this.CategoryItemColor1 = Color.Transparent;
			this.CategoryItemColor2 = Color.Transparent;

			// Item fills mix button Over colour 2 and Selected colour 1. Down and SelectedOver run
			// from the first to the second, Over runs the reverse, and Selected uses Over colour 2
			// at both ends.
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

			// Scroll buttons reuse the border and the normal, down and over button gradients.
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
