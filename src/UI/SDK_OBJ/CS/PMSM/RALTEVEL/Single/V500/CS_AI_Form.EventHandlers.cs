/*
 * Event handlers for this parameter form keep its controls and its MC_Var parameters in step, in
 * both directions. The CompInvTh combo box writes its selected value into
 * BVF_PRO_InvInput_CompInvTh. When the combo box's visibility changes, its selection is rebuilt
 * from that parameter. The three OCP radio buttons and the PCF_HW_OCP/PCF_PRO_OCU pair update each
 * other, and the shared local_changing flag stops either side from echoing back into the other.
 * The gain button loads stored calculator inputs, opens a reusable calculator dialog and saves
 * inputs and outputs on OK. The Shown handler sets the initial enable state of the bus voltage
 * button.
 */
#region Using directives   ////////////////////////////////////////////////////////////
using System;
using System.Globalization;
using System.Windows.Forms;

using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;
using LORBEREX.IDE;
#endregion

namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500
{
  public partial class CS_AI_Form : MC_ParametersForm
  {
    #region Controllers   //////////////////////////////////////////////////////////////
    #region MC_List
    /// <summary>
    /// Reacts to changes of the BVF_PRO_InvInput list. The threshold combo box is shown only while
    /// the list's value converts to 1, and it takes its Enabled state from the list's Enable.
    /// </summary>
    private void BVF_PRO_InvInput_Var_Changed(MC_Var sender = null, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
    {
      // When called with the default arguments (no sender), the handler does nothing.
      if (sender == null) return;

      try
      {
        // Runs only when the change notification, checked through MC_Var.IsWhat with the combined
        // DataValue and LaytEnable flags, concerns value or layout.
        if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable))
        {
          BVF_PRO_InvInput_CompInvTh_ComboBox.Visible = BVF_PRO_InvInput.ToInt() == 1;
          BVF_PRO_InvInput_CompInvTh_ComboBox.Enabled = BVF_PRO_InvInput.Enable;
        }
      }
      catch (Exception exc) { MainForm.ExcInfo(exc); }
    }
    private void BVF_PRO_InvInput_CompInvTh_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (sender == null) return;

      try
      {
        if (BVF_PRO_InvInput.SelectedTag == 1)
          BVF_PRO_InvInput_CompInvTh.DirectValue = Convert.ToDouble(BVF_PRO_InvInput_CompInvTh_ComboBox.SelectedItem, CultureInfo.InvariantCulture);
      }
      catch (Exception exc) { MainForm.ExcInfo(exc); }
    }
    /// <summary>
    /// Rebuilds the combo box selection from the stored threshold and then writes the selected
    /// entry back, so the parameter is snapped to a value the list actually offers.
    /// </summary>
    private void BVF_CompInputThreshold_ComboBox_VisibleChanged(object sender, EventArgs e)
    {
      if (sender == null) return;

      try
      {
        if (sender is ComboBox)
        {
          ComboBox cbo = sender as ComboBox;
          double t = BVF_PRO_InvInput_CompInvTh.ToDouble();
          // Each step of 0.3 moves one entry. For example, t = 0.6 gives 4 - 2 = 2, t = 1.2 gives
          // 0, and t = 0 gives 4, which the next line clamps to 3.
          int i = 4 - Convert.ToInt32(Math.Round(t / 0.3, 0));

          // Clamps the index to 0..3, so the combo box must hold at least four items.
          if (i > 3) i = 3; if (i < 0) i = 0;
          cbo.SelectedIndex = i;

          // For example, t = 0.5 gives 0.5 / 0.3 ≈ 1.67, which rounds to 2, so i = 2. The
          // parameter then becomes the value of the item at index 2, not 0.5.
          BVF_PRO_InvInput_CompInvTh.DirectValue = Convert.ToDouble(cbo.SelectedItem, CultureInfo.InvariantCulture);
        }
      }
      catch (Exception exc) { MainForm.ExcInfo(exc); }
    }
    #endregion
    #region MC_Var
    /// <summary>
    /// Each radio button's Tag is a bit mask. Value 2 sets PCF_HW_OCP and value 1 sets PCF_PRO_OCU,
    /// so tag 3 sets both, tag 1 sets only OCU and tag 0 clears both. UpdateForm runs even when the
    /// guard skips the write.
    /// </summary>
    private void PCF_HW_OCP_TopologyChanged_CheckedChanged(object sender, EventArgs e)
    {
      if (sender == null) return;

      // The Tag must convert to an integer. This line is outside any try block.
      int i = Convert.ToInt32((sender as RadioButton).Tag);

      if (PCF_HW_OCP != null && PCF_PRO_OCU != null && local_changing == false)
      {
        // Setting the flag before the writes makes PCF_HW_OCP_Topology_Var_Changed skip the
        // notifications these writes raise, so the radio buttons are not set again in the middle
        // of this handler.
        local_changing = true;
        PCF_HW_OCP.DirectValue = (i & 2) > 0;
        PCF_PRO_OCU.DirectValue = (i & 1) > 0;

        // Runs the parameter check only after both values are set, so it sees a consistent pair.
        MCObject.Params_Check(null);

        local_changing = false;
      }

      UpdateForm();
    }
    /// <summary>
    /// Maps the two boolean parameters back onto the radio buttons, and maps each parameter's
    /// Enable onto its matching buttons.
    /// </summary>
    private void PCF_HW_OCP_Topology_Var_Changed(MC_Var sender = null, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
    {
      if (sender == null) return;

      if (PCF_HW_OCP != null && PCF_PRO_OCU != null && local_changing == false)
      {
        local_changing = true;

        #region Var_Changed
        if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
        {
          // Builds the same bit mask as the radio tags: HW OCP adds 2 and OCU adds 1.
          int i = (PCF_HW_OCP.ToBoolean() ? 2 : 0) +
                  (PCF_PRO_OCU.ToBoolean() ? 1 : 0);

          // The combination of HW OCP without OCU (mask 2) has no radio button. It is turned into
          // 3 by forcing OCU on. The notification raised by that write returns at the guard
          // because local_changing is already set.
          if (i == 2)
          { i = 3; PCF_PRO_OCU.DirectValue = true; }

          rdbHWOCP.Checked = (i == 3);
          rdbOCU.Checked = (i == 1);
          rdbNone.Checked = (i == 0);
        }
        #endregion
        #region LaytChanged
        if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable))
        {
          // PCF_HW_OCP controls only its own button. PCF_PRO_OCU controls both the OCU button and
          // the None button.
          if (sender == PCF_HW_OCP) rdbHWOCP.Enabled = PCF_HW_OCP.Enable;
          else if (sender == PCF_PRO_OCU)
          {
            rdbOCU.Enabled = PCF_PRO_OCU.Enable;
            rdbNone.Enabled = PCF_PRO_OCU.Enable;
          }
        }
        #endregion

        local_changing = false;
      }
    }
    #endregion
    #endregion
    #region Events   ///////////////////////////////////////////////////////////////////
    #region Buttons
    /// <summary>
    /// Opens the amplifying network gain calculator. The shunt value comes from the PS chain.
    /// Previously saved calculator inputs are reloaded when the Validity flag is set. On OK, the
    /// overall gain and every input and output are stored back into project parameters.
    /// </summary>
    private void btnAmplifyingNetworkGainCalculate_Click(object sender, EventArgs e)
    {
      try
      {
        MC_Double mC_Rshunt = (MC_Double)MCObject.Chain.PS.Params_LookupWithException("Shunt resistor(s) value");
        MC_List aiInputType = MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Type Gain").ToMCList();
        MC_List aioverallGain = MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToMCList();
        eInputType aiinput = (eInputType)aiInputType.SelectedTag;
        // The gain tag is used only for internal input. Any other input type gives -1, which skips
        // the fixed R4/R5 branch below.
        int gain = aiinput == eInputType.Internal ? aioverallGain.SelectedTag : -1;

        #region load variables
        bool isValid = false;
        try {
          isValid = MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Validity").ToBoolean();
          if (isValid)
          {
            mAGainInput.Imax = MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax").ToDouble();
            mAGainInput.Vm = MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm").ToDouble();
            mAGainInput.Rshunt = MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt").ToDouble();
            mAGainInput.Prating = MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating").ToDouble();
            // Vmcu is not reloaded from the saved parameters. It is read from the control stage
            // MCU's supply voltage.
            mAGainInput.Vmcu = ((MCObject.Chain.CS as MC_ControlStage).mcu_new.supplyVoltage);
            mAGainInput.R1 = MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R1").ToDouble();
            mAGainInput.R2 = MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R2").ToDouble();
            mAGainInput.R3 = MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3").ToDouble();
            mAGainInput.R4 = MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R4").ToDouble();
            mAGainInput.R5 = MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R5").ToDouble();
            mAGainInput.R3using = MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using").ToBoolean();
          }
        }
        catch (Exception exc) {
          // A failed load is reported and logged, but the calculation continues with whatever
          // values were loaded before the failure.
          MainForm.ExcInfo(exc);
          MC_Log.DError("Ampl Net Gain", 1, "Error to save data of ampl net gain in the project: " + exc.Message);
        }
        #endregion

        MC_Double mC_overallGain = (MC_Double)MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - Setting - Overall network gain");

        // The dialog is created once and reused on later clicks. Only on first creation without
        // valid saved data are the dialog's own default inputs adopted.
        if (mAGainFrm == null)
        {
            mAGainFrm = new ToolForm_Calc_AmplifyingNetworkGain("", "");
            if (!isValid) mAGainInput = mAGainFrm.Input;
        }

        // Falls back to the file name "afn_export" when there is no object or project.
        mAGainFrm.Filename = (MCObject == null || MCObject.theMC_Project == null) ? "afn_export" : MCObject.theMC_Project.afnFileName;
        // The shunt resistance is overwritten on every click from the PS parameter, replacing any
        // saved or dialog value.
        mAGainInput.Rshunt = mC_Rshunt.ToDouble();
        mAGainInput.R4R5fixed = false;
        // For internal gain tags 2, 4, 8 and 16, R4 and R5 get fixed values for which 1 + R5/R4
        // equals the tag; for example, 1 + 16.2/5.4 = 4. Any other positive tag marks them fixed
        // but leaves them as loaded.
        if (aiinput == eInputType.Internal && gain > 0)
        {
          mAGainInput.R4R5fixed = true;
          switch (gain)
          {
            case 2:  mAGainInput.R4 = 5.4e3;  mAGainInput.R5 = 5.4e3; break;
            case 4:  mAGainInput.R4 = 5.4e3;  mAGainInput.R5 = 16.2e3; break;
            case 8:  mAGainInput.R4 = 5.4e3;  mAGainInput.R5 = 37.8e3; break;
            case 16: mAGainInput.R4 = 2.7e3;  mAGainInput.R5 = 40.5e3; break;
          }
        }
        mAGainFrm.Input = mAGainInput;

        // Parameters change only when the dialog returns OK. Cancel leaves them untouched.
        if (mAGainFrm.ShowDialog() == DialogResult.OK)
        {
          double overallGain = mAGainFrm.Output.OverallGain;
          mC_overallGain.Value = overallGain;
          // Keeps the inputs as edited in the dialog so the next click starts from them.
          mAGainInput = mAGainFrm.Input;
          //saving data:
          try
          {
            // Setting Validity makes the next click reload these saved inputs.
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Validity").DirectValue = true;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Imax").DirectValue = mAGainInput.Imax;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Vm").DirectValue = mAGainInput.Vm;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Rshunt").DirectValue = mAGainInput.Rshunt;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Prating").DirectValue = mAGainInput.Prating;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - Vmcu").DirectValue = mAGainInput.Vmcu;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R1").DirectValue = mAGainInput.R1;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R2").DirectValue = mAGainInput.R2;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3").DirectValue = mAGainInput.R3;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R4").DirectValue = mAGainInput.R4;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R5").DirectValue = mAGainInput.R5;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R3using").DirectValue = mAGainInput.R3using; 
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Input - R4R5fixed").DirectValue = mAGainInput.R4R5fixed;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - OverallGain").DirectValue = mAGainFrm.Output.OverallGain;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - OffsetNetworkAttenuation").DirectValue = mAGainFrm.Output.OffsetNetworkAttenuation;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - OpampGain").DirectValue = mAGainFrm.Output.OpampGain;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_pol").DirectValue = mAGainFrm.Output.Vout_pol;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_min").DirectValue = mAGainFrm.Output.Vout_min;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_max").DirectValue = mAGainFrm.Output.Vout_max;
            MCObject.Params_LookupWithException("AI - PCF - Sens - OPAMP - SettParamGain - Output - Pdissipated").DirectValue = mAGainFrm.Output.Pdissipated;
            // The overall gain is also copied into the PS chain's "Amplifying network gain"
            // parameter.
            MCObject.PS.Params_LookupWithException("Amplifying network gain").DirectValue = mAGainFrm.Output.OverallGain;
          }
          catch (Exception exc)
          {
            MainForm.ExcInfo(exc);
            MC_Log.DError("Ampl Net Gain", 1, "Error to save data of ampl net gain in the project: " + exc.Message);
          }
        }
      }
      catch (Exception exc)
      {
        // Reports lookups that fail outside the inner try blocks, such as the shunt, type, gain
        // factor or overall gain parameters.
        MainForm.ExcInfo(exc);
        MC_Log.Error("Network Amplifying", -1, exc.Message, exc.Message);
      }
    }
    private void btnBusVoltagePartitioning_Click(object sender, EventArgs e)
    {
      // Opens the bus voltage sensing form modally with this form as owner. The using block
      // disposes the form after it closes.
      using (UI.SDK_OBJ.PS.TriPhase.V500.PS_BusVoltageSensingForm mc4 = new UI.SDK_OBJ.PS.TriPhase.V500.PS_BusVoltageSensingForm(MCObject, true, 1))
        mc4.ShowDialog(this);
    }
    #endregion
    #region Form
    /// <summary>
    /// Enables the bus voltage button to match the sender's Enable whenever the LaytEnable flag is
    /// set. Because it reads sender.Enable, it needs a non-null sender.
    /// </summary>
    private void useR3_LayoutChanged(MC_Var sender = null, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
    {
      if ((what & MC_Var.eChangedWhat.LaytEnable) == MC_Var.eChangedWhat.LaytEnable)
      {
        this.btnBusVoltagePartitioning.Enabled = sender.Enable;
      }
    }
    private void CS_AI_Form_Shown(object sender, EventArgs e)
    {
      // Applies the current enable state of mC_useR3's variable once the form is shown, passing
      // the default All flag, before any change notification arrives.
      this.useR3_LayoutChanged(this.mC_useR3.MC_Variable);
    }
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer's component container before handing off to the base class.
      if (disposing && components != null)
        components.Dispose();

      base.Dispose(disposing);
    }
    #endregion
    #endregion
  }
}
