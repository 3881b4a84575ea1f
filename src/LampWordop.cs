/*
 * Adapts COM_Wordop to the ILamp contract for one channel on one serial port, both fixed at
 * construction. InitLamp opens the port and records success in IsInited. Open and Close switch
 * that single channel and update IsOpened only when the controller returns 0. SetLight and
 * GetLight pass the brightness byte for the same channel. Each of the five methods turns an
 * exception into -1 and otherwise returns the controller's result code.
 */
using System;
using SerialCom;

namespace SerialCom
{
    /// <summary>
    /// 沃德普光源控制器
    /// </summary>
    public class LampWordop : ILamp
    {
        public string ComPort = "COM5"; //串口号
        /// <summary>
        /// Converted with Convert.ToByte on every call, so a value outside 0-255 throws inside the
        /// methods and they return -1.
        /// </summary>
        public int Channel = 0; //光源通道

        /// <summary>
        /// Each lamp creates its own controller instance.
        /// </summary>
        public COM_Wordop Ctrller = new COM_Wordop();

        public LampWordop(string com, int channel)
        {
            ComPort = com;
            Channel = channel;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        public override int InitLamp()
        {
            try
            {
                int ret = Ctrller.InitCom(ComPort);
                if (ret != 0)
                {
                    IsInited = false;
                    return ret;
                }
                IsInited = true;
                return 0;
            }
            catch (Exception)
            {
                IsInited = false;
                return -1;
            }
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <returns></returns>
        public override int Open()
        {
            try
            {
                // On a nonzero result IsOpened is left unchanged, so it reflects the last
                // successful switch.
                int ret = Ctrller.SetSingleOn(Convert.ToByte(Channel));
                if (ret != 0)
                    return ret;
                IsOpened = true;
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <returns></returns>
        public override int Close()
        {
            try
            {
                int ret = Ctrller.SetSingleOff(Convert.ToByte(Channel));
                if (ret != 0)
                    return ret;
                IsOpened = false;
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// 设置亮度
        /// </summary>
        /// <param name="light"></param>
        /// <returns></returns>
        public override int SetLight(int light)
        {
            try
            {
                // Convert.ToByte throws for light below 0 or above 255, and the catch returns -1
                // before anything is sent.
                return Ctrller.SetSingleLight(Convert.ToByte(Channel), Convert.ToByte(light));
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// 获取亮度
        /// </summary>
        /// <param name="light"></param>
        /// <returns></returns>
        public override int GetLight(out int light)
        {
            // light stays 0 whenever a nonzero code is returned.
            light = 0;
            try
            {
                byte lightOut;
                int ret = Ctrller.GetSingleLight(Convert.ToByte(Channel), out lightOut);
                if (ret != 0)
                {
                    return ret;
                }
                // A byte fits in an int, so this conversion cannot fail; light ends up in 0-255.
                light = Convert.ToInt32(lightOut);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
