using System;
using System.Windows.Forms;
using System.Drawing;


namespace SerialCom
{
    /// <summary>
    /// A PictureBox that draws groups of four rectangular windows, each group sharing one color,
    /// and lets the user select, move, resize and swap them with the mouse. Every window is kept
    /// twice at the same index: CusRect holds panel pixels and realRect holds the matching
    /// output-resolution pixels, so any edit must update both entries.
    /// </summary>
    class DrawCustomRec : PictureBox
    {
        /// <summary>
        /// Reference panel size used by OnPaint to scale the background text's font and offsets to
        /// the actual panel size.
        /// </summary>
        private const int PANELWIDTH = 900;
        private const int PANELHEIGHT = 450;



        private int panelX;
        private int panelY;
        /// <summary>
        /// Panel size used for every panel-to-output conversion, for example realX = panelX *
        /// realWidth / panelW.
        /// </summary>
        private int panelW;
        private int panelH;


        /// <summary>
        /// M is the number of columns and N the number of rows in the current grid layout.
        /// </summary>
        private int M;
        private int N;

        /// <summary>
        /// Number of groups; each of the three per-window arrays holds Num * 4 entries.
        /// </summary>
        private int Num;
        private int indexFocus;
        private Rectangle[] CusRect;
        private Rectangle[] realRect;

        /// <summary>
        /// Mouse position from the last press, or from the last drag step during a left drag;
        /// deltas and swap hit tests read it.
        /// </summary>
        private int globalX;
        private int globalY;

        private bool canMove;
        /// <summary>
        /// Handle code from isBoundry, fixed at mouse down: 0 moves, 1 to 8 resize a given edge or
        /// corner.
        /// </summary>
        private int moveType;
        private Color[] ColorAll;

        /// <summary>
        /// Flipped on each rePaint(4, 4, ...) call, so repeated 4x4 requests alternate between the
        /// plain grid and the quadrant layout.
        /// </summary>
        private bool fourbyfour;
        /// <summary>
        /// Set on a right-button press; OnMouseUp consumes it to swap two windows.
        /// </summary>
        private bool canChange;


        public DrawCustomRec(int X,int Y,int width,int height,int num)
        {
            // Field initializers have already run here, so InitialRectangle converts with the
            // default 1920x1080 output size.
            this.Size = new Size(width, height);
            this.Cursor = Cursors.SizeAll;

            panelX = X;
            panelY = Y;
            panelW = width;
            panelH = height;
            Num = num;
            M = 4;
            N = Num;

            // Replaces all layouts and colors: each group of four consecutive entries is one
            // group.
            CusRect = new Rectangle[Num * 4];
            realRect = new Rectangle[Num * 4];
            ColorAll = new Color[Num * 4];

            InitialRectangle();
            if (Num > 4) useDefaultColor = false;
            this.Invalidate();
        }

        /// <summary>
        /// Returns the output-space rectangles of group g, which are entries 4g to 4g+3; a group of
        /// Num or more is past the array end and throws IndexOutOfRangeException.
        /// </summary>
        public Rectangle[] getLayout(int group)
        {
            Rectangle[] reval = new Rectangle[4];
            reval[0] = realRect[group * 4];
            reval[1] = realRect[1 + group * 4];
            reval[2] = realRect[2 + group * 4];
            reval[3] = realRect[3 + group * 4];
            return reval;
        }

        String backString = "Video Wall";
        int realWidth = 1920;
        int realHeight = 1080;

        /// <summary>
        /// The text is drawn centered behind the windows in OnPaint; no Invalidate is called here,
        /// so the change appears at the next repaint.
        /// </summary>
        public void setBackground(String backstr,Color backcolor){
            backString = backstr;
            this.BackColor = backcolor;
        }

        public void setFocus(int index)
        {
            indexFocus = index;
            this.Invalidate();
       }
        public int getFocus(){
            return indexFocus;
        }

