using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Alderel.Share.Controls
{
	/// <summary>
	/// A list box whose lines each keep their own colour; ItemColors runs beside Items.
	/// </summary>
	public class ctlColorListBox : System.Windows.Forms.ListBox
	{
		private List<Color> _itemColors = new List<Color>();

		public List<Color> ItemColors
		{
			get { return _itemColors; }
			set { _itemColors = value ?? new List<Color>(); }
		}

		public ctlColorListBox()
		{
			this.DrawMode = DrawMode.OwnerDrawFixed;
		}

		/// <summary>
		/// Adds a line in the given colour and scrolls it into view.
		/// </summary>
		public void AddItem(string text, Color color)
		{
			_itemColors.Add(color);
			Items.Add(text);
			TopIndex = Items.Count - 1;
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0 && e.Index < Items.Count)
			{
				Color color = e.Index < _itemColors.Count ? _itemColors[e.Index] : ForeColor;
				if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
				{
					color = SystemColors.HighlightText;
				}
				TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), e.Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			}
			e.DrawFocusRectangle();
		}
	}
}
