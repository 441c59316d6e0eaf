using System;
using LORBEREX.Engine;

namespace LORBEREX.IDE {
	/// <summary>
	/// Table cell that follows a project variable. The label defaults to the variable name. Every
	/// change of the variable's value or layout raises VariableProperty_changed with the label, so
	/// the row with that label is refreshed. A variable that was not found (null) shows an empty,
	/// greyed cell with no link.
	/// </summary>
	public class VariablePropertyVar : VariableProperty {
		public static event Action<string> VariableProperty_changed;

		private MC_Var mVar;

		public VariablePropertyVar(MC_Var v) : this(v != null ? v.Name : "", v) {
		}

		public VariablePropertyVar(string _label, MC_Var v) {
			label = _label;
			mVar = v;
			if (mVar != null) {
				mVar.ValueParams_Changed += Var_Changed;
				mVar.LayoutParams_Changed += Var_Changed;
			}
		}

		private void Var_Changed(MC_Var sender, MC_Var.eChangedWhat what) {
			if (VariableProperty_changed != null)
				VariableProperty_changed(label);
		}

		public override string getValue {
			get { return mVar != null ? mVar.ToString("#V") : ""; }
		}

		public override string unit {
			get { return mVar != null ? mVar.Unit : ""; }
		}

		public override bool status {
			get { return mVar != null && mVar.Enable; }
		}

		/// <summary>
		/// Opens the variable in the drive panel of its chain.
		/// </summary>
		public override BaseLink link {
			get {
				if (mVar == null || mVar.Parent == null || mVar.Parent.Chain == null)
					return BaseLink.emptyLink;
				return new Var_Link(mVar.Parent.Chain.Number, mVar.Parent.TypeStr, mVar.Name);
			}
		}
	}
}
