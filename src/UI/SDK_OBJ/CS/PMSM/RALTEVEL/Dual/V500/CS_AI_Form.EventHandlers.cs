/*
 * Runs the button and layout handlers of a two-motor analog-input parameter form. Each
 * gain-calculation click picks motor 1 or 2 from the sender and loads any saved gain-network
 * inputs from that motor's "M<n> - " parameters. It then opens a reusable calculator dialog, and
 * on OK writes the edited inputs and outputs back to the project and to the motor chain's power
 * stage. Bus-voltage buttons open a sensing dialog per motor, and their enabled state follows the
 * layout-enable flag of the matching R3 variable. That state is also applied once when the form is
 * shown.
 */
namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Dual.V500
{
  using System;
  using System.Windows.Forms;
  using Engine;
  using Engine.UI;
  using Engine.UI.Controls;
  using IDE;
  using PS.TriPhase.V500;

  /// <summary>
  /// This class manages and displays and configure through its UI the parameters of the advanced Configuration stage.
  /// It inherits from the MC_ParametersForm class
  /// </summary>
  public partial class CS_AI_Form : MC_ParametersForm
  {
    /// <summary>
    /// Event listener for the calculate amplifying network gain button click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnAmplifyingNetworkGainCalculate_Click(object sender, EventArgs e)
    {
      // Only the motor 2 button selects chain 2; any other sender, including the motor 1 button,
      // falls through to motor 1, giving prefix "M1 - " and chain index 0.
      int id = (sender == btnM2AmplifyingNetworkGainCalculate) ? 2 : 1;
      try
      {
        // The chain list is zero-based, so motor id 1 maps to index 0 and id 2 to index 1.
        MC_MotorChain mc = MCObject.theMC_Project.MC_Chains[id - 1];
        string prefix = "M" + id + " - ";
        MC_Double Rshunt = (MC_Double)mc.PS.Params_LookupWithException("Shunt resistor(s) value");
        // Every lookup below throws when the name is not found, so a missing parameter jumps to
        // the outer catch and no dialog is shown.
        MC_List inputType_MCV = MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Setting - Type Gain").ToMCList();
        MC_List opampIntGain_MCV = MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToMCList();
        eInputType inputType = (eInputType)inputType_MCV.SelectedTag;
        // -1 marks a non-internal input type so the internal-gain adjustment further down is
        // skipped.
        int intOpampGain = (inputType == eInputType.Internal) ?
          opampIntGain_MCV.SelectedTag : -1;
        bool isValidGainParams = false;
        try
        {
          // Saved inputs are restored only when the validity flag was set by an earlier accepted
          // dialog; a failure here is logged but the method carries on with whatever the input
          // object already held.
          isValidGainParams = MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Validity").ToBoolean();
          if (isValidGainParams)
          {
            mAGainInput.Imax = MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax").ToDouble();
            mAGainInput.Vm = MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm").ToDouble();
            mAGainInput.Rshunt = MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt").ToDouble();
            mAGainInput.Prating = MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating").ToDouble();
            // The MCU supply voltage is read from the chain's control stage, not from the saved
            // Vmcu parameter that is written on OK.
            mAGainInput.Vmcu = (MCObject.Chain.CS as MC_ControlStage).mcu_new.supplyVoltage;
            mAGainInput.R1 = MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R1").ToDouble();
            mAGainInput.R2 = MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R2").ToDouble();
            mAGainInput.R3 = MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R3").ToDouble();
            mAGainInput.R4 = MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R4").ToDouble();
            mAGainInput.R5 = MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R5").ToDouble();
            mAGainInput.R3using = MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using").ToBoolean();
            mAGainInput.R4R5fixed = true;
          }
        }
        catch (Exception ee)
        {
          MainForm.ExcInfo(ee);
          MC_Log.DError("Ampl Net Gain", 1, "Error to save data of ampl net gain in the project" + ": " + ee.Message, "");
        }
        MC_Double overallGain =
          (MC_Double)MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - Setting - Overall network gain");
        // The calculator dialog is built once and kept in the field, so later clicks reuse it; on
        // first creation without valid saved data the dialog's own default input is adopted.
        if (mAGainFrm == null)
        {
          mAGainFrm = new ToolForm_Calc_AmplifyingNetworkGain("", "");
          if (!isValidGainParams)
          {
            mAGainInput = mAGainFrm.Input;
          }
        }
        // Falls back to "afn_export" when there is no project to take the file name from.
        mAGainFrm.Filename = (MCObject != null && MCObject.theMC_Project != null) ? MCObject.theMC_Project.afnFileName : "afn_export";
        // The shunt value always comes from the power stage and overrides any restored or previous
        // Rshunt.
        mAGainInput.Rshunt = Rshunt.ToDouble();
        // Cleared so R4/R5 are fixed only when the internal-gain branch below applies, whatever
        // was restored above.
        mAGainInput.R4R5fixed = false;
        // Adjust opamp gain set by user on the combo
        if (inputType == eInputType.Internal && intOpampGain > 0)
        {
          mAGainInput.R4R5fixed = true;
          // Each case sets R5/R4 to the selected gain minus one, for example 16 gives 40500/2700 =
          // 15 and 4 gives 16200/5400 = 3; any other gain value leaves R4 and R5 unchanged but
          // still fixed.
          switch (intOpampGain)
          {
            case 2: mAGainInput.R4 = 5400; mAGainInput.R5 = 5400; break;
            case 4: mAGainInput.R4 = 5400; mAGainInput.R5 = 16200; break;
            case 8: mAGainInput.R4 = 5400; mAGainInput.R5 = 37800; break;
            case 16: mAGainInput.R4 = 2700; mAGainInput.R5 = 40500; break;
          }
        }
        // The input must be assigned before ShowDialog so the modal calculator opens with the
        // motor's values.
        mAGainFrm.Input = mAGainInput;
        if (mAGainFrm.ShowDialog() == DialogResult.OK)
        {
          // The form's overall-gain parameter is updated first; the input is then read back
          // because the user may have edited it in the dialog.
          overallGain.Value = mAGainFrm.Output.OverallGain;
          mAGainInput = mAGainFrm.Input;
          try
          {
            // Setting validity to true makes the next click restore these saved inputs instead of
            // the dialog defaults.
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Validity").DirectValue = true;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax").DirectValue = mAGainInput.Imax;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm").DirectValue = mAGainInput.Vm;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt").DirectValue = mAGainInput.Rshunt;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating").DirectValue = mAGainInput.Prating;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - Vmcu").DirectValue = mAGainInput.Vmcu;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R1").DirectValue = mAGainInput.R1;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R2").DirectValue = mAGainInput.R2;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R3").DirectValue = mAGainInput.R3;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R4").DirectValue = mAGainInput.R4;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R5").DirectValue = mAGainInput.R5;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using").DirectValue = mAGainInput.R3using;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Input - R4R5fixed").DirectValue = mAGainInput.R4R5fixed;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Output - OverallGain").DirectValue = mAGainFrm.Output.OverallGain;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Output - OffsetNetworkAttenuation").DirectValue = mAGainFrm.Output.OffsetNetworkAttenuation;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Output - OpampGain").DirectValue = mAGainFrm.Output.OpampGain;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_pol").DirectValue = mAGainFrm.Output.Vout_pol;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_min").DirectValue = mAGainFrm.Output.Vout_min;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_max").DirectValue = mAGainFrm.Output.Vout_max;
            MCObject.Params_LookupWithException(prefix + "AI - PCF - Sens - OPAMP - SettParamGain - Output - Pdissipated").DirectValue = mAGainFrm.Output.Pdissipated;

            // The same overall gain is pushed to the selected chain's power stage so both stages
            // hold one value.
            mc.PS.Params_LookupWithException("Amplifying network gain").DirectValue = mAGainFrm.Output.OverallGain;
          }
          catch (Exception ee)
          {
            MainForm.ExcInfo(ee);
            MC_Log.DError("Ampl Net Gain", 1, "Error to save data of ampl net gain in the project" + ": " + ee.Message, "");
          }
        }
      }
      catch (Exception i_E)
      {
        // Catches lookup and cast failures from anywhere above, so a bad parameter name only logs
        // an error and leaves the form open.
        MainForm.ExcInfo(i_E);
        MC_Log.Error("Network Amplifying", -1, i_E.Message, (i_E.Message));
      }
    }

    /// <summary>
    /// Event listener for the motor 1 partition bus voltage button click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btn_M1_BusVoltagePartitioning_Click(object sender, EventArgs e)
    {
      // The using block disposes the sensing dialog once its modal session ends; the trailing 1
      // selects motor 1.
      using (PS_BusVoltageSensingForm i_vsForm = new PS_BusVoltageSensingForm(MCObject, false, 1))
      {
        i_vsForm.ShowDialog(this);
      }
    }

    /// <summary>
    /// Event listener for the motor 2 partition bus voltage button click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btn_M2_BusVoltagePartitioning_Click(object sender, EventArgs e)
    {
      // Same as the motor 1 handler but passes 2 to select motor 2.
      using (PS_BusVoltageSensingForm i_vsForm = new PS_BusVoltageSensingForm(MCObject, false, 2))
      {
        i_vsForm.ShowDialog(this);
      }
    }

    /// <summary>
    /// Event listener for the change in the m1 use r3 global variable
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="what"></param>
    private void M1_useR3_LayoutChanged(MC_Var sender = null, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
    {
      // Reacts only when the layout-enable bit is among the changed flags, so other kinds of
      // change leave the button alone.
      if ((what & MC_Var.eChangedWhat.LaytEnable) == MC_Var.eChangedWhat.LaytEnable)
      {
        // The button follows the R3 variable's enable state.
        btn_M1_BusVoltagePartitioning.Enabled = sender.Enable;
      }
    }

    /// <summary>
    /// Event listener for the change in the m2 use R3 global variable
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="what"></param>
    private void M2_useR3_LayoutChanged(MC_Var sender = null, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
    {
      if ((what & MC_Var.eChangedWhat.LaytEnable) == MC_Var.eChangedWhat.LaytEnable)
      {
        // The button follows the motor 2 R3 variable's enable state.
        btn_M2_BusVoltagePartitioning.Enabled = sender.Enable;
      }
    }

    /// <summary>
    /// Event listener for the form shown event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CS_AI_Form_Shown(object sender, EventArgs e)
    {
      // Each handler is called once with only its variable, so the flags take their default, and
      // the controls match the current values before any change event fires.
      duplicateMotorConf_Changed(mC_duplicateMotorConf.MC_Variable);
      M1_useR3_LayoutChanged(mC_M1_useR3.MC_Variable);
      M2_useR3_LayoutChanged(mC_M2_useR3.MC_Variable);  
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Managed components are disposed only on an explicit dispose, not from a finalizer; the
      // base class always gets the call.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
