/*
 * Raises a static event with a null sender, carrying name as param1 and uid as param2.
 */
using System;

namespace LORBEREX.Utility
{
    public static class Saved_Motor_Event
    {
        public static event EventHandler<MotorEventArgs> Event;

        public static void MotorSavedCmdEvent(string name, string uid)
        {
            if (Event != null) Event(null, new MotorEventArgs(name, uid));
        }

    }
}