        /// <summary>
        /// One palette entry per group, indexed by window / 4, so it covers only groups 0 to 3.
        /// </summary>
        private Color[] defautColor = { Color.FromArgb(200, 255, 132, 16), Color.FromArgb(200,40,107,204),
                                      Color.FromArgb(200,220,8,0), Color.FromArgb(200,81,177,29)
                                    };
        bool useDefaultColor = true;

        /// <summary>
        /// A request to enable is overridden when there are more than four groups, because the
        /// palette has no fifth entry.
        /// </summary>
        public void setDefaultColor(bool enable)
        {
            useDefaultColor = enable;
            if (Num > 4)   useDefaultColor = false;
        }

        /// <summary>
        /// Only later conversions use the new size; rectangles already in realRect are not
        /// recomputed.
        /// </summary>
        public void setOutputResolution(int w, int h)
        {
            realWidth = w;
            realHeight = h;
        }

        /// <summary>
        /// 1 shows coordinates of the focused window, 2 of every window in its group, 3 of all
        /// windows, 5 draws only the focused group; values of 0 or less show no coordinates.
        /// </summary>
        int showLocationType = 1;

        public void setShowLocationType(int type)
        {
            showLocationType = type;
            this.Invalidate();
        }

        /// <summary>
        /// Converts output coordinates back to panel pixels, multiplying before dividing to keep
        /// precision. Example: x = 960 with a 900 px panel and 1920 output width gives 960 * 900 /
        /// 1920 = 450.
        /// </summary>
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

        public Rectangle getFoucsLayout()
        {
            return realRect[indexFocus];
        }


        /// <summary>
        /// Reallocates the arrays and rebuilds the default layout, discarding every moved or
        /// resized window.
        /// </summary>
        public void rePaint(int num){
            Num = num;
            N = Num;
            M = 4;

            CusRect = new Rectangle[Num * 4];
            realRect = new Rectangle[Num * 4];
            ColorAll = new Color[Num * 4];

            InitialRectangle();
            // This is reapplied here because a larger Num makes the default palette too short for
            // the group index.
            if (Num > 4) useDefaultColor = false;
            // Keeps the focus index inside the new, possibly shorter, arrays.
            if (indexFocus >= Num * 4) indexFocus = 0;
            this.Invalidate();  
        }


