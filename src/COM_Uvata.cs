/*
 * Controls a UV device whose commands are one byte written as two hex characters, except for the
 * handshake, which is plain ASCII. InitCom opens the port at 9600,N,8,1 and then requires
 * HandShake to get a reply containing "3A". UVOperation converts the hex text to bytes with
 * TypeConversion.StringToByte, sends it through SendAndReceiveData with a 1000 budget, and turns
 * the reply back into text with ByteToString2. A command succeeds when the reply contains the
 * command text and no "E2". Each failure runs HandShake again, waits 20 ms and retries, up to
 * three attempts.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using Common.Model;
using Log;

namespace SerialCom
{
    public class COM_Uvata : COM_Base
    {
        /// <summary>
        /// Parsed by COM_Base.ChangeParmeter as 9600 baud, no parity, 8 data bits and StopBits.One.
        /// </summary>
        public const string COM_CFG_Uvata = "9600,N,8,1";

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
                    // An empty name returns 0 without a handshake; a failed handshake returns -1
                    // even when the port opened.
                    rtn = InitCom(comPort, COM_CFG_Uvata);

                    if (!HandShake())
                    {
                        return -1;
                    }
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
        /// 握手
        /// </summary>
        public bool HandShake()
        {
            string reValue = "";
            string cmd = "uvata";
            int TryTime = 0;
            while (TryTime < 3)
            {
                // Passing true sends the raw ASCII bytes of "uvata" instead of parsing the text as
                // hex.
                if (UVOperation(cmd, ref reValue, true))
                {
                    if (reValue.Trim().Contains("3A"))
                    {
                        return true;
                    }
                    else
                    {
                        TryTime++;
                    }
                }
                else
                {
                    TryTime++;
                    reValue = "";
                }
                System.Threading.Thread.Sleep(1);
            }
            return false;
        }
        public bool OpenUV(int channel)
        {
            string reValue = "";
            string cmd = "";
            // A channel outside 1 to 4 returns false before any I/O.
            if (!GetCmdHexString(channel, ref cmd, true))
                return false;
            int TryTime = 0;
            while (TryTime < 3)
            {
                if (UVOperation(cmd, ref reValue))
                {
                    // For example, opening channel 3 builds "14", and the reply text must contain
                    // "14" and must not contain "E2" anywhere.
                    if (!reValue.Contains("E2") && reValue.Contains(cmd))
                    {

                        return true;
                    }
                    else
                    {
                        // HandShake's result is ignored; the attempt is counted whether it
                        // succeeds or not.
                        HandShake();


                        reValue = "";
                        TryTime++;
                        System.Threading.Thread.Sleep(20);
                    }
                }
                else
                {
                    HandShake();

                    reValue = "";
                    TryTime++;
                    System.Threading.Thread.Sleep(20);
                }
            }
            return false;

        }
         public bool CloseUV(int channel)
        {
            string reValue = "";
            string cmd = "";
            // Passing false clears the open flag, so closing channel 3 sends "04".
            if (!GetCmdHexString(channel, ref cmd, false))
                return false;
            int TryTime = 0;
            while (TryTime < 3)
            {
                if (UVOperation(cmd, ref reValue))
                {
                    if (!reValue.Contains("E2") && reValue.Contains(cmd))
                    {
                        return true;
                    }
                    else
                    {
                        HandShake();

                        reValue = "";
                        TryTime++;
                        System.Threading.Thread.Sleep(20);
                    }
                }
                else
                {
                    HandShake();

                    reValue = "";
                    TryTime++;
                    System.Threading.Thread.Sleep(20);
                }
            }
            return false;
        }
        public bool OpenAllUV()
        {
            string reValue = "";

            // "1F" is the open flag 0x10 combined with all four channel bits 0x0F, a value
            // GetCmdHexString never produces because it sets only one channel bit.
            string cmd = "1F";
            int TryTime = 0;
            while (TryTime < 3)
            {
                if (UVOperation(cmd, ref reValue))
                {
                    if (!reValue.Contains("E2") && reValue.Contains(cmd))
                    {
                        return true;
                    }
                    else
                    {
                        HandShake();

                        reValue = "";
                        TryTime++;
                        System.Threading.Thread.Sleep(20);
                    }
                }
                else
                {
                    HandShake();

                    reValue = "";
                    TryTime++;
                    System.Threading.Thread.Sleep(20);
                }
            }

            return false;

        }
         public bool CloseAllUV()
        {
            string reValue = "";
            // "0F" is all four channel bits with the open flag clear.
            string cmd = "0F";
            int TryTime = 0;
            while (TryTime < 3)
            {
                if (UVOperation(cmd, ref reValue))
                {
                    if (!reValue.Contains("E2") && reValue.Contains(cmd))
                    {
                        return true;
                    }
                    else
                    {
                        HandShake();
                        reValue = "";
                        TryTime++;
                        System.Threading.Thread.Sleep(20);
                    }
                }
                else
                {
                    HandShake();

                    reValue = "";
                    TryTime++;
                    System.Threading.Thread.Sleep(20);
                }
            }
            return false;
        }

         public bool UVOperation(string cmd, ref string reValue, bool isHandShake=false)
        {
            try
            {
                // The default false parses cmd as hex text; only HandShake passes true.
                byte[] buffer = isHandShake == false ? TypeConversion.StringToByte(cmd) : System.Text.Encoding.ASCII.GetBytes(cmd);
                byte[] rec = new byte[0];
                rec = SendAndReceiveData(buffer, 1000);
                if (rec.Length > 0)
                {
                    reValue = TypeConversion.ByteToString2(rec);
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 获取点灯指令（16进制）
        /// </summary>
        /// <param name="channelID">uv打开的通道</param>
        /// <param name="isOpenOrClose">开还是关</param>
        /// <param name="res">输出点灯指令（16进制）</param>
        public bool GetCmdHexString(int channelID, ref string res, bool isOpenOrClose = true)
        {
            // Builds one byte: bit 4 is the open flag and bits 0 to 3 select channels 1 to 4.
            // Opening channel 1 gives 0x10 + 0x01, written as "11", and closing channel 4 gives
            // 0x08, written as "08". For an invalid channel, res is left unchanged.
            if (channelID < 1 || channelID > 4)
            {
                return false;
            }
            byte result;
            byte status = isOpenOrClose == true ? (byte)0x10 : (byte)0x00;

            byte channelHex = 1;

            result = (byte)(status + (byte)((byte)channelHex << (channelID - 1)));
            res = string.Format("{0:X2}", result);
            return true;
        }
    }
}
