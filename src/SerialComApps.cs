/*
 * Drives a video device over a serial port. Nearly every control handler turns its control's state
 * into one ASCII line, "SET NAME values" or "GET NAME", and passes it to SendCommand. SendCommand
 * writes the line through COM_Base with a carriage return and returns the CR-terminated reply, or
 * null when nothing usable comes back or the device says ERR. The read-back helpers sit on top of
 * it and give -1 or null for anything unreadable, so callers leave their controls as they are.
 * UartIsOpen gates all traffic; a poll timer re-reads the matrix settings while the port is open,
 * and the file test runs on a BackgroundWorker with that timer stopped. Local copies of settings
 * live in the Matrix, MvWindow, MvPreset, VW and dev structs, and the switcher keeps which input
 * is on program and on preview in its buttons' colours.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SerialCom
{
    public partial class SerialComApps : Form
    {
        /// <summary>
        /// Two DrawWall controls built in SerialComApps_Load: drawWall fills VW_Panel and holds the
        /// four video-wall output rectangles, drawMv sits in mvPanel and holds the four multiview
        /// windows. Each one's focus index, 0 to 3, picks the rectangle that the text boxes and the
        /// adjustment buttons edit.
        /// </summary>
        private DrawWall drawWall, drawMv;
        /// <summary>
        /// Created in the constructor, so ClosePort can be called before any open. InitCom opens
        /// it, and SendCommand, PIC_Send_Click and the file test send all their traffic through it.
        /// </summary>
        private COM_Base m_Port;                // Port connector
        private object[] Group_Port;            // Port UI componet assign to the specific var
        /// <summary>
        /// Toggled by BN_Auto. While true, autoMouseTimer moves the cursor and MousePanel_MouseMove
        /// ignores the pointer.
        /// </summary>
        private bool autoMouseMove;

        /// <summary>
        /// Last cursor position sent, in picture pixels of CursorArea; autoMouseTimer_Tick steps on
        /// from here, so a manual move also moves the sweep's starting point.
        /// </summary>
        private int posx;
        private int posy;
        private byte forceWind;
        /// <summary>
        /// Layout number last sent or read as MVLAYOUT: 0 to 5 from PIP_mode_Click's button order,
        /// 6 from mv_recallPreset_Click, or whatever MX_updatePreset_Click reads back.
        /// </summary>
        private byte multiviewMode = 0;

        private byte LayerMouseDownIndex = 0;
        private byte LayerMouseUpIndex = 0;
        /// <summary>
        /// Device-wide settings kept in dev. The handlers here write its MV/VW audio, marker and
        /// cursor fields just before sending them, so it mirrors what was last sent rather than
        /// what was read back.
        /// </summary>
        struct DeviceInfo
        {
            public byte trx_login;
            public byte attribute;
            public byte proj_response;
            public byte proj_mode;
            public byte bl_enable;

            public byte fr_limit;
            public byte mute;
            public byte memoryMode;

            public byte sdi_mute;
            public UInt16 memoryIndex;
            public byte Audio;
            public byte AudioMV;
            public byte AudioVW;

            public byte Cursor_Ctrl;
            public byte Marker_Ctrl;
            public byte Marker_Mode;
            public UInt16 Marker_X;
            public UInt16 Marker_Y;
            public UInt16 Marker_W;
            public UInt16 Marker_H;

            public byte CropSilder;
            public byte CropSrcSize;
            public byte Crop_W_H;
        }

        /// <summary>
        /// Per-output settings. Matrix has five entries: 1 to 4 are indexed by output number
        /// (resolution, HDCP mode), and entry 0 holds the switcher-wide values (key source, chroma
        /// key, crop slider and last crop sent).
        /// </summary>
        struct MatrixInfo
        {
            public byte resolution;
            public byte region_sel;
            public byte region_sel_valid;
            public byte tmp_Window_Sel;
            public byte DigitalPath;
            public byte MouseDown;
            public byte MouseUp;
            public byte lightWindow;
            public byte bl_cc_mode;
            public UInt16 fr_limit_id;
            public byte Luma_upLimit;
            public byte Luma_doLimit;

            public byte Marker_Ctrl;
            public byte Marker_Mode;
            public byte Marker_Thickness;
            public UInt16 Marker_X;
            public UInt16 Marker_Y;
            public UInt16 Marker_W;
            public UInt16 Marker_H;

            public byte CropSilder;
            public byte CropSrcSize;
            public byte Crop_W_H;

            public UInt32 hdcpMode;

            public byte Key_Ctrl;
            public byte Keyangle;
            public byte KeyHue;
            public byte Luma_PGM;
            public byte Luma_PVW;

            public UInt16 PIP_X;
            public UInt16 PIP_Y;
            public UInt16 PIP_W;
            public UInt16 PIP_H;

            public byte Layer;
            public UInt16 sdi_degamma;
            public UInt16 sdi_ChromaRes;
            public UInt16 sdi_PGMRes;
            public byte sdi_nearest;

            public byte UIOState;
        }
        /// <summary>
        /// One multiview window's rectangle in device pixels. MvWindow is indexed by drawMv's
        /// 0-based focus, and ShowMvWindow fills in the entry for the focused window.
        /// </summary>
        struct MultiviewInfo
        {
            public byte groupID;
            public byte windowID;
            public UInt16 x;
            public UInt16 y;
            public UInt16 w;
            public UInt16 h;
            public byte outputid;
        }

        /// <summary>
        /// Same layout as a window entry. MvPreset's 20 entries hold five presets of four windows,
        /// entry preset * 4 + window; preset 2, window 3 is entry 11.
        /// </summary>
        struct MultiviewPresetInfo
        {
            public byte groupID;
            public byte windowID;
            public UInt16 x;
            public UInt16 y;
            public UInt16 w;
            public UInt16 h;
            public byte outputid;
        }

        /// <summary>
        /// Video-wall state kept in VW. row and column come from a VW(rows)x(columns) button or
        /// from a VWLAYOUT read, and proj_hst, proj_vst, proj_width and proj_height hold the
        /// focused output's rectangle as ShowWallRect last showed it.
        /// </summary>
        struct VideoWallInfo
        {
            public UInt16 outH;
            public byte xneg;
            public byte xpos;
            public byte yneg;
            public byte ypos;

            public byte row; //total rows of the videowall
            public byte column; //total columns of the videowall
            public UInt32 Fhfreq;  //unit is Hz
            public UInt32 Fvfreq;  //unit is 0.1Hz
            public UInt32 Fhperiod;
            public UInt32 Fvperiod; //unit is us

            //project control info
            public UInt16 proj_width;        // horizontal total
            public UInt16 proj_height;       // vertical total
            public UInt16 proj_hst;          // horizontal start
            public UInt16 proj_vst;          // vertical start
            public UInt16 proj_totalpixel;
            public byte projmode;

            public byte flag;  //bit0: hdmi default output
            public byte hdmi_24bpp;
            public byte DviSdiSel;
            public byte ResetProj; //bit0:device reset, bit1:projector reset  1->reset 0->no reset
            public byte HdcpMode; //0 -> off  1->on
            public byte ChangeResolution; //0 ->normal  1->change resolution mode
            public byte PowerOnState; //for deive power on state
            public byte BL_on;
            public byte BL_off;
            public byte BL_yOffset; //backlight y offset
            public byte BL_chOffset;
            public byte bl_proj_cc_mode;
            public byte UIOState;
        }
        /// <summary>
        /// True only after InitCom has returned 0. SendCommand, PIC_Send_Click and TestStart_Click
        /// refuse to talk while it is false, and it decides whether GetDeviceStatusTimer runs after
        /// an open or after a file test.
        /// </summary>
        public bool UartIsOpen;
        public int SetPanelCnt;
        /// <summary>
        /// Bytes collected so far in the receive test. The worker thread advances it;
        /// TestStart_Click resets it to 0 before the worker starts.
        /// </summary>
        public int ReceiveNum;

        /// <summary>
        /// Direction of the file test: taken from the ReceivePort radio at start and cleared when
        /// the worker completes. It is read on the worker thread, so it must not change while the
        /// worker runs.
        /// </summary>
        public bool FileTaskReceiveFlag;

        /// <summary>
        /// Always data.Length once a file has loaded; the worker uses it as the send length and as
        /// the receive target.
        /// </summary>
        public int FileLength;
        /// <summary>
        /// Serial settings set in SerialComApps_Load (115200 baud, no parity, 8 data bits);
        /// PIC_OPEN_Click adds one stop bit.
        /// </summary>
        public int m_BaudRate;
        public int m_Parity;
        public int m_DataBits;

        /// <summary>
        /// Changed only after the device accepts SET SWITCHER, so the button colour follows the
        /// device.
        /// </summary>
        public bool sw_Enable = false; //on : enable  off:disable
        /// <summary>
        /// Input last accepted on program; written by SetBus and not read back from the device.
        /// </summary>
        public byte ch_PGM = 0;

        /// <summary>
        /// Copies of the three DSK enable boxes, taken each time one of them is clicked and sent
        /// together.
        /// </summary>
        public bool LkeyEnable_ALL;
        public bool LkeyEnable_PGM;
        public bool LkeyEnable_PVW;

        /// <summary>
        /// True while KEY, not VIDEO, is chosen as what the next transition takes; set before the
        /// device answers.
        /// </summary>
        public bool Enable_USKKEY;

        /// <summary>
        /// ON AIR state: flips only when the device accepts SET USKAIR, and VIDEO and KEY are
        /// enabled only while it is true.
        /// </summary>
        public bool Enable_OnAir;

        /// <summary>
        /// True when WIPE was pressed last, false for MIX; stored before the device answers.
        /// </summary>
        public bool transType; //0:Mix 1:Wipe
        /// <summary>
        /// 0 for VIDEO, 1 for KEY, as sent in SET TRANSKEY.
        /// </summary>
        public byte transKeyMode;
        /// <summary>
        /// Number of finished transitions, from AUTO or from dragging the T-bar to its far end; its
        /// parity picks TbarStart.
        /// </summary>
        public int switcherCount = 0;
        /// <summary>
        /// Ticks done in the current AUTO transition; SW_Auto_Click resets it and
        /// switcherAutoRun_Tick stops at switcherGap.
        /// </summary>
        public int CurswitcherCount = 0;
        /// <summary>
        /// Ticks in one AUTO transition, set by AutoTime_ValueChanged. switcherAutoRun_Tick divides
        /// by it, which is why SerialComApps_Load computes it before any AUTO press.
        /// </summary>
        public int switcherGap;
        /// <summary>
        /// Index 0 holds switcher-wide values and 1 to 4 hold outputs, so the array has one entry
        /// more than there are outputs.
        /// </summary>
        MatrixInfo[] Matrix = new MatrixInfo[5];
        MultiviewInfo[] MvWindow = new MultiviewInfo[4];
        MultiviewInfo[] MvDefault = new MultiviewInfo[4];
        MultiviewInfo[] MvWindowTmp = new MultiviewInfo[4];
        /// <summary>
        /// Five presets of four windows; see MultiviewPresetInfo for the index rule.
        /// </summary>
        MultiviewPresetInfo[] MvPreset = new MultiviewPresetInfo[20];
        VideoWallInfo VW = new VideoWallInfo();
        DeviceInfo dev;
        #region File Transmission Var
        /// <summary>
        /// Bytes of the loaded test file. It is replaced only when a read succeeds, sent as is in
        /// send mode, and compared with what arrives in receive mode.
        /// </summary>
        public byte[] data;
        #endregion

        #region Application
        private ComboBox ComSel;
        private SerialPort MySerialPort;
        private Timer switcherAutoRun;
        private RichTextBox SendText;
        private RadioButton ASCIIMode;
        private RadioButton HexMode;
        private CheckBox CR;
        private GroupBox G_Send;
        private CheckBox AutoChecksum;
        private GroupBox G_TextTest;
        private Panel File_Panel;
        private Label label7;
        private Label FilePath_L;
        private Label label8;
        private Label FileSize;
        private Button TestStart;
        private ProgressBar SendBar;
        private RadioButton ReceivePort;
        private RadioButton Transmission;
        private CheckBox FIleTestMode;
        private Label Test_Info;
        private Label label6;
        private Button Abort;
        private Timer ComPortDetect;
        private PictureBox PIC_OPEN;
        private PictureBox PIC_CLOSE;
        private Label label1;
        private Label PortStatus;
        private PictureBox PIC_LoadFile;
        private OpenFileDialog OpenFile;
        private PictureBox PIC_Send;
        private MB.Controls.ColorSlider switchBar;
        private Timer GetDeviceStatusTimer;
        private BackgroundWorker InfoBackWork;
        private Button RST_tx_all;
        private GroupBox Reset_TX;
        private Button RST_tx4;
        private Button RST_tx3;
        private Button RST_tx2;
        private Button RST_tx1;
        private GroupBox GB_Matrix;
        private Panel panel1;
        private RadioButton O1I4;
        private RadioButton O1I3;
        private RadioButton O1I2;
        private RadioButton O1I1;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Panel panel2;
        private RadioButton O2I4;
        private RadioButton O2I3;
        private RadioButton O2I2;
        private RadioButton O2I1;
        private Panel panel4;
        private RadioButton O4I4;
        private RadioButton O4I3;
        private RadioButton O4I2;
        private RadioButton O4I1;
        private Panel panel3;
        private RadioButton O3I4;
        private RadioButton O3I3;
        private RadioButton O3I2;
        private RadioButton O3I1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox GroupVW_Display;
        private RadioButton VW_Mode_RX4;
        private RadioButton VW_Mode_RX3;
        private RadioButton VW_Mode_RX2;
        private RadioButton VW_Mode_RX1;
        private RadioButton VW_Mode_Off;
        private Panel VW_Panel;
        private RadioButton VW4;
        private RadioButton VW3;
        private RadioButton VW2;
        private RadioButton VW1;
        private TextBox TB_Rect_HS;
        private TextBox TB_Rect_VS;
        private TextBox TB_Rect_Width;
        private TextBox TB_Rect_Height;
        private Label LB_Rect_HS;
        private Label LB_Rect_VS;
        private Label LB_Rect_Height;
        private Label LB_Rect_Width;
        private Button vw_set1;
        private TabPage tabPage3;
        private GroupBox groupBox3;
        private GroupBox GB_Matrix_RES;
        private ComboBox RES_Output4;
        private ComboBox RES_Output3;
        private ComboBox RES_Output2;
        private ComboBox RES_Output1;
        private Label label12;
        private Label label13;
        private Label label11;
        private Label label10;
        private PictureBox PIP_2X2;
        private PictureBox PIP_1_3_B;
        private PictureBox PIP_1_3_L;
        private PictureBox PIP_1_3_U;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private ColorDialog colorDialog1;
        private TabControl Tab_Monitor;
        private TabPage tab_RangeError;
        private GroupBox groupBox9;
        private Label Text_RE_YMin;
        private MB.Controls.ColorSlider Silder_RE_YMin;
        private Label label16;
        private Label Text_RE_YMax;
        private MB.Controls.ColorSlider Silder_RE_YMax;
        private Label RE_YMax;
        private RadioButton RB_RE_Off;
        private RadioButton RB_RE_On;
        private Label label14;
        private GroupBox groupBox12;
        private Label Text_RE_BlinkTimer;
        private MB.Controls.ColorSlider Silder_RE_BlinkTimer;
        private Label label25;
        private RadioButton RB_RE_Blink_Off;
        private RadioButton RB_RE_Blink_On;
        private GroupBox groupBox10;
        private Label Text_RE_CMin;
        private MB.Controls.ColorSlider Silder_RE_CMin;
        private Label label17;
        private Label Text_RE_CMax;
        private MB.Controls.ColorSlider Silder_RE_CMax;
        private Label label19;
        private RadioButton RB_RE_C_Off;
        private RadioButton RB_RE_C_On;
        private Label label20;
        private GroupBox groupBox11;
        private Label Text_RE_ColorR;
        private MB.Controls.ColorSlider Silder_RE_ColorR;
        private Label label24;
        private Label Text_RE_ColorB;
        private MB.Controls.ColorSlider Silder_RE_ColorB;
        private Label label18;
        private Label Text_RE_ColorG;
        private MB.Controls.ColorSlider Silder_RE_ColorG;
        private Label label22;
        private TabPage tabFocusAssit;
        private GroupBox groupBox15;
        private RadioButton RB_Focus_EdgeOnly;
        private RadioButton RB_Focus_MonoEdge;
        private RadioButton RB_Focus_VideoEdge;
        private GroupBox groupBox14;
        private ComboBox Focus_Intensity;
        private Label label15;
        private RadioButton RB_Focus_Off;
        private RadioButton RB_Focus_On;
        private GroupBox groupBox13;
        private Button FA_ColorSelect;
        private Label FA_EdgeColorDemo;
        private Label Text_FocusThreshold;
        private MB.Controls.ColorSlider FocusSliderThreshold;
        private Label label23;
        private TabPage tabMarker;
        private TabPage tabBuleOnly;
        private GroupBox groupBox16;
        private RadioButton RB_Bule_Off;
        private RadioButton RB_Bule_Mono;
        private RadioButton RB_Bule_Only;
        private ComboBox CB_MarkerNum;
        private Label label21;
        private Label Text_MarkerThickness;
        private MB.Controls.ColorSlider MarkerThickness;
        private Label label28;
        private ComboBox CB_Marker_Mode;
        private Label label26;
        private Label label27;
        private GroupBox groupBox17;
        private Label Text_MarkerColor;
        private Button BN_MarkerColor;
        private GroupBox groupBox18;
        private RadioButton RB_Marker_Off;
        private RadioButton RB_Marker_On;
        private GroupBox groupBox19;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label29;
        private TextBox TB_Marker_H;
        private TextBox TB_Marker_W;
        private TextBox TB_Marker_VS;
        private TextBox TB_Marker_HS;
        private Button BN_Marker_Set;
        private TabControl tabGraphic;
        private TabPage tabCursor;
        private TabPage tabLabel;
        private Label label34;
        private Label MouseY;
        private Label label33;
        private Label MouseX;
        private Panel MousePanel;
        private Timer autoMouseTimer;
        private Button BN_Auto;
        private Label label35;
        private ComboBox CB_Cursor_Output_Res;
        private GroupBox groupBox20;
        private RadioButton RB_Cursor_Off;
        private RadioButton RB_Cursor_On;
        private Label label36;
        private Panel panel5;
        private RadioButton OAI4;
        private RadioButton OAI3;
        private RadioButton OAI2;
        private RadioButton OAI1;
        private TextBox TB_FINETUNE_R;
        private TextBox TB_FINETUNE_L;
        private TextBox TB_FINETUNE_B;
        private TextBox TB_FINETUNE_T;
        private TextBox TB_DIVS;
        private TextBox TB_DIVV;
        private TextBox TB_DIVH;
        private Label label43;
        private Label label42;
        private Label label41;
        private Label label40;
        private Label label39;
        private Label label38;
        private Label label37;
        private GroupBox GB_Matrix_Audio;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private ComboBox CB_Audio_Tx4;
        private ComboBox CB_Audio_Tx3;
        private ComboBox CB_Audio_Tx2;
        private ComboBox CB_Audio_Tx1;
        private PictureBox VW2x2;
        private PictureBox VW1x4;
        private PictureBox VW1x3;
        private PictureBox VW1x2;
        private PictureBox VW4x1;
        private PictureBox VW3x1;
        private PictureBox VW2x1;
        private ComboBox CB_VW_Src;
        private PictureBox PIP_1_3_R;
        private GroupBox groupBox22;
        private Button mv_apply;
        private TextBox mv_x;
        private RadioButton mv4;
        private TextBox mv_y;
        private RadioButton mv3;
        private TextBox mv_w;
        private RadioButton mv2;
        private TextBox mv_h;
        private RadioButton mv1;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private GroupBox WindowsLayerControl;
        private Label label52;
        private Label label53;
        private PictureBox Layer1;
        private PictureBox Layer4;
        private PictureBox Layer2;
        private PictureBox Layer3;
        private GroupBox groupBox23;
        private RadioButton dev_videowall;
        private RadioButton dev_multiview;
        private RadioButton dev_matrix;
        private CheckBox OAMute;
        private CheckBox O4Mute;
        private CheckBox O2Mute;
        private CheckBox O3Mute;
        private CheckBox O1Mute;
        private TabPage tabPage8;
        private GroupBox groupBox8;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private ComboBox EDID_RX4;
        private ComboBox EDID_RX3;
        private ComboBox EDID_RX2;
        private ComboBox EDID_RX1;
        private GroupBox groupBox24;
        private Button UserEDID;
        private TextBox EDIDFilePath;
        private Label EDIDFile_L;
        private Label label61;
        private ComboBox CB_UserEDID;
        private Button LoadEDID;
        private Button BN_FactoryReset;
        private Panel mvPanel;
        private ComboBox mv_preset_list;
        private Button mv_set;
        private GroupBox groupBox25;
        private Button BN_BorderColor;
        private Label Text_BorderColor;
        private Button MV_CUSTOM1;
        private Button MX_updatePreset;
        private CheckBox OA1Fixed;
        private CheckBox OA4Fixed;
        private CheckBox OA3Fixed;
        private CheckBox OA2Fixed;
        private CheckBox S4Mute;
        private CheckBox S2Mute;
        private CheckBox S3Mute;
        private CheckBox S1Mute;
        private Label T_MxBrThickness;
        private MB.Controls.ColorSlider S_MxBrThickness;
        private Label label59;
        private GroupBox groupBox26;
        private ComboBox mx4_srcSel;
        private ComboBox mx3_srcSel;
        private ComboBox mx2_srcSel;
        private Label label63;
        private Label label62;
        private Label label60;
        private Label label58;
        private ComboBox mx1_srcSel;
        private CheckBox mv_borderEnable;
        private Button VW_update;
        private Panel mv_control;
        private IContainer components;
        private TabControl tabSwitcher;
        private TabPage SwitcherCtrl;
        private TabPage USK;
        private Button SW_Auto;
        private GroupBox groupBox6;
        private Button PVW_CH4;
        private Button PVW_CH3;
        private Button PVW_CH2;
        private Button PVW_CH1;
        private GroupBox groupBox5;
        private Button PGM_CH4;
        private Button PGM_CH3;
        private Button PGM_CH2;
        private Button PGM_CH1;
        private Button SW_Cut;
        private GroupBox groupBox28;
        private Button SW_TransWIPE;
        private Button SW_TransMIX;
        private NumericUpDown AutoTime;
        private Label textAutoTime;
        private GroupBox groupBox30;
        private Button SW_USK_AIR;
        private Button SW_Key;
        private GroupBox groupBox29;
        private Button KEY_CH4;
        private Button KEY_CH3;
        private Button KEY_CH2;
        private Button KEY_CH1;
        private TabPage DSK;
        private GroupBox groupBox31;
        private Button LKEY_CH4;
        private Button LKEY_CH3;
        private Button LKEY_CH2;
        private Button LKEY_CH1;
        private MB.Controls.ColorSlider LKEY_DownLimitBar;
        private MB.Controls.ColorSlider LKEY_UpLimitBar;
        private GroupBox groupBox32;
        private Label LumaKeyTolerance_U;
        private Label LumaKeyTolerance_D;
        private Label label64;
        private CheckBox LKEY_EnablePVW;
        private CheckBox LKEY_EnablePGM;
        private CheckBox LKEY_EnableAll;
        private TabPage SW_WIPE;
        private PictureBox P_WIPE1;
        private GroupBox groupBox33;
        private PictureBox P_WIPE24;
        private PictureBox P_WIPE23;
        private PictureBox P_WIPE22;
        private PictureBox P_WIPE21;
        private PictureBox P_WIPE20;
        private PictureBox P_WIPE19;
        private PictureBox P_WIPE18;
        private PictureBox P_WIPE17;
        private PictureBox P_WIPE16;
        private PictureBox P_WIPE8;
        private PictureBox P_WIPE15;
        private PictureBox P_WIPE14;
        private PictureBox P_WIPE13;
        private PictureBox P_WIPE12;
        private PictureBox P_WIPE11;
        private PictureBox P_WIPE10;
        private PictureBox P_WIPE9;
        private PictureBox P_WIPE7;
        private PictureBox P_WIPE6;
        private PictureBox P_WIPE5;
        private PictureBox P_WIPE4;
        private PictureBox P_WIPE3;
        private PictureBox P_WIPE2;
        private PictureBox P_WIPE27;
        private PictureBox P_WIPE26;
        private PictureBox P_WIPE25;
        private RadioButton R_WIPE3;
        private RadioButton R_WIPE2;
        private RadioButton R_WIPE1;
        private RadioButton R_WIPE27;
        private RadioButton R_WIPE26;
        private RadioButton R_WIPE25;
        private RadioButton R_WIPE24;
        private RadioButton R_WIPE23;
        private RadioButton R_WIPE22;
        private RadioButton R_WIPE21;
        private RadioButton R_WIPE20;
        private RadioButton R_WIPE19;
        private RadioButton R_WIPE18;
        private RadioButton R_WIPE17;
        private RadioButton R_WIPE16;
        private RadioButton R_WIPE15;
        private RadioButton R_WIPE14;
        private RadioButton R_WIPE13;
        private RadioButton R_WIPE12;
        private RadioButton R_WIPE11;
        private RadioButton R_WIPE10;
        private RadioButton R_WIPE9;
        private RadioButton R_WIPE8;
        private RadioButton R_WIPE7;
        private RadioButton R_WIPE6;
        private RadioButton R_WIPE5;
        private RadioButton R_WIPE4;
        private Label PatternSoftnessValue;
        private Label label65;
        private MB.Controls.ColorSlider PatternSoftnessBar;
        private Button PatternSoftnessReset;
        private Button SW_VIDEO;
        private Button switcherMode;
        private ComboBox MX_TYPE_OUT3;
        private Label label66;
        #endregion
        private PictureBox KEY_HUE;
        private Button button2;
        private MB.Controls.ColorSlider CS_KeyAngle;
        private MB.Controls.ColorSlider CS_KeyHue;
        private RadioButton RB_BlueKey;
        private RadioButton RB_GreenKey;
        private ComboBox MX_TYPE_OUT1;
        private Label label67;
        private ComboBox MX_TYPE_OUT2;
        private Label label68;
        private ComboBox MX_TYPE_OUT4;
        private Label label69;
        private GroupBox groupBox34;
        private Label label71;
        private Label DSK_PGM_Value;
        private MB.Controls.ColorSlider DSK_PGM_Level;
        private MB.Controls.ColorSlider DSK_PVW_Level;
        private Label DSK_PVW_Value;
        private Label label70;
        private Label label73;
        private Label label72;
        private TabPage TabCrop;
        private MB.Controls.ColorSlider CropSilder;
        private ComboBox CropSrcSize;
        private TextBox Crop_H;
        private TextBox Crop_W;
        private TextBox Crop_Y;
        private TextBox Crop_X;
        private MB.Controls.ColorSlider CropSilder3;
        private ComboBox CHROMA_RES;
        private ComboBox PGM_RES;

        private Timer CropTimer;
        private CheckBox CB_PIP_MODE;

        private Panel VW_UserPos;
        private Label label75;
        private GroupBox groupBox36;
        private Button BN_Version;
        private Label Text_FR;
        private GroupBox groupBox37;
        private Button BN_IP_Read;
        private RadioButton StaticMode;
        private RadioButton DHCP;
        private Label Mask_L;
        private IPAddressControlLib.IPAddressControl Mask;
        private Label Gateway_L;
        private IPAddressControlLib.IPAddressControl Gateway;
        private Label IP_L;
        private IPAddressControlLib.IPAddressControl IPAddress;
        private Button BN_IP_Write;
        private Button VW_UD;
        private Panel vw_control;
        private Label EP_VR;
        private GroupBox GB_macAddress;
        private TextBox D_MAC6;
        private Button MAC_Read;
        private TextBox D_MAC1;
        private TextBox D_MAC5;
        private TextBox D_MAC2;
        private TextBox D_MAC4;
        private TextBox D_MAC3;
        private ComboBox DigitalPath;
        private Label label76;
        private GroupBox groupBox7;
        private ComboBox CB_HDCP_TX;
        private RadioButton HDCP_On_2;
        private RadioButton HDCP_Off;
        private RadioButton HDCP_On;
        private RadioButton HDCP_Follow;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private ComboBox RES_Output_mv;
        private GroupBox groupBox27;
        private ComboBox DigitalPath_mv;
        private Label label74;
        private CheckBox Mute_mv;
        private ComboBox CB_Audio_Mv;
        private RichTextBox RercieveText;
        private GroupBox groupBox35;
        private ComboBox DigitalPath_vw;
        private Label label77;
        private CheckBox Mute_vw;
        private ComboBox CB_Audio_VW;
        private GroupBox GB_VideoAdjust;
        private PictureBox Zoom_ADD;
        private Label label80;
        private Label label79;
        private Label label78;
        private PictureBox VS_DOWN;
        private PictureBox VS_UP;
        private PictureBox HS_RIGHT;
        private PictureBox HS_LEFT;
        private PictureBox Zoom_SUB;
        private PictureBox VZoom_SUB;
        private PictureBox VZoom_ADD;
        private Label label9;
        private Button button1;
        private PictureBox PIP_2_2;
        private GroupBox groupBox4;
        private ComboBox RES_Output_vw;
        private Label label81;

        /// <summary>
        /// InitializeComponent has to come first because every handler uses the designer controls.
        /// m_Port is made here rather than in Load, so closing the form before any open still has a
        /// port object to close.
        /// </summary>
        public SerialComApps()
        {
            InitializeComponent();
            m_Port = new COM_Base();
        }

        #region Port
        private void SerialComApps_Load(object sender, EventArgs e)
        {
            // These values are only stored here; PIC_OPEN_Click passes them to InitCom.
            m_BaudRate = 115200;
            m_Parity = (int)Parity.None;
            m_DataBits = 8;
            // drawWall takes the whole client area of VW_Panel, and its MouseUp refreshes the wall
            // rectangle boxes after a drag.
            drawWall = new DrawWall(0, 0, VW_Panel.ClientSize.Width, VW_Panel.ClientSize.Height, 1);
            drawWall.MouseUp += VW_Panel_MouseUp;
            VW_Panel.Controls.Add(drawWall);
            // drawMv fills the gap between mv_preset_list and groupBox22, less 10 pixels, starting
            // 5 below the list. With the list's bottom at 100 and the group's top at 400, it is
            // 290 high and spans 105 to 395, leaving 5 pixels at each end.
            drawMv = new DrawWall(0, 0, groupBox22.Width, groupBox22.Top - mv_preset_list.Bottom - 10, 1);
            drawMv.Location = new Point(groupBox22.Left, mv_preset_list.Bottom + 5);
            drawMv.MouseUp += drawMv_Mouseup;
            mvPanel.Controls.Add(drawMv);
            // Computes switcherGap and the AUTO time label before the user can press AUTO;
            // switcherAutoRun_Tick divides by switcherGap.
            AutoTime_ValueChanged(sender, e);
            // Fills the port list at once instead of waiting for the detect timer's first tick.
            ComPortDetect_Tick(sender, e);
            ComPortDetect.Start();
        }

        /// <summary>
        /// Keeps the port list equal to the serial ports present, keeping the selection.
        /// </summary>
        private void ComPortDetect_Tick(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();
            // The list holds the last sorted result, so sorting the new names makes the comparison
            // independent of the order GetPortNames returns them in.
            Array.Sort(ports);
            // Nothing changed: return without touching the list, so an open drop-down and the
            // user's selection stay as they are.
            if (ports.SequenceEqual(ComSel.Items.Cast<string>()))
                return;
            // The selection is kept by its name; if that port has gone, the rebuilt list has no
            // selection and PIC_OPEN_Click reports that no port is selected.
            object selected = ComSel.SelectedItem;
            ComSel.Items.Clear();
            ComSel.Items.AddRange(ports);
            if (selected != null && ComSel.Items.Contains(selected))
                ComSel.SelectedItem = selected;
        }

        private void PIC_OPEN_Click(object sender, EventArgs e)
        {
            if (ComSel.SelectedItem == null)
            {
                PortStatus.Text = "No port selected";
                return;
            }
            // InitCom's result of 0 counts as opened; any other value leaves UartIsOpen false, so
            // every later command is refused with "Port not open".
            UartIsOpen = m_Port.InitCom(ComSel.SelectedItem.ToString(), m_BaudRate, (Parity)m_Parity, m_DataBits, StopBits.One) == 0;
            PortStatus.Text = UartIsOpen ? "OPEN" : "Open failed";
            // Polling with ReadMatrix starts only after a successful open, and a failed open stops
            // it.
            GetDeviceStatusTimer.Enabled = UartIsOpen;
        }

        private void PIC_CLOSE_Click(object sender, EventArgs e)
        {
            m_Port.ClosePort();
            UartIsOpen = false;
            // Stops the poll timer, whose ReadMatrix ticks would otherwise keep hitting
            // SendCommand's "Port not open" path and overwrite the CLOSED status.
            GetDeviceStatusTimer.Stop();
            PortStatus.Text = "CLOSED";
        }

        private void SerialComApps_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_Port.ClosePort();
        }

        /// <summary>
        /// Set when a command gets no answer, until the handler that sent it has returned: the reads
        /// left in that read-back are skipped, so a port with nothing behind it holds the window for
        /// one timeout, not one for each read.
        /// </summary>
        private bool skipReads;

        /// <summary>
        /// Sends one command line (SET NAME values, GET NAME) and returns the device's answer without
        /// its line end; null when the port is closed, nothing came back or the device said ERR, and
        /// PortStatus shows which until a later command is answered.
        /// </summary>
        private string SendCommand(string command)
        {
            if (!UartIsOpen)
            {
                PortStatus.Text = "Port not open";
                return null;
            }
            // While a read-back is being cut short, GET lines return null at once without touching
            // the port, but SET lines still go out, so a user's change is not dropped.
            if (skipReads && command.StartsWith("GET "))
                return null;
            // Empty until ReceivePressSensorData fills it through the ref parameter.
            byte[] answer = new byte[0];
            // Logged before sending, so the received-text box shows every attempt, even one that
            // gets no answer.
            RercieveText.AppendText("> " + command + "\n");
            // Each command ends in a carriage return, and both the write and the read get 1000 as
            // their timeout. A reply counts only if it is non-empty and its last byte is a
            // carriage return, so a cut-off line is handled like no answer.
            if (m_Port.SendData(Encoding.ASCII.GetBytes(command + "\r"), 1000) != 0
                || m_Port.ReceivePressSensorData(ref answer, 1000) != 0 || answer.Length == 0 || answer[answer.Length - 1] != '\r')
            {
                PortStatus.Text = "No answer";
                // BeginInvoke queues the reset on the UI message queue, so it runs only after the
                // current handler returns. In ReadMatrix's 25 reads (six per output and
                // DIGITALPATH), a silent device costs the first one its timeout, and the other 24
                // return null at once.
                skipReads = true;
                BeginInvoke((Action)(() => skipReads = false));
                return null;
            }
            // TrimEnd removes every trailing carriage return, not just the last one.
            string reply = Encoding.ASCII.GetString(answer).TrimEnd('\r');
            RercieveText.AppendText("< " + reply + "\n");
            // The device rejected the line: return null like a failure, and leave the rejected
            // command in PortStatus until a later command succeeds.
            if (reply == "ERR")
            {
                PortStatus.Text = "ERR: " + command;
                return null;
            }
            // A good answer resets the status to OPEN, clearing any earlier error text.
            PortStatus.Text = "OPEN";
            return reply;
        }

        /// <summary>
        /// Reads NAME back from the device and returns its values; null when it cannot be read, and
        /// PortStatus says why.
        /// </summary>
        private string[] GetValues(string name)
        {
            string reply = SendCommand("GET " + name);
            if (reply == null)
                return null;
            // An answer such as "RES1 3" splits into "RES1" and "3". The first word must echo the
            // name asked for, and at least one value must follow; Split always returns at least
            // one element, so parts[0] exists.
            string[] parts = reply.Split(' ');
            if (parts[0] != name || parts.Length < 2)
            {
                PortStatus.Text = "Bad answer: " + reply;
                return null;
            }
            // Drops the echoed name: "VWRECT2 0 0 1920 1080" gives four strings.
            return parts.Skip(1).ToArray();
        }

        /// <summary>
        /// Reads a single number back from the device; -1 when it cannot be read.
        /// </summary>
        private int GetNumber(string name)
        {
            string[] values = GetValues(name);
            int number;
            // Only the first value is used. A negative or non-numeric value turns into -1, the one
            // "unknown" marker all callers test for.
            return values != null && int.TryParse(values[0], out number) && number >= 0 ? number : -1;
        }

        /// <summary>
        /// Shows the list entry the device holds under NAME; returns its index, or -1.
        /// </summary>
        private int ShowIndex(ComboBox box, string name)
        {
            int index = GetNumber(name);
            // An index the list doesn't have is treated like an unreadable one: the box keeps its
            // selection and -1 tells the caller not to store it.
            if (index < 0 || index >= box.Items.Count)
                return -1;
            box.SelectedIndex = index;
            return index;
        }

        private void ShowCheck(CheckBox box, string name)
        {
            int value = GetNumber(name);
            // 1 checks the box and any other readable value clears it; an unreadable value leaves
            // the box unchanged.
            if (value >= 0)
                box.Checked = value == 1;
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches the whole control tree, nested containers included, and takes the first
            // match. The name must exist, because indexing an empty result throws.
            return (T)Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The output or input number a control's name ends with (RES_Output3 gives 3).
        /// </summary>
        private static int LastDigit(object sender)
        {
            string name = ((Control)sender).Name;
            // Only the single last character is used: "RES_Output3" gives '3' - '0' = 3. A name
            // ending in two digits, such as R_WIPE12, would give 2, which is why
            // WIPE_Pattern_Selection_Click reads the full number itself.
            return name[name.Length - 1] - '0';
        }

        /// <summary>
        /// The 1-based entry a selector list has chosen; 0 when nothing is chosen, and PortStatus
        /// asks for it.
        /// </summary>
        private int Chosen(ComboBox box, string what)
        {
            // The hint is shown, but the result is still computed: SelectedIndex -1 plus 1 gives
            // 0, which callers test before sending.
            if (box.SelectedIndex < 0)
                PortStatus.Text = "Choose " + what;
            return box.SelectedIndex + 1;
        }
        #endregion

        #region Matrix
        private void device_Mode_Click(object sender, EventArgs e)
        {
            // The position in this array is the mode number sent: 0 matrix, 1 multiview, 2 video
            // wall. The handler is meant for these three radios.
            SendCommand("SET MODE " + Array.IndexOf(new object[] { dev_matrix, dev_multiview, dev_videowall }, sender));
        }

        /// <summary>
        /// O(out)I(in) routes input (in) to output (out); OAI(in) routes it to every output.
        /// </summary>
        private void portMapping_Click(object sender, EventArgs e)
        {
            // Names look like "O2I3" (output 2 from input 3) or "OAI3" (every output from input
            // 3); the input is the last digit.
            string name = ((Control)sender).Name;
            int input = LastDigit(sender);
            for (int output = 1; output <= 4; output++)
            {
                // name[1] is either the output digit or 'A'. 'A' lets the loop send all four
                // routes, so OAI2 sends ROUTE1 2 through ROUTE4 2.
                if (name[1] != 'A' && name[1] - '0' != output)
                    continue;
                // The output's own radio is checked only once the device has accepted that route;
                // an output that refuses keeps its old radio.
                if (SendCommand("SET ROUTE" + output + " " + input) != null)
                    Find<RadioButton>("O" + output + "I" + input).Checked = true;
            }
        }

        /// <summary>
        /// O(n)Mute mutes an output's video, OAMute all four; S(n)Mute mutes an output's audio.
        /// </summary>
        private void portMute_Click(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            string value = box.Checked ? " 1" : " 0";
            // OAMute's own state is never sent as one command; it becomes four MUTE commands, and
            // each output's box follows only if its command was accepted.
            if (box == OAMute)
            {
                for (int output = 1; output <= 4; output++)
                    if (SendCommand("SET MUTE" + output + value) != null)
                        Find<CheckBox>("O" + output + "Mute").Checked = box.Checked;
            }
            else
                SendCommand("SET " + (box.Name[0] == 'S' ? "AMUTE" : "MUTE") + box.Name[1] + value);
        }

        private void OA1Fixed_Click(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            // Shared by OA1Fixed to OA4Fixed; the digit sits at index 2 of the name, so OA4Fixed
            // unchecked sends "SET AFIXED4 0".
            SendCommand("SET AFIXED" + box.Name[2] + (box.Checked ? " 1" : " 0"));
        }

        private void RES_Output_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int output = LastDigit(sender);
            // Matrix is indexed by output number 1 to 4, so entry 0 never takes a resolution. The
            // value is stored whether or not the device accepts it.
            Matrix[output].resolution = (byte)((ComboBox)sender).SelectedIndex;
            SendCommand("SET RES" + output + " " + Matrix[output].resolution);
        }

        private void Audio_Output_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The list index goes out as the value; the output is the last digit of the box's
            // name.
            SendCommand("SET AUDIO" + LastDigit(sender) + " " + ((ComboBox)sender).SelectedIndex);
        }

        /// <summary>
        /// DigitalPath, DigitalPath_mv and DigitalPath_vw: the output that feeds SPDIF/stereo in
        /// each device mode.
        /// </summary>
        private void DigitalPath_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The command name is the control's name in upper case (DIGITALPATH, DIGITALPATH_MV,
            // DIGITALPATH_VW), so renaming one of these boxes changes what is sent.
            SendCommand("SET " + ((Control)sender).Name.ToUpper() + " " + ((ComboBox)sender).SelectedIndex);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A manual refresh that does the same reads as the poll timer.
            ReadMatrix();
        }

        private void GetDeviceStatusTimer_Tick(object sender, EventArgs e)
        {
            // Runs on every tick while the port is open. Because of skipReads, a tick with nothing
            // answering waits for one timeout rather than 25.
            ReadMatrix();
        }

        /// <summary>
        /// Reads the Matrix tab's settings back from the device, keeps them in Matrix[] and shows them.
        /// </summary>
        private void ReadMatrix()
        {
            for (int output = 1; output <= 4; output++)
            {
                int input = GetNumber("ROUTE" + output);
                // A route outside 1 to 4, or an unreadable one, leaves that output's radios as
                // they are.
                if (input >= 1 && input <= 4)
                    Find<RadioButton>("O" + output + "I" + input).Checked = true;
                ShowCheck(Find<CheckBox>("O" + output + "Mute"), "MUTE" + output);
                ShowCheck(Find<CheckBox>("S" + output + "Mute"), "AMUTE" + output);
                ShowCheck(Find<CheckBox>("OA" + output + "Fixed"), "AFIXED" + output);
                // Matrix keeps the resolution only when the read succeeded and fits the list, so
                // an unreadable read doesn't wipe the stored value.
                int resolution = ShowIndex(Find<ComboBox>("RES_Output" + output), "RES" + output);
                if (resolution >= 0)
                    Matrix[output].resolution = (byte)resolution;
                ShowIndex(Find<ComboBox>("CB_Audio_Tx" + output), "AUDIO" + output);
            }
            // DIGITALPATH is a single device-wide setting, so it is read once after the per-output
            // loop.
            ShowIndex(DigitalPath, "DIGITALPATH");
        }
        #endregion

        #region EDID
        private void LearnEDID_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The box name's last digit is the receiver, and the list index is the EDID choice
            // sent to it.
            SendCommand("SET EDID" + LastDigit(sender) + " " + ((ComboBox)sender).SelectedIndex);
        }

        private void LoadEDID_Click(object sender, EventArgs e)
        {
            if (OpenFile.ShowDialog() == DialogResult.OK)
                EDIDFilePath.Text = OpenFile.FileName;
        }

        /// <summary>
        /// Sends the EDID file's bytes, as hex, to the user slot CB_UserEDID chooses.
        /// </summary>
        private void UserEDID_Click(object sender, EventArgs e)
        {
            byte[] edid;
            try
            {
                // The file is read before the slot is checked, so a bad path is reported even when
                // no slot is chosen.
                edid = File.ReadAllBytes(EDIDFilePath.Text);
            }
            catch (Exception)
            {
                // An empty path box gets its own message; any other read failure is reported as
                // unreadable.
                PortStatus.Text = EDIDFilePath.Text == "" ? "No EDID file" : "Cannot read EDID file";
                return;
            }
            int slot = Chosen(CB_UserEDID, "a user EDID");
            // BitConverter.ToString gives upper-case byte pairs joined by dashes ("00-FF-FF");
            // removing the dashes leaves two hex characters per byte. A 256-byte EDID goes out as
            // 512 characters on one command line.
            if (slot > 0)
                SendCommand("SET USEREDID" + slot + " " + BitConverter.ToString(edid).Replace("-", ""));
        }
        #endregion

        #region System
        private void BN_Version_Click(object sender, EventArgs e)
        {
            // The two versions are read separately, so either label can update while the other
            // read fails.
            string[] mb = GetValues("VERSION_MB");
            if (mb != null)
                Text_FR.Text = "MB : " + mb[0];
            string[] rx = GetValues("VERSION_RX");
            if (rx != null)
                EP_VR.Text = "RX : " + rx[0];
        }

        private RadioButton[] HdcpModes
        {
            // The array position is the HDCP value sent: HDCP_Follow 0, HDCP_Off 1, HDCP_On 2,
            // HDCP_On_2 3. A new array is built on each access.
            get { return new RadioButton[] { HDCP_Follow, HDCP_Off, HDCP_On, HDCP_On_2 }; }
        }

        private void CB_HDCP_TX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the mode last stored for that output in Matrix, which is not read from the
            // device. An output never set shows value 0, HDCP_Follow.
            HdcpModes[Matrix[CB_HDCP_TX.SelectedIndex + 1].hdcpMode].Checked = true;
        }

        private void HDCP_Mode_Click(object sender, EventArgs e)
        {
            int output = Chosen(CB_HDCP_TX, "an output");
            if (output == 0)
                return;
            // The mode is stored in Matrix before sending and stays stored even if the device
            // answers ERR.
            Matrix[output].hdcpMode = (UInt32)Array.IndexOf(HdcpModes, sender);
            SendCommand("SET HDCP" + output + " " + Matrix[output].hdcpMode);
        }

        private void BN_FactoryReset_Click(object sender, EventArgs e)
        {
            // A single command; nothing on the form is cleared or read back afterwards.
            SendCommand("SET FACTORYRESET 1");
        }

        private void BN_IP_Read_Click(object sender, EventArgs e)
        {
            // All three reads run before any box changes, and each box is updated only when its
            // own read succeeded.
            string[] ip = GetValues("IP"), mask = GetValues("MASK"), gateway = GetValues("GATEWAY");
            if (ip != null)
                IPAddress.Text = ip[0];
            if (mask != null)
                Mask.Text = mask[0];
            if (gateway != null)
                Gateway.Text = gateway[0];
            // 1 means DHCP; any other readable value shows Static and makes the boxes editable.
            int dhcp = GetNumber("DHCP");
            if (dhcp >= 0)
                ShowDhcp(dhcp == 1);
        }

        private void BN_IP_Write_Click(object sender, EventArgs e)
        {
            foreach (Control box in new Control[] { IPAddress, Mask, Gateway })
            {
                System.Net.IPAddress address;
                // IPAddress.TryParse also accepts short forms such as "10.1" and IPv6 text, so
                // exactly four dotted parts are required as well. The first bad box stops the
                // whole write before anything is sent.
                if (box.Text.Split('.').Length != 4 || !System.Net.IPAddress.TryParse(box.Text, out address))
                {
                    PortStatus.Text = "Bad address: " + box.Text;
                    return;
                }
            }
            // The three writes are independent: one that fails doesn't stop the others.
            SendCommand("SET IP " + IPAddress.Text);
            SendCommand("SET MASK " + Mask.Text);
            SendCommand("SET GATEWAY " + Gateway.Text);
        }

        private void DHCP_Click(object sender, EventArgs e)
        {
            // The DHCP radio sends 1 and the Static radio 0; the radios and the read-only state
            // change only after the device accepts.
            if (SendCommand("SET DHCP " + (sender == DHCP ? 1 : 0)) != null)
                ShowDhcp(sender == DHCP);
        }

        /// <summary>
        /// Checks the DHCP or Static radio; the address boxes can be edited only for Static.
        /// </summary>
        private void ShowDhcp(bool dhcp)
        {
            DHCP.Checked = dhcp;
            StaticMode.Checked = !dhcp;
            // With DHCP on, the device supplies the addresses, so the boxes become read-only;
            // Static makes them editable.
            IPAddress.ReadOnly = Mask.ReadOnly = Gateway.ReadOnly = dhcp;
        }

        private void MAC_Read_Click(object sender, EventArgs e)
        {
            string[] mac = GetValues("MAC");
            // Anything other than exactly six values leaves D_MAC1 to D_MAC6 as they were.
            if (mac == null || mac.Length != 6)
                return;
            for (int i = 0; i < 6; i++)
                Find<TextBox>("D_MAC" + (i + 1)).Text = mac[i];
        }
        #endregion

        #region Engineering
        /// <summary>
        /// Ctrl+E opens the engineering area to the right of the tabs (received text, Send, Test,
        /// Reset TX) and closes it again; every other key passes through.
        /// </summary>
        private void SerialComApps_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)5)
                return;
            // Marked handled, so the control character is not typed into whichever box has focus.
            e.Handled = true;
            // G_Send's visibility is the open or closed state of the area.
            bool open = !G_Send.Visible;
            if (open)
            {
                // The area is placed just beyond the current right edge of the client area, and
                // the window then grows to take it in. Every part gets File_Panel's width plus an
                // 8-pixel margin.
                int left = ClientSize.Width, width = File_Panel.Right + 8;
                Reset_TX.Location = new Point(left, tabControl1.Top);
                RercieveText.Bounds = new Rectangle(left, Reset_TX.Bottom + 6, width, 120);
                G_Send.Bounds = new Rectangle(left, RercieveText.Bottom + 6, width, SendText.Bottom + 8);
                G_TextTest.Bounds = new Rectangle(left, G_Send.Bottom + 6, width, File_Panel.Bottom + 8);
            }
            // Opening widens the window to G_Send's right edge plus 8. Closing shrinks it back to
            // Reset_TX.Left, which is the width it had before opening, so Reset_TX drops out of
            // view without being hidden.
            ClientSize = new Size(open ? G_Send.Right + 8 : Reset_TX.Left, ClientSize.Height);
            RercieveText.Visible = G_Send.Visible = G_TextTest.Visible = open;
        }

        /// <summary>
        /// Sends SendText as ASCII or as hex byte pairs, with a checksum byte (low byte of the sum)
        /// and a carriage return when chosen, and shows the answer as characters or hex.
        /// </summary>
        private void PIC_Send_Click(object sender, EventArgs e)
        {
            List<byte> bytes = new List<byte>();
            if (HexMode.Checked)
            {
                // Whitespace is dropped, so "AA 55 01" and "AA5501" give the same bytes.
                string hex = string.Concat(SendText.Text.Where(c => !char.IsWhiteSpace(c)));
                // An odd number of digits or a non-hex character rejects the whole text, and
                // nothing is sent.
                if (hex.Length % 2 != 0 || !hex.All(Uri.IsHexDigit))
                {
                    PortStatus.Text = "Not hex: " + SendText.Text;
                    return;
                }
                for (int i = 0; i < hex.Length; i += 2)
                    bytes.Add(Convert.ToByte(hex.Substring(i, 2), 16));
            }
            else
                bytes.AddRange(Encoding.ASCII.GetBytes(SendText.Text));
            if (AutoChecksum.Checked)
                bytes.Add((byte)bytes.Sum(b => b));
            if (CR.Checked)
                bytes.Add((byte)'\r');
            // Format errors are checked first, so they are reported even while the port is closed.
            if (!UartIsOpen)
            {
                PortStatus.Text = "Port not open";
                return;
            }
            // The format chosen here controls how OutputLog shows both the bytes sent and the
            // reply.
            m_Port.OutputFormat = HexMode.Checked ? EnumOutputFormat.Hex : EnumOutputFormat.Char;
            // The same variable goes into SndAndRec with the bytes to send, passed by ref, and is
            // logged afterwards as the reply.
            byte[] answer = bytes.ToArray();
            RercieveText.AppendText("> " + m_Port.OutputLog(answer) + "\n");
            if (m_Port.SndAndRec(ref answer, 1000) != 0)
            {
                PortStatus.Text = "No answer";
                return;
            }
            RercieveText.AppendText("< " + m_Port.OutputLog(answer) + "\n");
        }

        private void PIC_LoadFile_Click(object sender, EventArgs e)
        {
            if (OpenFile.ShowDialog() == DialogResult.OK)
                LoadTestFile(OpenFile.FileName);
        }

        private void File_Panel_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void File_Panel_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first of several dropped files is loaded.
            LoadTestFile(((string[])e.Data.GetData(DataFormats.FileDrop))[0]);
        }

        private void LoadTestFile(string path)
        {
            try
            {
                // On failure, the earlier data, FileLength and labels are all kept.
                data = File.ReadAllBytes(path);
            }
            catch (Exception)
            {
                Test_Info.Text = "Cannot read " + path;
                return;
            }
            FileLength = data.Length;
            FilePath_L.Text = path;
            FileSize.Text = FileLength + " bytes";
        }

        private void TestStart_Click(object sender, EventArgs e)
        {
            // Checked in this order; the first unmet condition is the one reported, and a worker
            // that is already busy is left alone.
            if (!FIleTestMode.Checked)
                Test_Info.Text = "Test not enabled";
            else if (data == null)
                Test_Info.Text = "No file loaded";
            else if (!UartIsOpen)
                Test_Info.Text = "Port not open";
            else if (!InfoBackWork.IsBusy)
            {
                // The poll timer is stopped so ReadMatrix doesn't use the port on the UI thread
                // while the worker writes or reads it.
                GetDeviceStatusTimer.Stop();
                ReceiveNum = 0;
                // The direction is fixed here; the worker reads the flag instead of the radio,
                // which belongs to the UI thread.
                FileTaskReceiveFlag = ReceivePort.Checked;
                SendBar.Value = 0;
                Test_Info.Text = FileTaskReceiveFlag ? "Receiving..." : "Sending...";
                InfoBackWork.RunWorkerAsync();
            }
        }

        private void Abort_Click(object sender, EventArgs e)
        {
            // This only sets CancellationPending. The worker sees it between chunks, so a 256-byte
            // write or a 500 ms read in progress finishes first.
            InfoBackWork.CancelAsync();
        }

        /// <summary>
        /// Runs the file test off the UI thread: sends the loaded file in chunks, or reads until
        /// FileLength bytes have come and compares them with it.
        /// </summary>
        private void InfoBackWork_DoWork(object sender, DoWorkEventArgs e)
        {
            const int chunk = 256;
            if (!FileTaskReceiveFlag)
            {
                for (int sent = 0; sent < FileLength; sent += chunk)
                {
                    if (InfoBackWork.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Writes straight to the underlying SerialPort, skipping SendCommand's framing
                    // and logging, so the file's bytes go out unchanged.
                    m_Port.m_SerialPort.Write(data, sent, Math.Min(chunk, FileLength - sent));
                    // Percentage of bytes written so far, computed in long so size × 100 cannot
                    // overflow int on files of more than about 21 MB. For a 1000-byte file, the
                    // first chunk reports 256 × 100 / 1000 = 25 and the fourth reports min(1024,
                    // 1000), giving 100.
                    InfoBackWork.ReportProgress((int)((long)Math.Min(sent + chunk, FileLength) * 100 / FileLength));
                }
                // An empty file skips the loop and reports "0 bytes sent".
                e.Result = FileLength + " bytes sent";
                return;
            }
            // Sized to the loaded file, since the received bytes are compared against it.
            byte[] received = new byte[FileLength];
            while (ReceiveNum < FileLength)
            {
                if (InfoBackWork.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                byte[] part = new byte[0];
                // Asks for only the bytes still missing, with a 500 ms timeout. The return code is
                // not checked, so an empty part just leads to another pass, and the loop runs
                // until every byte has arrived or Abort is pressed.
                m_Port.ReceiveData(ref part, FileLength - ReceiveNum, 500);
                // Appends the new bytes right after those already received.
                Array.Copy(part, 0, received, ReceiveNum, part.Length);
                ReceiveNum += part.Length;
                InfoBackWork.ReportProgress((int)((long)ReceiveNum * 100 / FileLength));
            }
            // SequenceEqual compares length and every byte with the loaded file; two empty arrays
            // count as a match.
            e.Result = ReceiveNum + " bytes received, " + (received.SequenceEqual(data) ? "match" : "do not match");
        }

        private void InfoBackWork_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the UI thread, so the progress bar can be set directly.
            SendBar.Value = e.ProgressPercentage;
        }

        private void InfoBackWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            FileTaskReceiveFlag = false;
            // A cancel is reported before an error, and the worker's result text is shown only
            // when the test neither was cancelled nor failed.
            Test_Info.Text = e.Cancelled ? "Aborted" : e.Error != null ? e.Error.Message : (string)e.Result;
            // Polling resumes only if the port is still open.
            GetDeviceStatusTimer.Enabled = UartIsOpen;
        }

        private void RST_tx1_Click(object sender, EventArgs e)
        {
            ResetTx(1);
        }

        private void RST_tx2_Click(object sender, EventArgs e)
        {
            ResetTx(2);
        }

        private void RST_tx3_Click(object sender, EventArgs e)
        {
            ResetTx(3);
        }

        private void RST_tx4_Click(object sender, EventArgs e)
        {
            ResetTx(4);
        }

        private void RST_tx_all_Click(object sender, EventArgs e)
        {
            ResetTx(1, 2, 3, 4);
        }

        private void ResetTx(params int[] outputs)
        {
            // One reset command per output, each waiting for its own answer; a failed output
            // doesn't stop the rest.
            foreach (int output in outputs)
                SendCommand("SET RESETTX" + output + " 1");
        }
        #endregion

        #region Multiview and Video Wall
        /// <summary>
        /// Reads the numbers typed in the boxes (0 to 65535); null when one is empty or not a
        /// number, and PortStatus says which.
        /// </summary>
        private int[] ReadBoxes(params TextBox[] boxes)
        {
            int[] values = new int[boxes.Length];
            for (int i = 0; i < boxes.Length; i++)
            {
                ushort value;
                // ushort.TryParse rejects empty text, negatives and values above 65535, so every
                // value returned fits the UInt16 fields it is stored in.
                if (!ushort.TryParse(boxes[i].Text, out value))
                {
                    PortStatus.Text = "Not a number: " + boxes[i].Name;
                    // Stops at the first bad box and names it; the caller then sends nothing.
                    return null;
                }
                values[i] = value;
            }
            return values;
        }

        private void SendRect(string name, Rectangle rect)
        {
            // Wire form of every rectangle: "SET NAME x y w h", for example "SET VWRECT1 0 0 1920
            // 1080".
            SendCommand("SET " + name + " " + rect.X + " " + rect.Y + " " + rect.Width + " " + rect.Height);
        }

        /// <summary>
        /// Reads a rectangle (x y w h) back from the device; null when it cannot be read.
        /// </summary>
        private Rectangle? GetRect(string name)
        {
            string[] values = GetValues(name);
            int[] n = new int[4];
            // Exactly four values are needed. The Select writes each parsed number into n through
            // its index, and All stops at the first value that fails to parse.
            if (values == null || values.Length != 4 || !values.Select((v, i) => int.TryParse(v, out n[i])).All(ok => ok))
                return null;
            return new Rectangle(n[0], n[1], n[2], n[3]);
        }

        /// <summary>
        /// Shows the focused output's rectangle of the wall in the text boxes and keeps it in VW.
        /// </summary>
        private void ShowWallRect()
        {
            // Reads the rectangle back from drawWall, so the boxes show what drawWall kept rather
            // than what was typed. The casts into VW keep the low 16 bits.
            Rectangle rect = drawWall.getFoucsLayout();
            VW.proj_hst = (UInt16)rect.X;
            VW.proj_vst = (UInt16)rect.Y;
            VW.proj_width = (UInt16)rect.Width;
            VW.proj_height = (UInt16)rect.Height;
            TB_Rect_HS.Text = rect.X.ToString();
            TB_Rect_VS.Text = rect.Y.ToString();
            TB_Rect_Width.Text = rect.Width.ToString();
            TB_Rect_Height.Text = rect.Height.ToString();
        }

        /// <summary>
        /// Shows the focused multiview window in the text boxes and keeps it in MvWindow[].
        /// </summary>
        private void ShowMvWindow()
        {
            // The focus index, 0 to 3, indexes MvWindow directly and is stored as windowID. The
            // device commands number the windows from 1, so they add 1.
            int window = drawMv.getFocus();
            Rectangle rect = drawMv.getFoucsLayout();
            MvWindow[window].windowID = (byte)window;
            MvWindow[window].x = (UInt16)rect.X;
            MvWindow[window].y = (UInt16)rect.Y;
            MvWindow[window].w = (UInt16)rect.Width;
            MvWindow[window].h = (UInt16)rect.Height;
            mv_x.Text = rect.X.ToString();
            mv_y.Text = rect.Y.ToString();
            mv_w.Text = rect.Width.ToString();
            mv_h.Text = rect.Height.ToString();
        }

        private void VW_Panel_MouseUp(object sender, MouseEventArgs e)
        {
            // A drag only updates the boxes; nothing reaches the device until a layout button, Set
            // or Update is used.
            ShowWallRect();
        }

        private void drawMv_Mouseup(object sender, MouseEventArgs e)
        {
            ShowMvWindow();
        }

        private void VW_Mode_Click(object sender, EventArgs e)
        {
            // The Off radio sends input 0; the RX radios and the source list send inputs 1 to 4.
            SendCommand("SET VWINPUT 0");
        }

        private void VW_Mode_RX_Click(object sender, EventArgs e)
        {
            SendCommand("SET VWINPUT " + LastDigit(sender));
        }

        private void CB_VW_Src_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SendCommand("SET VWINPUT " + (CB_VW_Src.SelectedIndex + 1));
        }

        /// <summary>
        /// VW(rows)x(columns): lays the wall out in rows and columns and sends each output's part.
        /// </summary>
        private void VW_DefaultMode_Click(object sender, EventArgs e)
        {
            string name = ((Control)sender).Name;
            // Names read VW(rows)x(columns): character 2 is the row count and character 4 the
            // column count, so VW1x4 gives 1 row and 4 columns.
            VW.row = (byte)(name[2] - '0');
            VW.column = (byte)(name[4] - '0');
            // The wall is repainted first, so SendWall's getLayout returns the new split.
            drawWall.rePaint(VW.row, VW.column, 1);
            SendWall(VW.row, VW.column);
        }

        private void VW_UD_Click(object sender, EventArgs e)
        {
            // 0 rows and 0 columns tell the device to use the rectangles as they now stand in
            // drawWall.
            SendWall(0, 0);
        }

        /// <summary>
        /// Sends the wall's rows and columns (0 0 for the user's own rectangles) and each output's
        /// rectangle as drawWall holds it.
        /// </summary>
        private void SendWall(int rows, int columns)
        {
            SendCommand("SET VWLAYOUT " + rows + " " + columns);
            // Entry 0 to 3 of the layout belongs to output 1 to 4. All four rectangles are sent,
            // whether or not the layout command succeeded.
            Rectangle[] rects = drawWall.getLayout(0);
            for (int output = 1; output <= 4; output++)
                SendRect("VWRECT" + output, rects[output - 1]);
            ShowWallRect();
        }

        private void Btn_ViewTV_Click(object sender, EventArgs e)
        {
            // The VW1 to VW4 radios focus wall outputs 0 to 3.
            drawWall.setFocus(LastDigit(sender) - 1);
            ShowWallRect();
        }

        private void vw_set1_Click(object sender, EventArgs e)
        {
            int[] v = ReadBoxes(TB_Rect_HS, TB_Rect_VS, TB_Rect_Width, TB_Rect_Height);
            if (v == null)
                return;
            // The typed rectangle is handed to drawWall, the boxes are refreshed from it, and the
            // rectangle drawWall now holds is what gets sent.
            drawWall.setFoucsLayout(v[0], v[1], v[2], v[3]);
            ShowWallRect();
            SendRect("VWRECT" + (drawWall.getFocus() + 1), drawWall.getFoucsLayout());
        }

        private void VW_update_Click(object sender, EventArgs e)
        {
            int input = GetNumber("VWINPUT");
            // 0 checks the Off radio and 1 to 4 check VW_Mode_RX1 to 4; any other value leaves the
            // radios as they are.
            if (input >= 0 && input <= 4)
                (input == 0 ? VW_Mode_Off : Find<RadioButton>("VW_Mode_RX" + input)).Checked = true;
            string[] layout = GetValues("VWLAYOUT");
            if (layout != null && layout.Length == 2)
            {
                // byte.TryParse writes 0 when it fails, so a bad value clears that field.
                byte.TryParse(layout[0], out VW.row);
                byte.TryParse(layout[1], out VW.column);
            }
            for (int output = 1; output <= 4; output++)
            {
                Rectangle? rect = GetRect("VWRECT" + output);
                // Each output's rectangle is placed by index, and one that can't be read keeps its
                // old place.
                if (rect != null)
                    drawWall.setSpecifyLayout(rect.Value.X, rect.Value.Y, rect.Value.Width, rect.Value.Height, output - 1);
            }
            ShowWallRect();
        }

        /// <summary>
        /// Zoom_ADD/SUB and VZoom_ADD/SUB grow or shrink the focused output's part of the picture,
        /// HS_LEFT/RIGHT and VS_UP/DOWN shift it, a step at a time.
        /// </summary>
        private void Video_Adjustment_Click(object sender, EventArgs e)
        {
            // Width and height never go below one step (8), and X and Y never below 0: a width of
            // 16 shrinks to 8, then stays 8. There is no upper limit.
            const int step = 8;
            Rectangle rect = drawWall.getFoucsLayout();
            if (sender == Zoom_ADD || sender == Zoom_SUB)
                rect.Width = Math.Max(step, rect.Width + (sender == Zoom_ADD ? step : -step));
            else if (sender == VZoom_ADD || sender == VZoom_SUB)
                rect.Height = Math.Max(step, rect.Height + (sender == VZoom_ADD ? step : -step));
            else if (sender == HS_LEFT || sender == HS_RIGHT)
                rect.X = Math.Max(0, rect.X + (sender == HS_RIGHT ? step : -step));
            else
                rect.Y = Math.Max(0, rect.Y + (sender == VS_DOWN ? step : -step));
            drawWall.setFoucsLayout(rect.X, rect.Y, rect.Width, rect.Height);
            ShowWallRect();
            // Sends the rectangle as computed here; the boxes are refreshed from drawWall just
            // before.
            SendRect("VWRECT" + (drawWall.getFocus() + 1), rect);
        }

        private void PIP_mode_Click(object sender, EventArgs e)
        {
            // The position in this array is the layout number sent: PIP_2X2 0, PIP_1_3_R 1,
            // PIP_1_3_L 2, PIP_1_3_U 3, PIP_1_3_B 4, PIP_2_2 5.
            multiviewMode = (byte)Array.IndexOf(new object[] { PIP_2X2, PIP_1_3_R, PIP_1_3_L, PIP_1_3_U, PIP_1_3_B, PIP_2_2 }, sender);
            SendCommand("SET MVLAYOUT " + multiviewMode);
        }

        private void MX_updatePreset_Click(object sender, EventArgs e)
        {
            // The layout read back is only stored; no layout picture is marked.
            int layout = GetNumber("MVLAYOUT");
            if (layout >= 0)
                multiviewMode = (byte)layout;
            for (int window = 1; window <= 4; window++)
            {
                // Window n from the device goes to drawMv index n-1, and its source list
                // mx(n)_srcSel is refreshed in the same pass.
                Rectangle? rect = GetRect("MVWIN" + window);
                if (rect != null)
                    drawMv.setSpecifyLayout(rect.Value.X, rect.Value.Y, rect.Value.Width, rect.Value.Height, window - 1);
                ShowIndex(Find<ComboBox>("mx" + window + "_srcSel"), "MVSRC" + window);
            }
            ShowMvWindow();
        }

        private void MvWindowSelect_Click(object sender, EventArgs e)
        {
            // mv1 to mv4 focus windows 0 to 3.
            drawMv.setFocus(LastDigit(sender) - 1);
            ShowMvWindow();
        }

        private void mv_apply_Click(object sender, EventArgs e)
        {
            int[] v = ReadBoxes(mv_x, mv_y, mv_w, mv_h);
            if (v == null)
                return;
            // Like the video-wall Set: the typed values go through drawMv, and drawMv's rectangle
            // is what is sent as MVWIN.
            drawMv.setFoucsLayout(v[0], v[1], v[2], v[3]);
            ShowMvWindow();
            SendRect("MVWIN" + (drawMv.getFocus() + 1), drawMv.getFoucsLayout());
        }

        /// <summary>
        /// Stores the current windows as the preset mv_preset_list chooses (four entries a preset).
        /// </summary>
        private void mv_set_Click(object sender, EventArgs e)
        {
            // Chosen gives 0 when nothing is chosen, so preset becomes -1 and the loop condition
            // skips every copy. Preset 2 fills entries 8 to 11. The preset is kept only in
            // MvPreset; nothing is sent.
            int preset = Chosen(mv_preset_list, "a preset") - 1;
            for (int i = 0; preset >= 0 && i < 4; i++)
            {
                // MvWindow holds only windows that ShowMvWindow has filled since start-up; any
                // other entry still holds zeros.
                MvPreset[preset * 4 + i].windowID = MvWindow[i].windowID;
                MvPreset[preset * 4 + i].x = MvWindow[i].x;
                MvPreset[preset * 4 + i].y = MvWindow[i].y;
                MvPreset[preset * 4 + i].w = MvWindow[i].w;
                MvPreset[preset * 4 + i].h = MvWindow[i].h;
            }
        }

        private void mv_preset_list_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Loads the stored preset into drawMv without sending it. MvPreset's 20 entries fit
            // list indices 0 to 4, and a preset never stored gives zero-size windows.
            int preset = mv_preset_list.SelectedIndex;
            for (int i = 0; i < 4; i++)
                drawMv.setSpecifyLayout(MvPreset[preset * 4 + i].x, MvPreset[preset * 4 + i].y, MvPreset[preset * 4 + i].w, MvPreset[preset * 4 + i].h, i);
            ShowMvWindow();
        }

        private void mv_recallPreset_Click(object sender, EventArgs e)
        {
            // Sends layout number 6, one past the six picture layouts.
            multiviewMode = 6;
            SendCommand("SET MVLAYOUT " + multiviewMode);
        }

        private void mv_sourceSelect_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Names read mx(n)_srcSel, so character 2 is the window number and the list index is
            // the source.
            SendCommand("SET MVSRC" + ((Control)sender).Name[2] + " " + ((ComboBox)sender).SelectedIndex);
        }

        private void mv_borderEnable_Click(object sender, EventArgs e)
        {
            // The box's state after the click is what gets sent.
            SendCommand("SET MVBORDER " + (mv_borderEnable.Checked ? 1 : 0));
        }

        private void S_MxBrThickness_Scroll(object sender, ScrollEventArgs e)
        {
            // Dragging only updates the label; MouseUp sends the value, so a drag produces one
            // command rather than one per step.
            T_MxBrThickness.Text = S_MxBrThickness.Value.ToString();
        }

        private void S_MxBrThickness_MouseUp(object sender, MouseEventArgs e)
        {
            SendCommand("SET MVBORDERWIDTH " + S_MxBrThickness.Value);
        }

        /// <summary>
        /// Picks a colour with colorDialog1, shows it beside the button and sends it as R G B.
        /// </summary>
        private bool PickColor(Label sample, string name)
        {
            // Cancelling the dialog sends nothing and leaves the sample colour as it was.
            if (colorDialog1.ShowDialog() != DialogResult.OK)
                return false;
            // The sample shows the new colour before the send and keeps it even if the device
            // rejects it.
            sample.BackColor = colorDialog1.Color;
            // The colour goes out as three decimal channel values, 0 to 255 each; the result says
            // whether the device accepted it.
            return SendCommand("SET " + name + " " + colorDialog1.Color.R + " " + colorDialog1.Color.G + " " + colorDialog1.Color.B) != null;
        }

        private void BN_BorderColor_Click(object sender, EventArgs e)
        {
            PickColor(Text_BorderColor, "MVBORDERCOLOR");
        }

        private void CB_Audio_Mv_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Shared by the multiview and video-wall audio lists: the value is stored in dev under
            // the right field, then sent as AUDIO_MV or AUDIO_VW, for example "SET AUDIO_VW 2".
            if (sender == CB_Audio_Mv)
                dev.AudioMV = (byte)CB_Audio_Mv.SelectedIndex;
            else
                dev.AudioVW = (byte)CB_Audio_VW.SelectedIndex;
            SendCommand("SET AUDIO_" + (sender == CB_Audio_Mv ? "MV " + dev.AudioMV : "VW " + dev.AudioVW));
        }

        private void Mute_mv_Click(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            // Mute_mv sends AMUTE_MV and the video-wall box AMUTE_VW.
            SendCommand("SET AMUTE_" + (box == Mute_mv ? "MV" : "VW") + (box.Checked ? " 1" : " 0"));
        }

        /// <summary>
        /// RES_Output_mv and RES_Output_vw: the output resolution in multiview and video wall mode.
        /// </summary>
        private void RES_Output_mv_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Sends RES_MV or RES_VW with the chosen list index.
            SendCommand("SET RES_" + (sender == RES_Output_mv ? "MV " : "VW ") + ((ComboBox)sender).SelectedIndex);
        }
        #endregion

        #region Switcher
        /// <summary>
        /// Index 0 to 3 is input 1 to 4.
        /// </summary>
        private Button[] PgmButtons { get { return new Button[] { PGM_CH1, PGM_CH2, PGM_CH3, PGM_CH4 }; } }
        private Button[] PvwButtons { get { return new Button[] { PVW_CH1, PVW_CH2, PVW_CH3, PVW_CH4 }; } }

        /// <summary>
        /// Lights the pressed button of a row in its colour, and no other.
        /// </summary>
        private static void Light(Button[] row, object pressed, Color color)
        {
            foreach (Button button in row)
                button.BackColor = button == pressed ? color : Color.Transparent;
        }

        /// <summary>
        /// Puts input n on program (SET PGM) or preview (SET PVW) and lights its button.
        /// </summary>
        private void SetBus(bool program, int input)
        {
            // If the device doesn't accept, neither ch_PGM nor the lit button changes.
            if (SendCommand("SET " + (program ? "PGM " : "PVW ") + input) == null)
                return;
            if (program)
                ch_PGM = (byte)input;
            // input must be 1 to 4, since it indexes the four-button row at input - 1.
            Light(program ? PgmButtons : PvwButtons, (program ? PgmButtons : PvwButtons)[input - 1], program ? Color.Red : Color.GreenYellow);
        }

        private void switchPGM(object sender, EventArgs e)
        {
            SetBus(true, LastDigit(sender));
        }

        private void switchPVW(object sender, EventArgs e)
        {
            SetBus(false, LastDigit(sender));
        }

        /// <summary>
        /// Swaps program and preview: the preview input goes on program and the program one on preview.
        /// </summary>
        private void SwapBuses()
        {
            // Both inputs are found before either SetBus recolours a row; each row needs a lit
            // button, as FindIndex gives -1 when none is lit. With PGM on 1 and PVW on 3, this
            // sends PGM 3, then PVW 1.
            int program = Array.FindIndex(PgmButtons, b => b.BackColor == Color.Red) + 1;
            int preview = Array.FindIndex(PvwButtons, b => b.BackColor == Color.GreenYellow) + 1;
            SetBus(true, preview);
            SetBus(false, program);
        }

        private void SW_Cut_Click(object sender, EventArgs e)
        {
            SwapBuses();
        }

        /// <summary>
        /// The T-bar's end where the next transition starts: the top before the first transition,
        /// and the other end after each one (switcherCount counts them).
        /// </summary>
        private int TbarStart
        {
            get { return switcherCount % 2 == 0 ? switchBar.Maximum : switchBar.Minimum; }
        }

        private void SW_Auto_Click(object sender, EventArgs e)
        {
            // Starts a new AUTO transition from its first tick; the timer does the rest.
            CurswitcherCount = 0;
            switcherAutoRun.Start();
        }

        /// <summary>
        /// Moves the T-bar a step every 20 ms over the AUTO time and sends its position; at the
        /// end the buses swap.
        /// </summary>
        private void switcherAutoRun_Tick(object sender, EventArgs e)
        {
            CurswitcherCount++;
            // end is Maximum - start, so with a Minimum of 0 it is the end opposite start.
            int start = TbarStart, end = switchBar.Maximum - start;
            // Moves linearly from start to end in integer steps, and Math.Min holds the bar at end
            // once the tick count is reached. From 100 to 0 over 50 ticks, tick 10 gives 100 - 100
            // × 10 / 50 = 80.
            switchBar.Value = start + (end - start) * Math.Min(CurswitcherCount, switcherGap) / switcherGap;
            // Each tick sends the bar position and waits for the answer before the next tick.
            SendCommand("SET TBAR " + switchBar.Value);
            if (CurswitcherCount < switcherGap)
                return;
            switcherAutoRun.Stop();
            // The count is raised before the swap, so the next transition starts from the end just
            // reached.
            switcherCount++;
            SwapBuses();
        }

        /// <summary>
        /// AutoTime is in tenths of a second; switcherGap is the number of 20 ms steps it takes.
        /// </summary>
        private void AutoTime_ValueChanged(object sender, EventArgs e)
        {
            // The value is a decimal in tenths of a second: 15 shows "1.5 s".
            textAutoTime.Text = (AutoTime.Value / 10).ToString("0.0") + " s";
            // Milliseconds divided by the timer interval: 15 tenths is 1500 ms, which gives 75
            // ticks at a 20 ms interval. The int cast drops any fraction.
            switcherGap = (int)AutoTime.Value * 100 / switcherAutoRun.Interval;
        }

        private void switchBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Every scroll step sends the bar's position.
            SendCommand("SET TBAR " + switchBar.Value);
            // A manual drag finishes only when the bar reaches Maximum - TbarStart; it then counts
            // as a transition and swaps the buses, like AUTO.
            if (switchBar.Value != switchBar.Maximum - TbarStart)
                return;
            switcherCount++;
            SwapBuses();
        }

        private void transitionTypeSelect(object sender, EventArgs e)
        {
            // transType is set before the device answers; the MIX and WIPE lights change only if
            // it accepts.
            transType = sender == SW_TransWIPE;
            if (SendCommand("SET TRANSTYPE " + (transType ? 1 : 0)) != null)
                Light(new Button[] { SW_TransMIX, SW_TransWIPE }, sender, Color.Yellow);
        }

        /// <summary>
        /// ON AIR puts the upstream key on air and lets VIDEO or USK KEY choose what the next
        /// transition takes.
        /// </summary>
        private void transitionModeSelect(object sender, EventArgs e)
        {
            if (sender == SW_USK_AIR)
            {
                // Sends the opposite of the current state; Enable_OnAir and the button colour flip
                // only once the device accepts.
                if (SendCommand("SET USKAIR " + (Enable_OnAir ? 0 : 1)) == null)
                    return;
                Enable_OnAir = !Enable_OnAir;
                SW_USK_AIR.BackColor = Enable_OnAir ? Color.Red : Color.Transparent;
                SW_VIDEO.Enabled = SW_Key.Enabled = Enable_OnAir;
                return;
            }
            // VIDEO sends 0 and KEY sends 1; the two flags are set before the answer, and the
            // lights follow only on acceptance.
            transKeyMode = (byte)(sender == SW_Key ? 1 : 0);
            Enable_USKKEY = transKeyMode == 1;
            if (SendCommand("SET TRANSKEY " + transKeyMode) != null)
                Light(new Button[] { SW_VIDEO, SW_Key }, sender, Color.Yellow);
        }

        private void switcherMode_Click(object sender, EventArgs e)
        {
            // The same toggle pattern as ON AIR: the state flips only after the device accepts.
            if (SendCommand("SET SWITCHER " + (sw_Enable ? 0 : 1)) == null)
                return;
            sw_Enable = !sw_Enable;
            switcherMode.BackColor = sw_Enable ? Color.Yellow : SystemColors.Control;
        }

        /// <summary>
        /// MX_TYPE_OUT1..4: what each HDMI output carries.
        /// </summary>
        private void MX_TYPE_OUT3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The last digit of the list name is the output, and the list index is the content
            // sent as OUTPATH.
            SendCommand("SET OUTPATH" + LastDigit(sender) + " " + ((ComboBox)sender).SelectedIndex);
        }

        private void switchKEY(object sender, EventArgs e)
        {
            // The key source is switcher-wide, so it is stored in Matrix[0] even when the device
            // refuses it.
            Matrix[0].Key_Ctrl = (byte)LastDigit(sender);
            if (SendCommand("SET USKSRC " + Matrix[0].Key_Ctrl) != null)
                Light(new Button[] { KEY_CH1, KEY_CH2, KEY_CH3, KEY_CH4 }, sender, Color.Cyan);
        }

        /// <summary>
        /// Sends the chroma key: its colour (0 green, 1 blue), hue and angle.
        /// </summary>
        private void setKeyHueAndAngle(object sender, ScrollEventArgs e)
        {
            Matrix[0].KeyHue = (byte)CS_KeyHue.Value;
            Matrix[0].Keyangle = (byte)CS_KeyAngle.Value;
            // Every change sends colour, hue and angle together: RB_BlueKey gives 1, otherwise 0.
            // The byte casts keep the low 8 bits of each slider value.
            SendCommand("SET CHROMAKEY " + (RB_BlueKey.Checked ? 1 : 0) + " " + Matrix[0].KeyHue + " " + Matrix[0].Keyangle);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            SendCommand("SET KEYTEST 1");
        }

        private void switchLumaKEY(object sender, EventArgs e)
        {
            // DSKSRC takes the last digit of LKEY_CH1 to 4; the cyan light moves only if the
            // device accepts.
            if (SendCommand("SET DSKSRC " + LastDigit(sender)) != null)
                Light(new Button[] { LKEY_CH1, LKEY_CH2, LKEY_CH3, LKEY_CH4 }, sender, Color.Cyan);
        }

        private void LKEY_Enable_Click(object sender, EventArgs e)
        {
            LkeyEnable_ALL = LKEY_EnableAll.Checked;
            LkeyEnable_PGM = LKEY_EnablePGM.Checked;
            LkeyEnable_PVW = LKEY_EnablePVW.Checked;
            // The three enables are always sent together, in the order all, program, preview.
            SendCommand("SET DSKENABLE " + (LkeyEnable_ALL ? 1 : 0) + " " + (LkeyEnable_PGM ? 1 : 0) + " " + (LkeyEnable_PVW ? 1 : 0));
        }

        private void LKEY_UpLimitBar_Scroll(object sender, ScrollEventArgs e)
        {
            LumaKeyTolerance_U.Text = LKEY_UpLimitBar.Value.ToString();
            // Either limit slider sends both limits, upper first, so the device always gets the
            // pair.
            SendCommand("SET DSKLIMIT " + LKEY_UpLimitBar.Value + " " + LKEY_DownLimitBar.Value);
        }

        private void LKEY_DownLimitBar_Scroll(object sender, ScrollEventArgs e)
        {
            LumaKeyTolerance_D.Text = LKEY_DownLimitBar.Value.ToString();
            SendCommand("SET DSKLIMIT " + LKEY_UpLimitBar.Value + " " + LKEY_DownLimitBar.Value);
        }

        private void DSK_PGM_Level_Scroll(object sender, ScrollEventArgs e)
        {
            // The label shows the level as a whole percentage of Maximum (128 of 255 shows 50 %),
            // while the device gets the raw slider value.
            DSK_PGM_Value.Text = DSK_PGM_Level.Value * 100 / DSK_PGM_Level.Maximum + " %";
            SendCommand("SET DSKLEVEL_PGM " + DSK_PGM_Level.Value);
        }

        private void DSK_PVW_Level_Scroll(object sender, ScrollEventArgs e)
        {
            DSK_PVW_Value.Text = DSK_PVW_Level.Value * 100 / DSK_PVW_Level.Maximum + " %";
            SendCommand("SET DSKLEVEL_PVW " + DSK_PVW_Level.Value);
        }

        private void WIPE_Pattern_Selection_Click(object sender, EventArgs e)
        {
            // Everything after "R_WIPE" is the pattern number, so R_WIPE12 sends 12.
            SendCommand("SET WIPE " + ((Control)sender).Name.Substring("R_WIPE".Length));
        }

        private void PatternSoftnessBar_Scroll(object sender, ScrollEventArgs e)
        {
            PatternSoftnessValue.Text = PatternSoftnessBar.Value.ToString();
            SendCommand("SET WIPESOFT " + PatternSoftnessBar.Value);
        }

        private void PatternSoftnessReset_Click(object sender, EventArgs e)
        {
            // Setting Value here doesn't raise Scroll, so the handler is called by hand; it
            // doesn't read its event arguments, so null is passed.
            PatternSoftnessBar.Value = 256;
            PatternSoftnessBar_Scroll(sender, null);
        }

        /// <summary>
        /// CropSilder sizes the crop window (percent of the 3840x2160 picture) and CropSilder3
        /// moves it (percent of the room left); CropTimer sends it.
        /// </summary>
        private void CropSilder_Scroll(object sender, ScrollEventArgs e)
        {
            Matrix[0].CropSilder = (byte)CropSilder.Value;
            // Width and height are the slider's percentage of 3840 × 2160: 50 gives 1920 × 1080.
            Crop_W.Text = (3840 * CropSilder.Value / 100).ToString();
            Crop_H.Text = (2160 * CropSilder.Value / 100).ToString();
            // The position depends on how much room the size leaves, so it is recomputed after
            // every size change.
            CropSilder3_Scroll(sender, e);
        }

        private void CropSilder3_Scroll(object sender, ScrollEventArgs e)
        {
            // X and Y are the position slider's percentage of the room left. At size 50 and
            // position 50, X = (3840 - 1920) × 50 / 100 = 960 and Y = (2160 - 1080) × 50 / 100 =
            // 540.
            Crop_X.Text = ((3840 - 3840 * CropSilder.Value / 100) * CropSilder3.Value / 100).ToString();
            Crop_Y.Text = ((2160 - 2160 * CropSilder.Value / 100) * CropSilder3.Value / 100).ToString();
            // Nothing is sent here: the timer sends the latest boxes on its next tick, so fast
            // scrolling sends at most one CROP per tick.
            CropTimer.Start();
        }

        /// <summary>
        /// Every 50 ms while the crop changes: sends it when it differs from the last one sent
        /// (kept in Matrix[0]), and stops once it has settled.
        /// </summary>
        private void CropTimer_Tick(object sender, EventArgs e)
        {
            int[] v = ReadBoxes(Crop_X, Crop_Y, Crop_W, Crop_H);
            // Matrix[0]'s PIP fields hold the crop last sent; when the boxes match them, or can't
            // be read, the timer stops until the next scroll starts it again.
            if (v == null || (v[0] == Matrix[0].PIP_X && v[1] == Matrix[0].PIP_Y && v[2] == Matrix[0].PIP_W && v[3] == Matrix[0].PIP_H))
            {
                CropTimer.Stop();
                return;
            }
            Matrix[0].PIP_X = (UInt16)v[0];
            Matrix[0].PIP_Y = (UInt16)v[1];
            Matrix[0].PIP_W = (UInt16)v[2];
            Matrix[0].PIP_H = (UInt16)v[3];
            // Sent after the stored copy is updated, so the next tick sees it as already sent.
            SendRect("CROP", new Rectangle(v[0], v[1], v[2], v[3]));
        }

        private void CB_PIP_MODE_Click(object sender, EventArgs e)
        {
            SendCommand("SET PIP " + (CB_PIP_MODE.Checked ? 1 : 0));
        }
        #endregion

        #region Monitor
        private void RangeError_Enable_Click(object sender, EventArgs e)
        {
            // Four radios share this handler: RB_RE_On and RB_RE_Off switch the luma check
            // (RANGEY), the others the chroma check (RANGEC), and either On radio sends 1.
            bool luma = sender == RB_RE_On || sender == RB_RE_Off;
            SendCommand("SET " + (luma ? "RANGEY " : "RANGEC ") + (sender == RB_RE_On || sender == RB_RE_C_On ? 1 : 0));
        }

        private void Silder_RE_YMax_Scroll(object sender, ScrollEventArgs e)
        {
            // As with the other sliders on this tab, scrolling only updates the label.
            Text_RE_YMax.Text = Silder_RE_YMax.Value.ToString();
        }

        private void Silder_RE_YMax_MouseUp(object sender, MouseEventArgs e)
        {
            // Sent once when the mouse is released, not at every scroll step.
            SendCommand("SET RANGEYMAX " + Silder_RE_YMax.Value);
        }

        private void Silder_RE_YMin_Scroll(object sender, ScrollEventArgs e)
        {
            Text_RE_YMin.Text = Silder_RE_YMin.Value.ToString();
        }

        private void Silder_RE_YMin_MouseUp(object sender, MouseEventArgs e)
        {
            SendCommand("SET RANGEYMIN " + Silder_RE_YMin.Value);
        }

        private void Silder_RE_CMax_Scroll(object sender, ScrollEventArgs e)
        {
            Text_RE_CMax.Text = Silder_RE_CMax.Value.ToString();
        }

        private void Silder_RE_CMax_MouseUp(object sender, MouseEventArgs e)
        {
            SendCommand("SET RANGECMAX " + Silder_RE_CMax.Value);
        }

        private void Silder_RE_CMin_Scroll(object sender, ScrollEventArgs e)
        {
            Text_RE_CMin.Text = Silder_RE_CMin.Value.ToString();
        }

        private void Silder_RE_CMin_MouseUp(object sender, MouseEventArgs e)
        {
            SendCommand("SET RANGECMIN " + Silder_RE_CMin.Value);
        }

        private void Silder_RE_ColorR_Scroll(object sender, ScrollEventArgs e)
        {
            Text_RE_ColorR.Text = Silder_RE_ColorR.Value.ToString();
        }

        private void Silder_RE_ColorG_Scroll(object sender, ScrollEventArgs e)
        {
            Text_RE_ColorG.Text = Silder_RE_ColorG.Value.ToString();
        }

        private void Silder_RE_ColorB_Scroll(object sender, ScrollEventArgs e)
        {
            Text_RE_ColorB.Text = Silder_RE_ColorB.Value.ToString();
        }

        private void Silder_RE_Color_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing any of the three colour sliders sends all three channels, red, green and
            // blue, as they stand.
            SendCommand("SET RANGECOLOR " + Silder_RE_ColorR.Value + " " + Silder_RE_ColorG.Value + " " + Silder_RE_ColorB.Value);
        }

        private void RangeError_Blink_Enable_Click(object sender, EventArgs e)
        {
            // The On radio sends 1 and the Off radio sends 0.
            SendCommand("SET RANGEBLINK " + (sender == RB_RE_Blink_On ? 1 : 0));
        }

        private void Silder_RE_BlinkTimer_Scroll(object sender, ScrollEventArgs e)
        {
            Text_RE_BlinkTimer.Text = Silder_RE_BlinkTimer.Value.ToString();
        }

        private void Silder_RE_BlinkTimer_MouseUp(object sender, MouseEventArgs e)
        {
            SendCommand("SET RANGEBLINKTIME " + Silder_RE_BlinkTimer.Value);
        }

        private void Focus_Enable_Click(object sender, EventArgs e)
        {
            SendCommand("SET FOCUS " + (sender == RB_Focus_On ? 1 : 0));
        }

        private void Focus_Mode_Click(object sender, EventArgs e)
        {
            // The position in this array is the mode sent: VideoEdge 0, MonoEdge 1, EdgeOnly 2.
            SendCommand("SET FOCUSMODE " + Array.IndexOf(new object[] { RB_Focus_VideoEdge, RB_Focus_MonoEdge, RB_Focus_EdgeOnly }, sender));
        }

        private void Focus_Intensity_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SendCommand("SET FOCUSLEVEL " + Focus_Intensity.SelectedIndex);
        }

        private void FocusSliderThreshold_Scroll(object sender, ScrollEventArgs e)
        {
            Text_FocusThreshold.Text = FocusSliderThreshold.Value.ToString();
        }

        private void FocusSliderThreshold_MouseUp(object sender, MouseEventArgs e)
        {
            SendCommand("SET FOCUSTHRESHOLD " + FocusSliderThreshold.Value);
        }

        private void FA_ColorSelect_Click(object sender, EventArgs e)
        {
            PickColor(FA_EdgeColorDemo, "FOCUSCOLOR");
        }

        private void Marker_Enable_Click(object sender, EventArgs e)
        {
            // The on/off state is stored in dev and sent whether or not a marker is chosen in
            // CB_MarkerNum.
            dev.Marker_Ctrl = (byte)(sender == RB_Marker_On ? 1 : 0);
            SendCommand("SET MARKER " + dev.Marker_Ctrl);
        }

        /// <summary>
        /// The marker CB_MarkerNum chooses, as the device names it (MARKERMODE0 ... 7); null when
        /// none is chosen.
        /// </summary>
        private string Marker(string setting)
        {
            // Chosen tests that an entry is chosen, and the 0-based SelectedIndex becomes the
            // suffix: the second entry gives MARKERMODE1.
            return Chosen(CB_MarkerNum, "a marker") == 0 ? null : setting + CB_MarkerNum.SelectedIndex;
        }

        private void CB_Marker_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = Marker("MARKERMODE");
            // The mode is stored in dev even when no marker is chosen, but it is sent only with
            // one.
            dev.Marker_Mode = (byte)CB_Marker_Mode.SelectedIndex;
            if (name != null)
                SendCommand("SET " + name + " " + dev.Marker_Mode);
        }

        private void MarkerThickness_Scroll(object sender, ScrollEventArgs e)
        {
            Text_MarkerThickness.Text = MarkerThickness.Value.ToString();
        }

        private void MarkerThickness_MouseUp(object sender, MouseEventArgs e)
        {
            string name = Marker("MARKERWIDTH");
            if (name != null)
                SendCommand("SET " + name + " " + MarkerThickness.Value);
        }

        private void BN_MarkerColor_Click(object sender, EventArgs e)
        {
            string name = Marker("MARKERCOLOR");
            if (name != null)
                PickColor(Text_MarkerColor, name);
        }

        private void BN_Marker_Set_Click(object sender, EventArgs e)
        {
            string name = Marker("MARKERRECT");
            // With no marker chosen, the boxes are not parsed and v stays null, so only the
            // "Choose a marker" hint is shown.
            int[] v = name == null ? null : ReadBoxes(TB_Marker_HS, TB_Marker_VS, TB_Marker_W, TB_Marker_H);
            if (v == null)
                return;
            dev.Marker_X = (UInt16)v[0];
            dev.Marker_Y = (UInt16)v[1];
            dev.Marker_W = (UInt16)v[2];
            dev.Marker_H = (UInt16)v[3];
            // The rectangle goes out under MARKERRECT plus the marker index, after the copy in dev
            // is updated.
            SendRect(name, new Rectangle(v[0], v[1], v[2], v[3]));
        }

        private void Bule_Mode_Click(object sender, EventArgs e)
        {
            // The position in this array is the mode sent: Off 0, Only 1, Mono 2.
            SendCommand("SET BLUEONLY " + Array.IndexOf(new object[] { RB_Bule_Off, RB_Bule_Only, RB_Bule_Mono }, sender));
        }
        #endregion

        #region Graphic
        /// <summary>
        /// The picture size of the output resolution CB_Cursor_Output_Res chooses (2160p, 1080p).
        /// </summary>
        private Size CursorArea
        {
            // Entry 0 is 3840 × 2160; any other index, including no selection, gives 1920 × 1080.
            get { return CB_Cursor_Output_Res.SelectedIndex == 0 ? new Size(3840, 2160) : new Size(1920, 1080); }
        }

        private void Cursor_Enable_Click(object sender, EventArgs e)
        {
            dev.Cursor_Ctrl = (byte)(sender == RB_Cursor_On ? 1 : 0);
            // Off is sent without a resolution; On needs a resolution chosen and sends its list
            // index after the 1.
            if (dev.Cursor_Ctrl == 0)
                SendCommand("SET CURSOR 0");
            else if (Chosen(CB_Cursor_Output_Res, "an output resolution") > 0)
                SendCommand("SET CURSOR 1 " + CB_Cursor_Output_Res.SelectedIndex);
        }

        /// <summary>
        /// Moves the cursor to a point of the picture and shows it in MouseX/MouseY.
        /// </summary>
        private void MoveCursor(int x, int y)
        {
            // The position is stored first, so the auto sweep carries on from the last point,
            // whether that was set by hand or by the timer.
            posx = x;
            posy = y;
            MouseX.Text = posx.ToString();
            MouseY.Text = posy.ToString();
            SendCommand("SET CURSORPOS " + posx + " " + posy);
        }

        /// <summary>
        /// The pointer over the pad moves the cursor, scaled from the pad to the picture; only
        /// while the cursor is on.
        /// </summary>
        private void MousePanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (RB_Cursor_On.Checked && !autoMouseMove)
                MoveCursor(e.X * CursorArea.Width / MousePanel.Width, e.Y * CursorArea.Height / MousePanel.Height);
        }

        private void BN_Auto_Click(object sender, EventArgs e)
        {
            autoMouseMove = !autoMouseMove;
            // The timer runs exactly while autoMouseMove is true.
            autoMouseTimer.Enabled = autoMouseMove;
        }

        /// <summary>
        /// Sweeps the cursor across the picture a line at a time, a fiftieth of its width a tick.
        /// </summary>
        private void autoMouseTimer_Tick(object sender, EventArgs e)
        {
            // The step is a fiftieth of the width, rounded down: 76 pixels at 3840, 38 at 1920.
            // The timer does not look at the cursor on/off radios.
            int x = posx + CursorArea.Width / 50, y = posy;
            // Past the right edge, the sweep returns to x = 0 and moves down a tenth of the
            // height, wrapping at the bottom: at 2160p, y goes from 1944 to (1944 + 216) % 2160 =
            // 0.
            if (x >= CursorArea.Width)
            {
                x = 0;
                y = (posy + CursorArea.Height / 10) % CursorArea.Height;
            }
            MoveCursor(x, y);
        }
        #endregion
    }
}
