using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SerialCom
{
    public partial class SerialComApps
    {
        private void Silder_RE_YMax_Scroll(object sender, ScrollEventArgs e) { }
        private void Silder_RE_YMax_MouseUp(object sender, MouseEventArgs e) { }
        private void RangeError_Enable_Click(object sender, EventArgs e) { }
        private void colorSlider2_Scroll(object sender, ScrollEventArgs e) { }
        private void Silder_RE_BlinkTimer_MouseUp(object sender, MouseEventArgs e) { }
        private void RangeError_Blink_Enable_Click(object sender, EventArgs e) { }
        private void Silder_RE_CMin_Scroll(object sender, ScrollEventArgs e) { }
        private void Silder_RE_CMin_MouseUp(object sender, MouseEventArgs e) { }
        private void Silder_RE_CMax_Scroll(object sender, ScrollEventArgs e) { }
        private void Silder_RE_CMax_MouseUp(object sender, MouseEventArgs e) { }
        private void Silder_RE_ColorR_Scroll(object sender, ScrollEventArgs e) { }
        private void Silder_RE_Color_MouseUp(object sender, MouseEventArgs e) { }
        private void Silder_RE_ColorB_Scroll(object sender, ScrollEventArgs e) { }
        private void Silder_RE_ColorG_Scroll(object sender, ScrollEventArgs e) { }
        private void Focus_Mode_Click(object sender, EventArgs e) { }
        private void Focus_Intensity_SelectionChangeCommitted(object sender, EventArgs e) { }
        private void Focus_Enable_Click(object sender, EventArgs e) { }
        private void FA_ColorSelect_Click(object sender, EventArgs e) { }
        private void FocusSliderThreshold_Scroll(object sender, ScrollEventArgs e) { }
        private void FocusSliderThreshold_MouseUp(object sender, MouseEventArgs e) { }
        private void BN_Marker_Set_Click(object sender, EventArgs e) { }
        private void Marker_Enable_Click(object sender, EventArgs e) { }
        private void BN_MarkerColor_Click(object sender, EventArgs e) { }
        private void MarkerThickness_Scroll(object sender, ScrollEventArgs e) { }
        private void MarkerThickness_MouseUp(object sender, MouseEventArgs e) { }
        private void CB_Marker_Mode_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Bule_Mode_Click(object sender, EventArgs e) { }
        private void Cursor_Enable_Click(object sender, EventArgs e) { }
        private void BN_Auto_Click(object sender, EventArgs e) { }
        private void MousePanel_MouseMove(object sender, MouseEventArgs e) { }
        private void autoMouseTimer_Tick(object sender, EventArgs e) { }
        private void Silder_RE_YMin_Scroll(object sender, ScrollEventArgs e) { }
        private void Silder_RE_YMin_MouseUp(object sender, MouseEventArgs e) { }
    }
}
