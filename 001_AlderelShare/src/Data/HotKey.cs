using System.Windows.Forms;

namespace Alderel.Share.Data
{
	/// <summary>
	/// A key with its modifiers, as ctlHotKey captures it; Code is None when no key is set.
	/// </summary>
	public class HotKey
	{
		private bool _altKey;
		private bool _shiftKey;
		private bool _controlKey;
		private Keys _code = Keys.None;

		public bool AltKey
		{
			get { return _altKey; }
			set { _altKey = value; }
		}

		public bool ShiftKey
		{
			get { return _shiftKey; }
			set { _shiftKey = value; }
		}

		public bool ControlKey
		{
			get { return _controlKey; }
			set { _controlKey = value; }
		}

		public Keys Code
		{
			get { return _code; }
			set { _code = value; }
		}
	}
}
