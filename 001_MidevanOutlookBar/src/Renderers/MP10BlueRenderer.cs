/*
 * Fills the MP10 base renderer's colour and font properties with a fixed scheme. Each category
 * button state (normal, selected, down, over, selected-over) gets five fill colours plus two
 * inner-glow colours. Many other properties are copied from values set earlier in the constructor.
 * Because Color is a struct, each copy takes the value at that moment. Changing
 * CategoryButtonColor3 later would not change the item text or scroll colours taken from it, so
 * every source assignment must stay above its copies.
 */
using System;
using System.Drawing;


namespace Midevan.OutlookBar.Renderers
{
	/// <summary>
	/// Summary description for MP10BlueRenderer.
	/// </summary>
	public class MP10BlueRenderer : MP10BaseRenderer
	{

		public MP10BlueRenderer()
		{
			this.Name = "MP10Blue";  
			this.OutlookBarBackground1 = Color.FromArgb(114, 152, 217);	
			this.OutlookBarBackground2 = Color.FromArgb(54, 106, 179);
			// The bar border is reused further down as the scroll button border.
			this.OutlookBarBorder = Color.FromArgb(69, 93, 128);

			// The category background reuses the bar's two background colours.
			this.CategoryBackgroundColor1 = this.OutlookBarBackground1;
			this.CategoryBackgroundColor2 = this.OutlookBarBackground2;

			// Category Button properties
			// fill properties
			this.CategoryButtonColor1 = Color.FromArgb(241, 247, 255);
			this.CategoryButtonColor2 = Color.FromArgb(184, 205, 236);
			this.CategoryButtonColor3 = Color.FromArgb(151, 185, 228);
			this.CategoryButtonColor4 = Color.FromArgb(97, 142, 199);
			this.CategoryButtonColor5 = Color.FromArgb(101, 152, 224);

			// Inner glow is transparent in every state except Over, whose first glow colour is the
			// only opaque one.
			this.CategoryButtonInnerGlowColor1 = Color.Transparent;
			this.CategoryButtonInnerGlowColor2 = Color.Transparent;

			// Category Button Selected properties
			this.CategoryButtonSelectedColor1 = Color.FromArgb(159, 189, 233);
			// Selected and Down use identical five colours. SelectedOver matches them, except that
			// its fifth colour repeats the fourth.
			this.CategoryButtonSelectedColor2 = Color.FromArgb(95, 139, 202);
			this.CategoryButtonSelectedColor3 = Color.FromArgb(69, 119, 188);
			this.CategoryButtonSelectedColor4 = Color.FromArgb(54, 106, 179);
			this.CategoryButtonSelectedColor5 = Color.FromArgb(60, 113, 186);

			this.CategoryButtonSelectedInnerGlowColor1 = Color.Transparent;
			this.CategoryButtonSelectedInnerGlowColor2 = Color.Transparent;

			// Category Button Down properties
			this.CategoryButtonDownColor1 = Color.FromArgb(159, 189, 233);
			this.CategoryButtonDownColor2 = Color.FromArgb(95, 139, 202);
			this.CategoryButtonDownColor3 = Color.FromArgb(69, 119, 188);
			this.CategoryButtonDownColor4 = Color.FromArgb(54, 106, 179);
			this.CategoryButtonDownColor5 = Color.FromArgb(60, 113, 186);

			this.CategoryButtonDownInnerGlowColor1 = Color.Transparent;
			this.CategoryButtonDownInnerGlowColor2 = Color.Transparent;

			// Category Button Over properties
			this.CategoryButtonOverColor1 = Color.FromArgb(241, 247, 255);
			// Over shares the first, second and fifth colours with the normal state and uses one
			// value for both middle colours.
			this.CategoryButtonOverColor2 = Color.FromArgb(184, 205, 236);
			this.CategoryButtonOverColor3 = Color.FromArgb(139, 187, 255);
			this.CategoryButtonOverColor4 = Color.FromArgb(139, 187, 255);
			this.CategoryButtonOverColor5 = Color.FromArgb(101, 152, 224);

			this.CategoryButtonOverInnerGlowColor1 = Color.FromArgb(192, 218, 255);
			this.CategoryButtonOverInnerGlowColor2 = Color.Transparent;

			// Category Button Selected Over properties
			this.CategoryButtonSelectedOverColor1 = Color.FromArgb(159, 189, 233);
			this.CategoryButtonSelectedOverColor2 = Color.FromArgb(95, 139, 202);
			this.CategoryButtonSelectedOverColor3 = Color.FromArgb(69, 119, 188);
			this.CategoryButtonSelectedOverColor4 = Color.FromArgb(54, 106, 179);
			this.CategoryButtonSelectedOverColor5 = Color.FromArgb(54, 106, 179);

			this.CategoryButtonSelectedOverInnerGlowColor1 = Color.Transparent;
			this.CategoryButtonSelectedOverInnerGlowColor2 = Color.Transparent;

			// Category Button Chevron properties
			this.CategoryButtonChevronColor = Color.FromArgb(31, 70, 124);
			// Chevrons keep one colour in the normal, over and down states and turn White when
			// selected or selected and hovered.
			this.CategoryButtonChevronSelectedColor = Color.White;		

			// Category Button Chevron Over properties
			this.CategoryButtonChevronOverColor = Color.FromArgb(31, 70, 124);

			// Category Button Chevron Down properties
			this.CategoryButtonChevronDownColor = Color.FromArgb(31, 70, 124);

			// Category Button Chevron Selected Over properties
			this.CategoryButtonChevronSelectedOverColor = Color.White;

			// Category Button Text properties
			this.CategoryButtonTextColor = Color.FromArgb(0, 41, 99);  
  
			// Category Button Text Selected properties
			this.CategoryButtonTextSelectedColor = Color.White;		
  
			// Category Item Text Down properties
			this.CategoryItemTextDownColor = this.CategoryButtonColor3; 
  
			// Category Item Text Over properties
			this.CategoryItemTextOverColor = this.CategoryButtonColor3; 
  
			// Category Item Text Selected Over properties
			this.CategoryItemTextSelectedOverColor = Color.White;		

			// Category Item Text properties
			this.CategoryItemTextColor = Color.White;

			// Category Item Text Selected properties
			this.CategoryItemTextSelectedColor = Color.White;		

			// Small Category Item properties
			// Font
			this.SmallCategoryItemFont = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			// The Down and Over fonts are the same Font object as the normal one, so disposing any
			// of them disposes all three. Selected and SelectedOver share a separate underlined
			// instance.
			this.SmallCategoryItemFontDown = this.SmallCategoryItemFont;
			this.SmallCategoryItemFontOver = this.SmallCategoryItemFont;
			this.SmallCategoryItemFontSelected = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((System.Byte)(0)));
			this.SmallCategoryItemFontSelectedOver = this.SmallCategoryItemFontSelected;

