using System.Windows.Forms;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;

namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Dual.V500
{
    public partial class CS_AI_Form : MC_ParametersForm
    {
		#region Members...

          #region Group Box Controls...

          #region Tab M1 PCF members...
              /// <summary>
              /// Outer frame of the M1 protection section, at (6,455) with size 782x182. It holds
              /// the three-channel pin map, the protection settings and the one-channel pin map.
              /// Unlike those child groups, it has MC_BindingAuto set to false.
              /// </summary>
              private MC_Ctrl_GroupBox M1ProtectionGroupBox;    
              /// <summary>
              /// Children are added in this order: the phase panel, the shared inverting-input
              /// list, the output group, then the not-inverting group. Controls added earlier sit
              /// higher in z-order. Where pnl_M1_protection_G4 (at 12,37, 342x85) overlaps the
              /// not-inverting group (at 12,47, 243x108), the panel is drawn on top, so reordering
              /// these Add calls changes which one shows.
              /// </summary>
              private MC_Ctrl_GroupBox M1CompPinMap3ChGroupBox;            
              /// <summary>
              /// Holds three rows, one per phase, at y 3, 32 and 60. Each row has a row label, a
              /// "Not Inv." label, the not-inverting pin list (x 90), an "Inv." label, the
              /// inverting pin list (x 174), then the comparator list (x 266). Tab indices run 3 to
              /// 5 for the not-inverting column and 12 to 14 for the inverting column, both top to
              /// bottom. The comparator column uses 15 to 17 bottom to top (W, V, U).
              /// </summary>
              private System.Windows.Forms.Panel pnl_M1_protection_G4; 
              
              /// <summary>
              /// mC_Ctrl_List113 uses the same MC_BindingName ("phase U - Comp") as mC_Ctrl_List20
              /// in the not-inverting group, so the two have to be kept in step.
              /// </summary>
              private MC_Ctrl_List mC_Ctrl_List113;
    private MC_Ctrl_List mC_Ctrl_List112;
    private MC_Ctrl_List mC_Ctrl_List111;
    private MC_Ctrl_List mC_Ctrl_List110;
    private MC_Ctrl_List mC_Ctrl_List109;
    /// <summary>
    /// mC_Ctrl_List108 and mC_M1_Ctrl_InvInputPin carry the same MC_BindingName, "M1 - AI - PCF -
    /// Protection - COMP_EMB - Pin - Inverting input", so renaming that binding means changing both
    /// controls.
    /// </summary>
    private MC_Ctrl_List mC_Ctrl_List108;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    /// <summary>
    /// The three *_inv_dac labels all read "Inv." and head the inverting-input column; in the file
    /// they are declared V, W, U.
    /// </summary>
    private System.Windows.Forms.Label lbl_M1_ch_v_inv_dac;
    private System.Windows.Forms.Label lbl_M1_ch_w_inv_dac;
    private System.Windows.Forms.Label lbl_M1_ch_u_inv_dac;
    private MC_Ctrl_List mC_Ctrl_List105;
    private MC_Ctrl_List mC_Ctrl_List106;
    private MC_Ctrl_List mC_Ctrl_List107;
    /// <summary>
    /// Row labels do not follow field numbering: label1 is CH_U (y 8), label3 is CH_V (y 37) and
    /// label2 is CH_W (y 64). The "Not Inv." labels are likewise label9, label7 and label8 from top
    /// to bottom.
    /// </summary>
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
              
              /// <summary>
              /// Standalone inverting-input pin selector placed above the phase rows. Its
              /// Value_Position of 105 leaves room for its 100 px name column.
              /// </summary>
              private MC_Ctrl_List mC_M1_Ctrl_InvInputPin;                            
              /// <summary>
              /// Holds the per-phase output lists U, V and W at y 19, 49 and 76 inside a 110x113
              /// box at (360,47). Each list is 100 px wide, with its value starting at 45, just
              /// past the 40 px name.
              /// </summary>
              private MC_Ctrl_GroupBox M1CompOutputGroupBox;
    private MC_Ctrl_List mC_Ctrl_List24;
    private MC_Ctrl_List mC_Ctrl_List25;
    private MC_Ctrl_List mC_Ctrl_List26;
              private MC_Ctrl_GroupBox M1CompNotInvertingGroupBox;
    private MC_Ctrl_List mC_Ctrl_List20;
    private MC_Ctrl_List mC_Ctrl_List19;
    private MC_Ctrl_List mC_Ctrl_List21;
    private MC_Ctrl_List mC_Ctrl_List18;
    private MC_Ctrl_List mC_Ctrl_List22;
    private MC_Ctrl_List mC_Ctrl_List23;
              
              private MC_Ctrl_GroupBox M1ProtectionSettingGroupBox;
    private System.Windows.Forms.ComboBox M1_PCF_PRO_InvInput_CompInvTh_ComboBox;
    private MC_Ctrl_List mC_Ctrl_List14;
    private MC_Ctrl_Bool mC_Ctrl_Bool4;
    private MC_Ctrl_List mC_Ctrl_List15;
    private MC_Ctrl_Double mC_Ctrl_Double3;
    private MC_Ctrl_Double mC_Ctrl_Double2;
        
              private MC_Ctrl_GroupBox M1CompPinMap1ChGroupBox;
    private MC_Ctrl_List mC_Ctrl_List50;
    private MC_Ctrl_List mC_Ctrl_List49;
    private MC_Ctrl_List mC_Ctrl_List51;
    private MC_Ctrl_List mC_Ctrl_List48;

          #endregion Tab M1 PCF members...

    private MC_Ctrl_GroupBox groupBox13;
    private MC_Ctrl_GroupBox groupBox14;
    private MC_Ctrl_List mC_Ctrl_List32;
    private MC_Ctrl_List mC_Ctrl_List31;
    private MC_Ctrl_List mC_Ctrl_List33;
    private MC_Ctrl_List mC_Ctrl_List34;
    private MC_Ctrl_GroupBox groupBox15;
    private MC_Ctrl_Bool mC_Ctrl_Bool5;
    private System.Windows.Forms.ComboBox BVF_PRO_InvInput_CompInvTh_ComboBox;
    private MC_Ctrl_List mC_Ctrl_List47;
    private MC_Ctrl_List mC_Ctrl_List93;
    private MC_Ctrl_List mC_Ctrl_List30;
    private MC_Ctrl_Double mC_Ctrl_Double5;
    private MC_Ctrl_Double mC_Ctrl_Double4;
    private MC_Ctrl_Bool mC_Ctrl_Bool6;
    private MC_Ctrl_GroupBox groupBox12;
    private MC_Ctrl_List mC_Ctrl_List29;
    private MC_Ctrl_GroupBox groupBox9;
    private MC_Ctrl_List mCtrl_List5;
    private MC_Ctrl_List mC_Ctrl_List28;

          #region Tab M1 AMP members...
              private MC_Ctrl_GroupBox M1OpampGroupBox;
    private MC_Ctrl_GroupBox M1OpampPinMap1ChGroupBox;
    private MC_Ctrl_List mC_Ctrl_List17;
    private MC_Ctrl_List mC_Ctrl_List16;
    private MC_Ctrl_List mC_Ctrl_List1;    
              private MC_Ctrl_GroupBox M1OpampSettingGroupBox;
    private System.Windows.Forms.Button btnM1AmplifyingNetworkGainCalculate;
    private MC_Ctrl_List mC_Ctrl_List6;
    private MC_Ctrl_Double mC_Ctrl_Double9;
    private MC_Ctrl_Double mC_Ctrl_Double1;
    private MC_Ctrl_Bool mC_Ctrl_Bool2;
    private MC_Ctrl_Int mC_Ctrl_Int5;
    private MC_Ctrl_List mC_Ctrl_List39;
    private MC_Ctrl_List mC_Ctrl_List40;    
              private MC_Ctrl_GroupBox M1OpampPinMap3ChGroupBox;
    private MC_Ctrl_GroupBox M1OpampNotInvertingGroupBox;
    private MC_Ctrl_List mC_Ctrl_List7;
    private MC_Ctrl_List mC_Ctrl_List9;
    private MC_Ctrl_List mC_Ctrl_List8;
              private MC_Ctrl_GroupBox M1OpampOutputGroupBox;
    private MC_Ctrl_List mC_Ctrl_List13;
    private MC_Ctrl_List mC_Ctrl_List12;
              private MC_Ctrl_GroupBox M1OpampInvertingGroupBox;
    private MC_Ctrl_List mC_Ctrl_List10;
    private MC_Ctrl_List mC_Ctrl_List11;
    
          #endregion Tab M1 AMP members...

          #region Tab M1 ADC members...
              private MC_Ctrl_GroupBox M1ADCGroupBox;
    private MC_Ctrl_GroupBox M1ADCPinMap1ChGroupBox;
    private MC_Ctrl_List mC_Ctrl_List37;
              private MC_Ctrl_GroupBox M1ADCPinMap3ChGroupBox;
    private MC_Ctrl_List mC_Ctrl_List3;
    private MC_Ctrl_List mC_Ctrl_List4;
    private MC_Ctrl_List mC_Ctrl_List5;
              private MC_Ctrl_GroupBox M1ADCSettingGroupBox;
    private MC_Ctrl_Int mC_Ctrl_Int4;
    private MC_Ctrl_List mCtrl_List1;
    private MC_Ctrl_List mC_Ctrl_List2;
    private MC_Ctrl_Int mC_Ctrl_Int1;
           
          #endregion Tab M1 ADC members...

          #region FOC settings members...    
              private MC_Ctrl_GroupBox groupBox17;
    private MC_Ctrl_GroupBox groupBox18;
    private MC_Ctrl_List mC_Ctrl_List36;
              private MC_Ctrl_GroupBox groupBox16;
    private MC_Ctrl_List mCtrl_List6;
    private MC_Ctrl_List mC_Ctrl_List35;
          #endregion FOC settings members...

            

          #endregion Group Box Controls...

          #region Tab Controls...

              private System.Windows.Forms.TabControl tabControl1;
    
              #region Tab M1 PCF (phase current feedback)...
                  private System.Windows.Forms.TabPage tabPageM1_PCF;    
              
                      #region Panels...
                          #region M1 params...
                          private System.Windows.Forms.Panel panelM1Params;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox26;
        private MC_Ctrl_Bool mC_Ctrl_Bool16;
        private MC_Ctrl_GroupBox ctrl_M1_PCF_PGA_GroupBox;
        private MC_Ctrl_Bool_TwoChoice mCtrl_Bool1;
        private MC_Ctrl_GroupBox ctrl_M1_PCF_HW_OCP_GroupBox;
        private System.Windows.Forms.RadioButton M1_rdbNone;
        private System.Windows.Forms.RadioButton M1_rdbOCU;
        private System.Windows.Forms.RadioButton M1_rdbHWOCP;
                          #endregion M1 params...                      
                      #endregion Panels...
                  
              #endregion Tab M1 PCF (phase current feedback)...

              #region Tab M2 PCF (phase current feedback)...
                  private System.Windows.Forms.TabPage tabPageM2_PCF;    
              
                      #region Panels...
                          #region M2 params...
                          private System.Windows.Forms.Panel panelM2Params;
        private MC_Ctrl_GroupBox ctrl_M2_PCF_PGA_GroupBox;
        private MC_Ctrl_Bool_TwoChoice mC_Ctrl_Bool_TwoChoice1;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox7;
        private MC_Ctrl_Bool mC_Ctrl_Bool19;
        private MC_Ctrl_GroupBox M2OpampGroupBox;
        private MC_Ctrl_GroupBox M2OpampPinMap1ChGroupBox;
        private MC_Ctrl_List mC_Ctrl_List67;
        private MC_Ctrl_List mC_Ctrl_List68;
        private MC_Ctrl_List mC_Ctrl_List69;
        private MC_Ctrl_GroupBox M2OpampSettingGroupBox;
        private System.Windows.Forms.Button btnM2AmplifyingNetworkGainCalculate;
        private MC_Ctrl_List mC_Ctrl_List64;
        private MC_Ctrl_Double mC_Ctrl_Double10;
        private MC_Ctrl_Double mC_Ctrl_Double6;
        private MC_Ctrl_Bool mC_Ctrl_Bool14;
        private MC_Ctrl_Int mC_Ctrl_Int8;
        private MC_Ctrl_List mC_Ctrl_List65;
        private MC_Ctrl_List mC_Ctrl_List66;
        private MC_Ctrl_GroupBox M2OpampPinMap3ChGroupBox;
        private MC_Ctrl_GroupBox M2OpampNotInvertingGroupBox;
        private MC_Ctrl_List mC_Ctrl_List70;
        private MC_Ctrl_List mC_Ctrl_List71;
        private MC_Ctrl_List mC_Ctrl_List72;
        private MC_Ctrl_GroupBox M2OpampOutputGroupBox;
        private MC_Ctrl_List mC_Ctrl_List73;
        private MC_Ctrl_List mC_Ctrl_List74;
        private MC_Ctrl_GroupBox M2OpampInvertingGroupBox;
        private MC_Ctrl_List mC_Ctrl_List75;
        private MC_Ctrl_List mC_Ctrl_List76;
        private MC_Ctrl_GroupBox M2ProtectionGroupBox;
        private MC_Ctrl_GroupBox M2ProtectionSettingGroupBox;
        private System.Windows.Forms.ComboBox M2_PCF_PRO_InvInput_CompInvTh_ComboBox;
        private MC_Ctrl_List mC_Ctrl_List77;
        private MC_Ctrl_Bool mC_Ctrl_Bool15;
        private MC_Ctrl_List mC_Ctrl_List78;
        private MC_Ctrl_Double mC_Ctrl_Double7;
        private MC_Ctrl_Double mC_Ctrl_Double8;
        private MC_Ctrl_GroupBox M2CompPinMap3ChGroupBox;
        /// <summary>
        /// pnl_M2_protection_G4 with lists 114 to 122 and labels 4 to 6 and 10 to 15 is the M2
        /// counterpart of the M1 phase grid, with nine lists and nine labels on each side.
        /// mC_M2_Ctrl_InvInputPin likewise matches mC_M1_Ctrl_InvInputPin, so an edit to one
        /// motor's grid should be made on the other as well.
        /// </summary>
        private System.Windows.Forms.Panel pnl_M2_protection_G4;
        private MC_Ctrl_List mC_Ctrl_List114;
        private MC_Ctrl_List mC_Ctrl_List115;
        private MC_Ctrl_List mC_Ctrl_List116;
        private MC_Ctrl_List mC_Ctrl_List117;
        private MC_Ctrl_List mC_Ctrl_List118;
        private MC_Ctrl_List mC_Ctrl_List119;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private MC_Ctrl_List mC_Ctrl_List120;
        private MC_Ctrl_List mC_Ctrl_List121;
        private MC_Ctrl_List mC_Ctrl_List122;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private MC_Ctrl_List mC_M2_Ctrl_InvInputPin;
        private MC_Ctrl_GroupBox M2CompOutputGroupBox;
        private MC_Ctrl_List mC_Ctrl_List84;
        private MC_Ctrl_List mC_Ctrl_List85;
        private MC_Ctrl_List mC_Ctrl_List86;
        private MC_Ctrl_GroupBox M2CompNotInvertingGroupBox;
        private MC_Ctrl_List mC_Ctrl_List87;
        private MC_Ctrl_List mC_Ctrl_List88;
        private MC_Ctrl_List mC_Ctrl_List89;
        private MC_Ctrl_List mC_Ctrl_List90;
        private MC_Ctrl_List mC_Ctrl_List91;
        private MC_Ctrl_List mC_Ctrl_List92;
        private MC_Ctrl_GroupBox M2CompPinMap1ChGroupBox;
        private MC_Ctrl_List mC_Ctrl_List79;
        private MC_Ctrl_List mC_Ctrl_List80;
        private MC_Ctrl_List mC_Ctrl_List81;
        private MC_Ctrl_List mC_Ctrl_List82;
        private MC_Ctrl_GroupBox ctrl_M2_PCF_HW_OCP_GroupBox;
        private System.Windows.Forms.RadioButton M2_rdbNone;
        private System.Windows.Forms.RadioButton M2_rdbOCU;
        private System.Windows.Forms.RadioButton M2_rdbHWOCP;
        private MC_Ctrl_GroupBox M2ADCGroupBox;
        private MC_Ctrl_GroupBox M2ADCPinMap1ChGroupBox;
        private MC_Ctrl_List mC_Ctrl_List55;
        private MC_Ctrl_GroupBox M2ADCPinMap3ChGroupBox;
        private MC_Ctrl_List mC_Ctrl_List56;
        private MC_Ctrl_List mC_Ctrl_List57;
        private MC_Ctrl_List mC_Ctrl_List61;
        private MC_Ctrl_GroupBox M2ADCSettingGroupBox;
        private MC_Ctrl_Int mC_Ctrl_Int6;
        private MC_Ctrl_List mC_Ctrl_List62;
        private MC_Ctrl_List mC_Ctrl_List63;
        private MC_Ctrl_Int mC_Ctrl_Int7;
                          #endregion M2 params...                      
                      #endregion Panels...
                  
              #endregion Tab M2 PCF (phase current feedback)...

              #region Tab BVF (bus voltafe feedback)...
                  private System.Windows.Forms.TabPage tabPageBVF;    

        private MC_Ctrl_Bool mC_duplicateMotorConf;
        private MC_Ctrl_GroupBox groupBox11;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btn_M1_BusVoltagePartitioning;
        private MC_Ctrl_Double mC_Ctrl_Double13;
        private MC_Ctrl_Bool mC_M1_useR3;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btn_M2_BusVoltagePartitioning;
        private MC_Ctrl_Double mC_Ctrl_Double12;
        private MC_Ctrl_Bool mC_M2_useR3;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox5;
        private MC_Ctrl_List mC_Ctrl_List58;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox6;
        private MC_Ctrl_List mC_Ctrl_List59;
        private MC_Ctrl_List mC_Ctrl_List60;
                  #endregion Tab BVF (bus voltafe feedback)...

                  #region Tab TF (temperature feedback)...
                  private System.Windows.Forms.TabPage tabPageTF;    
                      #region Panels...
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox1;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox2;
        private MC_Ctrl_List mC_Ctrl_List52;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox3;
        private MC_Ctrl_List mC_Ctrl_List53;
        private MC_Ctrl_List mC_Ctrl_List54;
                      #endregion Panels...
                  #endregion Tab TF (temperature feedback)...

         #region Tab PFC 
        private System.Windows.Forms.TabPage tabPagePFC;
        private System.Windows.Forms.Panel pnl_F303;
        #region Selection Panel
        private System.Windows.Forms.GroupBox grp_PFC_CurrentSensingTopology;
        private MC_Ctrl_Bool_TwoChoice mC_Ctrl_Bool_TwoChoice2;
        private System.Windows.Forms.GroupBox grp_PFC_OverCurrentProtectionTopology;
        private MC_Ctrl_Radio rb_OCP_Embedded_HW;
        private MC_Ctrl_Radio rb_OCP_External;
        private MC_Ctrl_Radio rb_OCP_NoProtection;
        #endregion Selection Panel
        #region Protection group
        private System.Windows.Forms.GroupBox grp_PFC_Protection;
        private MC_Ctrl_GroupBox grp_PFC_protection_Pin;
        private MC_Ctrl_List lst_PFC_Protection_Pin_Out;
        private MC_Ctrl_List mC_Ctrl_List27;
        private MC_Ctrl_List mC_Ctrl_List38;
        private MC_Ctrl_List mC_Ctrl_List94;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox8;
        private System.Windows.Forms.Panel pnl_protection;
        private System.Windows.Forms.ComboBox cmb_PFC_Protection_inverting_input;
        private MC_Ctrl_List lst_PFC_Protection_inverting_input;
        private MC_Ctrl_Double mC_Ctrl_Double11;
        private MC_Ctrl_Bool chk_PFC_Protection_Output_Enable;
        private MC_Ctrl_Double PFC_Protection_inverting_input;
        private MC_Ctrl_List mC_Ctrl_List95;
        #endregion Protection group
        #region CurrentSensing group
        private System.Windows.Forms.GroupBox grp_PFC_currentSensing;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox9;
        private MC_Ctrl_List mC_Ctrl_List96;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox10;
        private MC_Ctrl_List mC_Ctrl_List97;
        private MC_Ctrl_List mC_Ctrl_List98;
        #endregion 
        #region VoltageSensing group
        private System.Windows.Forms.GroupBox grp_PFC_voltageSensing;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox13;
        private MC_Ctrl_List mC_Ctrl_List99;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox14;
        private MC_Ctrl_List mC_Ctrl_List100;
        private MC_Ctrl_List mC_Ctrl_List101;
        #endregion 
        #region OPAMP group
        private System.Windows.Forms.GroupBox grp_PFC_sensing_OPAMP;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox11;
        private MC_Ctrl_List mC_Ctrl_List102;
        private MC_Ctrl_List lst_PFC_OPAMP_Pin_Inv;
        private MC_Ctrl_List mC_Ctrl_List103;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox12;
        private MC_Ctrl_Double mC_Ctrl_Double14;
        private MC_Ctrl_List mC_Ctrl_List104;
        private MC_Ctrl_List lst_PFC_InternalGain;
        private MC_Ctrl_List lst_PFC_OPAMP_GainType;
        #endregion
        private System.Windows.Forms.Panel pnl_F103 ;
        private MC_Ctrl_GroupBox groupBox22;
                      #region Panels...
        private MC_Ctrl_GroupBox groupBox23;
        private MC_Ctrl_List mC_Ctrl_List42;
        private MC_Ctrl_GroupBox groupBox24;
        private MC_Ctrl_List mC_Ctrl_List43;
        private MC_Ctrl_List mC_Ctrl_List44;
        private MC_Ctrl_GroupBox groupBox19;
        private MC_Ctrl_GroupBox groupBox20;
        private MC_Ctrl_List mC_Ctrl_List41;
        private MC_Ctrl_GroupBox groupBox21;
        private MC_Ctrl_List mC_Ctrl_List45;
        private MC_Ctrl_List mC_Ctrl_List46;
        #endregion

        #endregion Tab PFC

          #endregion Tab Controls...
        #endregion Members...

          #region InitializeComponent...
          /// <summary>
          /// Builds the whole form in three passes. First every control is constructed, then layout
          /// is suspended on each container, then each control is configured and added to its
          /// parent. The remaining setup continues in InitializeComponentPart2 through Part7. All
          /// fields are constructed before any Controls.Add call because a field that is still null
          /// when its parent adds it is never placed in that parent. Suspending layout first stops
          /// each Controls.Add and Location change from triggering a layout pass of the container.
          /// </summary>
          private void InitializeComponent()
          {
              #region Creates controls
              this.M1ProtectionGroupBox = new MC_Ctrl_GroupBox();
              this.M1CompPinMap3ChGroupBox = new MC_Ctrl_GroupBox();
              this.pnl_M1_protection_G4 = new System.Windows.Forms.Panel();
              this.mC_Ctrl_List113 = new MC_Ctrl_List();
              this.mC_Ctrl_List112 = new MC_Ctrl_List();
              this.mC_Ctrl_List111 = new MC_Ctrl_List();
              this.mC_Ctrl_List110 = new MC_Ctrl_List();
              this.mC_Ctrl_List109 = new MC_Ctrl_List();
              this.mC_Ctrl_List108 = new MC_Ctrl_List();
              this.label7 = new System.Windows.Forms.Label();
              this.label8 = new System.Windows.Forms.Label();
              this.label9 = new System.Windows.Forms.Label();
              this.lbl_M1_ch_v_inv_dac = new System.Windows.Forms.Label();
              this.lbl_M1_ch_w_inv_dac = new System.Windows.Forms.Label();
              this.lbl_M1_ch_u_inv_dac = new System.Windows.Forms.Label();
              this.mC_Ctrl_List105 = new MC_Ctrl_List();
              this.mC_Ctrl_List106 = new MC_Ctrl_List();
              this.mC_Ctrl_List107 = new MC_Ctrl_List();
              this.label3 = new System.Windows.Forms.Label();
              this.label2 = new System.Windows.Forms.Label();
              this.label1 = new System.Windows.Forms.Label();
              this.mC_M1_Ctrl_InvInputPin = new MC_Ctrl_List();
              this.M1CompOutputGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List24 = new MC_Ctrl_List();
              this.mC_Ctrl_List25 = new MC_Ctrl_List();
              this.mC_Ctrl_List26 = new MC_Ctrl_List();
              this.M1CompNotInvertingGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List20 = new MC_Ctrl_List();
              this.mC_Ctrl_List19 = new MC_Ctrl_List();
              this.mC_Ctrl_List21 = new MC_Ctrl_List();
              this.mC_Ctrl_List18 = new MC_Ctrl_List();
              this.mC_Ctrl_List22 = new MC_Ctrl_List();
              this.mC_Ctrl_List23 = new MC_Ctrl_List();
              this.M1ProtectionSettingGroupBox = new MC_Ctrl_GroupBox();
              this.M1_PCF_PRO_InvInput_CompInvTh_ComboBox = new System.Windows.Forms.ComboBox();
              this.mC_Ctrl_List14 = new MC_Ctrl_List();
              this.mC_Ctrl_Bool4 = new MC_Ctrl_Bool();
              this.mC_Ctrl_List15 = new MC_Ctrl_List();
              this.mC_Ctrl_Double3 = new MC_Ctrl_Double();
              this.mC_Ctrl_Double2 = new MC_Ctrl_Double();
              this.M1CompPinMap1ChGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List50 = new MC_Ctrl_List();
              this.mC_Ctrl_List49 = new MC_Ctrl_List();
              this.mC_Ctrl_List51 = new MC_Ctrl_List();
              this.mC_Ctrl_List48 = new MC_Ctrl_List();
              this.groupBox13 = new MC_Ctrl_GroupBox();
              this.groupBox14 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List32 = new MC_Ctrl_List();
              this.mC_Ctrl_List31 = new MC_Ctrl_List();
              this.mC_Ctrl_List33 = new MC_Ctrl_List();
              this.mC_Ctrl_List34 = new MC_Ctrl_List();
              this.groupBox15 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_Bool5 = new MC_Ctrl_Bool();
              this.BVF_PRO_InvInput_CompInvTh_ComboBox = new System.Windows.Forms.ComboBox();
              this.mC_Ctrl_List47 = new MC_Ctrl_List();
              this.mC_Ctrl_List93 = new MC_Ctrl_List();
              this.mC_Ctrl_List30 = new MC_Ctrl_List();
              this.mC_Ctrl_Double5 = new MC_Ctrl_Double();
              this.mC_Ctrl_Double4 = new MC_Ctrl_Double();
              this.mC_Ctrl_Bool6 = new MC_Ctrl_Bool();
              this.groupBox12 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List29 = new MC_Ctrl_List();
              this.groupBox9 = new MC_Ctrl_GroupBox();
              this.mCtrl_List5 = new MC_Ctrl_List();
              this.mC_Ctrl_List28 = new MC_Ctrl_List();
              this.M1OpampGroupBox = new MC_Ctrl_GroupBox();
              this.M1OpampPinMap1ChGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List17 = new MC_Ctrl_List();
              this.mC_Ctrl_List16 = new MC_Ctrl_List();
              this.mC_Ctrl_List1 = new MC_Ctrl_List();
              this.M1OpampSettingGroupBox = new MC_Ctrl_GroupBox();
              this.btnM1AmplifyingNetworkGainCalculate = new System.Windows.Forms.Button();
              this.mC_Ctrl_List6 = new MC_Ctrl_List();
              this.mC_Ctrl_Double9 = new MC_Ctrl_Double();
              this.mC_Ctrl_Double1 = new MC_Ctrl_Double();
              this.mC_Ctrl_Bool2 = new MC_Ctrl_Bool();
              this.mC_Ctrl_Int5 = new MC_Ctrl_Int();
              this.mC_Ctrl_List39 = new MC_Ctrl_List();
              this.mC_Ctrl_List40 = new MC_Ctrl_List();
              this.M1OpampPinMap3ChGroupBox = new MC_Ctrl_GroupBox();
              this.M1OpampNotInvertingGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List7 = new MC_Ctrl_List();
              this.mC_Ctrl_List9 = new MC_Ctrl_List();
              this.mC_Ctrl_List8 = new MC_Ctrl_List();
              this.M1OpampOutputGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List13 = new MC_Ctrl_List();
              this.mC_Ctrl_List12 = new MC_Ctrl_List();
              this.M1OpampInvertingGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List10 = new MC_Ctrl_List();
              this.mC_Ctrl_List11 = new MC_Ctrl_List();
              this.M1ADCGroupBox = new MC_Ctrl_GroupBox();
              this.M1ADCPinMap1ChGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List37 = new MC_Ctrl_List();
              this.M1ADCPinMap3ChGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List3 = new MC_Ctrl_List();
              this.mC_Ctrl_List4 = new MC_Ctrl_List();
              this.mC_Ctrl_List5 = new MC_Ctrl_List();
              this.M1ADCSettingGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_Int4 = new MC_Ctrl_Int();
              this.mCtrl_List1 = new MC_Ctrl_List();
              this.mC_Ctrl_List2 = new MC_Ctrl_List();
              this.mC_Ctrl_Int1 = new MC_Ctrl_Int();
              this.groupBox17 = new MC_Ctrl_GroupBox();
              this.groupBox18 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List36 = new MC_Ctrl_List();
              this.groupBox16 = new MC_Ctrl_GroupBox();
              this.mCtrl_List6 = new MC_Ctrl_List();
              this.mC_Ctrl_List35 = new MC_Ctrl_List();
              this.tabControl1 = new System.Windows.Forms.TabControl();
              this.tabPageM1_PCF = new System.Windows.Forms.TabPage();
              this.panelM1Params = new System.Windows.Forms.Panel();
              this.mC_Ctrl_GroupBox26 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_Bool16 = new MC_Ctrl_Bool();
              this.ctrl_M1_PCF_PGA_GroupBox = new MC_Ctrl_GroupBox();
              this.mCtrl_Bool1 = new MC_Ctrl_Bool_TwoChoice();
              this.ctrl_M1_PCF_HW_OCP_GroupBox = new MC_Ctrl_GroupBox();
              this.M1_rdbNone = new System.Windows.Forms.RadioButton();
              this.M1_rdbOCU = new System.Windows.Forms.RadioButton();
              this.M1_rdbHWOCP = new System.Windows.Forms.RadioButton();
              this.tabPageM2_PCF = new System.Windows.Forms.TabPage();
              this.panelM2Params = new System.Windows.Forms.Panel();
              this.ctrl_M2_PCF_PGA_GroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_Bool_TwoChoice1 = new MC_Ctrl_Bool_TwoChoice();
              this.mC_Ctrl_GroupBox7 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_Bool19 = new MC_Ctrl_Bool();
              this.M2OpampGroupBox = new MC_Ctrl_GroupBox();
              this.M2OpampPinMap1ChGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List67 = new MC_Ctrl_List();
              this.mC_Ctrl_List68 = new MC_Ctrl_List();
              this.mC_Ctrl_List69 = new MC_Ctrl_List();
              this.M2OpampSettingGroupBox = new MC_Ctrl_GroupBox();
              this.btnM2AmplifyingNetworkGainCalculate = new System.Windows.Forms.Button();
              this.mC_Ctrl_List64 = new MC_Ctrl_List();
              this.mC_Ctrl_Double10 = new MC_Ctrl_Double();
              this.mC_Ctrl_Double6 = new MC_Ctrl_Double();
              this.mC_Ctrl_Bool14 = new MC_Ctrl_Bool();
              this.mC_Ctrl_Int8 = new MC_Ctrl_Int();
              this.mC_Ctrl_List65 = new MC_Ctrl_List();
              this.mC_Ctrl_List66 = new MC_Ctrl_List();
              this.M2OpampPinMap3ChGroupBox = new MC_Ctrl_GroupBox();
              this.M2OpampNotInvertingGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List70 = new MC_Ctrl_List();
              this.mC_Ctrl_List71 = new MC_Ctrl_List();
              this.mC_Ctrl_List72 = new MC_Ctrl_List();
              this.M2OpampOutputGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List73 = new MC_Ctrl_List();
              this.mC_Ctrl_List74 = new MC_Ctrl_List();
              this.M2OpampInvertingGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List75 = new MC_Ctrl_List();
              this.mC_Ctrl_List76 = new MC_Ctrl_List();
              this.M2ProtectionGroupBox = new MC_Ctrl_GroupBox();
              this.M2ProtectionSettingGroupBox = new MC_Ctrl_GroupBox();
              this.M2_PCF_PRO_InvInput_CompInvTh_ComboBox = new System.Windows.Forms.ComboBox();
              this.mC_Ctrl_List77 = new MC_Ctrl_List();
              this.mC_Ctrl_Bool15 = new MC_Ctrl_Bool();
              this.mC_Ctrl_List78 = new MC_Ctrl_List();
              this.mC_Ctrl_Double7 = new MC_Ctrl_Double();
              this.mC_Ctrl_Double8 = new MC_Ctrl_Double();
              this.M2CompPinMap3ChGroupBox = new MC_Ctrl_GroupBox();
              this.pnl_M2_protection_G4 = new System.Windows.Forms.Panel();
              this.mC_Ctrl_List114 = new MC_Ctrl_List();
              this.mC_Ctrl_List115 = new MC_Ctrl_List();
              this.mC_Ctrl_List116 = new MC_Ctrl_List();
              this.mC_Ctrl_List117 = new MC_Ctrl_List();
              this.mC_Ctrl_List118 = new MC_Ctrl_List();
              this.mC_Ctrl_List119 = new MC_Ctrl_List();
              this.label4 = new System.Windows.Forms.Label();
              this.label5 = new System.Windows.Forms.Label();
              this.label6 = new System.Windows.Forms.Label();
              this.label10 = new System.Windows.Forms.Label();
              this.label11 = new System.Windows.Forms.Label();
              this.label12 = new System.Windows.Forms.Label();
              this.mC_Ctrl_List120 = new MC_Ctrl_List();
              this.mC_Ctrl_List121 = new MC_Ctrl_List();
              this.mC_Ctrl_List122 = new MC_Ctrl_List();
              this.label13 = new System.Windows.Forms.Label();
              this.label14 = new System.Windows.Forms.Label();
              this.label15 = new System.Windows.Forms.Label();
              this.mC_M2_Ctrl_InvInputPin = new MC_Ctrl_List();
              this.M2CompOutputGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List84 = new MC_Ctrl_List();
              this.mC_Ctrl_List85 = new MC_Ctrl_List();
              this.mC_Ctrl_List86 = new MC_Ctrl_List();
              this.M2CompNotInvertingGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List87 = new MC_Ctrl_List();
              this.mC_Ctrl_List88 = new MC_Ctrl_List();
              this.mC_Ctrl_List89 = new MC_Ctrl_List();
              this.mC_Ctrl_List90 = new MC_Ctrl_List();
              this.mC_Ctrl_List91 = new MC_Ctrl_List();
              this.mC_Ctrl_List92 = new MC_Ctrl_List();
              this.M2CompPinMap1ChGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List79 = new MC_Ctrl_List();
              this.mC_Ctrl_List80 = new MC_Ctrl_List();
              this.mC_Ctrl_List81 = new MC_Ctrl_List();
              this.mC_Ctrl_List82 = new MC_Ctrl_List();
              this.ctrl_M2_PCF_HW_OCP_GroupBox = new MC_Ctrl_GroupBox();
              this.M2_rdbNone = new System.Windows.Forms.RadioButton();
              this.M2_rdbOCU = new System.Windows.Forms.RadioButton();
              this.M2_rdbHWOCP = new System.Windows.Forms.RadioButton();
              this.M2ADCGroupBox = new MC_Ctrl_GroupBox();
              this.M2ADCPinMap1ChGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List55 = new MC_Ctrl_List();
              this.M2ADCPinMap3ChGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List56 = new MC_Ctrl_List();
              this.mC_Ctrl_List57 = new MC_Ctrl_List();
              this.mC_Ctrl_List61 = new MC_Ctrl_List();
              this.M2ADCSettingGroupBox = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_Int6 = new MC_Ctrl_Int();
              this.mC_Ctrl_List62 = new MC_Ctrl_List();
              this.mC_Ctrl_List63 = new MC_Ctrl_List();
              this.mC_Ctrl_Int7 = new MC_Ctrl_Int();
              this.tabPageBVF = new System.Windows.Forms.TabPage();
              this.mC_duplicateMotorConf = new MC_Ctrl_Bool();
              this.groupBox11 = new MC_Ctrl_GroupBox();
              this.panel2 = new System.Windows.Forms.Panel();
              this.btn_M1_BusVoltagePartitioning = new System.Windows.Forms.Button();
              this.mC_Ctrl_Double13 = new MC_Ctrl_Double();
              this.mC_M1_useR3 = new MC_Ctrl_Bool();
              this.mC_Ctrl_GroupBox4 = new MC_Ctrl_GroupBox();
              this.panel3 = new System.Windows.Forms.Panel();
              this.btn_M2_BusVoltagePartitioning = new System.Windows.Forms.Button();
              this.mC_Ctrl_Double12 = new MC_Ctrl_Double();
              this.mC_M2_useR3 = new MC_Ctrl_Bool();
              this.mC_Ctrl_GroupBox5 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List58 = new MC_Ctrl_List();
              this.mC_Ctrl_GroupBox6 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List59 = new MC_Ctrl_List();
              this.mC_Ctrl_List60 = new MC_Ctrl_List();
              this.tabPageTF = new System.Windows.Forms.TabPage();
              this.mC_Ctrl_GroupBox1 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_GroupBox2 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List52 = new MC_Ctrl_List();
              this.mC_Ctrl_GroupBox3 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List53 = new MC_Ctrl_List();
              this.mC_Ctrl_List54 = new MC_Ctrl_List();
              this.tabPagePFC = new System.Windows.Forms.TabPage();
              this.pnl_F303 = new System.Windows.Forms.Panel();
              this.grp_PFC_CurrentSensingTopology = new System.Windows.Forms.GroupBox();
              this.mC_Ctrl_Bool_TwoChoice2 = new MC_Ctrl_Bool_TwoChoice();
              this.grp_PFC_OverCurrentProtectionTopology = new System.Windows.Forms.GroupBox();
              this.rb_OCP_Embedded_HW = new MC_Ctrl_Radio();
              this.rb_OCP_External = new MC_Ctrl_Radio();
              this.rb_OCP_NoProtection = new MC_Ctrl_Radio();
              this.grp_PFC_Protection = new System.Windows.Forms.GroupBox();
              this.grp_PFC_protection_Pin = new MC_Ctrl_GroupBox();
              this.lst_PFC_Protection_Pin_Out = new MC_Ctrl_List();
              this.mC_Ctrl_List27 = new MC_Ctrl_List();
              this.mC_Ctrl_List38 = new MC_Ctrl_List();
              this.mC_Ctrl_List94 = new MC_Ctrl_List();
              this.mC_Ctrl_GroupBox8 = new MC_Ctrl_GroupBox();
              this.pnl_protection = new System.Windows.Forms.Panel();
              this.cmb_PFC_Protection_inverting_input = new System.Windows.Forms.ComboBox();
              this.lst_PFC_Protection_inverting_input = new MC_Ctrl_List();
              this.mC_Ctrl_Double11 = new MC_Ctrl_Double();
              this.chk_PFC_Protection_Output_Enable = new MC_Ctrl_Bool();
              this.PFC_Protection_inverting_input = new MC_Ctrl_Double();
              this.mC_Ctrl_List95 = new MC_Ctrl_List();
              this.grp_PFC_currentSensing = new System.Windows.Forms.GroupBox();
              this.mC_Ctrl_GroupBox9 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List96 = new MC_Ctrl_List();
              this.mC_Ctrl_GroupBox10 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List97 = new MC_Ctrl_List();
              this.mC_Ctrl_List98 = new MC_Ctrl_List();
              this.grp_PFC_voltageSensing = new System.Windows.Forms.GroupBox();
              this.mC_Ctrl_GroupBox13 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List99 = new MC_Ctrl_List();
              this.mC_Ctrl_GroupBox14 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List100 = new MC_Ctrl_List();
              this.mC_Ctrl_List101 = new MC_Ctrl_List();
              this.grp_PFC_sensing_OPAMP = new System.Windows.Forms.GroupBox();
              this.mC_Ctrl_GroupBox11 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List102 = new MC_Ctrl_List();
              this.lst_PFC_OPAMP_Pin_Inv = new MC_Ctrl_List();
              this.mC_Ctrl_List103 = new MC_Ctrl_List();
              this.mC_Ctrl_GroupBox12 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_Double14 = new MC_Ctrl_Double();
              this.mC_Ctrl_List104 = new MC_Ctrl_List();
              this.lst_PFC_InternalGain = new MC_Ctrl_List();
              this.lst_PFC_OPAMP_GainType = new MC_Ctrl_List();
              this.pnl_F103 = new System.Windows.Forms.Panel();
              this.groupBox22 = new MC_Ctrl_GroupBox();
              this.groupBox23 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List42 = new MC_Ctrl_List();
              this.groupBox24 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List43 = new MC_Ctrl_List();
              this.mC_Ctrl_List44 = new MC_Ctrl_List();
              this.groupBox19 = new MC_Ctrl_GroupBox();
              this.groupBox20 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List41 = new MC_Ctrl_List();
              this.groupBox21 = new MC_Ctrl_GroupBox();
              this.mC_Ctrl_List45 = new MC_Ctrl_List();
              this.mC_Ctrl_List46 = new MC_Ctrl_List();
              #endregion

              #region Suspends layout
              this.M1ProtectionGroupBox.SuspendLayout();
              this.M1CompPinMap3ChGroupBox.SuspendLayout();
              this.pnl_M1_protection_G4.SuspendLayout();
              this.M1CompOutputGroupBox.SuspendLayout();
              this.M1CompNotInvertingGroupBox.SuspendLayout();
              this.M1ProtectionSettingGroupBox.SuspendLayout();
              this.M1CompPinMap1ChGroupBox.SuspendLayout();
              this.groupBox13.SuspendLayout();
              this.groupBox14.SuspendLayout();
              this.groupBox15.SuspendLayout();
              this.groupBox12.SuspendLayout();
              this.groupBox9.SuspendLayout();
              this.M1OpampGroupBox.SuspendLayout();
              this.M1OpampPinMap1ChGroupBox.SuspendLayout();
              this.M1OpampSettingGroupBox.SuspendLayout();
              this.M1OpampPinMap3ChGroupBox.SuspendLayout();
              this.M1OpampNotInvertingGroupBox.SuspendLayout();
              this.M1OpampOutputGroupBox.SuspendLayout();
              this.M1OpampInvertingGroupBox.SuspendLayout();
              this.M1ADCGroupBox.SuspendLayout();
              this.M1ADCPinMap1ChGroupBox.SuspendLayout();
              this.M1ADCPinMap3ChGroupBox.SuspendLayout();
              this.M1ADCSettingGroupBox.SuspendLayout();
              this.groupBox17.SuspendLayout();
              this.groupBox18.SuspendLayout();
              this.groupBox16.SuspendLayout();
              this.tabControl1.SuspendLayout();
              this.tabPageM1_PCF.SuspendLayout();
              this.panelM1Params.SuspendLayout();
              this.mC_Ctrl_GroupBox26.SuspendLayout();
              this.ctrl_M1_PCF_PGA_GroupBox.SuspendLayout();
              this.ctrl_M1_PCF_HW_OCP_GroupBox.SuspendLayout();
              this.tabPageM2_PCF.SuspendLayout();
              this.panelM2Params.SuspendLayout();
              this.ctrl_M2_PCF_PGA_GroupBox.SuspendLayout();
              this.mC_Ctrl_GroupBox7.SuspendLayout();
              this.M2OpampGroupBox.SuspendLayout();
              this.M2OpampPinMap1ChGroupBox.SuspendLayout();
              this.M2OpampSettingGroupBox.SuspendLayout();
              this.M2OpampPinMap3ChGroupBox.SuspendLayout();
              this.M2OpampNotInvertingGroupBox.SuspendLayout();
              this.M2OpampOutputGroupBox.SuspendLayout();
              this.M2OpampInvertingGroupBox.SuspendLayout();
              this.M2ProtectionGroupBox.SuspendLayout();
              this.M2ProtectionSettingGroupBox.SuspendLayout();
              this.M2CompPinMap3ChGroupBox.SuspendLayout();
              this.pnl_M2_protection_G4.SuspendLayout();
              this.M2CompOutputGroupBox.SuspendLayout();
              this.M2CompNotInvertingGroupBox.SuspendLayout();
              this.M2CompPinMap1ChGroupBox.SuspendLayout();
              this.ctrl_M2_PCF_HW_OCP_GroupBox.SuspendLayout();
              this.M2ADCGroupBox.SuspendLayout();
              this.M2ADCPinMap1ChGroupBox.SuspendLayout();
              this.M2ADCPinMap3ChGroupBox.SuspendLayout();
              this.M2ADCSettingGroupBox.SuspendLayout();
              this.tabPageBVF.SuspendLayout();
              this.groupBox11.SuspendLayout();
              this.panel2.SuspendLayout();
              this.mC_Ctrl_GroupBox4.SuspendLayout();
              this.panel3.SuspendLayout();
              this.mC_Ctrl_GroupBox5.SuspendLayout();
              this.mC_Ctrl_GroupBox6.SuspendLayout();
              this.tabPageTF.SuspendLayout();
              this.mC_Ctrl_GroupBox1.SuspendLayout();
              this.mC_Ctrl_GroupBox2.SuspendLayout();
              this.mC_Ctrl_GroupBox3.SuspendLayout();
              this.tabPagePFC.SuspendLayout();
              this.pnl_F303.SuspendLayout();
              this.grp_PFC_CurrentSensingTopology.SuspendLayout();
              this.grp_PFC_OverCurrentProtectionTopology.SuspendLayout();
              this.grp_PFC_Protection.SuspendLayout();
              this.grp_PFC_protection_Pin.SuspendLayout();
              this.mC_Ctrl_GroupBox8.SuspendLayout();
              this.pnl_protection.SuspendLayout();
              this.grp_PFC_currentSensing.SuspendLayout();
              this.mC_Ctrl_GroupBox9.SuspendLayout();
              this.mC_Ctrl_GroupBox10.SuspendLayout();
              this.grp_PFC_voltageSensing.SuspendLayout();
              this.mC_Ctrl_GroupBox13.SuspendLayout();
              this.mC_Ctrl_GroupBox14.SuspendLayout();
              this.grp_PFC_sensing_OPAMP.SuspendLayout();
              this.mC_Ctrl_GroupBox11.SuspendLayout();
              this.mC_Ctrl_GroupBox12.SuspendLayout();
              this.pnl_F103.SuspendLayout();
              this.groupBox22.SuspendLayout();
              this.groupBox23.SuspendLayout();
              this.groupBox24.SuspendLayout();
              this.groupBox19.SuspendLayout();
              this.groupBox20.SuspendLayout();
              this.groupBox21.SuspendLayout();
              this.SuspendLayout();
              #endregion

              this.btnDone.Location = new System.Drawing.Point(720, 697);

              #region Sets up MC_Ctrl_GroupBox M1ProtectionGroupBox
              this.M1ProtectionGroupBox.Controls.Add(this.M1CompPinMap3ChGroupBox);
              this.M1ProtectionGroupBox.Controls.Add(this.M1ProtectionSettingGroupBox);
              this.M1ProtectionGroupBox.Controls.Add(this.M1CompPinMap1ChGroupBox);
              this.M1ProtectionGroupBox.Location = new System.Drawing.Point(6, 455);
              this.M1ProtectionGroupBox.MC_BindingAuto = false;
              this.M1ProtectionGroupBox.MC_BindingId = -1;
              this.M1ProtectionGroupBox.MC_BindingName = "";
              this.M1ProtectionGroupBox.MC_BindingObject = "";
              this.M1ProtectionGroupBox.MC_Variable = null;
              this.M1ProtectionGroupBox.Name = "M1ProtectionGroupBox";
              this.M1ProtectionGroupBox.Size = new System.Drawing.Size(782, 182);
              this.M1ProtectionGroupBox.TabIndex = 5;
              this.M1ProtectionGroupBox.TabStop = false;
              this.M1ProtectionGroupBox.Text = "Protection";
              #endregion

                #region Sets up MC_Ctrl_GroupBox M1CompPinMap3ChGroupBox
                this.M1CompPinMap3ChGroupBox.Controls.Add(this.pnl_M1_protection_G4);
                this.M1CompPinMap3ChGroupBox.Controls.Add(this.mC_M1_Ctrl_InvInputPin);
                this.M1CompPinMap3ChGroupBox.Controls.Add(this.M1CompOutputGroupBox);
                this.M1CompPinMap3ChGroupBox.Controls.Add(this.M1CompNotInvertingGroupBox);
                this.M1CompPinMap3ChGroupBox.Location = new System.Drawing.Point(300, 15);
                this.M1CompPinMap3ChGroupBox.MC_BindingAuto = true;
                this.M1CompPinMap3ChGroupBox.MC_BindingId = -1;
                this.M1CompPinMap3ChGroupBox.MC_BindingName = "";
                this.M1CompPinMap3ChGroupBox.MC_BindingObject = "";
                this.M1CompPinMap3ChGroupBox.MC_Variable = null;
                this.M1CompPinMap3ChGroupBox.Name = "M1CompPinMap3ChGroupBox";
                this.M1CompPinMap3ChGroupBox.Size = new System.Drawing.Size(476, 161);
                this.M1CompPinMap3ChGroupBox.TabIndex = 2;
                this.M1CompPinMap3ChGroupBox.TabStop = false;
                this.M1CompPinMap3ChGroupBox.Text = "Pin map";
                #endregion

                    #region Sets up System.Windows.Forms.Panel pnl_M1_protection_G4
                    this.pnl_M1_protection_G4.Controls.Add(this.mC_Ctrl_List113);
                    this.pnl_M1_protection_G4.Controls.Add(this.mC_Ctrl_List112);
                    this.pnl_M1_protection_G4.Controls.Add(this.mC_Ctrl_List111);
                    this.pnl_M1_protection_G4.Controls.Add(this.mC_Ctrl_List110);
                    this.pnl_M1_protection_G4.Controls.Add(this.mC_Ctrl_List109);
                    this.pnl_M1_protection_G4.Controls.Add(this.mC_Ctrl_List108);
                    this.pnl_M1_protection_G4.Controls.Add(this.label7);
                    this.pnl_M1_protection_G4.Controls.Add(this.label8);
                    this.pnl_M1_protection_G4.Controls.Add(this.label9);
                    this.pnl_M1_protection_G4.Controls.Add(this.lbl_M1_ch_v_inv_dac);
                    this.pnl_M1_protection_G4.Controls.Add(this.lbl_M1_ch_w_inv_dac);
                    this.pnl_M1_protection_G4.Controls.Add(this.lbl_M1_ch_u_inv_dac);
                    this.pnl_M1_protection_G4.Controls.Add(this.mC_Ctrl_List105);
                    this.pnl_M1_protection_G4.Controls.Add(this.mC_Ctrl_List106);
                    this.pnl_M1_protection_G4.Controls.Add(this.mC_Ctrl_List107);
                    this.pnl_M1_protection_G4.Controls.Add(this.label3);
                    this.pnl_M1_protection_G4.Controls.Add(this.label2);
                    this.pnl_M1_protection_G4.Controls.Add(this.label1);
                    this.pnl_M1_protection_G4.Location = new System.Drawing.Point(12, 37);
                    this.pnl_M1_protection_G4.Name = "pnl_M1_protection_G4";
                    this.pnl_M1_protection_G4.Size = new System.Drawing.Size(342, 85);
                    this.pnl_M1_protection_G4.TabIndex = 2;
                    #endregion
                    #region Sets up MC_Ctrl_List mC_Ctrl_List113
                    this.mC_Ctrl_List113.BackColor = System.Drawing.Color.Transparent;
                    this.mC_Ctrl_List113.Binding_Changed = null;
                    this.mC_Ctrl_List113.DebugItem = false;
                    this.mC_Ctrl_List113.Enable_Changed = null;
                    this.mC_Ctrl_List113.EventAllowed = true;
                    this.mC_Ctrl_List113.ItemToBeExcludedByTag = -1;
                    this.mC_Ctrl_List113.Location = new System.Drawing.Point(266, 3);
                    this.mC_Ctrl_List113.MC_BindingId = -1;
                    this.mC_Ctrl_List113.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp";
                    this.mC_Ctrl_List113.MC_BindingObject = "";
                    this.mC_Ctrl_List113.MC_Variable = null;
                    this.mC_Ctrl_List113.MultiColumn = false;
                    this.mC_Ctrl_List113.Name = "mC_Ctrl_List113";
                    this.mC_Ctrl_List113.Name_Width = 0;
                    this.mC_Ctrl_List113.ShowData = false;
                    this.mC_Ctrl_List113.Simple = true;
                    this.mC_Ctrl_List113.Size = new System.Drawing.Size(70, 22);
                    this.mC_Ctrl_List113.SmartEnable = false;
                    this.mC_Ctrl_List113.SmartReadOnly = false;
                    this.mC_Ctrl_List113.TabIndex = 17;
                    this.mC_Ctrl_List113.TextCustom = "";
                    this.mC_Ctrl_List113.Unit_Position = 291;
                    this.mC_Ctrl_List113.Unit_Visible = false;
                    this.mC_Ctrl_List113.Unit_Width = 108;
                    this.mC_Ctrl_List113.Value = 0;
                    this.mC_Ctrl_List113.Value_Changed = null;
                    this.mC_Ctrl_List113.Value_Position = 0;
                    this.mC_Ctrl_List113.Value_Width = 70;
                    #endregion

                    #region Sets up MC_Ctrl_List mC_Ctrl_List112
                    this.mC_Ctrl_List112.BackColor = System.Drawing.Color.Transparent;
                    this.mC_Ctrl_List112.Binding_Changed = null;
                    this.mC_Ctrl_List112.DebugItem = false;
                    this.mC_Ctrl_List112.Enable_Changed = null;
                    this.mC_Ctrl_List112.EventAllowed = true;
                    this.mC_Ctrl_List112.ItemToBeExcludedByTag = -1;
                    this.mC_Ctrl_List112.Location = new System.Drawing.Point(266, 32);
                    this.mC_Ctrl_List112.MC_BindingId = -1;
                    this.mC_Ctrl_List112.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp";
                    this.mC_Ctrl_List112.MC_BindingObject = "";
                    this.mC_Ctrl_List112.MC_Variable = null;
                    this.mC_Ctrl_List112.MultiColumn = false;
                    this.mC_Ctrl_List112.Name = "mC_Ctrl_List112";
                    this.mC_Ctrl_List112.Name_Width = 40;
                    this.mC_Ctrl_List112.ShowData = false;
                    this.mC_Ctrl_List112.Simple = true;
                    this.mC_Ctrl_List112.Size = new System.Drawing.Size(70, 22);
                    this.mC_Ctrl_List112.SmartEnable = false;
                    this.mC_Ctrl_List112.SmartReadOnly = false;
                    this.mC_Ctrl_List112.TabIndex = 16;
                    this.mC_Ctrl_List112.TextCustom = "";
                    this.mC_Ctrl_List112.Unit_Position = 291;
                    this.mC_Ctrl_List112.Unit_Visible = false;
                    this.mC_Ctrl_List112.Unit_Width = 108;
                    this.mC_Ctrl_List112.Value = 0;
                    this.mC_Ctrl_List112.Value_Changed = null;
                    this.mC_Ctrl_List112.Value_Position = 0;
                    this.mC_Ctrl_List112.Value_Width = 70;
                    #endregion

                    #region Sets up MC_Ctrl_List mC_Ctrl_List111
                    this.mC_Ctrl_List111.BackColor = System.Drawing.Color.Transparent;
                    this.mC_Ctrl_List111.Binding_Changed = null;
                    this.mC_Ctrl_List111.DebugItem = false;
                    this.mC_Ctrl_List111.Enable_Changed = null;
                    this.mC_Ctrl_List111.EventAllowed = true;
                    this.mC_Ctrl_List111.ItemToBeExcludedByTag = -1;
                    this.mC_Ctrl_List111.Location = new System.Drawing.Point(266, 60);
                    this.mC_Ctrl_List111.MC_BindingId = -1;
                    this.mC_Ctrl_List111.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp";
                    this.mC_Ctrl_List111.MC_BindingObject = "";
                    this.mC_Ctrl_List111.MC_Variable = null;
                    this.mC_Ctrl_List111.MultiColumn = false;
                    this.mC_Ctrl_List111.Name = "mC_Ctrl_List111";
                    this.mC_Ctrl_List111.Name_Width = 40;
                    this.mC_Ctrl_List111.ShowData = false;
                    this.mC_Ctrl_List111.Simple = true;
                    this.mC_Ctrl_List111.Size = new System.Drawing.Size(70, 22);
                    this.mC_Ctrl_List111.SmartEnable = false;
                    this.mC_Ctrl_List111.SmartReadOnly = false;
                    this.mC_Ctrl_List111.TabIndex = 15;
                    this.mC_Ctrl_List111.TextCustom = "";
                    this.mC_Ctrl_List111.Unit_Position = 291;
                    this.mC_Ctrl_List111.Unit_Visible = false;
                    this.mC_Ctrl_List111.Unit_Width = 108;
                    this.mC_Ctrl_List111.Value = 0;
                    this.mC_Ctrl_List111.Value_Changed = null;
                    this.mC_Ctrl_List111.Value_Position = 0;
                    this.mC_Ctrl_List111.Value_Width = 70;
                    #endregion

                    #region Sets up MC_Ctrl_List mC_Ctrl_List110
                    this.mC_Ctrl_List110.BackColor = System.Drawing.Color.Transparent;
                    this.mC_Ctrl_List110.Binding_Changed = null;
                    this.mC_Ctrl_List110.DebugItem = false;
                    this.mC_Ctrl_List110.Enable_Changed = null;
                    this.mC_Ctrl_List110.EventAllowed = true;
                    this.mC_Ctrl_List110.ItemToBeExcludedByTag = -1;
                    this.mC_Ctrl_List110.Location = new System.Drawing.Point(174, 60);
                    this.mC_Ctrl_List110.MC_BindingId = -1;
                    this.mC_Ctrl_List110.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W";
                    this.mC_Ctrl_List110.MC_BindingObject = "";
                    this.mC_Ctrl_List110.MC_Variable = null;
                    this.mC_Ctrl_List110.MultiColumn = false;
                    this.mC_Ctrl_List110.Name = "mC_Ctrl_List110";
                    this.mC_Ctrl_List110.Name_Width = 0;
                    this.mC_Ctrl_List110.ShowData = false;
                    this.mC_Ctrl_List110.Simple = false;
                    this.mC_Ctrl_List110.Size = new System.Drawing.Size(87, 22);
                    this.mC_Ctrl_List110.SmartEnable = false;
                    this.mC_Ctrl_List110.SmartReadOnly = false;
                    this.mC_Ctrl_List110.TabIndex = 14;
                    this.mC_Ctrl_List110.TextCustom = "";
                    this.mC_Ctrl_List110.Unit_Position = 291;
                    this.mC_Ctrl_List110.Unit_Visible = false;
                    this.mC_Ctrl_List110.Unit_Width = 108;
                    this.mC_Ctrl_List110.Value = 0;
                    this.mC_Ctrl_List110.Value_Changed = null;
                    this.mC_Ctrl_List110.Value_Position = 0;
                    this.mC_Ctrl_List110.Value_Width = 80;
                    #endregion

                    #region Sets up MC_Ctrl_List mC_Ctrl_List109
                    this.mC_Ctrl_List109.BackColor = System.Drawing.Color.Transparent;
                    this.mC_Ctrl_List109.Binding_Changed = null;
                    this.mC_Ctrl_List109.DebugItem = false;
                    this.mC_Ctrl_List109.Enable_Changed = null;
                    this.mC_Ctrl_List109.EventAllowed = true;
                    this.mC_Ctrl_List109.ItemToBeExcludedByTag = -1;
                    this.mC_Ctrl_List109.Location = new System.Drawing.Point(174, 32);
                    this.mC_Ctrl_List109.MC_BindingId = -1;
                    this.mC_Ctrl_List109.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V";
                    this.mC_Ctrl_List109.MC_BindingObject = "";
                    this.mC_Ctrl_List109.MC_Variable = null;
                    this.mC_Ctrl_List109.MultiColumn = false;
                    this.mC_Ctrl_List109.Name = "mC_Ctrl_List109";
                    this.mC_Ctrl_List109.Name_Width = 0;
                    this.mC_Ctrl_List109.ShowData = false;
                    this.mC_Ctrl_List109.Simple = false;
                    this.mC_Ctrl_List109.Size = new System.Drawing.Size(87, 22);
                    this.mC_Ctrl_List109.SmartEnable = false;
                    this.mC_Ctrl_List109.SmartReadOnly = false;
                    this.mC_Ctrl_List109.TabIndex = 13;
                    this.mC_Ctrl_List109.TextCustom = "";
                    this.mC_Ctrl_List109.Unit_Position = 291;
                    this.mC_Ctrl_List109.Unit_Visible = false;
                    this.mC_Ctrl_List109.Unit_Width = 108;
                    this.mC_Ctrl_List109.Value = 0;
                    this.mC_Ctrl_List109.Value_Changed = null;
                    this.mC_Ctrl_List109.Value_Position = 0;
                    this.mC_Ctrl_List109.Value_Width = 80;
                    #endregion

                    #region Sets up MC_Ctrl_List mC_Ctrl_List108
                    this.mC_Ctrl_List108.BackColor = System.Drawing.Color.Transparent;
                    this.mC_Ctrl_List108.Binding_Changed = null;
                    this.mC_Ctrl_List108.DebugItem = false;
                    this.mC_Ctrl_List108.Enable_Changed = null;
                    this.mC_Ctrl_List108.EventAllowed = true;
                    this.mC_Ctrl_List108.ItemToBeExcludedByTag = -1;
                    this.mC_Ctrl_List108.Location = new System.Drawing.Point(174, 3);
                    this.mC_Ctrl_List108.MC_BindingId = -1;
                    this.mC_Ctrl_List108.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input";
                    this.mC_Ctrl_List108.MC_BindingObject = "";
                    this.mC_Ctrl_List108.MC_Variable = null;
                    this.mC_Ctrl_List108.MultiColumn = false;
                    this.mC_Ctrl_List108.Name = "mC_Ctrl_List108";
                    this.mC_Ctrl_List108.Name_Width = 0;
                    this.mC_Ctrl_List108.ShowData = false;
                    this.mC_Ctrl_List108.Simple = false;
                    this.mC_Ctrl_List108.Size = new System.Drawing.Size(87, 22);
                    this.mC_Ctrl_List108.SmartEnable = false;
                    this.mC_Ctrl_List108.SmartReadOnly = false;
                    this.mC_Ctrl_List108.TabIndex = 12;
                    this.mC_Ctrl_List108.TextCustom = "";
                    this.mC_Ctrl_List108.Unit_Position = 291;
                    this.mC_Ctrl_List108.Unit_Visible = false;
                    this.mC_Ctrl_List108.Unit_Width = 108;
                    this.mC_Ctrl_List108.Value = 0;
                    this.mC_Ctrl_List108.Value_Changed = null;
                    this.mC_Ctrl_List108.Value_Position = 0;
                    this.mC_Ctrl_List108.Value_Width = 80;
                    #endregion

                    #region Sets up System.Windows.Forms.Label label7
                    this.label7.AutoSize = true;
                    this.label7.Location = new System.Drawing.Point(45, 37);
                    this.label7.Name = "label7";
                    this.label7.Size = new System.Drawing.Size(45, 13);
                    this.label7.TabIndex = 11;
                    this.label7.Text = "Not Inv.";
                    #endregion

                    #region Sets up System.Windows.Forms.Label label8
                    this.label8.AutoSize = true;
                    this.label8.Location = new System.Drawing.Point(45, 65);
                    this.label8.Name = "label8";
                    this.label8.Size = new System.Drawing.Size(45, 13);
                    this.label8.TabIndex = 10;
                    this.label8.Text = "Not Inv.";
                    #endregion

                    #region Sets up System.Windows.Forms.Label label9
                    this.label9.AutoSize = true;
                    this.label9.Location = new System.Drawing.Point(45, 8);
                    this.label9.Name = "label9";
                    this.label9.Size = new System.Drawing.Size(45, 13);
                    this.label9.TabIndex = 9;
                    this.label9.Text = "Not Inv.";
                    #endregion

                    #region Sets up System.Windows.Forms.Label lbl_M1_ch_v_inv_dac
                    this.lbl_M1_ch_v_inv_dac.AutoSize = true;
                    this.lbl_M1_ch_v_inv_dac.Location = new System.Drawing.Point(145, 37);
                    this.lbl_M1_ch_v_inv_dac.Name = "lbl_M1_ch_v_inv_dac";
                    this.lbl_M1_ch_v_inv_dac.Size = new System.Drawing.Size(25, 13);
                    this.lbl_M1_ch_v_inv_dac.TabIndex = 8;
                    this.lbl_M1_ch_v_inv_dac.Text = "Inv.";
                    #endregion

                    #region Sets up System.Windows.Forms.Label lbl_M1_ch_w_inv_dac
                    this.lbl_M1_ch_w_inv_dac.AutoSize = true;
                    this.lbl_M1_ch_w_inv_dac.Location = new System.Drawing.Point(145, 65);
                    this.lbl_M1_ch_w_inv_dac.Name = "lbl_M1_ch_w_inv_dac";
                    this.lbl_M1_ch_w_inv_dac.Size = new System.Drawing.Size(25, 13);
                    this.lbl_M1_ch_w_inv_dac.TabIndex = 7;
                    this.lbl_M1_ch_w_inv_dac.Text = "Inv.";
                    #endregion

                    #region Sets up System.Windows.Forms.Label lbl_M1_ch_u_inv_dac
                    this.lbl_M1_ch_u_inv_dac.AutoSize = true;
                    this.lbl_M1_ch_u_inv_dac.Location = new System.Drawing.Point(145, 8);
                    this.lbl_M1_ch_u_inv_dac.Name = "lbl_M1_ch_u_inv_dac";
                    this.lbl_M1_ch_u_inv_dac.Size = new System.Drawing.Size(25, 13);
                    this.lbl_M1_ch_u_inv_dac.TabIndex = 6;
                    this.lbl_M1_ch_u_inv_dac.Text = "Inv.";
                    #endregion

                    #region Sets up MC_Ctrl_List mC_Ctrl_List105
                    this.mC_Ctrl_List105.BackColor = System.Drawing.Color.Transparent;
                    this.mC_Ctrl_List105.Binding_Changed = null;
                    this.mC_Ctrl_List105.DebugItem = false;
                    this.mC_Ctrl_List105.Enable_Changed = null;
                    this.mC_Ctrl_List105.EventAllowed = true;
                    this.mC_Ctrl_List105.ItemToBeExcludedByTag = -1;
                    this.mC_Ctrl_List105.Location = new System.Drawing.Point(90, 2);
                    this.mC_Ctrl_List105.MC_BindingId = -1;
                    this.mC_Ctrl_List105.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting";
                    this.mC_Ctrl_List105.MC_BindingObject = "";
                    this.mC_Ctrl_List105.MC_Variable = null;
                    this.mC_Ctrl_List105.MultiColumn = false;
                    this.mC_Ctrl_List105.Name = "mC_Ctrl_List105";
                    this.mC_Ctrl_List105.Name_Width = 0;
                    this.mC_Ctrl_List105.ShowData = false;
                    this.mC_Ctrl_List105.Simple = false;
                    this.mC_Ctrl_List105.Size = new System.Drawing.Size(51, 22);
                    this.mC_Ctrl_List105.SmartEnable = false;
                    this.mC_Ctrl_List105.SmartReadOnly = false;
                    this.mC_Ctrl_List105.TabIndex = 3;
                    this.mC_Ctrl_List105.TextCustom = "";
                    this.mC_Ctrl_List105.Unit_Position = 291;
                    this.mC_Ctrl_List105.Unit_Visible = false;
                    this.mC_Ctrl_List105.Unit_Width = 108;
                    this.mC_Ctrl_List105.Value = 0;
                    this.mC_Ctrl_List105.Value_Changed = null;
                    this.mC_Ctrl_List105.Value_Position = 0;
                    this.mC_Ctrl_List105.Value_Width = 45;
                    #endregion

                    #region Sets up MC_Ctrl_List mC_Ctrl_List106
                    this.mC_Ctrl_List106.BackColor = System.Drawing.Color.Transparent;
                    this.mC_Ctrl_List106.Binding_Changed = null;
                    this.mC_Ctrl_List106.DebugItem = false;
                    this.mC_Ctrl_List106.Enable_Changed = null;
                    this.mC_Ctrl_List106.EventAllowed = true;
                    this.mC_Ctrl_List106.ItemToBeExcludedByTag = -1;
                    this.mC_Ctrl_List106.Location = new System.Drawing.Point(90, 30);
                    this.mC_Ctrl_List106.MC_BindingId = -1;
                    this.mC_Ctrl_List106.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting";
                    this.mC_Ctrl_List106.MC_BindingObject = "";
                    this.mC_Ctrl_List106.MC_Variable = null;
                    this.mC_Ctrl_List106.MultiColumn = false;
                    this.mC_Ctrl_List106.Name = "mC_Ctrl_List106";
                    this.mC_Ctrl_List106.Name_Width = 0;
                    this.mC_Ctrl_List106.ShowData = false;
                    this.mC_Ctrl_List106.Simple = false;
                    this.mC_Ctrl_List106.Size = new System.Drawing.Size(51, 22);
                    this.mC_Ctrl_List106.SmartEnable = false;
                    this.mC_Ctrl_List106.SmartReadOnly = false;
                    this.mC_Ctrl_List106.TabIndex = 4;
                    this.mC_Ctrl_List106.TextCustom = "";
                    this.mC_Ctrl_List106.Unit_Position = 291;
                    this.mC_Ctrl_List106.Unit_Visible = false;
                    this.mC_Ctrl_List106.Unit_Width = 108;
                    this.mC_Ctrl_List106.Value = 0;
                    this.mC_Ctrl_List106.Value_Changed = null;
                    this.mC_Ctrl_List106.Value_Position = 0;
                    this.mC_Ctrl_List106.Value_Width = 45;
                    #endregion

                    #region Sets up MC_Ctrl_List mC_Ctrl_List107
                    this.mC_Ctrl_List107.BackColor = System.Drawing.Color.Transparent;
                    this.mC_Ctrl_List107.Binding_Changed = null;
                    this.mC_Ctrl_List107.DebugItem = false;
                    this.mC_Ctrl_List107.Enable_Changed = null;
                    this.mC_Ctrl_List107.EventAllowed = true;
                    this.mC_Ctrl_List107.ItemToBeExcludedByTag = -1;
                    this.mC_Ctrl_List107.Location = new System.Drawing.Point(90, 60);
                    this.mC_Ctrl_List107.MC_BindingId = -1;
                    this.mC_Ctrl_List107.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting";
                    this.mC_Ctrl_List107.MC_BindingObject = "";
                    this.mC_Ctrl_List107.MC_Variable = null;
                    this.mC_Ctrl_List107.MultiColumn = false;
                    this.mC_Ctrl_List107.Name = "mC_Ctrl_List107";
                    this.mC_Ctrl_List107.Name_Width = 0;
                    this.mC_Ctrl_List107.ShowData = false;
                    this.mC_Ctrl_List107.Simple = false;
                    this.mC_Ctrl_List107.Size = new System.Drawing.Size(51, 22);
                    this.mC_Ctrl_List107.SmartEnable = false;
                    this.mC_Ctrl_List107.SmartReadOnly = false;
                    this.mC_Ctrl_List107.TabIndex = 5;
                    this.mC_Ctrl_List107.TextCustom = "";
                    this.mC_Ctrl_List107.Unit_Position = 291;
                    this.mC_Ctrl_List107.Unit_Visible = false;
                    this.mC_Ctrl_List107.Unit_Width = 108;
                    this.mC_Ctrl_List107.Value = 0;
                    this.mC_Ctrl_List107.Value_Changed = null;
                    this.mC_Ctrl_List107.Value_Position = 0;
                    this.mC_Ctrl_List107.Value_Width = 45;
                    #endregion

                    #region Sets up System.Windows.Forms.Label label3
                    this.label3.AutoSize = true;
                    this.label3.Location = new System.Drawing.Point(4, 37);
                    this.label3.Name = "label3";
                    this.label3.Size = new System.Drawing.Size(35, 13);
                    this.label3.TabIndex = 2;
                    this.label3.Text = "CH_V";
                    #endregion

                    #region Sets up System.Windows.Forms.Label label2
                    this.label2.AutoSize = true;
                    this.label2.Location = new System.Drawing.Point(3, 64);
                    this.label2.Name = "label2";
                    this.label2.Size = new System.Drawing.Size(39, 13);
                    this.label2.TabIndex = 1;
                    this.label2.Text = "CH_W";
                    #endregion

                    #region Sets up System.Windows.Forms.Label label1
                    this.label1.AutoSize = true;
                    this.label1.Location = new System.Drawing.Point(3, 8);
                    this.label1.Name = "label1";
                    this.label1.Size = new System.Drawing.Size(36, 13);
                    this.label1.TabIndex = 0;
                    this.label1.Text = "CH_U";
                    #endregion

                #region Sets up MC_Ctrl_List mC_M1_Ctrl_InvInputPin
                this.mC_M1_Ctrl_InvInputPin.BackColor = System.Drawing.Color.Transparent;
                this.mC_M1_Ctrl_InvInputPin.Binding_Changed = null;
                this.mC_M1_Ctrl_InvInputPin.DebugItem = false;
                this.mC_M1_Ctrl_InvInputPin.Enable_Changed = null;
                this.mC_M1_Ctrl_InvInputPin.EventAllowed = true;
                this.mC_M1_Ctrl_InvInputPin.ItemToBeExcludedByTag = -1;
                this.mC_M1_Ctrl_InvInputPin.Location = new System.Drawing.Point(11, 20);
                this.mC_M1_Ctrl_InvInputPin.MC_BindingId = -1;
                this.mC_M1_Ctrl_InvInputPin.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input";
                this.mC_M1_Ctrl_InvInputPin.MC_BindingObject = "";
                this.mC_M1_Ctrl_InvInputPin.MC_Variable = null;
                this.mC_M1_Ctrl_InvInputPin.MultiColumn = false;
                this.mC_M1_Ctrl_InvInputPin.Name = "mC_M1_Ctrl_InvInputPin";
                this.mC_M1_Ctrl_InvInputPin.Name_Width = 100;
                this.mC_M1_Ctrl_InvInputPin.ShowData = false;
                this.mC_M1_Ctrl_InvInputPin.Simple = false;
                this.mC_M1_Ctrl_InvInputPin.Size = new System.Drawing.Size(215, 22);
                this.mC_M1_Ctrl_InvInputPin.SmartEnable = false;
                this.mC_M1_Ctrl_InvInputPin.SmartReadOnly = false;
                this.mC_M1_Ctrl_InvInputPin.TabIndex = 0;
                this.mC_M1_Ctrl_InvInputPin.TextCustom = "";
                this.mC_M1_Ctrl_InvInputPin.Unit_Position = 291;
                this.mC_M1_Ctrl_InvInputPin.Unit_Visible = false;
                this.mC_M1_Ctrl_InvInputPin.Unit_Width = 108;
                this.mC_M1_Ctrl_InvInputPin.Value = 0;
                this.mC_M1_Ctrl_InvInputPin.Value_Changed = null;
                this.mC_M1_Ctrl_InvInputPin.Value_Position = 105;
                this.mC_M1_Ctrl_InvInputPin.Value_Width = 45;
                #endregion

                #region Sets up MC_Ctrl_GroupBox M1CompOutputGroupBox
                this.M1CompOutputGroupBox.Controls.Add(this.mC_Ctrl_List24);
                this.M1CompOutputGroupBox.Controls.Add(this.mC_Ctrl_List25);
                this.M1CompOutputGroupBox.Controls.Add(this.mC_Ctrl_List26);
                this.M1CompOutputGroupBox.Location = new System.Drawing.Point(360, 47);
                this.M1CompOutputGroupBox.MC_BindingAuto = true;
                this.M1CompOutputGroupBox.MC_BindingId = -1;
                this.M1CompOutputGroupBox.MC_BindingName = "";
                this.M1CompOutputGroupBox.MC_BindingObject = "";
                this.M1CompOutputGroupBox.MC_Variable = null;
                this.M1CompOutputGroupBox.Name = "M1CompOutputGroupBox";
                this.M1CompOutputGroupBox.Size = new System.Drawing.Size(110, 113);
                this.M1CompOutputGroupBox.TabIndex = 2;
                this.M1CompOutputGroupBox.TabStop = false;
                this.M1CompOutputGroupBox.Text = "Output";
                #endregion
                    #region Sets up MC_Ctrl_List mC_Ctrl_List24
                    this.mC_Ctrl_List24.BackColor = System.Drawing.Color.Transparent;
                    this.mC_Ctrl_List24.Binding_Changed = null;
                    this.mC_Ctrl_List24.DebugItem = false;
                    this.mC_Ctrl_List24.Enable_Changed = null;
                    this.mC_Ctrl_List24.EventAllowed = true;
                    this.mC_Ctrl_List24.ItemToBeExcludedByTag = -1;
                    this.mC_Ctrl_List24.Location = new System.Drawing.Point(8, 19);
                    this.mC_Ctrl_List24.MC_BindingId = -1;
                    this.mC_Ctrl_List24.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Output";
                    this.mC_Ctrl_List24.MC_BindingObject = "";
                    this.mC_Ctrl_List24.MC_Variable = null;
                    this.mC_Ctrl_List24.MultiColumn = false;
                    this.mC_Ctrl_List24.Name = "mC_Ctrl_List24";
                    this.mC_Ctrl_List24.Name_Width = 40;
                    this.mC_Ctrl_List24.ShowData = false;
                    this.mC_Ctrl_List24.Simple = false;
                    this.mC_Ctrl_List24.Size = new System.Drawing.Size(100, 22);
                    this.mC_Ctrl_List24.SmartEnable = false;
                    this.mC_Ctrl_List24.SmartReadOnly = false;
                    this.mC_Ctrl_List24.TabIndex = 0;
                    this.mC_Ctrl_List24.TextCustom = "";
                    this.mC_Ctrl_List24.Unit_Position = 291;
                    this.mC_Ctrl_List24.Unit_Visible = false;
                    this.mC_Ctrl_List24.Unit_Width = 108;
                    this.mC_Ctrl_List24.Value = 0;
                    this.mC_Ctrl_List24.Value_Changed = null;
                    this.mC_Ctrl_List24.Value_Position = 45;
                    this.mC_Ctrl_List24.Value_Width = 45;
                    #endregion

                    #region Sets up MC_Ctrl_List mC_Ctrl_List25
                    this.mC_Ctrl_List25.BackColor = System.Drawing.Color.Transparent;
                    this.mC_Ctrl_List25.Binding_Changed = null;
                    this.mC_Ctrl_List25.DebugItem = false;
                    this.mC_Ctrl_List25.Enable_Changed = null;
                    this.mC_Ctrl_List25.EventAllowed = true;
                    this.mC_Ctrl_List25.ItemToBeExcludedByTag = -1;
                    this.mC_Ctrl_List25.Location = new System.Drawing.Point(8, 49);
                    this.mC_Ctrl_List25.MC_BindingId = -1;
                    this.mC_Ctrl_List25.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Output";
                    this.mC_Ctrl_List25.MC_BindingObject = "";
                    this.mC_Ctrl_List25.MC_Variable = null;
                    this.mC_Ctrl_List25.MultiColumn = false;
                    this.mC_Ctrl_List25.Name = "mC_Ctrl_List25";
                    this.mC_Ctrl_List25.Name_Width = 40;
                    this.mC_Ctrl_List25.ShowData = false;
                    this.mC_Ctrl_List25.Simple = false;
                    this.mC_Ctrl_List25.Size = new System.Drawing.Size(100, 22);
                    this.mC_Ctrl_List25.SmartEnable = false;
                    this.mC_Ctrl_List25.SmartReadOnly = false;
                    this.mC_Ctrl_List25.TabIndex = 1;
                    this.mC_Ctrl_List25.TextCustom = "";
                    this.mC_Ctrl_List25.Unit_Position = 291;
                    this.mC_Ctrl_List25.Unit_Visible = false;
                    this.mC_Ctrl_List25.Unit_Width = 108;
                    this.mC_Ctrl_List25.Value = 0;
                    this.mC_Ctrl_List25.Value_Changed = null;
                    this.mC_Ctrl_List25.Value_Position = 45;
                    this.mC_Ctrl_List25.Value_Width = 45;
                    #endregion

                    #region Sets up MC_Ctrl_List mC_Ctrl_List26
                    this.mC_Ctrl_List26.BackColor = System.Drawing.Color.Transparent;
                    this.mC_Ctrl_List26.Binding_Changed = null;
                    this.mC_Ctrl_List26.DebugItem = false;
                    this.mC_Ctrl_List26.Enable_Changed = null;
                    this.mC_Ctrl_List26.EventAllowed = true;
                    this.mC_Ctrl_List26.ItemToBeExcludedByTag = -1;
                    this.mC_Ctrl_List26.Location = new System.Drawing.Point(8, 76);
                    this.mC_Ctrl_List26.MC_BindingId = -1;
                    this.mC_Ctrl_List26.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Output";
                    this.mC_Ctrl_List26.MC_BindingObject = "";
                    this.mC_Ctrl_List26.MC_Variable = null;
                    this.mC_Ctrl_List26.MultiColumn = false;
                    this.mC_Ctrl_List26.Name = "mC_Ctrl_List26";
                    this.mC_Ctrl_List26.Name_Width = 40;
                    this.mC_Ctrl_List26.ShowData = false;
                    this.mC_Ctrl_List26.Simple = false;
                    this.mC_Ctrl_List26.Size = new System.Drawing.Size(100, 22);
                    this.mC_Ctrl_List26.SmartEnable = false;
                    this.mC_Ctrl_List26.SmartReadOnly = false;
                    this.mC_Ctrl_List26.TabIndex = 2;
                    this.mC_Ctrl_List26.TextCustom = "";
                    this.mC_Ctrl_List26.Unit_Position = 291;
                    this.mC_Ctrl_List26.Unit_Visible = false;
                    this.mC_Ctrl_List26.Unit_Width = 108;
                    this.mC_Ctrl_List26.Value = 0;
                    this.mC_Ctrl_List26.Value_Changed = null;
                    this.mC_Ctrl_List26.Value_Position = 45;
                    this.mC_Ctrl_List26.Value_Width = 45;
                    #endregion

                #region Sets up MC_Ctrl_GroupBox M1CompNotInvertingGroupBox
                this.M1CompNotInvertingGroupBox.Controls.Add(this.mC_Ctrl_List20);
                this.M1CompNotInvertingGroupBox.Controls.Add(this.mC_Ctrl_List19);
                this.M1CompNotInvertingGroupBox.Controls.Add(this.mC_Ctrl_List21);
                this.M1CompNotInvertingGroupBox.Controls.Add(this.mC_Ctrl_List18);
                this.M1CompNotInvertingGroupBox.Controls.Add(this.mC_Ctrl_List22);
                this.M1CompNotInvertingGroupBox.Controls.Add(this.mC_Ctrl_List23);
                this.M1CompNotInvertingGroupBox.Location = new System.Drawing.Point(12, 47);
                this.M1CompNotInvertingGroupBox.MC_BindingAuto = true;
                this.M1CompNotInvertingGroupBox.MC_BindingId = -1;
                this.M1CompNotInvertingGroupBox.MC_BindingName = "";
                this.M1CompNotInvertingGroupBox.MC_BindingObject = "";
                this.M1CompNotInvertingGroupBox.MC_Variable = null;
                this.M1CompNotInvertingGroupBox.Name = "M1CompNotInvertingGroupBox";
                this.M1CompNotInvertingGroupBox.Size = new System.Drawing.Size(243, 108);
                this.M1CompNotInvertingGroupBox.TabIndex = 1;
                this.M1CompNotInvertingGroupBox.TabStop = false;
                this.M1CompNotInvertingGroupBox.Text = "Not inverting";
                #endregion
                    #region Sets up MC_Ctrl_List mC_Ctrl_List20
                    this.mC_Ctrl_List20.BackColor = System.Drawing.Color.Transparent;
                    this.mC_Ctrl_List20.Binding_Changed = null;
                    this.mC_Ctrl_List20.DebugItem = false;
                    this.mC_Ctrl_List20.Enable_Changed = null;
                    this.mC_Ctrl_List20.EventAllowed = true;
                    this.mC_Ctrl_List20.ItemToBeExcludedByTag = -1;
                    this.mC_Ctrl_List20.Location = new System.Drawing.Point(147, 20);
                    this.mC_Ctrl_List20.MC_BindingId = -1;
                    this.mC_Ctrl_List20.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp";
                    this.mC_Ctrl_List20.MC_BindingObject = "";
                    this.mC_Ctrl_List20.MC_Variable = null;
                    this.mC_Ctrl_List20.MultiColumn = false;
                    this.mC_Ctrl_List20.Name = "mC_Ctrl_List20";
                    #endregion

              InitializeComponentPart2();
              InitializeComponentPart3();
              InitializeComponentPart4();
              InitializeComponentPart5();
              InitializeComponentPart6();
              InitializeComponentPart7();
          }
          #endregion InitializeComponent...
    }
}
