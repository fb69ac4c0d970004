/*
 * A Windows Forms control that paints a rounded, bordered box with its Text right-aligned in the
 * left half and an optional bold Description in the right half, and lets the user edit Text
 * through a borderless child TextBox. The TextBox stays hidden until the control is entered or
 * clicked, when BeginEdit sizes and places it over the left half. On leaving, EndEdit copies its
 * contents back into Text unless ReadOnly is set. OnPaint draws the frame with
 * PaintShapeInnerShadow and then the strings with PaintText, and each appearance setter calls
 * Invalidate so changes show at once. The border colour depends on the hover flag set by mouse
 * events and on whether the control or its TextBox has focus.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.IO.Ports;
using System.ComponentModel.Design;

namespace Com.Lorrotix.A2300.Presentation.Controls
{
	/// <summary>
	/// UserTextBoxSplit combines a label and textbox such that user input
	/// is from left justified text box and the Text property is that text's
	/// value, all right justified. An optional "Description" property 
	/// can provide further context for the control's value, all right
	/// justified.
	/// </summary>
	[DefaultProperty("Text")]
	public class UserTextBoxSplit : Control
	{
		#region constants
        private static readonly Color DefaultBorderColor = SystemColors.ActiveBorder;
		private static readonly Color DefaultThemeBorderColor = Color.FromArgb(79, 129, 189);
        private static readonly Color DefaultBorderColorDisabled = Color.FromArgb(217, 217, 217);
		/// <summary>
		/// Gap in pixels between the Text area and the Description area; halfWidth is computed from
		/// the width minus this gap.
		/// </summary>
		private const int SPLIT_DISTANCE = 3;
		/// <summary>
		/// Inset in pixels of the inner rounded rectangle from the outer one; it also sets the
		/// editing TextBox's left edge.
		/// </summary>
		private const int INNER_MARGIN = 2;
		#endregion constants

		#region public types
		public enum ShapeType
		{
            InnerShadow
		}
		#endregion public types

		#region private/protected static methods
		/// <summary>
		/// UserTextBoxSplit InnerShadow painting handler
		/// </summary>
		/// <param name="ctrl">The UserTextBoxSplit calling this method</param>
		/// <param name="pe">Paint event arguments</param>
        protected static void PaintShapeInnerShadow(UserTextBoxSplit ctrl, PaintEventArgs pe)
		{
			// Saving the state lets the smoothing and interpolation modes set here be undone at
			// the end, so they do not carry into PaintText or Paint event handlers.
			GraphicsState gs = pe.Graphics.Save();
			pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
			pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

			// fill background in parent colour
			pe.Graphics.Clear(ctrl.Parent.BackColor);
			
            // One pixel is taken off the width and height so the 1-pixel border stroke stays
            // inside the client area.
            Rectangle odrawingRect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);
            Rectangle idrawingRect = odrawingRect;
			idrawingRect.Inflate(-INNER_MARGIN, -INNER_MARGIN);

			//textBox Background
			ColorBlend tbBackground = new ColorBlend
			{
                Colors = new Color[] { ctrl.BackColor.Lighten(20), ctrl.BackColor }, // Back Color
				Positions = new float[] { 0F, 1.0F }
			};

			//control Border
            Color tbBorder = (ctrl._isOver ? ctrl.ThemeBorderColor.Lighten(10) : (ctrl.Focused || ctrl._editingTextBox.Focused ? ctrl.ThemeBorderColor : (ctrl.Enabled ? ctrl.BorderColor : DefaultBorderColorDisabled)));

            // The border colour above is chosen in this order: hover first, then focus on the
            // control or its TextBox, then BorderColor when enabled, else the fixed disabled gray.
            // The using blocks dispose the paths, brushes and pen when painting ends.
            using (GraphicsPath outerBorderPath = odrawingRect.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, true, true))
			using (LinearGradientBrush b = tbBackground.GetLinearBrush(odrawingRect, LinearGradientMode.Vertical))
			using (GraphicsPath innerBorderPath = idrawingRect.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, true, true))
			using (SolidBrush parentBackgroundBrush = new SolidBrush(ctrl.Parent.BackColor))
			using (Pen p = new Pen(tbBorder, 1))
			{
				// background
                pe.Graphics.FillPath(b, outerBorderPath);
                // Refilling the inner path in the parent colour leaves the gradient visible only
                // as a ring INNER_MARGIN pixels wide inside the border; BeginEdit gives the
                // TextBox this same parent colour.
                pe.Graphics.FillPath(parentBackgroundBrush, innerBorderPath);
				
				// border
                pe.Graphics.DrawPath(p, outerBorderPath);
			}

			// restore settings and exit
			pe.Graphics.Restore(gs);
		}

		/// <summary>
		/// UserTextBoxSplit text painting handler. Paints "Text" and "Description" properties.
		/// </summary>
		/// <param name="ctrl">Control calling this method.</param>
		/// <param name="pe">Paint event arguments.</param>
        protected static void PaintText(UserTextBoxSplit ctrl, PaintEventArgs pe)
		{
            string text = ctrl.Text;
            // NoPrefix keeps '&' literal rather than a mnemonic, and NoPadding drops
            // TextRenderer's side margins so the text fits the computed rectangles exactly.
            TextFormatFlags tff = TextFormatFlags.NoPrefix |
                                        TextFormatFlags.Right |
                                        TextFormatFlags.NoPadding;
            // These flags lack Right, so the Description is drawn from the left edge of its area.
            TextFormatFlags dtff = TextFormatFlags.NoPrefix |
                                        TextFormatFlags.NoPadding;

			// If DefaultText is also empty, nothing is drawn in the left half.
			if (string.IsNullOrWhiteSpace(ctrl.Text))
				text = ctrl.DefaultText;

			// set alignment characteristics
			switch (ctrl.LineAlignment)
			{
				// Both strings share the vertical placement chosen by LineAlignment.
				case StringAlignment.Center:
					tff |= TextFormatFlags.VerticalCenter;
					dtff |= TextFormatFlags.VerticalCenter;
					break;
				case StringAlignment.Far:
					tff |= TextFormatFlags.Bottom;
					dtff |= TextFormatFlags.Bottom;
					break;
				case StringAlignment.Near:
					tff |= TextFormatFlags.Top;
					dtff |= TextFormatFlags.Top;
					break;
			}

            //half the width of the "Text" area of the control
		    int halfWidth = (int)((double)(ctrl.Width - SPLIT_DISTANCE) / 2.0);
            // Two pixels are taken off the height, so the text rectangles stop above the bottom
            // border.
            int height = (int)((double)ctrl.Height - 2);

            // draw the text
            if (!string.IsNullOrEmpty(text))
            {
                // Example: Width 103 and SeperatorOffset 0 give halfWidth 50. Text fills x 0 to 50
                // and Description starts at x 53 with width 50, leaving the 3-pixel gap. An offset
                // of 5 makes Text 55 wide and moves Description to x 58 with width 45, so its
                // right edge stays at 103.
                Rectangle textRect = new Rectangle(0,
                                                    0,
                                                    (int)(halfWidth + ctrl.SeperatorOffset),
                                                    height
                                                    );
                TextRenderer.DrawText(pe.Graphics, text, ctrl.Font, textRect, ctrl.ForeColor, tff);
            }

            // draw description
			if (!string.IsNullOrEmpty(ctrl.Description))
			{
                Rectangle textRect = new Rectangle(
                                                    ctrl.Width - halfWidth + ctrl.SeperatorOffset,
                                                    0,
                                                    (int)((double)halfWidth - ctrl.SeperatorOffset),
                                                    height
                                                    );

                //Change to bold for best look
                using (Font boldFont = new Font(ctrl.Font, FontStyle.Bold))
                {
                    // The bold font is created on every paint and disposed right after drawing.
                    TextRenderer.DrawText(pe.Graphics, ctrl.Description, boldFont, textRect, ctrl.ForeColor, dtff);
                }
			}
		}

		/// <summary>
		/// Create rectangle for center-justified text underline.
		/// </summary>
		/// <param name="g">Graphics object.</param>
		/// <param name="text">Text to underline.</param>
		/// <param name="ctrl">UserTextBoxSplit to which text belongs.</param>
		/// <returns></returns>
        private static Rectangle CreateRectangleForUnderline(System.Drawing.Graphics g, string text, UserTextBoxSplit ctrl)
		{
			// A blank string is measured as a sample word so the height is still that of a line of
			// text in the control's font.
			bool is_empty = string.IsNullOrWhiteSpace(text);
            Point position = new Point();
            var size = g.MeasureString(is_empty ? "text" : text, ctrl.Font);
            Size textSize = new Size((int)size.Width, (int)size.Height);//text will never be greater than 10 characters.

			// Blank text, or text wider than the control, takes the full width; the height is
			// likewise capped at the control's height.
			if (is_empty || textSize.Width > ctrl.Width)
				textSize.Width = ctrl.Width;
			if (textSize.Height > ctrl.Height)
				textSize.Height = ctrl.Height;
            // The rectangle is anchored to the right edge, matching the right-aligned text.
            position.X = ctrl.Width - textSize.Width;

			switch (ctrl.LineAlignment)
			{
				// Example: Height 24 and a text height of 15 give Y 4 for Center, from integer
				// division of 9 by 2.
				case StringAlignment.Center: position.Y = (ctrl.Height - textSize.Height) / 2; break;
				case StringAlignment.Far: position.Y = ctrl.Height - textSize.Height; break;
				case StringAlignment.Near: position.Y = 0; break;
			}

			Rectangle position_rectangle = new Rectangle(position, textSize);
			position_rectangle.Inflate(-1, 0);
			return position_rectangle;
		}
		#endregion private/protected static methods

		#region instance properties
		/// <summary>
		/// Selects the frame drawn in OnPaint and the TextBox background set in BeginEdit;
		/// InnerShadow is the only member.
		/// </summary>
		ShapeType _shape = ShapeType.InnerShadow;
		[DefaultValue(typeof(ShapeType), "None")]
		[Category("Appearance")]
		public ShapeType Shape
		{
			get
			{
				return _shape;
			}
			set
			{
				_shape = value;
				Invalidate();
			}
		}

		StringAlignment _lineAlignment = StringAlignment.Center;
		[DefaultValue(typeof(StringAlignment), "Center")]
		[Category("Appearance")]
		public StringAlignment LineAlignment
		{
			get
			{
				return _lineAlignment;
			}
			set
			{
				_lineAlignment = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Pixel shift added after BeginEdit places the TextBox; it only takes effect at the next
		/// BeginEdit, since the box is positioned only there.
		/// </summary>
		Point _editingTextBoxOffset = new Point(0, 0);
		[DefaultValue(typeof(Point), "0, 0")]
		[Category("Appearance")]
		public Point EditingTextBoxOffset
		{
			get
			{
				return _editingTextBoxOffset;
			}
			set
			{
				_editingTextBoxOffset = value;
				Invalidate();
			}
		}
		
		/// <summary>
		/// Corner value passed to GetRoundRectPathPartial for both the outer and inner rectangles.
		/// </summary>
		int _borderWidth = 12;
		[Category("Appearance")]
		[DefaultValue(12)]
		public int BorderCorner
		{
			get
			{
				return _borderWidth;
			}
			set
			{
				_borderWidth = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Painted in place of a blank Text; it is never copied into the TextBox.
		/// </summary>
		string _defaultText = "—";
		[Category("Appearance")]
		[DefaultValue("—")]
		public string DefaultText
		{
			get
			{
				return _defaultText;
			}
			set
			{
				_defaultText = value;
				Invalidate();
			}
		}

		private bool _useGrayscaleWhenDisabled = false;
		[DefaultValue(false)]
		[Category("Appearance")]
		public bool AllowGrayscaleWhenDisabled
		{
			get { return _useGrayscaleWhenDisabled; }
			set { _useGrayscaleWhenDisabled = value; Invalidate(); }
		}
		
		private Color _borderColor = DefaultBorderColor;
		[DefaultValue(typeof(Color), "ActiveBorder")]
		[Category("Appearance")]
		public Color BorderColor
		{
			// An Empty colour falls back to the default, so clearing the property restores
			// ActiveBorder.
			get { return (this._borderColor == System.Drawing.Color.Empty ? DefaultBorderColor : this._borderColor); }
			set { this._borderColor = value; Invalidate(); }
		}

		private Color _themeBorderColor = DefaultThemeBorderColor;
		[Category("Appearance")]
		[DefaultValue(typeof(Color), "79, 129, 189")]
		public Color ThemeBorderColor
		{
			get { return (this._themeBorderColor == System.Drawing.Color.Empty ? DefaultThemeBorderColor : this._themeBorderColor); }
			set { this._themeBorderColor = value; Invalidate(); }
		}

		private string _description = "";
		[DefaultValue("")]
		[Category("Appearance")]
		public string Description
		{
			get { return _description; }
			set { _description = value; Invalidate(); }
		}

		/// <summary>
		/// Besides guarding the commit in EndEdit, the setter passes the value to the TextBox, so
		/// typing is blocked while editing.
		/// </summary>
		private bool _readOnly = false;
		[Category("Appearance")]
		[DefaultValue("false")]
		public bool ReadOnly
		{
			get { return _readOnly; }
			set { _readOnly = value;
			if (_editingTextBox != null && !_editingTextBox.IsDisposed)
				_editingTextBox.ReadOnly = value;}
		}

		/// <summary>
		/// Moves the split point right for positive values or left for negative ones; it is used
		/// both for painting and for the TextBox width.
		/// </summary>
		private int _seperatorOffset = 0;
		[Category("Appearance")]
		[DefaultValue(0)]
		public int SeperatorOffset
		{
			get { return _seperatorOffset; }
			set { _seperatorOffset = value; Invalidate(); }
		}

		public override Color BackColor
		{
			get
			{
                // With AllowGrayscaleWhenDisabled set, a disabled control or parent reports a
                // grayscale colour, so painting and the TextBox colours set in BeginEdit follow it
                // without extra checks.
                if (AllowGrayscaleWhenDisabled && (!Enabled || (Parent != null && !Parent.Enabled)))
					return base.BackColor.ToGrayScale();
				else
				    return base.BackColor;
			}
			set
			{
				base.BackColor = value;
			}
		}

		public override Color ForeColor
		{
			get
			{
                if (AllowGrayscaleWhenDisabled && (!Enabled || (Parent != null && !Parent.Enabled)))
					return base.ForeColor.ToGrayScale();
				else
					return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
			}
		}

		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				// Keeps the TextBox in step with Text set from code; EndEdit also assigns through
				// this setter, which writes the same value back into the TextBox.
				base.Text = value;
				if (_editingTextBox != null && !_editingTextBox.IsDisposed)
					_editingTextBox.Text = value;
				Invalidate();
			}
		}
		#endregion instance properties

		#region instance fields
		/// <summary>
		/// When true, the border uses a lightened theme colour ahead of any focus state.
		/// </summary>
		bool _isOver = false;
		/// <summary>
		/// Makes a nested BeginEdit call, for example one raised through focus events while it
		/// runs, return false instead of placing the box again.
		/// </summary>
		bool _isReentrant = false;
		/// <summary>
		/// Added to Controls in InitializeEditingTextBox, so it lives and is disposed with this
		/// control.
		/// </summary>
		TextBox _editingTextBox = new TextBox();
		#endregion instance fields

		#region constructors

		/// <summary>
		/// Default UserTextBoxSplit constructor.
		/// </summary>
        public UserTextBoxSplit()
			: base()
		{
			// All painting happens in OnPaint into a double buffer; ResizeRedraw repaints on every
			// resize because the layout depends on Width and Height.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			// Selectable together with TabStop lets keyboard navigation focus the control, which
			// raises OnEnter and starts editing.
			SetStyle(ControlStyles.Selectable, true);
			TabStop = true;

			InitializeEditingTextBox();
		}

		/// <summary>
		/// UserTextBoxSplit constructor.
		/// </summary>
		/// <param name="container">Control container.</param>
        public UserTextBoxSplit(IContainer container)
			: base()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.Selectable, true);
			TabStop = true;

			// The container takes ownership for disposal, so a null container throws here.
			container.Add(this);

			InitializeEditingTextBox();
		}
		#endregion constructors

		#region instance methods
		protected override void OnPaint(PaintEventArgs e)
		{
			// The frame is drawn first and the text on top of it; base.OnPaint comes last so Paint
			// event subscribers draw over both.
			switch (Shape)
			{
                case ShapeType.InnerShadow:
                    PaintShapeInnerShadow(this, e);
                    break;
			}

			// paint the text
			PaintText(this, e);

			base.OnPaint(e);
		}

		protected override void OnEnter(EventArgs e)
		{
			BeginEdit();

			Invalidate();
			base.OnEnter(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			// Leaving commits and hides the TextBox, and the repaint then shows the new Text.
			EndEdit();

			Invalidate();
			base.OnLeave(e);
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			// A click also starts editing when the control already has focus; BeginEdit returns at
			// once if the box is already visible.
			BeginEdit();

			Invalidate();
			base.OnMouseClick(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			_isOver = true;

			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			_isOver = false;

			Invalidate();
			base.OnMouseLeave(e);
		}

		private void InitializeEditingTextBox()
		{
			// Without a border, the painted frame shows around the TextBox, and TabStop false
			// keeps Tab from stopping on it.
			_editingTextBox.Visible = false;
            _editingTextBox.BorderStyle = BorderStyle.None;
			_editingTextBox.Text = Text;
			_editingTextBox.MaxLength = 10;
			_editingTextBox.TabStop = false;

			Controls.Add(_editingTextBox);
		}

		/// <summary>
        /// Begin editing. Shows the text box so the user may begin typing.
		/// </summary>
		/// <returns>True if the editing textbox is activated and ready for data entry.</returns>
		private bool BeginEdit()
		{
			if (_isReentrant || Disposing || IsDisposed)
				return false;

			bool is_ok = false;
			try
			{
				_isReentrant = true;

				// Returning inside the try still runs the finally, so the reentrancy flag is
				// cleared on every path.
				if (_editingTextBox.Visible)
					return true;

                int halfWidth = (int)((double)(Width - SPLIT_DISTANCE) / 2.0);
				// Example: Width 103 gives halfWidth 50, so the box is 47 wide from x 3 and ends
				// at x 50, the same right edge as the painted Text area.
				_editingTextBox.Width = halfWidth - 1 - INNER_MARGIN + _seperatorOffset;
				_editingTextBox.Left = INNER_MARGIN + 1;
				_editingTextBox.TextAlign = HorizontalAlignment.Right;
				
				switch (LineAlignment)
				{
					case StringAlignment.Center:
						// Example: Height 25 and a TextBox 20 high give Top 2. The TextBox height
						// depends on its font.
						_editingTextBox.Top = (Height - 1 - _editingTextBox.Height) / 2;
						break;
					case StringAlignment.Far:
						_editingTextBox.Top = (Height - 1 - _editingTextBox.Height - 1);
						break;
					case StringAlignment.Near:
						_editingTextBox.Top = 1;
						break;
				}

				_editingTextBox.Left += _editingTextBoxOffset.X;
				_editingTextBox.Top += _editingTextBoxOffset.Y;

				_editingTextBox.Text = Text;
				_editingTextBox.ForeColor = ForeColor;
				
				switch(this.Shape)
				{
					default:
						_editingTextBox.BackColor = BackColor;
						break;
                    case ShapeType.InnerShadow:
						// This matches the parent colour painted over the inner area, so the box
						// blends in; it needs Parent to be set.
						_editingTextBox.BackColor = Parent.BackColor;
						break;
				}

				_editingTextBox.Visible = true;
				_editingTextBox.Focus();

				is_ok = true;
			}
			finally
			{
				_isReentrant = false;
			}

			return is_ok;
		}

		/// <summary>
		/// Called from OnLeave. In ReadOnly mode the typed text is dropped, and the next BeginEdit
		/// reloads the box from Text.
		/// </summary>
		private void EndEdit()
		{
			// commit changes only when writable.
			if (!_readOnly)
				Text = _editingTextBox.Text;

			_editingTextBox.Visible = false;
		}
		#endregion instance methods
	}
}
