/*
 * A group box that enables itself only while at least one child implementing MC_Ctrl_IBase has an
 * enabled variable. It hooks each such child's enable-change notification when the child is added
 * and unhooks it when the child is removed. Every notification triggers a full rescan of the
 * children.
 */
using System.Windows.Forms;

namespace LORBEREX.Engine.UI.Controls
{
	internal class MC_Ctrl_GroupBoxFirstLevel : GroupBox
	{
		public MC_Ctrl_GroupBoxFirstLevel()
		{
			ControlAdded += new ControlEventHandler(MC_Ctrl_GroupBoxFirstLevel_ControlAdded);
			ControlRemoved += new ControlEventHandler(MC_Ctrl_GroupBoxFirstLevel_ControlRemoved);
		}

		private void MC_Ctrl_GroupBoxFirstLevel_ControlRemoved(object? sender, ControlEventArgs e)
		{
			if (e.Control is MC_Ctrl_IBase ctrlBase)
			{
				ctrlBase.EnableChanged_Remove(new Changed_Delegate(ChildEnableChanged));
			}
		}

		private void MC_Ctrl_GroupBoxFirstLevel_ControlAdded(object? sender, ControlEventArgs e)
		{
			if (e.Control is MC_Ctrl_IBase ctrlBase)
			{
				ctrlBase.EnableChanged_Add(new Changed_Delegate(ChildEnableChanged));
			}
		}

		private void ChildEnableChanged(MC_Var? sender)
		{
			bool enabled = false;
			foreach (Control child in Controls)
			{
				if (child is MC_Ctrl_IBase ctrlBase)
				{
					MC_Var childVar = ctrlBase.Var_Get();
					if (childVar != null && childVar.Enable)
					{
						enabled = true;
						break;
					}
				}
			}
			// With no qualifying child, or none enabled, the box ends up disabled.
			Enabled = enabled;
		}
	}
}
