/*
 * Edits a control stage's digital I/O settings. Binding connects each bound control to a variable:
 * the start/stop button's port and pin go to its GPIO object, its polarity goes to the button
 * itself, and every other control binds itself. UpdateForm then uses power stage, drive management
 * and motor parameters to decide which controls are enabled and visible. The pull-up/down combo
 * handler writes the chosen key back to the button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;
using LORBEREX.IDE;

namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500
{
  public partial class CS_DIO_Form : MC_ParametersForm
  {
    /// <summary>
    /// Passes a null object; Binding and UpdateForm skip all their work while MCObject is null.
    /// </summary>
    public CS_DIO_Form()
      : this(null)
    {

    }

    public CS_DIO_Form(MC_Object mcobject)
    {
      InitializeComponent();
      
      InitializeComponentPost(true, mcobject);
    }

    /// <summary>
    /// Connect the controls to their variable
    /// </summary>
    protected override void Binding()
    {
      if (MCObject != null)
      {
        foreach (MC_Ctrl_IBase ctrl in mMCControlsBase)
        {
          try
          {
            MC_Ctrl_Var ctrlvar = ctrl as MC_Ctrl_Var;

            // Controls that are not MC_Ctrl_Var are skipped entirely, including the generic
            // Binding call.
            if (ctrlvar != null)
            {
              if (ctrlvar.MC_BindingName == "DIO - BTN - Port" || ctrlvar.MC_BindingName == "DIO - BTN - Pin")
              {
                ctrlvar.MC_Variable = ((MC_ControlStage)MCObject).startStopBtn.gpio.binding(ctrlvar.MC_BindingName);

                ctrlvar.InitCtrl();
              }
              else if (ctrlvar.MC_BindingName == "DIO - BTN - polarity")
              {
                ctrlvar.MC_Variable = ((MC_ControlStage)MCObject).startStopBtn.binding(ctrlvar.MC_BindingName);
                ctrlvar.InitCtrl();
              }
              else
              {
                ctrl.Binding(MCObject);
              }
            }
          }
          catch (Exception exc)
          {
            // The failure is logged per control and the loop goes on, so one bad binding does not
            // stop the rest.
            MainForm.ExcInfo(exc);
            MC_Log.Error("Binding", -1, exc.Message, "");
          }
        }
      }
    }

    public override void UpdateForm()
    {
      base.UpdateForm();

      if (MCObject != null)
      {
        MC_ControlStage cs = MCObject.CS as MC_ControlStage;
        MC_PowerStage ps = MCObject.PS as MC_PowerStage;
        MC_DriveManagement dm = MCObject.DM as MC_DriveManagement;
        MC_Motor m = MCObject.M as MC_Motor;

        // All driver signals allows separate enable, only when all drivers support it
        bool allDriversSupportSignalEnable = ps.Params_Lookup("U Driver enabling signal enable", false).ToBoolean()
                                              && ps.Params_Lookup("V Driver enabling signal enable", false).ToBoolean()
                                              && ps.Params_Lookup("W Driver enabling signal enable", false).ToBoolean();
        // If any of the U, V or W drivers lacks enable-signal support, the shared-enable checkbox
        // is forced off and disabled.
        if (!allDriversSupportSignalEnable)
        {
          chk_useSameSignalEnable.Value = false;
        }
        chk_useSameSignalEnable.Enabled = allDriversSupportSignalEnable;

        // When one enable is shared, the CH2 and CH3 groups are hidden and the CH1 group covers
        // all three channels, relabelled below.
        mC_Ctrl_GroupBox2.Visible = mC_Ctrl_GroupBox1.Visible = !chk_useSameSignalEnable.Value;

        if (chk_useSameSignalEnable.Value)
        {
          mC_Ctrl_GroupBox3.Enabled = true;
          cs.Params_Lookup("DIO - MCT - Enb - CH1 - Port", false).Enable = true;
          cs.Params_Lookup("DIO - MCT - Enb - CH1 - Pin", false).Enable = true;
        }

        mC_Ctrl_GroupBox3.Text = chk_useSameSignalEnable.Value ? "CH1 - CH2 - CH3" : "CH1";

        // Start by pressing the button
        groupBox_BTN.Enabled = cs.startStopBtn.useIt;
        // The stored value is read before DataSource is assigned, because binding the list can
        // raise SelectedIndexChanged, whose handler overwrites it.
        int oldValue = cs.startStopBtn.internal_pullup_down;
        List<KeyValuePair<int, string>> lst = cs.startStopBtn.internal_pullup_down_lst;
        // Gives index 1 when the stored key is found at any position after the first, and 0 when
        // it is first or absent (-1).
        int indx = lst.FindIndex(el => el.Key == oldValue) > 0 ? 1 : 0;
        cmb_internalPullUp_Down.DataSource = lst;
        cmb_internalPullUp_Down.ValueMember = "Key";
        cmb_internalPullUp_Down.DisplayMember = "Value";
        cmb_internalPullUp_Down.SelectedIndex = indx;

        // Encoder parameter should only be enabled when in encoder mode
        bool isEncoderMode = (dm.Params_Lookup("Main - Sensor selection", false).ToMCList().ToInt() == 2
                              && dm.Params_Lookup("Control mode", false).ToMCList().SelectedTag == 2
                              && m.Params_Lookup("Has_Index_pin", false).ToBoolean());
        // Shown only when the sensor selection value is 2, the control mode tag is 2 and the motor
        // has an index pin.
        cmb_EIT_Pin_CH3.Visible = isEncoderMode;
      }
    }

    /// <summary>
    /// The cast relies on the combo's items being KeyValuePair&lt;int, string&gt;, as bound in
    /// UpdateForm.
    /// </summary>
    private void cmb_internalPullUp_Down_SelectedIndexChanged(object sender, EventArgs e)
    {
      ((MC_ControlStage)MCObject.CS).startStopBtn.internal_pullup_down = ((KeyValuePair<int, string>)cmb_internalPullUp_Down.SelectedItem).Key;
    }
  }
}
