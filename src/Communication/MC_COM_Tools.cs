/*
 * Validates and names motor control modes given as enum values, integers or boxed objects. The
 * integer and object forms pass through IsValid before any cast, so only the numeric values of
 * SPEED and TORQUE are ever treated as modes.
 */
using System;

namespace LORBEREX.Communication {
    internal class MC_COM_Tools {

        public static void MyDebug(Exception ex) {
        }
    }

    internal class MC_COM_ControlMode {

        /// <summary>
        /// Any other integer is rejected, even one that would cast to another ControlMode member.
        /// </summary>
        public static bool IsValid(int ctrlmode_num) {
            return (ctrlmode_num == Convert.ToInt32(ControlMode.SPEED  )) ||
                   (ctrlmode_num == Convert.ToInt32(ControlMode.TORQUE));
        }

        public static string AsString(ControlMode ctrlmode) {
            string sRet = "Unknown";

            if (IsEqual(ctrlmode, ControlMode.SPEED  )) sRet = "Speed";
            if (IsEqual(ctrlmode, ControlMode.TORQUE )) sRet = "Torque";

            return sRet;
        }

        /// <summary>
        /// An invalid number keeps the SPEED default, so it yields "Speed" rather than "Unknown".
        /// </summary>
        public static string AsString(int ctrlmode_num) {
            ControlMode ctrlmode = ControlMode.SPEED;
            if (IsValid(ctrlmode_num)) {
                ctrlmode = (ControlMode)ctrlmode_num;
            }

            return AsString(ctrlmode);
        }

        public static bool IsEqual(ControlMode ctrlmode, ControlMode ctrlmode_ref) {
            return (ctrlmode == ctrlmode_ref);
        }

        public static bool IsEqual(int ctrlmode_num, ControlMode ctrlmode_ref) {
            if (!IsValid(ctrlmode_num)) return false;
            return IsEqual((ControlMode)ctrlmode_num, ctrlmode_ref);
        }

        /// <summary>
        /// Convert.ToInt32 turns a null object into 0 and throws for values it cannot convert.
        /// </summary>
        public static bool IsEqual(object ctrlmode_obj, ControlMode ctrlmode_ref) {
            return IsEqual(Convert.ToInt32(ctrlmode_obj), ctrlmode_ref);
        }
    }
}
