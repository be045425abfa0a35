/*
 * Abstract base for the bar's drawing schemes. It holds layout metrics and one font per visual
 * state of category headers, small items and large items, which subclasses read while painting. A
 * subclass must implement every abstract Render method; each takes the Graphics to paint on and an
 * animation frame. FitText is a shared helper that shortens a label with a trailing ellipsis until
 * it fits a width.
 */
using System.Drawing;
using System.ComponentModel;

namespace Midevan.OutlookBar.Renderers {
	public abstract class BaseRenderer {
		
		#region Member Variables...
		/// <summary>
		/// Defaults to an empty string, so an unnamed renderer never has a null Name.
		/// </summary>
		private string m_strName = "";
		/// <summary>
		/// These layout defaults stay in force until changed; the setters below keep each one at
		/// zero or above.
		/// </summary>
		private int m_iBorderWidth = 1;
		private int m_iCategoryHeaderHeight = 30;
		private int m_iCategorySpacing = 1;
		private int m_iSmallButtonSpacing = 4;
		private int m_iLargeButtonSpacing = 10;
		private int m_iScrollButtonSpacing = 4;
		private int m_iScrollButtonSize = 19;
		
		/// <summary>
		/// The five header fonts cover normal, down, over, selected and selected-over states; all
		/// start null until assigned.
		/// </summary>
		private Font m_objCategoryHeaderFont;
		private Font m_objCategoryHeaderFontDown;
		private Font m_objCategoryHeaderFontOver;
		private Font m_objCategoryHeaderFontSelected;
		private Font m_objCategoryHeaderFontSelectedOver;
		
		/// <summary>
		/// Small-item fonts follow the same five states as the header fonts and are also null until
		/// set.
		/// </summary>
		private Font m_objSmallCategoryItemFont;
		private Font m_objSmallCategoryItemFontDown;
		private Font m_objSmallCategoryItemFontOver;
        private Font m_objSmallCategoryItemFontSelected;
		private Font m_objSmallCategoryItemFontSelectedOver;
		private Font m_objLargeCategoryItemFont;
		
		/// <summary>
		/// Together with LargeCategoryItemFont above, these give large items the same five-state
		/// set.
		/// </summary>
		private Font m_objLargeCategoryItemFontDown;
		private Font m_objLargeCategoryItemFontOver;
		private Font m_objLargeCategoryItemFontSelected;
		private Font m_objLargeCategoryItemFontSelectedOver;
		#endregion
		
		#region Abstract Methods...
		/// <summary>
		/// Every abstract member receives the frame number so an implementation can vary its output
		/// over an animation.
		/// </summary>
		public abstract void RenderOutlookBarBackground(
			Graphics graphics, 
			OutlookBar outlookBar, 
			int animationFrame
		);
		
		public abstract void RenderOutlookBarBorder(
			Graphics graphics, 
			OutlookBar outlookBar, 
			int animationFrame
		);
		
		public abstract void RenderOutlookBarCategory(
			Graphics graphics, 
			Category category, 
			int animationFrame
		);
		
		public abstract void RenderOutlookBarCategorySpacing(
			Graphics graphics, 
			Rectangle bounds, 
			CategoryAnimationState animationState, 
			int animationFrame
		);
		
		public abstract void RenderCategoryHeaderButton(
			Graphics graphics, 
			Category category, 
			int animationFrame
		);
		
		public abstract void RenderSmallCategoryItem(
			Graphics graphics, 
			CategoryItem categoryItem, 
			CategoryAnimationState animationState, 
			int animationFrame
		);
		
		public abstract void RenderLargeCategoryItem(
			Graphics graphics, 
			CategoryItem categoryItem, 
			CategoryAnimationState animationState, 
			int animationFrame
		);
		
		public abstract void RenderScrollButton(
			Graphics graphics,
			ScrollButton scrollButton,
			CategoryAnimationState animationState,
			int animationFrame
		);
		#endregion
		
		#region Public Methods...
		/// <summary>
		/// Returns text unchanged if it fits; otherwise it drops one character at a time and tries
		/// that prefix plus "...". For example, if "Inbox" is too wide but "Inbo..." is narrower
		/// than the bounds, the result is "Inbo...". If not even "..." fits, the result is an empty
		/// string.
		/// </summary>
		public string FitText(string text, Font font, Rectangle bounds) {
			if (bounds.Width>0) {
				// The bitmap serves only as a surface for measuring text with this font, so one
				// pixel does for any bounds, a zero height among them.
				Bitmap bmp = new Bitmap(1, 1);
				Graphics g = Graphics.FromImage(bmp);
				SizeF sz = g.MeasureString(text, font);
				string fittedText = text;
				// A width equal to the bounds counts as too wide, so text must be strictly
				// narrower to be kept. The length check stops the loop once every character is
				// gone.
				while (sz.Width>=bounds.Width && fittedText.Length>0) {
					fittedText = fittedText.Substring(0, fittedText.Length-1);
					sz = g.MeasureString(fittedText+"...", font);
					// Once the ellipsis is appended, sz already holds that string's width, which
					// is below the bounds, so the loop ends with this value.
					if (sz.Width<bounds.Width) fittedText = fittedText + "...";
				}
				// The Graphics is disposed before its bitmap because it was created from it.
				g.Dispose();
				bmp.Dispose();
				return fittedText;
			} else {
				// A zero or negative width has no room for any text, so nothing is measured.
				return "";
			}
		}
		#endregion
		
		#region Public properties...
		
