/*
 * Drives a lamp controller through short ASCII commands, each ending in a carriage return.
 * UVOperation sends the command through SendAndReceiveData with a 1000 ms budget and turns any
 * non-empty reply into text. InitCom opens the port at 9600,N,8,1 and then requires
 * SetCtrlMode(true) to get an OK reply. Open commands are confirmed twice: first by echo text,
 * then by an ERRQ error query. A failed attempt sends ERRCLR and waits 20 ms before trying again,
 * up to three attempts. Close commands skip the error query.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;

namespace SerialCom
{
    public class COM_HAMAMATSU : COM_Base
    {
        /// <summary>
        /// Parsed by COM_Base.ChangeParmeter as 9600 baud, no parity, 8 data bits and StopBits.One.
        /// </summary>
        public const string COM_CFG_HAMAMATSU = "9600,N,8,1";

        #region 硬件初始化
        /// <summary>
        /// 根据传入的串口编号，初始化一个串口
        /// </summary>
        /// <param name="comPort">串口编号 “COM8”</param>
        /// <returns>成功-0  失败-(-1)</returns>
        public int InitCom(string comPort)
        {
            // An empty port name returns 0 without opening anything or sending a command, so 0
            // alone does not prove the port is ready.
            int rtn = 0;
            try
            {
                if (comPort != "")
                {
                    rtn = InitCom(comPort, COM_CFG_HAMAMATSU);

                    if (!SetCtrlMode(true))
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
        /// 设定通讯状态
        /// </summary>
        /// <param name="bCommunicatin">True：开启通讯，False：关闭通讯</param>
        public bool SetCtrlMode(bool bCommunicatin)
        {
            // Sends "CNT1" to enable or "CNT0" to disable. Any reply that contains "OK" counts as
            // success. Up to three attempts are made with 1 ms between them and no ERRCLR in
            // between.
            string reValue = "";
            string cmd = "CNT1";
            if (!bCommunicatin)
            {
                cmd = "CNT0";
            }
            int TryTime = 0;
            while (TryTime < 3)
            {
                if (UVOperation(cmd, ref reValue))
                {
                    if (reValue.Trim().Contains("OK"))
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

        #region 机器操作
        /// <summary>
        /// 打开紫外光的方法
        /// </summary>
        /// <param name="channel">光源编号</param>
        /// <returns></returns>
        public bool OpenUV(int channel)
        {
            // For example, channel 2 sends "ON2". The reply must contain "ON2" and no letter "E"
            // anywhere; after that QueryError must both get an answer and report no error.
            string reValue = "";
            string cmd = "";
            cmd = string.Format("ON{0}", channel);
            int TryTime = 0;
            while (TryTime < 3)
            {
                if (UVOperation(cmd, ref reValue))
                {
                    if (!reValue.Contains("E") && reValue.Contains(cmd))
                    {
                        bool bErr = false;
                        // A failed query and an error flag take the same path: clear the error,
                        // wait 20 ms and count an attempt.
                        if (QueryError(out bErr))
                        {
                            if (!bErr)
                            {
                                return true;
                            }
                        }
                        // ClearError's own result is ignored, and the retry goes ahead either way.
                        ClearError();
                        reValue = "";
                        TryTime++;
                        System.Threading.Thread.Sleep(20);
                    }
                    else
                    {
                        ClearError();
                        reValue = "";
                        TryTime++;
                        System.Threading.Thread.Sleep(20);
                    }
                }
                else
                {
                    ClearError();
                    reValue = "";
                    TryTime++;
                    System.Threading.Thread.Sleep(20);
                }
            }
            return false;
        }


        /// <summary>
        /// 关闭紫外光的方法
        /// </summary>
        /// <param name="channel">光源编号</param>
        public bool CloseUV(int channel)
        {
            string reValue = "";
            string cmd = "";
            // Same echo rule as OpenUV, but success is returned straight after the echo check with
            // no error query.
            cmd = string.Format("OFF{0}", channel);
            int TryTime = 0;
            while (TryTime < 3)
            {
                if (UVOperation(cmd, ref reValue))
                {
                    if (!reValue.Contains("E") && reValue.Contains(cmd))
                    {
                        return true;
                    }
                    else
                    {
                        ClearError();
                        reValue = "";
                        TryTime++;
                        System.Threading.Thread.Sleep(20);
                    }
                }
                else
                {
                    ClearError();
                    reValue = "";
                    TryTime++;
                    System.Threading.Thread.Sleep(20);
                }
            }
            return false;
        }


        /// <summary>
        /// 打开全部紫外光的方法
        /// </summary>
        public bool OpenAllUV()
        {
            string reValue = "";
            // "ON0" is exactly what OpenUV(0) would send, so this method behaves the same as
            // OpenUV(0).
            string cmd = "ON0";
            int TryTime = 0;
            while (TryTime < 3)
            {
                if (UVOperation(cmd, ref reValue))
                {
                    if (!reValue.Contains("E") && reValue.Contains(cmd))
                    {
                        bool bErr = false;
                        if (QueryError(out bErr))
                        {
                            if (!bErr)
                            {
                                return true;
                            }
                        }
                        ClearError();
                        reValue = "";
                        TryTime++;
                        System.Threading.Thread.Sleep(20);
                    }
                    else
                    {
                        ClearError();
                        reValue = "";
                        TryTime++;
                        System.Threading.Thread.Sleep(20);
                    }
                }
                else
                {
                    ClearError();
                    reValue = "";
                    TryTime++;
                    System.Threading.Thread.Sleep(20);
                }
            }
            return false;
        }


        /// <summary>
        /// 关闭全部紫外光的方法
        /// </summary>
        public bool CloseAllUV()
        {
            string reValue = "";
            // Likewise the same as CloseUV(0).
            string cmd = "OFF0";
            int TryTime = 0;
            while (TryTime < 3)
            {
                if (UVOperation(cmd, ref reValue))
                {
                    if (!reValue.Contains("E") && reValue.Contains(cmd))
                    {
                        return true;
                    }
                    else
                    {
                        ClearError();
                        reValue = "";
                        TryTime++;
                        System.Threading.Thread.Sleep(20);
                    }
                }
                else
                {
                    ClearError();
                    reValue = "";
                    TryTime++;
                    System.Threading.Thread.Sleep(20);
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// 操作汞灯的方法
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="reValue"></param>
        /// <returns></returns>
        public bool UVOperation(string cmd, ref string reValue)
        {
            try
            {
                // Builds the command as ASCII bytes with 0x0D appended, so "CNT1" goes out as five
                // bytes.
                byte[] buf = System.Text.Encoding.ASCII.GetBytes(cmd);
                byte[] sendBytes = new byte[buf.Length + 1];
                Buffer.BlockCopy(buf, 0, sendBytes, 0, buf.Length);
                sendBytes[buf.Length] = 0x0D;
                byte[] buffer = new byte[0];
                // The 1000 budget is used by ReceiveData's counter; a non-empty but partial reply
                // still makes this method return true. Deciding whether the reply is valid is left
                // to the text checks in the callers.
                buffer = SendAndReceiveData(sendBytes, 1000);
                if (buffer.Length > 0)
                {
                    // On a false return reValue keeps whatever it held before, which is why the
                    // callers reset it to "" before retrying.
                    reValue = Common.Model.TypeConversion.ByteToAscString(buffer);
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
        /// 清除错误报表
        /// </summary>
        /// <returns></returns>
        public bool ClearError()
        {
            string reValue = "";
            string cmd = "ERRCLR";
            // Success needs "ERRCLROK" somewhere in the reply; any other reply, or none at all,
            // returns false.
            if (UVOperation(cmd, ref reValue))
            {
                if (reValue.Contains("ERRCLROK"))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 查询是否有错误
        /// </summary>
        /// <param name="bErr"></param>
        /// <returns></returns>
        public bool QueryError(out bool bErr)
        {
            // Returns true when the reply contains an "E", and sets bErr when it also contains a
            // "1" anywhere. For example, "ERRQ1" gives true with bErr true, and "ERRQ0" gives true
            // with bErr false. bErr is false on failure too, so callers must check the return
            // value first.
            string reValue = "";
            string cmd = "ERRQ";
            bErr = false;
            if (UVOperation(cmd, ref reValue))
            {
                if (reValue.Contains("E"))
                {
                    if (reValue.Contains("1"))
                    {
                        bErr = true;
                    }
                    return true;
                }
            }

            return false;
        }
    }
}
