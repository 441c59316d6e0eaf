/*
 * Delegate types for pin queries and value conversion, plus INotSupported_inSDK. That interface
 * describes a feature flagged as unsupported, with its message, tooltip and key. It turns the
 * feature into an MC_Check of a given result type, ERR by default, and accepts a Func<bool>
 * through setFn.
 */
using System;

namespace LORBEREX.Utility
{
    public delegate void ChangeNode(string tagName, string value);

    public interface INotSupported_inSDK
    {
        bool isNotSupported { get; }
        string msg { get; }
        string tooltip { get; }
        string key { get; }
        LORBEREX.Engine.MC_Check toCheck(LORBEREX.Engine.MC_Check.eResult type = LORBEREX.Engine.MC_Check.eResult.ERR);
        void setFn(Func<bool> _fn);
    }

    public delegate string pinGroup();
    public delegate string pinGroup_arg(string group);
    public delegate string pinInfo();
    public delegate bool pinShared();
    public delegate bool pinToShow();
    public delegate bool pinToShow_arg(string varKey);
    public delegate string pinToShow_argHasValue();
    public delegate string safeConvertDouble2Int32(double d, string element);
}
