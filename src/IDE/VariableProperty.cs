using LORBEREX.Engine;

namespace LORBEREX.IDE {
	/// <summary>
	/// One value cell of the main form's variable table: the row label, the value and unit as text,
	/// whether the value is in use (status) and the link a double click runs.
	/// </summary>
	public abstract class VariableProperty {
		public string label { get; protected set; }
		public abstract string getValue { get; }
		public abstract string unit { get; }
		public abstract bool status { get; }
		public abstract BaseLink link { get; }
	}
}
