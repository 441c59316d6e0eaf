/*
 * Shared constants for the communication code: type-byte masks and sizes, motor and invalid
 * markers, and a read-only background colour.
 */
using System;
using System.Drawing;

namespace LORBEREX.Communication
{
  public class MC_COM_Def
  {
    //Used in type
    public const Byte TYPE_UNSIGNED_MASK = 0x7F;
    /// <summary>
    /// The mask and this bit are complementary, splitting a type byte into its low seven bits and
    /// its top bit; each size value fits within the mask.
    /// </summary>
    public const Byte TYPE_SIGNED_BIT    = 0x80;
    public const Byte TYPE_SIZE_8        = 8;
    public const Byte TYPE_SIZE_16       = 16;
    public const Byte TYPE_SIZE_32       = 32;

    public const int ALL_MOTOR           = -1;

    public static Color BACKGROUND_READONLY = Color.LightBlue;

    public const string INVALID_NAME = "";
    public const int    INVALID_ID   = -1;
  }
}
