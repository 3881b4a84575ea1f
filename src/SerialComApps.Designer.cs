using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.IO.Ports;
using System.ComponentModel;
using MB;

namespace SerialCom
{
    public partial class SerialComApps : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialComApps));
            this.ComSel = new System.Windows.Forms.ComboBox();
            this.MySerialPort = new System.IO.Ports.SerialPort(this.components);
            this.switcherAutoRun = new System.Windows.Forms.Timer(this.components);
            this.SendText = new System.Windows.Forms.RichTextBox();
            this.ASCIIMode = new System.Windows.Forms.RadioButton();
            this.HexMode = new System.Windows.Forms.RadioButton();
            this.CR = new System.Windows.Forms.CheckBox();
            this.G_Send = new System.Windows.Forms.GroupBox();
            this.PIC_Send = new System.Windows.Forms.PictureBox();
            this.AutoChecksum = new System.Windows.Forms.CheckBox();
            this.G_TextTest = new System.Windows.Forms.GroupBox();
            this.File_Panel = new System.Windows.Forms.Panel();
            this.PIC_LoadFile = new System.Windows.Forms.PictureBox();
            this.FIleTestMode = new System.Windows.Forms.CheckBox();
            this.Abort = new System.Windows.Forms.Button();
            this.Test_Info = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SendBar = new System.Windows.Forms.ProgressBar();
            this.ReceivePort = new System.Windows.Forms.RadioButton();
            this.Transmission = new System.Windows.Forms.RadioButton();
            this.TestStart = new System.Windows.Forms.Button();
            this.FileSize = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.FilePath_L = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ComPortDetect = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.PortStatus = new System.Windows.Forms.Label();
            this.OpenFile = new System.Windows.Forms.OpenFileDialog();
            this.GetDeviceStatusTimer = new System.Windows.Forms.Timer(this.components);
            this.InfoBackWork = new System.ComponentModel.BackgroundWorker();
            this.RST_tx_all = new System.Windows.Forms.Button();
            this.Reset_TX = new System.Windows.Forms.GroupBox();
            this.RST_tx4 = new System.Windows.Forms.Button();
            this.RST_tx3 = new System.Windows.Forms.Button();
            this.RST_tx2 = new System.Windows.Forms.Button();
            this.RST_tx1 = new System.Windows.Forms.Button();
            this.GB_Matrix = new System.Windows.Forms.GroupBox();
            this.OAMute = new System.Windows.Forms.CheckBox();
            this.O4Mute = new System.Windows.Forms.CheckBox();
            this.O2Mute = new System.Windows.Forms.CheckBox();
            this.O3Mute = new System.Windows.Forms.CheckBox();
            this.O1Mute = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.OAI4 = new System.Windows.Forms.RadioButton();
            this.OAI3 = new System.Windows.Forms.RadioButton();
            this.OAI2 = new System.Windows.Forms.RadioButton();
            this.OAI1 = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.O4I4 = new System.Windows.Forms.RadioButton();
            this.O4I3 = new System.Windows.Forms.RadioButton();
            this.O4I2 = new System.Windows.Forms.RadioButton();
            this.O4I1 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.O3I4 = new System.Windows.Forms.RadioButton();
            this.O3I3 = new System.Windows.Forms.RadioButton();
            this.O3I2 = new System.Windows.Forms.RadioButton();
            this.O3I1 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.O2I4 = new System.Windows.Forms.RadioButton();
            this.O2I3 = new System.Windows.Forms.RadioButton();
            this.O2I2 = new System.Windows.Forms.RadioButton();
            this.O2I1 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.O1I4 = new System.Windows.Forms.RadioButton();
            this.O1I3 = new System.Windows.Forms.RadioButton();
            this.O1I2 = new System.Windows.Forms.RadioButton();
            this.O1I1 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.GB_Matrix_Audio = new System.Windows.Forms.GroupBox();
            this.DigitalPath = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.S4Mute = new System.Windows.Forms.CheckBox();
            this.S2Mute = new System.Windows.Forms.CheckBox();
            this.S3Mute = new System.Windows.Forms.CheckBox();
            this.S1Mute = new System.Windows.Forms.CheckBox();
            this.OA4Fixed = new System.Windows.Forms.CheckBox();
            this.OA3Fixed = new System.Windows.Forms.CheckBox();
            this.OA2Fixed = new System.Windows.Forms.CheckBox();
            this.OA1Fixed = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.CB_Audio_Tx4 = new System.Windows.Forms.ComboBox();
            this.CB_Audio_Tx3 = new System.Windows.Forms.ComboBox();
            this.CB_Audio_Tx2 = new System.Windows.Forms.ComboBox();
            this.CB_Audio_Tx1 = new System.Windows.Forms.ComboBox();
            this.GB_Matrix_RES = new System.Windows.Forms.GroupBox();
            this.RES_Output4 = new System.Windows.Forms.ComboBox();
            this.RES_Output3 = new System.Windows.Forms.ComboBox();
            this.RES_Output2 = new System.Windows.Forms.ComboBox();
            this.RES_Output1 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.mv_control = new System.Windows.Forms.Panel();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.DigitalPath_mv = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.Mute_mv = new System.Windows.Forms.CheckBox();
            this.CB_Audio_Mv = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RES_Output_mv = new System.Windows.Forms.ComboBox();
            this.MV_CUSTOM1 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.PIP_2_2 = new System.Windows.Forms.PictureBox();
            this.PIP_1_3_R = new System.Windows.Forms.PictureBox();
            this.PIP_1_3_B = new System.Windows.Forms.PictureBox();
            this.PIP_1_3_L = new System.Windows.Forms.PictureBox();
            this.PIP_1_3_U = new System.Windows.Forms.PictureBox();
            this.PIP_2X2 = new System.Windows.Forms.PictureBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.mx4_srcSel = new System.Windows.Forms.ComboBox();
            this.mx3_srcSel = new System.Windows.Forms.ComboBox();
            this.mx2_srcSel = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.mx1_srcSel = new System.Windows.Forms.ComboBox();
            this.WindowsLayerControl = new System.Windows.Forms.GroupBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.Layer1 = new System.Windows.Forms.PictureBox();
            this.Layer4 = new System.Windows.Forms.PictureBox();
            this.Layer2 = new System.Windows.Forms.PictureBox();
            this.Layer3 = new System.Windows.Forms.PictureBox();
            this.mv1 = new System.Windows.Forms.RadioButton();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.mv_borderEnable = new System.Windows.Forms.CheckBox();
            this.T_MxBrThickness = new System.Windows.Forms.Label();
            this.BN_BorderColor = new System.Windows.Forms.Button();
            this.S_MxBrThickness = new MB.Controls.ColorSlider();
            this.Text_BorderColor = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.MX_updatePreset = new System.Windows.Forms.Button();
            this.mv2 = new System.Windows.Forms.RadioButton();
            this.mv3 = new System.Windows.Forms.RadioButton();
            this.mv4 = new System.Windows.Forms.RadioButton();
            this.mvPanel = new System.Windows.Forms.Panel();
            this.mv_preset_list = new System.Windows.Forms.ComboBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.mv_set = new System.Windows.Forms.Button();
            this.mv_apply = new System.Windows.Forms.Button();
            this.mv_x = new System.Windows.Forms.TextBox();
            this.mv_y = new System.Windows.Forms.TextBox();
            this.mv_w = new System.Windows.Forms.TextBox();
            this.mv_h = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.vw_control = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.RES_Output_vw = new System.Windows.Forms.ComboBox();
            this.GB_VideoAdjust = new System.Windows.Forms.GroupBox();
            this.VZoom_SUB = new System.Windows.Forms.PictureBox();
            this.VZoom_ADD = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.VS_DOWN = new System.Windows.Forms.PictureBox();
            this.VS_UP = new System.Windows.Forms.PictureBox();
            this.HS_RIGHT = new System.Windows.Forms.PictureBox();
            this.HS_LEFT = new System.Windows.Forms.PictureBox();
            this.Zoom_SUB = new System.Windows.Forms.PictureBox();
            this.Zoom_ADD = new System.Windows.Forms.PictureBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.DigitalPath_vw = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.Mute_vw = new System.Windows.Forms.CheckBox();
            this.CB_Audio_VW = new System.Windows.Forms.ComboBox();
            this.GroupVW_Display = new System.Windows.Forms.GroupBox();
            this.VW_UD = new System.Windows.Forms.Button();
            this.VW1x4 = new System.Windows.Forms.PictureBox();
            this.VW1x3 = new System.Windows.Forms.PictureBox();
            this.VW1x2 = new System.Windows.Forms.PictureBox();
            this.VW4x1 = new System.Windows.Forms.PictureBox();
            this.VW3x1 = new System.Windows.Forms.PictureBox();
            this.VW2x1 = new System.Windows.Forms.PictureBox();
            this.VW2x2 = new System.Windows.Forms.PictureBox();
            this.VW_Mode_RX4 = new System.Windows.Forms.RadioButton();
            this.VW_Mode_RX3 = new System.Windows.Forms.RadioButton();
            this.VW_Mode_RX2 = new System.Windows.Forms.RadioButton();
            this.VW_Mode_RX1 = new System.Windows.Forms.RadioButton();
            this.VW_Mode_Off = new System.Windows.Forms.RadioButton();
            this.VW_update = new System.Windows.Forms.Button();
            this.label75 = new System.Windows.Forms.Label();
            this.VW_Panel = new System.Windows.Forms.Panel();
            this.CB_VW_Src = new System.Windows.Forms.ComboBox();
            this.VW_UserPos = new System.Windows.Forms.Panel();
            this.vw_set1 = new System.Windows.Forms.Button();
            this.LB_Rect_Width = new System.Windows.Forms.Label();
            this.LB_Rect_Height = new System.Windows.Forms.Label();
            this.LB_Rect_VS = new System.Windows.Forms.Label();
            this.LB_Rect_HS = new System.Windows.Forms.Label();
            this.VW1 = new System.Windows.Forms.RadioButton();
            this.TB_Rect_HS = new System.Windows.Forms.TextBox();
            this.TB_Rect_Height = new System.Windows.Forms.TextBox();
            this.VW2 = new System.Windows.Forms.RadioButton();
            this.VW4 = new System.Windows.Forms.RadioButton();
            this.TB_Rect_Width = new System.Windows.Forms.TextBox();
            this.VW3 = new System.Windows.Forms.RadioButton();
            this.TB_Rect_VS = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.TB_FINETUNE_R = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.TB_FINETUNE_L = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.TB_FINETUNE_B = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.TB_DIVH = new System.Windows.Forms.TextBox();
            this.TB_FINETUNE_T = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.TB_DIVV = new System.Windows.Forms.TextBox();
            this.TB_DIVS = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.LoadEDID = new System.Windows.Forms.Button();
            this.UserEDID = new System.Windows.Forms.Button();
            this.EDIDFilePath = new System.Windows.Forms.TextBox();
            this.EDIDFile_L = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.CB_UserEDID = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.EDID_RX4 = new System.Windows.Forms.ComboBox();
            this.EDID_RX3 = new System.Windows.Forms.ComboBox();
            this.EDID_RX2 = new System.Windows.Forms.ComboBox();
            this.EDID_RX1 = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabSwitcher = new System.Windows.Forms.TabControl();
            this.SwitcherCtrl = new System.Windows.Forms.TabPage();
            this.MX_TYPE_OUT4 = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.MX_TYPE_OUT2 = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.MX_TYPE_OUT1 = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.MX_TYPE_OUT3 = new System.Windows.Forms.ComboBox();
            this.switcherMode = new System.Windows.Forms.Button();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.SW_USK_AIR = new System.Windows.Forms.Button();
            this.SW_Key = new System.Windows.Forms.Button();
            this.SW_VIDEO = new System.Windows.Forms.Button();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.KEY_CH4 = new System.Windows.Forms.Button();
            this.KEY_CH3 = new System.Windows.Forms.Button();
            this.KEY_CH2 = new System.Windows.Forms.Button();
            this.KEY_CH1 = new System.Windows.Forms.Button();
            this.textAutoTime = new System.Windows.Forms.Label();
            this.AutoTime = new System.Windows.Forms.NumericUpDown();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.SW_TransWIPE = new System.Windows.Forms.Button();
            this.SW_TransMIX = new System.Windows.Forms.Button();
            this.SW_Cut = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.PVW_CH4 = new System.Windows.Forms.Button();
            this.PVW_CH3 = new System.Windows.Forms.Button();
            this.PVW_CH2 = new System.Windows.Forms.Button();
            this.PVW_CH1 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.PGM_CH4 = new System.Windows.Forms.Button();
            this.PGM_CH3 = new System.Windows.Forms.Button();
            this.PGM_CH2 = new System.Windows.Forms.Button();
            this.PGM_CH1 = new System.Windows.Forms.Button();
            this.SW_Auto = new System.Windows.Forms.Button();
            this.switchBar = new MB.Controls.ColorSlider();
            this.USK = new System.Windows.Forms.TabPage();
            this.label73 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.CS_KeyAngle = new MB.Controls.ColorSlider();
            this.CS_KeyHue = new MB.Controls.ColorSlider();
            this.RB_BlueKey = new System.Windows.Forms.RadioButton();
            this.RB_GreenKey = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.KEY_HUE = new System.Windows.Forms.PictureBox();
            this.DSK = new System.Windows.Forms.TabPage();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.DSK_PVW_Value = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.DSK_PGM_Value = new System.Windows.Forms.Label();
            this.DSK_PGM_Level = new MB.Controls.ColorSlider();
            this.DSK_PVW_Level = new MB.Controls.ColorSlider();
            this.LKEY_EnablePVW = new System.Windows.Forms.CheckBox();
            this.LKEY_EnablePGM = new System.Windows.Forms.CheckBox();
            this.LKEY_EnableAll = new System.Windows.Forms.CheckBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.LumaKeyTolerance_U = new System.Windows.Forms.Label();
            this.LumaKeyTolerance_D = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.LKEY_UpLimitBar = new MB.Controls.ColorSlider();
            this.LKEY_DownLimitBar = new MB.Controls.ColorSlider();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.LKEY_CH4 = new System.Windows.Forms.Button();
            this.LKEY_CH3 = new System.Windows.Forms.Button();
            this.LKEY_CH2 = new System.Windows.Forms.Button();
            this.LKEY_CH1 = new System.Windows.Forms.Button();
            this.SW_WIPE = new System.Windows.Forms.TabPage();
            this.PatternSoftnessReset = new System.Windows.Forms.Button();
            this.PatternSoftnessValue = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.PatternSoftnessBar = new MB.Controls.ColorSlider();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.R_WIPE27 = new System.Windows.Forms.RadioButton();
            this.R_WIPE26 = new System.Windows.Forms.RadioButton();
            this.R_WIPE25 = new System.Windows.Forms.RadioButton();
            this.R_WIPE24 = new System.Windows.Forms.RadioButton();
            this.R_WIPE23 = new System.Windows.Forms.RadioButton();
            this.R_WIPE22 = new System.Windows.Forms.RadioButton();
            this.R_WIPE21 = new System.Windows.Forms.RadioButton();
            this.R_WIPE20 = new System.Windows.Forms.RadioButton();
            this.R_WIPE19 = new System.Windows.Forms.RadioButton();
            this.R_WIPE18 = new System.Windows.Forms.RadioButton();
            this.R_WIPE17 = new System.Windows.Forms.RadioButton();
            this.R_WIPE16 = new System.Windows.Forms.RadioButton();
            this.R_WIPE15 = new System.Windows.Forms.RadioButton();
            this.R_WIPE14 = new System.Windows.Forms.RadioButton();
            this.R_WIPE13 = new System.Windows.Forms.RadioButton();
            this.R_WIPE12 = new System.Windows.Forms.RadioButton();
            this.R_WIPE11 = new System.Windows.Forms.RadioButton();
            this.R_WIPE10 = new System.Windows.Forms.RadioButton();
            this.R_WIPE9 = new System.Windows.Forms.RadioButton();
            this.R_WIPE8 = new System.Windows.Forms.RadioButton();
            this.R_WIPE7 = new System.Windows.Forms.RadioButton();
            this.R_WIPE6 = new System.Windows.Forms.RadioButton();
            this.R_WIPE5 = new System.Windows.Forms.RadioButton();
            this.R_WIPE4 = new System.Windows.Forms.RadioButton();
            this.R_WIPE3 = new System.Windows.Forms.RadioButton();
            this.R_WIPE2 = new System.Windows.Forms.RadioButton();
            this.R_WIPE1 = new System.Windows.Forms.RadioButton();
            this.P_WIPE27 = new System.Windows.Forms.PictureBox();
            this.P_WIPE26 = new System.Windows.Forms.PictureBox();
            this.P_WIPE25 = new System.Windows.Forms.PictureBox();
            this.P_WIPE24 = new System.Windows.Forms.PictureBox();
            this.P_WIPE23 = new System.Windows.Forms.PictureBox();
            this.P_WIPE22 = new System.Windows.Forms.PictureBox();
            this.P_WIPE21 = new System.Windows.Forms.PictureBox();
            this.P_WIPE20 = new System.Windows.Forms.PictureBox();
            this.P_WIPE19 = new System.Windows.Forms.PictureBox();
            this.P_WIPE18 = new System.Windows.Forms.PictureBox();
            this.P_WIPE17 = new System.Windows.Forms.PictureBox();
            this.P_WIPE16 = new System.Windows.Forms.PictureBox();
            this.P_WIPE8 = new System.Windows.Forms.PictureBox();
            this.P_WIPE15 = new System.Windows.Forms.PictureBox();
            this.P_WIPE14 = new System.Windows.Forms.PictureBox();
            this.P_WIPE13 = new System.Windows.Forms.PictureBox();
            this.P_WIPE12 = new System.Windows.Forms.PictureBox();
            this.P_WIPE11 = new System.Windows.Forms.PictureBox();
            this.P_WIPE10 = new System.Windows.Forms.PictureBox();
            this.P_WIPE9 = new System.Windows.Forms.PictureBox();
            this.P_WIPE7 = new System.Windows.Forms.PictureBox();
            this.P_WIPE6 = new System.Windows.Forms.PictureBox();
            this.P_WIPE5 = new System.Windows.Forms.PictureBox();
            this.P_WIPE4 = new System.Windows.Forms.PictureBox();
            this.P_WIPE3 = new System.Windows.Forms.PictureBox();
            this.P_WIPE2 = new System.Windows.Forms.PictureBox();
            this.P_WIPE1 = new System.Windows.Forms.PictureBox();
            this.TabCrop = new System.Windows.Forms.TabPage();
            this.CB_PIP_MODE = new System.Windows.Forms.CheckBox();
            this.CHROMA_RES = new System.Windows.Forms.ComboBox();
            this.PGM_RES = new System.Windows.Forms.ComboBox();
            this.CropSilder3 = new MB.Controls.ColorSlider();
            this.CropSilder = new MB.Controls.ColorSlider();
            this.CropSrcSize = new System.Windows.Forms.ComboBox();
            this.Crop_H = new System.Windows.Forms.TextBox();
            this.Crop_W = new System.Windows.Forms.TextBox();
            this.Crop_Y = new System.Windows.Forms.TextBox();
            this.Crop_X = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.Tab_Monitor = new System.Windows.Forms.TabControl();
            this.tab_RangeError = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.Text_RE_YMin = new System.Windows.Forms.Label();
            this.Silder_RE_YMin = new MB.Controls.ColorSlider();
            this.label16 = new System.Windows.Forms.Label();
            this.Text_RE_YMax = new System.Windows.Forms.Label();
            this.Silder_RE_YMax = new MB.Controls.ColorSlider();
            this.RE_YMax = new System.Windows.Forms.Label();
            this.RB_RE_Off = new System.Windows.Forms.RadioButton();
            this.RB_RE_On = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.Text_RE_BlinkTimer = new System.Windows.Forms.Label();
            this.Silder_RE_BlinkTimer = new MB.Controls.ColorSlider();
            this.label25 = new System.Windows.Forms.Label();
            this.RB_RE_Blink_Off = new System.Windows.Forms.RadioButton();
            this.RB_RE_Blink_On = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.Text_RE_CMin = new System.Windows.Forms.Label();
            this.Silder_RE_CMin = new MB.Controls.ColorSlider();
            this.label17 = new System.Windows.Forms.Label();
            this.Text_RE_CMax = new System.Windows.Forms.Label();
            this.Silder_RE_CMax = new MB.Controls.ColorSlider();
            this.label19 = new System.Windows.Forms.Label();
            this.RB_RE_C_Off = new System.Windows.Forms.RadioButton();
            this.RB_RE_C_On = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.Text_RE_ColorR = new System.Windows.Forms.Label();
            this.Silder_RE_ColorR = new MB.Controls.ColorSlider();
            this.label24 = new System.Windows.Forms.Label();
            this.Text_RE_ColorB = new System.Windows.Forms.Label();
            this.Silder_RE_ColorB = new MB.Controls.ColorSlider();
            this.label18 = new System.Windows.Forms.Label();
            this.Text_RE_ColorG = new System.Windows.Forms.Label();
            this.Silder_RE_ColorG = new MB.Controls.ColorSlider();
            this.label22 = new System.Windows.Forms.Label();
            this.tabFocusAssit = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.RB_Focus_EdgeOnly = new System.Windows.Forms.RadioButton();
            this.RB_Focus_MonoEdge = new System.Windows.Forms.RadioButton();
            this.RB_Focus_VideoEdge = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.Focus_Intensity = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.RB_Focus_Off = new System.Windows.Forms.RadioButton();
            this.RB_Focus_On = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.FA_ColorSelect = new System.Windows.Forms.Button();
            this.FA_EdgeColorDemo = new System.Windows.Forms.Label();
            this.Text_FocusThreshold = new System.Windows.Forms.Label();
            this.FocusSliderThreshold = new MB.Controls.ColorSlider();
            this.label23 = new System.Windows.Forms.Label();
            this.tabMarker = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.BN_Marker_Set = new System.Windows.Forms.Button();
            this.TB_Marker_H = new System.Windows.Forms.TextBox();
            this.TB_Marker_W = new System.Windows.Forms.TextBox();
            this.TB_Marker_VS = new System.Windows.Forms.TextBox();
            this.TB_Marker_HS = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.RB_Marker_Off = new System.Windows.Forms.RadioButton();
            this.RB_Marker_On = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.Text_MarkerColor = new System.Windows.Forms.Label();
            this.BN_MarkerColor = new System.Windows.Forms.Button();
            this.Text_MarkerThickness = new System.Windows.Forms.Label();
            this.MarkerThickness = new MB.Controls.ColorSlider();
            this.label28 = new System.Windows.Forms.Label();
            this.CB_Marker_Mode = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.CB_MarkerNum = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tabBuleOnly = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.RB_Bule_Off = new System.Windows.Forms.RadioButton();
            this.RB_Bule_Mono = new System.Windows.Forms.RadioButton();
            this.RB_Bule_Only = new System.Windows.Forms.RadioButton();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabGraphic = new System.Windows.Forms.TabControl();
            this.tabCursor = new System.Windows.Forms.TabPage();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.RB_Cursor_Off = new System.Windows.Forms.RadioButton();
            this.RB_Cursor_On = new System.Windows.Forms.RadioButton();
            this.label35 = new System.Windows.Forms.Label();
            this.CB_Cursor_Output_Res = new System.Windows.Forms.ComboBox();
            this.BN_Auto = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.MouseY = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.MouseX = new System.Windows.Forms.Label();
            this.MousePanel = new System.Windows.Forms.Panel();
            this.tabLabel = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BN_FactoryReset = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.CB_HDCP_TX = new System.Windows.Forms.ComboBox();
            this.HDCP_On_2 = new System.Windows.Forms.RadioButton();
            this.HDCP_Off = new System.Windows.Forms.RadioButton();
            this.HDCP_On = new System.Windows.Forms.RadioButton();
            this.HDCP_Follow = new System.Windows.Forms.RadioButton();
            this.GB_macAddress = new System.Windows.Forms.GroupBox();
            this.D_MAC6 = new System.Windows.Forms.TextBox();
            this.MAC_Read = new System.Windows.Forms.Button();
            this.D_MAC1 = new System.Windows.Forms.TextBox();
            this.D_MAC5 = new System.Windows.Forms.TextBox();
            this.D_MAC2 = new System.Windows.Forms.TextBox();
            this.D_MAC4 = new System.Windows.Forms.TextBox();
            this.D_MAC3 = new System.Windows.Forms.TextBox();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.BN_IP_Write = new System.Windows.Forms.Button();
            this.BN_IP_Read = new System.Windows.Forms.Button();
            this.StaticMode = new System.Windows.Forms.RadioButton();
            this.DHCP = new System.Windows.Forms.RadioButton();
            this.Mask_L = new System.Windows.Forms.Label();
            this.Mask = new IPAddressControlLib.IPAddressControl();
            this.Gateway_L = new System.Windows.Forms.Label();
            this.Gateway = new IPAddressControlLib.IPAddressControl();
            this.IP_L = new System.Windows.Forms.Label();
            this.IPAddress = new IPAddressControlLib.IPAddressControl();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.EP_VR = new System.Windows.Forms.Label();
            this.BN_Version = new System.Windows.Forms.Button();
            this.Text_FR = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.autoMouseTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.dev_videowall = new System.Windows.Forms.RadioButton();
            this.dev_multiview = new System.Windows.Forms.RadioButton();
            this.dev_matrix = new System.Windows.Forms.RadioButton();
            this.CropTimer = new System.Windows.Forms.Timer(this.components);
            this.RercieveText = new System.Windows.Forms.RichTextBox();
            this.PIC_CLOSE = new System.Windows.Forms.PictureBox();
            this.PIC_OPEN = new System.Windows.Forms.PictureBox();
            this.G_Send.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Send)).BeginInit();
            this.G_TextTest.SuspendLayout();
            this.File_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_LoadFile)).BeginInit();
            this.Reset_TX.SuspendLayout();
            this.GB_Matrix.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.GB_Matrix_Audio.SuspendLayout();
            this.GB_Matrix_RES.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.mv_control.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIP_2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIP_1_3_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIP_1_3_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIP_1_3_L)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIP_1_3_U)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIP_2X2)).BeginInit();
            this.groupBox26.SuspendLayout();
            this.WindowsLayerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Layer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layer3)).BeginInit();
            this.groupBox25.SuspendLayout();
            this.mvPanel.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.vw_control.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.GB_VideoAdjust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VZoom_SUB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VZoom_ADD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VS_DOWN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VS_UP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HS_RIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HS_LEFT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zoom_SUB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zoom_ADD)).BeginInit();
            this.groupBox35.SuspendLayout();
            this.GroupVW_Display.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VW1x4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VW1x3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VW1x2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VW4x1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VW3x1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VW2x1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VW2x2)).BeginInit();
            this.VW_UserPos.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabSwitcher.SuspendLayout();
            this.SwitcherCtrl.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoTime)).BeginInit();
            this.groupBox28.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.USK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KEY_HUE)).BeginInit();
            this.DSK.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.SW_WIPE.SuspendLayout();
            this.groupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_WIPE1)).BeginInit();
            this.TabCrop.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.Tab_Monitor.SuspendLayout();
            this.tab_RangeError.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabFocusAssit.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tabMarker.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tabBuleOnly.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabGraphic.SuspendLayout();
            this.tabCursor.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.GB_macAddress.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_CLOSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OPEN)).BeginInit();
            this.SuspendLayout();
            // 
            // ComSel
            // 
            this.ComSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComSel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComSel.FormattingEnabled = true;
            this.ComSel.Location = new System.Drawing.Point(14, 11);
            this.ComSel.Name = "ComSel";
            this.ComSel.Size = new System.Drawing.Size(142, 23);
            this.ComSel.TabIndex = 2;
            // 
            // MySerialPort
            // 
            this.MySerialPort.ReadTimeout = 1000;
            this.MySerialPort.WriteBufferSize = 4096;
            this.MySerialPort.WriteTimeout = 2000;
            // 
            // switcherAutoRun
            // 
            this.switcherAutoRun.Interval = 20;
            this.switcherAutoRun.Tick += new System.EventHandler(this.switcherAutoRun_Tick);
            // 
            // SendText
            // 
            this.SendText.Location = new System.Drawing.Point(22, 46);
            this.SendText.Name = "SendText";
            this.SendText.Size = new System.Drawing.Size(419, 60);
            this.SendText.TabIndex = 6;
            this.SendText.Text = "";
            // 
            // ASCIIMode
            // 
            this.ASCIIMode.AutoSize = true;
            this.ASCIIMode.Checked = true;
            this.ASCIIMode.Location = new System.Drawing.Point(162, 20);
            this.ASCIIMode.Name = "ASCIIMode";
            this.ASCIIMode.Size = new System.Drawing.Size(53, 16);
            this.ASCIIMode.TabIndex = 9;
            this.ASCIIMode.TabStop = true;
            this.ASCIIMode.Text = "ASCII";
            this.ASCIIMode.UseVisualStyleBackColor = true;
            // 
            // HexMode
            // 
            this.HexMode.AutoSize = true;
            this.HexMode.Location = new System.Drawing.Point(399, 20);
            this.HexMode.Name = "HexMode";
            this.HexMode.Size = new System.Drawing.Size(42, 16);
            this.HexMode.TabIndex = 10;
            this.HexMode.Text = "Hex";
            this.HexMode.UseVisualStyleBackColor = true;
            // 
            // CR
            // 
            this.CR.AutoSize = true;
            this.CR.Location = new System.Drawing.Point(215, 20);
            this.CR.Name = "CR";
            this.CR.Size = new System.Drawing.Size(40, 16);
            this.CR.TabIndex = 11;
            this.CR.Text = "CR";
            this.CR.UseVisualStyleBackColor = true;
            // 
            // G_Send
            // 
            this.G_Send.Controls.Add(this.PIC_Send);
            this.G_Send.Controls.Add(this.AutoChecksum);
            this.G_Send.Controls.Add(this.CR);
            this.G_Send.Controls.Add(this.ASCIIMode);
            this.G_Send.Controls.Add(this.HexMode);
            this.G_Send.Controls.Add(this.SendText);
            this.G_Send.Location = new System.Drawing.Point(1301, 275);
            this.G_Send.Name = "G_Send";
            this.G_Send.Size = new System.Drawing.Size(96, 106);
            this.G_Send.TabIndex = 13;
            this.G_Send.TabStop = false;
            this.G_Send.Text = "Send";
            this.G_Send.Visible = false;
            // 
            // PIC_Send
            // 
            this.PIC_Send.BackColor = System.Drawing.Color.White;
            this.PIC_Send.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PIC_Send.Image = ((System.Drawing.Image)(resources.GetObject("PIC_Send.Image")));
            this.PIC_Send.Location = new System.Drawing.Point(460, 46);
            this.PIC_Send.Name = "PIC_Send";
            this.PIC_Send.Size = new System.Drawing.Size(56, 50);
            this.PIC_Send.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PIC_Send.TabIndex = 17;
            this.PIC_Send.TabStop = false;
            this.PIC_Send.Click += new System.EventHandler(this.PIC_Send_Click);
            // 
            // AutoChecksum
            // 
            this.AutoChecksum.AutoSize = true;
            this.AutoChecksum.Location = new System.Drawing.Point(452, 20);
            this.AutoChecksum.Name = "AutoChecksum";
            this.AutoChecksum.Size = new System.Drawing.Size(47, 16);
            this.AutoChecksum.TabIndex = 14;
            this.AutoChecksum.Text = "Auto";
            this.AutoChecksum.UseVisualStyleBackColor = true;
            // 
            // G_TextTest
            // 
            this.G_TextTest.Controls.Add(this.File_Panel);
            this.G_TextTest.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.G_TextTest.Location = new System.Drawing.Point(1278, 166);
            this.G_TextTest.Name = "G_TextTest";
            this.G_TextTest.Size = new System.Drawing.Size(100, 79);
            this.G_TextTest.TabIndex = 14;
            this.G_TextTest.TabStop = false;
            this.G_TextTest.Text = "Test";
            this.G_TextTest.Visible = false;
            // 
            // File_Panel
            // 
            this.File_Panel.AllowDrop = true;
            this.File_Panel.Controls.Add(this.PIC_LoadFile);
            this.File_Panel.Controls.Add(this.FIleTestMode);
            this.File_Panel.Controls.Add(this.Abort);
            this.File_Panel.Controls.Add(this.Test_Info);
            this.File_Panel.Controls.Add(this.label6);
            this.File_Panel.Controls.Add(this.SendBar);
            this.File_Panel.Controls.Add(this.ReceivePort);
            this.File_Panel.Controls.Add(this.Transmission);
            this.File_Panel.Controls.Add(this.TestStart);
            this.File_Panel.Controls.Add(this.FileSize);
            this.File_Panel.Controls.Add(this.label8);
            this.File_Panel.Controls.Add(this.FilePath_L);
            this.File_Panel.Controls.Add(this.label7);
            this.File_Panel.Location = new System.Drawing.Point(4, 14);
            this.File_Panel.Name = "File_Panel";
            this.File_Panel.Size = new System.Drawing.Size(535, 137);
            this.File_Panel.TabIndex = 1;
            this.File_Panel.DragDrop += new System.Windows.Forms.DragEventHandler(this.File_Panel_DragDrop);
            this.File_Panel.DragEnter += new System.Windows.Forms.DragEventHandler(this.File_Panel_DragEnter);
            // 
            // PIC_LoadFile
            // 
            this.PIC_LoadFile.BackColor = System.Drawing.Color.White;
            this.PIC_LoadFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PIC_LoadFile.Image = ((System.Drawing.Image)(resources.GetObject("PIC_LoadFile.Image")));
            this.PIC_LoadFile.Location = new System.Drawing.Point(15, 42);
            this.PIC_LoadFile.Name = "PIC_LoadFile";
            this.PIC_LoadFile.Size = new System.Drawing.Size(76, 26);
            this.PIC_LoadFile.TabIndex = 21;
            this.PIC_LoadFile.TabStop = false;
            this.PIC_LoadFile.Click += new System.EventHandler(this.PIC_LoadFile_Click);
            // 
            // FIleTestMode
            // 
            this.FIleTestMode.AutoSize = true;
            this.FIleTestMode.Location = new System.Drawing.Point(286, 11);
            this.FIleTestMode.Name = "FIleTestMode";
            this.FIleTestMode.Size = new System.Drawing.Size(64, 18);
            this.FIleTestMode.TabIndex = 15;
            this.FIleTestMode.Text = "Enable";
            this.FIleTestMode.UseVisualStyleBackColor = true;
            // 
            // Abort
            // 
            this.Abort.Location = new System.Drawing.Point(437, 7);
            this.Abort.Name = "Abort";
            this.Abort.Size = new System.Drawing.Size(75, 23);
            this.Abort.TabIndex = 9;
            this.Abort.Text = "Abort";
            this.Abort.UseVisualStyleBackColor = true;
            this.Abort.Click += new System.EventHandler(this.Abort_Click);
            // 
            // Test_Info
            // 
            this.Test_Info.AutoSize = true;
            this.Test_Info.ForeColor = System.Drawing.Color.Red;
            this.Test_Info.Location = new System.Drawing.Point(191, 43);
            this.Test_Info.Name = "Test_Info";
            this.Test_Info.Size = new System.Drawing.Size(11, 14);
            this.Test_Info.TabIndex = 8;
            this.Test_Info.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(120, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 14);
            this.label6.TabIndex = 7;
            this.label6.Text = "Infomation:";
            // 
            // SendBar
            // 
            this.SendBar.Location = new System.Drawing.Point(263, 45);
            this.SendBar.Name = "SendBar";
            this.SendBar.Size = new System.Drawing.Size(249, 23);
            this.SendBar.TabIndex = 2;
            // 
            // ReceivePort
            // 
            this.ReceivePort.AutoSize = true;
            this.ReceivePort.Location = new System.Drawing.Point(161, 10);
            this.ReceivePort.Name = "ReceivePort";
            this.ReceivePort.Size = new System.Drawing.Size(91, 18);
            this.ReceivePort.TabIndex = 6;
            this.ReceivePort.Text = "Receive Port";
            this.ReceivePort.UseVisualStyleBackColor = true;
            // 
            // Transmission
            // 
            this.Transmission.AutoSize = true;
            this.Transmission.Checked = true;
            this.Transmission.Location = new System.Drawing.Point(15, 10);
            this.Transmission.Name = "Transmission";
            this.Transmission.Size = new System.Drawing.Size(122, 18);
            this.Transmission.TabIndex = 5;
            this.Transmission.TabStop = true;
            this.Transmission.Text = "Transmission Port";
            this.Transmission.UseVisualStyleBackColor = true;
            // 
            // TestStart
            // 
            this.TestStart.Location = new System.Drawing.Point(356, 7);
            this.TestStart.Name = "TestStart";
            this.TestStart.Size = new System.Drawing.Size(75, 23);
            this.TestStart.TabIndex = 4;
            this.TestStart.Text = "Start";
            this.TestStart.UseVisualStyleBackColor = true;
            this.TestStart.Click += new System.EventHandler(this.TestStart_Click);
            // 
            // FileSize
            // 
            this.FileSize.AutoSize = true;
            this.FileSize.Location = new System.Drawing.Point(77, 113);
            this.FileSize.Name = "FileSize";
            this.FileSize.Size = new System.Drawing.Size(45, 14);
            this.FileSize.TabIndex = 3;
            this.FileSize.Text = "0 bytes";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 14);
            this.label8.TabIndex = 2;
            this.label8.Text = "File Size:";
            // 
            // FilePath_L
            // 
            this.FilePath_L.AutoSize = true;
            this.FilePath_L.Location = new System.Drawing.Point(60, 86);
            this.FilePath_L.Name = "FilePath_L";
            this.FilePath_L.Size = new System.Drawing.Size(0, 14);
            this.FilePath_L.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "File:";
            // 
            // ComPortDetect
            // 
            this.ComPortDetect.Interval = 1000;
            this.ComPortDetect.Tick += new System.EventHandler(this.ComPortDetect_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(178, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 19);
            this.label1.TabIndex = 19;
            this.label1.Text = "Status:";
            // 
            // PortStatus
            // 
            this.PortStatus.AutoSize = true;
            this.PortStatus.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PortStatus.Location = new System.Drawing.Point(232, 36);
            this.PortStatus.Name = "PortStatus";
            this.PortStatus.Size = new System.Drawing.Size(61, 19);
            this.PortStatus.TabIndex = 20;
            this.PortStatus.Text = "CLOSED";
            // 
            // GetDeviceStatusTimer
            // 
            this.GetDeviceStatusTimer.Interval = 5000;
            this.GetDeviceStatusTimer.Tick += new System.EventHandler(this.GetDeviceStatusTimer_Tick);
            // 
            // InfoBackWork
            // 
            this.InfoBackWork.WorkerReportsProgress = true;
            this.InfoBackWork.WorkerSupportsCancellation = true;
            this.InfoBackWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.InfoBackWork_DoWork);
            this.InfoBackWork.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.InfoBackWork_ProgressChanged);
            this.InfoBackWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.InfoBackWork_RunWorkerCompleted);
            // 
            // RST_tx_all
            // 
            this.RST_tx_all.Location = new System.Drawing.Point(20, 21);
            this.RST_tx_all.Name = "RST_tx_all";
            this.RST_tx_all.Size = new System.Drawing.Size(41, 35);
            this.RST_tx_all.TabIndex = 41;
            this.RST_tx_all.Text = "All";
            this.RST_tx_all.UseVisualStyleBackColor = true;
            this.RST_tx_all.Click += new System.EventHandler(this.RST_tx_all_Click);
            // 
            // Reset_TX
            // 
            this.Reset_TX.Controls.Add(this.RST_tx4);
            this.Reset_TX.Controls.Add(this.RST_tx3);
            this.Reset_TX.Controls.Add(this.RST_tx2);
            this.Reset_TX.Controls.Add(this.RST_tx1);
            this.Reset_TX.Controls.Add(this.RST_tx_all);
            this.Reset_TX.Location = new System.Drawing.Point(1176, 81);
            this.Reset_TX.Name = "Reset_TX";
            this.Reset_TX.Size = new System.Drawing.Size(271, 69);
            this.Reset_TX.TabIndex = 42;
            this.Reset_TX.TabStop = false;
            this.Reset_TX.Text = "Reset TX";
            // 
            // RST_tx4
            // 
            this.RST_tx4.Location = new System.Drawing.Point(208, 21);
            this.RST_tx4.Name = "RST_tx4";
            this.RST_tx4.Size = new System.Drawing.Size(41, 35);
            this.RST_tx4.TabIndex = 45;
            this.RST_tx4.Text = "TX4";
            this.RST_tx4.UseVisualStyleBackColor = true;
            this.RST_tx4.Click += new System.EventHandler(this.RST_tx4_Click);
            // 
            // RST_tx3
            // 
            this.RST_tx3.Location = new System.Drawing.Point(161, 21);
            this.RST_tx3.Name = "RST_tx3";
            this.RST_tx3.Size = new System.Drawing.Size(41, 35);
            this.RST_tx3.TabIndex = 44;
            this.RST_tx3.Text = "TX3";
            this.RST_tx3.UseVisualStyleBackColor = true;
            this.RST_tx3.Click += new System.EventHandler(this.RST_tx3_Click);
            // 
            // RST_tx2
            // 
            this.RST_tx2.Location = new System.Drawing.Point(114, 21);
            this.RST_tx2.Name = "RST_tx2";
            this.RST_tx2.Size = new System.Drawing.Size(41, 35);
            this.RST_tx2.TabIndex = 43;
            this.RST_tx2.Text = "TX2";
            this.RST_tx2.UseVisualStyleBackColor = true;
            this.RST_tx2.Click += new System.EventHandler(this.RST_tx2_Click);
            // 
            // RST_tx1
            // 
            this.RST_tx1.Location = new System.Drawing.Point(67, 21);
            this.RST_tx1.Name = "RST_tx1";
            this.RST_tx1.Size = new System.Drawing.Size(41, 35);
            this.RST_tx1.TabIndex = 43;
            this.RST_tx1.Text = "TX1";
            this.RST_tx1.UseVisualStyleBackColor = true;
            this.RST_tx1.Click += new System.EventHandler(this.RST_tx1_Click);
            // 
            // GB_Matrix
            // 
            this.GB_Matrix.Controls.Add(this.OAMute);
            this.GB_Matrix.Controls.Add(this.O4Mute);
            this.GB_Matrix.Controls.Add(this.O2Mute);
            this.GB_Matrix.Controls.Add(this.O3Mute);
            this.GB_Matrix.Controls.Add(this.O1Mute);
            this.GB_Matrix.Controls.Add(this.label36);
            this.GB_Matrix.Controls.Add(this.panel5);
            this.GB_Matrix.Controls.Add(this.panel4);
            this.GB_Matrix.Controls.Add(this.panel3);
            this.GB_Matrix.Controls.Add(this.panel2);
            this.GB_Matrix.Controls.Add(this.panel1);
            this.GB_Matrix.Controls.Add(this.label5);
            this.GB_Matrix.Controls.Add(this.label4);
            this.GB_Matrix.Controls.Add(this.label3);
            this.GB_Matrix.Controls.Add(this.label2);
            this.GB_Matrix.Location = new System.Drawing.Point(16, 15);
            this.GB_Matrix.Name = "GB_Matrix";
            this.GB_Matrix.Size = new System.Drawing.Size(366, 194);
            this.GB_Matrix.TabIndex = 43;
            this.GB_Matrix.TabStop = false;
            this.GB_Matrix.Text = "I/O Port";
            // 
            // OAMute
            // 
            this.OAMute.AutoSize = true;
            this.OAMute.Location = new System.Drawing.Point(241, 152);
            this.OAMute.Name = "OAMute";
            this.OAMute.Size = new System.Drawing.Size(54, 18);
            this.OAMute.TabIndex = 53;
            this.OAMute.Text = "Mute";
            this.OAMute.UseVisualStyleBackColor = true;
            this.OAMute.Visible = false;
            this.OAMute.Click += new System.EventHandler(this.portMute_Click);
            // 
            // O4Mute
            // 
            this.O4Mute.AutoSize = true;
            this.O4Mute.Location = new System.Drawing.Point(241, 119);
            this.O4Mute.Name = "O4Mute";
            this.O4Mute.Size = new System.Drawing.Size(54, 18);
            this.O4Mute.TabIndex = 51;
            this.O4Mute.Text = "Mute";
            this.O4Mute.UseVisualStyleBackColor = true;
            this.O4Mute.Click += new System.EventHandler(this.portMute_Click);
            // 
            // O2Mute
            // 
            this.O2Mute.AutoSize = true;
            this.O2Mute.Location = new System.Drawing.Point(241, 57);
            this.O2Mute.Name = "O2Mute";
            this.O2Mute.Size = new System.Drawing.Size(54, 18);
            this.O2Mute.TabIndex = 49;
            this.O2Mute.Text = "Mute";
            this.O2Mute.UseVisualStyleBackColor = true;
            this.O2Mute.Click += new System.EventHandler(this.portMute_Click);
            // 
            // O3Mute
            // 
            this.O3Mute.AutoSize = true;
            this.O3Mute.Location = new System.Drawing.Point(241, 88);
            this.O3Mute.Name = "O3Mute";
            this.O3Mute.Size = new System.Drawing.Size(54, 18);
            this.O3Mute.TabIndex = 50;
            this.O3Mute.Text = "Mute";
            this.O3Mute.UseVisualStyleBackColor = true;
            this.O3Mute.Click += new System.EventHandler(this.portMute_Click);
            // 
            // O1Mute
            // 
            this.O1Mute.AutoSize = true;
            this.O1Mute.Location = new System.Drawing.Point(241, 26);
            this.O1Mute.Name = "O1Mute";
            this.O1Mute.Size = new System.Drawing.Size(54, 18);
            this.O1Mute.TabIndex = 48;
            this.O1Mute.Text = "Mute";
            this.O1Mute.UseVisualStyleBackColor = true;
            this.O1Mute.Click += new System.EventHandler(this.portMute_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(18, 157);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(28, 14);
            this.label36.TabIndex = 52;
            this.label36.Text = "All :";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.OAI4);
            this.panel5.Controls.Add(this.OAI3);
            this.panel5.Controls.Add(this.OAI2);
            this.panel5.Controls.Add(this.OAI1);
            this.panel5.Location = new System.Drawing.Point(79, 148);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(147, 28);
            this.panel5.TabIndex = 51;
            // 
            // OAI4
            // 
            this.OAI4.AutoSize = true;
            this.OAI4.Location = new System.Drawing.Point(114, 5);
            this.OAI4.Name = "OAI4";
            this.OAI4.Size = new System.Drawing.Size(31, 18);
            this.OAI4.TabIndex = 47;
            this.OAI4.TabStop = true;
            this.OAI4.Text = "4";
            this.OAI4.UseVisualStyleBackColor = true;
            this.OAI4.Click += new System.EventHandler(this.portMapping_Click);
            // 
            // OAI3
            // 
            this.OAI3.AutoSize = true;
            this.OAI3.Location = new System.Drawing.Point(78, 5);
            this.OAI3.Name = "OAI3";
            this.OAI3.Size = new System.Drawing.Size(31, 18);
            this.OAI3.TabIndex = 46;
            this.OAI3.TabStop = true;
            this.OAI3.Text = "3";
            this.OAI3.UseVisualStyleBackColor = true;
            this.OAI3.Click += new System.EventHandler(this.portMapping_Click);
            // 
            // OAI2
            // 
            this.OAI2.AutoSize = true;
            this.OAI2.Location = new System.Drawing.Point(42, 5);
            this.OAI2.Name = "OAI2";
            this.OAI2.Size = new System.Drawing.Size(31, 18);
            this.OAI2.TabIndex = 45;
            this.OAI2.TabStop = true;
            this.OAI2.Text = "2";
            this.OAI2.UseVisualStyleBackColor = true;
            this.OAI2.Click += new System.EventHandler(this.portMapping_Click);
            // 
            // OAI1
            // 
            this.OAI1.AutoSize = true;
            this.OAI1.Location = new System.Drawing.Point(6, 5);
            this.OAI1.Name = "OAI1";
            this.OAI1.Size = new System.Drawing.Size(31, 18);
            this.OAI1.TabIndex = 44;
            this.OAI1.TabStop = true;
            this.OAI1.Text = "1";
            this.OAI1.UseVisualStyleBackColor = true;
            this.OAI1.Click += new System.EventHandler(this.portMapping_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.O4I4);
            this.panel4.Controls.Add(this.O4I3);
            this.panel4.Controls.Add(this.O4I2);
            this.panel4.Controls.Add(this.O4I1);
            this.panel4.Location = new System.Drawing.Point(79, 114);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(147, 28);
            this.panel4.TabIndex = 50;
            // 
            // O4I4
            // 
            this.O4I4.AutoSize = true;
            this.O4I4.Location = new System.Drawing.Point(114, 5);
            this.O4I4.Name = "O4I4";
            this.O4I4.Size = new System.Drawing.Size(31, 18);
            this.O4I4.TabIndex = 47;
            this.O4I4.TabStop = true;
            this.O4I4.Text = "4";
            this.O4I4.UseVisualStyleBackColor = true;
            this.O4I4.Click += new System.EventHandler(this.portMapping_Click);
            // 
            // O4I3
            // 
            this.O4I3.AutoSize = true;
            this.O4I3.Location = new System.Drawing.Point(78, 5);
            this.O4I3.Name = "O4I3";
            this.O4I3.Size = new System.Drawing.Size(31, 18);
            this.O4I3.TabIndex = 46;
            this.O4I3.TabStop = true;
            this.O4I3.Text = "3";
            this.O4I3.UseVisualStyleBackColor = true;
            this.O4I3.Click += new System.EventHandler(this.portMapping_Click);
            // 
            // O4I2
            // 
            this.O4I2.AutoSize = true;
            this.O4I2.Location = new System.Drawing.Point(42, 5);
            this.O4I2.Name = "O4I2";
            this.O4I2.Size = new System.Drawing.Size(31, 18);
            this.O4I2.TabIndex = 45;
            this.O4I2.TabStop = true;
            this.O4I2.Text = "2";
            this.O4I2.UseVisualStyleBackColor = true;
            this.O4I2.Click += new System.EventHandler(this.portMapping_Click);
            // 
            // O4I1
            // 
            this.O4I1.AutoSize = true;
            this.O4I1.Location = new System.Drawing.Point(6, 5);
            this.O4I1.Name = "O4I1";
            this.O4I1.Size = new System.Drawing.Size(31, 18);
            this.O4I1.TabIndex = 44;
            this.O4I1.TabStop = true;
            this.O4I1.Text = "1";
            this.O4I1.UseVisualStyleBackColor = true;
            this.InitializeMatrixMultiviewTabs();
            this.InitializeWallEdidSwitcherTabs();
            this.InitializeKeyWipePipTabs();
            this.InitializeMonitorGraphicTabs();
            this.InitializeSystemTab();
        }

        #endregion
    }
}
