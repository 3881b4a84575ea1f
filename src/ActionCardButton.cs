/*
 * Draws a flat, owner-painted button as a rounded card. Each paint clears to the parent's
 * background, fills the rounded shape with BackColor and optionally outlines it, then draws either
 * centered text or a small vector icon followed by text. Every style property setter stores its
 * value and invalidates, so the next OnPaint uses it. BuildRoundedPath supplies the card outline,
 * DrawIcon chooses the icon drawing by IconKind, and DrawArrowHead adds the triangle at the end of
 * the refresh arc.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SerialCom
{
    public class ActionCardButton : Button
    {
        private Color borderColor = Color.FromArgb(179, 190, 255);
        private int cornerRadius = 8;
        private bool showBorder = true;
        private ButtonIconKind iconKind = ButtonIconKind.None;

        public ActionCardButton()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer makes OnPaint draw the
            // whole control into a back buffer. ResizeRedraw repaints on every size change so the
            // rounded corners follow the new bounds.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.StandardClick, true);

            // With a flat style and zero border width, the only visible frame is the outline that
            // OnPaint draws.
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            UseVisualStyleBackColor = false;
            BackColor = Color.FromArgb(245, 247, 255);
            ForeColor = Color.FromArgb(86, 101, 242);
            Font = new Font("Segoe UI", 6.7f, FontStyle.Regular, GraphicsUnit.Point, 0);
            TabStop = false;
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }

        public int CornerRadius
        {
            get { return cornerRadius; }
            set
            {
                // Clamped to at least 1 here. BuildRoundedPath also caps it at half the shorter
                // side, so a value of 50 on a 30-pixel-tall button draws a radius of 14 (29 / 2).
                cornerRadius = Math.Max(1, value);
                Invalidate();
            }
        }

        public bool ShowBorder
        {
            get { return showBorder; }
            set
            {
                showBorder = value;
                Invalidate();
            }
        }

        public ButtonIconKind IconKind
        {
            get { return iconKind; }
            set
            {
                iconKind = value;
                Invalidate();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Clears any clipping Region on the control so the whole new rectangle can be painted.
            // The rounded look comes only from painting.
            Region = null;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pevent.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            // The area outside the rounded path keeps the parent's background, or the system
            // Control color with no parent, so the card appears cut out of its surroundings.
            pevent.Graphics.Clear(Parent == null ? SystemColors.Control : Parent.BackColor);

            // One pixel is taken off the width and height so the 1-pixel outline on the right and
            // bottom stays inside the control. A control of 1 pixel or less in either direction
            // gets only the background.
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;

            using (GraphicsPath path = BuildRoundedPath(bounds, cornerRadius))
            using (SolidBrush fillBrush = new SolidBrush(BackColor))
            {
                pevent.Graphics.FillPath(fillBrush, path);

                if (showBorder)
                {
                    using (Pen borderPen = new Pen(borderColor, 1f))
                    {
                        pevent.Graphics.DrawPath(borderPen, path);
                    }
                }
            }

            // Without an icon, the text is centered both ways and cut with an ellipsis when it
            // does not fit.
            if (iconKind == ButtonIconKind.None)
            {
                TextRenderer.DrawText(
                    pevent.Graphics,
                    Text,
                    Font,
                    bounds,
                    ForeColor,
                    TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }

            // The icon size is Height minus 15, clamped to 7..8. A 22-pixel button gives 7, and a
            // 30-pixel button gives 8.
            int iconSize = Math.Min(8, Math.Max(7, Height - 15));
            int gap = 2;
            // The text is measured as a single line without padding, so the icon, gap and text can
            // be centered together as one block.
            Size textMeasureBounds = TextRenderer.MeasureText(
                Text,
                Font,
                new Size(Math.Max(1, Width), Math.Max(1, Height)),
                TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
            int contentWidth = iconSize + gap + textMeasureBounds.Width;
            // Content wider than the usable width (Width minus 2-pixel margins on each side) is
            // capped, and left never goes below 2. Example: Width 80, icon 8, gap 2 and text 40
            // give content 50 and left 15, so the text starts at 25.
            if (contentWidth > Width - 4)
            {
                contentWidth = Width - 4;
            }

            int left = Math.Max(2, (Width - contentWidth) / 2);
            Rectangle iconBounds = new Rectangle(
                left,
                (Height - iconSize) / 2,
                iconSize,
                iconSize);
            // The text area runs from just after the icon to one pixel short of the right edge, at
            // full height. It is left-aligned and vertically centered.
            Rectangle textBounds = new Rectangle(
                iconBounds.Right + gap,
                0,
                Width - iconBounds.Right - gap - 1,
                Height);

            DrawIcon(pevent.Graphics, iconBounds);
            TextRenderer.DrawText(
                pevent.Graphics,
                Text,
                Font,
                textBounds,
                ForeColor,
                TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }

        /// <summary>
        /// Adds four quarter arcs clockwise from the top-left, joined by straight edges and then
        /// closed. The radius is at least 1 and at most half the shorter side, so opposite arcs
        /// never overlap. Empty bounds give a 1x1 rectangle, so the caller always gets a path it
        /// can fill and dispose.
        /// </summary>
        private static GraphicsPath BuildRoundedPath(Rectangle bounds, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                path.AddRectangle(new Rectangle(0, 0, 1, 1));
                return path;
            }

            int safeRadius = Math.Max(1, Math.Min(radius, Math.Min(bounds.Width, bounds.Height) / 2));
            int diameter = safeRadius * 2;
            path.AddArc(bounds.X, bounds.Y, diameter, diameter, 180F, 90F);
            path.AddArc(bounds.Right - diameter, bounds.Y, diameter, diameter, 270F, 90F);
            path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0F, 90F);
            path.AddArc(bounds.X, bounds.Bottom - diameter, diameter, diameter, 90F, 90F);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Info draws a circle outline, a 2x2 dot near the top center and a vertical stroke from 5
        /// pixels down to 2 above the bottom. Refresh draws an open arc with an arrowhead. Any
        /// other value draws nothing.
        /// </summary>
        private void DrawIcon(Graphics graphics, Rectangle bounds)
        {
            if (iconKind == ButtonIconKind.Info)
            {
                using (Pen iconPen = new Pen(ForeColor, 1.25f))
                using (SolidBrush brush = new SolidBrush(ForeColor))
                {
                    iconPen.StartCap = LineCap.Round;
                    iconPen.EndCap = LineCap.Round;
                    graphics.DrawEllipse(iconPen, bounds);
                    graphics.FillEllipse(brush, bounds.X + bounds.Width / 2 - 1, bounds.Y + 2, 2, 2);
                    graphics.DrawLine(iconPen, bounds.X + bounds.Width / 2, bounds.Y + 5, bounds.X + bounds.Width / 2, bounds.Bottom - 2);
                }
                return;
            }

            if (iconKind == ButtonIconKind.Refresh)
            {
                using (Pen iconPen = new Pen(ForeColor, 1.25f))
                using (SolidBrush brush = new SolidBrush(ForeColor))
                {
                    iconPen.StartCap = LineCap.Round;
                    iconPen.EndCap = LineCap.Round;
                    // The arc box is inset 1 pixel at the left and top and 1.4 at the right and
                    // bottom. The arc starts at 35 degrees and sweeps 295 degrees, leaving a
                    // 65-degree opening near the right side where the arrowhead sits.
                    RectangleF arcBounds = new RectangleF(bounds.X + 1, bounds.Y + 1, bounds.Width - 2.4F, bounds.Height - 2.4F);
                    graphics.DrawArc(iconPen, arcBounds, 35F, 295F);
                    DrawArrowHead(graphics, brush, bounds.Right - 1.5F, bounds.Y + 2.8F, 35F);
                }
            }
        }

        /// <summary>
        /// The tip sits at (x, y). The two back corners are 3.3 pixels away along directions turned
        /// ±0.78π (about ±140 degrees) from angleDegrees, so for 35 degrees they lie at about 175
        /// and −105 degrees. This gives a narrow triangle pointing along angleDegrees.
        /// </summary>
        private static void DrawArrowHead(Graphics graphics, Brush brush, float x, float y, float angleDegrees)
        {
            double angle = angleDegrees * Math.PI / 180.0;
            double left = angle + Math.PI * 0.78;
            double right = angle - Math.PI * 0.78;
            const float headLength = 3.3F;
            PointF tip = new PointF(x, y);
            PointF p1 = new PointF(
                x + (float)(Math.Cos(left) * headLength),
                y + (float)(Math.Sin(left) * headLength));
            PointF p2 = new PointF(
                x + (float)(Math.Cos(right) * headLength),
                y + (float)(Math.Sin(right) * headLength));
            graphics.FillPolygon(brush, new[] { tip, p1, p2 });
        }

        /// <summary>
        /// None selects the text-only layout, while Info and Refresh select the icon-plus-text
        /// layout and a branch in DrawIcon.
        /// </summary>
        public enum ButtonIconKind
        {
            None,
            Info,
            Refresh
        }
    }
}
