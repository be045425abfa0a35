/*
 * Holds the state of one OutlookBar category: its header text, image, cursor, style, hosted
 * control, item collection and a pair of scroll buttons, plus layout rectangles, draw state and
 * animation state that other code writes in. Most setters only store the value. The setters for
 * CategoryControl, Image, Cursor and Selected also call back into the parent bar to invalidate or
 * rearrange it. They do so only after a parent is assigned, which CategoryCollection.Add does and
 * Remove undoes. CategoryTypeConverter lets the designer write a Category as a parameterless
 * constructor call followed by property assignments.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Midevan.OutlookBar
{
	/// <summary>
	/// Category.
	/// </summary>
	[ToolboxItem(false), DesignTimeVisible(false), TypeConverter(typeof(CategoryTypeConverter)), Designer(typeof(CategoryDesigner))]
	public class Category : System.ComponentModel.Component
	{
		/// <summary>
		/// Category.
		/// </summary>
		public Category()
		{
			m_iTracker					  = 0;
			// The header button rectangle starts empty (all zeros) until a caller assigns
			// CategoryHeaderButtonBounds; CategoryBounds is never set here and defaults to the
			// same empty value.
			m_objCategoryHeaderButtonBounds = new Rectangle(0, 0, 0, 0);
			m_objControl                  = null;
			// Default cursor is the standard arrow; a cursor assigned later replaces it through
			// the Cursor setter.
			m_objCursor					  = Cursors.Arrow;
			m_objCategoryItems            = new OutlookBarCategoryItemCollection(this.OutlookBar);
			m_objCategoryStyle			  = CategoryStyle.LargeIcons;
			m_objDrawItemState            = DrawItemState.None;
			// Text starts as an empty string rather than null, while HeaderButtonToolTipText is
			// never initialised and stays null until set.
			m_strText					  = "";
			// Each category owns two scroll buttons; ScrollButton's own constructor defaults to
			// DownArrow and hidden, so the up button needs its orientation overridden here.
			m_objScrollUpButton			  = new ScrollButton();
			m_objScrollUpButton.ScrollButtonOrientation         = ScrollButtonOrientation.UpArrow;
			m_objScrollDownButton         = new ScrollButton();
			// Restates DownArrow explicitly, matching the ScrollButton default.
			m_objScrollDownButton.ScrollButtonOrientation = ScrollButtonOrientation.DownArrow;
		}

		/// <summary>
		/// OutlookBar.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public OutlookBar OutlookBar
		{
			get
			{
				return m_objParentOutlookBar;
			}
			// Only stores the reference: it neither adds the category to the bar's collection nor
			// redraws; CategoryCollection.Add and Remove set and clear it.
			set
			{
				m_objParentOutlookBar = value;
			}
		}

		/// <summary>
		/// Category Control.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public System.Windows.Forms.Control CategoryControl
		{
			get
			{
				return m_objControl;
			}
			// Any value, including null, is stored; the bar is invalidated only when a parent
			// exists, so a detached category just records the control.
			set
			{
				// Set the control
				m_objControl = value;

				// Redraw only if OutlookBar is set
				if (m_objParentOutlookBar != null)
				{
					// Redraw the outlook bar
					m_objParentOutlookBar.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// Mouse Cursor.
		/// </summary>
		[Category("Appearance"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Specifies a category cursor.")]
		public System.Windows.Forms.Cursor Cursor
		{
			get
			{
				return m_objCursor;
			}
			// A null cursor is stored but skips the RearrangeLayout call; a non-null cursor on an
			// attached category triggers one.
			set
			{
				m_objCursor = value;
				// to be able to dynamically change the cursor when the mouse
				// is over the control or the category
				if (m_objParentOutlookBar != null &&  m_objCursor != null)
					m_objParentOutlookBar.RearrangeLayout(false);
			}
		}

		/// <summary>
		/// Category Animation State.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CategoryAnimationState CategoryAnimationState
		{
			get
			{
				return m_objCategoryAnimationState;
			}
			// Plain store with no redraw or relayout of the bar.
			set
			{
				m_objCategoryAnimationState = value;
			}
		}

		/// <summary>
		/// Category Bounds.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public System.Drawing.Rectangle CategoryBounds
		{
			get
			{
				return m_objCategoryBounds;
			}
			set
			{
				m_objCategoryBounds = value;
			}
		}

		/// <summary>
		/// Category Button Bounds.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public System.Drawing.Rectangle CategoryHeaderButtonBounds
		{
			get
			{
				return m_objCategoryHeaderButtonBounds;
			}
			set
			{
				m_objCategoryHeaderButtonBounds = value;
			}
		}
		
		/// <summary>
		/// Category CategoryItemCollection.
		/// </summary>
		[Category("Behavior"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("Collection of category items.")]
		public OutlookBarCategoryItemCollection CategoryItems
		{
			get
			{
				return m_objCategoryItems;
			}
			// Replacing the whole collection causes no relayout; because of the Content
			// serialization setting, the designer writes the items themselves rather than
			// assigning a new collection.
			set
			{
				m_objCategoryItems = value;
			}
		}
		
		/// <summary>
		/// Category Style.
		/// </summary>
		[Category("Behavior"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Category style.")]
		public CategoryStyle OutlookBarCategoryStyle
		{
			get
			{
				return m_objCategoryStyle;
			}
			// Unlike Image or Selected, changing the style does not invalidate or rearrange the
			// bar.
			set
			{
				m_objCategoryStyle = value;
			}
		}
		
		/// <summary>
		/// Scroll DownButton.
		/// </summary>
		public ScrollButton ScrollDownButton
		{
			// Unlike the surrounding state properties, the two scroll button properties carry no
			// Browsable or serialization attributes, so the component model defaults apply to
			// them.
			get
			{
				return m_objScrollDownButton;
			}
			set
			{
				m_objScrollDownButton = value;
			}
		}

		/// <summary>
		/// Scroll UpButton.
		/// </summary>
		public ScrollButton ScrollUpButton
		{
			get
			{
				return m_objScrollUpButton;
			}
			set
			{
				m_objScrollUpButton = value;
			}
		}
		
		/// <summary>
		/// Category Tag.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Tag
		{
			get
			{
				return m_objTag;
			}
			set
			{
				m_objTag = value;
			}
		}
		
		/// <summary>
		/// Category Text.
		/// </summary>
		[Category("Appearance"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Specifies the category button text.")]
		public string Text
		{
			get
			{
				return m_strText;
			}
			// Stores the text with no redraw; a null value is accepted as is.
			set
			{
				m_strText = value;
			}
		}

		[Category("Appearance"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Specifies the category button text.")]
		public string HeaderButtonToolTipText
		{
			get
			{
				return m_strHeaderButtonToolTipText;
			}
			set
			{
				m_strHeaderButtonToolTipText = value;
			}
		}
		
		/// <summary>
		/// Draw State.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DrawItemState DrawItemState
		{
			get
			{
				return m_objDrawItemState;
			}
			// Starts as DrawItemState.None from the constructor.
			set
			{
				m_objDrawItemState = value;
			}
		}

		/// <summary>
		/// Category Image.
		/// </summary>
		[Category("Appearance"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("24 x 24 category button image.")]
		public Image Image
		{
			get
			{
				return m_objImage;
			}
			// The image is stored as given, without resizing or a size check against the 24 x 24
			// in the description; an attached bar is invalidated.
			set
			{
				m_objImage = value;

				if (m_objParentOutlookBar != null)
				{
					m_objParentOutlookBar.Invalidate();
				}
			}
		}
		
		/// <summary>
		/// Is Category Selected.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Selected
		{
			get
			{
				return m_bSelected;
			}
			// Setting true does not clear Selected on sibling categories; every assignment, even
			// an unchanged value, rearranges an attached bar.
			set
			{
				m_bSelected = value;
				if(m_objParentOutlookBar != null)
					m_objParentOutlookBar.RearrangeLayout(false);
			}
		}
		
		/// <summary>
		/// Tracker.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal int	Tracker
		{
			get
			{
				return m_iTracker;
			}
			// Starts at zero from the constructor; it is internal, so only code in this assembly
			// can change it.
			set
			{
				m_iTracker = value;
			}
		}
		
		/// <summary>
		/// Member Variables.
		/// </summary>
		private bool						m_bSelected;
		private System.Windows.Forms.Control m_objControl;
		private System.Windows.Forms.Cursor m_objCursor;
		private DrawItemState				m_objDrawItemState;
		private Image						m_objImage;
		private int							m_iTracker;
		private object						m_objTag;
		/// <summary>
		/// Null until CategoryCollection.Add assigns it; every redraw and relayout call in this
		/// class is guarded by this being non-null.
		/// </summary>
		private OutlookBar					m_objParentOutlookBar;
		private CategoryAnimationState		m_objCategoryAnimationState;
		private CategoryStyle				m_objCategoryStyle;
		private OutlookBarCategoryItemCollection			m_objCategoryItems;
		private ScrollButton				m_objScrollUpButton;
		private ScrollButton				m_objScrollDownButton;
		/// <summary>
		/// Filled in by whoever lays out the bar; this class only stores it.
		/// </summary>
		private	Rectangle					m_objCategoryBounds;
		private	Rectangle					m_objCategoryHeaderButtonBounds;
		private string						m_strText;
		private	string						m_strHeaderButtonToolTipText;
	}
}
