/*
 * Builds one lamp controller per configured illuminant when the class is first used, then hands
 * out that same instance for its ID. The static constructor reads GlobalConfig.Hardware.Illuminant
 * and stores each entry at its ID in a 100-slot array, with CreateLamp choosing the class from the
 * configured type. Only the Wordop type produces an object; KeLei, OPT and unknown types leave the
 * slot null.
 */
using Common.Config;
using Common.Model;
using System;

namespace SerialCom
{
    public class LampFactory
    {
        /// <summary>
        /// Indexed by configured ID; slots with no entry stay null, and a later entry with the same
        /// ID replaces an earlier one.
        /// </summary>
        static ILamp[] Lamps;

        static LampFactory()
        {
            // An ID outside 0-99 in the configuration makes this constructor throw, so the class's
            // first use fails.
            Lamps = new ILamp[100];
            foreach (Common.Config.Illuminant lamp in Common.Config.GlobalConfig.Hardware.Illuminant)
            {
                Lamps[lamp.ID] = CreateLamp((LightCtrllerType)lamp.Type, lamp.COM, lamp.Channel);
            }
        }

        public static ILamp CreateLamp(LightCtrllerType type, string com, int channel)
        {
            ILamp retCtrl = null;
            switch (type)
            {
                case LightCtrllerType.Wordop:
                    retCtrl = new LampWordop(com, channel);
                    break;
                case LightCtrllerType.KeLei:
                    break;
                case LightCtrllerType.OPT:
                    break;
                default:
                    break;
            }
            return retCtrl;
        }

        public static ILamp GetLamp(int id)
        {
            // Returns null for an unconfigured ID and throws IndexOutOfRangeException for an ID
            // outside 0-99.
            return Lamps[id];
        }
    }
}
