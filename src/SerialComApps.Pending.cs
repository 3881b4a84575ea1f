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
        private void switcherAutoRun_Tick(object sender, EventArgs e) { }
        private void autoMouseTimer_Tick(object sender, EventArgs e) { }
        private void CropTimer_Tick(object sender, EventArgs e) { }
        private void MX_TYPE_OUT3_SelectedIndexChanged(object sender, EventArgs e) { }
        private void switcherMode_Click(object sender, EventArgs e) { }
        private void transitionModeSelect(object sender, EventArgs e) { }
        private void switchKEY(object sender, EventArgs e) { }
        private void AutoTime_ValueChanged(object sender, EventArgs e) { }
        private void transitionTypeSelect(object sender, EventArgs e) { }
        private void SW_Cut_Click(object sender, EventArgs e) { }
        private void switchPVW(object sender, EventArgs e) { }
        private void switchPGM(object sender, EventArgs e) { }
        private void SW_Auto_Click(object sender, EventArgs e) { }
        private void switchBar_Scroll(object sender, ScrollEventArgs e) { }
        private void setKeyHueAndAngle(object sender, ScrollEventArgs e) { }
        private void button2_Click(object sender, EventArgs e) { }
        private void DSK_PGM_Level_Scroll(object sender, ScrollEventArgs e) { }
        private void DSK_PVW_Level_Scroll(object sender, ScrollEventArgs e) { }
        private void LKEY_Enable_Click(object sender, EventArgs e) { }
        private void LKEY_UpLimitBar_Scroll(object sender, ScrollEventArgs e) { }
        private void LKEY_DownLimitBar_Scroll(object sender, ScrollEventArgs e) { }
        private void switchLumaKEY(object sender, EventArgs e) { }
        private void PatternSoftnessReset_Click(object sender, EventArgs e) { }
        private void PatternSoftnessBar_Scroll(object sender, ScrollEventArgs e) { }
        private void WIPE_Pattern_Selection_Click(object sender, EventArgs e) { }
        private void CB_PIP_MODE_Click(object sender, EventArgs e) { }
        private void CropSilder3_Scroll(object sender, ScrollEventArgs e) { }
        private void CropSilder_Scroll(object sender, ScrollEventArgs e) { }
        private void Silder_RE_YMin_Scroll(object sender, ScrollEventArgs e) { }
        private void Silder_RE_YMin_MouseUp(object sender, MouseEventArgs e) { }
    }
}
