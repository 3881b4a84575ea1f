/*
 * Replaces the native vertical scroll bar of a ScrollableControl with a thin, custom-painted track
 * and thumb. Attach creates one overlay per target, registered in a static dictionary, or re-syncs
 * the overlay that already exists. The overlay is added to the target's parent as a sibling,
 * placed over the target's right edge, and hides the native bar through user32 ShowScrollBar. It
 * recomputes its bounds and thumb when the target moves, resizes, lays out, scrolls or changes its
 * children. Clicking or dragging maps the thumb position to AutoScrollPosition and raises
 * ScrollPositionChanged. Disposing the target unregisters and disposes the overlay.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SerialCom
{
    internal static class BlueGrayScrollBarStyler
    {
        /// <summary>
        /// Raised only after a thumb click or drag has set the target's scroll position. It passes
        /// the target and the new downward offset in pixels, where 0 is the top.
        /// </summary>
        public static event Action<ScrollableControl, int> ScrollPositionChanged;

        public static void Attach(ScrollableControl target)
        {
            if (target == null)
                return;

            VerticalScrollOverlay overlay;
            // A second Attach for the same control adds no overlay and only re-syncs the existing
            // one.
            if (overlays.TryGetValue(target, out overlay))
            {
                overlay.RefreshMetrics();
                return;
            }

            overlay = new VerticalScrollOverlay(target);
            overlays[target] = overlay;
        }

        /// <summary>
        /// Maps each attached control to its overlay. DisposeOverlay removes the entry when the
        /// target or overlay goes away.
        /// </summary>
        private static readonly Dictionary<ScrollableControl, VerticalScrollOverlay> overlays = new Dictionary<ScrollableControl, VerticalScrollOverlay>();

        private sealed class VerticalScrollOverlay : Control
        {
            private const int SB_VERT = 1;
            /// <summary>
            /// The overlay column is 14 pixels wide and inset 8 pixels from the target's top and
            /// bottom. The 4-pixel track is centered inside it.
            /// </summary>
            private const int OverlayWidth = 14;
            private const int MarginSize = 8;
            private const int TrackWidth = 4;
            /// <summary>
            /// The thumb is 62% of its proportional length, but never shorter than 36 pixels or
            /// longer than the track.
            /// </summary>
            private const int MinimumThumbHeight = 36;
            private const double ThumbLengthScale = 0.62;

            private readonly ScrollableControl target;
            private bool draggingThumb;
            private int dragOffsetY;

            [DllImport("user32.dll")]
            private static extern bool ShowScrollBar(IntPtr hWnd, int wBar, bool bShow);

            /// <summary>
            /// Holds the last painted thumb in overlay coordinates, or Empty when no thumb is
            /// shown. OnMouseDown hit-tests against it and MoveThumbTo reads its height, so it
            /// reflects the most recent paint.
            /// </summary>
            private Rectangle thumbBounds = Rectangle.Empty;

            public VerticalScrollOverlay(ScrollableControl scrollTarget)
            {
                target = scrollTarget;
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.ResizeRedraw, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                BackColor = scrollTarget.BackColor;
                Cursor = Cursors.Hand;
                TabStop = false;

                // Events are hooked first, then the overlay joins the target's parent, then its
                // bounds and visibility are computed.
                HookTargetEvents();
                ReparentToTargetParent();
                RefreshMetrics();
            }

            public void RefreshMetrics()
            {
                // A disposed target tears the overlay down. A target with no parent only hides it
                // and keeps it registered, so a later ParentChanged event can bring it back.
                if (target == null || target.IsDisposed)
                {
                    DisposeOverlay();
                    return;
                }

                if (target.Parent == null || target.Parent.IsDisposed)
                {
                    Visible = false;
                    return;
                }

                // The overlay must share the target's parent before its Bounds are set, because
                // those bounds are in the parent's coordinates. BringToFront keeps it above the
                // target.
                ReparentToTargetParent();
                UpdateBounds();
                // Runs on every refresh, so the native bar is hidden again after each layout,
                // resize or scroll of the target.
                HideNativeScrollBar();
                BringToFront();
                Invalidate();
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    // Unhooking here stops the target's events from calling RefreshMetrics on a
                    // disposed overlay.
                    UnhookTargetEvents();
                }

                base.Dispose(disposing);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.Clear(ResolveSurfaceColor());

                int currentScroll;
                int maxScroll;
                int contentHeight;
                // Without usable metrics (target hidden, AutoScroll off, or zero height), only the
                // background is drawn and the thumb hit area is cleared.
                if (!TryGetScrollMetrics(out currentScroll, out maxScroll, out contentHeight))
                {
                    thumbBounds = Rectangle.Empty;
                    return;
                }

                // The track is centered in the overlay (X = 5 for the 14-pixel width) and runs the
                // overlay's full height minus one.
                Rectangle trackBounds = new Rectangle(
                    (Width - TrackWidth) / 2,
                    0,
                    TrackWidth, Height - 1);

                using (GraphicsPath trackPath = BuildRoundedPath(trackBounds, 2))
                using (SolidBrush trackBrush = new SolidBrush(Color.FromArgb(224, 228, 236)))
                {
                    e.Graphics.FillPath(trackBrush, trackPath);
                }

                // When the content fits, no thumb is drawn. TryGetScrollMetrics has already set
                // Visible to false in that case.
                if (maxScroll <= 0)
                {
                    thumbBounds = Rectangle.Empty;
                    return;
                }

                // Track height times the visible fraction, then scaled and clamped. Example: track
                // 283, client 300 and content 1200 give 283 × 300 / 1200 = 70.75, which rounds to
                // 71; × 0.62 = 44.02, which rounds to 44.
                int thumbHeight = (int)Math.Round((double)trackBounds.Height * target.ClientSize.Height / Math.Max(target.ClientSize.Height, contentHeight));
                thumbHeight = (int)Math.Round(thumbHeight * ThumbLengthScale);
                thumbHeight = Math.Max(MinimumThumbHeight, thumbHeight);
                thumbHeight = Math.Min(trackBounds.Height, thumbHeight);

                int thumbTop = trackBounds.Y;
                // The thumb top moves linearly over the free track length. With scroll 450 of a
                // maximum 900 and 283 − 44 = 239 free pixels, top = round(119.5) = 120.
                if (trackBounds.Height > thumbHeight)
                {
                    thumbTop += (int)Math.Round((double)currentScroll * (trackBounds.Height - thumbHeight) / maxScroll);
                }

                // The thumb is 6 pixels wide, one pixel wider than the 4-pixel track on each side.
                thumbBounds = new Rectangle(trackBounds.X - 1, thumbTop, 6, thumbHeight);

                using (GraphicsPath thumbPath = BuildRoundedPath(thumbBounds, 3))
                using (SolidBrush thumbBrush = new SolidBrush(Color.FromArgb(86, 101, 242)))
                {
                    e.Graphics.FillPath(thumbBrush, thumbPath);
                }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (!Visible)
                    return;

                // A press on the thumb starts a drag and remembers the grab offset so the thumb
                // does not jump. Capture keeps moves arriving when the pointer leaves the overlay.
                // A press elsewhere centers the thumb on the pointer and scrolls there at once.
                if (thumbBounds.Contains(e.Location))
                {
                    draggingThumb = true;
                    dragOffsetY = e.Y - thumbBounds.Y;
                    Capture = true;
                    return;
                }

                MoveThumbTo(e.Y - (thumbBounds.Height / 2));
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                if (!draggingThumb)
                    return;

                MoveThumbTo(e.Y - dragOffsetY);
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                // Any release ends a drag, even one that never started.
                draggingThumb = false;
                Capture = false;
            }

            /// <summary>
            /// Every change that can move, resize, re-lay-out or scroll the target re-runs
            /// RefreshMetrics. The Target_RefreshRequested overloads match the different event
            /// argument types.
            /// </summary>
            private void HookTargetEvents()
            {
                target.Disposed += Target_Disposed;
                target.HandleCreated += Target_RefreshRequested;
                target.ParentChanged += Target_RefreshRequested;
                target.LocationChanged += Target_RefreshRequested;
                target.SizeChanged += Target_RefreshRequested;
                target.VisibleChanged += Target_RefreshRequested;
                target.ControlAdded += Target_RefreshRequested;
                target.ControlRemoved += Target_RefreshRequested;
                target.Layout += Target_RefreshRequested;
                target.Scroll += Target_RefreshRequested;
            }

            private void UnhookTargetEvents()
            {
                if (target == null)
                    return;

                target.Disposed -= Target_Disposed;
                target.HandleCreated -= Target_RefreshRequested;
                target.ParentChanged -= Target_RefreshRequested;
                target.LocationChanged -= Target_RefreshRequested;
                target.SizeChanged -= Target_RefreshRequested;
                target.VisibleChanged -= Target_RefreshRequested;
                target.ControlAdded -= Target_RefreshRequested;
                target.ControlRemoved -= Target_RefreshRequested;
                target.Layout -= Target_RefreshRequested;
                target.Scroll -= Target_RefreshRequested;
            }

            private void Target_Disposed(object sender, EventArgs e)
            {
                DisposeOverlay();
            }

            private void Target_RefreshRequested(object sender, EventArgs e)
            {
                RefreshMetrics();
            }

            private void Target_RefreshRequested(object sender, ControlEventArgs e)
            {
                RefreshMetrics();
            }

            private void Target_RefreshRequested(object sender, LayoutEventArgs e)
            {
                RefreshMetrics();
            }

            private void Target_RefreshRequested(object sender, ScrollEventArgs e)
            {
                RefreshMetrics();
            }

            /// <summary>
            /// The registry entry is removed before disposing, so a later Attach creates a fresh
            /// overlay. The IsDisposed check makes a repeated call do nothing.
            /// </summary>
            private void DisposeOverlay()
            {
                if (target != null)
                {
                    overlays.Remove(target);
                }

                if (!IsDisposed)
                {
                    Dispose();
                }
            }

            /// <summary>
            /// Because the overlay sits in the target's parent rather than inside the target, the
            /// target's own scrolling does not move it.
            /// </summary>
            private void ReparentToTargetParent()
            {
                if (target.Parent == null)
                    return;

                if (!ReferenceEquals(Parent, target.Parent))
                {
                    if (Parent != null)
                    {
                        Parent.Controls.Remove(this);
                    }

                    target.Parent.Controls.Add(this);
                }
            }

            private void UpdateBounds()
            {
                Visible = target.Visible && target.Parent != null;
                if (!Visible)
                    return;

                BackColor = ResolveSurfaceColor();
                // The height is the target height minus 16 and never negative, and the column sits
                // 4 pixels in from the target's right edge. Example: Right 400, Top 50 and Height
                // 300 give bounds (382, 58, 14, 284).
                int top = Math.Max(0, target.Height - (MarginSize * 2));
                Bounds = new Rectangle(
                    target.Right - OverlayWidth - 4,
                    target.Top + MarginSize,
                    OverlayWidth,
                    top);
            }

            private void HideNativeScrollBar()
            {
                if (target.IsHandleCreated)
                {
                    // SB_VERT selects the vertical bar, and false hides it. The call is skipped
                    // until the target has a window handle.
                    ShowScrollBar(target.Handle, SB_VERT, false);
                }
            }

            /// <summary>
            /// A transparent target takes its parent's color, and with no target the system Control
            /// color is used.
            /// </summary>
            private Color ResolveSurfaceColor()
            {
                if (target == null)
                    return SystemColors.Control;

                if (target.BackColor == Color.Transparent && target.Parent != null)
                    return target.Parent.BackColor;

                return target.BackColor;
            }

            private bool TryGetScrollMetrics(out int currentScroll, out int maxScroll, out int contentHeight)
            {
                currentScroll = 0;
                maxScroll = 0;
                contentHeight = 0;

                if (!(target.Visible && target.AutoScroll && target.ClientSize.Height > 0 && Height > 0))
                    return false;

                // AutoScrollPosition.Y is negative when scrolled down, so it is negated into a
                // downward offset. maxScroll is the content height minus the visible height, and 0
                // when the content fits.
                currentScroll = -target.AutoScrollPosition.Y;
                contentHeight = target.DisplayRectangle.Height;
                maxScroll = Math.Max(0, contentHeight - target.ClientSize.Height);
                // Side effect: the overlay hides itself whenever nothing can scroll, including
                // when this is called during painting.
                Visible = maxScroll > 0;
                return true;
            }

            private void MoveThumbTo(int requestedThumbTop)
            {
                int currentScroll;
                int maxScroll;
                int contentHeight;
                if (!TryGetScrollMetrics(out currentScroll, out maxScroll, out contentHeight) || maxScroll <= 0)
                    return;

                Rectangle trackBounds = new Rectangle(
                    (Width - TrackWidth) / 2,
                    0,
                    TrackWidth, Height - 1);

                // This inverts the paint mapping: the requested top is clamped into the track and
                // then scaled to 0..maxScroll. With track 283 and thumb 44, maxThumbTop is 239, so
                // a request of 300 gives 900 and 120 gives round(451.88) = 452.
                int maxThumbTop = trackBounds.Bottom - thumbBounds.Height;
                int clampedThumbTop = Math.Max(trackBounds.Top, Math.Min(requestedThumbTop, maxThumbTop));

                int targetScroll = 0;
                if (maxThumbTop > trackBounds.Top)
                {
                    targetScroll = (int)Math.Round((double)(clampedThumbTop - trackBounds.Top) * maxScroll / (maxThumbTop - trackBounds.Top));
                }

                // The setter takes a positive offset even though the getter reports it negated.
                // Listeners are then notified, and RefreshMetrics repaints the thumb at the new
                // position.
                target.AutoScrollPosition = new Point(0, targetScroll);
                NotifyScrollPositionChanged(target, targetScroll);
                RefreshMetrics();
            }

            private static void NotifyScrollPositionChanged(ScrollableControl target, int scrollY)
            {
                Action<ScrollableControl, int> handler = ScrollPositionChanged;
                if (handler != null)
                {
                    handler(target, scrollY);
                }
            }

            /// <summary>
            /// Unlike the card button's path, the right and bottom arcs are pulled in one more
            /// pixel so the shape ends inside the rectangle's last pixel.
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
                path.AddArc(bounds.Right - diameter - 1, bounds.Y, diameter, diameter, 270F, 90F);
                path.AddArc(bounds.Right - diameter - 1, bounds.Bottom - diameter - 1, diameter, diameter, 0F, 90F);
                path.AddArc(bounds.X, bounds.Bottom - diameter - 1, diameter, diameter, 90F, 90F);
                path.CloseFigure();
                return path;
            }
        }
    }
}
