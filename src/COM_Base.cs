/*
 * Wraps a System.IO.Ports.SerialPort for request-and-reply devices and reports failures as integer
 * status codes instead of exceptions. InitCom looks up a port in a static list shared by every
 * instance, matching on name, baud rate, parity, data bits and stop bits. If none matches it
 * creates one, registers it and opens it if closed. Sending clears both port buffers and then
 * writes. Receiving polls BytesToRead until data arrives, then drains the buffer until it is
 * empty, a length is reached or a time budget runs out. The SendAndReceiveData and SndAndRec
 * methods chain one send with one receive, and instances initialised with identical settings end
 * up holding the same SerialPort object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;
using Microsoft.Win32;

namespace SerialCom
{
    public class COM_Base
    {
        /// <summary>
        /// Static, so it is shared by COM_Base and every derived instance. Ports are added in
        /// InitCom and no code in this class removes them, so a closed port stays listed and is
        /// reopened by the next InitCom that matches its settings.
        /// </summary>
        private static List<SerialPort> SerialPortList = new List<SerialPort>();
        /// <summary>
        /// Null until InitCom has done its lookup. Every open, send and receive method checks for
        /// null first. It may be the same object another instance holds, so closing it through one
        /// instance closes it for all of them.
        /// </summary>
        public SerialPort m_SerialPort;
        /// <summary>
        /// 外部查询对象当前指定串口是否已经初始化成功
        /// </summary>
        public bool IsInited = false;

        public string m_CommPort;//串口名称例：COM1，COM2

        public int m_BaudRate;//波特率 例：9600

        public Parity m_Parity;//奇偶校验

        /// <summary>
        /// Each receive method resets this to a one-byte array. The received bytes themselves go to
        /// the caller's ref argument, not into this field.
        /// </summary>
        public byte[] m_Received;

        /// <summary>
        /// Data bits and stop bits are part of the five-value key InitCom uses to find a shared
        /// port.
        /// </summary>
        public int m_DataBit;
        public StopBits m_StopBit;

        /// <summary>
        /// Chooses how OutputLog renders bytes: Char decodes them as text, and any other value
        /// gives hex.
        /// </summary>
        private EnumOutputFormat outputFormat = EnumOutputFormat.Char;
        public EnumOutputFormat OutputFormat
        {
            get { return outputFormat; }
            set { outputFormat = value; }
        }
        #region 属性
        /// <summary>
        /// Reads m_SerialPort directly with no null check, so it may only be used after InitCom has
        /// assigned the port.
        /// </summary>
        public bool IsOpened
        {
            get
            {
                return m_SerialPort.IsOpen;
            }
        }

        #endregion

        #region 串口初始化
        /// <summary>
        /// Stores the five settings first, then reuses or creates the port, so the fields hold the
        /// new values even when the call fails. Returns 0 on success and -1 if any step throws, for
        /// example when Open cannot get the device. A port created here is added to the list before
        /// Open is tried, so it stays listed even if opening fails.
        /// </summary>
        public int InitCom(string CommPort, int BaudRate, Parity Party, int dataBit, StopBits StopBit)
        {
            try
            {
                m_CommPort = CommPort;
                m_BaudRate = BaudRate;
                m_Parity = Party;
                m_DataBit = dataBit;
                m_StopBit = StopBit;

                // All five settings must be equal for reuse. A port name that is already listed
                // under a different baud rate gets a second SerialPort object for the same name.
                m_SerialPort = SerialPortList.Find(p => p.PortName == m_CommPort && p.BaudRate == m_BaudRate && p.Parity == m_Parity && p.DataBits == m_DataBit && p.StopBits == m_StopBit);
                if (m_SerialPort == null)
                {
                    m_SerialPort = new SerialPort(m_CommPort, m_BaudRate, m_Parity, m_DataBit, m_StopBit);
                    SerialPortList.Add(m_SerialPort);
                }

                // A reused port may already have been opened by another instance. Calling Open on
                // an open SerialPort throws InvalidOperationException, so Open is skipped in that
                // case.
                if (!m_SerialPort.IsOpen)
                {
                    m_SerialPort.Open();
                }

                // Set only on the success path. The catch leaves it untouched, so a true value
                // from an earlier successful call survives a failed re-initialisation.
                IsInited = true;
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Same flow as the overload above, but the settings come from a
        /// "baud,parity,databits,stopbits" string. For example, "9600,N,8,1" gives 9600,
        /// Parity.None, 8 and StopBits.One. m_CommPort is assigned before parsing, and a parse
        /// failure thrown by ChangeParmeter comes back as -1.
        /// </summary>
        public int InitCom(string CommPort, string parameter)
        {
            try
            {
                m_CommPort = CommPort;
                ChangeParmeter(parameter);
                m_SerialPort = SerialPortList.Find(p => p.PortName == m_CommPort && p.BaudRate == m_BaudRate && p.Parity == m_Parity && p.DataBits == m_DataBit && p.StopBits == m_StopBit);
                if (m_SerialPort == null)
                {
                    m_SerialPort = new SerialPort(m_CommPort, m_BaudRate, m_Parity, m_DataBit, m_StopBit);
                    SerialPortList.Add(m_SerialPort);
                }

                if (!m_SerialPort.IsOpen)
                {
                    m_SerialPort.Open();
                }

                IsInited = true;
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// 将相应串口类型为的属性分配好
        /// </summary>
        /// <param name="parameter"></param>
        private void ChangeParmeter(string parameter)
        {
            // Exactly four comma-separated parts are required. The parts are not trimmed, so in
            // "9600, N, 8, 1" the parity part is " N". That matches no case and falls to
            // Parity.None, while int.Parse accepts the spaces around the numbers.
            string[] parts = parameter.Split(',');
            if (parts.Length == 4)
            {
                m_BaudRate = int.Parse(parts[0]);
                // The parity letter is case-insensitive. Any letter not listed falls back to
                // Parity.None rather than failing.
                switch (parts[1].ToUpper())
                {
                    case "N":
                        m_Parity = Parity.None;
                        break;
                    case "E":
                        m_Parity = Parity.Even;
                        break;
                    case "O":
                        m_Parity = Parity.Odd;
                        break;
                    case "M":
                        m_Parity = Parity.Mark;
                        break;
                    case "S":
                        m_Parity = Parity.Space;
                        break;
                    default:
                        m_Parity = Parity.None;
                        break;
                }

                m_DataBit = int.Parse(parts[2]);//数据位
                // Casts the number straight to the StopBits enum: 0 is None, 1 is One, 2 is Two
                // and 3 is OnePointFive. So "1" becomes StopBits.One.
                m_StopBit = (StopBits)int.Parse(parts[3]);
            }
            else
            {
                // Caught by the calling InitCom overload, which turns it into a -1 return.
                throw new Exception("输入参数格式不正确");
            }
        }
        #endregion

        #region 关闭串口
        /// <summary>
        /// Returns 0 even when no port was ever assigned. Because the port object may be shared,
        /// every instance holding it will see it closed.
        /// </summary>
        public int ClosePort()
        {
            try
            {
                if (m_SerialPort != null)
                    m_SerialPort.Close();
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        #endregion
        #region 打开串口
        /// <summary>
        /// 打开串口
        /// </summary>
        /// <returns> -1 失败 0 成功 </returns>
        public int OpenPort()
        {
            // Returns -1 both for a missing port and for one that is already open, so a caller
            // cannot tell those two cases apart from the result.
            if (m_SerialPort == null)
            {
                return -1;//初始化配置失败
            }
            if (m_SerialPort.IsOpen)
            {
                return -1;//串口状态失败
            }
            bool bState = true;//默认端口未被打开 true允许继续打开
            if (bState)//没有被打开
            {
                try
                {
                    m_SerialPort.Open();
                }

                catch (Exception ex)
                {
                    return -1;
                }
                // DTR and RTS are raised, and ReceivedBytesThreshold is set to 1, only after this
                // method itself opens the port. A port opened inside InitCom does not get these
                // settings.
                m_SerialPort.DtrEnable = true;
                m_SerialPort.RtsEnable = true;
                m_SerialPort.ReceivedBytesThreshold = 1;
            }
            return 0;
        }

        /// <summary>
        /// Unlike OpenPort, an already open port is accepted. It is closed and reopened only when
        /// its name, baud rate or parity differs from the stored fields; data bits and stop bits
        /// are not compared. Returns 0 when nothing needed doing.
        /// </summary>
        public int OpenPort_Force()
        {
            if (m_SerialPort == null)
            {
                return -1;//初始化配置失败
            }
            bool bState = true;//默认端口未被打开 true允许继续打开
            if (m_SerialPort.IsOpen)//若串口已经打开
            {
                if (m_SerialPort.PortName != m_CommPort || m_SerialPort.BaudRate != m_BaudRate || m_SerialPort.Parity != m_Parity)//如果上次串口的参数不是和这次一样 
                    m_SerialPort.Close();//关闭串口 并置标志为允许重新打开
                else
                    bState = false;//没有改变既不需要重新设置参数 并防止打开
            }
            if (bState)//没有被打开
            {
                try
                {
                    m_SerialPort.Open();
                }

                catch (Exception ex)
                {
                    return -1;
                }
                m_SerialPort.DtrEnable = true;
                m_SerialPort.RtsEnable = true;
                m_SerialPort.ReceivedBytesThreshold = 1;
            }
            return 0;
        }
        #endregion

        #region 发送数据
        /// <summary>
        /// 发送一串不定长字节数组
        /// </summary>
        public int SendData(byte[] _SendBytes, int _Timeout, bool recorddata = true)
        {
            // Returns -1 for a missing or closed port and for any exception raised while writing.
            if (m_SerialPort == null)
            {
                return -1;
            }

            if (!m_SerialPort.IsOpen)
            {
                return -1;
            }

            try
            {
                // Both buffers are cleared before writing, so the receive call that follows sees
                // only bytes that arrive after this request. A late reply to an earlier request is
                // dropped.
                m_SerialPort.DiscardInBuffer();
                m_SerialPort.DiscardOutBuffer();
                m_SerialPort.Write(_SendBytes, 0, _SendBytes.Length);

                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes only the first Len bytes. A Len larger than the array makes Write throw, and that
        /// is reported as -1.
        /// </summary>
        public int SendData(byte[] _SendBytes, int Len, int _Timeout)
        {
            if (m_SerialPort == null)
            {
                return -1;
            }

            if (!m_SerialPort.IsOpen)
            {
                return -1;
            }

            try
            {
                m_SerialPort.DiscardInBuffer();
                m_SerialPort.DiscardOutBuffer();
                m_SerialPort.Write(_SendBytes, 0, Len);
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        #endregion

        #region 接收数据
        /// <summary>
        /// Waits for data, then reads one byte at a time until a carriage return arrives. One
        /// further byte after the CR is consumed but not kept, so the returned frame ends with the
        /// CR. Returns 0 for a complete frame, and -1 on timeout or exception with the partial
        /// bytes in _OutBytes.
        /// </summary>
        public int ReceivePressSensorData(ref byte[] _OutBytes, int _Timeout)
        {
            List<byte> tmpBlocks = new List<byte>();
            bool IsEndStr = false;
            // Ticks are 100 ns units, so dividing the difference by 10000 gives milliseconds. For
            // example, 9,000,000 ticks is 900 ms.
            long starttime = DateTime.Now.Ticks;
            long currenttime;
            long takenmTime = 0;
            int rslt = 0;
            if (m_SerialPort == null)
            {
                return -1;
            }

            if (!m_SerialPort.IsOpen)
            {
                return -1;
            }

            try
            {
                m_Received = new byte[1];
                // ReadTimeout bounds each blocking Read in the byte loop below. A TimeoutException
                // raised there is caught, followed by a sleep and the elapsed-time check.
                m_SerialPort.ReadTimeout = _Timeout;
                while (true)//等待串口收到数据
                {
                    try
                    {
                        // Throwing and catching TimeoutException is how this loop sleeps 20 ms
                        // while nothing is buffered. It leaves the loop only when at least one
                        // byte is waiting.
                        if (m_SerialPort.BytesToRead <= 0)
                            throw new TimeoutException("无信息返回");
                        break;
                    }
                    catch (TimeoutException ex)
                    {
                        Thread.Sleep(20);
                    }
                    currenttime = DateTime.Now.Ticks;
                    takenmTime = (currenttime - starttime) / (10000);
                    // The budget is _Timeout minus 100 ms of wall-clock time. With _Timeout 1000
                    // it gives up after about 900 ms, and with 100 or less the first empty poll
                    // already returns -1.
                    if (takenmTime > _Timeout - 100)
                    {
                        _OutBytes = tmpBlocks.ToArray();
                        return -1;
                    }
                }
                while (true)//读取数据缓存区的所有数据
                {
                    try
                    {
                        int ReaderLength = m_SerialPort.BytesToRead;
                        if (ReaderLength > 0)
                        {
                            byte[] readbyte = new byte[1];
                            // Keeps reading across moments when the buffer is empty, because each
                            // Read blocks up to ReadTimeout. Only a CR, a read timeout or another
                            // exception ends this loop.
                            while (!IsEndStr)
                            {
                                m_SerialPort.Read(readbyte, 0, 1);
                                tmpBlocks.AddRange(readbyte);
                                if (Encoding.ASCII.GetString(readbyte) == "\r")
                                {
                                    // The byte following the CR is read into readbyte but never
                                    // added to tmpBlocks.
                                    m_SerialPort.Read(readbyte, 0, 1);
                                    IsEndStr = true;
                                    break;
                                }
                            }
                            if (IsEndStr)
                            {
                                break;
                            }
                        }
                        else
                        {
                            // Reached when a pass starts with nothing buffered, which after the
                            // first pass happens only after a caught read timeout. Whatever was
                            // gathered is returned with rslt still 0 unless the time check had
                            // already set -1.
                            break;
                        }
                    }
                    catch (TimeoutException ex)
                    {
                        Thread.Sleep(20);
                    }
                    currenttime = DateTime.Now.Ticks;
                    takenmTime = (currenttime - starttime) / (10000);
                    if (takenmTime > _Timeout - 100)
                    {
                        _OutBytes = tmpBlocks.ToArray();
                        rslt = -1;
                        break;
                    }
                }
                _OutBytes = tmpBlocks.ToArray();
            }
            catch (Exception ex)
            {
                _OutBytes = tmpBlocks.ToArray();
                return -1;
            }
            return rslt;
        }
        /// <summary>
        /// Waits for the first byte, then drains the buffer in chunks with a 1 ms pause between
        /// polls. The reply counts as complete at the first poll that finds the buffer empty. Time
        /// is tracked by a counter that adds 10 per loop pass rather than by the clock.
        /// </summary>
        public int ReceiveData(ref byte[] _OutBytes, int _Timeout, bool recorddata = true)
        {
            List<byte> tmpBlocks = new List<byte>();
            int token = 0;
            int rslt = 0;

            if (m_SerialPort == null)
            {
                // Distinct codes here: -11 means no port object, -12 port closed, -13 nothing
                // arrived before the timeout, -1 a reply still arriving at the timeout or an
                // exception.
                return -11;
            }

            if (!m_SerialPort.IsOpen)
            {
                return -12;
            }

            try
            {
                m_Received = new byte[1];
                m_SerialPort.ReadTimeout = _Timeout;
                while (true)//等待串口收到数据
                {
                    try
                    {
                        if (m_SerialPort.BytesToRead <= 0)
                            throw new TimeoutException("无信息返回");
                        break;
                    }
                    catch (TimeoutException ex)
                    {
                        Thread.Sleep(10);
                    }
                    // With _Timeout 500 the wait ends on the 51st empty poll (token 510 is more
                    // than 500). That takes at least 51 × 10 ms plus 50 × 1 ms, about 560 ms of
                    // sleeping.
                    token += 10;
                    if (token > _Timeout)
                    {
                        _OutBytes = tmpBlocks.ToArray();
                        return -13;
                    }
                    Thread.Sleep(1);
                }
                while (true)//读取数据缓存区的所有数据
                {
                    try
                    {
                        int ReaderLength = m_SerialPort.BytesToRead;
                        if (ReaderLength > 0)
                        {
                            // Reads exactly the count BytesToRead reported, so the chunk is taken
                            // from data already buffered.
                            byte[] readbyte = new byte[ReaderLength];
                            m_SerialPort.Read(readbyte, 0, ReaderLength);
                            tmpBlocks.AddRange(readbyte);
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch (TimeoutException ex)
                    {
                        Thread.Sleep(10);
                    }
                    // The counter also advances 10 per chunk. A reply that comes in more than
                    // about _Timeout/10 chunks is cut off and reported as -1 with the bytes read
                    // so far.
                    token += 10;
                    if (token > _Timeout)
                    {
                        _OutBytes = tmpBlocks.ToArray();
                        rslt = -1;
                        break;
                    }
                    Thread.Sleep(1);
                }
                _OutBytes = tmpBlocks.ToArray();
            }
            catch (Exception ex)
            {
                _OutBytes = tmpBlocks.ToArray();
                return -1;
            }
            return rslt;
        }

        /// <summary>
        /// Like the reader above, but stops once _recLen bytes are collected and cuts off any extra
        /// bytes; fewer bytes return -1, with what did arrive in _OutBytes.
        /// </summary>
        public int ReceiveData(ref byte[] _OutBytes, int _recLen, int _Timeout)
        {
            // Uses the same 10-per-pass counter and first-empty-poll ending as the two-argument
            // reader. The differences are the 50 ms pause after each chunk and the cut to _recLen.
            List<byte> tmpBlocks = new List<byte>();
            int token = 0;
            int rslt = 0;

            if (m_SerialPort == null)
            {
                return -1;
            }

            if (!m_SerialPort.IsOpen)
            {
                return -1;
            }

            try
            {
                m_Received = new byte[1];
                m_SerialPort.ReadTimeout = _Timeout;
                while (true)//等待串口收到数据
                {
                    try
                    {
                        if (m_SerialPort.BytesToRead <= 0)
                            throw new TimeoutException("无信息返回");
                        break;
                    }
                    catch (TimeoutException ex)
                    {
                        Thread.Sleep(10);
                    }
                    token += 10;
                    if (token > _Timeout)
                    {
                        _OutBytes = tmpBlocks.ToArray();
                        return -1;
                    }
                    Thread.Sleep(1);
                }
                while (true)//读取数据缓存区的所有数据
                {
                    try
                    {
                        int ReaderLength = m_SerialPort.BytesToRead;
                        if (ReaderLength > 0)
                        {
                            byte[] readbyte = new byte[ReaderLength];
                            m_SerialPort.Read(readbyte, 0, ReaderLength);
                            tmpBlocks.AddRange(readbyte);
                            // The 50 ms pause after each chunk lets more of the frame arrive
                            // before the next BytesToRead check. If the device pauses longer than
                            // that, the loop ends early and the length check below returns -1.
                            Thread.Sleep(50);
                            if (tmpBlocks.Count >= _recLen)
                            {
                                // For example, with _recLen 8 and 11 bytes collected,
                                // RemoveRange(8, 3) keeps the first 8. The 3 surplus bytes are
                                // discarded, not left in the port.
                                tmpBlocks.RemoveRange(_recLen, tmpBlocks.Count - _recLen);
                                break;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch (TimeoutException ex)
                    {
                        Thread.Sleep(20);
                    }
                    token += 10;
                    if (token > _Timeout)
                    {
                        _OutBytes = tmpBlocks.ToArray();
                        rslt = -1;
                        break;
                    }
                    Thread.Sleep(1);
                }
                _OutBytes = tmpBlocks.ToArray();
                // Fewer than _recLen bytes gives -1 even when draining ended normally on an empty
                // buffer.
                if (tmpBlocks.Count < _recLen)
                    rslt = -1;
            }
            catch (Exception ex)
            {
                _OutBytes = tmpBlocks.ToArray();
                return -1;
            }
            return rslt;
        }
        #endregion

        #region 发送接收
        /// <summary>
        /// 发送并接收
        /// </summary>
        /// <param name="_Bytes">发送的数据</param>
        /// <param name="_Timeout">发送超时时间</param>
        /// <returns></returns>
        public byte[] SendAndReceiveData(byte[] _Bytes, int _Timeout)
        {
            // Returns an empty array if sending fails. For a failed receive it returns whatever
            // ReceiveData put into tmpBytes: nothing for -11, -12 or -13, but the partial bytes
            // for -1. Callers that test only Length will therefore treat a cut-off reply as
            // received.
            byte[] tmpBytes = new byte[0];
            try
            {
                int rtn = SendData(_Bytes, _Timeout, false);
                if (rtn != 0)
                    return tmpBytes;
                rtn = ReceiveData(ref tmpBytes, _Timeout, false);
                if (rtn != 0)
                    return tmpBytes;
            }
            catch (Exception ex)
            {
            }
            return tmpBytes;
        }
        /// <summary>
        /// Receives into the parameter _Bytes, which is this method's own copy of the reference, so
        /// the caller's request array is not changed. The reply is returned only when ReceiveData
        /// returned 0, meaning at least _recLen bytes arrived (trimmed to exactly _recLen);
        /// otherwise an empty array comes back.
        /// </summary>
        public byte[] SndAndRec(byte[] _Bytes, int _recLen, int _Timeout)
        {
            byte[] tmpBytes = new byte[0];
            int rtn = -1;
            try
            {
                rtn = SendData(_Bytes, _Timeout, true);

                if (rtn == 0)
                    rtn = ReceiveData(ref _Bytes, _recLen, _Timeout);

                if (rtn == 0)
                    tmpBytes = _Bytes;
            }
            catch (Exception ex)
            {
            }
            return tmpBytes;
        }

        /// <summary>
        /// Once the send succeeds, the caller's variable is replaced by the reply, including a
        /// partial one. If the send fails, it still holds the request. ReceiveData's status codes
        /// pass through unchanged.
        /// </summary>
        public int SndAndRec(ref byte[] _Bytes, int _Timeout)
        {
            int nRst = -1;
            try
            {
                nRst = SendData(_Bytes, _Timeout, true);

                if (nRst == 0)
                    nRst = ReceiveData(ref _Bytes, _Timeout, true);
            }
            catch (Exception ex)
            {
            }
            return nRst;
        }

        /// <summary>
        /// Makes up to three send-and-receive attempts with 1 ms between them. It stops at the
        /// first attempt that returns status 0 with at least one byte. If all three fail, it
        /// returns whatever the last attempt left in tmpBytes.
        /// </summary>
        public byte[] SndAndRec3(byte[] _Bytes, int _Timeout)
        {
            byte[] tmpBytes = new byte[0];
            int rtn = -1;
            try
            {
                int i = 0;
                while (i < 3)
                {
                    rtn = SendData(_Bytes, _Timeout, true);

                    if (rtn == 0)
                        rtn = ReceiveData(ref tmpBytes, _Timeout);
                    if (rtn == 0 && tmpBytes != null && tmpBytes.Length != 0)
                    {
                        break;
                    }
                    i++;
                    Thread.Sleep(1);
                }
            }
            catch (Exception ex)
            {
            }
            return tmpBytes;
        }
        #endregion

        /// <summary>
        /// Reads HKLM\Hardware\DeviceMap\SerialComm, where Windows lists the present serial ports
        /// as value data such as "COM3". Returns null if the key is missing or any read throws, and
        /// an empty array if the key has no values.
        /// </summary>
        public static string[] GetComList()
        {
            string[] result = null;
            try
            {
                RegistryKey readkey = Registry.LocalMachine.OpenSubKey("Hardware\\DeviceMap\\SerialComm");
                if (readkey != null)
                {
                    string[] ValueNames = readkey.GetValueNames();
                    result = new string[ValueNames.Length];
                    for (int i = 0; i < ValueNames.Length; i++)
                    {
                        // Ports are returned in the order GetValueNames lists the values, not
                        // sorted by name.
                        result[i] = readkey.GetValue(ValueNames[i]).ToString();
                    }
                    readkey.Close();
                }
            }
            catch (Exception ex)
            {

            }

            return result;
        }

        /// <summary>
        /// 根据日志格式输出数据
        /// </summary>
        /// <param name="datas"></param>
        /// <returns></returns>
        public string OutputLog(byte[] datas)
        {
            // Char mode decodes the bytes with Encoding.Default, the platform's default encoding.
            // Any other mode gives dash-separated hex, so bytes 0x41 and 0x42 become "41-42".
            string strLog = "";
            if (OutputFormat == EnumOutputFormat.Char)
            {
                strLog = Encoding.Default.GetString(datas);
            }
            else
            {
                strLog = BitConverter.ToString(datas);
            }

            return strLog;
        }
    }
}
