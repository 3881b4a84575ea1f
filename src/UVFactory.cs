/*
 * Creates one UV controller per entry of GlobalConfig.Hardware.UVCtrller on first use and returns
 * that same instance for its ID afterwards. The static constructor casts each entry's Type to
 * UVCtrllerType and lets CreateUV choose UV5A, Uvata or HAMAMATSU, leaving the slot null for an
 * unknown type.
 */
using Common.Config;
using Common.Model;
using System;

namespace SerialCom
{
    /// <summary>
    /// UV固化光源控制器工厂类用于创建单例
    /// </summary>
    public class UVFactory
    {
        /// <summary>
        /// 100 slots indexed by configured ID; an ID outside 0-99 makes the static constructor
        /// throw, and a repeated ID keeps the last entry.
        /// </summary>
        static IUV[] UVs;

        static UVFactory()
        {
            UVs = new IUV[100];
            foreach (Common.Config.UVCtrller lamp in Common.Config.GlobalConfig.Hardware.UVCtrller)
            {
                UVs[lamp.ID] = CreateUV((UVCtrllerType)lamp.Type, lamp.COM);
            }
        }

        private static IUV CreateUV(UVCtrllerType type, string com)
        {
            IUV retCtrl = null;
            switch (type)
            {
                case UVCtrllerType.UV5A:
                    retCtrl = new UV5A(com);
                    break;
                case UVCtrllerType.UVATA:
                    retCtrl = new Uvata(com);
                    break;
                case UVCtrllerType.HAMAMATSU:
                    retCtrl = new HAMAMATSU(com);
                    break;
                default:
                    break;
            }
            return retCtrl;
        }

        public static IUV GetUV(int id)
        {
            // Null for an ID with no controller; an index outside 0-99 throws.
            return UVs[id];
        }
    }
}
