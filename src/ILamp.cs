using Common.Basic;
using Common.Model;
using SerialCom;

namespace SerialCom
{
    /// <summary>
    /// 光源控制
    /// </summary>
    public abstract class ILamp : ObservableObject
    {
        /// <summary>
        /// Base class for lamp controllers. Methods return 0 on success, and IsOpened and IsInited
        /// raise change notifications through UpdateProperty.
        /// </summary>
        private bool _IsOpened = false;
        /// <summary>
        /// 光源是否打开
        /// </summary>
        public bool IsOpened
        {
            get { return _IsOpened; }
            set { UpdateProperty(ref _IsOpened, value); }
        }


        /// <summary>
        /// Set by InitLamp and used to report whether the port was opened.
        /// </summary>
        private bool _IsInited = false;
        /// <summary>
        /// 光源控制器是否初始化完成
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
        public abstract int InitLamp();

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
        /// 设置亮度
        /// </summary>
        /// <param name="light"></param>
        /// <returns></returns>
        public abstract int SetLight(int light);

        /// <summary>
        /// 获取亮度
        /// </summary>
        /// <param name="light"></param>
        /// <returns></returns>
        public abstract int GetLight(out int light);


    }
}
