/*
 * Dependency-check handlers that recompute choice lists, selections, enable flags and read-only
 * flags of configuration parameters. They cover the two analog-output DAC channels, timer and
 * USART peripherals with their remaps and pins, GPIO ports and pins, and a PFC shared-resources
 * flag. Every public handler shares one signature, writes its short name into func_called when
 * that reference is non-null, and reports any exception through MainForm.ExcInfo and
 * MC_Log.DErrorEx instead of rethrowing. All of them read the MCU descriptor mcu_new and look up
 * sibling parameters by their display names. Pin handlers share the removeF0Pin and updatePinList
 * helpers.
 */
using System;
using LORBEREX.IDE;
using LORBEREX.Engine.UI;
using LORBEREX.Utility;

namespace LORBEREX.Engine.SDK_V501
{
	public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
	{
		/// <summary>
		/// Works in stages for both channels: function, then motor, then variable, then pin. The
		/// ALLOW_OVP_OCP values are recomputed on every call and feed the later stages, but a list
		/// is only rebuilt when it is the item that raised the call.
		/// </summary>
		public void Params_DepCheck_AO(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
		{
			// A null func_called is left untouched; a non-null one receives the handler name.
			if (func_called != null)
				func_called = "AO";
			MC_List ovpOcp_CH1 = null;
			MC_List ovpOcp_CH2 = null;
			try
			{
				if (item != null)
				{
					int[] val;
					string[] str;
					// Hold each channel's selected function tag, or -1 when the channel is not
					// allowed. Per the switch comments further down, 0 is not used, 1 is variable,
					// 2 is OCP and 3 is OVP, while 4 is reported as PFC OCP.
					int ALLOW_OVP_OCP_CH1 = -1;
					int ALLOW_OVP_OCP_CH2 = -1;

					// The current-reading topology decides which DAC channels exist and which pins
					// they may use.
					eCurrentReadingTopology topology = (eCurrentReadingTopology)PS.Params_Lookup("Current reading topology", false).ToMCList().SelectedTag;
					bool allow_CH1 = MC_Base_Tools.DAC_Tool.IsEnabled(mcu_new, topology, 1);
					bool allow_CH2 = MC_Base_Tools.DAC_Tool.IsEnabled(mcu_new, topology, 2);
					// When set, channel 2 must copy channel 1's function and becomes read-only.
					// This applies only when channel 2 is allowed and the MCU is neither isF3 nor
					// isG474.
					bool resetDAC2 = allow_CH2 && !mcu_new.isF3 && !mcu_new.isG474;

					// These two variables are reassigned further down to the motor, variable and
					// pin lists, so what they refer to depends on the position in the method.
					ovpOcp_CH1 = Params_LookupWithException("AO - DAC_CH1 - Function").ToMCList();
					ovpOcp_CH2 = Params_LookupWithException("AO - DAC_CH2 - Function").ToMCList();

					#region DAC_CH1_Function
					if (item == null || item == ovpOcp_CH1)
					{
						MC_Base_Tools.DAC_Tool.eFunction[] functions1 = MC_Base_Tools.DAC_Tool.Functions(mcu_new, 1, false);
						val = MC_Base_Tools.DAC_Tool.Functions_Tag(functions1, 1);
						str = MC_Base_Tools.DAC_Tool.Functions_Str(functions1, 1);
						ovpOcp_CH1.InitializeIfNeedPersistent(val, str);
						ovpOcp_CH1.Enable = allow_CH1;
					}

					// A disallowed channel reads -1, so it can never match the tags 2, 3 or 4 in
					// the conflict checks below.
					ALLOW_OVP_OCP_CH1 = (allow_CH1 ? ovpOcp_CH1.SelectedTag : -1);
					#endregion //DAC_CH1_Function

					#region DAC_CH2_Function
					if (item == null || item == ovpOcp_CH2)
					{
						MC_Base_Tools.DAC_Tool.eFunction[] functions2 = MC_Base_Tools.DAC_Tool.Functions(mcu_new, 2, false);
						val = MC_Base_Tools.DAC_Tool.Functions_Tag(functions2, 2);
						str = MC_Base_Tools.DAC_Tool.Functions_Str(functions2, 2);
						ovpOcp_CH2.InitializeIfNeedPersistent(val, str);
						// Forces channel 2 to channel 1's value as seen at this point, which is -1
						// when channel 1 is not allowed.
						if (resetDAC2 && ovpOcp_CH2.SelectedTag != ALLOW_OVP_OCP_CH1)
							ovpOcp_CH2.SelectedTag = ALLOW_OVP_OCP_CH1;
						ovpOcp_CH2.Enable = allow_CH2;
						ovpOcp_CH2.ReadOnly = resetDAC2;
					}

					ALLOW_OVP_OCP_CH2 = (allow_CH2 ? ovpOcp_CH2.SelectedTag : -1);
					#endregion //DAC_CH2_Function

					#region OVP_DIFFERENT_IN_2_CHANNELS
					// OVP (3) may live in only one channel, so channel 2's list is reset to 0. The
					// local ALLOW_OVP_OCP_CH2 keeps its old value.
					if ((ALLOW_OVP_OCP_CH1 == ALLOW_OVP_OCP_CH2) && ALLOW_OVP_OCP_CH1 == 3)
					{
						ovpOcp_CH2.SelectedTag = 0;
						MC_Log.Warning("Selection", -1, "OVP can't be selected in both channels, to select it in the ch2 before unselect it in the ch1 ", "");
					}
					//PFC_FAULTS_IN_CH1
					if ((ALLOW_OVP_OCP_CH1 == ALLOW_OVP_OCP_CH2) && ALLOW_OVP_OCP_CH1 == 4)
					{
						ovpOcp_CH2.SelectedTag = 0;
						MC_Log.Warning("Selection", -1, "PFC OCP can't be selected in both channels, to select it in the ch2 before unselect it in the ch1 ", "");
					}

					// Both channels on OCP (2): if channel 1's motor is 3 (M1&M2), channel 2 is
					// cleared; otherwise, if channel 2's motor is 3, channel 1 is cleared.
					if (ALLOW_OVP_OCP_CH1 == ALLOW_OVP_OCP_CH2 && ALLOW_OVP_OCP_CH1 == 2)
					{
						MC_List dac1Motor = Params_LookupWithException("AO - DAC_CH1 - Motor").ToMCList();
						MC_List dac2Motor = Params_LookupWithException("AO - DAC_CH2 - Motor").ToMCList();

						if (dac1Motor.SelectedTag == 3)
						{
							ovpOcp_CH2.SelectedTag = 0;
							MC_Log.Warning("Selection", -1, "OCP for both motors is set in channel 1, channel 2 is set to 'not used'", "");
						}
						else if (dac2Motor.SelectedTag == 3)
						{
							ovpOcp_CH1.SelectedTag = 0;
							MC_Log.Warning("Selection", -1, "OCP for both motors is set in channel 2, channel 1 is set to 'not used'", "");
						}
					}
					#endregion //OVP_DIFFERENT_IN_2_CHANNELS

					// Applies the mirroring rule from resetDAC2 and updates the local value too,
					// so the later stages use it. For example, CH1 = 1 makes both the CH2 list and
					// the CH2 local value 1.
					if (resetDAC2 && ALLOW_OVP_OCP_CH1 != 3)
					{
						ovpOcp_CH2.SelectedTag = ALLOW_OVP_OCP_CH1;
						ALLOW_OVP_OCP_CH2 = ALLOW_OVP_OCP_CH1;
					}

					#region DAC_CH1_MOTOR
					// From here ovpOcp_CH1 is channel 1's motor list. ovpOcp_CH2 still points at
					// channel 2's function list until it is reassigned, so the ReadOnly reset
					// inside this block acts on that function list.
					ovpOcp_CH1 = Params_LookupWithException("AO - DAC_CH1 - Motor").ToMCList();
					if (item == null || item == ovpOcp_CH1)
					{
						ovpOcp_CH1.Enable = allow_CH1 && ALLOW_OVP_OCP_CH1 != 0; //0 = NotUsed
						// The combined "M1&M2" entry (tag 3) is offered only for OCP on MCUs other
						// than isG474.
						bool more = ALLOW_OVP_OCP_CH1 == 2 && !mcu_new.isG474;
						val = more ? new int[] { 1, 2, 3 } : new int[] { 1, 2 };
						str = more ? new string[] { "M1", "M2", "M1&M2" } : new string[] { "M1", "M2" };
						ovpOcp_CH1.InitializeIfNeedPersistent(val, str);
						ovpOcp_CH2.ReadOnly = false;
					}
					#endregion //DAC_CH1_MOTOR

					#region DAC_CH2_MOTOR
					ovpOcp_CH2 = Params_LookupWithException("AO - DAC_CH2 - Motor").ToMCList();

					if (item == null || item == ovpOcp_CH2)
					{
						// Equal functions tie channel 2's motor to channel 1's motor list, which
						// ovpOcp_CH1 still refers to here. For variable, channel 2 copies the
						// motor value. For OCP, it takes the other motor: CH1 motor 1 gives 2, and
						// any other value gives 1.
						bool isRO = ALLOW_OVP_OCP_CH1 == ALLOW_OVP_OCP_CH2;

						if (isRO)
						{
							switch (ALLOW_OVP_OCP_CH1)
							{
								case 0://NotUsed
								case 3://OVP
									break;
								case 1://Variable
									ovpOcp_CH2.DirectValue = ovpOcp_CH1.ToInt();
									ovpOcp_CH2.ReadOnly = true;
									break;
								case 2://OCP
									ovpOcp_CH2.DirectValue = (ovpOcp_CH1.ToInt() == 1) ? 2 : 1; //motor2:1motor1;2motor2
									break;
							}
						}

                        // Unlike channel 1, channel 2 offers M1&M2 whenever it is on OCP, with no
                        // MCU check.
                        bool more2 = ALLOW_OVP_OCP_CH2 == 2;
						val = more2 ? new int[] { 1, 2, 3 } : new int[] { 1, 2 };
						str = more2 ? new string[] { "M1", "M2", "M1&M2" } : new string[] { "M1", "M2" };
						ovpOcp_CH2.InitializeIfNeedPersistent(val, str);
						ovpOcp_CH2.Enable = allow_CH2 && ALLOW_OVP_OCP_CH2 != 0; //0 = NotUsed
						ovpOcp_CH2.ReadOnly = isRO;
					}
					#endregion //DAC_CH2_MOTOR

					#region DAC_CH1_VARIABLE
					ovpOcp_CH1 = Params_LookupWithException("AO - DAC_CH1 - Variable").ToMCList();
					if (item == null || item == ovpOcp_CH1)
					{
						// Both channels use the same variable list, which is enabled only when the
						// channel's function is 1.
						val = MC_Base_Tools.DAC_Tool.Vars_Tag();
						str = MC_Base_Tools.DAC_Tool.Vars_Str();
						ovpOcp_CH1.InitializeIfNeedPersistent(val, str);
						ovpOcp_CH1.Enable = allow_CH1 && ALLOW_OVP_OCP_CH1 == 1; //1==VAR_SELECTED
					}
					#endregion //DAC_CH1_VARIABLE

					#region DAC_CH2_VARIABLE
					ovpOcp_CH2 = Params_LookupWithException("AO - DAC_CH2 - Variable").ToMCList();

					if (item == null || item == ovpOcp_CH2)
					{
						val = MC_Base_Tools.DAC_Tool.Vars_Tag();
						str = MC_Base_Tools.DAC_Tool.Vars_Str();
						ovpOcp_CH2.InitializeIfNeedPersistent(val, str);
						ovpOcp_CH2.Enable = allow_CH2 && ALLOW_OVP_OCP_CH2 == 1; //1==VAR_SELECTED
					}
					#endregion //DAC_CH2_VARIABLE

					#region DAC_CH1_PIN
					ovpOcp_CH1 = Params_LookupWithException("AO - DAC_CH1 - Pin").ToMCList();
					if (item == null || item == ovpOcp_CH1)
					{
						// With a used function, the pins come from the DAC tool for this MCU,
						// topology and channel. Otherwise a single "--" entry with tag 0 is used
						// (new int[1] holds a zero).
						if (ALLOW_OVP_OCP_CH1 > 0)
						{
							val = MC_Base_Tools.DAC_Tool.Pins_Tag(mcu_new, topology, 1);
							str = MC_Base_Tools.DAC_Tool.Pins_Str(mcu_new, topology, 1);
							ovpOcp_CH1.InitializeIfNeedPersistent(val, str);
						}
						else
						{
							ovpOcp_CH1.InitializeIfNeedPersistent(new int[1], new string[] { "--" });
						}
						ovpOcp_CH1.Enable = allow_CH1 && ALLOW_OVP_OCP_CH1 != 0; //0 = NotUsed
						// A list with one entry or none leaves nothing to choose, so it is made
						// read-only.
						ovpOcp_CH1.ReadOnly = ovpOcp_CH1.Items.Length <= 1;
					}
					// Read on every call, whichever item triggered it, so channel 2 can copy it
					// below.
					int pinAfterInit = ovpOcp_CH1.Value;
					#endregion DAC_CH1_PIN

					#region DAC_CH2_PIN
					ovpOcp_CH2 = Params_LookupWithException("AO - DAC_CH2 - Pin").ToMCList();

					if (item == null || item == ovpOcp_CH2)
					{
						if (ALLOW_OVP_OCP_CH2 > 0)
						{
							val = MC_Base_Tools.DAC_Tool.Pins_Tag(mcu_new, topology, 2);
							str = MC_Base_Tools.DAC_Tool.Pins_Str(mcu_new, topology, 2);
							ovpOcp_CH2.InitializeIfNeedPersistent(val, str, 1);
						}
						else
						{
							ovpOcp_CH2.InitializeIfNeedPersistent(new int[1], new string[] { "--" });
						}
						ovpOcp_CH2.Enable = allow_CH2 && ALLOW_OVP_OCP_CH2 != 0; //0 = NotUsed
						// On an emulated DAC, channel 2 is forced onto channel 1's pin. The
						// channel 2 pin list is made read-only in every case.
						if (ovpOcp_CH2.Enable && MC_Base_Tools.DAC_Tool.isDacEmulated(mcu_new.pn, topology))
						{
							ovpOcp_CH2.Value = pinAfterInit;
						}
						ovpOcp_CH2.ReadOnly = true;
					}
					#endregion DAC_CH2_PIN
					// Runs after all AO lists are settled.
					if (mcu_new.isG474)
					{
						G4_DAC_Configuration();
					}
				}
			}
			catch (Exception ex) { MainForm.ExcInfo(ex); MC_Log.DErrorEx(this, "Delegate->AO ", -1, ex.Message); }
			return;
		}

		/// <summary>
		/// param is a rule name: "MCT", "HIT", "EIT", "PFC" or "PFC_F303TimerAux". "Timer" items
		/// get their enable flag and peripheral list on value changes. "Remap" items get a remap
		/// list, which is enabled only when there is a real choice.
		/// </summary>
		public void Params_DepCheck_DIO_TIM_Periph(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
		{
			if (func_called != null)
				func_called = "DIO_TIM_Periph";
			try
			{
				int[] val;
				string[] str;
				bool boolVar = false;
				string staticRule = "";
				if (item != null && param != null)
				{
					staticRule = param.ToString();
					if (item.Name.IndexOf("Timer") != -1)
					{
						if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
						{
							int numberDeps = item.Dependencies.Count;
							boolVar = false;
							switch (staticRule)
							{
								case "MCT":
									// An MCT timer is enabled only when it has exactly one
									// dependency.
									boolVar = (numberDeps == 1);
									break;
								case "HIT":

									// With five dependencies, the item is enabled when dependency
									// 1 is 3, or when dependency 3 is true and dependency 2 is 3.
									// For example, dep1 = 1, dep3 = true and dep2 = 3 gives true.
									// EIT below uses the same rule with the value 2.
									if (numberDeps == 5)
									{
                                        boolVar
                                        = (item.Dependencies[1].ToInt() == 3) ? true
                                        : item.Dependencies[3].ToBoolean() ? item.Dependencies[2].ToInt() == 3
                                                                : false;
                                } 
									else
									{
										boolVar = false;
									}
									break;
								case "EIT":
									if (numberDeps == 5)
									{
                                        boolVar
                                        = (item.Dependencies[1].ToInt() == 2) ? true
                                        : item.Dependencies[3].ToBoolean() ? item.Dependencies[2].ToInt() == 2
                                                                : false;
                                    }
									else
									{
										boolVar = false;
									}
									break;
								case "PFC":
									if (Utility.notSupported_inSDK.PFC.isNotSupported)
									{
										boolVar = false;
									}
									else
									{
										// PFC needs exactly two dependencies, an isF1 or isF303
										// MCU and a true dependency 1, unless PFC is flagged as
										// not supported.
										boolVar = ((numberDeps == 2) &&
											(mcu_new.isF1 || mcu_new.isF303) &&
											(item.Dependencies[1].ToBoolean() == true));
									}
									break;
								case "PFC_F303TimerAux":
									if (Utility.notSupported_inSDK.PFC.isNotSupported)
									{
										boolVar = false;
									}
									else
									{
										boolVar = ((numberDeps == 2) &&
											(mcu_new.isF303) &&
											(item.Dependencies[1].ToBoolean() == true));
									}
									break;
							}

                            // Only HIT and EIT take their topology from dependency 4; every other
                            // rule uses topology value 1.
                            eCurrentReadingTopology currentReading = (eCurrentReadingTopology)((staticRule == "EIT" || staticRule == "HIT") ? item.Dependencies[4].ToInt() : 1);
                            Periph.Timer_pin periphs = new Periph.Timer_pin(mcu_new.pn, staticRule, Utils.current_sensing_str(currentReading));
							val = periphs.getPeriph_tags;
							str = periphs.getPeriph_str;
							// When no peripheral is available, the item is disabled and its list
							// is left as it was.
							if (val.Length != 0)
							{
								item.ToMCList().InitializeIfNeedPersistent(val, str, -1, periphs.getDefault_tags);
							}
							else
							{
								boolVar = false;
							}
							if (staticRule.CompareTo("PFC_F303TimerAux") != -1)
							{
								item.Visible = mcu_new.isF303;
							}
							item.Enable = boolVar;
						}
					}
					else if (item.Name.IndexOf("Remap") != -1 && MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable))
					{
                        // Remaps read the topology from dependency 2 for HIT and EIT. The list is
                        // built for the peripheral text selected in dependency 1.
                        eCurrentReadingTopology currentReading = (eCurrentReadingTopology)((staticRule == "EIT" || staticRule == "HIT") ? item.Dependencies[2].ToInt() : 1);
                        Periph.Timer_pin periph_remaps = new Periph.Timer_pin(mcu_new.pn, staticRule, Utils.current_sensing_str(currentReading));
						System.Collections.Generic.List<string> l = periph_remaps.remap_strList(item.Dependencies[1].ToMCList().SelectedText);
						// A single remap option, or a disabled peripheral list, disables the remap
						// and leaves its list untouched.
						boolVar = l.Count > 1 && item.Dependencies[1].Enable == true;
						if (staticRule.CompareTo("PFC") == 0 && Utility.notSupported_inSDK.PFC.isNotSupported)
						{
							boolVar = false;
						}
						if (boolVar)
						{
							item.ToMCList().InitializeIfNeedPersistent(l.ConvertAll(el => Periph.EnumsUtils.get_remap_id(el)).ToArray(), l.ConvertAll(el => Periph.EnumsUtils.get_remap_description(el)).ToArray());
						}
						item.Enable = boolVar;
					}
				}
			}
			catch (Exception ex) { MainForm.ExcInfo(ex); MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message); }
			return;
		}
		/// <summary>
		/// Only acts on "M2 - DIO - MCT - Timer". That item takes the opposite of dependency 1: 8
		/// gives 1, and anything else gives 8. It is then locked read-only.
		/// </summary>
		public void Params_DepCheck_DIO_TIM_MCT(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
		{
			if (func_called != null)
				func_called = "DIO_TIM_MCT";
			try
			{
				if (item != null && item.Name == "M2 - DIO - MCT - Timer" && MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
				{
					item.DirectValue = (item.Dependencies[1].ToInt() == 8) ? 1 : 8; //tim8-tim1
					item.ReadOnly = true;
				}
			}
			catch (Exception ex) { MainForm.ExcInfo(ex); MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message); }
			return;
		}
		/// <summary>
		/// The enable flag comes from dependency 1, which must be both enabled and true. When
		/// dependency 2 raised the call and is true, the CH1 port and pin are copied to CH2 and
		/// CH3. Pin items first rebuild their GPIO list from the port in dependency 3.
		/// </summary>
		public void Params_DepCheck_DIO_TIM_MCT_Enabler(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
		{
			if (func_called != null)
				func_called = "DIO_TIM_MCT_Enabler";
			try
			{
				bool enabled = true;
				if (item != null)
				{
					int motor = MotorFromName(item.Name);
					enabled = item.Dependencies[1].Enable && item.Dependencies[1].ToBoolean();
					if (dependency != null && dependency.Name == item.Dependencies[2].Name && item.Dependencies[2].ToBoolean())
						this.set_CH2_CH3_as_CH1(motor);
					else if (item.Name.IndexOf("Pin") != -1)
					{
						int[] gpios = MC_PinManager.MCU_GPIOs_Fill((char)item.Dependencies[3].ToMCList().SelectedTag);//Port
						string[] str = MC_PinManager.MCU_GPIOs_Str(gpios);
						item.ToMCList().InitializeIfNeedPersistent(gpios, str);
						if (item.Dependencies[2].ToBoolean() == true)
							this.set_CH2_CH3_as_CH1(motor);
					}
					item.Enable = enabled;
				}
			}
			catch (Exception ex) { MainForm.ExcInfo(ex); MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message); }
			return;
		}
		/// <summary>
		/// Motor 1 uses the "M1 - " prefix, and any other value uses "M2 - ". Each port is set
		/// before its pin list, and each pin list is filled before its tag is selected, so CH1's
		/// pin tag is present in the list when it is chosen.
		/// </summary>
		private void set_CH2_CH3_as_CH1(int motor)
		{
			string prefix = (motor == 1) ? "M1 - " : "M2 - ";
			char port = (char)Params_Lookup(prefix + "DIO - MCT - Enb - CH1 - Port", false).ToMCList().SelectedTag; //Port
			int pin = Params_Lookup(prefix + "DIO - MCT - Enb - CH1 - Pin", false).ToMCList().SelectedTag; //Pin
			int[] gpios = MC_PinManager.MCU_GPIOs_Fill(port);
			string[] str = MC_PinManager.MCU_GPIOs_Str(gpios);
			//ch2
			Params_Lookup(prefix + "DIO - MCT - Enb - CH2 - Port", false).ToMCList().SelectedTag = port;
			Params_Lookup(prefix + "DIO - MCT - Enb - CH2 - Pin", false).ToMCList().InitializeIfNeedPersistent(gpios, str);
			Params_Lookup(prefix + "DIO - MCT - Enb - CH2 - Pin", false).ToMCList().SelectedTag = pin;
			//ch3
			Params_Lookup(prefix + "DIO - MCT - Enb - CH3 - Port", false).ToMCList().SelectedTag = port;
			Params_Lookup(prefix + "DIO - MCT - Enb - CH3 - Pin", false).ToMCList().InitializeIfNeedPersistent(gpios, str);
			Params_Lookup(prefix + "DIO - MCT - Enb - CH3 - Pin", false).ToMCList().SelectedTag = pin;
		}
		/// <summary>
		/// A non-negative dependency 2 value (s0Val) means the pin is fixed. In that case the list
		/// is rebuilt outright with Initialize and made read-only. Otherwise the persistent
		/// initializer keeps the user's choice and the list stays editable.
		/// </summary>
		public void Params_DepCheck_DIO_TIM_Pins(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
		{
			if (func_called != null)
				func_called = "DIO_TIM_Pins";
			try
			{
				bool enabled = true;
				bool readOnly = true;
				bool boolVar = false;
				if (item != null && param != null && item.Dependencies.Count > 0 && MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable))
				{
					if (SimpleName(item.Name) == "DIO - MCT - Pin - BKIN")
					{
						// BKIN is enabled when dependency 4 is true and dependency 3 is either
						// disabled or false. F3 and G474 parts label it BKIN2.
						enabled = (item.Dependencies[4].ToBoolean() && (!item.Dependencies[3].Enable || item.Dependencies[3].ToBoolean() == false));
						string suffix = mcu_new.isF3 || mcu_new.isG474 ? "2" : "";
						item.Title = "Motor Control Timer BKIN" + suffix;
						item.Text = "BKIN" + suffix;
					}
					if (System.Text.RegularExpressions.Regex.IsMatch(SimpleName(item.Name), @"DIO - MCT - Pin - CH[1,2,3]N"))
					{
						// Complementary CHxN pins are usable only while dependency 3 is false.
						enabled = (item.Dependencies[3].ToBoolean() == false);
					}
					Periph.Timer_pin mctPin = new Periph.Timer_pin(mcu_new.pn);
					// -2 marks a disabled dependency 2, so a disabled source counts as "not
					// fixed".
					int s0Val = ((item.Dependencies[2].Enable == true) ? item.Dependencies[2].ToInt() : -2);
					boolVar = (s0Val >= 0);
					readOnly = boolVar;
					enabled = enabled && item.Dependencies[1].Enable;
					string periphEquivalence = MC_Base_Tools.PinNameExtract(item.Name).ToString(); ;
					string periph = item.Dependencies[1].ToMCList().SelectedText;
					// The F303 PFC mains-synch pin takes its peripheral from dependency 3 instead
					// of dependency 1.
					if (mcu_new.isF303 && param.ToString().Contains("PFC") && periphEquivalence == "ACMainsSynch")
					{
						periph = item.Dependencies[3].ToMCList().SelectedText;
					}
					var pins_tag_str = mctPin.getPins_tag_str(periph, periphEquivalence);
					removeF0Pin(pins_tag_str);

					int defaultValue = mctPin.getPins_tag_default(periph, periphEquivalence, s0Val, pins_tag_str);
					int def_val_tag = -1;
					// A default of zero or less becomes tag index 0 with value -1.
					if (defaultValue <= 0)
					{
						def_val_tag = 0;
						defaultValue = -1;
					}
					// An empty pin list, or PFC flagged as unsupported, disables the item.
					if (pins_tag_str.Count == 0 || (param.ToString().Contains("PFC") && Utility.notSupported_inSDK.PFC.isNotSupported)) enabled = false;
					if (boolVar == true)
					{
						item.ToMCList().Initialize(pins_tag_str.ConvertAll(el => el.Key).ToArray(), pins_tag_str.ConvertAll(el => el.Value).ToArray(), def_val_tag, defaultValue);
					}
					else
					{
						item.ToMCList().InitializeIfNeedPersistent(pins_tag_str.ConvertAll(el => el.Key).ToArray(), pins_tag_str.ConvertAll(el => el.Value).ToArray(), def_val_tag, defaultValue);
					}
					item.Enable = enabled;
					item.ReadOnly = readOnly;
				}
			}
			catch (Exception ex) { MainForm.ExcInfo(ex); MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message); }
		}
		/// <summary>
		/// The enable flag starts from dependency 0's boolean. With two or more dependencies, DBO
		/// ports also need dependency 1 to be 1 and OCPD ports need it to be 2. Other port names
		/// keep the first result.
		/// </summary>
		public void Params_DepCheck_DIO_GPIO_Port(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
		{
			if (func_called != null)
				func_called = "DIO_GPIO_Port";
			try
			{
				if (item.Name.IndexOf("Port") >= 0 && MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
				{
					bool groupDependencies = false;
					if (item.Dependencies.Count >= 1)
					{
						groupDependencies = item.Dependencies[0].ToBoolean();
					}
					if (item.Dependencies.Count >= 2 & groupDependencies)
					{
						switch (item.Name)
						{
							case "M1 - DIO - DBO - Port":
							case "M2 - DIO - DBO - Port":
								groupDependencies = (item.Dependencies[1].ToInt() == 1); //dissipative enabled
								break;
							case "M1 - DIO - OCPD - Port":
							case "M2 - DIO - OCPD - Port":
								groupDependencies = (item.Dependencies[1].ToInt() == 2); //dissipative disabled
								break;
						}
					}
					item.Enable = groupDependencies;
				}
			}
			catch (Exception ex) { MainForm.ExcInfo(ex); MC_Log.DErrorEx(this, "Delegate->DIO_GPIO_PORT", -1, ex.Message); }
			return;
		}

		/// <summary>
		/// Changes the caller's list in place: without the internal clock, every entry labelled
		/// "F0" is dropped.
		/// </summary>
		private void removeF0Pin(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> gpios)
		{
			if (mcu_new.useInternalClock == false)
			{
				gpios.RemoveAll(el => el.Value == "F0");
			}
		}
		/// <summary>
		/// Dependency 0 is the port. A value change rebuilds the pin list for that port while
		/// keeping the pin number. A layout change copies the port's enable state.
		/// </summary>
		public void Params_DepCheck_DIO_GPIO_Pin(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
		{
			if (func_called != null)
				func_called = "DIO_GPIO_Pin";
			try
			{
				if (item != null && item.Dependencies.Count >= 1)
				{
					MC_List item_port = item.Dependencies[0].ToMCList(); //Port
					MC_List item_pin = item.ToMCList(); //Pin
					if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
					{
						updatePinList(item_port, item_pin, "D13");
					}
					if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable))
					{
						item.Enable = item.Dependencies[0].Enable;
					}
				}
			}
			catch (Exception ex) { MainForm.ExcInfo(ex); MC_Log.DErrorEx(this, "Delegate->DIO_GPIO_PIN", -1, ex.Message); }
			return;
		}

		/// <summary>
		/// The port is the port list value modulo 256. The list always has 16 pins, and pin is
		/// reduced modulo 16, so pin 18 selects index 2. The selection is set after initialization
		/// so that the tag exists in the new list.
		/// </summary>
		public void updatePinList(MC_List mc_list_port, MC_List mc_list_pin, int pin, string defaultTagPin)
		{
			System.Collections.Generic.List<int> listgpios_m3 = new System.Collections.Generic.List<int>();
			int[] gpios = null;
			string[] str = null;
			int i = 0;
			int port = 0;
			port = (mc_list_port.ToInt() % 256);
			listgpios_m3.Clear();
			int pin_m3 = 0;
			for (i = 0; i < 16; i++)
			{
				pin_m3 = (MC_PinManager.MCU_GPIO_Tag((char)port, i));
				listgpios_m3.Add(pin_m3);
			}

			gpios = listgpios_m3.ToArray();
			str = MC_PinManager.MCU_GPIOs_Str(gpios);
			i = (pin % listgpios_m3.Count);
			int pinTag = (MC_PinManager.MCU_GPIO_Tag((char)port, i));
			mc_list_pin.InitializeIfNeed(gpios, str, -1, MC_PinManager.MCU_GPIO_Tag(defaultTagPin));
			mc_list_pin.SelectedTag = pinTag;
		}

		private void updatePinList(MC_List mc_list_port, MC_List mc_list_pin, string defaultTagPin)
		{
			// The pin number is the current tag modulo 100. For example, tag 213 gives 13, which
			// stays 13 after the modulo 16 in the overload.
			updatePinList(mc_list_port, mc_list_pin, mc_list_pin.SelectedTag % 100, defaultTagPin);
		}

		#region UART_USART
		/// <summary>
		/// Only three names are handled. The USART item is enabled by dependency 1 and filled from
		/// the MCU's peripherals, and an empty list disables it. The baudrate mirrors dependency
		/// 0's enable state only when there is exactly one dependency. The remap follows the same
		/// rule as the timer remaps.
		/// </summary>
		public void Params_DepCheck_DIO_USART_Periph(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
		{
			if (func_called != null)
				func_called = "DIO_USART_Periph";
			try
			{
				int[] val;
				string[] str;
				bool boolVar = false;
				if (item != null)
				{
					if (item.Name == "M0 - DIO - Comm - USART")
					{
						if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
						{
							boolVar = item.Dependencies[1].ToBoolean();
							if (boolVar)
							{
								Periph.Usart_pin periphs = new Periph.Usart_pin(mcu_new.pn);
								val = periphs.getPeriph_tags;
								str = periphs.getPeriph_str;
								if (val.Length != 0)
								{
									item.ToMCList().InitializeIfNeedPersistent(val, str, -1, periphs.getDefault_tags);
								}
								else
								{
									boolVar = false;
								}
							}
							item.Enable = boolVar;
						}
					}
					else if (item.Name == "M0 - DIO - Comm - USART - Baudrate")
					{
						if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable))
						{
							item.Enable = (item.Dependencies.Count == 1) ? item.Dependencies[0].Enable : false;
						}
					}
					else if (item.Name == "M0 - DIO - Comm - USART - Remap" && MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable))
					{
						Periph.Usart_pin periph_remaps = new Periph.Usart_pin(mcu_new.pn);
						System.Collections.Generic.List<string> l = periph_remaps.remap_strList(item.Dependencies[1].ToMCList().SelectedText);
						boolVar = l.Count > 1 && item.Dependencies[1].Enable == true;
						if (boolVar)
						{
							item.ToMCList().InitializeIfNeedPersistent(l.ConvertAll(el => Periph.EnumsUtils.get_remap_id(el)).ToArray(), l.ConvertAll(el => Periph.EnumsUtils.get_remap_description(el)).ToArray());
						}
						item.Enable = boolVar;
					}
				}
			}
			catch (Exception ex) { MainForm.ExcInfo(ex); MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message); }
			return;
		}

		/// <summary>
		/// The same fixed-pin rule as the timer pins applies. The last initializer argument is the
		/// inverse of the fixed flag. With four or more dependencies, an enabled item also needs
		/// dependency 3 to be true.
		/// </summary>
		public void Params_DepCheck_DIO_USART_Pins(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
		{
			if (func_called != null)
				func_called = "DIO_USART_Pins";
			try
			{
				bool enabled = true;
				bool boolVar = false;
				bool readOnly = true;
				if (item != null && item.Dependencies.Count > 0 && MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue | MC_Var.eChangedWhat.LaytEnable))
				{
					Periph.Usart_pin mctPin = new Periph.Usart_pin(mcu_new.pn);
					enabled = item.Dependencies[1].Enable;
					int s0Val = ((item.Dependencies[2].Enable == true) ? item.Dependencies[2].ToInt() : -2);
					boolVar = (s0Val >= 0);
					readOnly = boolVar;
					string periph = item.Dependencies[1].ToMCList().SelectedText;
					string periphEquivalence = MC_Base_Tools.PinNameExtract(item.Name).ToString();
					var pins_tag_str = mctPin.getPins_tag_str(periph, periphEquivalence);
					removeF0Pin(pins_tag_str);
					int defaultValue = mctPin.getPins_tag_default(periph, periphEquivalence, s0Val, pins_tag_str);
					int def_val_tag = -1;
					if (defaultValue <= 0)
					{
						def_val_tag = 0;
						defaultValue = -1;
					}
					item.ToMCList().InitializeIfNeedEx(pins_tag_str.ConvertAll(el => el.Key).ToArray(), pins_tag_str.ConvertAll(el => el.Value).ToArray(), def_val_tag, defaultValue, !boolVar);
					if (item.Dependencies.Count >= 4)
					{
						if (enabled)
							enabled = item.Dependencies[3].ToBoolean();
					}
					item.Enable = enabled;
					item.ReadOnly = readOnly;
				}
			}
			catch (Exception ex) { MainForm.ExcInfo(ex); MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message); }
			return;
		}
		#endregion
		/// <summary>
		/// Only accepts the "Shared resources motors" item. Any other item, or null, throws on
		/// purpose, and the catch below logs it.
		/// </summary>
		public void Params_DepCheck_AI_PCF_SRM(MC_Var item, MC_Var dependency,
			MC_Var.eChangedWhat what, object param,
			ref string func_called)
		{
			if (func_called != null)
				func_called = "AI_PCF_SRM";
			try
			{
				if (item != null && item.Name == "M0 - AI - PCF - Shared resources motors")
				{
					bool f303 = item.Dependencies[1].ToBoolean();		//s0
					bool timer = item.Dependencies[3].ToBoolean();				//s2
					int pfc_current_sensing = item.Dependencies[2].ToMCList().SelectedTag;	    //current sensing
					eCurrentReadingTopology topology = (eCurrentReadingTopology)item.Dependencies[4].ToMCList().SelectedTag;//topology
					bool rdifferente = item.Dependencies[5].ToBoolean();					//s1

					bool isF303 = f303;
					bool isTIM2 = timer;
					int pcf_current_sensing = pfc_current_sensing;
					bool readonlyAsTRUE = rdifferente;

					// PFC current sensing other than 1, or a topology other than three-shunt,
					// forces the flag false and disabled.
					if (pcf_current_sensing != 1 /*sov3*/
						|| topology != eCurrentReadingTopology.THREE_SHUNT)
					{
						item.DirectValue = false;
						item.Enable = false;
					}
					else if (mcu_new.isF303 & readonlyAsTRUE)
					{
						item.DirectValue = true;
						item.Enable = false;
					}
					else
					{
						// Otherwise the flag is editable only on an F303 when dependencies 1 and 3
						// are both true. A disabled flag is reset to false.
						item.Enable = (mcu_new.isF303 & isF303 & isTIM2);
						if (!item.Enable)
							item.DirectValue = false;
					}
				}
				else
				{
					throw new Exception("DepCheck failed! item is null in " + func_called + " or this func was called by a bad item.");
				}
			}
			catch (Exception ex) { MainForm.ExcInfo(ex); MC_Log.DErrorEx(this, "Delegate->" + func_called, -1, ex.Message); }
		}
	}
}
