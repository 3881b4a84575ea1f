/*
 * Drives a light-source controller over a serial port by building fixed-layout command packets and
 * sending them through the inherited SendData. For the per-channel commands it then reads a reply
 * through ReceiveData. Each packet starts with 0x40, a length byte, the device code and ID, a
 * control code and the channel, and ends with an 8-bit additive checksum from CheckSum. A reply is
 * judged by its byte 4: 0x00 for switch and brightness commands, 0x5B for a brightness read, whose
 * level sits in byte 5. InitCom hands the port name and COM_CFG_WORDOP to base.InitCom, and the
 * switch methods resend according to the global repeat settings.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using Log;

namespace SerialCom
{
    /// <summary>
    /// Inherits InitCom, SendData and ReceiveData from COM_Base; the public methods return 0 for
    /// success, pass through a nonzero code from the base calls, or set -1 themselves when a
    /// reply's status byte does not match.
    /// </summary>
    public class COM_Wordop : COM_Base
    {
        /// <summary>
        /// Settings string handed to base.InitCom; it reads as 19200 baud, no parity, 8 data bits,
        /// 1 stop bit.
        /// </summary>
        private const string COM_CFG_WORDOP = @"19200,n,8,1";


        /// <summary>
        /// 命令常量
        /// </summary>
        private const byte CMD_DEVICE_CODE = 0x01;//设备类识别码
        private const byte CMD_DEVICE_ID = 0x00;//设备识别号
        private const byte CMD_SET_LIGHT = 0x1A;//数据通道光源亮度调节
        private const byte CMD_SET_ONOFF = 0x2A;//数据通道光源亮度开关
        /// <summary>
        /// Only CreatReadPacket uses this code, and its reply is checked against CMD_READSingle_OK
        /// rather than CMD_RETURN_OK.
        /// </summary>
        private const byte CMD_READ = 0x31;//数据通道光源亮灯查询




        /// <summary>
        /// 命令回复常量
        /// </summary>
        private const byte CMD_RETURN_OK = 0x00;//返回OK
        private const byte CMD_RETURN_NG = 0x01;//返回NG
        /// <summary>
        /// Status expected at index 4 of a brightness-read reply; on a match GetSingleLight takes
        /// the level from index 5.
        /// </summary>
        private const byte CMD_READSingle_OK = 0x5B;




        #region 光源操作函数

        /// <summary>
        /// 初始化光源控制器
        /// </summary>
        /// <param name="comPort">串口号</param>
        public int InitCom(string comPort)
        {
            int result = 0;
            try
            {
                // An empty port name skips base.InitCom and leaves result at 0, so the call
                // reports success without opening anything.
                if (comPort != "")
                {
                    result = base.InitCom(comPort, COM_CFG_WORDOP);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// 打开所有的光源
        /// </summary>
        /// <returns></returns>
        public int SetAllOn()
        {
            int result = 0;
            try
            {
                // Channel byte 0xFF with value 0x01, where the single-channel methods send a
                // channel number; no reply is read for this command.
                byte[] sendbuf = CreatPacket(CMD_SET_ONOFF, 0xFF, 0x01);
                result = SendData(sendbuf, 200);
                // When repeating is enabled, the same packet is resent NumberRepeatSendSerialCmd
                // times with a delay before each, even after a successful first send. The repeats'
                // results are discarded, so the return value reflects only the first send.
                // Example: count 2 and delay 50 ms give three sends spread over at least 100 ms.
                if (Common.Config.GlobalConfig.System.IsRepeatSendSerialCmd)
                {
                    for (int i = 0; i < Common.Config.GlobalConfig.System.NumberRepeatSendSerialCmd; i++)
                    {
                        System.Threading.Thread.Sleep(Common.Config.GlobalConfig.System.DelayTimeRepeatSendSerialCmd);
                        SendData(sendbuf, 200);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        /// <summary> 
        /// 打开指定通道光源灯
        /// </summary>
        /// <param name="Ch">通道：0-3</param>
        /// <returns></returns>
        public int SetSingleOn(byte Ch)
        {
            int result = 0;
            try
            {
                // sw times the whole operation for the final log line, while swstep is restarted
                // around each send and each receive.
                Stopwatch sw = Stopwatch.StartNew();
                // cnt counts retries only, so cnt + 1 is the total number of sends reported in the
                // logs.
                int cnt = 0;
                Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Normal, $"【沃德普】通道{Ch + 1}光源打开开始");
                byte[] sendbuf = CreatPacket(CMD_SET_ONOFF, Ch, 0x01);
                Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}创建打开指令完成：{ToHexString(sendbuf)}");
                Stopwatch swstep = Stopwatch.StartNew();
                result = SendData(sendbuf, 200);
                Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}发送打开指令完成，结果：{result}，耗时：{swstep.ElapsedMilliseconds}ms");
                if (result == 0)
                {
                    swstep.Restart();
                    Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}等待打开结果返回");
                    // Fresh zeroed 16-byte buffer for the reply; only its status byte at index 4
                    // is checked.
                    byte[] revbuf = new byte[16];
                    result = ReceiveData(ref revbuf, 200);
                    Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}等待打开结果返回完成，结果：{result}，耗时：{swstep.ElapsedMilliseconds}ms");
                    if (result == 0)
                    {
                        Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}接收到的打开返回信息：{ToHexString(revbuf)}");
                        // A status other than 0x00 turns a successful receive into -1, which then
                        // lets the retry block below run.
                        if (revbuf[4] != CMD_RETURN_OK)//响应的结果
                            result = -1;
                    }

                }

                // Retries happen only after a failure and only when the global repeat flag is set;
                // a failed send skips the receive and counts as a failure as well.
                if (result != 0 && Common.Config.GlobalConfig.System.IsRepeatSendSerialCmd)
                {
                    // The exit test comes after the body, so once this block is entered at least
                    // one retry runs, even if NumberRepeatSendSerialCmd is 0. With the count at 3
                    // and every attempt failing, cnt goes 1, 2, 3 and the method returns the last
                    // failure after four sends in total.
                    do
                    {
                        cnt++;
                        System.Threading.Thread.Sleep(Common.Config.GlobalConfig.System.DelayTimeRepeatSendSerialCmd);
                        Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}失败第{cnt + 1}次重复发送打开延时：{Common.Config.GlobalConfig.System.DelayTimeRepeatSendSerialCmd}ms");
                        swstep.Restart();
                        result = SendData(sendbuf, 200);
                        Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}失败第{cnt + 1}次重复发送发送打开指令完成，结果：{result}，耗时：{swstep.ElapsedMilliseconds}ms");
                        if (result == 0)
                        {
                            swstep.Restart();
                            Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}失败第{cnt + 1}次重复发送等待打开结果返回");
                            // A new buffer on each retry keeps bytes from an earlier reply out of
                            // the status check.
                            byte[] revbuf = new byte[16];
                            result = ReceiveData(ref revbuf, 200);
                            Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}失败第{cnt + 1}次重复发送等待打开结果返回完成，结果：{result}，耗时：{swstep.ElapsedMilliseconds}ms");
                            if (result == 0)
                            {
                                Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}失败第{cnt + 1}次重复发送接收到的打开返回信息：{ToHexString(revbuf)}");
                                if (revbuf[4] != CMD_RETURN_OK)//响应的结果
                                    result = -1;
                            }

                        }
                    }
                    while (result != 0 && cnt < Common.Config.GlobalConfig.System.NumberRepeatSendSerialCmd);
                }
                swstep.Stop();
                Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Normal, $"【沃德普】通道{Ch + 1}光源打开完成，结果：{result}，总发送次数：{cnt + 1}，总耗时：{sw.ElapsedMilliseconds}");
                sw.Stop();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Holds 0, a nonzero code from the base calls, or -1 from the status check, always
            // from the last attempt made.
            return result;
        }


        /// <summary>
        /// 关闭所有的光源
        /// </summary>
        /// <returns></returns>
        public int SetAllOff()
        {
            int result = 0;
            try
            {
                // Mirrors SetAllOn with value 0x00: no reply is read, and repeats run even after a
                // successful first send, with their results ignored.
                byte[] sendbuf = CreatPacket(CMD_SET_ONOFF, 0xFF, 0x00);
                result = SendData(sendbuf, 200);
                if (Common.Config.GlobalConfig.System.IsRepeatSendSerialCmd)
                {
                    for (int i = 0; i < Common.Config.GlobalConfig.System.NumberRepeatSendSerialCmd; i++)
                    {
                        System.Threading.Thread.Sleep(Common.Config.GlobalConfig.System.DelayTimeRepeatSendSerialCmd);
                        SendData(sendbuf, 200);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// 关闭指定通道光源灯
        /// </summary>
        /// <param name="Ch">通道：0-3</param>
        /// <returns></returns>
        public int SetSingleOff(byte Ch)
        {
            int result = 0;
            try
            {
                Stopwatch sw = Stopwatch.StartNew();
                int cnt = 0;
                Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Normal, $"【沃德普】通道{Ch + 1}光源关闭开始");
                // Same flow as SetSingleOn with value 0x00 in the packet; the reply check, the
                // retry rules and the count of sends all match that method.
                byte[] sendbuf = CreatPacket(CMD_SET_ONOFF, Ch, 0x00);
                Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}创建关闭指令完成：{ToHexString(sendbuf)}");
                Stopwatch swstep = Stopwatch.StartNew();
                result = SendData(sendbuf, 200);
                Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}发送关闭指令完成，结果：{result}，耗时：{swstep.ElapsedMilliseconds}ms");
                if (result == 0)
                {
                    swstep.Restart();
                    Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}等待关闭结果返回");
                    byte[] revbuf = new byte[16];
                    result = ReceiveData(ref revbuf, 200);
                    Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}等待关闭结果返回完成，结果：{result}，耗时：{swstep.ElapsedMilliseconds}ms");
                    if (result == 0)
                    {
                        Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}接收到的关闭返回信息：{ToHexString(revbuf)}");
                        if (revbuf[4] != CMD_RETURN_OK)//响应的结果
                            result = -1;
                    }

                }

                // Uses the same global flag, delay and count as SetSingleOn, so changing those
                // settings affects both switch directions.
                if (result != 0 && Common.Config.GlobalConfig.System.IsRepeatSendSerialCmd)
                {
                    do
                    {
                        cnt++;
                        System.Threading.Thread.Sleep(Common.Config.GlobalConfig.System.DelayTimeRepeatSendSerialCmd);
                        Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}失败第{cnt + 1}次重复发送关闭延时：{Common.Config.GlobalConfig.System.DelayTimeRepeatSendSerialCmd}ms");
                        swstep.Restart();
                        result = SendData(sendbuf, 200);
                        Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}失败第{cnt + 1}次重复发送发送关闭指令完成，结果：{result}，耗时：{swstep.ElapsedMilliseconds}ms");
                        if (result == 0)
                        {
                            swstep.Restart();
                            Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}失败第{cnt + 1}次重复发送等待关闭结果返回");
                            byte[] revbuf = new byte[16];
                            result = ReceiveData(ref revbuf, 200);
                            Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}失败第{cnt + 1}次重复发送等待关闭结果返回完成，结果：{result}，耗时：{swstep.ElapsedMilliseconds}ms");
                            if (result == 0)
                            {
                                Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Debug, $"【沃德普】通道{Ch + 1}失败第{cnt + 1}次重复发送接收到的关闭返回信息：{ToHexString(revbuf)}");
                                if (revbuf[4] != CMD_RETURN_OK)//响应的结果
                                    result = -1;
                            }

                        }
                    }
                    while (result != 0 && cnt < Common.Config.GlobalConfig.System.NumberRepeatSendSerialCmd);
                }
                swstep.Stop();
                Logger.AddMsg(EnumLogType.Run, EnumLogLevel.Info, EnumSignType.Normal, $"【沃德普】通道{Ch + 1}光源关闭完成，结果：{result}，总发送次数：{cnt + 1}，总耗时：{sw.ElapsedMilliseconds}");
                sw.Stop();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// 指定通道调亮度
        /// </summary>
        /// <param name="Ch">通道: 0-3</param>
        /// <param name="value">调整值</param>
        /// <returns></returns>
        public int SetSingleLight(byte Ch, byte value)
        {
            int result = 0;
            try
            {
                // value goes unchanged into byte 6, so the full 0-255 range is sent. Unlike the
                // switch methods, there is no retry, whatever the repeat settings.
                byte[] sendbuf = CreatPacket(CMD_SET_LIGHT, Ch, value);
                result = SendData(sendbuf, 200);
                if (result == 0)
                {
                    byte[] revbuf = new byte[16];
                    result = ReceiveData(ref revbuf, 200);
                    if (result == 0)
                    {
                        // Same 0x00 status check as the switch commands; a reply with any other
                        // status returns -1.
                        if (revbuf[4] != CMD_RETURN_OK)//响应的结果
                            result = -1;
                    }

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// 读取指定通道的亮度
        /// </summary>
        /// <param name="Ch">通道: 0-3</param>
        /// <param name="value">0-255</param>
        /// <returns></returns>
        public int GetSingleLight(byte Ch, out byte value)
        {
            // value stays 0 on every failure path, so a caller must check the return code before
            // using it.
            value = 0;
            try
            {
                byte[] sendbuf = CreatReadPacket(Ch);
                // Waits 10 ms before each send.
                System.Threading.Thread.Sleep(10);
                int result = SendData(sendbuf, 200);
                if (result == 0)
                {
                    // 32-byte buffer, of which only indexes 4 and 5 are read.
                    byte[] revbuf = new byte[32];
                    result = ReceiveData(ref revbuf, 200);
                    if (result == 0)
                    {
                        // A read reply carries 0x5B here instead of 0x00; any other byte returns
                        // -1 at once, with value still 0.
                        if (revbuf[4] != CMD_READSingle_OK)//响应的结果
                        {
                            result = -1;
                            return result;
                        }

                        // The brightness level is the byte right after the status.
                        value = revbuf[5];
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion


        #region 通讯函数



        /// <summary>
        /// 创建报文
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="Ch"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private byte[] CreatPacket(byte cmd, byte Ch, byte Value)
        {
            // Builds the 8-byte switch or brightness packet. Example: CMD_SET_ONOFF, channel 0 and
            // value 0x01 give 40 05 01 00 2A 00 01 71, where 0x71 = 0x40 + 0x05 + 0x01 + 0x00 +
            // 0x2A + 0x00 + 0x01 = 113.
            byte[] sendbuf = new byte[8];
            sendbuf[0] = 0x40;//报文头，固定是：十六进制：40 H
            // In both builders byte 1 equals the packet length minus 3: 8 - 3 = 5 here and 7 - 3 =
            // 4 in CreatReadPacket, so changing the layout means changing this byte too.
            sendbuf[1] = 0x05;//报文长度，由控制类型码开始到校验结束字节数，不限长，一般几 个到几十字节
            sendbuf[2] = CMD_DEVICE_CODE;//设备类识别码
            sendbuf[3] = CMD_DEVICE_ID;//设备识别号
            sendbuf[4] = cmd;//控制类型码
            sendbuf[5] = Ch;//通道号
            sendbuf[6] = Value;//两种处理方式
            // Computed while index 7 is still 0, so the checksum covers only bytes 0-6; it has to
            // stay the last step.
            sendbuf[7] = CheckSum(sendbuf);
            return sendbuf;
        }
        /// <summary>
        /// 创建读取亮度的报文
        /// </summary>
        /// <param name="Ch"></param>
        /// <returns></returns>
        private byte[] CreatReadPacket(byte Ch)
        {
            // Seven bytes with no value field. Example: channel 0 gives 40 04 01 00 31 00 76,
            // since 0x40 + 0x04 + 0x01 + 0x00 + 0x31 + 0x00 = 118 = 0x76.
            byte[] sendbuf = new byte[7];
            sendbuf[0] = 0x40;//报文头，固定是：十六进制：40 H
            sendbuf[1] = 0x04;//报文长度，由控制类型码开始到校验结束字节数，不限长，一般几 个到几十字节
            sendbuf[2] = CMD_DEVICE_CODE;//设备类识别码
            sendbuf[3] = CMD_DEVICE_ID;//设备识别号
            sendbuf[4] = CMD_READ;//控制类型码
            sendbuf[5] = Ch;//通道号
            sendbuf[6] = CheckSum(sendbuf);
            return sendbuf;
        }

        /// <summary>
        /// 计算发送数据的校验值
        /// 校验值为：数组所有字节的和。
        /// </summary>
        /// <param name="sendBytes"></param>
        public byte CheckSum(byte[] sendBytes)
        {
            //求数组的和
            int length = sendBytes.Length;
            // Sums every byte, including the trailing checksum slot, which both builders leave at
            // 0 so that it adds nothing.
            int sum = 0;
            for (int i = 0; i < length; i++)
            {
                sum += sendBytes[i];
                // For the 7- and 8-byte packets built here the sum is at most 8 × 255 = 2040, so
                // the modulo never changes it. The cast to byte keeps the low 8 bits, so a sum of
                // 0x150 becomes 0x50.
                sum %= 65535;
            }
            return (byte)sum;

        }


        /// <summary>
        /// 转16进制
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string ToHexString(byte[] bytes) // 16Byte to HexString
        {
            // A null array returns the empty string rather than throwing.
            string hexString = string.Empty;
            if (bytes != null)
            {
                StringBuilder strB = new StringBuilder();

                for (int i = 0; i < bytes.Length; i++)
                {
                    // Each byte becomes two uppercase hex digits plus a space, and Trim then drops
                    // the final space, so {0x40, 0x05} gives "40 05".
                    strB.Append(bytes[i].ToString("X2") + " ");
                }
                hexString = strB.ToString();
                hexString = hexString.Trim();
            }
            return hexString;
        }


        #endregion


    }
}
