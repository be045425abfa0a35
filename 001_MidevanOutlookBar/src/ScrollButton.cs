/*
 * Holds the layout and display state of one scroll arrow: its orientation, draw state, bounds,
 * visibility and parent bar. None of the setters redraw anything; the values are only stored for
 * code that reads them. Category creates one up and one down button per category.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Midevan.OutlookBar
{
	/// <summary>
	/// ScrollButton.
	/// </summary>
	[ToolboxItem(false), DesignTimeVisible(false)]
	public class ScrollButton : System.ComponentModel.Component
	{
		/// <summary>
		/// ScrollButton.
		/// </summary>
		public ScrollButton()
		{
			// Bounds start empty (all zeros) until layout assigns them.
			m_objBounds			 = new Rectangle(0,0,0,0);
			// Defaults to the down arrow, so an up button must set its orientation explicitly, as
			// Category's constructor does.
			m_objOrientation	 = ScrollButtonOrientation.DownArrow;
			// New buttons start hidden; setting Visible true is needed before they are meant to
			// show.
			m_bVisible			 = false;
		}

		/// <summary>
		/// OutlookBar.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public OutlookBar OutlookBar
		{
			get
			{
				return m_objParent;
			}
			set
			{
				// Plain store; nothing in this class reads the parent.
				m_objParent = value;
			}
		}
		
		/// <summary>
		/// Scroll Button Orientation.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ScrollButtonOrientation ScrollButtonOrientation
		{
			get
			{
				return m_objOrientation;
			}
			set
			{
				m_objOrientation = value;
			}
		}

		/// <summary>
		/// DrawItemState.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DrawItemState DrawItemState
		{
			get
			{
				return m_objState;
			}
			set
			{
				m_objState = value;
			}
		}
		
		/// <summary>
		/// Scroll Button Bounds.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Rectangle Bounds
		{
			get
			{
				return m_objBounds;
			}
			set
			{
				m_objBounds = value;
			}
		}
		
		/// <summary>
		/// Visible state.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Visible
		{
			get
			{
				return m_bVisible;
			}
			set
			{
				// Stores the flag without redrawing; whoever changes it must repaint the bar.
				m_bVisible = value;
			}
		}

		private bool						m_bVisible;
		private OutlookBar					m_objParent;
		private ScrollButtonOrientation		m_objOrientation;
		private DrawItemState				m_objState;
		private	Rectangle					m_objBounds;
	}
}
