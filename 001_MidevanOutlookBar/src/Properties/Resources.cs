/*
 * Gives access to the resources embedded under a fixed name in this assembly. The ResourceManager
 * is created on first read of ResourceManager and cached in a static field for later reads.
 * Culture is stored here but not read by any code in this class.
 */
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Midevan.OutlookBar.Properties
{
	internal class Resources
	{
		static ResourceManager _resMgr;

		static System.Globalization.CultureInfo _resCulture;

		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static ResourceManager ResourceManager
		{
			get
			{
				if (ReferenceEquals(_resMgr, null)) 
				{
					_resMgr = new ResourceManager("Midevan.OutlookBar.Properties.Resources", typeof(Resources).Assembly);
				}
				return _resMgr;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static System.Globalization.CultureInfo Culture
		{
			get
			{
				return _resCulture;
			}
			set
			{
				_resCulture = value;
			}
		}
	}
}
