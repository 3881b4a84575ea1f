/*
 * Sets up the Matrix and Multiview tab pages and the start of the Video Wall page on the main
 * form. It sets position, size, fixed item lists, start-up visibility and event wiring on control
 * fields that the rest of the partial class declares. It assumes every control field already
 * exists, because each line dereferences one. Many repeated controls share one handler per kind of
 * action, so that handler gets only its sender argument to tell which output, window or layout the
 * user touched. Drop-down lists have a fixed item order, which makes a selected index a stable
 * code for an input, SPDIF or a resolution. The resource manager created at the start must exist
 * before any picture box looks up its image.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Media;
using IPAddressControlLib;
using Microsoft.Win32;
using System.Net.Sockets;


namespace SerialCom
{
    public partial class SerialComApps : Form
    {

        /// <summary>
        /// Configures the controls in place and is meant to run once per form. Each call appends
        /// another delegate to every Click, SelectionChangeCommitted, Scroll and MouseUp event, so
        /// calling it twice would make each handler run twice per user action.
        /// </summary>
        private void InitializeMatrixMultiviewTabs()
        {
            // Reads objects compiled into the SerialComApps form's resources, looked up by string
            // keys such as "PIP_1_3_R.Image". In this method it is used only by the picture-box
            // image lookups further down, so it must be created before them.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialComApps));
            // O4I1 gets the same portMapping_Click handler as the twelve O1I to O3I choices
            // configured below. That one method receives every mapping click, and only its sender
            // argument tells which output and input were picked.
            this.O4I1.Click += new System.EventHandler(this.portMapping_Click);

            // Each output row keeps its four choices inside its own panel. For radio buttons,
            // WinForms clears the other buttons only within the same container, so a separate
            // panel per output keeps a choice on one row from clearing the choices on another row.
            this.panel3.Controls.Add(this.O3I4);
            this.panel3.Controls.Add(this.O3I3);
            this.panel3.Controls.Add(this.O3I2);
            this.panel3.Controls.Add(this.O3I1);
            // Output rows are stacked 31 pixels apart: panel1 at y 22, panel2 at 53 and panel3 at
            // 84. Each panel is 147 by 28, so four choices 31 pixels wide fit across it.
            this.panel3.Location = new System.Drawing.Point(79, 84);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(147, 28);
            // panel3 gets TabIndex 49, after panel2's 48 and panel1's 44. Focus therefore reaches
            // the rows top to bottom, even though the panels are configured here in reverse order.
            this.panel3.TabIndex = 49;

            // The four choices in a row sit 36 pixels apart, at x = 6 + 36 × (n − 1). Choice 4
            // lands at 6 + 108 = 114 and, with its width of 31, ends at 145, inside the 147-pixel
            // panel.
            this.O3I4.AutoSize = true;
            this.O3I4.Location = new System.Drawing.Point(114, 5);
            this.O3I4.Name = "O3I4";
            this.O3I4.Size = new System.Drawing.Size(31, 18);
            // TabIndex values 44 to 47 repeat in every panel. Tab order is resolved per container,
            // so the repeats do not clash, and focus moves 1, 2, 3, 4 within a row.
            this.O3I4.TabIndex = 47;
            this.O3I4.TabStop = true;
            // The visible text is only the input number. The output a choice belongs to comes from
            // its parent panel and its name, not from anything the user sees on it.
            this.O3I4.Text = "4";
            this.O3I4.UseVisualStyleBackColor = true;
            this.O3I4.Click += new System.EventHandler(this.portMapping_Click);

            this.O3I3.AutoSize = true;
            this.O3I3.Location = new System.Drawing.Point(78, 5);
            this.O3I3.Name = "O3I3";
            this.O3I3.Size = new System.Drawing.Size(31, 18);
            this.O3I3.TabIndex = 46;
            this.O3I3.TabStop = true;
            this.O3I3.Text = "3";
            this.O3I3.UseVisualStyleBackColor = true;
            this.O3I3.Click += new System.EventHandler(this.portMapping_Click);

            this.O3I2.AutoSize = true;
            this.O3I2.Location = new System.Drawing.Point(42, 5);
            this.O3I2.Name = "O3I2";
            this.O3I2.Size = new System.Drawing.Size(31, 18);
            this.O3I2.TabIndex = 45;
            this.O3I2.TabStop = true;
            this.O3I2.Text = "2";
            this.O3I2.UseVisualStyleBackColor = true;
            this.O3I2.Click += new System.EventHandler(this.portMapping_Click);

            this.O3I1.AutoSize = true;
            this.O3I1.Location = new System.Drawing.Point(6, 5);
            this.O3I1.Name = "O3I1";
            this.O3I1.Size = new System.Drawing.Size(31, 18);
            this.O3I1.TabIndex = 44;
            this.O3I1.TabStop = true;
            this.O3I1.Text = "1";
            this.O3I1.UseVisualStyleBackColor = true;
            this.O3I1.Click += new System.EventHandler(this.portMapping_Click);

            // panel2 repeats panel3's inner layout exactly, with the same x offsets and tab
            // indices. Any change to the spacing has to be made in every panel to keep the input
            // columns aligned.
            this.panel2.Controls.Add(this.O2I4);
            this.panel2.Controls.Add(this.O2I3);
            this.panel2.Controls.Add(this.O2I2);
            this.panel2.Controls.Add(this.O2I1);
            this.panel2.Location = new System.Drawing.Point(79, 53);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(147, 28);
            this.panel2.TabIndex = 48;

            this.O2I4.AutoSize = true;
            this.O2I4.Location = new System.Drawing.Point(114, 5);
            this.O2I4.Name = "O2I4";
            this.O2I4.Size = new System.Drawing.Size(31, 18);
            this.O2I4.TabIndex = 47;
            this.O2I4.TabStop = true;
            this.O2I4.Text = "4";
            this.O2I4.UseVisualStyleBackColor = true;
            this.O2I4.Click += new System.EventHandler(this.portMapping_Click);

            this.O2I3.AutoSize = true;
            this.O2I3.Location = new System.Drawing.Point(78, 5);
            this.O2I3.Name = "O2I3";
            this.O2I3.Size = new System.Drawing.Size(31, 18);
            this.O2I3.TabIndex = 46;
            this.O2I3.TabStop = true;
            this.O2I3.Text = "3";
            this.O2I3.UseVisualStyleBackColor = true;
            this.O2I3.Click += new System.EventHandler(this.portMapping_Click);

            this.O2I2.AutoSize = true;
            this.O2I2.Location = new System.Drawing.Point(42, 5);
            this.O2I2.Name = "O2I2";
            this.O2I2.Size = new System.Drawing.Size(31, 18);
            this.O2I2.TabIndex = 45;
            this.O2I2.TabStop = true;
            this.O2I2.Text = "2";
            this.O2I2.UseVisualStyleBackColor = true;
            this.O2I2.Click += new System.EventHandler(this.portMapping_Click);

            this.O2I1.AutoSize = true;
            this.O2I1.Location = new System.Drawing.Point(6, 5);
            this.O2I1.Name = "O2I1";
            this.O2I1.Size = new System.Drawing.Size(31, 18);
            this.O2I1.TabIndex = 44;
            this.O2I1.TabStop = true;
            this.O2I1.Text = "1";
            this.O2I1.UseVisualStyleBackColor = true;
            this.O2I1.Click += new System.EventHandler(this.portMapping_Click);

            this.panel1.Controls.Add(this.O1I4);
            this.panel1.Controls.Add(this.O1I3);
            this.panel1.Controls.Add(this.O1I2);
            this.panel1.Controls.Add(this.O1I1);
            this.panel1.Location = new System.Drawing.Point(79, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(147, 28);
            // panel1 takes TabIndex 44, the lowest of the three panels, so keyboard focus enters
            // the mapping rows at output 1.
            this.panel1.TabIndex = 44;

            this.O1I4.AutoSize = true;
            this.O1I4.Location = new System.Drawing.Point(114, 5);
            this.O1I4.Name = "O1I4";
            this.O1I4.Size = new System.Drawing.Size(31, 18);
            this.O1I4.TabIndex = 47;
            this.O1I4.TabStop = true;
            this.O1I4.Text = "4";
            this.O1I4.UseVisualStyleBackColor = true;
            this.O1I4.Click += new System.EventHandler(this.portMapping_Click);

            this.O1I3.AutoSize = true;
            this.O1I3.Location = new System.Drawing.Point(78, 5);
            this.O1I3.Name = "O1I3";
            this.O1I3.Size = new System.Drawing.Size(31, 18);
            this.O1I3.TabIndex = 46;
            this.O1I3.TabStop = true;
            this.O1I3.Text = "3";
            this.O1I3.UseVisualStyleBackColor = true;
            this.O1I3.Click += new System.EventHandler(this.portMapping_Click);

            this.O1I2.AutoSize = true;
            this.O1I2.Location = new System.Drawing.Point(42, 5);
            this.O1I2.Name = "O1I2";
            this.O1I2.Size = new System.Drawing.Size(31, 18);
            this.O1I2.TabIndex = 45;
            this.O1I2.TabStop = true;
            this.O1I2.Text = "2";
            this.O1I2.UseVisualStyleBackColor = true;
            this.O1I2.Click += new System.EventHandler(this.portMapping_Click);

            this.O1I1.AutoSize = true;
            this.O1I1.Location = new System.Drawing.Point(6, 5);
            this.O1I1.Name = "O1I1";
            this.O1I1.Size = new System.Drawing.Size(31, 18);
            this.O1I1.TabIndex = 44;
            this.O1I1.TabStop = true;
            this.O1I1.Text = "1";
            this.O1I1.UseVisualStyleBackColor = true;
            this.O1I1.Click += new System.EventHandler(this.portMapping_Click);

            // The "output n" captions are separate labels at x 18, matched to the panels only by
            // their y coordinates. Moving a panel does not move its caption.
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 14);
            this.label5.TabIndex = 47;
            this.label5.Text = "output 4 :";

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 14);
            this.label4.TabIndex = 46;
            this.label4.Text = "output 3 :";

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 14);
            this.label3.TabIndex = 45;
            this.label3.Text = "output 2 :";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 14);
            this.label2.TabIndex = 44;
            this.label2.Text = "output 1 :";


            // Tabs appear in the order the pages are added, not in order of each page's TabIndex.
            // Matrix (tabPage5) comes first, then Multiview (tabPage3), then Video Wall
            // (tabPage2), and SelectedIndex 0 below opens the form on Matrix.
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage1);
            // Font is an ambient property, so every control on these pages inherits Calibri 9
            // point unless it sets its own, as WindowsLayerControl, groupBox25 and their labels do
            // with Segoe UI Symbol. The trailing byte is the Font constructor's GDI character set
            // argument.
            this.tabControl1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular,
                                                           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(12, 78);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // The size matches the pages: each page is 729 by 605 at (4, 23), so 4 + 729 + 4 = 737
            // across and 23 + 605 + 4 = 632 down. The top 23 pixels are left for the tab headers.
            this.tabControl1.Size = new System.Drawing.Size(737, 632);
            this.tabControl1.TabIndex = 44;

            // The Matrix page holds the update button and three group boxes. The output-resolution
            // group sits top right at x 402 and the audio group is lower left at y 223.
            this.tabPage5.Controls.Add(this.button1);
            this.tabPage5.Controls.Add(this.GB_Matrix_Audio);
            this.tabPage5.Controls.Add(this.GB_Matrix);
            this.tabPage5.Controls.Add(this.GB_Matrix_RES);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(729, 605);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Matrix";
            this.tabPage5.UseVisualStyleBackColor = true;

            // button1 sits at y 234, just below the resolution group, which ends at 19 + 190 =
            // 209. Its caption "update" is the same as MX_updatePreset's on the Multiview page,
            // but the two buttons call different handlers.
            this.button1.Location = new System.Drawing.Point(403, 234);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 36);
            this.button1.TabIndex = 92;
            this.button1.Text = "update";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);


            // The audio group puts each output's controls on one row, matched only by y
            // coordinate. For example, output 2 is label46, CB_Audio_Tx2, OA2Fixed and S2Mute at y
            // 74 to 76, and the SPDIF/stereo selector sits at the bottom.
            this.GB_Matrix_Audio.Controls.Add(this.DigitalPath);
            this.GB_Matrix_Audio.Controls.Add(this.label76);
            this.GB_Matrix_Audio.Controls.Add(this.S4Mute);
            this.GB_Matrix_Audio.Controls.Add(this.S2Mute);
            this.GB_Matrix_Audio.Controls.Add(this.S3Mute);
            this.GB_Matrix_Audio.Controls.Add(this.S1Mute);
            this.GB_Matrix_Audio.Controls.Add(this.OA4Fixed);
            this.GB_Matrix_Audio.Controls.Add(this.OA3Fixed);
            this.GB_Matrix_Audio.Controls.Add(this.OA2Fixed);
            this.GB_Matrix_Audio.Controls.Add(this.OA1Fixed);
            this.GB_Matrix_Audio.Controls.Add(this.label44);
            this.GB_Matrix_Audio.Controls.Add(this.label45);
            this.GB_Matrix_Audio.Controls.Add(this.label46);
            this.GB_Matrix_Audio.Controls.Add(this.label47);
            this.GB_Matrix_Audio.Controls.Add(this.CB_Audio_Tx4);
            this.GB_Matrix_Audio.Controls.Add(this.CB_Audio_Tx3);
            this.GB_Matrix_Audio.Controls.Add(this.CB_Audio_Tx2);
            this.GB_Matrix_Audio.Controls.Add(this.CB_Audio_Tx1);
            this.GB_Matrix_Audio.Location = new System.Drawing.Point(16, 223);
            this.GB_Matrix_Audio.Name = "GB_Matrix_Audio";
            this.GB_Matrix_Audio.Size = new System.Drawing.Size(366, 277);
            this.GB_Matrix_Audio.TabIndex = 47;
            this.GB_Matrix_Audio.TabStop = false;
            this.GB_Matrix_Audio.Text = "Audio Control";

            // DropDownList stops the user from typing, so this list can only hold one of its four
            // items: index 0 is Output1 and index 3 is Output4.
            this.DigitalPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DigitalPath.FormattingEnabled = true;
            this.DigitalPath.Items.AddRange(new object[] {"Output1",
            "Output2",
            "Output3",
            "Output4"});
            this.DigitalPath.Location = new System.Drawing.Point(86, 216);
            this.DigitalPath.Name = "DigitalPath";
            this.DigitalPath.Size = new System.Drawing.Size(140, 22);
            this.DigitalPath.TabIndex = 66;
            // SelectionChangeCommitted is raised only when the user commits a choice, not when
            // code sets SelectedIndex. Code can therefore show the current routing in this list
            // without running the handler again. DigitalPath_mv on the Multiview page is wired to
            // the same handler.
            this.DigitalPath.SelectionChangeCommitted += new System.EventHandler(this.DigitalPath_SelectionChangeCommitted);

            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(18, 194);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(77, 14);
            this.label76.TabIndex = 65;
            this.label76.Text = "SPDIF/stereo";

            // All four Mute boxes call portMute_Click, and all four Fixed boxes call
            // OA1Fixed_Click despite its name. In both cases the clicked control arrives as
            // sender, and that is the only per-output information the handler receives.
            this.S4Mute.AutoSize = true;
            this.S4Mute.Location = new System.Drawing.Point(301, 138);
            this.S4Mute.Name = "S4Mute";
            this.S4Mute.Size = new System.Drawing.Size(54, 18);
            this.S4Mute.TabIndex = 64;
            this.S4Mute.Text = "Mute";
            this.S4Mute.UseVisualStyleBackColor = true;
            this.S4Mute.Click += new System.EventHandler(this.portMute_Click);
           
            this.S2Mute.AutoSize = true;
            this.S2Mute.Location = new System.Drawing.Point(301, 75);
            this.S2Mute.Name = "S2Mute";
            this.S2Mute.Size = new System.Drawing.Size(54, 18);
            this.S2Mute.TabIndex = 62;
            this.S2Mute.Text = "Mute";
            this.S2Mute.UseVisualStyleBackColor = true;
            this.S2Mute.Click += new System.EventHandler(this.portMute_Click);

            this.S3Mute.AutoSize = true;
            this.S3Mute.Location = new System.Drawing.Point(301, 106);
            this.S3Mute.Name = "S3Mute";
            this.S3Mute.Size = new System.Drawing.Size(54, 18);
            this.S3Mute.TabIndex = 63;
            this.S3Mute.Text = "Mute";
            this.S3Mute.UseVisualStyleBackColor = true;
            this.S3Mute.Click += new System.EventHandler(this.portMute_Click);

            this.S1Mute.AutoSize = true;
            this.S1Mute.Location = new System.Drawing.Point(301, 44);
            this.S1Mute.Name = "S1Mute";
            this.S1Mute.Size = new System.Drawing.Size(54, 18);
            // Mute boxes are added to the group in the order 4, 2, 3, 1, but they carry TabIndex
            // 61 to 64 by output number. Tab order follows TabIndex, so focus still moves from
            // output 1 to output 4.
            this.S1Mute.TabIndex = 61;
            this.S1Mute.Text = "Mute";
            this.S1Mute.UseVisualStyleBackColor = true;
            this.S1Mute.Click += new System.EventHandler(this.portMute_Click);

            this.OA4Fixed.AutoSize = true;
            // Fixed boxes sit at x 241 and Mute boxes at x 301, 60 pixels apart. Both are to the
            // right of the source lists, which end at 86 + 140 = 226.
            this.OA4Fixed.Location = new System.Drawing.Point(241, 138);
            this.OA4Fixed.Name = "OA4Fixed";
            this.OA4Fixed.Size = new System.Drawing.Size(55, 18);
            this.OA4Fixed.TabIndex = 60;
            this.OA4Fixed.Text = "Fixed";
            this.OA4Fixed.UseVisualStyleBackColor = true;
            this.OA4Fixed.Click += new System.EventHandler(this.OA1Fixed_Click);

            this.OA3Fixed.AutoSize = true;
            this.OA3Fixed.Location = new System.Drawing.Point(241, 106);
            this.OA3Fixed.Name = "OA3Fixed";
            this.OA3Fixed.Size = new System.Drawing.Size(55, 18);
            this.OA3Fixed.TabIndex = 59;
            this.OA3Fixed.Text = "Fixed";
            this.OA3Fixed.UseVisualStyleBackColor = true;
            this.OA3Fixed.Click += new System.EventHandler(this.OA1Fixed_Click);

            this.OA2Fixed.AutoSize = true;
            this.OA2Fixed.Location = new System.Drawing.Point(241, 76);
            this.OA2Fixed.Name = "OA2Fixed";
            this.OA2Fixed.Size = new System.Drawing.Size(55, 18);
            this.OA2Fixed.TabIndex = 58;
            this.OA2Fixed.Text = "Fixed";
            this.OA2Fixed.UseVisualStyleBackColor = true;
            this.OA2Fixed.Click += new System.EventHandler(this.OA1Fixed_Click);

            this.OA1Fixed.AutoSize = true;
            this.OA1Fixed.Location = new System.Drawing.Point(241, 43);
            this.OA1Fixed.Name = "OA1Fixed";
            this.OA1Fixed.Size = new System.Drawing.Size(55, 18);
            this.OA1Fixed.TabIndex = 57;
            this.OA1Fixed.Text = "Fixed";
            this.OA1Fixed.UseVisualStyleBackColor = true;
            this.OA1Fixed.Click += new System.EventHandler(this.OA1Fixed_Click);

            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(18, 135);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(58, 14);
            this.label44.TabIndex = 56;
            this.label44.Text = "output 4 :";

            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(18, 105);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(58, 14);
            this.label45.TabIndex = 55;
            this.label45.Text = "output 3 :";

            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(18, 75);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(58, 14);
            this.label46.TabIndex = 54;
            this.label46.Text = "output 2 :";

            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(18, 43);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(58, 14);
            this.label47.TabIndex = 53;
            this.label47.Text = "output 1 :";

            // Each audio list has five entries in a fixed order. Indices 0 to 3 are the four
            // inputs and index 4 is SPDIF, so a handler reading SelectedIndex gets 4 for SPDIF.
            // The first entry's text is "Input 1 " with a trailing space, so any comparison
            // against item text has to include that space.
            this.CB_Audio_Tx4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Audio_Tx4.FormattingEnabled = true;
            this.CB_Audio_Tx4.Items.AddRange(new object[] {"Input 1 ",
            "Input 2",
            "Input 3",
            "Input 4",
            "SPDIF"});
            this.CB_Audio_Tx4.Location = new System.Drawing.Point(86, 135);
            this.CB_Audio_Tx4.Name = "CB_Audio_Tx4";
            this.CB_Audio_Tx4.Size = new System.Drawing.Size(140, 22);
            this.CB_Audio_Tx4.TabIndex = 52;
            // All four output lists share Audio_Output_SelectionChangeCommitted, and the list the
            // user committed arrives as its sender.
            this.CB_Audio_Tx4.SelectionChangeCommitted += new System.EventHandler(this.Audio_Output_SelectionChangeCommitted);

            this.CB_Audio_Tx3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Audio_Tx3.FormattingEnabled = true;
            this.CB_Audio_Tx3.Items.AddRange(new object[] {"Input 1 ",
            "Input 2",
            "Input 3",
            "Input 4",
            "SPDIF"});
            this.CB_Audio_Tx3.Location = new System.Drawing.Point(86, 104);
            this.CB_Audio_Tx3.Name = "CB_Audio_Tx3";
            this.CB_Audio_Tx3.Size = new System.Drawing.Size(140, 22);
            this.CB_Audio_Tx3.TabIndex = 51;
            this.CB_Audio_Tx3.SelectionChangeCommitted += new System.EventHandler(this.Audio_Output_SelectionChangeCommitted);

            this.CB_Audio_Tx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Audio_Tx2.FormattingEnabled = true;
            this.CB_Audio_Tx2.Items.AddRange(new object[] {"Input 1 ",
            "Input 2",
            "Input 3",
            "Input 4",
            "SPDIF"});
            this.CB_Audio_Tx2.Location = new System.Drawing.Point(86, 74);
            this.CB_Audio_Tx2.Name = "CB_Audio_Tx2";
            this.CB_Audio_Tx2.Size = new System.Drawing.Size(140, 22);
            this.CB_Audio_Tx2.TabIndex = 50;
            this.CB_Audio_Tx2.SelectionChangeCommitted += new System.EventHandler(this.Audio_Output_SelectionChangeCommitted);

            this.CB_Audio_Tx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Audio_Tx1.FormattingEnabled = true;
            this.CB_Audio_Tx1.Items.AddRange(new object[] {"Input 1 ",
            "Input 2",
            "Input 3",
            "Input 4",
            "SPDIF"});
            this.CB_Audio_Tx1.Location = new System.Drawing.Point(86, 40);
            this.CB_Audio_Tx1.Name = "CB_Audio_Tx1";
            this.CB_Audio_Tx1.Size = new System.Drawing.Size(140, 22);
            this.CB_Audio_Tx1.TabIndex = 49;
            this.CB_Audio_Tx1.SelectionChangeCommitted += new System.EventHandler(this.Audio_Output_SelectionChangeCommitted);

            // The resolution group pairs captions with lists only by row. label10 goes with
            // RES_Output1 near y 28 to 31, label11 with RES_Output2 near 58 to 61, label13 with
            // RES_Output3 near 88 to 91, and label12 with RES_Output4 near 118 to 121. The label
            // numbers do not follow the output order.
            this.GB_Matrix_RES.Controls.Add(this.RES_Output4);
            this.GB_Matrix_RES.Controls.Add(this.RES_Output3);
            this.GB_Matrix_RES.Controls.Add(this.RES_Output2);
            this.GB_Matrix_RES.Controls.Add(this.RES_Output1);
            this.GB_Matrix_RES.Controls.Add(this.label12);
            this.GB_Matrix_RES.Controls.Add(this.label13);
            this.GB_Matrix_RES.Controls.Add(this.label11);
            this.GB_Matrix_RES.Controls.Add(this.label10);
            this.GB_Matrix_RES.Location = new System.Drawing.Point(402, 19);
            this.GB_Matrix_RES.Name = "GB_Matrix_RES";
            this.GB_Matrix_RES.Size = new System.Drawing.Size(284, 190);
            this.GB_Matrix_RES.TabIndex = 45;
            this.GB_Matrix_RES.TabStop = false;
            this.GB_Matrix_RES.Text = "Output Resolution";

            // Each resolution list holds the same twenty entries, and the displayed number is one
            // more than the item index. For example, SelectedIndex 14 shows "15. 1920x1080p60",
            // and index 19, the last, shows "20. 720x480p60". DropDownList means no other value
            // can be entered.
            this.RES_Output4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RES_Output4.FormattingEnabled = true;
            this.RES_Output4.Items.AddRange(new object[] { "1. 4096x2160p60",
            "2. 4096x2160p59",
            "3. 4096x2160p50",
            "4. 4096x2160p30",
            "5. 4096x2160p25",
            "6. 4096x2160p24",
            "7. 4096x2160p23",
            "8. 3840x2160p60",
            "9. 3840x2160p59",
            "10. 3840x2160p50",
            "11. 3840x2160p30",
            "12. 3840x2160p25",
            "13. 3840x2160p24",
            "14. 3840x2160p23",
            "15. 1920x1080p60",
            "16. 1920x1080p59",
            "17. 1920x1080p50",
            "18. 1920x1080p30",
            "19. 1280x720p60",
            "20. 720x480p60"});
            this.RES_Output4.Location = new System.Drawing.Point(79, 118);
            this.RES_Output4.Name = "RES_Output4";
            this.RES_Output4.Size = new System.Drawing.Size(154, 22);
            this.RES_Output4.TabIndex = 52;
            // All four output lists share RES_Output_SelectionChangeCommitted, which runs only on
            // a choice the user commits, never on an index set from code.
            this.RES_Output4.SelectionChangeCommitted += new System.EventHandler(this.RES_Output_SelectionChangeCommitted);

            this.RES_Output3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RES_Output3.FormattingEnabled = true;
            this.RES_Output3.Items.AddRange(new object[] { "1. 4096x2160p60",
            "2. 4096x2160p59",
            "3. 4096x2160p50",
            "4. 4096x2160p30",
            "5. 4096x2160p25",
            "6. 4096x2160p24",
            "7. 4096x2160p23",
            "8. 3840x2160p60",
            "9. 3840x2160p59",
            "10. 3840x2160p50",
            "11. 3840x2160p30",
            "12. 3840x2160p25",
            "13. 3840x2160p24",
            "14. 3840x2160p23",
            "15. 1920x1080p60",
            "16. 1920x1080p59",
            "17. 1920x1080p50",
            "18. 1920x1080p30",
            "19. 1280x720p60",
            "20. 720x480p60"});
            this.RES_Output3.Location = new System.Drawing.Point(80, 88);
            this.RES_Output3.Name = "RES_Output3";
            this.RES_Output3.Size = new System.Drawing.Size(154, 22);
            this.RES_Output3.TabIndex = 51;
            this.RES_Output3.SelectionChangeCommitted += new System.EventHandler(this.RES_Output_SelectionChangeCommitted);

            this.RES_Output2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RES_Output2.FormattingEnabled = true;
            this.RES_Output2.Items.AddRange(new object[] {"1. 4096x2160p60",
            "2. 4096x2160p59",
            "3. 4096x2160p50",
            "4. 4096x2160p30",
            "5. 4096x2160p25",
            "6. 4096x2160p24",
            "7. 4096x2160p23",
            "8. 3840x2160p60",
            "9. 3840x2160p59",
            "10. 3840x2160p50",
            "11. 3840x2160p30",
            "12. 3840x2160p25",
            "13. 3840x2160p24",
            "14. 3840x2160p23",
            "15. 1920x1080p60",
            "16. 1920x1080p59",
            "17. 1920x1080p50",
            "18. 1920x1080p30",
            "19. 1280x720p60",
            "20. 720x480p60"});
            this.RES_Output2.Location = new System.Drawing.Point(80, 58);
            this.RES_Output2.Name = "RES_Output2";
            this.RES_Output2.Size = new System.Drawing.Size(154, 22);
            this.RES_Output2.TabIndex = 50;
            this.RES_Output2.SelectionChangeCommitted += new System.EventHandler(this.RES_Output_SelectionChangeCommitted);

            this.RES_Output1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RES_Output1.FormattingEnabled = true;
            this.RES_Output1.Items.AddRange(new object[] {"1. 4096x2160p60",
            "2. 4096x2160p59",
            "3. 4096x2160p50",
            "4. 4096x2160p30",
            "5. 4096x2160p25",
            "6. 4096x2160p24",
            "7. 4096x2160p23",
            "8. 3840x2160p60",
            "9. 3840x2160p59",
            "10. 3840x2160p50",
            "11. 3840x2160p30",
            "12. 3840x2160p25",
            "13. 3840x2160p24",
            "14. 3840x2160p23",
            "15. 1920x1080p60",
            "16. 1920x1080p59",
            "17. 1920x1080p50",
            "18. 1920x1080p30",
            "19. 1280x720p60",
            "20. 720x480p60"});
            this.RES_Output1.Location = new System.Drawing.Point(80, 28);
            this.RES_Output1.Name = "RES_Output1";
            this.RES_Output1.Size = new System.Drawing.Size(154, 22);
            this.RES_Output1.TabIndex = 46;
            this.RES_Output1.SelectionChangeCommitted += new System.EventHandler(this.RES_Output_SelectionChangeCommitted);

            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 121);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 14);
            this.label12.TabIndex = 49;
            this.label12.Text = "output 4 :";

            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(18, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 14);
            this.label13.TabIndex = 48;
            this.label13.Text = "output 3 :";

            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 14);
            this.label11.TabIndex = 46;
            this.label11.Text = "output 2 :";

            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 14);
            this.label10.TabIndex = 45;
            this.label10.Text = "output 1 :";

            


            //TapPage-mv
            this.tabPage3.Controls.Add(this.mv_control);
            // The Multiview page uses the same 729 by 605 size and (4, 23) position as the Matrix
            // page. It holds a single container, mv_control, so hiding or moving that container
            // affects the whole page.
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(729, 605);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Multiview";
            this.tabPage3.UseVisualStyleBackColor = true;
   
            
            // mv_control gathers every Multiview control. MV_CUSTOM1, groupBox26,
            // WindowsLayerControl, mv1 to mv4, groupBox25 and mvPanel are created hidden. A hidden
            // control receives no user clicks, so their handlers respond to the user only while
            // those controls are visible.
            this.mv_control.Controls.Add(this.groupBox27);
            this.mv_control.Controls.Add(this.groupBox2);
            this.mv_control.Controls.Add(this.MV_CUSTOM1);
            this.mv_control.Controls.Add(this.groupBox3);
            this.mv_control.Controls.Add(this.groupBox26);
            this.mv_control.Controls.Add(this.WindowsLayerControl);
            this.mv_control.Controls.Add(this.mv1);
            this.mv_control.Controls.Add(this.groupBox25);
            this.mv_control.Controls.Add(this.MX_updatePreset);
            this.mv_control.Controls.Add(this.mv2);
            this.mv_control.Controls.Add(this.mv3);
            this.mv_control.Controls.Add(this.mv4);
            this.mv_control.Controls.Add(this.mvPanel);
            // The container sits at (4, 9) inside the page and is 724 by 565. The hidden border
            // group at x 522, width 200, reaches 722, inside that width.
            this.mv_control.Location = new System.Drawing.Point(4, 9);
            this.mv_control.Name = "mv_control";
            this.mv_control.Size = new System.Drawing.Size(724, 565);
            this.mv_control.TabIndex = 91;


            // The Multiview audio group has one source list and one Mute box. Its SPDIF/stereo
            // selector and that selector's caption are created but left hidden.
            this.groupBox27.Controls.Add(this.DigitalPath_mv);
            this.groupBox27.Controls.Add(this.label74);
            this.groupBox27.Controls.Add(this.Mute_mv);
            this.groupBox27.Controls.Add(this.CB_Audio_Mv);          
            this.groupBox27.Location = new System.Drawing.Point(16, 192);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(307, 136);
            this.groupBox27.TabIndex = 92;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Audio Control";          

            this.DigitalPath_mv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DigitalPath_mv.FormattingEnabled = true;
            this.DigitalPath_mv.Items.AddRange(new object[] {
            "Output1",
            "Output2",
            "Output3",
            "Output4"});
            this.DigitalPath_mv.Location = new System.Drawing.Point(88, 97);
            this.DigitalPath_mv.Name = "DigitalPath_mv";
            this.DigitalPath_mv.Size = new System.Drawing.Size(140, 22);
            this.DigitalPath_mv.TabIndex = 66;
            // Hidden at start. This list routes through the same
            // DigitalPath_SelectionChangeCommitted handler as the Matrix page's DigitalPath, so
            // that handler can receive either list as sender.
            this.DigitalPath_mv.Visible = false;
            this.DigitalPath_mv.SelectionChangeCommitted += new System.EventHandler(this.DigitalPath_SelectionChangeCommitted);

            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(20, 75);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(77, 14);
            this.label74.TabIndex = 65;
            this.label74.Text = "SPDIF/stereo";
            this.label74.Visible = false;

            this.Mute_mv.AutoSize = true;
            this.Mute_mv.Location = new System.Drawing.Point(179, 33);
            this.Mute_mv.Name = "Mute_mv";
            this.Mute_mv.Size = new System.Drawing.Size(54, 18);
            this.Mute_mv.TabIndex = 61;
            this.Mute_mv.Text = "Mute";
            this.Mute_mv.UseVisualStyleBackColor = true;
            // Mute_mv has its own handler, unlike the four Matrix mute boxes, which share
            // portMute_Click.
            this.Mute_mv.Click += new System.EventHandler(this.Mute_mv_Click);

            this.CB_Audio_Mv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Audio_Mv.FormattingEnabled = true;
            // Same five entries in the same order as the Matrix audio lists, so index 4 means
            // SPDIF here too. Committed choices go to CB_Audio_Mv_SelectionChangeCommitted
            // instead.
            this.CB_Audio_Mv.Items.AddRange(new object[] {"Input 1 ",
            "Input 2",
            "Input 3",
            "Input 4",
            "SPDIF"});
            this.CB_Audio_Mv.Location = new System.Drawing.Point(21, 31);
            this.CB_Audio_Mv.Name = "CB_Audio_Mv";
            this.CB_Audio_Mv.Size = new System.Drawing.Size(140, 22);
            this.CB_Audio_Mv.TabIndex = 49;
            this.CB_Audio_Mv.SelectionChangeCommitted += new System.EventHandler(this.CB_Audio_Mv_SelectionChangeCommitted);
            


            this.groupBox2.Controls.Add(this.RES_Output_mv);

            // groupBox2 holds only the Multiview resolution list. It sits at y 334, just below the
            // audio group, which ends at 192 + 136 = 328.
            this.groupBox2.Location = new System.Drawing.Point(16, 334);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(307, 84);
            this.groupBox2.TabIndex = 91;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Output Resolution";

           
            this.RES_Output_mv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RES_Output_mv.FormattingEnabled = true;
            // Same twenty resolutions in the same order as the Matrix lists, so a given index
            // means the same mode on both pages. This list has its own handler,
            // RES_Output_mv_SelectionChangeCommitted.
            this.RES_Output_mv.Items.AddRange(new object[] {"1. 4096x2160p60",
            "2. 4096x2160p59",
            "3. 4096x2160p50",
            "4. 4096x2160p30",
            "5. 4096x2160p25",
            "6. 4096x2160p24",
            "7. 4096x2160p23",
            "8. 3840x2160p60",
            "9. 3840x2160p59",
            "10. 3840x2160p50",
            "11. 3840x2160p30",
            "12. 3840x2160p25",
            "13. 3840x2160p24",
            "14. 3840x2160p23",
            "15. 1920x1080p60",
            "16. 1920x1080p59",
            "17. 1920x1080p50",
            "18. 1920x1080p30",
            "19. 1280x720p60",
            "20. 720x480p60"});
            this.RES_Output_mv.Location = new System.Drawing.Point(24, 34);
            this.RES_Output_mv.Name = "RES_Output_mv";
            this.RES_Output_mv.Size = new System.Drawing.Size(154, 22);
            this.RES_Output_mv.TabIndex = 46;
            this.RES_Output_mv.SelectionChangeCommitted += new System.EventHandler(this.RES_Output_mv_SelectionChangeCommitted);


            // MV_CUSTOM1 is hidden and wired to mv_recallPreset_Click. It is the only control in
            // this method that uses that handler.
            this.MV_CUSTOM1.Location = new System.Drawing.Point(376, 115);
            this.MV_CUSTOM1.Name = "MV_CUSTOM1";
            this.MV_CUSTOM1.Size = new System.Drawing.Size(80, 48);
            this.MV_CUSTOM1.TabIndex = 6;
            this.MV_CUSTOM1.Text = "User Define";
            this.MV_CUSTOM1.UseVisualStyleBackColor = true;
            this.MV_CUSTOM1.Visible = false;
            this.MV_CUSTOM1.Click += new System.EventHandler(this.mv_recallPreset_Click);

            // The six layout thumbnails form a three-by-two grid of 80 by 48 images, at x about
            // 20, 114 and 208 and y 30 and 88. Their coordinates, not the order they are added,
            // decide where each one appears. All six share PIP_mode_Click, which can tell the
            // layouts apart only through its sender.
            this.groupBox3.Controls.Add(this.PIP_2_2);
            this.groupBox3.Controls.Add(this.PIP_1_3_R);
            this.groupBox3.Controls.Add(this.PIP_1_3_B);
            this.groupBox3.Controls.Add(this.PIP_1_3_L);
            this.groupBox3.Controls.Add(this.PIP_1_3_U);
            this.groupBox3.Controls.Add(this.PIP_2X2);
            this.groupBox3.Location = new System.Drawing.Point(16, 15);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(307, 162);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Mixer Layout";

            // PIP_2_2 takes its image from the project's strongly typed resources. The other five
            // thumbnails look theirs up by string key through the manager created at the top, so
            // renaming one of those controls does not rename its key.
            this.PIP_2_2.Image = global::SerialCom.Properties.Resources.PIP2_2;
            this.PIP_2_2.Location = new System.Drawing.Point(208, 88);
            this.PIP_2_2.Name = "PIP_2_2";
            this.PIP_2_2.Size = new System.Drawing.Size(80, 48);
            // StretchImage scales each picture to exactly 80 by 48, whatever size it is stored at,
            // so the thumbnails line up even when the stored images differ.
            this.PIP_2_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PIP_2_2.TabIndex = 6;
            this.PIP_2_2.TabStop = false;
            this.PIP_2_2.Click += new System.EventHandler(this.PIP_mode_Click);

            this.PIP_1_3_R.Image = ((System.Drawing.Image)(resources.GetObject("PIP_1_3_R.Image")));
            this.PIP_1_3_R.Location = new System.Drawing.Point(114, 30);
            this.PIP_1_3_R.Name = "PIP_1_3_R";
            this.PIP_1_3_R.Size = new System.Drawing.Size(80, 48);
            this.PIP_1_3_R.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PIP_1_3_R.TabIndex = 5;
            this.PIP_1_3_R.TabStop = false;
            this.PIP_1_3_R.Click += new System.EventHandler(this.PIP_mode_Click);

            this.PIP_1_3_B.Image = ((System.Drawing.Image)(resources.GetObject("PIP_1_3_B.Image")));
            this.PIP_1_3_B.Location = new System.Drawing.Point(115, 88);
            this.PIP_1_3_B.Name = "PIP_1_3_B";
            this.PIP_1_3_B.Size = new System.Drawing.Size(80, 48);
            this.PIP_1_3_B.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PIP_1_3_B.TabIndex = 3;
            this.PIP_1_3_B.TabStop = false;
            this.PIP_1_3_B.Click += new System.EventHandler(this.PIP_mode_Click);

            this.PIP_1_3_L.Image = ((System.Drawing.Image)(resources.GetObject("PIP_1_3_L.Image")));
            this.PIP_1_3_L.Location = new System.Drawing.Point(208, 30);
            this.PIP_1_3_L.Name = "PIP_1_3_L";
            this.PIP_1_3_L.Size = new System.Drawing.Size(80, 48);
            this.PIP_1_3_L.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PIP_1_3_L.TabIndex = 2;
            this.PIP_1_3_L.TabStop = false;
            this.PIP_1_3_L.Click += new System.EventHandler(this.PIP_mode_Click);

            this.PIP_1_3_U.Image = ((System.Drawing.Image)(resources.GetObject("PIP_1_3_U.Image")));
            this.PIP_1_3_U.Location = new System.Drawing.Point(20, 88);
            this.PIP_1_3_U.Name = "PIP_1_3_U";
            this.PIP_1_3_U.Size = new System.Drawing.Size(80, 48);
            this.PIP_1_3_U.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PIP_1_3_U.TabIndex = 1;
            this.PIP_1_3_U.TabStop = false;
            this.PIP_1_3_U.Click += new System.EventHandler(this.PIP_mode_Click);

            this.PIP_2X2.Image = ((System.Drawing.Image)(resources.GetObject("PIP_2X2.Image")));
            this.PIP_2X2.Location = new System.Drawing.Point(20, 30);
            this.PIP_2X2.Name = "PIP_2X2";
            this.PIP_2X2.Size = new System.Drawing.Size(80, 48);
            this.PIP_2X2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PIP_2X2.TabIndex = 0;
            this.PIP_2X2.TabStop = false;
            this.PIP_2X2.Click += new System.EventHandler(this.PIP_mode_Click);

            // The window-source group, hidden at start, has four lists of four inputs each and no
            // SPDIF entry, so valid indices are 0 to 3. All four lists share
            // mv_sourceSelect_SelectionChangeCommitted.
            this.groupBox26.Controls.Add(this.mx4_srcSel);
            this.groupBox26.Controls.Add(this.mx3_srcSel);
            this.groupBox26.Controls.Add(this.mx2_srcSel);
            this.groupBox26.Controls.Add(this.label63);
            this.groupBox26.Controls.Add(this.label62);
            this.groupBox26.Controls.Add(this.label60);
            this.groupBox26.Controls.Add(this.label58);
            this.groupBox26.Controls.Add(this.mx1_srcSel);
           
            this.groupBox26.Location = new System.Drawing.Point(518, 371);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(200, 187);
            this.groupBox26.TabIndex = 90;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Window Source Select";
            this.groupBox26.Visible = false;


            this.mx4_srcSel.AutoCompleteCustomSource.AddRange(new string[] {"Input 1 ",
            "Input 2",
            "Input 3",
            "Input 4"});
            this.mx4_srcSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mx4_srcSel.FormattingEnabled = true;
            this.mx4_srcSel.Items.AddRange(new object[] {"Input 1 ",
            "Input 2",
            "Input 3",
            "Input 4"});
            // Window lists are spaced 38 pixels apart, at y 32, 70, 108 and 146. Each "window n :"
            // caption sits 3 to 4 pixels lower than its list.
            this.mx4_srcSel.Location = new System.Drawing.Point(91, 146);
            this.mx4_srcSel.Name = "mx4_srcSel";
            this.mx4_srcSel.Size = new System.Drawing.Size(95, 22);
            this.mx4_srcSel.TabIndex = 54; 
            this.mx4_srcSel.SelectionChangeCommitted += new System.EventHandler(this.mv_sourceSelect_SelectionChangeCommitted);

            this.mx3_srcSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mx3_srcSel.FormattingEnabled = true;
            this.mx3_srcSel.Items.AddRange(new object[] {"Input 1 ",
            "Input 2",
            "Input 3",
            "Input 4"});
            this.mx3_srcSel.Location = new System.Drawing.Point(91, 108);
            this.mx3_srcSel.Name = "mx3_srcSel";
            this.mx3_srcSel.Size = new System.Drawing.Size(95, 22);
            this.mx3_srcSel.TabIndex = 53;
            this.mx3_srcSel.SelectionChangeCommitted += new System.EventHandler(this.mv_sourceSelect_SelectionChangeCommitted);

            this.mx2_srcSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mx2_srcSel.FormattingEnabled = true;
            this.mx2_srcSel.Items.AddRange(new object[] {"Input 1 ",
            "Input 2",
            "Input 3",
            "Input 4"});
            this.mx2_srcSel.Location = new System.Drawing.Point(91, 70);
            this.mx2_srcSel.Name = "mx2_srcSel";
            this.mx2_srcSel.Size = new System.Drawing.Size(95, 22);
            this.mx2_srcSel.TabIndex = 52;
            this.mx2_srcSel.SelectionChangeCommitted += new System.EventHandler(this.mv_sourceSelect_SelectionChangeCommitted);

            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(18, 150);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(65, 14);
            this.label63.TabIndex = 51;
            this.label63.Text = "window 4 :";

            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(18, 112);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 14);
            this.label62.TabIndex = 50;
            this.label62.Text = "window 3 :";

            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(18, 74);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(65, 14);
            this.label60.TabIndex = 49;
            this.label60.Text = "window 2 :";

            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(18, 35);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 14);
            this.label58.TabIndex = 48;
            this.label58.Text = "window 1 :";

            this.mx1_srcSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mx1_srcSel.FormattingEnabled = true;
            this.mx1_srcSel.Items.AddRange(new object[] {"Input 1 ",
            "Input 2",
            "Input 3",
            "Input 4"});
            this.mx1_srcSel.Location = new System.Drawing.Point(91, 32);
            this.mx1_srcSel.Name = "mx1_srcSel";
            this.mx1_srcSel.Size = new System.Drawing.Size(95, 22);
            this.mx1_srcSel.TabIndex = 47;
            this.mx1_srcSel.SelectionChangeCommitted += new System.EventHandler(this.mv_sourceSelect_SelectionChangeCommitted);
           

            // The layer group, hidden at start, stacks four 33 by 28 images 33 pixels apart, at y
            // 25, 58, 91 and 124. A Top caption at y 24 and a Bottom caption at y 134 bracket
            // them, so Layer1 appears in the top row and Layer4 in the bottom row.
            this.WindowsLayerControl.Controls.Add(this.label52);
            this.WindowsLayerControl.Controls.Add(this.label53);
            this.WindowsLayerControl.Controls.Add(this.Layer1);
            this.WindowsLayerControl.Controls.Add(this.Layer4);
            this.WindowsLayerControl.Controls.Add(this.Layer2);
            this.WindowsLayerControl.Controls.Add(this.Layer3);
            this.WindowsLayerControl.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular,
                                                                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WindowsLayerControl.Location = new System.Drawing.Point(598, 209);
            this.WindowsLayerControl.Name = "WindowsLayerControl";
            this.WindowsLayerControl.Size = new System.Drawing.Size(123, 160);
            this.WindowsLayerControl.TabIndex = 87;
            this.WindowsLayerControl.TabStop = false;
            this.WindowsLayerControl.Text = "Layer Control";
            this.WindowsLayerControl.Visible = false;

            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular,
                                                           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(9, 134);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(47, 15);
            this.label52.TabIndex = 88;
            this.label52.Text = "Bottom";

            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular,
                                                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(10, 24);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(28, 15);
            this.label53.TabIndex = 87;
            this.label53.Text = "Top";

            // Only Layer1 gets a transparent background. All four layer images show the hand
            // cursor and load their images by string key from the form resources.
            this.Layer1.BackColor = System.Drawing.Color.Transparent;
            this.Layer1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Layer1.Image = ((System.Drawing.Image)(resources.GetObject("Layer1.Image")));
            this.Layer1.Location = new System.Drawing.Point(65, 25);
            this.Layer1.Name = "Layer1";
            this.Layer1.Size = new System.Drawing.Size(33, 28);
            this.Layer1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Layer1.TabIndex = 82;
            this.Layer1.TabStop = false;

            this.Layer4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Layer4.Image = ((System.Drawing.Image)(resources.GetObject("Layer4.Image")));
            this.Layer4.Location = new System.Drawing.Point(65, 124);
            this.Layer4.Name = "Layer4";
            this.Layer4.Size = new System.Drawing.Size(33, 28);
            this.Layer4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Layer4.TabIndex = 85;
            this.Layer4.TabStop = false;

            this.Layer2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Layer2.Image = ((System.Drawing.Image)(resources.GetObject("Layer2.Image")));
            this.Layer2.Location = new System.Drawing.Point(65, 58);
            this.Layer2.Name = "Layer2";
            this.Layer2.Size = new System.Drawing.Size(33, 28);
            this.Layer2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Layer2.TabIndex = 83;
            this.Layer2.TabStop = false;

            this.Layer3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Layer3.Image = ((System.Drawing.Image)(resources.GetObject("Layer3.Image")));
            this.Layer3.Location = new System.Drawing.Point(65, 91);
            this.Layer3.Name = "Layer3";
            this.Layer3.Size = new System.Drawing.Size(33, 28);
            this.Layer3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Layer3.TabIndex = 84;
            this.Layer3.TabStop = false;

            // mv1 to mv4 form a row of window selectors 82 pixels apart, at x 164, 246, 328 and
            // 410 and y 483, all calling MvWindowSelect_Click. mv1 starts checked. Setting Checked
            // raises no Click, and the handler is attached only after it, so initialization does
            // not run the handler.
            this.mv1.AutoSize = true;
            this.mv1.Checked = true;
            this.mv1.Location = new System.Drawing.Point(164, 483);
            this.mv1.Name = "mv1";
            this.mv1.Size = new System.Drawing.Size(77, 18);
            this.mv1.TabIndex = 40;
            this.mv1.TabStop = true;
            this.mv1.Text = "window 1";
            this.mv1.UseVisualStyleBackColor = true;
            this.mv1.Visible = false;
            this.mv1.Click += new System.EventHandler(this.MvWindowSelect_Click);

            // The border group is hidden at start. It holds a Color button with a swatch beside
            // it, a thickness slider with its numeric readout, and an Enable box with its own
            // handler.
            this.groupBox25.Controls.Add(this.mv_borderEnable);
            this.groupBox25.Controls.Add(this.T_MxBrThickness);
            this.groupBox25.Controls.Add(this.BN_BorderColor);
            this.groupBox25.Controls.Add(this.S_MxBrThickness);
            this.groupBox25.Controls.Add(this.Text_BorderColor);
            this.groupBox25.Controls.Add(this.label59);
            this.groupBox25.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular,
                                                            System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox25.Location = new System.Drawing.Point(522, 8);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(200, 200);
            this.groupBox25.TabIndex = 89;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Border Control";
            this.groupBox25.Visible = false;

            this.mv_borderEnable.AutoSize = true;           
            this.mv_borderEnable.Location = new System.Drawing.Point(14, 150);
            this.mv_borderEnable.Name = "mv_borderEnable";
            this.mv_borderEnable.Size = new System.Drawing.Size(61, 19);
            this.mv_borderEnable.TabIndex = 93;
            this.mv_borderEnable.Text = "Enable";
            this.mv_borderEnable.UseVisualStyleBackColor = true;
            this.mv_borderEnable.Click += new System.EventHandler(this.mv_borderEnable_Click);

            this.T_MxBrThickness.AutoSize = true;
            this.T_MxBrThickness.Font = new System.Drawing.Font("Segoe UI Symbol", 12F, System.Drawing.FontStyle.Bold,
                                                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.T_MxBrThickness.Location = new System.Drawing.Point(84, 83);
            this.T_MxBrThickness.Name = "T_MxBrThickness";
            this.T_MxBrThickness.Size = new System.Drawing.Size(20, 21);
            this.T_MxBrThickness.TabIndex = 92;
            // The readout starts at "3" to match the slider's initial Value of 3 set below.
            // Nothing in this method ties the two together, so code that changes one has to update
            // the other.
            this.T_MxBrThickness.Text = "3";

            this.BN_BorderColor.Location = new System.Drawing.Point(12, 50);
            this.BN_BorderColor.Name = "BN_BorderColor";
            this.BN_BorderColor.Size = new System.Drawing.Size(57, 23);
            this.BN_BorderColor.TabIndex = 6;
            this.BN_BorderColor.Text = "Color";
            this.BN_BorderColor.UseVisualStyleBackColor = true;
            this.BN_BorderColor.Click += new System.EventHandler(this.BN_BorderColor_Click);

            this.S_MxBrThickness.BackColor = System.Drawing.Color.Transparent;
            this.S_MxBrThickness.BarInnerColor = System.Drawing.Color.Gainsboro;
            this.S_MxBrThickness.BarOuterColor = System.Drawing.Color.DimGray;
            this.S_MxBrThickness.BarPenColor = System.Drawing.Color.Transparent;
            this.S_MxBrThickness.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.S_MxBrThickness.DrawFocusRectangle = false;
            this.S_MxBrThickness.ElapsedInnerColor = System.Drawing.SystemColors.ControlDarkDark;
            this.S_MxBrThickness.ElapsedOuterColor = System.Drawing.Color.Black;
            // Thickness runs from Minimum 1 to Maximum 7. A small change moves it by 1 and a large
            // change by 5, which is most of the six-step span.
            this.S_MxBrThickness.LargeChange = ((uint)(5u));
            this.S_MxBrThickness.Location = new System.Drawing.Point(19, 107);
            this.S_MxBrThickness.Maximum = 7;
            this.S_MxBrThickness.Minimum = 1;
            this.S_MxBrThickness.MouseEffects = false;
            this.S_MxBrThickness.MouseWheelBarPartitions = 20;
            this.S_MxBrThickness.Name = "S_MxBrThickness";
            this.S_MxBrThickness.Size = new System.Drawing.Size(167, 24);
            this.S_MxBrThickness.SmallChange = ((uint)(1u));
            this.S_MxBrThickness.TabIndex = 91;
            // FromArgb with three components gives an opaque colour, here red, green and blue all
            // 220, the same grey as the Gainsboro bar colour above.
            this.S_MxBrThickness.ThumbInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.S_MxBrThickness.ThumbPenColor = System.Drawing.Color.DarkGray;
            this.S_MxBrThickness.ThumbRoundRectSize = new System.Drawing.Size(5, 5);
            this.S_MxBrThickness.ThumbSize = 10;
            // The slider starts at 3, the same value shown in T_MxBrThickness's text.
            this.S_MxBrThickness.Value = 3;
            // Two handlers follow the slider: S_MxBrThickness_Scroll on its Scroll event and
            // S_MxBrThickness_MouseUp when the mouse button is released over it.
            this.S_MxBrThickness.Scroll += new System.Windows.Forms.ScrollEventHandler(this.S_MxBrThickness_Scroll);
            this.S_MxBrThickness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.S_MxBrThickness_MouseUp);

            // This label acts as a colour swatch. Its text is only spaces, so AutoSize gives it a
            // fixed width and what the user sees is its BackColor, black at start.
            this.Text_BorderColor.AutoSize = true;
            this.Text_BorderColor.BackColor = System.Drawing.Color.Black;
            this.Text_BorderColor.Location = new System.Drawing.Point(75, 55);
            this.Text_BorderColor.Name = "Text_BorderColor";
            this.Text_BorderColor.Size = new System.Drawing.Size(37, 15);
            this.Text_BorderColor.TabIndex = 5;
            this.Text_BorderColor.Text = "          ";

            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular,
                                                           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(11, 84);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(63, 17);
            this.label59.TabIndex = 90;
            this.label59.Text = "Thickness";
            

            // MX_updatePreset at (339, 25) is the Multiview page's update button, with its own
            // handler, MX_updatePreset_Click.
            this.MX_updatePreset.Location = new System.Drawing.Point(339, 25);
            this.MX_updatePreset.Name = "MX_updatePreset";
            this.MX_updatePreset.Size = new System.Drawing.Size(87, 40);
            this.MX_updatePreset.TabIndex = 90;
            this.MX_updatePreset.Text = "update";
            this.MX_updatePreset.UseVisualStyleBackColor = true;
            this.MX_updatePreset.Click += new System.EventHandler(this.MX_updatePreset_Click);

            this.mv2.AutoSize = true;
            this.mv2.Location = new System.Drawing.Point(246, 483);
            this.mv2.Name = "mv2";
            this.mv2.Size = new System.Drawing.Size(77, 18);
            this.mv2.TabIndex = 41;
            this.mv2.Text = "window 2";
            this.mv2.UseVisualStyleBackColor = true;
            this.mv2.Visible = false;
            this.mv2.Click += new System.EventHandler(this.MvWindowSelect_Click);

            this.mv3.AutoSize = true;
            this.mv3.Location = new System.Drawing.Point(328, 483);
            this.mv3.Name = "mv3";
            this.mv3.Size = new System.Drawing.Size(77, 18);
            this.mv3.TabIndex = 42;
            this.mv3.Text = "window 3";
            this.mv3.UseVisualStyleBackColor = true;
            this.mv3.Visible = false;
            this.mv3.Click += new System.EventHandler(this.MvWindowSelect_Click);

            this.mv4.AutoSize = true;
            this.mv4.Location = new System.Drawing.Point(410, 483);
            this.mv4.Name = "mv4";
            this.mv4.Size = new System.Drawing.Size(77, 18);
            this.mv4.TabIndex = 43;
            this.mv4.Text = "window 4";
            this.mv4.UseVisualStyleBackColor = true;
            this.mv4.Visible = false;
            this.mv4.Click += new System.EventHandler(this.MvWindowSelect_Click);

            // mvPanel is hidden at start and holds the preset list and the custom-layout group.
            // Its MouseUp is attached with a method-group conversion, which is the same as the
            // explicit new-delegate form used elsewhere, so drawMv_Mouseup must take a
            // MouseEventArgs.
            this.mvPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mvPanel.Controls.Add(this.mv_preset_list);
            this.mvPanel.Controls.Add(this.groupBox22);
            this.mvPanel.Location = new System.Drawing.Point(488, 249);
            this.mvPanel.Name = "mvPanel";
            this.mvPanel.Size = new System.Drawing.Size(90, 79);
            this.mvPanel.TabIndex = 88;
            this.mvPanel.Visible = false;
            mvPanel.MouseUp += drawMv_Mouseup;

            this.mv_preset_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mv_preset_list.FormattingEnabled = true;
            // Two fixed entries: index 0 is "Current Layout" and index 1 is "Preset 1".
            this.mv_preset_list.Items.AddRange(new object[] {"Current Layout",
            "Preset 1"});
            this.mv_preset_list.Location = new System.Drawing.Point(14, 8);
            this.mv_preset_list.Name = "mv_preset_list";
            this.mv_preset_list.Size = new System.Drawing.Size(121, 22);
            this.mv_preset_list.TabIndex = 88;
            this.mv_preset_list.SelectionChangeCommitted += new System.EventHandler(this.mv_preset_list_SelectionChangeCommitted);

            // Fields pair with captions only by coordinates: mv_x with H Start and mv_y with V
            // Start in the left column, mv_w with Width and mv_h with Height in the right. The set
            // and apply buttons, stacked at x 259, have separate handlers.
            this.groupBox22.Controls.Add(this.mv_set);
            this.groupBox22.Controls.Add(this.mv_apply);
            this.groupBox22.Controls.Add(this.mv_x);
            this.groupBox22.Controls.Add(this.mv_y);
            this.groupBox22.Controls.Add(this.mv_w);
            this.groupBox22.Controls.Add(this.mv_h);
            this.groupBox22.Controls.Add(this.label48);
            this.groupBox22.Controls.Add(this.label49);
            this.groupBox22.Controls.Add(this.label50);
            this.groupBox22.Controls.Add(this.label51);
            // The group sits at (5, 238) in mvPanel's coordinates, with the four fields on two
            // rows 28 pixels apart, at y 23 and 51.
            this.groupBox22.Location = new System.Drawing.Point(5, 238);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(361, 85);
            this.groupBox22.TabIndex = 1;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Custom Layout";

            this.mv_set.Location = new System.Drawing.Point(259, 20);
            this.mv_set.Name = "mv_set";
            this.mv_set.Size = new System.Drawing.Size(68, 27);
            this.mv_set.TabIndex = 53;
            this.mv_set.Text = "set";
            this.mv_set.UseVisualStyleBackColor = true;
            this.mv_set.Click += new System.EventHandler(this.mv_set_Click);

            this.mv_apply.Location = new System.Drawing.Point(259, 49);
            this.mv_apply.Name = "mv_apply";
            this.mv_apply.Size = new System.Drawing.Size(68, 27);
            this.mv_apply.TabIndex = 52;
            this.mv_apply.Text = "apply";
            this.mv_apply.UseVisualStyleBackColor = true;
            this.mv_apply.Click += new System.EventHandler(this.mv_apply_Click);

            this.mv_x.Location = new System.Drawing.Point(70, 23);
            // MaxLength 4 limits typed input to four characters, for example at most 9999 if only
            // digits are typed. It does not limit text assigned from code, and nothing here
            // restricts the field to digits.
            this.mv_x.MaxLength = 4;
            this.mv_x.Name = "mv_x";
            this.mv_x.Size = new System.Drawing.Size(56, 22);
            this.mv_x.TabIndex = 44;

            this.mv_y.Location = new System.Drawing.Point(70, 51);
            this.mv_y.MaxLength = 4;
            this.mv_y.Name = "mv_y";
            this.mv_y.Size = new System.Drawing.Size(56, 22);
            this.mv_y.TabIndex = 45;

            this.mv_w.Location = new System.Drawing.Point(189, 23);
            this.mv_w.MaxLength = 4;
            this.mv_w.Name = "mv_w";
            this.mv_w.Size = new System.Drawing.Size(56, 22);
            this.mv_w.TabIndex = 46;

            this.mv_h.Location = new System.Drawing.Point(189, 51);
            this.mv_h.MaxLength = 4;
            this.mv_h.Name = "mv_h";
            this.mv_h.Size = new System.Drawing.Size(56, 22);
            this.mv_h.TabIndex = 47;

            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(20, 26);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(46, 14);
            this.label48.TabIndex = 48;
            this.label48.Text = "H Start:";

            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(21, 54);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(45, 14);
            this.label49.TabIndex = 49;
            this.label49.Text = "V Start:";

            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(139, 54);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(46, 14);
            this.label50.TabIndex = 51;
            this.label50.Text = "Height:";

            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(139, 26);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(43, 14);
            this.label51.TabIndex = 50;
            this.label51.Text = "Width:";

            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.vw_control);
            // The Video Wall page repeats the 729 by 605 page size and position and, like
            // Multiview, holds a single container, vw_control.
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(729, 605);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Video Wall";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // vw_control
            // 
            this.vw_control.Controls.Add(this.groupBox4);
            // vw_control collects the video-wall group boxes, the update button, the source list,
            // the user-position control and the TB_ fields with their captions.
            this.vw_control.Controls.Add(this.GB_VideoAdjust);
            this.vw_control.Controls.Add(this.groupBox35);
            this.vw_control.Controls.Add(this.GroupVW_Display);
            this.vw_control.Controls.Add(this.VW_update);
            this.vw_control.Controls.Add(this.label75);
            this.vw_control.Controls.Add(this.VW_Panel);
            this.vw_control.Controls.Add(this.CB_VW_Src);
            this.vw_control.Controls.Add(this.VW_UserPos);
            this.vw_control.Controls.Add(this.label37);
            this.vw_control.Controls.Add(this.TB_FINETUNE_R);
            this.vw_control.Controls.Add(this.label42);
            this.vw_control.Controls.Add(this.TB_FINETUNE_L);
            this.vw_control.Controls.Add(this.label43);
            this.vw_control.Controls.Add(this.TB_FINETUNE_B);
            this.vw_control.Controls.Add(this.label41);
            this.vw_control.Controls.Add(this.TB_DIVH);
            this.vw_control.Controls.Add(this.TB_FINETUNE_T);
            this.vw_control.Controls.Add(this.label40);
            this.vw_control.Controls.Add(this.label38);
            this.vw_control.Controls.Add(this.TB_DIVV);
            this.vw_control.Controls.Add(this.TB_DIVS);
            this.vw_control.Controls.Add(this.label39);
            // The container sits at (2, 5) and is 722 by 594, so it reaches 724 across and 599
            // down inside the 729 by 605 page.
            this.vw_control.Location = new System.Drawing.Point(2, 5);
            this.vw_control.Name = "vw_control";
            this.vw_control.Size = new System.Drawing.Size(722, 594);
            this.vw_control.TabIndex = 94;
            // 
            // groupBox4
            // 
           this.groupBox4.Controls.Add(this.RES_Output_vw);

        }
    }
}
