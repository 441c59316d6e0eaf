/*
 * Enumerations that describe a device register: how it may be accessed, which of its properties
 * changed, and its data type.
 */
namespace LORBEREX.Communication
{
    public enum RegAccessMode
    {
        R = 0,
        W = 1,
        RW = 2,
    }

    public enum RegEvent
    {
        None = -2,
        All = -1,
        Generic = 0,
        Name = 1,
        Description = 2,
        Unit = 3,
        Id = 4,
        Value = 5,
        ValuePrevious = 6,
        Minimum = 7,
        Maximum = 8,
        Enable = 9,
        Visible = 10,
        Plotted = 11,
        Mode = 12,
        Type = 13,
        Bounds = 14,
        Period = 15,
    }

    public enum RegType
    {
        EE = 0,
        U8 = 8,
        /// <summary>
        /// Each signed type is its unsigned width plus 128: S8 = 8 + 128 = 136, S16 = 16 + 128 =
        /// 144, S32 = 32 + 128 = 160.
        /// </summary>
        S8 = 136,
        U16 = 16,
        S16 = 144,
        U32 = 32,
        S32 = 160,
    }
}
