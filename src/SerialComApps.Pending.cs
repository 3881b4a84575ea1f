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
        private void Mute_mv_Click(object sender, EventArgs e) { }
        private void CB_Audio_Mv_SelectionChangeCommitted(object sender, EventArgs e) { }
        private void DigitalPath_mv_SelectionChangeCommitted(object sender, EventArgs e) { }
        private void mv_recallPreset_Click(object sender, EventArgs e) { }
        private void PIP_mode_Click(object sender, EventArgs e) { }
        private void mv_sourceSelect_SelectionChangeCommitted(object sender, EventArgs e) { }
        private void MvWindowSelect_Click(object sender, EventArgs e) { }
        private void mv_borderEnable_Click(object sender, EventArgs e) { }
        private void button1_Click(object sender, EventArgs e) { }
        private void S_MxBrThickness_Scroll(object sender, ScrollEventArgs e) { }
        private void S_MxBrThickness_MouseUp(object sender, MouseEventArgs e) { }
        private void MX_updatePreset_Click(object sender, EventArgs e) { }
        private void mv_preset_list_SelectionChangeCommitted(object sender, EventArgs e) { }
        private void mv_set_Click(object sender, EventArgs e) { }
        private void mv_apply_Click(object sender, EventArgs e) { }
        private void autoMouseTimer_Tick(object sender, EventArgs e) { }
        private void CropTimer_Tick(object sender, EventArgs e) { }
        private void Video_Adjustment_Click(object sender, EventArgs e) { }
        private void VW_UD_Click(object sender, EventArgs e) { }
        private void VW_DefaultMode_Click(object sender, EventArgs e) { }
        private void VW_Mode_RX_Click(object sender, EventArgs e) { }
        private void VW_Mode_Click(object sender, EventArgs e) { }
        private void VW_update_Click(object sender, EventArgs e) { }
        private void VW_Panel_MouseUp(object sender, MouseEventArgs e) { }
        private void CB_VW_Src_SelectionChangeCommitted(object sender, EventArgs e) { }
        private void vw_set1_Click(object sender, EventArgs e) { }
        private void Btn_ViewTV_Click(object sender, EventArgs e) { }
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
        private void drawMv_Mouseup(object sender, MouseEventArgs e) { }
    }
}
