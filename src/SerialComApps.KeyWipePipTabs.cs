/*
 * Lays out the USK, DSK, Wipe, PIP and Monitor tab pages of the SerialComApps form by placing
 * controls in their containers and setting their position, size, range, default value and text,
 * then attaching event handlers of the same class. All of the work happens in the single method
 * InitializeKeyWipePipTabs, which creates no control objects. Every field it touches must
 * therefore already hold an instance before it is called, or the first member access throws
 * NullReferenceException. Many slider defaults are mirrored by the initial text of a nearby label,
 * so changing one default means changing both. Several groups of controls share one handler, which
 * receives the raised control as sender.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO.Ports;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using IPAddressControlLib;
namespace SerialCom
{
    public partial class SerialComApps : Form
    {
        #region USK
        /// <summary>
        /// Each section follows the same order: a container gets its children through Controls.Add,
        /// then each child gets its location, size, tab order, text and handler. Adding a child
        /// makes the container its parent, so every Location below is in pixels from the top-left
        /// corner of the parent's client area, not of the form. Handlers are attached with +=, so
        /// calling this method twice on the same instances would attach each handler twice and run
        /// it twice per event.
        /// </summary>
        private void InitializeKeyWipePipTabs()
        {
            // The manager reads resources stored for the SerialComApps type. Only the wipe pattern
            // pictures use it, each fetched with a key made of the control name plus ".Image".
            // GetObject returns object, which is why every result is cast to Image. A key with no
            // stored resource yields null, and the picture box then shows nothing.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialComApps));

            // The seven controls added here share USK as parent. Because RB_GreenKey and
            // RB_BlueKey share this parent, they form one mutually exclusive pair: checking one
            // unchecks the other. Other radio buttons in this method belong to other containers,
            // so they do not interfere with these two.
            this.USK.Controls.Add(this.label72);
            this.USK.Controls.Add(this.CS_KeyAngle);
            this.USK.Controls.Add(this.CS_KeyHue);
            this.USK.Controls.Add(this.RB_BlueKey);
            this.USK.Controls.Add(this.RB_GreenKey);
            this.USK.Controls.Add(this.button2);
            this.USK.Controls.Add(this.KEY_HUE);
            // The USK, DSK, Wipe and PIP pages all use Location (4, 23) and Size 714×526, so they
            // line up inside their tab control. The Monitor page further down uses 729×605
            // instead. Padding 3 keeps docked or anchored children 3 px in from the page edge.
            this.USK.Location = new System.Drawing.Point(4, 23);
            this.USK.Name = "USK";
            this.USK.Padding = new System.Windows.Forms.Padding(3);
            this.USK.Size = new System.Drawing.Size(714, 526);
            this.USK.TabIndex = 1;
            this.USK.Text = "USK";
            this.USK.UseVisualStyleBackColor = true;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            // This caption sits at y=210, 19 px above CS_KeyAngle at y=229. label72 at y=160 keeps
            // the same 19 px gap above CS_KeyHue at y=179, so the two caption and slider pairs
            // stack with a 50 px step.
            this.label73.Location = new System.Drawing.Point(6, 210);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(63, 14);
            this.label73.TabIndex = 116;
            this.label73.Text = "Hue Angle";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 160);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(63, 14);
            this.label72.TabIndex = 115;
            this.label72.Text = "Hue Value";
            // 
            // CS_KeyAngle
            // 
            this.CS_KeyAngle.BackColor = System.Drawing.Color.Transparent;
            // This slider pairs a dark bar (ControlDarkDark inner, Black outer) with a light
            // elapsed part (Gainsboro, DimGray). The hue slider, the up-limit bar and the softness
            // bar use the same scheme. The DSK level bars, the down-limit bar, the crop sliders
            // and the range-error slider swap the two pairs. Keep a slider in its group when
            // restyling so that matching controls still look alike.
            this.CS_KeyAngle.BarInnerColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CS_KeyAngle.BarOuterColor = System.Drawing.Color.Black;
            this.CS_KeyAngle.BarPenColor = System.Drawing.Color.Transparent;
            this.CS_KeyAngle.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.CS_KeyAngle.DrawFocusRectangle = false;
            this.CS_KeyAngle.ElapsedInnerColor = System.Drawing.Color.Gainsboro;
            this.CS_KeyAngle.ElapsedOuterColor = System.Drawing.Color.DimGray;
            // LargeChange and SmallChange are uint properties, which is why the literals are cast.
            // A page step moves 5 units and an arrow step moves 1. With Maximum 36, one page step
            // covers roughly a seventh of the travel, and ThumbSize 10 sets the width of the drag
            // handle in pixels.
            this.CS_KeyAngle.LargeChange = ((uint)(5u));
            this.CS_KeyAngle.Location = new System.Drawing.Point(17, 229);
            // Maximum 36 caps the angle value. Minimum is not assigned in this method, so the
            // lower bound is whatever the control has by default. The Value of 12 set below has to
            // lie inside that range.
            this.CS_KeyAngle.Maximum = 36;
            this.CS_KeyAngle.MouseEffects = false;
            this.CS_KeyAngle.MouseWheelBarPartitions = 20;
            this.CS_KeyAngle.Name = "CS_KeyAngle";
            this.CS_KeyAngle.Size = new System.Drawing.Size(208, 20);
            this.CS_KeyAngle.SmallChange = ((uint)(1u));
            this.CS_KeyAngle.TabIndex = 114;
            this.CS_KeyAngle.ThumbInnerColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.CS_KeyAngle.ThumbPenColor = System.Drawing.Color.DarkGray;
            this.CS_KeyAngle.ThumbRoundRectSize = new System.Drawing.Size(5, 5);
            this.CS_KeyAngle.ThumbSize = 10;
            // Value is assigned before the Scroll subscription on the next line. The starting
            // value of 12 therefore cannot reach setKeyHueAndAngle, because that handler is not
            // yet attached, so the handler only ever sees values after it is hooked up. Any state
            // that depends on this default has to be set up separately.
            this.CS_KeyAngle.Value = 12; 
            // setKeyHueAndAngle is attached to both CS_KeyAngle and CS_KeyHue. Scrolling either
            // slider runs the same code, with the moved slider passed as sender. A change to
            // either slider's range or default therefore changes the input that one shared handler
            // receives.
            this.CS_KeyAngle.Scroll += new System.Windows.Forms.ScrollEventHandler(this.setKeyHueAndAngle);
            // 
            // CS_KeyHue
            // 
            this.CS_KeyHue.BackColor = System.Drawing.Color.Transparent;
            this.CS_KeyHue.BarInnerColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CS_KeyHue.BarOuterColor = System.Drawing.Color.Black;
            this.CS_KeyHue.BarPenColor = System.Drawing.Color.Transparent;
            this.CS_KeyHue.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.CS_KeyHue.DrawFocusRectangle = false;
            this.CS_KeyHue.ElapsedInnerColor = System.Drawing.Color.Gainsboro;
            this.CS_KeyHue.ElapsedOuterColor = System.Drawing.Color.DimGray;
            this.CS_KeyHue.LargeChange = ((uint)(5u));
            this.CS_KeyHue.Location = new System.Drawing.Point(14, 179);
            this.CS_KeyHue.Maximum = 36;
            this.CS_KeyHue.MouseEffects = false;
            this.CS_KeyHue.MouseWheelBarPartitions = 20;
            this.CS_KeyHue.Name = "CS_KeyHue";
            this.CS_KeyHue.Size = new System.Drawing.Size(208, 20);
            this.CS_KeyHue.SmallChange = ((uint)(1u));
            this.CS_KeyHue.TabIndex = 113;
            this.CS_KeyHue.ThumbInnerColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.CS_KeyHue.ThumbPenColor = System.Drawing.Color.DarkGray;
            this.CS_KeyHue.ThumbRoundRectSize = new System.Drawing.Size(5, 5);
            this.CS_KeyHue.ThumbSize = 10;
            // The hue slider starts at 18, half of its Maximum of 36, while the angle slider
            // starts at 12. The two sliders differ only in location, tab order, default and name,
            // so their ranges and step sizes have to be kept in step by hand.
            this.CS_KeyHue.Value = 18;
            // This is the same delegate target as CS_KeyAngle's Scroll, which is what makes the
            // two sliders feed one handler.
            this.CS_KeyHue.Scroll += new System.Windows.Forms.ScrollEventHandler(this.setKeyHueAndAngle);
            // 
            // RB_BlueKey
            // 
            this.RB_BlueKey.AutoSize = true;
            this.RB_BlueKey.Location = new System.Drawing.Point(96, 124);
            this.RB_BlueKey.Name = "RB_BlueKey";
            this.RB_BlueKey.Size = new System.Drawing.Size(50, 18);
            this.RB_BlueKey.TabIndex = 112;
            // No handler is attached to either key colour radio button in this method. The green
            // or blue choice appears only as the Checked state of these two buttons.
            this.RB_BlueKey.Text = "Blue";
            this.RB_BlueKey.UseVisualStyleBackColor = true;
            // 
            // RB_GreenKey
            // 
            this.RB_GreenKey.AutoSize = true;
            // Green starts selected. Because the two buttons are exclusive within USK, Blue starts
            // unchecked without any explicit setting. TabStop is set on the checked button so that
            // pressing Tab lands on the group through its current choice.
            this.RB_GreenKey.Checked = true;
            this.RB_GreenKey.Location = new System.Drawing.Point(24, 124);
            this.RB_GreenKey.Name = "RB_GreenKey";
            this.RB_GreenKey.Size = new System.Drawing.Size(58, 18);
            this.RB_GreenKey.TabIndex = 111;
            this.RB_GreenKey.TabStop = true;
            this.RB_GreenKey.Text = "Green";
            this.RB_GreenKey.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(508, 24);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 109;
            this.button2.Text = "Test";
            this.button2.UseVisualStyleBackColor = true;
            // Visible false keeps the "Test" button off the page while its Click handler stays
            // attached below. A hidden button cannot be clicked by the user, so button2_Click runs
            // only after the button is made visible.
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // KEY_HUE
            // 
            this.KEY_HUE.Location = new System.Drawing.Point(275, 64);
            this.KEY_HUE.Name = "KEY_HUE";
            this.KEY_HUE.Size = new System.Drawing.Size(419, 381);
            this.KEY_HUE.TabIndex = 108;
            this.KEY_HUE.TabStop = false;
            #endregion
            #region DSK
            // The DSK page holds three group boxes and three enable check boxes. The check boxes
            // sit directly on the page in a row at y=43, above groupBox31, which starts at y=80.
            this.DSK.Controls.Add(this.groupBox34);
            this.DSK.Controls.Add(this.LKEY_EnablePVW);
            this.DSK.Controls.Add(this.LKEY_EnablePGM);
            this.DSK.Controls.Add(this.LKEY_EnableAll);
            this.DSK.Controls.Add(this.groupBox32);
            this.DSK.Controls.Add(this.groupBox31);
            this.DSK.Location = new System.Drawing.Point(4, 23);
            this.DSK.Name = "DSK";
            this.DSK.Padding = new System.Windows.Forms.Padding(3);
            this.DSK.Size = new System.Drawing.Size(714, 526);
            this.DSK.TabIndex = 2;
            this.DSK.Text = "DSK";
            this.DSK.UseVisualStyleBackColor = true;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.DSK_PVW_Value);
            this.groupBox34.Controls.Add(this.label70);
            this.groupBox34.Controls.Add(this.label71);
            this.groupBox34.Controls.Add(this.DSK_PGM_Value);
            this.groupBox34.Controls.Add(this.DSK_PGM_Level);
            this.groupBox34.Controls.Add(this.DSK_PVW_Level);
            this.groupBox34.Location = new System.Drawing.Point(27, 326);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(353, 163);
            this.groupBox34.TabIndex = 109;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Level";
            // 
            // DSK_PVW_Value
            // 
            this.DSK_PVW_Value.AutoSize = true;
            this.DSK_PVW_Value.Location = new System.Drawing.Point(311, 100);
            this.DSK_PVW_Value.Name = "DSK_PVW_Value";
            this.DSK_PVW_Value.Size = new System.Drawing.Size(25, 14);
            this.DSK_PVW_Value.TabIndex = 113;
            // The text "0 %" corresponds to DSK_PVW_Level's starting Value of 0. Nothing in this
            // method links the label to the slider. The label shows "0 %" at start only because
            // the two defaults were chosen to agree.
            this.DSK_PVW_Value.Text = "0 %";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(14, 103);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(31, 14);
            this.label70.TabIndex = 112;
            this.label70.Text = "PVW";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(14, 39);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(31, 14);
            this.label71.TabIndex = 111;
            this.label71.Text = "PGM";
            // 
            // DSK_PGM_Value
            // 
            this.DSK_PGM_Value.AutoSize = true;
            this.DSK_PGM_Value.Location = new System.Drawing.Point(311, 39);
            this.DSK_PGM_Value.Name = "DSK_PGM_Value";
            this.DSK_PGM_Value.Size = new System.Drawing.Size(25, 14);
            this.DSK_PGM_Value.TabIndex = 110;
            // As with the PVW label, this text agrees with DSK_PGM_Level.Value = 0 set below.
            this.DSK_PGM_Value.Text = "0 %";
            // 
            // DSK_PGM_Level
            // 
            this.DSK_PGM_Level.BackColor = System.Drawing.Color.Transparent;
            // The DSK level bars use the light bar with the dark elapsed colour, the reverse of
            // the USK sliders.
            this.DSK_PGM_Level.BarInnerColor = System.Drawing.Color.Gainsboro;
            this.DSK_PGM_Level.BarOuterColor = System.Drawing.Color.DimGray;
            this.DSK_PGM_Level.BarPenColor = System.Drawing.Color.Transparent;
            this.DSK_PGM_Level.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.DSK_PGM_Level.DrawFocusRectangle = false;
            this.DSK_PGM_Level.ElapsedInnerColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DSK_PGM_Level.ElapsedOuterColor = System.Drawing.Color.Black;
            this.DSK_PGM_Level.LargeChange = ((uint)(5u));
            this.DSK_PGM_Level.Location = new System.Drawing.Point(53, 36);
            // 4095 is the largest value that fits in 12 bits. The PGM level bar, the PVW level bar
            // and both tolerance bars on this page share this Maximum, so all four work on the
            // same numeric scale.
            this.DSK_PGM_Level.Maximum = 4095;
            this.DSK_PGM_Level.MouseEffects = false;
            this.DSK_PGM_Level.MouseWheelBarPartitions = 20;
            this.DSK_PGM_Level.Name = "DSK_PGM_Level";
            this.DSK_PGM_Level.Size = new System.Drawing.Size(244, 20);
            this.DSK_PGM_Level.SmallChange = ((uint)(1u));
            this.DSK_PGM_Level.TabIndex = 105;
            this.DSK_PGM_Level.ThumbInnerColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.DSK_PGM_Level.ThumbPenColor = System.Drawing.Color.DarkGray;
            this.DSK_PGM_Level.ThumbRoundRectSize = new System.Drawing.Size(5, 5);
            this.DSK_PGM_Level.ThumbSize = 10;
            // The starting Value of 0 is set before Scroll is subscribed on the next line, so it
            // does not reach DSK_PGM_Level_Scroll.
            this.DSK_PGM_Level.Value = 0;
            // PGM and PVW each have their own Scroll handler, unlike the USK hue and angle
            // sliders, which share one.
            this.DSK_PGM_Level.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DSK_PGM_Level_Scroll);
            // 
            // DSK_PVW_Level
            // 
            this.DSK_PVW_Level.BackColor = System.Drawing.Color.Transparent;
            this.DSK_PVW_Level.BarInnerColor = System.Drawing.Color.Gainsboro;
            this.DSK_PVW_Level.BarOuterColor = System.Drawing.Color.DimGray;
            this.DSK_PVW_Level.BarPenColor = System.Drawing.Color.Transparent;
            this.DSK_PVW_Level.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.DSK_PVW_Level.DrawFocusRectangle = false;
            this.DSK_PVW_Level.ElapsedInnerColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DSK_PVW_Level.ElapsedOuterColor = System.Drawing.Color.Black;
            this.DSK_PVW_Level.LargeChange = ((uint)(5u));
            this.DSK_PVW_Level.Location = new System.Drawing.Point(53, 100);
            this.DSK_PVW_Level.Maximum = 4095;
            this.DSK_PVW_Level.MouseEffects = false;
            this.DSK_PVW_Level.MouseWheelBarPartitions = 20;
            this.DSK_PVW_Level.Name = "DSK_PVW_Level";
            this.DSK_PVW_Level.Size = new System.Drawing.Size(244, 20);
            this.DSK_PVW_Level.SmallChange = ((uint)(1u));
            this.DSK_PVW_Level.TabIndex = 104;
            this.DSK_PVW_Level.ThumbInnerColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.DSK_PVW_Level.ThumbPenColor = System.Drawing.Color.DarkGray;
            this.DSK_PVW_Level.ThumbRoundRectSize = new System.Drawing.Size(5, 5);
            this.DSK_PVW_Level.ThumbSize = 10;
            this.DSK_PVW_Level.Value = 0;
            // DSK_PVW_Level_Scroll is separate from the PGM handler. Moving one level bar does not
            // run the other bar's handler.
            this.DSK_PVW_Level.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DSK_PVW_Level_Scroll);
            // 
            // LKEY_EnablePVW
            // 
            this.LKEY_EnablePVW.AutoSize = true;
            // Checked and CheckState both describe the same two-state value. Setting both to
            // checked keeps them consistent, and all three enable boxes start on.
            this.LKEY_EnablePVW.Checked = true;
            this.LKEY_EnablePVW.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LKEY_EnablePVW.Location = new System.Drawing.Point(247, 43);
            this.LKEY_EnablePVW.Name = "LKEY_EnablePVW";
            this.LKEY_EnablePVW.Size = new System.Drawing.Size(91, 18);
            this.LKEY_EnablePVW.TabIndex = 108;
            this.LKEY_EnablePVW.Text = "PVW Enable";
            this.LKEY_EnablePVW.UseVisualStyleBackColor = true;
            // LKEY_Enable_Click is shared by the PVW, PGM and "Luma Key Enable" boxes, so it has
            // to tell them apart by sender. Click is raised by a user's mouse or keyboard toggle
            // but not when Checked is assigned in code. That is why the Checked = true defaults
            // above do not run the handler.
            this.LKEY_EnablePVW.Click += new System.EventHandler(this.LKEY_Enable_Click);
            // 
            // LKEY_EnablePGM
            // 
            this.LKEY_EnablePGM.AutoSize = true;
            this.LKEY_EnablePGM.Checked = true;
            this.LKEY_EnablePGM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LKEY_EnablePGM.Location = new System.Drawing.Point(150, 43);
            this.LKEY_EnablePGM.Name = "LKEY_EnablePGM";
            this.LKEY_EnablePGM.Size = new System.Drawing.Size(91, 18);
            this.LKEY_EnablePGM.TabIndex = 107;
            this.LKEY_EnablePGM.Text = "PGM Enable";
            this.LKEY_EnablePGM.UseVisualStyleBackColor = true;
            // This is the same shared handler as the PVW box. The Click event fires after the box
            // has already toggled, so the handler sees the new Checked value.
            this.LKEY_EnablePGM.Click += new System.EventHandler(this.LKEY_Enable_Click);
            // 
            // LKEY_EnableAll
            // 
            this.LKEY_EnableAll.AutoSize = true;
            this.LKEY_EnableAll.Checked = true;
            this.LKEY_EnableAll.CheckState = System.Windows.Forms.CheckState.Checked;
            // The three check boxes share the row y=43 at x=27, 150 and 247. EnableAll is wider
            // (117 px) because of its longer text, and AutoSize resizes each box to its text.
            this.LKEY_EnableAll.Location = new System.Drawing.Point(27, 43);
            this.LKEY_EnableAll.Name = "LKEY_EnableAll";
            this.LKEY_EnableAll.Size = new System.Drawing.Size(117, 18);
            this.LKEY_EnableAll.TabIndex = 106;
            this.LKEY_EnableAll.Text = "Luma Key Enable";
            this.LKEY_EnableAll.UseVisualStyleBackColor = true;
            this.LKEY_EnableAll.Click += new System.EventHandler(this.LKEY_Enable_Click);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.LumaKeyTolerance_U);
            this.groupBox32.Controls.Add(this.LumaKeyTolerance_D);
            this.groupBox32.Controls.Add(this.label64);
            this.groupBox32.Controls.Add(this.LKEY_UpLimitBar);
            this.groupBox32.Controls.Add(this.LKEY_DownLimitBar);
            this.groupBox32.Location = new System.Drawing.Point(27, 186);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(353, 125);
            this.groupBox32.TabIndex = 105;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Tolerance";
            // 
            // LumaKeyTolerance_U
            // 
            this.LumaKeyTolerance_U.AutoSize = true;
            this.LumaKeyTolerance_U.Location = new System.Drawing.Point(184, 91);
            this.LumaKeyTolerance_U.Name = "LumaKeyTolerance_U";
            this.LumaKeyTolerance_U.Size = new System.Drawing.Size(31, 14);
            this.LumaKeyTolerance_U.TabIndex = 107;
            // The text "4095" matches LKEY_UpLimitBar's starting Value of 4095. If the default of
            // either bar changes, the matching label text has to change with it.
            this.LumaKeyTolerance_U.Text = "4095";
            // 
            // LumaKeyTolerance_D
            // 
            this.LumaKeyTolerance_D.AutoSize = true;
            this.LumaKeyTolerance_D.Location = new System.Drawing.Point(131, 91);
            this.LumaKeyTolerance_D.Name = "LumaKeyTolerance_D";
            this.LumaKeyTolerance_D.Size = new System.Drawing.Size(13, 14);
            this.LumaKeyTolerance_D.TabIndex = 106;
            // The text "0" matches LKEY_DownLimitBar's starting Value of 0, so the readout starts
            // as the full span of the scale.
            this.LumaKeyTolerance_D.Text = "0";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(160, 91);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(13, 14);
            this.label64.TabIndex = 105;
            // The "~" label separates the lower value on its left from the upper value on its
            // right. The order of the three labels on screen is fixed only by their x positions.
            this.label64.Text = "~";
            // 
            // LKEY_UpLimitBar
            // 
            this.LKEY_UpLimitBar.BackColor = System.Drawing.Color.Transparent;
            this.LKEY_UpLimitBar.BarInnerColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LKEY_UpLimitBar.BarOuterColor = System.Drawing.Color.Black;
            this.LKEY_UpLimitBar.BarPenColor = System.Drawing.Color.Transparent;
            this.LKEY_UpLimitBar.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.LKEY_UpLimitBar.DrawFocusRectangle = false;
            this.LKEY_UpLimitBar.ElapsedInnerColor = System.Drawing.Color.Gainsboro;
            this.LKEY_UpLimitBar.ElapsedOuterColor = System.Drawing.Color.DimGray;
            this.LKEY_UpLimitBar.LargeChange = ((uint)(5u));
            this.LKEY_UpLimitBar.Location = new System.Drawing.Point(21, 32);
            // Both limit bars use the range up to 4095. They start at opposite ends, the up bar at
            // 4095 and the down bar at 0, so the initial tolerance covers the whole scale.
            this.LKEY_UpLimitBar.Maximum = 4095;
            this.LKEY_UpLimitBar.MouseEffects = false;
            this.LKEY_UpLimitBar.MouseWheelBarPartitions = 20;
            this.LKEY_UpLimitBar.Name = "LKEY_UpLimitBar";
            this.LKEY_UpLimitBar.Size = new System.Drawing.Size(306, 20);
            this.LKEY_UpLimitBar.SmallChange = ((uint)(1u));
            this.LKEY_UpLimitBar.TabIndex = 103;
            this.LKEY_UpLimitBar.ThumbInnerColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.LKEY_UpLimitBar.ThumbPenColor = System.Drawing.Color.DarkGray;
            this.LKEY_UpLimitBar.ThumbRoundRectSize = new System.Drawing.Size(5, 5);
            this.LKEY_UpLimitBar.ThumbSize = 10;
            this.LKEY_UpLimitBar.Value = 4095; 
            // The up-limit bar and the down-limit bar each raise their own handler. Any link
            // between the two values, such as keeping one above the other, is up to those handlers
            // and is not enforced by the properties set here.
            this.LKEY_UpLimitBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.LKEY_UpLimitBar_Scroll);
            // 
            // LKEY_DownLimitBar
            // 
            this.LKEY_DownLimitBar.BackColor = System.Drawing.Color.Transparent;
            // The down-limit bar uses the reversed colour pair, so in this box the two bars are
            // drawn in opposite schemes.
            this.LKEY_DownLimitBar.BarInnerColor = System.Drawing.Color.Gainsboro;
            this.LKEY_DownLimitBar.BarOuterColor = System.Drawing.Color.DimGray;
            this.LKEY_DownLimitBar.BarPenColor = System.Drawing.Color.Transparent;
            this.LKEY_DownLimitBar.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.LKEY_DownLimitBar.DrawFocusRectangle = false;
            this.LKEY_DownLimitBar.ElapsedInnerColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LKEY_DownLimitBar.ElapsedOuterColor = System.Drawing.Color.Black;
            this.LKEY_DownLimitBar.LargeChange = ((uint)(5u));
            this.LKEY_DownLimitBar.Location = new System.Drawing.Point(21, 58);
            this.LKEY_DownLimitBar.Maximum = 4095;
            this.LKEY_DownLimitBar.MouseEffects = false;
            this.LKEY_DownLimitBar.MouseWheelBarPartitions = 20;
            this.LKEY_DownLimitBar.Name = "LKEY_DownLimitBar";
            this.LKEY_DownLimitBar.Size = new System.Drawing.Size(306, 20);
            this.LKEY_DownLimitBar.SmallChange = ((uint)(1u));
            this.LKEY_DownLimitBar.TabIndex = 104;
            this.LKEY_DownLimitBar.ThumbInnerColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.LKEY_DownLimitBar.ThumbPenColor = System.Drawing.Color.DarkGray;
            this.LKEY_DownLimitBar.ThumbRoundRectSize = new System.Drawing.Size(5, 5);
            this.LKEY_DownLimitBar.ThumbSize = 10;
            this.LKEY_DownLimitBar.Value = 0; 
            // As with the other sliders, the starting Value is assigned before the handler is
            // attached.
            this.LKEY_DownLimitBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.LKEY_DownLimitBar_Scroll);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.LKEY_CH4);
            this.groupBox31.Controls.Add(this.LKEY_CH3);
            this.groupBox31.Controls.Add(this.LKEY_CH2);
            this.groupBox31.Controls.Add(this.LKEY_CH1);
            this.groupBox31.Location = new System.Drawing.Point(27, 80);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(353, 100);
            this.groupBox31.TabIndex = 102;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "stream Key";
            // 
            // LKEY_CH4
            // 
            this.LKEY_CH4.BackColor = System.Drawing.Color.Cyan;
            this.LKEY_CH4.Location = new System.Drawing.Point(277, 25);
            this.LKEY_CH4.Name = "LKEY_CH4";
            this.LKEY_CH4.Size = new System.Drawing.Size(58, 57);
            this.LKEY_CH4.TabIndex = 97;
            this.LKEY_CH4.Text = "CH.4";
            this.LKEY_CH4.UseVisualStyleBackColor = false;
            // All four channel buttons raise switchLumaKEY, so that one handler receives whichever
            // button was clicked as sender. Any change to the highlight colours happens outside
            // this method.
            this.LKEY_CH4.Click += new System.EventHandler(this.switchLumaKEY);
            // 
            // LKEY_CH3
            // 
            this.LKEY_CH3.BackColor = System.Drawing.Color.Transparent;
            this.LKEY_CH3.Location = new System.Drawing.Point(190, 25);
            this.LKEY_CH3.Name = "LKEY_CH3";
            this.LKEY_CH3.Size = new System.Drawing.Size(58, 57);
            this.LKEY_CH3.TabIndex = 96;
            this.LKEY_CH3.Text = "CH.3";
            this.LKEY_CH3.UseVisualStyleBackColor = false;
            this.LKEY_CH3.Click += new System.EventHandler(this.switchLumaKEY);
            // 
            // LKEY_CH2
            // 
            this.LKEY_CH2.BackColor = System.Drawing.Color.Transparent;
            this.LKEY_CH2.Location = new System.Drawing.Point(103, 25);
            this.LKEY_CH2.Name = "LKEY_CH2";
            this.LKEY_CH2.Size = new System.Drawing.Size(58, 57);
            this.LKEY_CH2.TabIndex = 95;
            this.LKEY_CH2.Text = "CH.2";
            this.LKEY_CH2.UseVisualStyleBackColor = false;
            this.LKEY_CH2.Click += new System.EventHandler(this.switchLumaKEY);
            // 
            // LKEY_CH1
            // 
            this.LKEY_CH1.BackColor = System.Drawing.Color.Transparent;
            this.LKEY_CH1.Location = new System.Drawing.Point(16, 25);
            this.LKEY_CH1.Name = "LKEY_CH1";
            this.LKEY_CH1.Size = new System.Drawing.Size(58, 57);
            this.LKEY_CH1.TabIndex = 94;
            this.LKEY_CH1.Text = "CH.1";
            this.LKEY_CH1.UseVisualStyleBackColor = false;
            this.LKEY_CH1.Click += new System.EventHandler(this.switchLumaKEY);
            #endregion
            #region Wipe
            // 
            // SW_WIPE
            // 
            this.SW_WIPE.Controls.Add(this.PatternSoftnessReset);
            this.SW_WIPE.Controls.Add(this.PatternSoftnessValue);
            this.SW_WIPE.Controls.Add(this.label65);
            this.SW_WIPE.Controls.Add(this.PatternSoftnessBar);
            this.SW_WIPE.Controls.Add(this.groupBox33);
            this.SW_WIPE.Location = new System.Drawing.Point(4, 23);
            this.SW_WIPE.Name = "SW_WIPE";
            this.SW_WIPE.Padding = new System.Windows.Forms.Padding(3);
            this.SW_WIPE.Size = new System.Drawing.Size(714, 526);
            this.SW_WIPE.TabIndex = 3;
            this.SW_WIPE.Text = "Wipe";
            this.SW_WIPE.UseVisualStyleBackColor = true;
            // 
            // PatternSoftnessReset
            // 
            this.PatternSoftnessReset.BackColor = System.Drawing.Color.Transparent;
            this.PatternSoftnessReset.Location = new System.Drawing.Point(534, 286);
            this.PatternSoftnessReset.Name = "PatternSoftnessReset";
            this.PatternSoftnessReset.Size = new System.Drawing.Size(58, 26);
            this.PatternSoftnessReset.TabIndex = 109;
            this.PatternSoftnessReset.Text = "Reset";
            this.PatternSoftnessReset.UseVisualStyleBackColor = false;
            // PatternSoftnessReset_Click is the only handler on this button. What value it
            // restores is not set in this method; the bar's starting Value here is 256.
            this.PatternSoftnessReset.Click += new System.EventHandler(this.PatternSoftnessReset_Click);
            // 
            // PatternSoftnessValue
            // 
            this.PatternSoftnessValue.AutoSize = true;
            this.PatternSoftnessValue.Location = new System.Drawing.Point(494, 292);
            this.PatternSoftnessValue.Name = "PatternSoftnessValue";
            this.PatternSoftnessValue.Size = new System.Drawing.Size(25, 14);
            this.PatternSoftnessValue.TabIndex = 108;
            // The text "256" matches PatternSoftnessBar.Value = 256. The label is not bound to the
            // bar, so the two agree only through these two defaults.
            this.PatternSoftnessValue.Text = "256";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(92, 294);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(53, 14);
            this.label65.TabIndex = 107;
            this.label65.Text = "Softness";
            // 
            // PatternSoftnessBar
            // 
            this.PatternSoftnessBar.BackColor = System.Drawing.Color.Transparent;
            this.PatternSoftnessBar.BarInnerColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PatternSoftnessBar.BarOuterColor = System.Drawing.Color.Black;
            this.PatternSoftnessBar.BarPenColor = System.Drawing.Color.Transparent;
            this.PatternSoftnessBar.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.PatternSoftnessBar.DrawFocusRectangle = false;
            this.PatternSoftnessBar.ElapsedInnerColor = System.Drawing.Color.Gainsboro;
            this.PatternSoftnessBar.ElapsedOuterColor = System.Drawing.Color.DimGray;
            this.PatternSoftnessBar.LargeChange = ((uint)(5u));
            this.PatternSoftnessBar.Location = new System.Drawing.Point(161, 289);
            // 511 is the largest value that fits in 9 bits. Minimum is not set here, so the
            // starting value of 256 sits just past the midpoint of a 0–511 span if the lower bound
            // is 0.
            this.PatternSoftnessBar.Maximum = 511;
            this.PatternSoftnessBar.MouseEffects = false;
            this.PatternSoftnessBar.MouseWheelBarPartitions = 20;
            this.PatternSoftnessBar.Name = "PatternSoftnessBar";
            this.PatternSoftnessBar.Size = new System.Drawing.Size(320, 20);
            this.PatternSoftnessBar.SmallChange = ((uint)(1u));
            this.PatternSoftnessBar.TabIndex = 104;
            this.PatternSoftnessBar.ThumbInnerColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.PatternSoftnessBar.ThumbPenColor = System.Drawing.Color.DarkGray;
            this.PatternSoftnessBar.ThumbRoundRectSize = new System.Drawing.Size(5, 5);
            this.PatternSoftnessBar.ThumbSize = 10;
            this.PatternSoftnessBar.Value = 256;
            // PatternSoftnessBar_Scroll is attached only after Value is assigned, so the default
            // of 256 does not pass through it.
            this.PatternSoftnessBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.PatternSoftnessBar_Scroll);
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.R_WIPE27);
            this.groupBox33.Controls.Add(this.R_WIPE26);
            this.groupBox33.Controls.Add(this.R_WIPE25);
            this.groupBox33.Controls.Add(this.R_WIPE24);
            this.groupBox33.Controls.Add(this.R_WIPE23);
            this.groupBox33.Controls.Add(this.R_WIPE22);
            this.groupBox33.Controls.Add(this.R_WIPE21);
            this.groupBox33.Controls.Add(this.R_WIPE20);
            this.groupBox33.Controls.Add(this.R_WIPE19);
            this.groupBox33.Controls.Add(this.R_WIPE18);
            this.groupBox33.Controls.Add(this.R_WIPE17);
            this.groupBox33.Controls.Add(this.R_WIPE16);
            this.groupBox33.Controls.Add(this.R_WIPE15);
            this.groupBox33.Controls.Add(this.R_WIPE14);
            this.groupBox33.Controls.Add(this.R_WIPE13);
            this.groupBox33.Controls.Add(this.R_WIPE12);
            this.groupBox33.Controls.Add(this.R_WIPE11);
            this.groupBox33.Controls.Add(this.R_WIPE10);
            this.groupBox33.Controls.Add(this.R_WIPE9);
            this.groupBox33.Controls.Add(this.R_WIPE8);
            this.groupBox33.Controls.Add(this.R_WIPE7);
            this.groupBox33.Controls.Add(this.R_WIPE6);
            this.groupBox33.Controls.Add(this.R_WIPE5);
            this.groupBox33.Controls.Add(this.R_WIPE4);
            this.groupBox33.Controls.Add(this.R_WIPE3);
            this.groupBox33.Controls.Add(this.R_WIPE2);
            this.groupBox33.Controls.Add(this.R_WIPE1);
            this.groupBox33.Controls.Add(this.P_WIPE27);
            this.groupBox33.Controls.Add(this.P_WIPE26);
            this.groupBox33.Controls.Add(this.P_WIPE25);
            this.groupBox33.Controls.Add(this.P_WIPE24);
            this.groupBox33.Controls.Add(this.P_WIPE23);
            this.groupBox33.Controls.Add(this.P_WIPE22);
            this.groupBox33.Controls.Add(this.P_WIPE21);
            this.groupBox33.Controls.Add(this.P_WIPE20);
            this.groupBox33.Controls.Add(this.P_WIPE19);
            this.groupBox33.Controls.Add(this.P_WIPE18);
            this.groupBox33.Controls.Add(this.P_WIPE17);
            this.groupBox33.Controls.Add(this.P_WIPE16);
            this.groupBox33.Controls.Add(this.P_WIPE8);
            this.groupBox33.Controls.Add(this.P_WIPE15);
            this.groupBox33.Controls.Add(this.P_WIPE14);
            this.groupBox33.Controls.Add(this.P_WIPE13);
            this.groupBox33.Controls.Add(this.P_WIPE12);
            this.groupBox33.Controls.Add(this.P_WIPE11);
            this.groupBox33.Controls.Add(this.P_WIPE10);
            this.groupBox33.Controls.Add(this.P_WIPE9);
            this.groupBox33.Controls.Add(this.P_WIPE7);
            this.groupBox33.Controls.Add(this.P_WIPE6);
            this.groupBox33.Controls.Add(this.P_WIPE5);
            this.groupBox33.Controls.Add(this.P_WIPE4);
            this.groupBox33.Controls.Add(this.P_WIPE3);
            this.groupBox33.Controls.Add(this.P_WIPE2);
            this.groupBox33.Controls.Add(this.P_WIPE1);
            this.groupBox33.Location = new System.Drawing.Point(21, 22);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(669, 232);
            this.groupBox33.TabIndex = 1;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "Wipe Pattern ";
            // 
            // R_WIPE27
            // 
            this.R_WIPE27.AutoSize = true;
            // The radio buttons form a grid of 9 columns (x=52, 120, 190, 258, 326, 394, 463, 530,
            // 598) and 3 rows (y=66, 129, 193), which gives 27 places. For example, P_WIPE1 spans
            // x=34–86 with its centre at 60, and R_WIPE1 spans x=52–66 with its centre at 59, so
            // each radio button sits centred about 6 px below its 31 px high image.
            this.R_WIPE27.Location = new System.Drawing.Point(598, 193);
            this.R_WIPE27.Name = "R_WIPE27";
            this.R_WIPE27.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE27.TabIndex = 52;
            this.R_WIPE27.UseVisualStyleBackColor = true;
            // All 27 radio buttons use WIPE_Pattern_Selection_Click, so the handler tells the
            // pattern apart by sender. Click fires once, on the button the user picked.
            // CheckedChanged would also fire on the button that was unchecked.
            this.R_WIPE27.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE26
            // 
            this.R_WIPE26.AutoSize = true;
            this.R_WIPE26.Location = new System.Drawing.Point(530, 193);
            this.R_WIPE26.Name = "R_WIPE26";
            this.R_WIPE26.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE26.TabIndex = 51;
            this.R_WIPE26.UseVisualStyleBackColor = true;
            // This has the same handler and row as R_WIPE27, one column to the left (68 px step).
            this.R_WIPE26.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE25
            // 
            this.R_WIPE25.AutoSize = true;
            this.R_WIPE25.Location = new System.Drawing.Point(463, 193);
            this.R_WIPE25.Name = "R_WIPE25";
            this.R_WIPE25.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE25.TabIndex = 50;
            this.R_WIPE25.UseVisualStyleBackColor = true;
            this.R_WIPE25.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE24
            // 
            this.R_WIPE24.AutoSize = true;
            this.R_WIPE24.Location = new System.Drawing.Point(394, 193);
            this.R_WIPE24.Name = "R_WIPE24";
            this.R_WIPE24.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE24.TabIndex = 49;
            this.R_WIPE24.UseVisualStyleBackColor = true;
            this.R_WIPE24.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE23
            // 
            this.R_WIPE23.AutoSize = true;
            this.R_WIPE23.Location = new System.Drawing.Point(326, 193);
            this.R_WIPE23.Name = "R_WIPE23";
            this.R_WIPE23.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE23.TabIndex = 48;
            this.R_WIPE23.UseVisualStyleBackColor = true;
            this.R_WIPE23.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE22
            // 
            this.R_WIPE22.AutoSize = true;
            this.R_WIPE22.Location = new System.Drawing.Point(258, 193);
            this.R_WIPE22.Name = "R_WIPE22";
            this.R_WIPE22.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE22.TabIndex = 47;
            this.R_WIPE22.UseVisualStyleBackColor = true;
            this.R_WIPE22.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE21
            // 
            this.R_WIPE21.AutoSize = true;
            this.R_WIPE21.Location = new System.Drawing.Point(190, 193);
            this.R_WIPE21.Name = "R_WIPE21";
            this.R_WIPE21.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE21.TabIndex = 46;
            this.R_WIPE21.UseVisualStyleBackColor = true;
            this.R_WIPE21.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE20
            // 
            this.R_WIPE20.AutoSize = true;
            this.R_WIPE20.Location = new System.Drawing.Point(120, 193);
            this.R_WIPE20.Name = "R_WIPE20";
            this.R_WIPE20.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE20.TabIndex = 45;
            this.R_WIPE20.UseVisualStyleBackColor = true;
            this.R_WIPE20.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE19
            // 
            this.R_WIPE19.AutoSize = true;
            this.R_WIPE19.Location = new System.Drawing.Point(52, 193);
            this.R_WIPE19.Name = "R_WIPE19";
            this.R_WIPE19.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE19.TabIndex = 44;
            this.R_WIPE19.UseVisualStyleBackColor = true;
            this.R_WIPE19.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE18
            // 
            this.R_WIPE18.AutoSize = true;
            this.R_WIPE18.Location = new System.Drawing.Point(598, 129);
            this.R_WIPE18.Name = "R_WIPE18";
            this.R_WIPE18.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE18.TabIndex = 43;
            this.R_WIPE18.UseVisualStyleBackColor = true;
            // The second row starts here. R_WIPE10 to R_WIPE18 use y=129, below picture boxes at
            // y≈92, and keep the same column x positions as the first row.
            this.R_WIPE18.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE17
            // 
            this.R_WIPE17.AutoSize = true;
            this.R_WIPE17.Location = new System.Drawing.Point(530, 129);
            this.R_WIPE17.Name = "R_WIPE17";
            this.R_WIPE17.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE17.TabIndex = 42;
            this.R_WIPE17.UseVisualStyleBackColor = true;
            this.R_WIPE17.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE16
            // 
            this.R_WIPE16.AutoSize = true;
            this.R_WIPE16.Location = new System.Drawing.Point(463, 129);
            this.R_WIPE16.Name = "R_WIPE16";
            this.R_WIPE16.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE16.TabIndex = 41;
            this.R_WIPE16.UseVisualStyleBackColor = true;
            this.R_WIPE16.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE15
            // 
            this.R_WIPE15.AutoSize = true;
            this.R_WIPE15.Location = new System.Drawing.Point(394, 129);
            this.R_WIPE15.Name = "R_WIPE15";
            this.R_WIPE15.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE15.TabIndex = 40;
            this.R_WIPE15.UseVisualStyleBackColor = true;
            this.R_WIPE15.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE14
            // 
            this.R_WIPE14.AutoSize = true;
            this.R_WIPE14.Location = new System.Drawing.Point(326, 129);
            this.R_WIPE14.Name = "R_WIPE14";
            this.R_WIPE14.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE14.TabIndex = 39;
            this.R_WIPE14.UseVisualStyleBackColor = true;
            this.R_WIPE14.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE13
            // 
            this.R_WIPE13.AutoSize = true;
            this.R_WIPE13.Location = new System.Drawing.Point(258, 129);
            this.R_WIPE13.Name = "R_WIPE13";
            this.R_WIPE13.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE13.TabIndex = 38;
            this.R_WIPE13.UseVisualStyleBackColor = true;
            this.R_WIPE13.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE12
            // 
            this.R_WIPE12.AutoSize = true;
            this.R_WIPE12.Location = new System.Drawing.Point(190, 129);
            this.R_WIPE12.Name = "R_WIPE12";
            this.R_WIPE12.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE12.TabIndex = 37;
            this.R_WIPE12.UseVisualStyleBackColor = true;
            this.R_WIPE12.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE11
            // 
            this.R_WIPE11.AutoSize = true;
            this.R_WIPE11.Location = new System.Drawing.Point(120, 129);
            this.R_WIPE11.Name = "R_WIPE11";
            this.R_WIPE11.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE11.TabIndex = 36;
            this.R_WIPE11.UseVisualStyleBackColor = true;
            this.R_WIPE11.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE10
            // 
            this.R_WIPE10.AutoSize = true;
            this.R_WIPE10.Location = new System.Drawing.Point(52, 129);
            this.R_WIPE10.Name = "R_WIPE10";
            this.R_WIPE10.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE10.TabIndex = 35;
            this.R_WIPE10.UseVisualStyleBackColor = true;
            // The radio buttons have no Text, so each one is identified on screen only by the
            // picture above it and in code by its name.
            this.R_WIPE10.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE9
            // 
            this.R_WIPE9.AutoSize = true;
            this.R_WIPE9.Location = new System.Drawing.Point(598, 66);
            this.R_WIPE9.Name = "R_WIPE9";
            this.R_WIPE9.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE9.TabIndex = 34;
            this.R_WIPE9.UseVisualStyleBackColor = true;
            this.R_WIPE9.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE8
            // 
            this.R_WIPE8.AutoSize = true;
            this.R_WIPE8.Location = new System.Drawing.Point(530, 66);
            this.R_WIPE8.Name = "R_WIPE8";
            this.R_WIPE8.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE8.TabIndex = 33;
            this.R_WIPE8.UseVisualStyleBackColor = true;
            this.R_WIPE8.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE7
            // 
            this.R_WIPE7.AutoSize = true;
            this.R_WIPE7.Location = new System.Drawing.Point(463, 66);
            this.R_WIPE7.Name = "R_WIPE7";
            this.R_WIPE7.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE7.TabIndex = 32;
            this.R_WIPE7.UseVisualStyleBackColor = true;
            this.R_WIPE7.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE6
            // 
            this.R_WIPE6.AutoSize = true;
            this.R_WIPE6.Location = new System.Drawing.Point(394, 66);
            this.R_WIPE6.Name = "R_WIPE6";
            this.R_WIPE6.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE6.TabIndex = 31;
            this.R_WIPE6.UseVisualStyleBackColor = true;
            this.R_WIPE6.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE5
            // 
            this.R_WIPE5.AutoSize = true;
            this.R_WIPE5.Location = new System.Drawing.Point(326, 66);
            this.R_WIPE5.Name = "R_WIPE5";
            this.R_WIPE5.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE5.TabIndex = 30;
            this.R_WIPE5.UseVisualStyleBackColor = true;
            this.R_WIPE5.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE4
            // 
            this.R_WIPE4.AutoSize = true;
            this.R_WIPE4.Location = new System.Drawing.Point(258, 66);
            this.R_WIPE4.Name = "R_WIPE4";
            this.R_WIPE4.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE4.TabIndex = 29;
            this.R_WIPE4.UseVisualStyleBackColor = true;
            this.R_WIPE4.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE3
            // 
            this.R_WIPE3.AutoSize = true;
            this.R_WIPE3.Location = new System.Drawing.Point(190, 66);
            this.R_WIPE3.Name = "R_WIPE3";
            this.R_WIPE3.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE3.TabIndex = 28;
            this.R_WIPE3.UseVisualStyleBackColor = true;
            this.R_WIPE3.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE2
            // 
            this.R_WIPE2.AutoSize = true;
            this.R_WIPE2.Location = new System.Drawing.Point(120, 66);
            this.R_WIPE2.Name = "R_WIPE2";
            this.R_WIPE2.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE2.TabIndex = 27;
            this.R_WIPE2.UseVisualStyleBackColor = true;
            this.R_WIPE2.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // R_WIPE1
            // 
            this.R_WIPE1.AutoSize = true;
            // R_WIPE1 starts checked, which makes pattern 1 the default selection. Because the
            // group is exclusive, the other 26 start unchecked. TabStop true lets Tab enter the
            // group through this button.
            this.R_WIPE1.Checked = true;
            this.R_WIPE1.Location = new System.Drawing.Point(52, 66);
            this.R_WIPE1.Name = "R_WIPE1";
            this.R_WIPE1.Size = new System.Drawing.Size(14, 13);
            this.R_WIPE1.TabIndex = 2;
            this.R_WIPE1.TabStop = true;
            this.R_WIPE1.UseVisualStyleBackColor = true;
            // Like the other 26 buttons, R_WIPE1 raises WIPE_Pattern_Selection_Click only on a
            // user click, not because of the Checked = true default set above.
            this.R_WIPE1.Click += new System.EventHandler(this.WIPE_Pattern_Selection_Click);
            // 
            // P_WIPE27
            // 
            this.P_WIPE27.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE27.Image")));
            this.P_WIPE27.Location = new System.Drawing.Point(578, 154);
            this.P_WIPE27.Name = "P_WIPE27";
            this.P_WIPE27.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE27.TabIndex = 26;
            // TabStop false on every picture box keeps tabbing on the radio buttons and other
            // inputs.
            this.P_WIPE27.TabStop = false;
            // 
            // P_WIPE26
            // 
            this.P_WIPE26.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE26.Image")));
            this.P_WIPE26.Location = new System.Drawing.Point(510, 154);
            this.P_WIPE26.Name = "P_WIPE26";
            this.P_WIPE26.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE26.TabIndex = 25;
            this.P_WIPE26.TabStop = false;
            // 
            // P_WIPE25
            // 
            this.P_WIPE25.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE25.Image")));
            this.P_WIPE25.Location = new System.Drawing.Point(442, 154);
            this.P_WIPE25.Name = "P_WIPE25";
            this.P_WIPE25.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE25.TabIndex = 24;
            this.P_WIPE25.TabStop = false;
            // 
            // P_WIPE24
            // 
            this.P_WIPE24.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE24.Image")));
            this.P_WIPE24.Location = new System.Drawing.Point(374, 154);
            this.P_WIPE24.Name = "P_WIPE24";
            this.P_WIPE24.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE24.TabIndex = 23;
            this.P_WIPE24.TabStop = false;
            // 
            // P_WIPE23
            // 
            this.P_WIPE23.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE23.Image")));
            this.P_WIPE23.Location = new System.Drawing.Point(306, 154);
            this.P_WIPE23.Name = "P_WIPE23";
            this.P_WIPE23.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE23.TabIndex = 22;
            this.P_WIPE23.TabStop = false;
            // 
            // P_WIPE22
            // 
            this.P_WIPE22.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE22.Image")));
            this.P_WIPE22.Location = new System.Drawing.Point(238, 154);
            this.P_WIPE22.Name = "P_WIPE22";
            this.P_WIPE22.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE22.TabIndex = 21;
            this.P_WIPE22.TabStop = false;
            // 
            // P_WIPE21
            // 
            this.P_WIPE21.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE21.Image")));
            this.P_WIPE21.Location = new System.Drawing.Point(170, 154);
            this.P_WIPE21.Name = "P_WIPE21";
            this.P_WIPE21.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE21.TabIndex = 20;
            this.P_WIPE21.TabStop = false;
            // 
            // P_WIPE20
            // 
            this.P_WIPE20.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE20.Image")));
            this.P_WIPE20.Location = new System.Drawing.Point(102, 154);
            this.P_WIPE20.Name = "P_WIPE20";
            this.P_WIPE20.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE20.TabIndex = 19;
            this.P_WIPE20.TabStop = false;
            // 
            // P_WIPE19
            // 
            this.P_WIPE19.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE19.Image")));
            this.P_WIPE19.Location = new System.Drawing.Point(34, 154);
            this.P_WIPE19.Name = "P_WIPE19";
            this.P_WIPE19.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE19.TabIndex = 18;
            this.P_WIPE19.TabStop = false;
            // 
            // P_WIPE18
            // 
            this.P_WIPE18.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE18.Image")));
            // The second row of images starts here at y=92. The images follow the same x columns
            // as the first row, from 34 to 578 in steps of about 68 px.
            this.P_WIPE18.Location = new System.Drawing.Point(578, 92);
            this.P_WIPE18.Name = "P_WIPE18";
            this.P_WIPE18.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE18.TabIndex = 17;
            this.P_WIPE18.TabStop = false;
            // 
            // P_WIPE17
            // 
            this.P_WIPE17.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE17.Image")));
            this.P_WIPE17.Location = new System.Drawing.Point(510, 92);
            this.P_WIPE17.Name = "P_WIPE17";
            this.P_WIPE17.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE17.TabIndex = 16;
            this.P_WIPE17.TabStop = false;
            // 
            // P_WIPE16
            // 
            this.P_WIPE16.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE16.Image")));
            this.P_WIPE16.Location = new System.Drawing.Point(442, 92);
            this.P_WIPE16.Name = "P_WIPE16";
            this.P_WIPE16.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE16.TabIndex = 15;
            this.P_WIPE16.TabStop = false;
            // 
            // P_WIPE8
            // 
            this.P_WIPE8.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE8.Image")));
            this.P_WIPE8.Location = new System.Drawing.Point(510, 29);
            this.P_WIPE8.Name = "P_WIPE8";
            this.P_WIPE8.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE8.TabIndex = 14;
            this.P_WIPE8.TabStop = false;
            // 
            // P_WIPE15
            // 
            this.P_WIPE15.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE15.Image")));
            this.P_WIPE15.Location = new System.Drawing.Point(374, 92);
            this.P_WIPE15.Name = "P_WIPE15";
            this.P_WIPE15.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE15.TabIndex = 13;
            this.P_WIPE15.TabStop = false;
            // 
            // P_WIPE14
            // 
            this.P_WIPE14.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE14.Image")));
            this.P_WIPE14.Location = new System.Drawing.Point(306, 92);
            this.P_WIPE14.Name = "P_WIPE14";
            this.P_WIPE14.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE14.TabIndex = 12;
            this.P_WIPE14.TabStop = false;
            // 
            // P_WIPE13
            // 
            this.P_WIPE13.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE13.Image")));
            this.P_WIPE13.Location = new System.Drawing.Point(238, 93);
            this.P_WIPE13.Name = "P_WIPE13";
            this.P_WIPE13.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE13.TabIndex = 11;
            this.P_WIPE13.TabStop = false;
            // 
            // P_WIPE12
            // 
            this.P_WIPE12.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE12.Image")));
            this.P_WIPE12.Location = new System.Drawing.Point(170, 93);
            this.P_WIPE12.Name = "P_WIPE12";
            this.P_WIPE12.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE12.TabIndex = 10;
            this.P_WIPE12.TabStop = false;
            // 
            // P_WIPE11
            // 
            this.P_WIPE11.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE11.Image")));
            this.P_WIPE11.Location = new System.Drawing.Point(102, 92);
            this.P_WIPE11.Name = "P_WIPE11";
            this.P_WIPE11.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE11.TabIndex = 9;
            this.P_WIPE11.TabStop = false;
            // 
            // P_WIPE10
            // 
            this.P_WIPE10.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE10.Image")));
            // P_WIPE10 opens the second row at x=34, directly above R_WIPE10 at x=52.
            this.P_WIPE10.Location = new System.Drawing.Point(34, 92);
            this.P_WIPE10.Name = "P_WIPE10";
            this.P_WIPE10.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE10.TabIndex = 8;
            this.P_WIPE10.TabStop = false;
            // 
            // P_WIPE9
            // 
            this.P_WIPE9.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE9.Image")));
            this.P_WIPE9.Location = new System.Drawing.Point(578, 29);
            this.P_WIPE9.Name = "P_WIPE9";
            this.P_WIPE9.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE9.TabIndex = 7;
            this.P_WIPE9.TabStop = false;
            // 
            // P_WIPE7
            // 
            this.P_WIPE7.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE7.Image")));
            this.P_WIPE7.Location = new System.Drawing.Point(442, 29);
            this.P_WIPE7.Name = "P_WIPE7";
            this.P_WIPE7.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE7.TabIndex = 6;
            this.P_WIPE7.TabStop = false;
            // 
            // P_WIPE6
            // 
            this.P_WIPE6.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE6.Image")));
            this.P_WIPE6.Location = new System.Drawing.Point(374, 29);
            this.P_WIPE6.Name = "P_WIPE6";
            this.P_WIPE6.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE6.TabIndex = 5;
            this.P_WIPE6.TabStop = false;
            // 
            // P_WIPE5
            // 
            this.P_WIPE5.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE5.Image")));
            this.P_WIPE5.Location = new System.Drawing.Point(306, 29);
            this.P_WIPE5.Name = "P_WIPE5";
            this.P_WIPE5.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE5.TabIndex = 4;
            this.P_WIPE5.TabStop = false;
            // 
            // P_WIPE4
            // 
            this.P_WIPE4.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE4.Image")));
            this.P_WIPE4.Location = new System.Drawing.Point(238, 29);
            this.P_WIPE4.Name = "P_WIPE4";
            this.P_WIPE4.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE4.TabIndex = 3;
            this.P_WIPE4.TabStop = false;
            // 
            // P_WIPE3
            // 
            this.P_WIPE3.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE3.Image")));
            this.P_WIPE3.Location = new System.Drawing.Point(170, 29);
            this.P_WIPE3.Name = "P_WIPE3";
            this.P_WIPE3.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE3.TabIndex = 2;
            this.P_WIPE3.TabStop = false;
            // 
            // P_WIPE2
            // 
            this.P_WIPE2.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE2.Image")));
            this.P_WIPE2.Location = new System.Drawing.Point(102, 29);
            this.P_WIPE2.Name = "P_WIPE2";
            this.P_WIPE2.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE2.TabIndex = 1;
            this.P_WIPE2.TabStop = false;
            // 
            // P_WIPE1
            // 
            this.P_WIPE1.Image = ((System.Drawing.Image)(resources.GetObject("P_WIPE1.Image")));
            // P_WIPE1 is the top-left image at (34, 29). With TabIndex 0 it is first in the
            // group's tab order, although TabStop false means focus never rests on it.
            this.P_WIPE1.Location = new System.Drawing.Point(34, 29);
            this.P_WIPE1.Name = "P_WIPE1";
            this.P_WIPE1.Size = new System.Drawing.Size(52, 31);
            this.P_WIPE1.TabIndex = 0;
            this.P_WIPE1.TabStop = false;
            #endregion
            #region PIP

            // 
            // TabCrop
            // 
            this.TabCrop.Controls.Add(this.CB_PIP_MODE);
            this.TabCrop.Controls.Add(this.CHROMA_RES);
            this.TabCrop.Controls.Add(this.PGM_RES);
            this.TabCrop.Controls.Add(this.CropSilder3);
            this.TabCrop.Controls.Add(this.CropSilder);
            this.TabCrop.Controls.Add(this.CropSrcSize);
            this.TabCrop.Controls.Add(this.Crop_H);
            this.TabCrop.Controls.Add(this.Crop_W);
            this.TabCrop.Controls.Add(this.Crop_Y);
            this.TabCrop.Controls.Add(this.Crop_X);
            this.TabCrop.Location = new System.Drawing.Point(4, 23);
            this.TabCrop.Name = "TabCrop";
            this.TabCrop.Padding = new System.Windows.Forms.Padding(3);
            this.TabCrop.Size = new System.Drawing.Size(714, 526);
            this.TabCrop.TabIndex = 4;
            this.TabCrop.Text = "PIP";
            this.TabCrop.UseVisualStyleBackColor = true;
            //
            // CB_PIP_MODE
            //
            this.CB_PIP_MODE.AutoSize = true;
            this.CB_PIP_MODE.Location = new System.Drawing.Point(22, 201);
            this.CB_PIP_MODE.Name = "CB_PIP_MODE";
            this.CB_PIP_MODE.Size = new System.Drawing.Size(76, 18);
            this.CB_PIP_MODE.TabIndex = 97;
            this.CB_PIP_MODE.Text = "PIP mode";
            this.CB_PIP_MODE.UseVisualStyleBackColor = true;
            this.CB_PIP_MODE.Click += new System.EventHandler(this.CB_PIP_MODE_Click);
            // 
            // CHROMA_RES
            // 
            this.CHROMA_RES.AutoCompleteCustomSource.AddRange(new string[] { "3840x2160", "1920x1080" });
            this.CHROMA_RES.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CHROMA_RES.FormattingEnabled = true;
            // Index 0 is "1080P" and index 1 is "4K2K". Any code that reads SelectedIndex depends
            // on this order.
            this.CHROMA_RES.Items.AddRange(new object[] { "1080P", "4K2K" });
            this.CHROMA_RES.Location = new System.Drawing.Point(371, 134);
            this.CHROMA_RES.Name = "CHROMA_RES";
            this.CHROMA_RES.Size = new System.Drawing.Size(121, 22);
            this.CHROMA_RES.TabIndex = 96;
            // 
            // PGM_RES
            // 
            this.PGM_RES.AutoCompleteCustomSource.AddRange(new string[] { "3840x2160", "1920x1080" });
            this.PGM_RES.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PGM_RES.FormattingEnabled = true;
            this.PGM_RES.Items.AddRange(new object[] { "1080P", "4K2K" });
            this.PGM_RES.Location = new System.Drawing.Point(371, 84);
            this.PGM_RES.Name = "PGM_RES";
            this.PGM_RES.Size = new System.Drawing.Size(121, 22);
            this.PGM_RES.TabIndex = 95;
            // 
            // CropSilder3
            // 
            this.CropSilder3.BackColor = System.Drawing.Color.Transparent;
            this.CropSilder3.BarInnerColor = System.Drawing.Color.Gainsboro;
            this.CropSilder3.BarOuterColor = System.Drawing.Color.DimGray;
            this.CropSilder3.BarPenColor = System.Drawing.Color.Transparent;
            this.CropSilder3.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.CropSilder3.DrawFocusRectangle = false;
            this.CropSilder3.ElapsedInnerColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CropSilder3.ElapsedOuterColor = System.Drawing.Color.Black;
            this.CropSilder3.LargeChange = ((uint)(5u));
            this.CropSilder3.Location = new System.Drawing.Point(17, 134);
            // Minimum 1 keeps this slider from reaching 0, unlike every other slider in this
            // method, none of which sets Minimum. Maximum is not assigned here, so the starting
            // Value of 100 relies on the control's existing upper bound being at least 100.
            this.CropSilder3.Minimum = 1;
            this.CropSilder3.MouseEffects = false;
            this.CropSilder3.MouseWheelBarPartitions = 20;
            this.CropSilder3.Name = "CropSilder3";
            this.CropSilder3.Size = new System.Drawing.Size(317, 24);
            this.CropSilder3.SmallChange = ((uint)(1u));
            this.CropSilder3.TabIndex = 94;
            this.CropSilder3.ThumbInnerColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.CropSilder3.ThumbPenColor = System.Drawing.Color.DarkGray;
            this.CropSilder3.ThumbRoundRectSize = new System.Drawing.Size(5, 5);
            this.CropSilder3.ThumbSize = 10;
            this.CropSilder3.Value = 100; 
            // CropSilder3 and CropSilder each raise their own Scroll handler, attached after their
            // starting Value of 100 is set.
            this.CropSilder3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.CropSilder3_Scroll);
            // 
            // CropSilder
            // 
            this.CropSilder.BackColor = System.Drawing.Color.Transparent;
            this.CropSilder.BarInnerColor = System.Drawing.Color.Gainsboro;
            this.CropSilder.BarOuterColor = System.Drawing.Color.DimGray;
            this.CropSilder.BarPenColor = System.Drawing.Color.Transparent;
            this.CropSilder.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.CropSilder.DrawFocusRectangle = false;
            this.CropSilder.ElapsedInnerColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CropSilder.ElapsedOuterColor = System.Drawing.Color.Black;
            this.CropSilder.LargeChange = ((uint)(5u));
            this.CropSilder.Location = new System.Drawing.Point(17, 84);
            this.CropSilder.Minimum = 1;
            this.CropSilder.MouseEffects = false;
            this.CropSilder.MouseWheelBarPartitions = 20;
            this.CropSilder.Name = "CropSilder";
            this.CropSilder.Size = new System.Drawing.Size(317, 24);
            this.CropSilder.SmallChange = ((uint)(1u));
            this.CropSilder.TabIndex = 93;
            this.CropSilder.ThumbInnerColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.CropSilder.ThumbPenColor = System.Drawing.Color.DarkGray;
            this.CropSilder.ThumbRoundRectSize = new System.Drawing.Size(5, 5);
            this.CropSilder.ThumbSize = 10;
            this.CropSilder.Value = 100; 
            // CropSilder_Scroll handles only this slider, which sits on the row of PGM_RES.
            this.CropSilder.Scroll += new System.Windows.Forms.ScrollEventHandler(this.CropSilder_Scroll);
            // 
            // CropSrcSize
            // 
            this.CropSrcSize.AutoCompleteCustomSource.AddRange(new string[] { "3840x2160", "1920x1080" });
            this.CropSrcSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CropSrcSize.FormattingEnabled = true;
            this.CropSrcSize.Items.AddRange(new object[] { "Source 1", "Source 2", "Source 3", "Source 4" });
            this.CropSrcSize.Location = new System.Drawing.Point(576, 12);
            this.CropSrcSize.Name = "CropSrcSize";
            this.CropSrcSize.Size = new System.Drawing.Size(121, 22);
            this.CropSrcSize.TabIndex = 4;
            // 
            // Crop_H
            // 
            this.Crop_H.Location = new System.Drawing.Point(127, 44);
            // MaxLength 4 limits what a user can type to four characters, which is enough for 3840
            // or 2160. It does not limit text assigned from code. Digits are not enforced here, so
            // any four characters can be entered.
            this.Crop_H.MaxLength = 4;
            this.Crop_H.Name = "Crop_H";
            this.Crop_H.Size = new System.Drawing.Size(80, 22);
            this.Crop_H.TabIndex = 3;
            // The defaults X=0, Y=0, W=3840 and H=2160 describe a rectangle that starts at the
            // origin and matches the "3840x2160" size listed in the auto-complete sources. None of
            // the four crop boxes has a handler attached in this method.
            this.Crop_H.Text = "2160";
            // 
            // Crop_W
            // 
            this.Crop_W.Location = new System.Drawing.Point(18, 44);
            this.Crop_W.MaxLength = 4;
            this.Crop_W.Name = "Crop_W";
            this.Crop_W.Size = new System.Drawing.Size(80, 22);
            this.Crop_W.TabIndex = 2;
            this.Crop_W.Text = "3840";
            // 
            // Crop_Y
            // 
            this.Crop_Y.Location = new System.Drawing.Point(127, 16);
            this.Crop_Y.MaxLength = 4;
            this.Crop_Y.Name = "Crop_Y";
            this.Crop_Y.Size = new System.Drawing.Size(80, 22);
            this.Crop_Y.TabIndex = 1;
            // The boxes form a 2×2 layout: X and Y on the row y=16, W and H on the row y=44, with
            // X and W in the column x=18 and Y and H in the column x=127. TabIndex 0–3 makes
            // tabbing go X, Y, W, H.
            this.Crop_Y.Text = "0";
            // 
            // Crop_X
            // 
            this.Crop_X.Location = new System.Drawing.Point(18, 16);
            this.Crop_X.MaxLength = 4;
            this.Crop_X.Name = "Crop_X";
            this.Crop_X.Size = new System.Drawing.Size(80, 22);
            this.Crop_X.TabIndex = 0;
            this.Crop_X.Text = "0";
            #endregion
            #region Monitor
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.Tab_Monitor);
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(729, 605);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Monitor";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // Tab_Monitor
            // 
            this.Tab_Monitor.Controls.Add(this.tab_RangeError);
            this.Tab_Monitor.Controls.Add(this.tabFocusAssit);
            this.Tab_Monitor.Controls.Add(this.tabMarker);
            this.Tab_Monitor.Controls.Add(this.tabBuleOnly);
            this.Tab_Monitor.Location = new System.Drawing.Point(14, 12);
            this.Tab_Monitor.Name = "Tab_Monitor";
            this.Tab_Monitor.SelectedIndex = 0;
            this.Tab_Monitor.Size = new System.Drawing.Size(550, 498);
            this.Tab_Monitor.TabIndex = 4;
            // 
            // tab_RangeError
            // 
            this.tab_RangeError.Controls.Add(this.groupBox9);
            this.tab_RangeError.Controls.Add(this.groupBox12);
            this.tab_RangeError.Controls.Add(this.groupBox10);
            this.tab_RangeError.Controls.Add(this.groupBox11);
            this.tab_RangeError.Location = new System.Drawing.Point(4, 23);
            this.tab_RangeError.Name = "tab_RangeError";
            this.tab_RangeError.Padding = new System.Windows.Forms.Padding(3);
            this.tab_RangeError.Size = new System.Drawing.Size(542, 471);
            this.tab_RangeError.TabIndex = 0;
            this.tab_RangeError.Text = "Range Error";
            this.tab_RangeError.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.Text_RE_YMin);
            this.groupBox9.Controls.Add(this.Silder_RE_YMin);
            this.groupBox9.Controls.Add(this.label16);
            this.groupBox9.Controls.Add(this.Text_RE_YMax);
            this.groupBox9.Controls.Add(this.Silder_RE_YMax);
            this.groupBox9.Controls.Add(this.RE_YMax);
            this.groupBox9.Controls.Add(this.RB_RE_Off);
            this.groupBox9.Controls.Add(this.RB_RE_On);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Location = new System.Drawing.Point(16, 12);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(245, 219);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Y";
            // 
            // Text_RE_YMin
            // 
            this.Text_RE_YMin.AutoSize = true;
            // Each bold label gets its own new Font object: Segoe UI Symbol, 12 point, with
            // character set byte 0. AutoSize then grows the label to fit, giving the 20×21 size
            // here.
            this.Text_RE_YMin.Font = new System.Drawing.Font("Segoe UI Symbol", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_RE_YMin.Location = new System.Drawing.Point(77, 137);
            this.Text_RE_YMin.Name = "Text_RE_YMin";
            this.Text_RE_YMin.Size = new System.Drawing.Size(20, 21);
            this.Text_RE_YMin.TabIndex = 56;
            // The text "0" matches Silder_RE_YMin.Value = 0. As elsewhere, the label and the
            // slider agree only through their defaults.
            this.Text_RE_YMin.Text = "0";
            // 
            // Silder_RE_YMin
            // 
            this.Silder_RE_YMin.BackColor = System.Drawing.Color.Transparent;
            this.Silder_RE_YMin.BarInnerColor = System.Drawing.Color.Gainsboro;
            this.Silder_RE_YMin.BarOuterColor = System.Drawing.Color.DimGray;
            this.Silder_RE_YMin.BarPenColor = System.Drawing.Color.Transparent;
            this.Silder_RE_YMin.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.Silder_RE_YMin.DrawFocusRectangle = false;
            this.Silder_RE_YMin.ElapsedInnerColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Silder_RE_YMin.ElapsedOuterColor = System.Drawing.Color.Black;
            this.Silder_RE_YMin.LargeChange = ((uint)(5u));
            this.Silder_RE_YMin.Location = new System.Drawing.Point(20, 166);
            // 255 is the largest value that fits in 8 bits, a smaller scale than the 4095 used on
            // the DSK page. The slider is 34 px tall, taller than the 20 px sliders elsewhere.
            this.Silder_RE_YMin.Maximum = 255;
            this.Silder_RE_YMin.MouseEffects = false;
            this.Silder_RE_YMin.MouseWheelBarPartitions = 20;
            this.Silder_RE_YMin.Name = "Silder_RE_YMin";
            this.Silder_RE_YMin.Size = new System.Drawing.Size(210, 34);
            this.Silder_RE_YMin.SmallChange = ((uint)(1u));
            this.Silder_RE_YMin.TabIndex = 55;
            this.Silder_RE_YMin.ThumbInnerColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.Silder_RE_YMin.ThumbPenColor = System.Drawing.Color.DarkGray;
            this.Silder_RE_YMin.ThumbRoundRectSize = new System.Drawing.Size(5, 5);
            this.Silder_RE_YMin.ThumbSize = 10;
            this.Silder_RE_YMin.Value = 0; 
            // Scroll reports movement while the thumb is being moved. The separate MouseUp handler
            // on the next line gives a second hook that fires when the mouse button is released
            // over the slider.
            this.Silder_RE_YMin.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Silder_RE_YMin_Scroll);
            // The method-group form creates the same kind of delegate as the explicit new
            // ...EventHandler(...) calls used elsewhere. MouseUp is a standard Control event, so
            // it fires for every mouse button released over the slider, not only the left one.
            this.Silder_RE_YMin.MouseUp += Silder_RE_YMin_MouseUp;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            // The caption "Y Min" sits at x=16 on the row y=137, with Text_RE_YMin to its right at
            // x=77. Together they read as "Y Min 0" above Silder_RE_YMin at y=166.
            this.label16.Font = new System.Drawing.Font("Segoe UI Symbol", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(16, 137);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 21);
            this.label16.TabIndex = 54;
            this.label16.Text = "Y Min";
            #endregion
        }
    }  
}
