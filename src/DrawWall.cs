/*
 * Draws and edits a scaled preview of a video wall layout on a PictureBox: groups of four
 * rectangles, each kept twice, once in panel pixels (CusRect) for drawing and mouse hit-testing
 * and once in the processor's input resolution (realRect). Layout setters write the real rectangle
 * and derive the panel one by integer scaling, while mouse drags edit the focused panel rectangle
 * and derive the real one the other way. OnMouseDown decides whether a left press lands in the
 * focused rectangle and which edge or corner it hit (via isBoundry), and OnMouseMove applies that
 * mode to each drag step, clamps the result and invalidates. OnPaint then fills every rectangle
 * with a translucent colour, redraws the focused one last with handles and prints real coordinates
 * according to showLocationType.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace SerialCom
{
    class DrawWall:PictureBox
    {
        /// <summary>
        /// Reference panel size used in OnPaint to scale the background text's font and position to
        /// the actual panel size.
        /// </summary>
        private const int PANELWIDTH = 900;
        private const int PANELHEIGHT = 450;

        int panelX;
        int panelY;
        /// <summary>
        /// Panel drawing size in pixels and the divisor in every real-to-panel conversion; it
        /// equals the control size set in the constructor, so clamping in OnMouseMove keeps the
        /// focused rectangle inside the visible control.
        /// </summary>
        int panelW;
        int panelH;

        //Control user interface operation range - max 1920*1080
        public int realWidth=1920;
        /// <summary>
        /// Input resolution that realRect is expressed in; it is the divisor when panel rectangles
        /// are scaled back to real coordinates.
        /// </summary>
        public int realHeight=1080;

        /// <summary>
        /// Grid shape used when laying out rectangles: M is the number of columns and N the number
        /// of rows; the constructor and rePaint(int) set M = 4 and N = Num, so each group of four
        /// occupies one row.
        /// </summary>
        int M;
        int N;
        /// <summary>
        /// Group count; CusRect, realRect and ColorAll are all sized Num * 4 from it.
        /// </summary>
        int Num;  //每列点数

        string backString = "Video Wall";

        /// <summary>
        /// Four-entry palette indexed by slot within a group (i % 4), each colour with alpha 150 so
        /// overlapping rectangles stay visible.
        /// </summary>
        Color[] defautColor = new Color[]{Color.FromArgb(150, 255, 0, 0), Color.FromArgb(150, 0, 0, 255), Color.FromArgb(150, 255, 255, 0), Color.FromArgb(150, 0, 255, 0) };

        /// <summary>
        /// Used as an index into CusRect and realRect, so it ranges over 0..Num*4-1; the group it
        /// belongs to is indexFocus / 4.
        /// </summary>
        int indexFocus;  //合成屏幕当前选择的分组序号

        /// <summary>
        /// CusRect[i] and realRect[i] describe the same window and are always written in pairs, one
        /// derived from the other by scaling.
        /// </summary>
        Rectangle[] CusRect;    //用于显示操作的矩形数组-panel size decide
        Rectangle[] realRect;   //对应处理器的真实矩形数组-Max 1920*1080

        /// <summary>
        /// Mouse position at the last press or processed drag step; drag deltas are measured from
        /// it.
        /// </summary>
        int globalX;
        int globalY;
        /// <summary>
        /// True only after a left press inside the focused rectangle; cleared on mouse up.
        /// </summary>
        bool canMove;
        /// <summary>
        /// Drag mode from isBoundry, captured at the press: 0 move, 1 to 4 left, right, top and
        /// bottom edge, 5 to 8 the corners.
        /// </summary>
        int moveType;

        /// <summary>
        /// Random per-rectangle colours from InitialRectangle; all four entries of a group share
        /// one colour.
        /// </summary>
        Color[] ColorAll;
        bool useDefaultColor=true;

        /// <summary>
        /// Values read by OnPaint: 1 labels only the focused rectangle, 2 also labels the rest of
        /// its group, 3 labels every rectangle, 5 hides all rectangles outside the focused group.
        /// </summary>
        int showLocationType = 1;   //显示矩形、显示所有矩形、显示所有矩形真实大小

        /// <summary>
        /// Toggled by each rePaint(4, 4, ...) call, so successive 4x4 layouts alternate between
        /// plain row order and quadrant order.
        /// </summary>
        bool fourbyfour = false;

        /// <summary>
        /// Set by a right press and consumed by the next mouse up.
        /// </summary>
        bool canChange = false;  //是否可以进行窗口转移操作

        bool drawMoveRec = true;  //是否画四个角点窗口可变形

        bool OnlyFocus = false;   //只显示当前定义窗口

        bool EnableMove = true;   //是否可以进行控件移动

        /// <summary>
        /// Stores the panel geometry, allocates four rectangles per group and lays them out as a
        /// grid before the first paint.
        /// </summary>
        public DrawWall(int X, int Y, int width, int height, int num)
        {
            // The control is sized to the panel so panelW and panelH match the area OnPaint draws
            // in and OnMouseMove clamps to.
            this.Size = new System.Drawing.Size(width, height);
            this.Cursor = Cursors.SizeAll;
            
            panelX = X;
            panelY = Y;
            panelW = width;
            panelH = height;
            Num = num;

            M = 4;
            N = Num;

            CusRect = new Rectangle[Num * 4];
            realRect = new Rectangle[Num * 4];
            ColorAll = new Color[Num * 4];

            InitialRectangle();
            this.Invalidate();
        }

       //设置颜色为RGB，并自动添加150透明度
        public void setColor(int index,Color cs)
        {
            defautColor[index] = Color.FromArgb(150, cs.R, cs.G, cs.B);
            this.Invalidate();
        }

        /// <summary>
        /// Returns the real rectangles of one group, entries group*4 to group*4+3; group must be
        /// below Num. Rectangle is a struct, so the caller gets copies and editing them does not
        /// change the layout.
        /// </summary>
        public Rectangle[] getLayout(int group)
        {
            Rectangle[] R = new Rectangle[4];
            R[0] = realRect[group * 4];
            R[1] = realRect[1 + group * 4];
            R[2] = realRect[2 + group * 4];
            R[3] = realRect[3 + group * 4];
            return R;
        }

        public void setBackground(string backstr, Color backcolor)
        {
            backString = backstr;
            this.BackColor = backcolor;
        }

        /// <summary>
        /// 0 clears the text on black, 1 restores the default text on black, 2 clears the text on a
        /// transparent background and keeps any BackgroundImage; other values only repaint.
        /// </summary>
        public void setDefaultBackground(int sel)
        {
            if (sel == 0)
            {
                backString = "";
                this.BackColor = Color.Black;
                this.BackgroundImage = null;
            }
            else if (sel == 1)
            {
                backString = "Video Wall";
                this.BackColor = Color.Black;
                this.BackgroundImage = null;
            }
            else if (sel == 2)
            {
                backString = "";
                this.BackColor = Color.Transparent;
            }
            
            this.Invalidate();
        }

        public void setFocus(int index)
        {
            indexFocus = index;
            this.Invalidate();
        }

        public int getFocus()
        {
            return indexFocus;
        }

        /// <summary>
        /// The four default colours are one for each slot of a group, so with more than 4 groups the
        /// per-group random colours are forced on.
        /// </summary>
        public void setDefaultColor(bool enable)
        {
            useDefaultColor = enable;
            if (Num > 4)
            {
                useDefaultColor = false;
            }
        }

        /// <summary>
        /// Existing rectangles are not rescaled; only later conversions between panel and real
        /// coordinates use the new size.
        /// </summary>
        public void setInputResolution(int w, int h)
        {
            realWidth = w;
            realHeight = h;
        }

        public void setShowLocationType(int type)
        {
            showLocationType = type;
            this.Invalidate();
        }

        //根据用户虚拟界面鼠标的拖动等动作更改选中的控件的大小
        public void setFoucsLayout(int x, int y, int w, int h)
        {
            realRect[indexFocus].X = x;
            realRect[indexFocus].Y = y;
            realRect[indexFocus].Width = w;
            realRect[indexFocus].Height = h;

            CusRect[indexFocus].X = x * panelW / realWidth;
            CusRect[indexFocus].Y = y * panelH / realHeight;
            CusRect[indexFocus].Width = w * panelW / realWidth;
            CusRect[indexFocus].Height = h * panelH / realHeight;

            this.Invalidate();
        }

        /// <summary>
        /// Copies Rec[0..3] into entries 0..3, the first group, and scales each to the panel with
        /// the same integer arithmetic as setFoucsLayout; Rec needs at least four entries.
        /// </summary>
        public void setAllLayout(Rectangle[] Rec)
        {
            for (int i = 0; i < 4; i++)
            {
                realRect[i].X = Rec[i].X;
                realRect[i].Y = Rec[i].Y;
                realRect[i].Width = Rec[i].Width;
                realRect[i].Height = Rec[i].Height;

                CusRect[i].X = Rec[i].X * panelW / realWidth;
                CusRect[i].Y = Rec[i].Y * panelH / realHeight;
                CusRect[i].Width = Rec[i].Width * panelW / realWidth;
                CusRect[i].Height = Rec[i].Height * panelH / realHeight;
            }

            this.Invalidate();
        }

        /// <summary>
        /// Same conversion as setFoucsLayout, but for any entry; index must be below Num * 4.
        /// </summary>
        public void setSpecifyLayout(int x, int y, int w, int h, int index)
        {
            realRect[index].X = x;
            realRect[index].Y = y;
            realRect[index].Width = w;
            realRect[index].Height = h;

            CusRect[index].X = x * panelW / realWidth;
            CusRect[index].Y = y * panelH / realHeight;
            CusRect[index].Width = w * panelW / realWidth;
            CusRect[index].Height = h * panelH / realHeight;

            this.Invalidate();
        }

        /// <summary>
        /// Returns the real-resolution rectangle, so the caller sees the integer-scaled result of
        /// any drag.
        /// </summary>
        public Rectangle getFoucsLayout()
        {
            return realRect[indexFocus];
        }

        /// <summary>
        /// Reallocates every array, which discards all edits and colours, then rebuilds the default
        /// grid; with more than four groups the random colours are forced on, and a focus index
        /// past the new end is reset to 0.
        /// </summary>
        public void rePaint(int num)
        {
            Num = num;
            N = Num;
            M = 4;
            CusRect = new Rectangle[Num * 4];
            realRect = new Rectangle[Num * 4];
            ColorAll = new Color[Num * 4];

            InitialRectangle();
            if (Num > 4)
            {
                useDefaultColor = false;
            }
            if (indexFocus >= Num * 4)
            {
                indexFocus = 0;
            }

            this.Invalidate();
        }

        /// <summary>
        /// Lays out each group as one row of M equal rectangles and derives the real rectangles
        /// from them; e.g. Num 3 on a 900x450 panel gives 225x150 cells, and group 1 slot 2 sits at
        /// X 450, Y 150, which scales with 1920x1080 to 960, 360, 480, 360.
        /// </summary>
        private void InitialRectangle()
        {
            // A new Random per call gives each group a fresh colour with alpha 200; Next(255)
            // yields 0 to 254 per channel.
            Random rnd = new Random();
            Color cc;

            // A single group is laid out as a 2x2 quadrant grid instead of a 1x4 row; on a 900x450
            // panel each cell is 450x225, which is 960x540 at 1920x1080.
            if (Num == 1)   //特殊情况，单输出虚拟成4点触控
            {
                cc = Color.FromArgb(200, rnd.Next(255), rnd.Next(255), rnd.Next(255));
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        ColorAll[i * 2 + j] = cc;
                        CusRect[i * 2 + j].X = j * (panelW / 2);
                        CusRect[i * 2 + j].Y = i * (panelH / 2);
                        CusRect[i * 2 + j].Width = panelW / 2;
                        CusRect[i * 2 + j].Height = panelH / 2;

                        realRect[i * 2 + j].X = CusRect[i * 2 + j].X * realWidth / panelW;
                        realRect[i * 2 + j].Y = CusRect[i * 2 + j].Y * realHeight / panelH;
                        realRect[i * 2 + j].Width = CusRect[i * 2 + j].Width * realWidth / panelW;
                        realRect[i * 2 + j].Height = CusRect[i * 2 + j].Height * realHeight / panelH;
                    }
                }
                return;
            }
            // Cell size is truncated by integer division before multiplying by j or i, so a panel
            // width not divisible by M leaves a few unused pixels at the right.
            for (int i = 0; i < N; i++)
            {
                cc = Color.FromArgb(200, rnd.Next(255), rnd.Next(255), rnd.Next(255));
                for (int j = 0; j < M; j++)
                {
                    ColorAll[j + i * M] = cc;
                    CusRect[j + i * M].X = j * (panelW / M);
                    CusRect[j + i * M].Y = i * (panelH / N);
                    CusRect[j + i * M].Width = panelW / M;
                    CusRect[j + i * M].Height = panelH / N;

                    realRect[j + i * M].X = CusRect[j + i * M].X * realWidth / panelW;
                    realRect[j + i * M].Y = CusRect[j + i * M].Y * realHeight / panelH;
                    realRect[j + i * M].Width = CusRect[j + i * M].Width * realWidth / panelW;
                    realRect[j + i * M].Height = CusRect[j + i * M].Height * realHeight / panelH;
                    
                }
            }
        }

        /// <summary>
        /// Lays out Ver rows of Hor cells over the existing arrays without reallocating them; num
        /// is the count of array slots per row, so each row starts at a multiple of num.
        /// </summary>
        public void rePaint(int Ver, int Hor, int total)
        {
            M = Hor;
            N = Ver;

            int index = 0;
            // E.g. Ver 2, Hor 3, total 2 gives num = 8 / 2 = 4: row 0 fills entries 0 to 2 and
            // skips 3, row 1 fills 4 to 6 and skips 7. Skipped entries keep their earlier values;
            // Ver must not be zero.
            int num = total * 4 / N;

            for (int i = 0; i < N; i++)
            {
                    for (int j = 0; j < M; j++)
                    {
                        CusRect[index].X = j * (panelW / M);
                        CusRect[index].Y = i * (panelH / N);
                        CusRect[index].Width = panelW / M;
                        CusRect[index].Height = panelH / N;

                        realRect[index].X = CusRect[index].X * realWidth / panelW;
                        realRect[index].Y = CusRect[index].Y * realHeight / panelH;
                        realRect[index].Width = CusRect[index].Width * realWidth / panelW;
                        realRect[index].Height = CusRect[index].Height * realHeight / panelH;

                        index++;
                    }

                    // Advances past the slots a row does not use; when num is not above M nothing
                    // is skipped and rows follow each other directly.
                    for (int j = M; j < num; j++)
                    {
                        index++;
                    }
            }

            // Toggling means a second 4x4 call rebuilds plain row order and leaves fourbyfour
            // false again.
            if (Ver == 4 && Hor == 4)
            {
                fourbyfour = !fourbyfour;
            }
            else
            {
                fourbyfour = false;
            }

            if (fourbyfour)
            {
                TransferFourByFour();
            }
            
            this.Invalidate();
        }

        /// <summary>
        /// In a 4x4 grid entry row*4+col swaps 2 with 4, 3 with 5, 10 with 12 and 11 with 13, so
        /// entries 0 to 3 become the top-left 2x2 block, 4 to 7 the top-right, 8 to 11 the
        /// bottom-left and 12 to 15 the bottom-right; each group of four then fills one quadrant.
        /// The arrays need at least 16 entries.
        /// </summary>
        private void TransferFourByFour()
        {
            Rectangle temp;
            int[] x = new int[] { 2, 3, 10, 11 };

            int t, i;
            for (t = 0; t < 4; t++)
            {
                i = x[t];
                temp = CusRect[i];
                CusRect[i] = CusRect[i + 2];
                CusRect[i + 2] = temp;

                temp = realRect[i];
                realRect[i] = realRect[i + 2];
                realRect[i + 2] = temp;
            }
        }

        /// <summary>
        /// Replaces the whole palette with four fixed colours at the given alpha, overwriting any
        /// colours set earlier through setColor.
        /// </summary>
        public void AdjustTransparent(byte level)
        {
            defautColor = new Color[]{
                Color.FromArgb(level,255,132,16),
                Color.FromArgb(level,40,107,204),
                Color.FromArgb(level,220,8,0),
                Color.FromArgb(level,81,177,29)};
            this.Invalidate();
        }

        /// <summary>
        /// Draws the background text, then every non-focused rectangle, then the focused one last
        /// so it stays on top of any overlap, with its handles and label.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            SolidBrush foucsBrush = new SolidBrush(Color.Red);
            Color cc = Color.Black;

            //write background string
            string str = backString;
            // The font scales with the panel width: 100 points at the 900 reference width, 50 at
            // 450.
            Font font = new Font("Calibri", 100* panelW / PANELWIDTH);
            SolidBrush brush = new SolidBrush(Color.White);
            StringFormat strformat = new StringFormat();
            Pen foucsPen = new Pen(Color.Blue, 3);
            // Centres the text roughly by allowing 65 scaled pixels per pair of characters; "Video
            // Wall" has 10 characters, so at 900x450 it starts at x = 450 - 5*65 = 125 and y = 225
            // - 65 = 160.
            e.Graphics.DrawString(str, font, brush, panelW / 2 - (str.Length / 2) * 65 * panelW / PANELWIDTH, panelH / 2 - 65 * panelH / PANELHEIGHT, strformat);

            font.Dispose();
            // Coordinate labels use a fixed 16-point font that does not scale with the panel.
            font = new Font("Calibri", 16);

            // In OnPaint the default palette is indexed by slot within the group, so every group
            // shows the same four colours.
            for (int i = 0; i < Num * 4; i++)
            {
                // The same colour is set on the brush and the pen, so the focused rectangle's
                // colour can be captured here and reused after the loop.
                if (useDefaultColor)
                {
                    foucsBrush.Color = defautColor[i % 4];
                    foucsPen.Color = defautColor[i % 4];
                }
                else
                {
                    foucsBrush.Color = ColorAll[i];
                    foucsPen.Color = ColorAll[i];
                }

                // i / 4 * 4 is the first entry of i's group; with indexFocus 6, entry 3 gives 0 +
                // 4 <= 6 and is skipped, while entry 5 gives 4, which is neither above 6 nor has 8
                // <= 6, so it is drawn.
                if (showLocationType == 5)
                {
                    if (i / 4 * 4 > indexFocus || i / 4 * 4 + 4 <= indexFocus) //终极版fixed，只显示实心的窗口代表的控件
                    {
                        continue;
                    }
                }

                // The focused rectangle is not filled here; only its colour is saved in cc so it
                // can be painted after all others.
                if (indexFocus != i)
                {
                    if (OnlyFocus == false)
                    {
                        e.Graphics.FillRectangle(foucsBrush, CusRect[i].X, CusRect[i].Y, CusRect[i].Width, CusRect[i].Height);
                    }
                }
                else
                {
                    if (useDefaultColor)
                    {
                        cc = defautColor[i % 4];
                    }
                    else 
                    {
                        cc = ColorAll[i];
                    }
                }

                // Labels sit 25 pixels below each rectangle's top-left corner and show X, Y, Width
                // and Height in real coordinates.
                if (showLocationType == 3)  //显示所以真实的1920 size
                {
                    str = realRect[i].X + " " + realRect[i].Y + " " + realRect[i].Width + " " + realRect[i].Height;
                    e.Graphics.DrawString(str, font, brush, CusRect[i].X, CusRect[i].Y+25, strformat);
                }
                else if (showLocationType == 2)  //只对当前矩形显示预览size
                {
                    // The fill for this entry has already been drawn, so this continue only
                    // suppresses labels outside the focused group.
                    if (i / 4 * 4 > indexFocus || i / 4 * 4 + 4 <= indexFocus) //终极版fixed，只显示实心的窗口代表的控件
                    {
                        continue;
                    }
                    str = realRect[i].X + " " + realRect[i].Y + " " + realRect[i].Width + " " + realRect[i].Height;
                    e.Graphics.DrawString(str, font, brush, CusRect[i].X, CusRect[i].Y+25,strformat);
                }
            }

            // Fills the focused rectangle over anything drawn before it; cc still holds black if
            // the loop never reached indexFocus.
            foucsBrush.Color = cc;
            foucsPen.Color = cc;
            e.Graphics.FillRectangle(foucsBrush, CusRect[indexFocus].X, CusRect[indexFocus].Y, CusRect[indexFocus].Width, CusRect[indexFocus].Height);
            if (drawMoveRec)
            {
                drawMoveRectangle(e, CusRect[indexFocus]);
            }

            // Every type of 1 or more labels the focused rectangle here, so under types 2 and 3
            // its label is drawn a second time at the same place.
            if (showLocationType >= 1)
            {
                str = realRect[indexFocus].X + " " + realRect[indexFocus].Y + " " + realRect[indexFocus].Width + " " + realRect[indexFocus].Height;
                e.Graphics.DrawString(str, font, brush, CusRect[indexFocus].X, CusRect[indexFocus].Y + 25, strformat);
            }
            // Brushes, pens, fonts and the format are created on each paint and released here
            // because they hold GDI handles.
            foucsBrush.Dispose();
            foucsPen.Dispose();
            brush.Dispose();
            font.Dispose();
            strformat.Dispose();
        }

        public void setOnlyFocus(bool enable)
        {
            OnlyFocus = enable;
            this.Invalidate();
        }

        /// <summary>
        /// Does not invalidate, so the handles appear or vanish at the next repaint.
        /// </summary>
        public void setDrawMoveRec(bool enable)
        {
            drawMoveRec = enable;
        }

        /// <summary>
        /// When false, OnMouseMove shows the default cursor and applies no drag, and OnMouseUp
        /// skips ChangeEachLayout.
        /// </summary>
        public void setEnableMove(bool enable)
        {
            EnableMove = enable;
        }

        /// <summary>
        /// Draws eight 6-pixel white squares inside the rectangle: one at each corner and one at
        /// the middle of each edge.
        /// </summary>
        private void drawMoveRectangle(PaintEventArgs e,Rectangle Rec)
        {
            SolidBrush foucsBrush = new SolidBrush(Color.White);
            int squareSize = 6;
            //draw 4 rectangles in corner
            e.Graphics.FillRectangle(foucsBrush, Rec.X, Rec.Y, squareSize, squareSize);
            e.Graphics.FillRectangle(foucsBrush, Rec.X + Rec.Width - squareSize, Rec.Y, squareSize, squareSize);
            e.Graphics.FillRectangle(foucsBrush, Rec.X, Rec.Y + Rec.Height - squareSize, squareSize, squareSize);
            e.Graphics.FillRectangle(foucsBrush, Rec.X + Rec.Width - squareSize, Rec.Y + Rec.Height - squareSize, squareSize, squareSize);

            e.Graphics.FillRectangle(foucsBrush, Rec.X + Rec.Width / 2 - squareSize / 2, Rec.Y, squareSize, squareSize);
            e.Graphics.FillRectangle(foucsBrush, Rec.X + Rec.Width / 2 - squareSize / 2, Rec.Y + Rec.Height - squareSize, squareSize, squareSize);
            e.Graphics.FillRectangle(foucsBrush, Rec.X, Rec.Y + Rec.Height / 2 - squareSize / 2, squareSize, squareSize);
            e.Graphics.FillRectangle(foucsBrush, Rec.X + Rec.Width - squareSize, Rec.Y + Rec.Height / 2 - squareSize / 2, squareSize, squareSize);
            foucsBrush.Dispose();
        }

        protected override void OnDoubleClick(EventArgs e)
        {

        }

        private void ChangeEachLayout(int Lx, int Ly)
        {
        }

        /// <summary>
        /// Ends any drag; ChangeEachLayout runs only when a right press preceded this release and
        /// moving is enabled, and canChange is cleared either way.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            canMove = false;

            if (canChange)
            {
                if (EnableMove)
                {
                    ChangeEachLayout(e.X, e.Y);
                }
            }
            canChange = false;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Records the press position as the origin for drag deltas; a right press only arms
        /// canChange and does not start a drag.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            globalX = e.X;
            globalY = e.Y;

            if (e.Button == MouseButtons.Right)
            {
                canChange = true;
            }

            if (e.Button == MouseButtons.Left)
            {
                // The four tests are inclusive of the rectangle's edges; a press outside leaves
                // canMove false, so the following drag does nothing.
                if (globalX < CusRect[indexFocus].X)     
                {
                    canMove = false;
                    return;
                }
                if (globalX > CusRect[indexFocus].X + CusRect[indexFocus].Width)
                {
                    canMove = false;
                    return;
                }
                if (globalY < CusRect[indexFocus].Y)
                {
                    canMove = false;
                    return;
                }
                if (globalY > CusRect[indexFocus].Y + CusRect[indexFocus].Height)
                {
                    canMove = false;
                    return;
                }

                    canMove = true;
                    // The mode is fixed at the press, so the drag keeps resizing or moving even
                    // after the cursor leaves the handle band.
                    moveType = isBoundry(e.X, e.Y);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The cursor follows the hit-test on every move, button or not; corners 5 and 8 share
            // the diagonal that runs top-left to bottom-right.
            switch (isBoundry(e.X, e.Y))
            {
                case 0: this.Cursor = Cursors.SizeAll; break;
                case 1: this.Cursor = Cursors.SizeWE; break;
                case 2: this.Cursor = Cursors.SizeWE; break;
                case 3: this.Cursor = Cursors.SizeNS; break;
                case 4: this.Cursor = Cursors.SizeNS; break;
                case 5: this.Cursor = Cursors.SizeNWSE; break;
                case 6: this.Cursor = Cursors.SizeNESW; break;
                case 7: this.Cursor = Cursors.SizeNESW; break;
                case 8: this.Cursor = Cursors.SizeNWSE; break;
                default: break;
            }

            if (EnableMove == false)
            {
                this.Cursor = Cursors.Default;
            }

            // Changes are applied step by step from the last processed position rather than from
            // the original press.
            if (e.Button == MouseButtons.Left)
            {
                if (canMove && EnableMove)
                {
                    int dx = e.X - globalX;
                    int dy = e.Y - globalY;
                    // Each mode moves only the edges it names, so the opposite edge stays fixed;
                    // e.g. mode 1 with dx -10 lowers X by 10 and widens the rectangle by 10.
                    if (moveType == 0)
                    {
                        CusRect[indexFocus].X += dx;
                        CusRect[indexFocus].Y += dy;
                    }
                    else if (moveType == 1)    //from left to right
                    {
                        CusRect[indexFocus].X += dx;
                        CusRect[indexFocus].Width -= dx;
                    }
                    else if (moveType == 2)
                    {
                        CusRect[indexFocus].Width += dx;
                    }
                    else if (moveType == 3)    //from top to bottom
                    {
                        CusRect[indexFocus].Y += dy;
                        CusRect[indexFocus].Height -= dy;
                    }
                    else if (moveType == 4)
                    {
                        CusRect[indexFocus].Height += dy;
                    }
                    else if (moveType == 5)    //point 5->点2
                    {
                        CusRect[indexFocus].X += dx;
                        CusRect[indexFocus].Y += dy;
                        CusRect[indexFocus].Width -= dx;
                        CusRect[indexFocus].Height -= dy;
                    }
                    else if (moveType == 6)    //point 6->点3
                    {
                        CusRect[indexFocus].X += dx;
                        CusRect[indexFocus].Width -= dx;
                        CusRect[indexFocus].Height += dy;
                    }
                    else if (moveType == 7)    //point 7->点1
                    {
                        CusRect[indexFocus].Width += dx;
                        CusRect[indexFocus].Y += dy;
                        CusRect[indexFocus].Height -= dy;
                    }
                    else if (moveType == 8) //point 8
                    {
                        CusRect[indexFocus].Width += dx;
                        CusRect[indexFocus].Height += dy;
                    }

                    globalX = e.Location.X;
                    globalY = e.Location.Y;

                    // Clamping runs after globalX/globalY are updated, so a drag past the edge
                    // does not build up offset; the next move starts from the clamped rectangle.
                    // A resize past the left or top edge keeps the opposite edge where it was.
                    if (CusRect[indexFocus].X < 0)
                    {
                        if (moveType != 0)
                        {
                            CusRect[indexFocus].Width += CusRect[indexFocus].X;
                        }
                        CusRect[indexFocus].X = 0;
                    }
                    if (CusRect[indexFocus].Y < 0)
                    {
                        if (moveType != 0)
                        {
                            CusRect[indexFocus].Height += CusRect[indexFocus].Y;
                        }
                        CusRect[indexFocus].Y = 0;
                    }

                    // Past the right or bottom edge a resize trims the size, while a move pushes
                    // the rectangle back; e.g. on a 900-wide panel a move to X 800 with width 150
                    // is set back to X 750.
                    if (CusRect[indexFocus].X + CusRect[indexFocus].Width > panelW)
                    {
                        if (moveType != 0)
                        {
                            CusRect[indexFocus].Width = panelW - CusRect[indexFocus].X;
                        }
                        else
                        {
                            CusRect[indexFocus].X = panelW - CusRect[indexFocus].Width;
                        }
                    }
                    if (CusRect[indexFocus].Y + CusRect[indexFocus].Height > panelH)
                    {
                        if (moveType != 0)
                        {
                            CusRect[indexFocus].Height = panelH - CusRect[indexFocus].Y;
                        }
                        else
                        {
                            CusRect[indexFocus].Y = panelH - CusRect[indexFocus].Height;
                        }
                    }

                    // The 20-pixel minimum and the X and Y limits are applied after the edge
                    // clamps, so at least 20 pixels of the rectangle stay on the panel.
                    if (CusRect[indexFocus].Width < 20)
                    {
                        CusRect[indexFocus].Width = 20;
                    }
                    if (CusRect[indexFocus].Height < 20)
                    {
                        CusRect[indexFocus].Height = 20;
                    }
                    if (CusRect[indexFocus].X > panelW-20)
                    {
                        CusRect[indexFocus].X = panelW-20;
                    }
                    if (CusRect[indexFocus].Y > panelH-20)
                    {
                        CusRect[indexFocus].Y = panelH-20;
                    }

                    // Real coordinates are derived from the clamped panel rectangle, so a drag
                    // changes them in steps of about 1920 / 900, roughly 2 real pixels per panel
                    // pixel; panel X 450 becomes 450*1920/900 = 960.
                    realRect[indexFocus].X = CusRect[indexFocus].X * realWidth / panelW;
                    realRect[indexFocus].Y = CusRect[indexFocus].Y * realHeight / panelH;
                    realRect[indexFocus].Width = CusRect[indexFocus].Width * realWidth / panelW;
                    realRect[indexFocus].Height = CusRect[indexFocus].Height * realHeight / panelH;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Hit-tests the focused rectangle and returns the drag mode; corners are checked before
        /// edges, so a point in both bands is treated as a corner. The bands run from 2 to 5 pixels
        /// inside the left and top edges and from 5 inside to 2 outside the right and bottom; with
        /// X 100 and width 200, the left band is x 102 to 105 and the right is 295 to 302.
        /// </summary>
        private int isBoundry(int x,int y)
        {
            //corner
            if (x <= CusRect[indexFocus].X + 5 && x >= CusRect[indexFocus].X + 2 && y <= CusRect[indexFocus].Y + 5 && y >= CusRect[indexFocus].Y + 2)
            {
                return 5;
            }
            if (x <= CusRect[indexFocus].X + 5 && x >= CusRect[indexFocus].X + 2 && y <= CusRect[indexFocus].Y + CusRect[indexFocus].Height + 2 && y >= CusRect[indexFocus].Y + CusRect[indexFocus].Height - 5)
            {
                return 6;
            }
            if (x <= CusRect[indexFocus].X + CusRect[indexFocus].Width + 2 && x >= CusRect[indexFocus].X + CusRect[indexFocus].Width - 5&&
                y <= CusRect[indexFocus].Y + 5 && y >= CusRect[indexFocus].Y+2)
            {
                return 7;
            }
            if (x <= CusRect[indexFocus].X + CusRect[indexFocus].Width + 2 && x >= CusRect[indexFocus].X + CusRect[indexFocus].Width - 5 &&
                y <= CusRect[indexFocus].Y + CusRect[indexFocus].Height + 2 && y >= CusRect[indexFocus].Y + CusRect[indexFocus].Height - 5)
            {
                return 8;
            }

            // Edge tests check only one coordinate, so an x in the left band returns 1 at any y,
            // even above or below the rectangle.
            if (x <= CusRect[indexFocus].X + 5 && x >= CusRect[indexFocus].X + 2)  //from left to right
            {
                return 1;
            }
            if (x <= CusRect[indexFocus].X + CusRect[indexFocus].Width + 2 && x >= CusRect[indexFocus].X + CusRect[indexFocus].Width - 5)
            {
                return 2;
            }
            if (y <= CusRect[indexFocus].Y + 5 && y >= CusRect[indexFocus].Y + 2)  //from top to bottom
            {
                return 3;
            }
            if (y <= CusRect[indexFocus].Y + CusRect[indexFocus].Height + 2 && y >= CusRect[indexFocus].Y + CusRect[indexFocus].Height - 5)
            {
                return 4;
            }

            // 0 means move; mouse down only uses it once the press has been found inside the
            // rectangle.
            return 0;
        }
    }
}
