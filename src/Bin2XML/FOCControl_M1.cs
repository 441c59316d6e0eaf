using System;

namespace Bin2XML
{
	/// <summary>
	/// Motor-1 FOC control setting as the project holds it.
	/// </summary>
	public class FOCControl_M1
	{
		public Single TargetFluxWeakening_M1;
		public ushort EnableSpeedControl_M1;
		public ushort FluxWeakeningEnabling_M1;
	}

	/// <summary>
	/// Motor-1 FOC control setting in its stored form.
	/// </summary>
	[Serializable]
	public class Binary_FOCControl_M1
	{
		public Single TargetFluxWeakening_M1;
		public Byte EnableSpeedControl_M1;
		public Byte FluxWeakeningEnabling_M1;
	}
}
