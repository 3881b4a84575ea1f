/*
 * Adapts the COM_UV5A serial controller to the IUV contract for a port given at construction.
 * InitUV hands the port to the controller and stores the outcome in IsInited, returning a nonzero
 * code as is. Open, Close and CheckI map the controller's false result to -2, -3 and -4 in turn,
 * and any exception to -1.
 */
using System;
using SerialCom;

namespace SerialCom
{
    /// <summary>
    /// 优视光源控制器UV-LED5A控制器
    /// </summary>
    public class UV5A : IUV
    {
        /// <summary>
        /// The default is replaced by the constructor argument.
        /// </summary>
        public string ComPort = "COM5"; //串口号

        public COM_UV5A Ctrller = new COM_UV5A();

        public UV5A(string com)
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
                // A nonzero code leaves IsInited false and is returned unchanged; an exception
                // also clears IsInited and gives -1.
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
            try
            {
                // errorChannel goes by reference to CheckUV, so whatever it stores reaches the
                // caller, including when -4 is returned.
                if (!Ctrller.CheckUV(ref errorChannel))
                    return -4;
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
