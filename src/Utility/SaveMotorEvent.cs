/*
 * Broadcasts a motor save command through a static event: SaveMotorCmdEvent raises it with a null
 * sender and the uid as param1, and MotorEventArgs carries one or two strings.
 */
using System;

namespace LORBEREX.Utility
{
    public static class SaveMotorEvent
    {

        public static event EventHandler<MotorEventArgs> Event;

        public static void SaveMotorCmdEvent(string uid)
        {
            if (Event != null) Event(null,
                new MotorEventArgs(uid)
            );
        }

      
    }

    public class MotorEventArgs : EventArgs
    {
        public string param1 { get; private set; }
        public string param2 { get; private set; }

        public MotorEventArgs(string _param1, string _param2)
        {
            param1 = _param1;
            param2 = _param2;
        }

        /// <summary>
        /// param2 is set to an empty string rather than left null.
        /// </summary>
        public MotorEventArgs(string _param1)
        {
            param1 = _param1;
            param2 = string.Empty;
        }
    }
}
