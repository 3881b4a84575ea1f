/*
 * Controls a UV light-source controller at 19200,N,8,1 using text commands. The GetCmd methods
 * build CR-terminated commands, and the GetRst methods build the exact reply text an operation
 * expects back. Each operation sends its command through UVOperation and compares the converted
 * reply with the expected string. UVOperation allows one extra read without resending, and no
 * command is ever resent. CheckUV reads the current of channels 1 to 4 through UVOperationCheck
 * and tests each value against configured limits.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using Common.Model;
using Log;
using Common.Config;

namespace SerialCom
{
    /// <summary>
    /// UV光源控制器类COM_UV5A,继承自COM_Base.
    /// </summary>
    public class COM_UV5A : COM_Base
    {
        /// <summary>
        /// Parsed by COM_Base.ChangeParmeter as 19200 baud, no parity, 8 data bits and
        /// StopBits.One.
        /// </summary>
        public const string COM_CFG_UV5A = "19200,N,8,1";
        #region 硬件初始化
        /// <summary>
        /// 根据传入的串口编号，初始化一个串口
        /// </summary>
        /// <param name="comPort">串口编号 “COM8”</param>
        /// <returns>成功-0  失败-(-1)</returns>
        public int InitCom(string comPort)
        {
            int rtn = 0;
            try
            {
                if (comPort != "")
                {
                    // An empty port name skips this call and returns 0 with no port opened.
                    rtn = InitCom(comPort, COM_CFG_UV5A);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rtn;
        }
        #endregion
        /// <summary>
        /// ***********UV灯点灯命令 **********
        /// 用这个命令点亮灯，如果其他的灯已经点亮，会先熄灭点亮的灯。
        /// 
        /// 命令格式：open (y)
        /// 响应：CHx open,SetOK
        /// 
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public string GetCmd_Open(int channel)
        {
            // For example, channel 2 gives "open 2\r". The matching expected reply, "CH2
            // open,SetOK", has no line ending, and OpenUV compares with !=, so any extra character
            // in the converted reply makes the check fail.
            return string.Format("open {0}\r", channel);
        }
        public string GetRst_Open(int channel)
        {
            return string.Format("CH{0} open,SetOK", channel);
        }
        /// <summary>
        /// ***********UV灯灭灯命令。 **********
        /// 用这个命令关闭灯，如果有灯被点亮。
        /// 将熄灭灯。
        /// 
        /// 命令格式：close (y)
        /// 响应：CHx close,SetOK
        /// 
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public string GetCmd_Close(int channel)
        {
            return string.Format("close {0}\r", channel);
        }
        public string GetRst_Close(int channel)
        {
            return string.Format("CH{0} close,SetOK", channel);
        }

        /// <summary>
        /// ***********UV灯点灯命令 该命令用于使用“高速快门”点亮灯。 **********
        /// 使用此命令，无论其他灯是否已经点亮，都可以在保持其他灯点亮的情况下点亮灯
        /// 
        /// 命令格式：openshdn (y)
        /// 响应：CHx open,SetOK
        /// 
        /// </summary>
        /// <param name="shdn"></param>
        /// <returns></returns>
        public string GetCmd_OpenShdn(int shdn)
        {
            return string.Format("openshdn {0}\r", shdn);
        }
        public string GetRst_OpenShdn(int shdn)
        {
            // Produces the same text as GetRst_Open, so normal and high-speed opens expect
            // identical replies.
            return string.Format("CH{0} open,SetOK", shdn);
        }
        /// <summary>
        /// ***********UV灯灭灯命令。  **********
        ///  该命令用于使用“高速快门”关闭灯。
        ///  无论其他灯是否已经点亮，都可以关闭灯，同时保持其他灯点亮
        ///  
        /// 命令格式：closeshdn (y)
        /// 响应：CHx close,SetOK
        /// 
        /// </summary>
        /// <param name="shdn"></param>
        /// <returns></returns>
        public string GetCmd_CloseShdn(int shdn)
        {
            return string.Format("closeshdn {0}\r", shdn);
        }
        public string GetRst_CloseShdn(int shdn)
        {
            return string.Format("CH{0} close,SetOK", shdn);
        }

        /// <summary>
        /// ***********UV灯设置曝光时间 **********
        /// 用这个命令设置你想点亮灯的时间。
        /// 命令格式: settime (x) (s)
        /// 响应: CHx set count down time (s)s.
        /// 
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public string GetCmd_SetTime(int channel, int time)
        {
            return string.Format("settime {0} {1}\r", channel, time);
        }
        public string GetRst_SetTime(int channel, int time)
        {
            // For example, (0, 30) gives "CH0 set count down time 30s.", including the trailing
            // period.
            return string.Format("CH{0} set count down time {1}s.", channel, time);
        }


        /// <summary>
        /// ***********UV灯设置占空比 **********
        /// 使用此命令设置占空比的值。
        /// 命令格式: setduty (x) (%)
        /// 响应: CHx set pwm duty (%)%.
        /// 
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="duty"></param>
        /// <returns></returns>
        public string GetCmd_SetDuty(int channel, int duty)
        {
            return string.Format("setduty {0} {1}\r", channel, duty);
        }
        public string GetRst_SetDuty(int channel, int duty)
        {
            return string.Format("CH{0} set pwm duty {1}%.", channel, duty);
        }


        /// <summary>
        /// ***********查询实功率 **********
        /// 用这个命令读取实功率
        /// 命令格式:  rdpower {0}
        /// 响应: CH{0} P={1}
        /// {0} ----->channel值
        /// 
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public string GetCmd_ReadPower(int channel)
        {
            return string.Format("rdpower {0}\r", channel);

        }
        public string GetRst_ReadPower(int channel, int duty)
        {
            // Returns a fixed pattern whatever the arguments. The [D0] and [D1] placeholders are
            // left for the caller to interpret.
            return @"CH[D0] P=[D1]";
        }


        /// <summary>
        /// ***********查询实电流 **********
        ///用这个命令读取实电流
        ///
        ///命令格式:  rdi {0}
        ///
        ///响应: CH{0} I={1}
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public string GetCmd_ReadElectricity(int channel)
        {
            return string.Format("rdi {0}\r", channel);

        }
        public string GetRst_ReadElectricity(int channel)
        {
            // Returns a fixed pattern that ignores channel, in the same form as GetRst_ReadPower.
            return @"CH[D0] I=[D1]";
        }

        /// <summary>
        /// 操作UV5A的方法
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="reValue"></param>
        /// <returns></returns>
        public bool UVOperation(string cmd, ref string reValue)
        {
            try
            {
                byte[] buffer = System.Text.Encoding.ASCII.GetBytes(cmd);
                byte[] rec = new byte[0];
                // With two arguments this binds to the (byte[], int, bool) send overload, which
                // clears both buffers before writing.
                int rslt = SendData(buffer, 500);
                if (rslt == 0)
                {
                    // Binds to the two-argument ReceiveData, so a nonzero rslt may be -1, -11, -12
                    // or -13.
                    rslt = ReceiveData(ref rec, 500);
                    if (rslt == 0)
                    {
                        if (rec.Length > 0)
                        {
                            reValue = TypeConversion.ByteToAscString(rec);
                            Logger.AddMsg(EnumLogType.Normal, EnumLogLevel.Level3, EnumSignType.NULL, "UVOperation:[" + reValue + "]", "", "");
                            return true;

                        }
                    }
                    else
                    {
                        // Any nonzero first result, whether nothing arrived or a reply was cut
                        // off, gets one more 500-budget read without resending. The second read
                        // replaces rec, so bytes from a partial first read are dropped.
                        rslt = ReceiveData(ref rec, 500);
                        if (rslt == 0)
                        {
                            if (rec.Length > 0)
                            {
                                reValue = TypeConversion.ByteToAscString(rec);
                                Logger.AddMsg(EnumLogType.Normal, EnumLogLevel.Level3, EnumSignType.NULL, "UVOperation:[" + reValue + "]", "", "");
                                return true;

                            }
                        }

                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 操作紫外光的方法
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public bool OpenUV(int channel)
        {
            //通道数+1
            channel += 1;

            // Callers pass zero-based channels, and the increment above shifts them. OpenUV(0)
            // sends "open 1\r" and expects "CH1 open,SetOK".
            string cmd = GetCmd_Open(channel);
            string reValue = "";

            if (!UVOperation(cmd, ref reValue))
            {
                return false;
            }
            else
            {
                // Exact string equality; replies that merely contain the expected text are
                // rejected.
                string result = GetRst_Open(channel);
                if (reValue != result)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// 操作紫外光的方法
        /// </summary>
        /// <param name="channel">0」1」2」3」を指定</param>
        public bool CloseUV(int channel)
        {
            //通道数+1
            channel += 1;
            // Shifted the same way as OpenUV: CloseUV(0) sends "close 1\r" and expects "CH1
            // close,SetOK".
            string cmd = GetCmd_Close(channel);
            string reValue = "";
            if (!UVOperation(cmd, ref reValue))
            {
                return false;
            }
            else
            {
                string result = GetRst_Close(channel);
                if (reValue != result)
                    return false;
                else
                    return true;
            }
        }
        /// <summary>
        /// 操作所有紫外光的方法
        /// </summary>
        public bool OpenAllUV()
        {
            // Sends "open 0\r" and returns true on any reply at all, without comparing it to
            // GetRst_Open(0).
            string cmd = GetCmd_Open(0);
            string reValue = "";


            if (!UVOperation(cmd, ref reValue))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 操作所有紫外光的方法
        /// UV灯「OFFコマンド」の取得方法
        /// </summary>
        public bool CloseAllUV()
        {
            // Sends "close 0\r"; like OpenAllUV, any reply counts as success.
            string cmd = GetCmd_Close(0);
            string reValue = "";


            if (!UVOperation(cmd, ref reValue))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 检查LED电流值是否正常（原始信号）
        /// </summary>
        /// <returns></returns>
        public bool CheckUV(ref int errorChannel)
        {
            // Loops over channels 1 to 4 in one-based numbering, unlike OpenUV, which shifts its
            // argument. Returns false on the first channel that has no reply, an unparsable reply
            // or an out-of-range value. errorChannel is set only for the out-of-range case.
            for (int channel = 1; channel < 5; channel++)
            {

                string cmd = GetCmd_ReadElectricity(channel);
                string reValue = "";
                if (!UVOperationCheck(cmd, ref reValue))
                {
                    Logger.AddMsg(EnumLogType.UBAReceive_Ok, EnumLogLevel.Level3, EnumSignType.NULL, "COM_UV5A  CheckUV", "获取返回值超时", "");
                    return false;
                }
                // A reply without "=" gets a 100 ms pause and one fresh request for the same
                // channel; if that reply also lacks "=", the check below rejects it.
                if (!reValue.Contains("="))
                {
                    Logger.AddMsg(EnumLogType.Normal, EnumLogLevel.Level3, EnumSignType.NULL, "COM_UV5A  关闭前获取电流", "失败返回值：[" + reValue + "]", "");
                    System.Threading.Thread.Sleep(100);
                    if (!UVOperationCheck(cmd, ref reValue))
                    {
                        return false;
                    }
                }
                Logger.AddMsg(EnumLogType.Normal, EnumLogLevel.Level3, EnumSignType.NULL, "COM_UV5A  关闭前获取电流", "返回值：[" + reValue + "]", "");
                if (!reValue.Contains("="))
                {
                    Logger.AddMsg(EnumLogType.Normal, EnumLogLevel.Level3, EnumSignType.NULL, "COM_UV5A  关闭前获取电流", "失败返回值：[" + reValue + "]", "");

                    return false;
                }
                // Takes the text between the first and second "=", then strips trailing CR, LF and
                // '#'. For example, "CH2 I=1.25\r\n" gives "1.25". double.Parse uses the current
                // culture, and its exception is not caught in this method.
                string str = reValue.Split('=')[1].TrimEnd(new char[] { '\r', '\n', '#' });
                double value = double.Parse(str);
                // Both limits are inclusive, so a value equal to Iminimum or Imaximum passes.
                if (value < GlobalConfig.System.Iminimum ||
                    value > GlobalConfig.System.Imaximum)
                {
                    errorChannel = channel;
                    Logger.AddMsg(EnumLogType.Normal, EnumLogLevel.Level3, EnumSignType.NULL, "COM_UV5A  关闭前获取电流", $"电流值：{value}   在规格外", "");
                    return false;
                }
                // Waits 30 ms between channels and skips the wait after channel 4.
                if (channel != 4)
                    System.Threading.Thread.Sleep(30);
            }
            return true;

        }
        /// <summary>
        /// 操作点亮灯UV5A的方法
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="reValue"></param>
        /// <returns></returns>
        public bool UVOperationCheck(string cmd, ref string reValue)
        {
            // Like UVOperation but with a 1000 receive budget and no second read on a failed
            // status. If the first reply lacks "=", one more read is tried. A non-empty second
            // reply replaces reValue; otherwise the first reply is still returned with true.
            try
            {
                byte[] buffer = System.Text.Encoding.ASCII.GetBytes(cmd);
                byte[] rec = new byte[0];
                int rslt = SendData(buffer, 500);
                if (rslt == 0)
                {
                    rslt = ReceiveData(ref rec, 1000);
                    if (rslt == 0)
                    {
                        if (rec.Length > 0)
                        {
                            reValue = TypeConversion.ByteToAscString(rec);
                            Logger.AddMsg(EnumLogType.Normal, EnumLogLevel.Level3, EnumSignType.NULL, "UVOperation:[" + reValue + "]", "", "");
                            if (!reValue.Contains("="))
                            {
                                rslt = ReceiveData(ref rec, 1000);
                                if (rslt == 0)
                                {
                                    if (rec.Length > 0)
                                    {
                                        reValue = TypeConversion.ByteToAscString(rec);
                                        Logger.AddMsg(EnumLogType.Normal, EnumLogLevel.Level3, EnumSignType.NULL, "UVOperation:[" + reValue + "]", "", "");
                                        return true;

                                    }
                                }
                            }
                            return true;


                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// UV5A共用模式打开
        /// </summary>
        /// <returns></returns>
        public bool OpenShdnUV(int shdn)
        {
            // The argument is used as given, with none of the +1 shift OpenUV applies.
            string cmd = GetCmd_OpenShdn(shdn);
            string reValue = "";

            if (!UVOperation(cmd, ref reValue))
            {
                return false;
            }
            else
            {
                string result = GetRst_OpenShdn(shdn);
                if (reValue != result)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// UV5A共用模式关闭
        /// </summary>
        /// <param name="shdn">0」1」2」3」4」5」6」7」8」9」10」を指定</param>
        /// <returns></returns>
        public bool CloseShdnUV(int shdn)
        {
            // No shift here either; CloseShdnUV(2) sends "closeshdn 2\r" and expects "CH2
            // close,SetOK".
            string cmd = GetCmd_CloseShdn(shdn);
            string reValue = "";
            if (!UVOperation(cmd, ref reValue))
            {
                return false;
            }
            else
            {
                string result = GetRst_CloseShdn(shdn);
                if (reValue != result)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// 设置曝光时间
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public bool SetTime(int time)
        {
            // Always addresses channel 0 in both the command and the expected reply; SetTime(30)
            // sends "settime 0 30\r".
            string cmd = GetCmd_SetTime(0, time);
            string reValue = "";

            if (!UVOperation(cmd, ref reValue))
            {
                return false;
            }
            else
            {
                string result = GetRst_SetTime(0, time);
                if (reValue != result)
                    return false;
                else
                    return true;
            }
        }
        /// <summary>
        /// For example, duty 50 sends "setduty 0 50\r" and expects exactly "CH0 set pwm duty 50%.".
        /// </summary>
        public bool SetDuty(int duty)
        {
            string cmd = GetCmd_SetDuty(0, duty);
            string reValue = "";

            if (!UVOperation(cmd, ref reValue))
            {
                return false;
            }
            else
            {
                string result = GetRst_SetDuty(0, duty);
                if (reValue != result)
                    return false;
                else
                    return true;
            }
        }
    }
}
