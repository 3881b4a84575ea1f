// Stand-in for the outside MB.Controls.ColorSlider control, which no package registry serves:
// a plain slider with only the members the form's layout sets and its handlers read.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MB.Controls
{
    public class ColorSlider : Control
    {
        private int minimum = 0;
        private int maximum = 100;
        private int value = 50;   // kept as set; read back within Minimum..Maximum, so it may be set before them
        private bool dragging;

        public event ScrollEventHandler Scroll;

        public ColorSlider()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Size = new Size(200, 30);
        }

        public int Minimum { get { return minimum; } set { minimum = value; Invalidate(); } }
        public int Maximum { get { return maximum; } set { maximum = value; Invalidate(); } }
        public int Value
        {
            get { return Math.Max(minimum, Math.Min(maximum, value)); }
            // The setter stores any number without a range check and raises no ValueChanged. In
            // MB.Controls.ColorSlider, a value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException, and a valid one raises ValueChanged.
            set { this.value = value; Invalidate(); }
        }
        public uint SmallChange { get; set; } = 1;
        public uint LargeChange { get; set; } = 5;
        public int MouseWheelBarPartitions { get; set; } = 10;
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public int ThumbSize { get; set; } = 15;
        /// <summary>
        /// ThumbRoundRectSize, BorderRoundRectSize and MouseEffects are only stored here. OnPaint
        /// draws square corners and no hover effect, whereas the real control draws with these
        /// values.
        /// </summary>
        public Size ThumbRoundRectSize { get; set; } = new Size(8, 8);
        public Size BorderRoundRectSize { get; set; } = new Size(8, 8);
        public bool DrawFocusRectangle { get; set; }
        public bool MouseEffects { get; set; }
        public Color ThumbInnerColor { get; set; } = Color.Gainsboro;
        public Color ThumbPenColor { get; set; } = Color.DarkGray;
        public Color BarInnerColor { get; set; } = Color.Gainsboro;
        public Color BarOuterColor { get; set; } = Color.DimGray;
        public Color BarPenColor { get; set; } = Color.Transparent;
        public Color ElapsedInnerColor { get; set; } = Color.DarkGray;
        public Color ElapsedOuterColor { get; set; } = Color.Black;

        private bool Vertical { get { return Orientation == Orientation.Vertical; } }
        private int Track { get { return Math.Max(1, (Vertical ? Height : Width) - ThumbSize); } }

        /// <summary>Thumb offset along the bar; a vertical slider has its minimum at the bottom.</summary>
        private int ThumbOffset()
        {
            int range = Math.Max(1, maximum - minimum);
            int pos = (int)((long)(Value - minimum) * Track / range);
            return Vertical ? Track - pos : pos;
        }

        private int ValueAt(Point p)
        {
            int pos = (Vertical ? p.Y : p.X) - ThumbSize / 2;
            pos = Math.Max(0, Math.Min(Track, pos));
            if (Vertical) pos = Track - pos;
            return minimum + (int)Math.Round((double)pos * (maximum - minimum) / Track);
        }

        private void MoveTo(int newValue, ScrollEventType type)
        {
            int old = Value;
            Value = newValue;
            OnScroll(new ScrollEventArgs(type, old, Value, Vertical ? ScrollOrientation.VerticalScroll : ScrollOrientation.HorizontalScroll));
        }

        protected virtual void OnScroll(ScrollEventArgs e)
        {
            if (Scroll != null)
                Scroll(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int t = ThumbOffset();
            Rectangle bar, elapsed, thumb;
            if (Vertical)
            {
                bar = new Rectangle(Width / 2 - 2, ThumbSize / 2, 4, Math.Max(1, Height - ThumbSize));
                elapsed = new Rectangle(bar.X, t + ThumbSize / 2, 4, Math.Max(1, bar.Bottom - t - ThumbSize / 2));
                thumb = new Rectangle(1, t, Width - 3, ThumbSize);
            }
            else
            {
                bar = new Rectangle(ThumbSize / 2, Height / 2 - 2, Math.Max(1, Width - ThumbSize), 4);
                elapsed = new Rectangle(bar.X, bar.Y, Math.Max(1, t), 4);
                thumb = new Rectangle(t, 1, ThumbSize, Height - 3);
            }
            using (Brush b = new LinearGradientBrush(bar, BarOuterColor, BarInnerColor, Vertical ? 0f : 90f))
                g.FillRectangle(b, bar);
            using (Brush b = new LinearGradientBrush(elapsed, ElapsedOuterColor, ElapsedInnerColor, Vertical ? 0f : 90f))
                g.FillRectangle(b, elapsed);
            using (Pen p = new Pen(BarPenColor))
                g.DrawRectangle(p, bar);
            using (Brush b = new SolidBrush(ThumbInnerColor))
            using (Pen p = new Pen(ThumbPenColor))
            {
                g.FillRectangle(b, thumb);
                g.DrawRectangle(p, thumb);
            }
            if (DrawFocusRectangle && Focused)
                ControlPaint.DrawFocusRectangle(g, ClientRectangle);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            Focus();
            dragging = true;
            Capture = true;
            MoveTo(ValueAt(e.Location), ScrollEventType.ThumbTrack);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
                MoveTo(ValueAt(e.Location), ScrollEventType.ThumbTrack);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            Capture = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int step = Math.Max(1, (maximum - minimum) / Math.Max(1, MouseWheelBarPartitions));
            MoveTo(Value + Math.Sign(e.Delta) * step, e.Delta > 0 ? ScrollEventType.LargeIncrement : ScrollEventType.LargeDecrement);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Left || key == Keys.Right || key == Keys.Up || key == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Right:
                case Keys.Up: MoveTo(Value + (int)SmallChange, ScrollEventType.SmallIncrement); break;
                case Keys.Left:
                case Keys.Down: MoveTo(Value - (int)SmallChange, ScrollEventType.SmallDecrement); break;
                case Keys.PageUp: MoveTo(Value + (int)LargeChange, ScrollEventType.LargeIncrement); break;
                case Keys.PageDown: MoveTo(Value - (int)LargeChange, ScrollEventType.LargeDecrement); break;
                case Keys.Home: MoveTo(minimum, ScrollEventType.First); break;
                case Keys.End: MoveTo(maximum, ScrollEventType.Last); break;
            }
        }
    }
}