		[Category("Layout")]
		public int BorderWidth {
			get {
				return m_iBorderWidth;
			}
			
			set {
				// Negative values are silently ignored and zero is accepted; the same rule applies
				// to every integer layout setter here.
				if (value>-1) m_iBorderWidth = value;
			}
		}
		
		[Category("Layout")]
		public int CategoryHeaderHeight {
			get {
				return m_iCategoryHeaderHeight;
			}
			
			set {
				if (value>-1) m_iCategoryHeaderHeight = value;
			}
		}
		
		[Category("Layout")]
		public int CategorySpacing {
			get {
				return m_iCategorySpacing;
			}
			
			set {
				if (value>-1) m_iCategorySpacing = value;
			}
		}
		
		[Category("Layout")]
		public int SmallCategoryItemSpacing {
			get {
				return m_iSmallButtonSpacing;
			}
			
			set {
				if (value>-1) m_iSmallButtonSpacing = value;
			}
		}
		
		[Category("Layout")]
		public int LargeCategoryItemSpacing {
			get {
				return m_iLargeButtonSpacing;
			}
			
			set {
				if (value>-1) m_iLargeButtonSpacing = value;
			}
		}
		
		[Category("Layout")]
		public int ScrollButtonSpacing {
			get {
				return m_iScrollButtonSpacing;
			}
			
			set {
				if (value>-1) m_iScrollButtonSpacing = value;
			}
		}
		
		[Category("Layout")]
		public int ScrollButtonSize {
			get {
				return m_iScrollButtonSize;
			}
			
			set {
				if (value>-1) m_iScrollButtonSize = value;
			}
		}
		
		[Category("Appearance")]
		public Font CategoryHeaderFont {
			get {
				return m_objCategoryHeaderFont;
			}
			
			set {
				// Fonts are stored as given with no check, so null can be assigned, as it is by
				// default.
				m_objCategoryHeaderFont = value;
			}
		}
		
		[Category("Appearance")]
		public Font CategoryHeaderFontDown {
			get {
				return m_objCategoryHeaderFontDown;
			}
			
			set {
				m_objCategoryHeaderFontDown = value;
			}
		}
		
		[Category("Appearance")]
		public Font CategoryHeaderFontOver {
			get {
				return m_objCategoryHeaderFontOver;
			}
			
			set {
				m_objCategoryHeaderFontOver = value;
			}
		}
		
		[Category("Appearance")]
		public Font CategoryHeaderFontSelected {
			get {
				return m_objCategoryHeaderFontSelected;
			}
			
			set {
				m_objCategoryHeaderFontSelected = value;
			}
		}
		
		[Category("Appearance")]
		public Font CategoryHeaderFontSelectedOver {
			get {
				return m_objCategoryHeaderFontSelectedOver;
			}
			
			set {
				m_objCategoryHeaderFontSelectedOver = value;
			}
		}
		
		[Category("Appearance")]
		public Font SmallCategoryItemFont {
			get {
				return m_objSmallCategoryItemFont;
			}
			
			set {
				m_objSmallCategoryItemFont = value;
			}
		}
		
		[Category("Appearance")]
		public Font SmallCategoryItemFontDown {
			get {
				return m_objSmallCategoryItemFontDown;
			}
			
			set {
				m_objSmallCategoryItemFontDown = value;
			}
		}
		
		[Category("Appearance")]
		public Font SmallCategoryItemFontOver {
			get {
				return m_objSmallCategoryItemFontOver;
			}
			
			set {
				m_objSmallCategoryItemFontOver = value;
			}
		}
		
		[Category("Appearance")]
		public Font SmallCategoryItemFontSelected {
			get {
				return m_objSmallCategoryItemFontSelected;
			}
			
			set {
				m_objSmallCategoryItemFontSelected = value;
			}
		}
		
		[Category("Appearance")]
		public Font SmallCategoryItemFontSelectedOver {
			get {
				return m_objSmallCategoryItemFontSelectedOver;
			}
			
			set {
				m_objSmallCategoryItemFontSelectedOver = value;
			}
		}
		
		[Category("Appearance")]
		public Font LargeCategoryItemFont {
			get {
				return m_objLargeCategoryItemFont;
			}
			
			set {
				m_objLargeCategoryItemFont = value;
			}
		}
		
		[Category("Appearance")]
		public Font LargeCategoryItemFontDown {
			get {
				return m_objLargeCategoryItemFontDown;
			}
			
			set {
				m_objLargeCategoryItemFontDown = value;
			}
		}
		
		[Category("Appearance")]
		public Font LargeCategoryItemFontOver {
			get {
				return m_objLargeCategoryItemFontOver;
			}
			
			set {
				m_objLargeCategoryItemFontOver = value;
			}
		}
		
		[Category("Appearance")]
		public Font LargeCategoryItemFontSelected {
			get {
				return m_objLargeCategoryItemFontSelected;
			}
			
			set {
				m_objLargeCategoryItemFontSelected = value;
			}
		}
		
		[Category("Appearance")]
		public Font LargeCategoryItemFontSelectedOver {
			get {
				return m_objLargeCategoryItemFontSelectedOver;
			}
			
			set {
				m_objLargeCategoryItemFontSelectedOver = value;
			}
		}
		
		[Category("Behavior")]
		public string Name {
			get {
				return m_strName;
			}
			set {
				// Unlike the layout setters, this one accepts any value, null included.
				m_strName = value;
			}
		}
		
		#endregion
		
	}
	
}
