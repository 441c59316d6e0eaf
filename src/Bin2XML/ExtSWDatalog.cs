using System;

namespace Bin2XML
{
	/// <summary>
	/// External software datalog setting as the project holds it.
	/// </summary>
	public class ExtSWDatalog
	{
		public ushort Is_On;
		public ushort All_LED;
	}

	/// <summary>
	/// External software datalog setting in its stored form.
	/// </summary>
	[Serializable]
	public class Binary_ExtSWDatalog
	{
		public Byte Is_On;
		public UInt32 All_LED;
	}
}
