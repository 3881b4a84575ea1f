using Common.Basic;
using Common.Model;
using SerialCom;

namespace SerialCom
{
    /// <summary>
    /// UV固化光源控制器
    /// </summary>
    public abstract class IUV : ObservableObject
    {
        /// <summary>
        /// Base class for UV curing controllers. Open and Close act on all UV heads, and failure
        /// codes are negative.
        /// </summary>
        private bool _IsInited = false;
        /// <summary>
        /// UV固化光源控制器是否初始化完成
        /// </summary>
        public bool IsInited
        {
            get { return _IsInited; }
            set { UpdateProperty(ref _IsInited, value); }
        }


        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        public abstract int InitUV();

        /// <summary>
        /// 打开
        /// </summary>
        /// <returns></returns>
        public abstract int Open();

        /// <summary>
        /// 关闭
        /// </summary>
        /// <returns></returns>
        public abstract int Close();

        /// <summary>
        /// 检测
        /// </summary>
        /// <param name="errorChannel">错误通道号，从0开始，-1为没有错误</param>
        /// <returns></returns>
        public abstract int CheckI(ref int errorChannel);
    }
}
