/*
 * Holds one entry of a category: its text, tooltip, cursor, style and two images, plus bounds,
 * drawing state and selection, which are hidden from the property grid and not serialized. Setters
 * that change what is drawn call Invalidate on the owning bar, and Visible asks the bar to
 * rearrange its layout. The other setters only store the value. The owning bar comes from the
 * OutlookBar property, which the item collection sets on Add and clears on Remove. While it is
 * null, no repaint or layout is requested.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;


namespace Midevan.OutlookBar
{
	[DesignTimeVisible(false)]
	[ToolboxItem(false)]
	[TypeConverter(typeof(CategoryItemTypeConverter))]
	public class CategoryItem : System.ComponentModel.Component
	{
		private bool m_bSelected; 
		private bool m_bVisible;

		/// <summary>
		/// Back-reference to the owning bar, which the setters use to request repaints and layout.
		/// It is null until set, and the item collection's Remove resets it to null.
		/// </summary>
		private OutlookBar m_objParentOutlookBar;

		private CategoryItemStyle m_objCategoryItemStyle;
		private Cursor m_objCursor;
		private DrawItemState m_objDrawItemState;	
		private Image m_objLargeImage;
		private Image m_objSmallImage;
		private Rectangle m_objBounds;
		private Rectangle m_objInternalBounds;
		private object m_objTag; 
		private string m_strText;
		private string m_strToolTipText;

		/// <summary>
		/// Hidden from the property grid and never serialized, so layout rectangles are not written
		/// into the form's code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public System.Drawing.Rectangle Bounds 
		{
			get 
			{
				return this.m_objBounds;
			}
			set 
			{
				this.m_objBounds = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public System.Drawing.Rectangle InternalBounds 
		{
			get 
			{
				return this.m_objInternalBounds;
			}
			set 
			{
				this.m_objInternalBounds = value;
			}
		}

		[Category("Behavior"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true), Description("Specifies a category item style.")]
		public Midevan.OutlookBar.CategoryItemStyle CategoryItemStyle 
		{
			get 
			{
				return this.m_objCategoryItemStyle;
			}
			set 
			{
				this.m_objCategoryItemStyle = value;
			}
		}

		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Specifies a category item cursor."), Browsable(true)]
		public System.Windows.Forms.Cursor Cursor 
		{
			get 
			{
				return this.m_objCursor;
			}
			set 
			{
				this.m_objCursor = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public System.Windows.Forms.DrawItemState DrawItemState 
		{
			get 
			{
				return this.m_objDrawItemState;
			}
			set 
			{
				this.m_objDrawItemState = value;
			}
		}

		[Description("Maximum size 64 x 64 large category item image."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("Appearance"), Browsable(true)]
		public System.Drawing.Image LargeImage 
		{
			get 
			{
				return this.m_objLargeImage;
			}
			set 
			{
				// Null clears the image; an image of 65 pixels or more on a side is not kept.
				if (value == null)
				{
					this.m_objLargeImage = null;
				}
				if (value != null)
				{
					// Both sides must be below 65. A 64 x 64 image is stored and repaints the bar,
					// while a 64 x 80 image is ignored and the previous image stays, with no
					// error. Setting null stores null without a repaint.
					if (value.Height < 65 && value.Width < 65)
					{
						this.m_objLargeImage = value;
						if (this.m_objParentOutlookBar != null)
						{
							this.m_objParentOutlookBar.Invalidate();
						}
					}
				}
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Midevan.OutlookBar.OutlookBar OutlookBar 
		{
			get 
			{
				return this.m_objParentOutlookBar;
			}
			set 
			{
				this.m_objParentOutlookBar = value;
			}
		}

		/// <summary>
		/// Plain flag; setting it neither repaints nor lays out the bar.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Selected 
		{
			get 
			{
				return this.m_bSelected;
			}
			set 
			{
				this.m_bSelected = value;
			}
		}

		[Browsable(true), Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Maximum size 32 x 32 small category item image.")]
		public System.Drawing.Image SmallImage 
		{
			get 
			{
				return this.m_objSmallImage;
			}
			set 
			{
				// As with LargeImage, null clears the image and only images under 33 pixels on
				// each side are kept.
				if (value == null)
				{
					this.m_objSmallImage = null;
				}
				if (value != null)
				{
					// A 32 x 32 image is kept; a 32 x 33 image is ignored and the old image stays.
					if (value.Height < 33 && value.Width < 33)
					{
						this.m_objSmallImage = value;
						if (this.m_objParentOutlookBar != null)
						{
							this.m_objParentOutlookBar.Invalidate();
						}
					}
				}
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Tag 
		{
			get 
			{
				return this.m_objTag;
			}
			set 
			{
				this.m_objTag = value;
			}
		}

		[Category("Appearance"), Description("Specifies the category item text."), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string Text 
		{
			get 
			{
				return this.m_strText;
			}
			set 
			{
				// Text changes repaint the bar but do not trigger a layout pass.
				this.m_strText = value;
				if (this.m_objParentOutlookBar != null)
				{
					this.m_objParentOutlookBar.Invalidate();
				}
			}
		}

		[Category("Appearance"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Specifies the category button text.")]
		public string ToolTipText 
		{
			get 
			{
				return this.m_strToolTipText;
			}
			set 
			{
				this.m_strToolTipText = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal bool Visible 
		{
			get 
			{
				return this.m_bVisible;
			}
			set 
			{
				// Unlike the other setters, this one calls RearrangeLayout instead of Invalidate.
				this.m_bVisible = value;
				if (this.m_objParentOutlookBar != null)
				{
					this.m_objParentOutlookBar.RearrangeLayout(false);
				}
			}
		}

		/// <summary>
		/// New items start unselected and hidden, with the arrow cursor and empty rather than null
		/// text. Images, style, bounds and owner keep their default values.
		/// </summary>
		public CategoryItem()
		{
			this.m_bSelected = false;
			this.m_bVisible = false;
			this.m_objCursor = System.Windows.Forms.Cursors.Arrow;
			this.m_objDrawItemState = DrawItemState.None;
			this.m_strText = "";
		}
	}
}
