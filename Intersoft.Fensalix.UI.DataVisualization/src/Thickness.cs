/*
 * Value type holding four integer margins; its setters only store values and raise nothing.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
	public struct Thickness
	{
		#region public int Left { get; set; }
		private int _left;
		public int Left
		{
			get
			{
				return this._left;
			}
			set
			{
				// The comparison only skips an identical write; there is no notification.
				if (this._left != value)
				{
					this._left = value;
				}
			}
		}

		#endregion

		#region public int Right { get; set; }
		private int _right;
		public int Right
		{
			get
			{
				return this._right;
			}
			set
			{
				if (this._right != value)
				{
					this._right = value;
				}
			}
		}

		#endregion
		#region public int Bottom { get; set; }
		private int _bottom;
		public int Bottom
		{
			get
			{
				return this._bottom;
			}
			set
			{
				if (this._bottom != value)
				{
					this._bottom = value;
				}
			}
		}

		#endregion
		#region public int Top { get; set; }
		private int _top;
		public int Top
		{
			get
			{
				return this._top;
			}
			set
			{
				if (this._top != value)
				{
					this._top = value;
				}
			}
		}

		#endregion


		/// <summary>
		/// Chaining to this() zeroes all fields first, which a struct needs before calling its own
		/// property setters here. Arguments run left, top, right, bottom, as in new Thickness(4, 4,
		/// 4, 4).
		/// </summary>
		public Thickness(int left, int top, int right, int bottom) : this()
		{
			this.Left = left;
			this.Top = top;
			this.Right = right;
			this.Bottom = bottom;
		}
	}
}
