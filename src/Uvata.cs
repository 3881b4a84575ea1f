/*
 * Adapts the COM_Uvata serial controller to the IUV contract for a port given at construction.
 * InitUV opens the port through the controller and sets IsInited from the result. Open and Close
 * map a false result to -2 or -3 and an exception to -1. CheckI returns 0 without a device query
 * and leaves errorChannel as the caller passed it.
 */
using System;
using SerialCom;

namespace SerialCom
{
    /// <summary>
    /// 优视德UV光源控制器
    /// </summary>
    public class Uvata : IUV
    {
        /// <summary>
        /// The default is replaced by the constructor argument.
        /// </summary>
        public string ComPort = "COM5"; //串口号

        public COM_Uvata Ctrller = new COM_Uvata();

        public Uvata(string com)
        {
            ComPort = com;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        public override int InitUV()
        {
            try
            {
                // A nonzero controller code is returned as is with IsInited false; an exception
                // clears IsInited and gives -1.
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
                if (!Ctrller.OpenAllUV())
                    return -2;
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
                if (!Ctrller.CloseAllUV())
                    return -3;
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// 检测UV是否正常
        /// </summary>
        /// <param name="errorChannel">错误通道号，从0开始，-1为没有错误</param>
        /// <returns></returns>
        public override int CheckI(ref int errorChannel)
        {
            return 0;
        }
    }
}