			// Large Category Item properties
			// Font
			this.LargeCategoryItemFont = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.LargeCategoryItemFontDown = this.SmallCategoryItemFont;
			this.LargeCategoryItemFontOver = this.SmallCategoryItemFont;
			this.LargeCategoryItemFontSelected = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((System.Byte)(0)));
			this.LargeCategoryItemFontSelectedOver = this.SmallCategoryItemFontSelected;

			// ScrollButton properties
			// fill properties
			this.ScrollButtonColor = this.CategoryButtonColor2;
			// Scroll buttons take their fill from the category button palette. Normal uses colour
			// 2, over uses Over colour 3, and down uses colour 3 with colour 1 as its glow.
			this.ScrollButtonInnerGlowColor = Color.White;
			this.ScrollButtonOverColor = this.CategoryButtonOverColor3;
			this.ScrollButtonInnerGlowOverColor = Color.White;
			this.ScrollButtonDownColor = this.CategoryButtonColor3;
			this.ScrollButtonInnerGlowDownColor = this.CategoryButtonColor1;

			// border properties
			this.ScrollButtonBorderColor = this.OutlookBarBorder;	
 
			// chevron properties
			this.ScrollButtonChevronColor = this.CategoryButtonChevronColor;
			// The over and down scroll chevrons also copy the normal category chevron colour, so
			// they do not change on hover or press.
			this.ScrollButtonChevronOverColor = this.CategoryButtonChevronColor;
			this.ScrollButtonChevronDownColor = this.CategoryButtonChevronColor;

		}
	}
}