        /// <summary>
        /// Builds the default layout with one random color per group; Random.Next(255) yields 0 to
        /// 254 for each channel.
        /// </summary>
        private void InitialRectangle(){
            int row;
            int col;
            Random rnd=new Random ();
            Color tmpColor;

            // One group is laid out as a 2x2 grid: i / 2 is the row and i % 2 the column. With a
            // 900x450 panel each cell is 450x225, which is 960x540 in 1920x1080 output.
            if (Num == 1)
            {
                tmpColor = Color.FromArgb(200, rnd.Next(255), rnd.Next(255), rnd.Next(255));

                for (int i = 0; i < Num * 4; i++)
                {
                    row = i / 2;
                    col = i % 2;

                    ColorAll[i] = tmpColor;
                    CusRect[i].X = col * (panelW / 2);
                    CusRect[i].Y = row * (panelH / 2);
                    CusRect[i].Width = panelW / 2;
                    CusRect[i].Height = panelH / 2;
                    realRect[i].X = CusRect[i].X * realWidth / panelW;
                    realRect[i].Y = CusRect[i].Y * realHeight / panelH;
                    realRect[i].Width = CusRect[i].Width * realWidth / panelW;
                    realRect[i].Height = CusRect[i].Height * realHeight / panelH;
                }
                return;
            }


            // Row i holds group i, its M=4 windows side by side, so index j + i*4 keeps each
            // group's windows consecutive, as getLayout expects.
            for (int i = 0; i < N; i++)
            {
                // With N groups each row is panelH / N high and each window panelW / 4 wide.
                // Example: Num = 3 on 900x450 gives 225x150 cells, 480x360 in output space.
                tmpColor = Color.FromArgb(200, rnd.Next(255), rnd.Next(255), rnd.Next(255));

                for (int j = 0; j< M; j++)
                {
                    ColorAll[j + i * M] = tmpColor;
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
        /// Lays an N-row by M-column grid into the existing arrays without reallocating them. Each
        /// row begins at a multiple of total * 4 / N, and the DelM indices after a row's M cells
        /// keep their previous rectangles. Example: Ver = 2, Hor = 2, total = 2 gives DelM = 8 / 2
        /// - 2 = 2, so row 0 fills 0 and 1, skips 2 and 3, and row 1 fills 4 and 5.
        /// </summary>
        public void rePaint(int Ver, int Hor, int total)
        {
            M = Hor;
            N = Ver;

            int index = 0;

            int DelM = total * 4 / N - M;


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

                for (int j = M; j < M + DelM; j++)
                {
                    index++;
                }


            }
            // A second 4x4 request in a row clears the flag and leaves the plain row-major grid.
            if (Ver == 4 && Hor == 4)
            {
                fourbyfour = !fourbyfour;
            }
            else { fourbyfour = false; }
            if (fourbyfour) { TransferFourByFour(); }
            this.Invalidate();
        }

        /// <summary>
        /// Swaps 2 with 4, 3 with 5, 10 with 12 and 11 with 13 in a row-major 4x4 grid, so each
        /// group of four becomes one 2x2 quadrant: group 0 top-left, 1 top-right, 2 bottom-left, 3
        /// bottom-right. The swaps reach index 13, so Num must be at least 4.
        /// </summary>
        private void TransferFourByFour()
        {
            Rectangle temp;
            int[] num = { 2, 3, 10, 11 };

            for (int t = 0; t < 4; t++)
            {
                int index = num[t];

                temp = CusRect[index];
                CusRect[index] = CusRect[index + 2];
                CusRect[index + 2] = temp;

                temp = realRect[index];
                realRect[index] = realRect[index + 2];
                realRect[index + 2] = temp;
            }
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            SolidBrush brush2Color = new SolidBrush(Color.Red);
            Color foucscolor = Color.Black;    

            String strDraw = backString;
            // Scales with the panel width. Example: a 900 px panel with "Video Wall" (length 10)
            // gives size 100 and x = 450 - 5 * 65 = 125, y = 225 - 65 = 160; length / 2 truncates
            // first.
            Font fontDraw = new Font("Calibri", 100 * panelW / PANELWIDTH);
            SolidBrush brushWhite = new SolidBrush(Color.White);
            StringFormat StrFormat = new StringFormat();
            Pen pen = new Pen(Color.Blue, 3);
            e.Graphics.DrawString(strDraw, fontDraw, brushWhite, panelW / 2 - strDraw.Length / 2 * 65 * panelW / PANELWIDTH, panelH / 2 - (65) * panelH / PANELHEIGHT, StrFormat);
            fontDraw.Dispose();
            fontDraw = new Font("Calibri", 9);

            // Draws all windows except the focused one, whose color is remembered so it can be
            // drawn last and appear on top with its handles.
            for (int i = 0; i < Num*4; i++)
            {
                if (useDefaultColor)
                {
                    brush2Color.Color = defautColor[i / 4];
                    pen.Color = defautColor[i / 4];
                }
                else
                {
                    brush2Color.Color = ColorAll[i];
                    pen.Color = ColorAll[i];
                }

                if (showLocationType == 5)
                {
                    // i / 4 * 4 is the first index of i's group. Example: focus 6 gives group
                    // start 4, so only windows 4 to 7 are drawn.
                    if (i/4 * 4 > indexFocus || i / 4 * 4 + 4 <= indexFocus) continue;
                }

                if (this.indexFocus != i)
                {
                    e.Graphics.FillRectangle(brush2Color, CusRect[i].X, CusRect[i].Y, CusRect[i].Width, CusRect[i].Height);

                    // Labels are 1-based group and window numbers. Example: i = 6 gives "W2-3".
                    strDraw = "W" + (i / 4 + 1) + "-" + (i % 4 + 1);
                    e.Graphics.DrawString(strDraw, fontDraw, brushWhite, CusRect[i].X, CusRect[i].Y + 5, StrFormat);
                }
                else
                {
                    if (useDefaultColor)
                        foucscolor = defautColor[i / 4];
                    else
                        foucscolor = ColorAll[i];
                }

                if (showLocationType == 3)
                {   //all
                    strDraw = realRect[i].X + " " + realRect[i].Y + " " + realRect[i].Width + " " + realRect[i].Height;
                    e.Graphics.DrawString(strDraw, fontDraw, brushWhite, CusRect[i].X, CusRect[i].Y + 25, StrFormat);
                }
                else if ((showLocationType == 2) && ((i/4*4) <= indexFocus && (i/4*4+4) > indexFocus ))
                {   //single group
                    strDraw = realRect[i].X + " " + realRect[i].Y + " " + realRect[i].Width + " " + realRect[i].Height;
                    e.Graphics.DrawString(strDraw, fontDraw, brushWhite, CusRect[i].X, CusRect[i].Y + 25, StrFormat);
                }   
            }
            
            brush2Color.Color = foucscolor;
            pen.Color = foucscolor;


            // Drawn after the loop so it covers any overlapping window, including coordinate text
            // the loop wrote inside it.
            e.Graphics.FillRectangle(brush2Color, CusRect[indexFocus].X, CusRect[indexFocus].Y,
                                                CusRect[indexFocus].Width, CusRect[indexFocus].Height);
            strDraw = "W" + (indexFocus/4 + 1) + "-" + (indexFocus % 4 + 1);
            e.Graphics.DrawString(strDraw, fontDraw, brushWhite, CusRect[indexFocus].X, CusRect[indexFocus].Y + 5, StrFormat);
            drawMoveRectangle(e, CusRect[indexFocus]);

            // The focused window's coordinates are redrawn here because the fill above covered any
            // text written for it in the loop.
            if (showLocationType >= 1)
            {
                strDraw = realRect[indexFocus].X + " " + realRect[indexFocus].Y + " " + realRect[indexFocus].Width + " " + realRect[indexFocus].Height;
                e.Graphics.DrawString(strDraw, fontDraw, brushWhite, CusRect[indexFocus].X, CusRect[indexFocus].Y + 25, StrFormat);
            }
            brush2Color.Dispose();
            pen.Dispose();
            brushWhite.Dispose();
            fontDraw.Dispose();
            StrFormat.Dispose();
        }

        /// <summary>
        /// Draws eight 9 px white handles at the corners and edge midpoints. The hit zones in
        /// isBoundry are narrower, only 2 to 5 px inside each edge.
        /// </summary>
        private void drawMoveRectangle(PaintEventArgs e, Rectangle Rec)
        {
            SolidBrush brushWhite = new SolidBrush(Color.White);
            int len = 9;

            e.Graphics.FillRectangle(brushWhite, Rec.X, Rec.Y, len, len);
            e.Graphics.FillRectangle(brushWhite, Rec.X + Rec.Width - len, Rec.Y, len, len);
            e.Graphics.FillRectangle(brushWhite, Rec.X, Rec.Y + Rec.Height - len, len, len);
            e.Graphics.FillRectangle(brushWhite, Rec.X + Rec.Width - len, Rec.Y + Rec.Height - len, len, len);
            e.Graphics.FillRectangle(brushWhite, Rec.X + Rec.Width / 2 - len / 2, Rec.Y, len, len);
            e.Graphics.FillRectangle(brushWhite, Rec.X + Rec.Width / 2 - len / 2, Rec.Y + Rec.Height - len, len, len);
            e.Graphics.FillRectangle(brushWhite, Rec.X, Rec.Y + Rec.Height / 2 - len / 2, len, len);
            e.Graphics.FillRectangle(brushWhite, Rec.X + Rec.Width - len, Rec.Y + Rec.Height / 2 - len / 2, len, len);
            brushWhite.Dispose();

        }

        /// <summary>
        /// Picks the lowest-index window whose interior strictly contains the point, so points
        /// exactly on an edge select nothing. With overlaps, the lowest index wins even if another
        /// window is drawn on top.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;

            int x=me.X;
            int y=me.Y;

            for (int i = 0; i < Num*4; i++)
            {
                if (CusRect[i].X < x && (CusRect[i].X + CusRect[i].Width) > x
                    && CusRect[i].Y < y && (CusRect[i].Y + CusRect[i].Height) > y)
                {
                    setFocus(i);
                    break;
                }
            }


        }

        /// <summary>
        /// Swaps the window under the press point with the one under the release point. Both the
        /// panel and output entries move, while colors stay with their index, so the two windows
        /// exchange position and size but keep their labels and colors.
        /// </summary>
        private void ChangeEachLayout(int Lx, int Ly)
        {

            int tmp = 0;
            bool isLocal = false;
            Rectangle temp;

            for (int i = 0; i < Num*4; i++)
            {
                if (CusRect[i].X < globalX && (CusRect[i].X + CusRect[i].Width) > globalX
                    && CusRect[i].Y < globalY && (CusRect[i].Y + CusRect[i].Height) > globalY)
                {
                    tmp = i;
                    isLocal = true;
                    break;
                }
            }
     
            // A press outside every window does nothing; the release point is then ignored.
            if (!isLocal) return;

            for (int i = 0; i < Num*4; i++)
            {
                if (CusRect[i].X < Lx && (CusRect[i].X + CusRect[i].Width) > Lx
                        && CusRect[i].Y < Ly && (CusRect[i].Y + CusRect[i].Height) > Ly && (tmp != i))
                {
                        
                    temp = CusRect[tmp];
                    CusRect[tmp] = CusRect[i];
                    CusRect[i] = temp;

                    temp = realRect[tmp];
                    realRect[tmp] = realRect[i];
                    realRect[i] = temp;
                    break;
                }
            }

            // Repaints whether or not a target window was found.
            this.Invalidate();

        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            canMove = false;
            // During a right drag OnMouseMove does not update globalX/globalY, so they still hold
            // the press point here.
            if (canChange) ChangeEachLayout(e.X, e.Y);
            canChange = false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            globalX = e.X;
            globalY = e.Y;

            if (e.Button == MouseButtons.Right) canChange = true;


            if (e.Button == MouseButtons.Left)
            {

                // Dragging starts only when the press is inside the focused window, edges
                // included; the handle code is taken once here and kept for the whole drag.
                if ((globalX >= CusRect[indexFocus].X) && (globalX <= CusRect[indexFocus].X + CusRect[indexFocus].Width)
                    && (globalY >= CusRect[indexFocus].Y) && (globalY <= CusRect[indexFocus].Y + CusRect[indexFocus].Height))
                {
                    canMove = true;
                    moveType = isBoundry(e.X, e.Y);
                }
                else canMove = false;
            }
        }


        


        /// <summary>
        /// Updates the cursor on every move from the handle zone under the pointer, whether or not
        /// a button is held.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            switch (isBoundry(e.X, e.Y))
            {
                case 0:  this.Cursor = Cursors.SizeAll; break;
                case 1:  this.Cursor = Cursors.SizeWE; break;   //left face
                case 2:  this.Cursor = Cursors.SizeWE; break;
                case 3:  this.Cursor = Cursors.SizeNS; break;  //upper face
                case 4:  this.Cursor = Cursors.SizeNS; break;
                case 5:  this.Cursor = Cursors.SizeNWSE; break;
                case 6:  this.Cursor = Cursors.SizeNESW; break;
                case 7:  this.Cursor = Cursors.SizeNESW; break;
                case 8:  this.Cursor = Cursors.SizeNWSE; break;
            }

            if (e.Button  == MouseButtons.Left && canMove)
            {
                int delX;
                int delY;
                // Deltas are measured from the previous drag step because globalX/globalY are
                // reset below, so each step applies only the new movement.
                delX = e.X - globalX;
                delY = e.Y - globalY;

                if (moveType == 0)
                {
                    CusRect[indexFocus].X = CusRect[indexFocus].X + delX;
                    CusRect[indexFocus].Y = CusRect[indexFocus].Y + delY;
                }
                else if (moveType == 1)
                {
                    // Left-edge resize moves X and shrinks the width by the same amount, keeping
                    // the right edge fixed. Example: X = 100, width 200, delta +10 gives X = 110,
                    // width 190, right edge still at 300.
                    CusRect[indexFocus].X = CusRect[indexFocus].X + delX;
                    CusRect[indexFocus].Width = CusRect[indexFocus].Width - delX;
                }
                else if (moveType == 2)
                {
                    CusRect[indexFocus].Width = CusRect[indexFocus].Width + delX;
                }
                else if (moveType == 3)
                {
                    CusRect[indexFocus].Y = CusRect[indexFocus].Y + delY;
                    CusRect[indexFocus].Height = CusRect[indexFocus].Height - delY;
                }
                else if (moveType == 4)
                {
                    CusRect[indexFocus].Height = CusRect[indexFocus].Height + delY;
                }
                else if (moveType == 5)
                {
                    CusRect[indexFocus].X = CusRect[indexFocus].X + delX;
                    CusRect[indexFocus].Y = CusRect[indexFocus].Y + delY;
                    CusRect[indexFocus].Width = CusRect[indexFocus].Width - delX;
                    CusRect[indexFocus].Height = CusRect[indexFocus].Height - delY;
                }
                else if (moveType == 6)
                {
                    CusRect[indexFocus].X = CusRect[indexFocus].X + delX;
                    CusRect[indexFocus].Width = CusRect[indexFocus].Width - delX;
                    CusRect[indexFocus].Height = CusRect[indexFocus].Height + delY;
                }
                else if (moveType == 7)
                {
                    CusRect[indexFocus].Width = CusRect[indexFocus].Width + delX;
                    CusRect[indexFocus].Y = CusRect[indexFocus].Y + delY;
                    CusRect[indexFocus].Height = CusRect[indexFocus].Height - delY;
                }
                else if (moveType == 8)
                {
                    CusRect[indexFocus].Width = CusRect[indexFocus].Width + delX;
                    CusRect[indexFocus].Height = CusRect[indexFocus].Height + delY;
                }

                globalX = e.Location.X;
                globalY = e.Location.Y;

                // Clamping order matters. Position is clamped to the left and top (a resize keeps
                // the opposite edge where it was), then to the right and bottom (shrinking when
                // resizing, shifting when moving), then a 20 px minimum size is applied, and
                // finally the origin is kept at least 20 px inside the panel.
                if (CusRect[indexFocus].X < 0)
                {
                    if (moveType != 0) CusRect[indexFocus].Width = CusRect[indexFocus].Width + CusRect[indexFocus].X;
                    CusRect[indexFocus].X = 0;
                }
                if (CusRect[indexFocus].Y < 0)
                {
                    if (moveType != 0) CusRect[indexFocus].Height = CusRect[indexFocus].Height + CusRect[indexFocus].Y;
                    CusRect[indexFocus].Y = 0;
                }

                // A resize trims the width to the panel edge; a move shifts the window back
                // instead. Example: moving X = 880, width 100 on a 900 px panel gives X = 800,
                // while resizing from X = 850 gives width 50.
                if ((CusRect[indexFocus].X + CusRect[indexFocus].Width) > panelW)
                {
                    if (moveType != 0) CusRect[indexFocus].Width = panelW - CusRect[indexFocus].X;
                    else CusRect[indexFocus].X = panelW - CusRect[indexFocus].Width;   
                }

                if ((CusRect[indexFocus].Y + CusRect[indexFocus].Height) > panelH)
                {
                    if (moveType != 0) CusRect[indexFocus].Height = panelH - CusRect[indexFocus].Y;
                    else CusRect[indexFocus].Y = panelH - CusRect[indexFocus].Height;   
                }
                
                // Applied after the edge clamps, so a forced 20 px size can extend past the right
                // or bottom edge.
                if (CusRect[indexFocus].Width < 20) CusRect[indexFocus].Width = 20;
                if (CusRect[indexFocus].Height < 20) CusRect[indexFocus].Height = 20;

               // Keeps at least 20 px of the window inside the panel. Example: X = 895 on a 900 px
               // panel becomes 880.
               if (CusRect[indexFocus].X > panelW - 20) CusRect[indexFocus].X = panelW - 20;
                if (CusRect[indexFocus].Y > panelH - 20) CusRect[indexFocus].Y = panelH - 20; 

                // Only the focused window's output rectangle is recomputed. Example: panel X = 450
                // gives 450 * 1920 / 900 = 960.
                realRect[indexFocus].X = CusRect[indexFocus].X * realWidth / panelW;
                realRect[indexFocus].Y = CusRect[indexFocus].Y * realHeight / panelH;
                realRect[indexFocus].Width = CusRect[indexFocus].Width * realWidth / panelW;
                realRect[indexFocus].Height = CusRect[indexFocus].Height * realHeight / panelH;

                this.Invalidate();
            }
        }

