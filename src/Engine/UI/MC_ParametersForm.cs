/*
 * A base dialog that edits one MC_Object through the MC_Ctrl_IBase controls it contains. After a
 * derived form builds its controls, InitializeComponentPost records the size and title. When
 * asked, it also collects those controls, chains Generic_Changed onto each variable control's
 * Value_Changed and assigns MCObject. Setting MCObject rebinds and refreshes every control and
 * clears the modified flag. Each later edit sets the flag again, lets the object check the changed
 * parameter and calls UpdateForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LORBEREX.Engine.UI.Controls;
using LORBEREX.IDE;

namespace LORBEREX.Engine.UI
{
	public class MC_ParametersForm : Form
	{
		protected bool mModified;

		private MC_Object? mObject;

		public MC_Ctrl_Var? focusOnItem;

		private int originalWidth;

		private int originalHeight;

		private IContainer? components;

		public Button? btnDone;

		public System.Collections.Generic.List<MC_Ctrl_IBase> MC_Ctrls => mMCControlsBase;

		public MC_Object? MCObject
		{
			get
			{
				return mObject;
			}
			set
			{
				mObject = value;
				InitForm();
			}
		}

		protected string mTextBase;

		protected System.Collections.Generic.List<MC_Ctrl_IBase> mMCControlsBase;

		public MC_ParametersForm()
		{
			mTextBase = "";
			mMCControlsBase = new System.Collections.Generic.List<MC_Ctrl_IBase>();
			InitializeComponent();
			mTextBase = Text;
		}

		/// <summary>
		/// Walks the whole control tree depth-first; a control already in the list is not added
		/// again, so repeated calls add no duplicates.
		/// </summary>
		protected void AutoInitControls(Control.ControlCollection ctrls)
		{
			if (ctrls != null && mMCControlsBase != null)
			{
				foreach (Control control in ctrls)
				{
					if (control is MC_Ctrl_IBase ctrlBase)
					{
						try
						{
							if (mMCControlsBase.IndexOf(ctrlBase) < 0)
							{
								mMCControlsBase.Add(ctrlBase);
							}
						}
						catch (Exception ex)
						{
							MainForm.ExcInfo(ex);
						}
					}
					if (control.Controls.Count > 0)
					{
						AutoInitControls(control.Controls);
					}
				}
			}
		}

		public virtual void InitializeComponentPost(bool init_ctrl_var = false, MC_Object? mcobject = null)
		{
			InitializeComponentPost();
			if (init_ctrl_var)
			{
				AutoInitControls(Controls);
				AddStandardDelegate();
				MCObject = mcobject;
			}
		}

		/// <summary>
		/// Reads Height, Width and Text as the designer code left them, so it must run after
		/// InitializeComponent.
		/// </summary>
		private void InitializeComponentPost()
		{
			originalHeight = Height;
			originalWidth = Width;
			mTextBase = Text;
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			MoveButtonDone();
		}

		private void MoveButtonDone()
		{
			if (!DesignMode)
			{
				int marginRight = 30;
				int marginBottom = 45;
				// For example, with Width 360, Height 360 and a 75 by 23 button, the button lands
				// at (360 - 105, 360 - 68) = (255, 292).
				btnDone.Location = new Point(Width - (marginRight + btnDone.Width), Height - (marginBottom + btnDone.Height));
			}
		}

		protected virtual void AddStandardDelegate()
		{
			foreach (MC_Ctrl_IBase ctrlBase in mMCControlsBase)
			{
				if (ctrlBase is MC_Ctrl_Var ctrlVar)
				{
					Changed_Delegate changedDelegate = ctrlVar.Value_Changed;
					// Delegate.Combine appends, so handlers already on Value_Changed keep running
					// before Generic_Changed.
					ctrlVar.Value_Changed = (Changed_Delegate)Delegate.Combine(changedDelegate, new Changed_Delegate(Generic_Changed));
				}
			}
		}

		protected virtual void SetTitle(string str = "")
		{
			if (mObject != null)
			{
				// With an object bound, the title becomes its name, a dash, the base text and then
				// str.
				Text = MCObject.Name + " - ";
			}
			Text = Text + mTextBase + str;
		}

		protected virtual void InitForm()
		{
			SetTitle();
			// Controls are bound before Sync_Data2Ctrl reinitialises them, and mModified is
			// cleared only after that refresh.
			Binding();
			Sync_Data2Ctrl();
			mModified = false;
			UpdateForm();
		}

		public virtual void UpdateForm()
		{
		}

		protected virtual void Binding()
		{
			if (mObject == null)
			{
				return;
			}
			foreach (MC_Ctrl_IBase ctrlBase in mMCControlsBase)
			{
				try
				{
					// A control that fails to bind is reported and logged, while the remaining
					// controls still bind.
					ctrlBase.Binding(mObject);
				}
				catch (Exception ex)
				{
					MainForm.ExcInfo(ex);
					MC_Log.Error("Binding", -1, ex.Message, "");
				}
			}
		}

		protected void Sync_Data2Ctrl()
		{
			if (mObject != null)
			{
				foreach (MC_Ctrl_IBase ctrlBase in mMCControlsBase)
				{
					if (ctrlBase is MC_Ctrl_Var ctrlVar)
					{
						ctrlVar.InitCtrl();
					}
				}
				Sync_Enabler();
			}
		}

		protected void Sync_Enabler()
		{
			foreach (MC_Ctrl_IBase ctrlBase in mMCControlsBase)
			{
				if (!(ctrlBase is MC_Ctrl_Var ctrlVar))
				{
					continue;
				}
				if (ctrlVar.MC_Variable != null)
				{
					ctrlVar.SmartEnable = ctrlVar.MC_Variable.Enable;
				}
			}
		}

		protected void Sync_Ctrl2Data()
		{
			foreach (MC_Ctrl_IBase ctrlBase in mMCControlsBase)
			{
				if (ctrlBase is MC_Ctrl_Var ctrlVar)
				{
					ctrlVar.Ctrl2Data();
				}
			}
			// Once every control has written back, the form counts as unmodified.
			mModified = false;
		}

		private void Form_FormClosing(object? sender, FormClosingEventArgs e)
		{
		}

		protected virtual void Generic_Changed(MC_Var sender)
		{
			mModified = true;
			// Requires a bound object.
			mObject.Params_Check(sender);
			UpdateForm();
		}

		private void MC_ParametersForm_Shown(object? sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			btnDone = new Button();
			SuspendLayout();
			btnDone.DialogResult = DialogResult.Cancel;
			btnDone.Location = new Point(22, 12);
			btnDone.Name = "btnDone";
			btnDone.Size = new Size(75, 23);
			btnDone.TabIndex = 1;
			btnDone.Text = "&Done";
			btnDone.UseVisualStyleBackColor = true;
			AutoScaleMode = AutoScaleMode.None;
			CancelButton = btnDone;
			ClientSize = new Size(343, 323);
			ControlBox = false;
			Controls.Add(btnDone);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Name = "MC_ParametersForm";
			StartPosition = FormStartPosition.CenterParent;
			Text = "MC_Form";
			Shown += new EventHandler(MC_ParametersForm_Shown);
			ResumeLayout(false);
		}
	}
}
