using System;

namespace Bin2XML
{
	/// <summary>
	/// External LED setting as the project holds it.
	/// </summary>
	public class ExtLED
	{
		public ushort Is_On;
		public ushort All_LED;
	}

	/// <summary>
	/// External LED setting in its stored form.
	/// </summary>
	[Serializable]
	public class Binary_ExtLED
	{
		public Byte Is_On;
		public UInt32 All_LED;
	}
}