        /// <summary>
        /// Returns a handle code for the focused window: 5 to 8 for corners, 1 to 4 for left,
        /// right, top and bottom edges, 0 otherwise. Each band runs from 2 px inside to 5 px inside
        /// an edge on the left and top, and from 5 px inside to 2 px outside on the right and
        /// bottom. Corners are tested first so they win over edges. The edge tests check only one
        /// axis, so a point in the left band returns 1 at any height.
        /// </summary>
        private int isBoundry(int x, int y)
        {
            //left up
            if ((x <= CusRect[indexFocus].X + 5) && (x >= CusRect[indexFocus].X + 2)
                && (y <= CusRect[indexFocus].Y + 5) && (y >= CusRect[indexFocus].Y + 2)) return 5;
            //left down
            else if ((x <= CusRect[indexFocus].X + 5) && (x >= CusRect[indexFocus].X + 2)
                && (y <= (CusRect[indexFocus].Y + CusRect[indexFocus].Height + 2)) && (y >= (CusRect[indexFocus].Y + CusRect[indexFocus].Height - 5))) return 6;  
            //2 right up
            else if ((x <= (CusRect[indexFocus].X + CusRect[indexFocus].Width + 2)) && (x >= (CusRect[indexFocus].X + CusRect[indexFocus].Width - 5))
              && (y <= CusRect[indexFocus].Y + 5) && (y >= CusRect[indexFocus].Y + 2))   return 7;
            //2 right down
            else if ((x <= (CusRect[indexFocus].X + CusRect[indexFocus].Width + 2)) && (x >= (CusRect[indexFocus].X + CusRect[indexFocus].Width - 5))
              && (y <= (CusRect[indexFocus].Y + CusRect[indexFocus].Height + 2)) && (y >= (CusRect[indexFocus].Y + CusRect[indexFocus].Height - 5)))   return 8;  
           
            else if ((x <= CusRect[indexFocus].X + 5) && (x >= CusRect[indexFocus].X + 2))        return 1;  //left
            else if ((x <= (CusRect[indexFocus].X + CusRect[indexFocus].Width + 2)) && (x >= (CusRect[indexFocus].X + CusRect[indexFocus].Width - 5))) return 2;  //right
            else if (y <= CusRect[indexFocus].Y + 5 && y >= CusRect[indexFocus].Y + 2)            return 3;  //up
            else if (y <= (CusRect[indexFocus].Y + CusRect[indexFocus].Height + 2)&& y >= (CusRect[indexFocus].Y + CusRect[indexFocus].Height - 5)) return 4;  //down
          
            else return 0;
        }
    }
}
