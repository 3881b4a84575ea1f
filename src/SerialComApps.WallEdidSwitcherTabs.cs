#region Windows

using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using IPAddressControlLib;
using System.IO.Ports;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Resources;

namespace SerialCom
{
    public partial class SerialComApps : System.Windows.Forms.Form
    {

		/// <summary>
		/// Lays out the video wall, EDID and switcher pages and wires their handlers. Every field
		/// used here must already hold a constructed control, or its first assignment throws
		/// NullReferenceException. Running this a second time would append every combo list again
		/// and subscribe each handler twice, so one click would run its handler twice.
		/// </summary>
		private void InitializeWallEdidSwitcherTabs()
		{
			// Reads the layout images from the form's own embedded resources by key. Each key has
			// the form "<control name>.Image", so renaming a control without renaming its resource
			// entry makes GetObject return null and the picture shows blank. An entry that is not
			// an Image makes the cast throw InvalidCastException.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialComApps));
			this.groupBox4.Location = new System.Drawing.Point(383, 154);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(278, 52);
			this.groupBox4.TabIndex = 96;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Output Resolution";
			// 
			// RES_Output_vw
			// 
			this.RES_Output_vw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// DropDownList limits the box to the listed entries. Nothing is preselected, so
			// SelectedIndex is -1 until the user picks one.
			this.RES_Output_vw.FormattingEnabled = true;
			// The number in each entry is one-based, but SelectedIndex is zero-based. "1.
			// 4096x2160p60" is index 0 and "20. 720x480p60" is index 19. Inserting or reordering
			// an entry shifts the index of every entry after it.
			this.RES_Output_vw.Items.AddRange(new object[] {
            "1. 4096x2160p60",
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
			this.RES_Output_vw.Location = new System.Drawing.Point(88, 19);
			this.RES_Output_vw.Name = "RES_Output_vw";
			this.RES_Output_vw.Size = new System.Drawing.Size(140, 22);
			this.RES_Output_vw.TabIndex = 46;
			// SelectionChangeCommitted is raised only when the user commits a pick, not when code
			// sets SelectedIndex. Refreshing this box from code therefore does not run the
			// handler.
			this.RES_Output_vw.SelectionChangeCommitted += new System.EventHandler(this.RES_Output_mv_SelectionChangeCommitted);
			// 
			// GB_VideoAdjust
			// 
			this.GB_VideoAdjust.Controls.Add(this.VZoom_SUB);
			// Controls added earlier sit higher in the z-order. This matters only where two
			// children's bounds overlap.
			this.GB_VideoAdjust.Controls.Add(this.VZoom_ADD);
			this.GB_VideoAdjust.Controls.Add(this.label9);
			this.GB_VideoAdjust.Controls.Add(this.VS_DOWN);
			this.GB_VideoAdjust.Controls.Add(this.VS_UP);
			this.GB_VideoAdjust.Controls.Add(this.HS_RIGHT);
			this.GB_VideoAdjust.Controls.Add(this.HS_LEFT);
			this.GB_VideoAdjust.Controls.Add(this.Zoom_SUB);
			this.GB_VideoAdjust.Controls.Add(this.Zoom_ADD);
			this.GB_VideoAdjust.Controls.Add(this.label80);
			this.GB_VideoAdjust.Controls.Add(this.label79);
			this.GB_VideoAdjust.Controls.Add(this.label78);
			this.GB_VideoAdjust.Location = new System.Drawing.Point(408, 252);
			this.GB_VideoAdjust.Name = "GB_VideoAdjust";
			this.GB_VideoAdjust.Size = new System.Drawing.Size(271, 174);
			this.GB_VideoAdjust.TabIndex = 95;
			this.GB_VideoAdjust.TabStop = false;
			this.GB_VideoAdjust.Text = "Video Adjustment";
			// 
			// VZoom_SUB
			// 
			this.VZoom_SUB.Image = global::SerialCom.Properties.Resources.Subtract;
			// All eight adjustment pictures share Video_Adjustment_Click, so the handler can tell
			// them apart only through sender. Any further control wired to it must also be
			// recognised there.
			this.VZoom_SUB.Location = new System.Drawing.Point(194, 63);
			this.VZoom_SUB.Name = "VZoom_SUB";
			this.VZoom_SUB.Size = new System.Drawing.Size(30, 30);
			// StretchImage scales the resource image to the 30x30 box, whatever the image's own
			// pixel size.
			this.VZoom_SUB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.VZoom_SUB.TabIndex = 77;
			this.VZoom_SUB.TabStop = false;
			this.VZoom_SUB.Click += new System.EventHandler(this.Video_Adjustment_Click);
			// 
			// VZoom_ADD
			// 
			this.VZoom_ADD.Image = global::SerialCom.Properties.Resources.Add;
			this.VZoom_ADD.Location = new System.Drawing.Point(138, 63);
			this.VZoom_ADD.Name = "VZoom_ADD";
			this.VZoom_ADD.Size = new System.Drawing.Size(30, 30);
			this.VZoom_ADD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.VZoom_ADD.TabIndex = 76;
			this.VZoom_ADD.TabStop = false;
			this.VZoom_ADD.Click += new System.EventHandler(this.Video_Adjustment_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			// An AutoSize label recomputes its Size from Text and Font during layout. The Size
			// written here is only a starting value, and changing the text resizes the label.
			this.label9.Location = new System.Drawing.Point(20, 74);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(92, 14);
			this.label9.TabIndex = 75;
			this.label9.Text = "V - Zoom In/Out";
			// 
			// VS_DOWN
			// 
			this.VS_DOWN.Image = global::SerialCom.Properties.Resources.MotionD;
			this.VS_DOWN.Location = new System.Drawing.Point(195, 133);
			this.VS_DOWN.Name = "VS_DOWN";
			this.VS_DOWN.Size = new System.Drawing.Size(30, 30);
			this.VS_DOWN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.VS_DOWN.TabIndex = 74;
			this.VS_DOWN.TabStop = false;
			this.VS_DOWN.Click += new System.EventHandler(this.Video_Adjustment_Click);
			// 
			// VS_UP
			// 
			this.VS_UP.Image = global::SerialCom.Properties.Resources.MotionU;
			this.VS_UP.Location = new System.Drawing.Point(139, 133);
			this.VS_UP.Name = "VS_UP";
			this.VS_UP.Size = new System.Drawing.Size(30, 30);
			this.VS_UP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.VS_UP.TabIndex = 73;
			this.VS_UP.TabStop = false;
			this.VS_UP.Click += new System.EventHandler(this.Video_Adjustment_Click);
			// 
			// HS_RIGHT
			// 
			this.HS_RIGHT.Image = global::SerialCom.Properties.Resources.MotionR;
			this.HS_RIGHT.Location = new System.Drawing.Point(195, 97);
			this.HS_RIGHT.Name = "HS_RIGHT";
			this.HS_RIGHT.Size = new System.Drawing.Size(30, 30);
			this.HS_RIGHT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.HS_RIGHT.TabIndex = 72;
			this.HS_RIGHT.TabStop = false;
			this.HS_RIGHT.Click += new System.EventHandler(this.Video_Adjustment_Click);
			// 
			// HS_LEFT
			// 
			this.HS_LEFT.Image = global::SerialCom.Properties.Resources.MotionL;
			this.HS_LEFT.Location = new System.Drawing.Point(139, 97);
			this.HS_LEFT.Name = "HS_LEFT";
			this.HS_LEFT.Size = new System.Drawing.Size(30, 30);
			this.HS_LEFT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.HS_LEFT.TabIndex = 71;
			this.HS_LEFT.TabStop = false;
			this.HS_LEFT.Click += new System.EventHandler(this.Video_Adjustment_Click);
			// 
			// Zoom_SUB
			// 
			this.Zoom_SUB.Image = global::SerialCom.Properties.Resources.Subtract;
			this.Zoom_SUB.Location = new System.Drawing.Point(194, 27);
			this.Zoom_SUB.Name = "Zoom_SUB";
			this.Zoom_SUB.Size = new System.Drawing.Size(30, 30);
			this.Zoom_SUB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Zoom_SUB.TabIndex = 70;
			this.Zoom_SUB.TabStop = false;
			this.Zoom_SUB.Click += new System.EventHandler(this.Video_Adjustment_Click);
			// 
			// Zoom_ADD
			// 
			this.Zoom_ADD.Image = global::SerialCom.Properties.Resources.Add;
			this.Zoom_ADD.Location = new System.Drawing.Point(138, 27);
			this.Zoom_ADD.Name = "Zoom_ADD";
			this.Zoom_ADD.Size = new System.Drawing.Size(30, 30);
			this.Zoom_ADD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Zoom_ADD.TabIndex = 69;
			this.Zoom_ADD.TabStop = false;
			this.Zoom_ADD.Click += new System.EventHandler(this.Video_Adjustment_Click);
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(20, 145);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(74, 14);
			this.label80.TabIndex = 68;
			this.label80.Text = "Vertical Shift";
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(20, 106);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(91, 14);
			this.label79.TabIndex = 67;
			this.label79.Text = "Horizontal Shift";
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(20, 38);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(93, 14);
			this.label78.TabIndex = 66;
			this.label78.Text = "H - Zoom In/Out";
			// 
			// groupBox35
			// 
			this.groupBox35.Controls.Add(this.DigitalPath_vw);
			// Controls.Add makes each control a child of this group box. Location values for the
			// children are relative to the box, not the form.
			this.groupBox35.Controls.Add(this.label77);
			this.groupBox35.Controls.Add(this.Mute_vw);
			this.groupBox35.Controls.Add(this.CB_Audio_VW);
			this.groupBox35.Location = new System.Drawing.Point(383, 12);
			this.groupBox35.Name = "groupBox35";
			this.groupBox35.Size = new System.Drawing.Size(278, 136);
			this.groupBox35.TabIndex = 94;
			this.groupBox35.TabStop = false;
			this.groupBox35.Text = "Audio Control";
			// 
			// DigitalPath_vw
			// 
			this.DigitalPath_vw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DigitalPath_vw.FormattingEnabled = true;
			this.DigitalPath_vw.Items.AddRange(new object[] {
            "Output1",
            "Output2",
            "Output3",
            "Output4"});
			this.DigitalPath_vw.Location = new System.Drawing.Point(88, 97);
			this.DigitalPath_vw.Name = "DigitalPath_vw";
			this.DigitalPath_vw.Size = new System.Drawing.Size(140, 22);
			this.DigitalPath_vw.TabIndex = 66;
			// Hidden, so the user cannot commit a choice here. Its handler is not reached unless
			// the box is made visible.
			this.DigitalPath_vw.Visible = false;
			this.DigitalPath_vw.SelectionChangeCommitted += new System.EventHandler(this.DigitalPath_SelectionChangeCommitted);
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(20, 75);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(77, 14);
			this.label77.TabIndex = 65;
			this.label77.Text = "SPDIF/stereo";
			// Hidden together with DigitalPath_vw, so the caption and the box appear or disappear
			// as a pair.
			this.label77.Visible = false;
			// 
			// Mute_vw
			// 
			this.Mute_vw.AutoSize = true;
			this.Mute_vw.Location = new System.Drawing.Point(179, 33);
			this.Mute_vw.Name = "Mute_vw";
			this.Mute_vw.Size = new System.Drawing.Size(54, 18);
			this.Mute_vw.TabIndex = 61;
			this.Mute_vw.Text = "Mute";
			this.Mute_vw.UseVisualStyleBackColor = true;
			this.Mute_vw.Click += new System.EventHandler(this.Mute_mv_Click);
			// 
			// CB_Audio_VW
			// 
			this.CB_Audio_VW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_Audio_VW.FormattingEnabled = true;
			// Indexes 0 to 3 are the four inputs and index 4 is SPDIF. Adding an entry before
			// SPDIF moves it to a new index.
			this.CB_Audio_VW.Items.AddRange(new object[] {
            "Input 1 ",
            "Input 2",
            "Input 3",
            "Input 4",
            "SPDIF"});
			this.CB_Audio_VW.Location = new System.Drawing.Point(21, 31);
			this.CB_Audio_VW.Name = "CB_Audio_VW";
			this.CB_Audio_VW.Size = new System.Drawing.Size(140, 22);
			this.CB_Audio_VW.TabIndex = 49;
			this.CB_Audio_VW.SelectionChangeCommitted += new System.EventHandler(this.CB_Audio_Mv_SelectionChangeCommitted);
			// 
			// GroupVW_Display
			// 
			this.GroupVW_Display.Controls.Add(this.VW_UD);
			// Layout buttons appear in this group in the order of the Add calls. The seven layout
			// pictures all share one click handler.
			this.GroupVW_Display.Controls.Add(this.VW1x4);
			this.GroupVW_Display.Controls.Add(this.VW1x3);
			this.GroupVW_Display.Controls.Add(this.VW1x2);
			this.GroupVW_Display.Controls.Add(this.VW4x1);
			this.GroupVW_Display.Controls.Add(this.VW3x1);
			this.GroupVW_Display.Controls.Add(this.VW2x1);
			this.GroupVW_Display.Controls.Add(this.VW2x2);
			this.GroupVW_Display.Controls.Add(this.VW_Mode_RX4);
			this.GroupVW_Display.Controls.Add(this.VW_Mode_RX3);
			this.GroupVW_Display.Controls.Add(this.VW_Mode_RX2);
			this.GroupVW_Display.Controls.Add(this.VW_Mode_RX1);
			this.GroupVW_Display.Controls.Add(this.VW_Mode_Off);
			this.GroupVW_Display.Location = new System.Drawing.Point(10, 12);
			this.GroupVW_Display.Name = "GroupVW_Display";
			this.GroupVW_Display.Size = new System.Drawing.Size(367, 194);
			this.GroupVW_Display.TabIndex = 0;
			this.GroupVW_Display.TabStop = false;
			this.GroupVW_Display.Text = "Video Wall Display";
			// 
			// VW_UD
			// 
			this.VW_UD.Location = new System.Drawing.Point(247, 131);
			this.VW_UD.Name = "VW_UD";
			this.VW_UD.Size = new System.Drawing.Size(80, 47);
			this.VW_UD.TabIndex = 12;
			this.VW_UD.Text = "User Define";
			this.VW_UD.UseVisualStyleBackColor = true;
			this.VW_UD.Click += new System.EventHandler(this.VW_UD_Click);
			// 
			// VW1x4
			// 
			this.VW1x4.Image = ((System.Drawing.Image)(resources.GetObject("VW1x4.Image")));
			this.VW1x4.Location = new System.Drawing.Point(181, 127);
			this.VW1x4.Name = "VW1x4";
			this.VW1x4.Size = new System.Drawing.Size(35, 50);
			this.VW1x4.TabIndex = 11;
			this.VW1x4.TabStop = false;
			// The seven layout pictures share VW_DefaultMode_Click, so the handler must work out
			// the chosen layout from sender.
			this.VW1x4.Click += new System.EventHandler(this.VW_DefaultMode_Click);
			// 
			// VW1x3
			// 
			this.VW1x3.Image = ((System.Drawing.Image)(resources.GetObject("VW1x3.Image")));
			this.VW1x3.Location = new System.Drawing.Point(100, 127);
			this.VW1x3.Name = "VW1x3";
			this.VW1x3.Size = new System.Drawing.Size(35, 50);
			this.VW1x3.TabIndex = 10;
			this.VW1x3.TabStop = false;
			this.VW1x3.Click += new System.EventHandler(this.VW_DefaultMode_Click);
			// 
			// VW1x2
			// 
			this.VW1x2.Image = ((System.Drawing.Image)(resources.GetObject("VW1x2.Image")));
			this.VW1x2.Location = new System.Drawing.Point(19, 127);
			this.VW1x2.Name = "VW1x2";
			this.VW1x2.Size = new System.Drawing.Size(35, 50);
			this.VW1x2.TabIndex = 9;
			this.VW1x2.TabStop = false;
			this.VW1x2.Click += new System.EventHandler(this.VW_DefaultMode_Click);
			// 
			// VW4x1
			// 
			this.VW4x1.Image = ((System.Drawing.Image)(resources.GetObject("VW4x1.Image")));
			this.VW4x1.Location = new System.Drawing.Point(262, 65);
			this.VW4x1.Name = "VW4x1";
			this.VW4x1.Size = new System.Drawing.Size(35, 50);
			this.VW4x1.TabIndex = 8;
			this.VW4x1.TabStop = false;
			this.VW4x1.Click += new System.EventHandler(this.VW_DefaultMode_Click);
			// 
			// VW3x1
			// 
			this.VW3x1.Image = ((System.Drawing.Image)(resources.GetObject("VW3x1.Image")));
			this.VW3x1.Location = new System.Drawing.Point(181, 65);
			this.VW3x1.Name = "VW3x1";
			this.VW3x1.Size = new System.Drawing.Size(35, 50);
			this.VW3x1.TabIndex = 7;
			this.VW3x1.TabStop = false;
			this.VW3x1.Click += new System.EventHandler(this.VW_DefaultMode_Click);
			// 
			// VW2x1
			// 
			this.VW2x1.Image = ((System.Drawing.Image)(resources.GetObject("VW2x1.Image")));
			this.VW2x1.Location = new System.Drawing.Point(100, 65);
			this.VW2x1.Name = "VW2x1";
			this.VW2x1.Size = new System.Drawing.Size(35, 50);
			this.VW2x1.TabIndex = 6;
			this.VW2x1.TabStop = false;
			this.VW2x1.Click += new System.EventHandler(this.VW_DefaultMode_Click);
			// 
			// VW2x2
			// 
			this.VW2x2.Image = ((System.Drawing.Image)(resources.GetObject("VW2x2.Image")));
			this.VW2x2.Location = new System.Drawing.Point(19, 65);
			this.VW2x2.Name = "VW2x2";
			this.VW2x2.Size = new System.Drawing.Size(35, 50);
			this.VW2x2.TabIndex = 5;
			this.VW2x2.TabStop = false;
			this.VW2x2.Click += new System.EventHandler(this.VW_DefaultMode_Click);
			// 
			// VW_Mode_RX4
			// 
			this.VW_Mode_RX4.AutoSize = true;
			this.VW_Mode_RX4.Location = new System.Drawing.Point(247, 26);
			this.VW_Mode_RX4.Name = "VW_Mode_RX4";
			this.VW_Mode_RX4.Size = new System.Drawing.Size(63, 18);
			this.VW_Mode_RX4.TabIndex = 4;
			this.VW_Mode_RX4.Text = "Input 4";
			this.VW_Mode_RX4.UseVisualStyleBackColor = true;
			this.VW_Mode_RX4.Click += new System.EventHandler(this.VW_Mode_RX_Click);
			// 
			// VW_Mode_RX3
			// 
			this.VW_Mode_RX3.AutoSize = true;
			this.VW_Mode_RX3.Location = new System.Drawing.Point(172, 26);
			this.VW_Mode_RX3.Name = "VW_Mode_RX3";
			this.VW_Mode_RX3.Size = new System.Drawing.Size(63, 18);
			this.VW_Mode_RX3.TabIndex = 3;
			this.VW_Mode_RX3.Text = "Input 3";
			this.VW_Mode_RX3.UseVisualStyleBackColor = true;
			this.VW_Mode_RX3.Click += new System.EventHandler(this.VW_Mode_RX_Click);
			// 
			// VW_Mode_RX2
			// 
			this.VW_Mode_RX2.AutoSize = true;
			this.VW_Mode_RX2.Location = new System.Drawing.Point(97, 26);
			this.VW_Mode_RX2.Name = "VW_Mode_RX2";
			this.VW_Mode_RX2.Size = new System.Drawing.Size(63, 18);
			this.VW_Mode_RX2.TabIndex = 2;
			this.VW_Mode_RX2.Text = "Input 2";
			this.VW_Mode_RX2.UseVisualStyleBackColor = true;
			this.VW_Mode_RX2.Click += new System.EventHandler(this.VW_Mode_RX_Click);
			// 
			// VW_Mode_RX1
			// 
			this.VW_Mode_RX1.AutoSize = true;
			// Radio buttons in the same container are mutually exclusive, so Input 1 being checked
			// leaves Inputs 2 to 4 clear. With Off hidden, the box starts with one of the four
			// inputs selected. Setting Checked here does not raise Click, because the handler is
			// subscribed afterwards and Click does not follow code changes.
			this.VW_Mode_RX1.Checked = true;
			this.VW_Mode_RX1.Location = new System.Drawing.Point(22, 26);
			this.VW_Mode_RX1.Name = "VW_Mode_RX1";
			this.VW_Mode_RX1.Size = new System.Drawing.Size(63, 18);
			this.VW_Mode_RX1.TabIndex = 1;
			// In a radio group only the checked button is a tab stop. Arrow keys move the
			// selection within the group.
			this.VW_Mode_RX1.TabStop = true;
			this.VW_Mode_RX1.Text = "Input 1";
			this.VW_Mode_RX1.UseVisualStyleBackColor = true;
			// Clicking an input that is already checked still raises Click. The handler therefore
			// runs even when the selection does not change.
			this.VW_Mode_RX1.Click += new System.EventHandler(this.VW_Mode_RX_Click);
			// 
			// VW_Mode_Off
			// 
			this.VW_Mode_Off.AutoSize = true;
			this.VW_Mode_Off.Location = new System.Drawing.Point(327, 26);
			this.VW_Mode_Off.Name = "VW_Mode_Off";
			this.VW_Mode_Off.Size = new System.Drawing.Size(40, 18);
			this.VW_Mode_Off.TabIndex = 0;
			this.VW_Mode_Off.Text = "Off";
			this.VW_Mode_Off.UseVisualStyleBackColor = true;
			// Off is hidden, so it cannot be clicked and VW_Mode_Click is not reached from this
			// button until it is shown. It uses a different handler from the four input buttons.
			this.VW_Mode_Off.Visible = false;
			this.VW_Mode_Off.Click += new System.EventHandler(this.VW_Mode_Click);
			// 
			// VW_update
			// 
			this.VW_update.Location = new System.Drawing.Point(665, 19);
			this.VW_update.Name = "VW_update";
			this.VW_update.Size = new System.Drawing.Size(54, 36);
			this.VW_update.TabIndex = 91;
			this.VW_update.Text = "update";
			this.VW_update.UseVisualStyleBackColor = true;
			this.VW_update.Click += new System.EventHandler(this.VW_update_Click);
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(568, 545);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(119, 14);
			this.label75.TabIndex = 93;
			this.label75.Text = "Output Source Select";
			this.label75.Visible = false;
			// 
			// VW_Panel
			// 
			this.VW_Panel.Location = new System.Drawing.Point(11, 217);
			this.VW_Panel.Name = "VW_Panel";
			this.VW_Panel.Size = new System.Drawing.Size(395, 240);
			this.VW_Panel.TabIndex = 1;
			// MouseUp reports coordinates relative to this panel's 395x240 client area, not to the
			// form.
			this.VW_Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VW_Panel_MouseUp);
			// 
			// CB_VW_Src
			// 
			this.CB_VW_Src.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_VW_Src.FormattingEnabled = true;
			this.CB_VW_Src.Items.AddRange(new object[] {
            "Input 1",
            "Input 2",
            "Input 3",
            "Input 4"});
			this.CB_VW_Src.Location = new System.Drawing.Point(569, 566);
			this.CB_VW_Src.Name = "CB_VW_Src";
			this.CB_VW_Src.Size = new System.Drawing.Size(138, 22);
			this.CB_VW_Src.TabIndex = 60;
			// Hidden with label75. No user selection can reach CB_VW_Src_SelectionChangeCommitted
			// while the box stays hidden.
			this.CB_VW_Src.Visible = false;
			this.CB_VW_Src.SelectionChangeCommitted += new System.EventHandler(this.CB_VW_Src_SelectionChangeCommitted);
			// 
			// VW_UserPos
			// 
			this.VW_UserPos.Controls.Add(this.vw_set1);
			this.VW_UserPos.Controls.Add(this.LB_Rect_Width);
			this.VW_UserPos.Controls.Add(this.LB_Rect_Height);
			this.VW_UserPos.Controls.Add(this.LB_Rect_VS);
			this.VW_UserPos.Controls.Add(this.LB_Rect_HS);
			this.VW_UserPos.Controls.Add(this.VW1);
			this.VW_UserPos.Controls.Add(this.TB_Rect_HS);
			this.VW_UserPos.Controls.Add(this.TB_Rect_Height);
			this.VW_UserPos.Controls.Add(this.VW2);
			this.VW_UserPos.Controls.Add(this.VW4);
			this.VW_UserPos.Controls.Add(this.TB_Rect_Width);
			this.VW_UserPos.Controls.Add(this.VW3);
			this.VW_UserPos.Controls.Add(this.TB_Rect_VS);
			this.VW_UserPos.Location = new System.Drawing.Point(11, 464);
			this.VW_UserPos.Name = "VW_UserPos";
			this.VW_UserPos.Size = new System.Drawing.Size(395, 120);
			this.VW_UserPos.TabIndex = 92;
			// 
			// vw_set1
			// 
			this.vw_set1.Location = new System.Drawing.Point(276, 50);
			this.vw_set1.Name = "vw_set1";
			this.vw_set1.Size = new System.Drawing.Size(60, 50);
			this.vw_set1.TabIndex = 39;
			this.vw_set1.Text = "set";
			this.vw_set1.UseVisualStyleBackColor = true;
			this.vw_set1.Click += new System.EventHandler(this.vw_set1_Click);
			// 
			// LB_Rect_Width
			// 
			this.LB_Rect_Width.AutoSize = true;
			this.LB_Rect_Width.Location = new System.Drawing.Point(138, 53);
			this.LB_Rect_Width.Name = "LB_Rect_Width";
			this.LB_Rect_Width.Size = new System.Drawing.Size(43, 14);
			this.LB_Rect_Width.TabIndex = 34;
			this.LB_Rect_Width.Text = "Width:";
			// 
			// LB_Rect_Height
			// 
			this.LB_Rect_Height.AutoSize = true;
			this.LB_Rect_Height.Location = new System.Drawing.Point(138, 81);
			this.LB_Rect_Height.Name = "LB_Rect_Height";
			this.LB_Rect_Height.Size = new System.Drawing.Size(46, 14);
			this.LB_Rect_Height.TabIndex = 35;
			this.LB_Rect_Height.Text = "Height:";
			// 
			// LB_Rect_VS
			// 
			this.LB_Rect_VS.AutoSize = true;
			this.LB_Rect_VS.Location = new System.Drawing.Point(20, 81);
			this.LB_Rect_VS.Name = "LB_Rect_VS";
			this.LB_Rect_VS.Size = new System.Drawing.Size(45, 14);
			this.LB_Rect_VS.TabIndex = 33;
			this.LB_Rect_VS.Text = "V Start:";
			// 
			// LB_Rect_HS
			// 
			this.LB_Rect_HS.AutoSize = true;
			this.LB_Rect_HS.Location = new System.Drawing.Point(19, 53);
			this.LB_Rect_HS.Name = "LB_Rect_HS";
			this.LB_Rect_HS.Size = new System.Drawing.Size(46, 14);
			this.LB_Rect_HS.TabIndex = 32;
			this.LB_Rect_HS.Text = "H Start:";
			// 
			// VW1
			// 
			this.VW1.AutoSize = true;
			// VW1 to VW4 sit in VW_UserPos, a separate container from the input radios above.
			// Picking an output here therefore leaves the selected input unchanged, and Output 1
			// starts checked independently.
			this.VW1.Checked = true;
			this.VW1.Location = new System.Drawing.Point(18, 19);
			this.VW1.Name = "VW1";
			this.VW1.Size = new System.Drawing.Size(71, 18);
			this.VW1.TabIndex = 2;
			this.VW1.TabStop = true;
			this.VW1.Text = "Output 1";
			this.VW1.UseVisualStyleBackColor = true;
			// The four output radios share Btn_ViewTV_Click, and the handler must identify the
			// output from sender. As with the input radios, clicking the already-checked output
			// raises Click again.
			this.VW1.Click += new System.EventHandler(this.Btn_ViewTV_Click);
			// 
			// TB_Rect_HS
			// 
			this.TB_Rect_HS.Location = new System.Drawing.Point(69, 50);
			// MaxLength 4 caps typed or pasted text at four characters, for example up to "9999"
			// for a number. It does not restrict input to digits, and Text assigned from code is
			// not limited. Anything that parses these boxes must cope with empty or non-numeric
			// text.
			this.TB_Rect_HS.MaxLength = 4;
			this.TB_Rect_HS.Name = "TB_Rect_HS";
			this.TB_Rect_HS.Size = new System.Drawing.Size(56, 22);
			this.TB_Rect_HS.TabIndex = 28;
			// 
			// TB_Rect_Height
			// 
			this.TB_Rect_Height.Location = new System.Drawing.Point(188, 78);
			this.TB_Rect_Height.MaxLength = 4;
			this.TB_Rect_Height.Name = "TB_Rect_Height";
			this.TB_Rect_Height.Size = new System.Drawing.Size(56, 22);
			this.TB_Rect_Height.TabIndex = 31;
			// 
			// VW2
			// 
			this.VW2.AutoSize = true;
			this.VW2.Location = new System.Drawing.Point(95, 19);
			this.VW2.Name = "VW2";
			this.VW2.Size = new System.Drawing.Size(71, 18);
			this.VW2.TabIndex = 3;
			this.VW2.Text = "Output 2";
			this.VW2.UseVisualStyleBackColor = true;
			this.VW2.Click += new System.EventHandler(this.Btn_ViewTV_Click);
			// 
			// VW4
			// 
			this.VW4.AutoSize = true;
			this.VW4.Location = new System.Drawing.Point(249, 19);
			this.VW4.Name = "VW4";
			this.VW4.Size = new System.Drawing.Size(71, 18);
			this.VW4.TabIndex = 5;
			this.VW4.Text = "Output 4";
			this.VW4.UseVisualStyleBackColor = true;
			this.VW4.Click += new System.EventHandler(this.Btn_ViewTV_Click);
			// 
			// TB_Rect_Width
			// 
			this.TB_Rect_Width.Location = new System.Drawing.Point(188, 50);
			this.TB_Rect_Width.MaxLength = 4;
			this.TB_Rect_Width.Name = "TB_Rect_Width";
			this.TB_Rect_Width.Size = new System.Drawing.Size(56, 22);
			this.TB_Rect_Width.TabIndex = 30;
			// 
			// VW3
			// 
			this.VW3.AutoSize = true;
			this.VW3.Location = new System.Drawing.Point(172, 19);
			this.VW3.Name = "VW3";
			this.VW3.Size = new System.Drawing.Size(71, 18);
			this.VW3.TabIndex = 4;
			this.VW3.Text = "Output 3";
			this.VW3.UseVisualStyleBackColor = true;
			this.VW3.Click += new System.EventHandler(this.Btn_ViewTV_Click);
			// 
			// TB_Rect_VS
			// 
			this.TB_Rect_VS.Location = new System.Drawing.Point(69, 78);
			this.TB_Rect_VS.MaxLength = 4;
			this.TB_Rect_VS.Name = "TB_Rect_VS";
			this.TB_Rect_VS.Size = new System.Drawing.Size(56, 22);
			this.TB_Rect_VS.TabIndex = 29;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(421, 443);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(41, 14);
			this.label37.TabIndex = 46;
			this.label37.Text = "Div H :";
			this.label37.Visible = false;
			// 
			// TB_FINETUNE_R
			// 
			this.TB_FINETUNE_R.Location = new System.Drawing.Point(651, 513);
			this.TB_FINETUNE_R.MaxLength = 4;
			this.TB_FINETUNE_R.Name = "TB_FINETUNE_R";
			this.TB_FINETUNE_R.Size = new System.Drawing.Size(56, 22);
			this.TB_FINETUNE_R.TabIndex = 59;
			// The fine-tune and divider boxes and their captions are built and placed but hidden.
			// Their Text stays empty unless code sets it.
			this.TB_FINETUNE_R.Visible = false;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(565, 491);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(58, 14);
			this.label42.TabIndex = 51;
			this.label42.Text = "left shift :";
			this.label42.Visible = false;
			// 
			// TB_FINETUNE_L
			// 
			this.TB_FINETUNE_L.Location = new System.Drawing.Point(651, 487);
			this.TB_FINETUNE_L.MaxLength = 4;
			this.TB_FINETUNE_L.Name = "TB_FINETUNE_L";
			this.TB_FINETUNE_L.Size = new System.Drawing.Size(56, 22);
			this.TB_FINETUNE_L.TabIndex = 58;
			this.TB_FINETUNE_L.Visible = false;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(565, 518);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(65, 14);
			this.label43.TabIndex = 52;
			this.label43.Text = "right shift :";
			this.label43.Visible = false;
			// 
			// TB_FINETUNE_B
			// 
			this.TB_FINETUNE_B.Location = new System.Drawing.Point(651, 461);
			this.TB_FINETUNE_B.MaxLength = 4;
			this.TB_FINETUNE_B.Name = "TB_FINETUNE_B";
			this.TB_FINETUNE_B.Size = new System.Drawing.Size(56, 22);
			this.TB_FINETUNE_B.TabIndex = 57;
			this.TB_FINETUNE_B.Visible = false;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(566, 464);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(79, 14);
			this.label41.TabIndex = 50;
			this.label41.Text = "Bottom shift :";
			this.label41.Visible = false;
			// 
			// TB_DIVH
			// 
			this.TB_DIVH.Location = new System.Drawing.Point(506, 444);
			this.TB_DIVH.MaxLength = 4;
			this.TB_DIVH.Name = "TB_DIVH";
			this.TB_DIVH.Size = new System.Drawing.Size(56, 22);
			this.TB_DIVH.TabIndex = 53;
			this.TB_DIVH.Visible = false;
			// 
			// TB_FINETUNE_T
			// 
			this.TB_FINETUNE_T.Location = new System.Drawing.Point(651, 435);
			this.TB_FINETUNE_T.MaxLength = 4;
			this.TB_FINETUNE_T.Name = "TB_FINETUNE_T";
			this.TB_FINETUNE_T.Size = new System.Drawing.Size(56, 22);
			this.TB_FINETUNE_T.TabIndex = 56;
			this.TB_FINETUNE_T.Visible = false;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(565, 437);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(59, 14);
			this.label40.TabIndex = 49;
			this.label40.Text = "Top shift :";
			this.label40.Visible = false;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(421, 470);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(40, 14);
			this.label38.TabIndex = 47;
			this.label38.Text = "Div V :";
			this.label38.Visible = false;
			// 
			// TB_DIVV
			// 
			this.TB_DIVV.Location = new System.Drawing.Point(506, 470);
			this.TB_DIVV.MaxLength = 4;
			this.TB_DIVV.Name = "TB_DIVV";
			this.TB_DIVV.Size = new System.Drawing.Size(56, 22);
			this.TB_DIVV.TabIndex = 54;
			this.TB_DIVV.Visible = false;
			// 
			// TB_DIVS
			// 
			this.TB_DIVS.Location = new System.Drawing.Point(506, 496);
			this.TB_DIVS.MaxLength = 4;
			this.TB_DIVS.Name = "TB_DIVS";
			this.TB_DIVS.Size = new System.Drawing.Size(56, 22);
			this.TB_DIVS.TabIndex = 55;
			this.TB_DIVS.Visible = false;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(420, 497);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(46, 14);
			this.label39.TabIndex = 48;
			this.label39.Text = "Select :";
			this.label39.Visible = false;
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.groupBox24);
			this.tabPage8.Controls.Add(this.groupBox8);
			this.tabPage8.Location = new System.Drawing.Point(4, 23);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			// A TabPage's TabIndex does not decide where the page sits among the tabs. That
			// follows its position in the parent TabControl's TabPages collection.
			this.tabPage8.Size = new System.Drawing.Size(729, 605);
			this.tabPage8.TabIndex = 7;
			this.tabPage8.Text = "EDID";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// groupBox24
			// 
			this.groupBox24.Controls.Add(this.LoadEDID);
			this.groupBox24.Controls.Add(this.UserEDID);
			this.groupBox24.Controls.Add(this.EDIDFilePath);
			this.groupBox24.Controls.Add(this.EDIDFile_L);
			this.groupBox24.Controls.Add(this.label61);
			this.groupBox24.Controls.Add(this.CB_UserEDID);
			this.groupBox24.Location = new System.Drawing.Point(24, 236);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(334, 189);
			this.groupBox24.TabIndex = 46;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "User Define EDID ";
			// 
			// LoadEDID
			// 
			this.LoadEDID.Location = new System.Drawing.Point(106, 131);
			this.LoadEDID.Name = "LoadEDID";
			this.LoadEDID.Size = new System.Drawing.Size(92, 26);
			this.LoadEDID.TabIndex = 65;
			this.LoadEDID.Text = "Load";
			this.LoadEDID.UseVisualStyleBackColor = true;
			this.LoadEDID.Click += new System.EventHandler(this.LoadEDID_Click);
			// 
			// UserEDID
			// 
			this.UserEDID.Location = new System.Drawing.Point(204, 131);
			this.UserEDID.Name = "UserEDID";
			this.UserEDID.Size = new System.Drawing.Size(92, 26);
			this.UserEDID.TabIndex = 64;
			this.UserEDID.Text = "Apply";
			this.UserEDID.UseVisualStyleBackColor = true;
			this.UserEDID.Click += new System.EventHandler(this.UserEDID_Click);
			// 
			// EDIDFilePath
			// 
			this.EDIDFilePath.BackColor = System.Drawing.Color.Gainsboro;
			this.EDIDFilePath.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.EDIDFilePath.Location = new System.Drawing.Point(21, 104);
			this.EDIDFilePath.Name = "EDIDFilePath";
			// ReadOnly stops the user from typing a path, so this box's Text changes only from
			// code. The Gainsboro background with no border makes it read as a caption rather than
			// an input.
			this.EDIDFilePath.ReadOnly = true;
			this.EDIDFilePath.Size = new System.Drawing.Size(275, 15);
			this.EDIDFilePath.TabIndex = 63;
			// 
			// EDIDFile_L
			// 
			this.EDIDFile_L.AutoSize = true;
			// Calibri at 12 points with character set 0 (ANSI). If Calibri is not installed, GDI+
			// falls back to a default family, and because AutoSize is on the label's size will
			// change.
			this.EDIDFile_L.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EDIDFile_L.ForeColor = System.Drawing.Color.Black;
			this.EDIDFile_L.Location = new System.Drawing.Point(17, 76);
			this.EDIDFile_L.Name = "EDIDFile_L";
			this.EDIDFile_L.Size = new System.Drawing.Size(78, 19);
			this.EDIDFile_L.TabIndex = 62;
			this.EDIDFile_L.Text = "File Name:";
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(18, 42);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(40, 14);
			this.label61.TabIndex = 61;
			this.label61.Text = "Index:";
			// 
			// CB_UserEDID
			// 
			this.CB_UserEDID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_UserEDID.FormattingEnabled = true;
			// Slots here are indexes 0 to 3. The same "User Define n" entries sit at indexes 8 to
			// 11 in the EDID_RX lists, so "User Define 2" is index 1 here and index 9 there. Code
			// that moves between the two boxes has to apply that offset of 8.
			this.CB_UserEDID.Items.AddRange(new object[] {
            "User Define 1",
            "User Define 2",
            "User Define 3",
            "User Define 4"});
			this.CB_UserEDID.Location = new System.Drawing.Point(112, 39);
			this.CB_UserEDID.Name = "CB_UserEDID";
			this.CB_UserEDID.Size = new System.Drawing.Size(140, 22);
			// No handler is wired to this box. Its selection only matters when code reads it, and
			// it stays -1 until the user picks a slot.
			this.CB_UserEDID.TabIndex = 57;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label54);
			this.groupBox8.Controls.Add(this.label55);
			this.groupBox8.Controls.Add(this.label56);
			this.groupBox8.Controls.Add(this.label57);
			this.groupBox8.Controls.Add(this.EDID_RX4);
			this.groupBox8.Controls.Add(this.EDID_RX3);
			this.groupBox8.Controls.Add(this.EDID_RX2);
			this.groupBox8.Controls.Add(this.EDID_RX1);
			this.groupBox8.Location = new System.Drawing.Point(24, 30);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(334, 189);
			this.groupBox8.TabIndex = 45;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "EDID ";
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(44, 134);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(51, 14);
			this.label54.TabIndex = 64;
			this.label54.Text = "Input 4 :";
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(44, 104);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(51, 14);
			this.label55.TabIndex = 63;
			this.label55.Text = "Input 3 :";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(44, 74);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(51, 14);
			this.label56.TabIndex = 62;
			this.label56.Text = "Input 2 :";
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(44, 42);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(51, 14);
			this.label57.TabIndex = 61;
			this.label57.Text = "Input 1 :";
			// 
			// EDID_RX4
			// 
			this.EDID_RX4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EDID_RX4.FormattingEnabled = true;
			// Twelve entries in three blocks of four: Default at 0 to 3, Output at 4 to 7 and User
			// Define at 8 to 11. All four input boxes carry the same list in the same order, so an
			// index means the same thing whichever input it came from.
			this.EDID_RX4.Items.AddRange(new object[] {
            "Default 1",
            "Default 2",
            "Default 3",
            "Default 4",
            "Output 1",
            "Output 2",
            "Output 3",
            "Output 4",
            "User Define 1",
            "User Define 2",
            "User Define 3",
            "User Define 4"});
			this.EDID_RX4.Location = new System.Drawing.Point(112, 134);
			this.EDID_RX4.Name = "EDID_RX4";
			this.EDID_RX4.Size = new System.Drawing.Size(140, 22);
			this.EDID_RX4.TabIndex = 60;
			// The four input boxes share LearnEDID_SelectionChangeCommitted, and the handler must
			// tell which input changed from sender. Because the event is SelectionChangeCommitted,
			// setting the selection from code does not run it.
			this.EDID_RX4.SelectionChangeCommitted += new System.EventHandler(this.LearnEDID_SelectionChangeCommitted);
			// 
			// EDID_RX3
			// 
			this.EDID_RX3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EDID_RX3.FormattingEnabled = true;
			this.EDID_RX3.Items.AddRange(new object[] {
            "Default 1",
            "Default 2",
            "Default 3",
            "Default 4",
            "Output 1",
            "Output 2",
            "Output 3",
            "Output 4",
            "User Define 1",
            "User Define 2",
            "User Define 3",
            "User Define 4"});
			this.EDID_RX3.Location = new System.Drawing.Point(112, 103);
			this.EDID_RX3.Name = "EDID_RX3";
			this.EDID_RX3.Size = new System.Drawing.Size(140, 22);
			this.EDID_RX3.TabIndex = 59;
			this.EDID_RX3.SelectionChangeCommitted += new System.EventHandler(this.LearnEDID_SelectionChangeCommitted);
			// 
			// EDID_RX2
			// 
			this.EDID_RX2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EDID_RX2.FormattingEnabled = true;
			this.EDID_RX2.Items.AddRange(new object[] {
            "Default 1",
            "Default 2",
            "Default 3",
            "Default 4",
            "Output 1",
            "Output 2",
            "Output 3",
            "Output 4",
            "User Define 1",
            "User Define 2",
            "User Define 3",
            "User Define 4"});
			this.EDID_RX2.Location = new System.Drawing.Point(112, 73);
			this.EDID_RX2.Name = "EDID_RX2";
			this.EDID_RX2.Size = new System.Drawing.Size(140, 22);
			this.EDID_RX2.TabIndex = 58;
			this.EDID_RX2.SelectionChangeCommitted += new System.EventHandler(this.LearnEDID_SelectionChangeCommitted);
			// 
			// EDID_RX1
			// 
			this.EDID_RX1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EDID_RX1.FormattingEnabled = true;
			this.EDID_RX1.Items.AddRange(new object[] {
            "Default 1",
            "Default 2",
            "Default 3",
            "Default 4",
            "Output 1",
            "Output 2",
            "Output 3",
            "Output 4",
            "User Define 1",
            "User Define 2",
            "User Define 3",
            "User Define 4"});
			this.EDID_RX1.Location = new System.Drawing.Point(112, 39);
			this.EDID_RX1.Name = "EDID_RX1";
			this.EDID_RX1.Size = new System.Drawing.Size(140, 22);
			this.EDID_RX1.TabIndex = 57;
			this.EDID_RX1.SelectionChangeCommitted += new System.EventHandler(this.LearnEDID_SelectionChangeCommitted);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.tabSwitcher);
			this.tabPage4.Location = new System.Drawing.Point(4, 23);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(729, 605);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Switcher";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// tabSwitcher
			// 
			this.tabSwitcher.Controls.Add(this.SwitcherCtrl);
			// The order of these Add calls is the order the switcher sub-pages appear in.
			this.tabSwitcher.Controls.Add(this.USK);
			this.tabSwitcher.Controls.Add(this.DSK);
			this.tabSwitcher.Controls.Add(this.SW_WIPE);
			this.tabSwitcher.Controls.Add(this.TabCrop);
			this.tabSwitcher.Location = new System.Drawing.Point(7, 10);
			this.tabSwitcher.Name = "tabSwitcher";
			// SelectedIndex 0 opens the switcher on its first page, SwitcherCtrl.
			this.tabSwitcher.SelectedIndex = 0;
			this.tabSwitcher.Size = new System.Drawing.Size(722, 553);
			this.tabSwitcher.TabIndex = 0;
			// 
			// SwitcherCtrl
			// 
			this.SwitcherCtrl.Controls.Add(this.MX_TYPE_OUT4);
			this.SwitcherCtrl.Controls.Add(this.label69);
			this.SwitcherCtrl.Controls.Add(this.MX_TYPE_OUT2);
			this.SwitcherCtrl.Controls.Add(this.label68);
			this.SwitcherCtrl.Controls.Add(this.MX_TYPE_OUT1);
			this.SwitcherCtrl.Controls.Add(this.label67);
			this.SwitcherCtrl.Controls.Add(this.label66);
			this.SwitcherCtrl.Controls.Add(this.MX_TYPE_OUT3);
			this.SwitcherCtrl.Controls.Add(this.switcherMode);
			this.SwitcherCtrl.Controls.Add(this.groupBox30);
			this.SwitcherCtrl.Controls.Add(this.groupBox29);
			this.SwitcherCtrl.Controls.Add(this.textAutoTime);
			this.SwitcherCtrl.Controls.Add(this.AutoTime);
			this.SwitcherCtrl.Controls.Add(this.groupBox28);
			this.SwitcherCtrl.Controls.Add(this.SW_Cut);
			this.SwitcherCtrl.Controls.Add(this.groupBox6);
			this.SwitcherCtrl.Controls.Add(this.groupBox5);
			this.SwitcherCtrl.Controls.Add(this.SW_Auto);
			this.SwitcherCtrl.Controls.Add(this.switchBar);
			this.SwitcherCtrl.Location = new System.Drawing.Point(4, 23);
			this.SwitcherCtrl.Name = "SwitcherCtrl";
			this.SwitcherCtrl.Padding = new System.Windows.Forms.Padding(3);
			this.SwitcherCtrl.Size = new System.Drawing.Size(714, 526);
			this.SwitcherCtrl.TabIndex = 0;
			this.SwitcherCtrl.Text = "Swithcer";
			this.SwitcherCtrl.UseVisualStyleBackColor = true;
			// 
			// MX_TYPE_OUT4
			// 
			this.MX_TYPE_OUT4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MX_TYPE_OUT4.FormattingEnabled = true;
			// Fourteen entries with indexes 0 to 13. All four output path boxes carry the same
			// entries in the same order, so an index names the same path for every output.
			this.MX_TYPE_OUT4.Items.AddRange(new object[] {
            "Black Out",
            "PVW",
            "PGM",
            "PVW",
            "USK Source",
            "DSK Source",
            "PGM + USK",
            "PVW + USK",
            "PGM + USK + TRANSITION",
            "PVW + USK + TRANSITION",
            "PGM + USK + TRANSITION +DSK",
            "PVW + USK + TRANSITION +DSK",
			"USK KEY (mono)",
            "DSK KEY (mono)"});
			this.MX_TYPE_OUT4.Location = new System.Drawing.Point(256, 485);
			this.MX_TYPE_OUT4.Name = "MX_TYPE_OUT4";
			this.MX_TYPE_OUT4.Size = new System.Drawing.Size(219, 22);
			this.MX_TYPE_OUT4.TabIndex = 112;
			// All four output path boxes share MX_TYPE_OUT3_SelectedIndexChanged, so the handler
			// must read which box changed from sender. OUT2 and OUT4 raise it only when the user
			// commits a pick.
			this.MX_TYPE_OUT4.SelectionChangeCommitted += new System.EventHandler(this.MX_TYPE_OUT3_SelectedIndexChanged);
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.Location = new System.Drawing.Point(253, 463);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(110, 14);
			this.label69.TabIndex = 111;
			this.label69.Text = "HDMI4 Output Path";
			// 
			// MX_TYPE_OUT2
			// 
			this.MX_TYPE_OUT2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MX_TYPE_OUT2.FormattingEnabled = true;
			this.MX_TYPE_OUT2.Items.AddRange(new object[] {
            "Black Out",
            "PVW",
            "PGM",
            "PVW",
            "USK Source",
            "DSK Source",
            "PGM + USK",
            "PVW + USK",
            "PGM + USK + TRANSITION",
            "PVW + USK + TRANSITION",
            "PGM + USK + TRANSITION +DSK",
            "PVW + USK + TRANSITION +DSK",
			"USK KEY (mono)",
            "DSK KEY (mono)"});
			this.MX_TYPE_OUT2.Location = new System.Drawing.Point(256, 435);
			this.MX_TYPE_OUT2.Name = "MX_TYPE_OUT2";
			this.MX_TYPE_OUT2.Size = new System.Drawing.Size(219, 22);
			this.MX_TYPE_OUT2.TabIndex = 110;
			this.MX_TYPE_OUT2.SelectionChangeCommitted += new System.EventHandler(this.MX_TYPE_OUT3_SelectedIndexChanged);
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Location = new System.Drawing.Point(254, 414);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(110, 14);
			this.label68.TabIndex = 109;
			this.label68.Text = "HDMI2 Output Path";
			// 
			// MX_TYPE_OUT1
			// 
			this.MX_TYPE_OUT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MX_TYPE_OUT1.FormattingEnabled = true;
			this.MX_TYPE_OUT1.Items.AddRange(new object[] {
            "Black Out",
            "PVW",
            "PGM",
            "PVW",
            "USK Source",
            "DSK Source",
            "PGM + USK",
            "PVW + USK",
            "PGM + USK + TRANSITION",
            "PVW + USK + TRANSITION",
            "PGM + USK + TRANSITION +DSK",
            "PVW + USK + TRANSITION +DSK",
			"USK KEY (mono)",
            "DSK KEY (mono)"});
			this.MX_TYPE_OUT1.Location = new System.Drawing.Point(19, 435);
			this.MX_TYPE_OUT1.Name = "MX_TYPE_OUT1";
			this.MX_TYPE_OUT1.Size = new System.Drawing.Size(219, 22);
			this.MX_TYPE_OUT1.TabIndex = 108;
			// SelectedIndexChanged also fires when code sets SelectedIndex. For OUT1 and OUT3,
			// loading a value from code therefore runs the shared handler, while the same load on
			// OUT2 or OUT4 does not.
			this.MX_TYPE_OUT1.SelectedIndexChanged += new System.EventHandler(this.MX_TYPE_OUT3_SelectedIndexChanged);
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point(17, 414);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(110, 14);
			this.label67.TabIndex = 107;
			this.label67.Text = "HDMI1 Output Path";
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(17, 463);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(110, 14);
			this.label66.TabIndex = 106;
			this.label66.Text = "HDMI3 Output Path";
			// 
			// MX_TYPE_OUT3
			// 
			this.MX_TYPE_OUT3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MX_TYPE_OUT3.FormattingEnabled = true;
			this.MX_TYPE_OUT3.Items.AddRange(new object[] {
            "Black Out",
            "PVW",
            "PGM",
            "PVW",
            "USK Source",
            "DSK Source",
            "PGM + USK",
            "PVW + USK",
            "PGM + USK + TRANSITION",
            "PVW + USK + TRANSITION",
            "PGM + USK + TRANSITION +DSK",
            "PVW + USK + TRANSITION +DSK",
			"USK KEY (mono)",
            "DSK KEY (mono)"});
			this.MX_TYPE_OUT3.Location = new System.Drawing.Point(18, 485);
			this.MX_TYPE_OUT3.Name = "MX_TYPE_OUT3";
			this.MX_TYPE_OUT3.Size = new System.Drawing.Size(219, 22);
			this.MX_TYPE_OUT3.TabIndex = 105;
			// Wired to SelectedIndexChanged like OUT1, so a programmatic selection here also runs
			// the handler.
			this.MX_TYPE_OUT3.SelectedIndexChanged += new System.EventHandler(this.MX_TYPE_OUT3_SelectedIndexChanged);
			// 
			// switcherMode
			// 
			this.switcherMode.Location = new System.Drawing.Point(18, 12);
			this.switcherMode.Name = "switcherMode";
			this.switcherMode.Size = new System.Drawing.Size(61, 54);
			this.switcherMode.TabIndex = 104;
			this.switcherMode.Text = "swithcer Mode";
			this.switcherMode.UseVisualStyleBackColor = true;
			this.switcherMode.Click += new System.EventHandler(this.switcherMode_Click);
			// 
			// groupBox30
			// 
			this.groupBox30.Controls.Add(this.SW_USK_AIR);
			this.groupBox30.Controls.Add(this.SW_Key);
			this.groupBox30.Controls.Add(this.SW_VIDEO);
			this.groupBox30.Location = new System.Drawing.Point(344, 79);
			this.groupBox30.Name = "groupBox30";
			this.groupBox30.Size = new System.Drawing.Size(175, 206);
			this.groupBox30.TabIndex = 102;
			this.groupBox30.TabStop = false;
			this.groupBox30.Text = "Transition Mode";
			// 
			// SW_USK_AIR
			// 
			this.SW_USK_AIR.BackColor = System.Drawing.Color.Transparent;
			this.SW_USK_AIR.Location = new System.Drawing.Point(12, 27);
			this.SW_USK_AIR.Name = "SW_USK_AIR";
			this.SW_USK_AIR.Size = new System.Drawing.Size(58, 57);
			this.SW_USK_AIR.TabIndex = 97;
			this.SW_USK_AIR.Text = "ON AIR";
			// UseVisualStyleBackColor false lets BackColor be painted. With true, the themed face
			// is drawn instead and the colour highlights used on these buttons would not show.
			this.SW_USK_AIR.UseVisualStyleBackColor = false;
			this.SW_USK_AIR.Click += new System.EventHandler(this.transitionModeSelect);
			// 
			// SW_Key
			// 
			this.SW_Key.BackColor = System.Drawing.Color.Transparent;
			this.SW_Key.Enabled = false;
			this.SW_Key.Location = new System.Drawing.Point(95, 125);
			this.SW_Key.Name = "SW_Key";
			this.SW_Key.Size = new System.Drawing.Size(58, 57);
			this.SW_Key.TabIndex = 96;
			this.SW_Key.Text = " USK   KEY";
			this.SW_Key.UseVisualStyleBackColor = false;
			this.SW_Key.Click += new System.EventHandler(this.transitionModeSelect);
			// 
			// SW_VIDEO
			// 
			this.SW_VIDEO.BackColor = System.Drawing.Color.Yellow;
			// SW_VIDEO and SW_Key start disabled, so until code enables them, ON AIR is the only
			// transition mode button that accepts clicks. A disabled button raises no Click.
			// SW_VIDEO still shows the yellow highlight of the selected mode.
			this.SW_VIDEO.Enabled = false;
			this.SW_VIDEO.Location = new System.Drawing.Point(12, 125);
			this.SW_VIDEO.Name = "SW_VIDEO";
			this.SW_VIDEO.Size = new System.Drawing.Size(58, 57);
			this.SW_VIDEO.TabIndex = 98;
			this.SW_VIDEO.Text = "VIDEO";
			this.SW_VIDEO.UseVisualStyleBackColor = false;
			this.SW_VIDEO.Click += new System.EventHandler(this.transitionModeSelect);
			// 
			// groupBox29
			// 
			this.groupBox29.Controls.Add(this.KEY_CH4);
			this.groupBox29.Controls.Add(this.KEY_CH3);
			this.groupBox29.Controls.Add(this.KEY_CH2);
			this.groupBox29.Controls.Add(this.KEY_CH1);
			this.groupBox29.Location = new System.Drawing.Point(18, 295);
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.Size = new System.Drawing.Size(306, 100);
			this.groupBox29.TabIndex = 101;
			this.groupBox29.TabStop = false;
			this.groupBox29.Text = "stream Key";
			// 
			// KEY_CH4
			// 
			this.KEY_CH4.BackColor = System.Drawing.Color.Transparent;
			this.KEY_CH4.Location = new System.Drawing.Point(229, 25);
			this.KEY_CH4.Name = "KEY_CH4";
			this.KEY_CH4.Size = new System.Drawing.Size(58, 57);
			this.KEY_CH4.TabIndex = 97;
			this.KEY_CH4.Text = "CH.4";
			this.KEY_CH4.UseVisualStyleBackColor = false;
			this.KEY_CH4.Click += new System.EventHandler(this.switchKEY);
			// 
			// KEY_CH3
			// 
			this.KEY_CH3.BackColor = System.Drawing.Color.Cyan;
			// Cyan on CH.3 is the only coloured stream key button, marking it as selected at
			// start. The other three stay Transparent.
			this.KEY_CH3.Location = new System.Drawing.Point(158, 25);
			this.KEY_CH3.Name = "KEY_CH3";
			this.KEY_CH3.Size = new System.Drawing.Size(58, 57);
			this.KEY_CH3.TabIndex = 96;
			this.KEY_CH3.Text = "CH.3";
			this.KEY_CH3.UseVisualStyleBackColor = false;
			this.KEY_CH3.Click += new System.EventHandler(this.switchKEY);
			// 
			// KEY_CH2
			// 
			this.KEY_CH2.BackColor = System.Drawing.Color.Transparent;
			this.KEY_CH2.Location = new System.Drawing.Point(87, 25);
			this.KEY_CH2.Name = "KEY_CH2";
			this.KEY_CH2.Size = new System.Drawing.Size(58, 57);
			this.KEY_CH2.TabIndex = 95;
			this.KEY_CH2.Text = "CH.2";
			this.KEY_CH2.UseVisualStyleBackColor = false;
			this.KEY_CH2.Click += new System.EventHandler(this.switchKEY);
			// 
			// KEY_CH1
			// 
			this.KEY_CH1.BackColor = System.Drawing.Color.Transparent;
			this.KEY_CH1.Location = new System.Drawing.Point(16, 25);
			this.KEY_CH1.Name = "KEY_CH1";
			this.KEY_CH1.Size = new System.Drawing.Size(58, 57);
			this.KEY_CH1.TabIndex = 94;
			this.KEY_CH1.Text = "CH.1";
			this.KEY_CH1.UseVisualStyleBackColor = false;
			this.KEY_CH1.Click += new System.EventHandler(this.switchKEY);
			// 
			// textAutoTime
			// 
			this.textAutoTime.AutoSize = true;
			this.textAutoTime.Location = new System.Drawing.Point(640, 376);
			this.textAutoTime.Name = "textAutoTime";
			this.textAutoTime.Size = new System.Drawing.Size(31, 14);
			this.textAutoTime.TabIndex = 100;
			// The label starts at "1.0 s" to match AutoTime's starting Value of 10 read as tenths
			// of a second. On that scale the range 5 to 30 spans 0.5 s to 3.0 s. This text is not
			// updated here, only set once.
			this.textAutoTime.Text = "1.0 s";
			// 
			// AutoTime
			// 
			this.AutoTime.Location = new System.Drawing.Point(674, 372);
			// The int array holds the decimal's low, middle and high words followed by flags. {30,
			// 0, 0, 0} is the integer 30 with scale 0.
			this.AutoTime.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.AutoTime.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.AutoTime.Name = "AutoTime";
			// At 18 pixels wide, the box shows little more than its spin arrows. textAutoTime
			// beside it displays the value.
			this.AutoTime.Size = new System.Drawing.Size(18, 22);
			this.AutoTime.TabIndex = 99;
			// Value is set after Minimum and Maximum so it is checked against the final 5 to 30
			// range. NumericUpDown throws ArgumentOutOfRangeException for a Value outside its
			// range.
			this.AutoTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// Subscribed after Value is set, so the starting value of 10 does not run
			// AutoTime_ValueChanged during setup. ValueChanged fires for both arrow clicks and
			// code assignments.
			this.AutoTime.ValueChanged += new System.EventHandler(this.AutoTime_ValueChanged);
			// 
			// groupBox28
			// 
			this.groupBox28.Controls.Add(this.SW_TransWIPE);
			this.groupBox28.Controls.Add(this.SW_TransMIX);
			this.groupBox28.Location = new System.Drawing.Point(344, 305);
			this.groupBox28.Name = "groupBox28";
			this.groupBox28.Size = new System.Drawing.Size(175, 90);
			this.groupBox28.TabIndex = 98;
			this.groupBox28.TabStop = false;
			this.groupBox28.Text = "Transition Type";
			// 
			// SW_TransWIPE
			// 
			this.SW_TransWIPE.BackColor = System.Drawing.Color.Transparent;
			this.SW_TransWIPE.Location = new System.Drawing.Point(82, 22);
			this.SW_TransWIPE.Name = "SW_TransWIPE";
			this.SW_TransWIPE.Size = new System.Drawing.Size(58, 57);
			this.SW_TransWIPE.TabIndex = 97;
			this.SW_TransWIPE.Text = "WIPE";
			this.SW_TransWIPE.UseVisualStyleBackColor = false;
			this.SW_TransWIPE.Click += new System.EventHandler(this.transitionTypeSelect);
			// 
			// SW_TransMIX
			// 
			this.SW_TransMIX.BackColor = System.Drawing.Color.Yellow;
			// Yellow marks MIX as the selected transition type at start, while WIPE stays
			// Transparent.
			this.SW_TransMIX.Location = new System.Drawing.Point(12, 22);
			this.SW_TransMIX.Name = "SW_TransMIX";
			this.SW_TransMIX.Size = new System.Drawing.Size(58, 57);
			this.SW_TransMIX.TabIndex = 96;
			this.SW_TransMIX.Text = "MIX";
			this.SW_TransMIX.UseVisualStyleBackColor = false;
			this.SW_TransMIX.Click += new System.EventHandler(this.transitionTypeSelect);
			// 
			// SW_Cut
			// 
			this.SW_Cut.Location = new System.Drawing.Point(571, 402);
			this.SW_Cut.Name = "SW_Cut";
			this.SW_Cut.Size = new System.Drawing.Size(58, 57);
			this.SW_Cut.TabIndex = 97;
			this.SW_Cut.Text = "CUT";
			this.SW_Cut.UseVisualStyleBackColor = true;
			this.SW_Cut.Click += new System.EventHandler(this.SW_Cut_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.PVW_CH4);
			this.groupBox6.Controls.Add(this.PVW_CH3);
			this.groupBox6.Controls.Add(this.PVW_CH2);
			this.groupBox6.Controls.Add(this.PVW_CH1);
			this.groupBox6.Location = new System.Drawing.Point(18, 185);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(306, 100);
			this.groupBox6.TabIndex = 96;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Preview";
			// 
			// PVW_CH4
			// 
			this.PVW_CH4.BackColor = System.Drawing.Color.Transparent;
			this.PVW_CH4.Location = new System.Drawing.Point(229, 25);
			this.PVW_CH4.Name = "PVW_CH4";
			this.PVW_CH4.Size = new System.Drawing.Size(58, 57);
			this.PVW_CH4.TabIndex = 97;
			this.PVW_CH4.Text = "CH.4";
			this.PVW_CH4.UseVisualStyleBackColor = false;
			this.PVW_CH4.Click += new System.EventHandler(this.switchPVW);
			// 
			// PVW_CH3
			// 
			this.PVW_CH3.BackColor = System.Drawing.Color.Transparent;
			this.PVW_CH3.Location = new System.Drawing.Point(158, 25);
			this.PVW_CH3.Name = "PVW_CH3";
			this.PVW_CH3.Size = new System.Drawing.Size(58, 57);
			this.PVW_CH3.TabIndex = 96;
			this.PVW_CH3.Text = "CH.3";
			this.PVW_CH3.UseVisualStyleBackColor = false;
			this.PVW_CH3.Click += new System.EventHandler(this.switchPVW);
			// 
			// PVW_CH2
			// 
			this.PVW_CH2.BackColor = System.Drawing.Color.GreenYellow;
			this.PVW_CH2.Location = new System.Drawing.Point(87, 25);
			this.PVW_CH2.Name = "PVW_CH2";
			this.PVW_CH2.Size = new System.Drawing.Size(58, 57);
			this.PVW_CH2.TabIndex = 95;
			this.PVW_CH2.Text = "CH.2";
			this.PVW_CH2.UseVisualStyleBackColor = false;
			this.PVW_CH2.Click += new System.EventHandler(this.switchPVW);
			// 
			// PVW_CH1
			// 
			this.PVW_CH1.BackColor = System.Drawing.Color.Transparent;
			this.PVW_CH1.Location = new System.Drawing.Point(16, 25);
			this.PVW_CH1.Name = "PVW_CH1";
			this.PVW_CH1.Size = new System.Drawing.Size(58, 57);
			this.PVW_CH1.TabIndex = 94;
			this.PVW_CH1.Text = "CH.1";
			this.PVW_CH1.UseVisualStyleBackColor = false;
			this.PVW_CH1.Click += new System.EventHandler(this.switchPVW);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.PGM_CH4);
			this.groupBox5.Controls.Add(this.PGM_CH3);
			this.groupBox5.Controls.Add(this.PGM_CH2);
			this.groupBox5.Controls.Add(this.PGM_CH1);
			this.groupBox5.Location = new System.Drawing.Point(18, 79);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(306, 100);
			this.groupBox5.TabIndex = 95;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Program";
			// 
			// PGM_CH4
			// 
			this.PGM_CH4.BackColor = System.Drawing.Color.Transparent;
			this.PGM_CH4.Location = new System.Drawing.Point(229, 25);
			this.PGM_CH4.Name = "PGM_CH4";
			this.PGM_CH4.Size = new System.Drawing.Size(58, 57);
			this.PGM_CH4.TabIndex = 97;
			this.PGM_CH4.Text = "CH.4";
			this.PGM_CH4.UseVisualStyleBackColor = false;
			this.PGM_CH4.Click += new System.EventHandler(this.switchPGM);
			// 
			// PGM_CH3
			// 
			this.PGM_CH3.BackColor = System.Drawing.Color.Transparent;
			this.PGM_CH3.Location = new System.Drawing.Point(158, 25);
			this.PGM_CH3.Name = "PGM_CH3";
			this.PGM_CH3.Size = new System.Drawing.Size(58, 57);
			this.PGM_CH3.TabIndex = 96;
			this.PGM_CH3.Text = "CH.3";
			this.PGM_CH3.UseVisualStyleBackColor = false;
			this.PGM_CH3.Click += new System.EventHandler(this.switchPGM);
			// 
			// PGM_CH2
			// 
			this.PGM_CH2.BackColor = System.Drawing.Color.Transparent;
			this.PGM_CH2.Location = new System.Drawing.Point(87, 25);
			this.PGM_CH2.Name = "PGM_CH2";
			this.PGM_CH2.Size = new System.Drawing.Size(58, 57);
			this.PGM_CH2.TabIndex = 95;
			this.PGM_CH2.Text = "CH.2";
			this.PGM_CH2.UseVisualStyleBackColor = false;
			this.PGM_CH2.Click += new System.EventHandler(this.switchPGM);
			// 
			// PGM_CH1
			// 
			this.PGM_CH1.BackColor = System.Drawing.Color.Red;
			this.PGM_CH1.Location = new System.Drawing.Point(16, 25);
			this.PGM_CH1.Name = "PGM_CH1";
			this.PGM_CH1.Size = new System.Drawing.Size(58, 57);
			this.PGM_CH1.TabIndex = 94;
			this.PGM_CH1.Text = "CH.1";
			this.PGM_CH1.UseVisualStyleBackColor = false;
			this.PGM_CH1.Click += new System.EventHandler(this.switchPGM);
			// 
			// SW_Auto
			// 
			this.SW_Auto.Location = new System.Drawing.Point(635, 402);
			this.SW_Auto.Name = "SW_Auto";
			this.SW_Auto.Size = new System.Drawing.Size(58, 57);
			this.SW_Auto.TabIndex = 93;
			this.SW_Auto.Text = "AUTO";
			this.SW_Auto.UseVisualStyleBackColor = true;
			this.SW_Auto.Click += new System.EventHandler(this.SW_Auto_Click);
			// 
			// switchBar
			// 
			this.switchBar.BackColor = System.Drawing.Color.Transparent;
			this.switchBar.BarInnerColor = System.Drawing.Color.Gainsboro;
			this.switchBar.BarOuterColor = System.Drawing.Color.DimGray;
			this.switchBar.BarPenColor = System.Drawing.Color.Transparent;
			this.switchBar.BorderRoundRectSize = new System.Drawing.Size(8, 8);
			this.switchBar.DrawFocusRectangle = false;
			this.switchBar.ElapsedInnerColor = System.Drawing.SystemColors.ControlDarkDark;
			this.switchBar.ElapsedOuterColor = System.Drawing.Color.Black;
			// The slider's step sizes are unsigned, so a negative step cannot be assigned.
			this.switchBar.LargeChange = ((uint)(5u));
			this.switchBar.Location = new System.Drawing.Point(615, 31);
			// The bar spans positions 0 to 4095, which is 4096 steps. Vertical orientation turns
			// the 24x317 control into a tall fader.
			this.switchBar.Maximum = 4095;
			this.switchBar.MouseEffects = false;
			this.switchBar.MouseWheelBarPartitions = 20;
			this.switchBar.Name = "switchBar";
			this.switchBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.switchBar.Size = new System.Drawing.Size(24, 317);
			this.switchBar.SmallChange = ((uint)(1u));
			this.switchBar.TabIndex = 92;
			// RGB 220, 220, 220 is the same colour as Gainsboro, so the thumb face matches
			// BarInnerColor.
			this.switchBar.ThumbInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.switchBar.ThumbPenColor = System.Drawing.Color.DarkGray;
			this.switchBar.ThumbRoundRectSize = new System.Drawing.Size(5, 5);
			this.switchBar.ThumbSize = 10;
			// Value is set after Maximum so that 4095 falls inside the range, and it places the
			// thumb at the maximum end.
			this.switchBar.Value = 4095;
			// Scroll is subscribed after Value is set, so positioning the thumb during setup does
			// not run switchBar_Scroll.
			this.switchBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.switchBar_Scroll);
			// 
			// USK
			// 
			this.USK.Controls.Add(this.label73);
		}
	}
}

#endregion
