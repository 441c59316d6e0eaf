 namespace LORBEREX.UI.SDK_OBJ.DM.PMSM.V500
 {
     partial class AdditionalFeatures_PFC_Form
     {
         /// <summary>
         /// Required designer variable.
         /// </summary>
         private System.ComponentModel.IContainer components = null;

         /// <summary>
         /// Clean up any resources being used.
         /// </summary>
         /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
         protected override void Dispose(bool disposing)
         {
             if (disposing && (components != null))
             {
                 components.Dispose();
             }
             base.Dispose(disposing);
         }

         #region Windows Form Designer generated code

         /// <summary>
         /// Required method for Designer support - do not modify
         /// the contents of this method with the code editor.
         /// </summary>
         private void InitializeComponent()
         {
             this.GroupBoxFluxWeakening = new System.Windows.Forms.GroupBox();
             this.Label_FluxWeakI = new System.Windows.Forms.Label();
             this.mCtrl_FluxWeakPDivisor = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
             this.mCtrl_FluxWeakIDividend = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
             this.mCtrl_VoltageLimit = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
             this.Label_FluxWeak_Extra2 = new System.Windows.Forms.Label();
             this.Label_FluxWeakP = new System.Windows.Forms.Label();
             this.mCtrl_FluxWeakPDividend = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
             this.mCtrl_FluxWeakIDivisor = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
             this.Label_FluxWeak_Extra1 = new System.Windows.Forms.Label();
             this.btnPFC = new System.Windows.Forms.Button();
             this.useFluxWeakening = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
             this.mC_Ctrl_Bool1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
             this.mC_Ctrl_Bool2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
             this.btnInrushCurrentLimiter = new System.Windows.Forms.Button();
             this.chk_StallCondition = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
             this.GroupBoxFluxWeakening.SuspendLayout();
             this.SuspendLayout();
             // 
             // btnDone
             // 
             this.btnDone.Location = new System.Drawing.Point(437, 145);
             this.btnDone.TabIndex = 7;
             // 
             // GroupBoxFluxWeakening
             // 
             this.GroupBoxFluxWeakening.Controls.Add(this.Label_FluxWeakI);
             this.GroupBoxFluxWeakening.Controls.Add(this.mCtrl_FluxWeakPDivisor);
             this.GroupBoxFluxWeakening.Controls.Add(this.mCtrl_FluxWeakIDividend);
             this.GroupBoxFluxWeakening.Controls.Add(this.mCtrl_VoltageLimit);
             this.GroupBoxFluxWeakening.Controls.Add(this.Label_FluxWeak_Extra2);
             this.GroupBoxFluxWeakening.Controls.Add(this.Label_FluxWeakP);
             this.GroupBoxFluxWeakening.Controls.Add(this.mCtrl_FluxWeakPDividend);
             this.GroupBoxFluxWeakening.Controls.Add(this.mCtrl_FluxWeakIDivisor);
             this.GroupBoxFluxWeakening.Controls.Add(this.Label_FluxWeak_Extra1);
             this.GroupBoxFluxWeakening.Location = new System.Drawing.Point(219, 12);
             this.GroupBoxFluxWeakening.Name = "GroupBoxFluxWeakening";
             this.GroupBoxFluxWeakening.Size = new System.Drawing.Size(338, 104);
             this.GroupBoxFluxWeakening.TabIndex = 4;
             this.GroupBoxFluxWeakening.TabStop = false;
             this.GroupBoxFluxWeakening.Text = "Flux weakening";
             // 
             // Label_FluxWeakI
             // 
             this.Label_FluxWeakI.Location = new System.Drawing.Point(290, 47);
             this.Label_FluxWeakI.Name = "Label_FluxWeakI";
             this.Label_FluxWeakI.Size = new System.Drawing.Size(21, 13);
             this.Label_FluxWeakI.TabIndex = 7;
             this.Label_FluxWeakI.Text = "I";
             this.Label_FluxWeakI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             // 
             // mCtrl_FluxWeakPDivisor
             // 
             this.mCtrl_FluxWeakPDivisor.BackColor = System.Drawing.Color.Transparent;
             this.mCtrl_FluxWeakPDivisor.Binding_Changed = null;
             this.mCtrl_FluxWeakPDivisor.DebugItem = false;
             this.mCtrl_FluxWeakPDivisor.Enable_Changed = null;
             this.mCtrl_FluxWeakPDivisor.EventAllowed = true;
             this.mCtrl_FluxWeakPDivisor.MC_BindingId = -1;
             this.mCtrl_FluxWeakPDivisor.MC_BindingName = "Flux weakening - P divisor";
             this.mCtrl_FluxWeakPDivisor.MC_BindingObject = "";
             this.mCtrl_FluxWeakPDivisor.MC_Variable = null;
             this.mCtrl_FluxWeakPDivisor.Name_Width = 180;
             this.mCtrl_FluxWeakPDivisor.Unit_Position = 280;
             this.mCtrl_FluxWeakPDivisor.Unit_Visible = false;
             this.mCtrl_FluxWeakPDivisor.Unit_Width = 80;
             this.mCtrl_FluxWeakPDivisor.Value_Position = 0;
             this.mCtrl_FluxWeakPDivisor.Value_Width = 91;
             this.mCtrl_FluxWeakPDivisor.Location = new System.Drawing.Point(196, 15);
             this.mCtrl_FluxWeakPDivisor.Name = "mCtrl_FluxWeakPDivisor";
             this.mCtrl_FluxWeakPDivisor.ShowData = false;
             this.mCtrl_FluxWeakPDivisor.Simple = true;
             this.mCtrl_FluxWeakPDivisor.Size = new System.Drawing.Size(91, 22);
             this.mCtrl_FluxWeakPDivisor.SmartEnable = false;
             this.mCtrl_FluxWeakPDivisor.SmartReadOnly = false;
             this.mCtrl_FluxWeakPDivisor.TabIndex = 1;
             this.mCtrl_FluxWeakPDivisor.TabStop = false;
             this.mCtrl_FluxWeakPDivisor.TextCustom = "";
             this.mCtrl_FluxWeakPDivisor.Value = 0;
             this.mCtrl_FluxWeakPDivisor.Value_Changed = null;
             this.mCtrl_FluxWeakPDivisor.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
             // 
             // mCtrl_FluxWeakIDividend
             // 
             this.mCtrl_FluxWeakIDividend.BackColor = System.Drawing.Color.Transparent;
             this.mCtrl_FluxWeakIDividend.Binding_Changed = null;
             this.mCtrl_FluxWeakIDividend.DebugItem = false;
             this.mCtrl_FluxWeakIDividend.Enable_Changed = null;
             this.mCtrl_FluxWeakIDividend.EventAllowed = true;
             this.mCtrl_FluxWeakIDividend.MC_BindingId = -1;
             this.mCtrl_FluxWeakIDividend.MC_BindingName = "Flux weakening - I dividend";
             this.mCtrl_FluxWeakIDividend.MC_BindingObject = "";
             this.mCtrl_FluxWeakIDividend.MC_Variable = null;
             this.mCtrl_FluxWeakIDividend.Name_Width = 180;
             this.mCtrl_FluxWeakIDividend.Unit_Position = 280;
             this.mCtrl_FluxWeakIDividend.Unit_Visible = false;
             this.mCtrl_FluxWeakIDividend.Unit_Width = 80;
             this.mCtrl_FluxWeakIDividend.Value_Position = 0;
             this.mCtrl_FluxWeakIDividend.Value_Width = 91;
             this.mCtrl_FluxWeakIDividend.Location = new System.Drawing.Point(90, 43);
             this.mCtrl_FluxWeakIDividend.Name = "mCtrl_FluxWeakIDividend";
             this.mCtrl_FluxWeakIDividend.ShowData = false;
             this.mCtrl_FluxWeakIDividend.Simple = true;
             this.mCtrl_FluxWeakIDividend.Size = new System.Drawing.Size(91, 22);
             this.mCtrl_FluxWeakIDividend.SmartEnable = false;
             this.mCtrl_FluxWeakIDividend.SmartReadOnly = false;
             this.mCtrl_FluxWeakIDividend.TabIndex = 2;
             this.mCtrl_FluxWeakIDividend.TextCustom = "";
             this.mCtrl_FluxWeakIDividend.Value = 0;
             this.mCtrl_FluxWeakIDividend.Value_Changed = null;
             this.mCtrl_FluxWeakIDividend.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
             // 
             // mCtrl_VoltageLimit
             // 
             this.mCtrl_VoltageLimit.Binding_Changed = null;
             this.mCtrl_VoltageLimit.DebugItem = false;
             this.mCtrl_VoltageLimit.Enable_Changed = null;
             this.mCtrl_VoltageLimit.EventAllowed = true;
             this.mCtrl_VoltageLimit.MC_BindingId = -1;
             this.mCtrl_VoltageLimit.MC_BindingName = "Voltage limit";
             this.mCtrl_VoltageLimit.MC_BindingObject = "";
             this.mCtrl_VoltageLimit.MC_Variable = null;
             this.mCtrl_VoltageLimit.Name_Width = 180;
             this.mCtrl_VoltageLimit.Unit_Position = 280;
             this.mCtrl_VoltageLimit.Unit_Visible = true;
             this.mCtrl_VoltageLimit.Unit_Width = 80;
             this.mCtrl_VoltageLimit.Value_Position = 185;
             this.mCtrl_VoltageLimit.Value_Width = 90;
             this.mCtrl_VoltageLimit.Location = new System.Drawing.Point(12, 71);
             this.mCtrl_VoltageLimit.Name = "mCtrl_VoltageLimit";
             this.mCtrl_VoltageLimit.ShowData = false;
             this.mCtrl_VoltageLimit.Simple = false;
             this.mCtrl_VoltageLimit.Size = new System.Drawing.Size(318, 22);
             this.mCtrl_VoltageLimit.SmartEnable = false;
             this.mCtrl_VoltageLimit.SmartReadOnly = false;
             this.mCtrl_VoltageLimit.TabIndex = 4;
             this.mCtrl_VoltageLimit.TextCustom = "";
             this.mCtrl_VoltageLimit.Value = 0;
             this.mCtrl_VoltageLimit.Value_Changed = null;
             this.mCtrl_VoltageLimit.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
             // 
             // Label_FluxWeak_Extra2
             // 
             this.Label_FluxWeak_Extra2.AutoSize = true;
             this.Label_FluxWeak_Extra2.Location = new System.Drawing.Point(183, 45);
             this.Label_FluxWeak_Extra2.Name = "Label_FluxWeak_Extra2";
             this.Label_FluxWeak_Extra2.Size = new System.Drawing.Size(12, 13);
             this.Label_FluxWeak_Extra2.TabIndex = 5;
             this.Label_FluxWeak_Extra2.Text = "/";
             // 
             // Label_FluxWeakP
             // 
             this.Label_FluxWeakP.Location = new System.Drawing.Point(290, 20);
             this.Label_FluxWeakP.Name = "Label_FluxWeakP";
             this.Label_FluxWeakP.Size = new System.Drawing.Size(21, 13);
             this.Label_FluxWeakP.TabIndex = 3;
             this.Label_FluxWeakP.Text = "P";
             this.Label_FluxWeakP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             // 
             // mCtrl_FluxWeakPDividend
             // 
             this.mCtrl_FluxWeakPDividend.BackColor = System.Drawing.Color.Transparent;
             this.mCtrl_FluxWeakPDividend.Binding_Changed = null;
             this.mCtrl_FluxWeakPDividend.DebugItem = false;
             this.mCtrl_FluxWeakPDividend.Enable_Changed = null;
             this.mCtrl_FluxWeakPDividend.EventAllowed = true;
             this.mCtrl_FluxWeakPDividend.MC_BindingId = -1;
             this.mCtrl_FluxWeakPDividend.MC_BindingName = "Flux weakening - P dividend";
             this.mCtrl_FluxWeakPDividend.MC_BindingObject = "";
             this.mCtrl_FluxWeakPDividend.MC_Variable = null;
             this.mCtrl_FluxWeakPDividend.Name_Width = 180;
             this.mCtrl_FluxWeakPDividend.Unit_Position = 280;
             this.mCtrl_FluxWeakPDividend.Unit_Visible = false;
             this.mCtrl_FluxWeakPDividend.Unit_Width = 80;
             this.mCtrl_FluxWeakPDividend.Value_Position = 0;
             this.mCtrl_FluxWeakPDividend.Value_Width = 91;
             this.mCtrl_FluxWeakPDividend.Location = new System.Drawing.Point(90, 15);
             this.mCtrl_FluxWeakPDividend.Name = "mCtrl_FluxWeakPDividend";
             this.mCtrl_FluxWeakPDividend.ShowData = false;
             this.mCtrl_FluxWeakPDividend.Simple = true;
             this.mCtrl_FluxWeakPDividend.Size = new System.Drawing.Size(91, 22);
             this.mCtrl_FluxWeakPDividend.SmartEnable = false;
             this.mCtrl_FluxWeakPDividend.SmartReadOnly = false;
             this.mCtrl_FluxWeakPDividend.TabIndex = 0;
             this.mCtrl_FluxWeakPDividend.TextCustom = "";
             this.mCtrl_FluxWeakPDividend.Value = 0;
             this.mCtrl_FluxWeakPDividend.Value_Changed = null;
             this.mCtrl_FluxWeakPDividend.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
             // 
             // mCtrl_FluxWeakIDivisor
             // 
             this.mCtrl_FluxWeakIDivisor.BackColor = System.Drawing.Color.Transparent;
             this.mCtrl_FluxWeakIDivisor.Binding_Changed = null;
             this.mCtrl_FluxWeakIDivisor.DebugItem = false;
             this.mCtrl_FluxWeakIDivisor.Enable_Changed = null;
             this.mCtrl_FluxWeakIDivisor.EventAllowed = true;
             this.mCtrl_FluxWeakIDivisor.MC_BindingId = -1;
             this.mCtrl_FluxWeakIDivisor.MC_BindingName = "Flux weakening - I divisor";
             this.mCtrl_FluxWeakIDivisor.MC_BindingObject = "";
             this.mCtrl_FluxWeakIDivisor.MC_Variable = null;
             this.mCtrl_FluxWeakIDivisor.Name_Width = 180;
             this.mCtrl_FluxWeakIDivisor.Unit_Position = 280;
             this.mCtrl_FluxWeakIDivisor.Unit_Visible = false;
             this.mCtrl_FluxWeakIDivisor.Unit_Width = 80;
             this.mCtrl_FluxWeakIDivisor.Value_Position = 0;
             this.mCtrl_FluxWeakIDivisor.Value_Width = 91;
             this.mCtrl_FluxWeakIDivisor.Location = new System.Drawing.Point(196, 43);
             this.mCtrl_FluxWeakIDivisor.Name = "mCtrl_FluxWeakIDivisor";
             this.mCtrl_FluxWeakIDivisor.ShowData = false;
             this.mCtrl_FluxWeakIDivisor.Simple = true;
             this.mCtrl_FluxWeakIDivisor.Size = new System.Drawing.Size(91, 22);
             this.mCtrl_FluxWeakIDivisor.SmartEnable = false;
             this.mCtrl_FluxWeakIDivisor.SmartReadOnly = false;
             this.mCtrl_FluxWeakIDivisor.TabIndex = 3;
             this.mCtrl_FluxWeakIDivisor.TabStop = false;
             this.mCtrl_FluxWeakIDivisor.TextCustom = "";
             this.mCtrl_FluxWeakIDivisor.Value = 0;
             this.mCtrl_FluxWeakIDivisor.Value_Changed = null;
             this.mCtrl_FluxWeakIDivisor.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
             // 
             // Label_FluxWeak_Extra1
             // 
             this.Label_FluxWeak_Extra1.AutoSize = true;
             this.Label_FluxWeak_Extra1.Location = new System.Drawing.Point(182, 20);
             this.Label_FluxWeak_Extra1.Name = "Label_FluxWeak_Extra1";
             this.Label_FluxWeak_Extra1.Size = new System.Drawing.Size(12, 13);
             this.Label_FluxWeak_Extra1.TabIndex = 1;
             this.Label_FluxWeak_Extra1.Text = "/";
             // 
             // btnPFC
             // 
             this.btnPFC.Location = new System.Drawing.Point(149, 145);
             this.btnPFC.Name = "btnPFC";
             this.btnPFC.Size = new System.Drawing.Size(102, 23);
             this.btnPFC.TabIndex = 6;
             this.btnPFC.Text = "PFC Parameters";
             this.btnPFC.UseVisualStyleBackColor = true;
             this.btnPFC.Click += new System.EventHandler(this.btnPFC_Click);
             // 
             // useFluxWeakening
             // 
             this.useFluxWeakening.Binding_Changed = null;
             this.useFluxWeakening.DebugItem = false;
             this.useFluxWeakening.Enable_Changed = null;
             this.useFluxWeakening.EventAllowed = true;
             this.useFluxWeakening.MC_BindingId = -1;
             this.useFluxWeakening.MC_BindingName = "AF_FluxWeakening";
             this.useFluxWeakening.MC_BindingObject = "";
             this.useFluxWeakening.MC_Bool_AutoSize = false;
             this.useFluxWeakening.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
             this.useFluxWeakening.MC_Bool_Right = false;
             this.useFluxWeakening.MC_Bool_Size = new System.Drawing.Size(340, 20);
             this.useFluxWeakening.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.useFluxWeakening.MC_Variable = null;
             this.useFluxWeakening.Location = new System.Drawing.Point(12, 12);
             this.useFluxWeakening.Name = "useFluxWeakening";
             this.useFluxWeakening.ShowData = false;
             this.useFluxWeakening.Simple = false;
             this.useFluxWeakening.Size = new System.Drawing.Size(156, 22);
             this.useFluxWeakening.SmartEnable = false;
             this.useFluxWeakening.SmartReadOnly = false;
             this.useFluxWeakening.TabIndex = 0;
             this.useFluxWeakening.TextCustom = "";
             this.useFluxWeakening.Value = false;
             this.useFluxWeakening.Value_Changed = null;
             // 
             // mC_Ctrl_Bool1
             // 
             this.mC_Ctrl_Bool1.Binding_Changed = null;
             this.mC_Ctrl_Bool1.DebugItem = false;
             this.mC_Ctrl_Bool1.Enable_Changed = null;
             this.mC_Ctrl_Bool1.EventAllowed = true;
             this.mC_Ctrl_Bool1.MC_BindingId = -1;
             this.mC_Ctrl_Bool1.MC_BindingName = "AF_MTPA";
             this.mC_Ctrl_Bool1.MC_BindingObject = "";
             this.mC_Ctrl_Bool1.MC_Bool_AutoSize = false;
             this.mC_Ctrl_Bool1.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
             this.mC_Ctrl_Bool1.MC_Bool_Right = false;
             this.mC_Ctrl_Bool1.MC_Bool_Size = new System.Drawing.Size(340, 20);
             this.mC_Ctrl_Bool1.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.mC_Ctrl_Bool1.MC_Variable = null;
             this.mC_Ctrl_Bool1.Location = new System.Drawing.Point(12, 40);
             this.mC_Ctrl_Bool1.Name = "mC_Ctrl_Bool1";
             this.mC_Ctrl_Bool1.ShowData = false;
             this.mC_Ctrl_Bool1.Simple = false;
             this.mC_Ctrl_Bool1.Size = new System.Drawing.Size(156, 22);
             this.mC_Ctrl_Bool1.SmartEnable = false;
             this.mC_Ctrl_Bool1.SmartReadOnly = false;
             this.mC_Ctrl_Bool1.TabIndex = 1;
             this.mC_Ctrl_Bool1.TextCustom = "";
             this.mC_Ctrl_Bool1.Value = false;
             this.mC_Ctrl_Bool1.Value_Changed = null;
             // 
             // mC_Ctrl_Bool2
             // 
             this.mC_Ctrl_Bool2.Binding_Changed = null;
             this.mC_Ctrl_Bool2.DebugItem = false;
             this.mC_Ctrl_Bool2.Enable_Changed = null;
             this.mC_Ctrl_Bool2.EventAllowed = true;
             this.mC_Ctrl_Bool2.MC_BindingId = -1;
             this.mC_Ctrl_Bool2.MC_BindingName = "AF_Feed_Forward";
             this.mC_Ctrl_Bool2.MC_BindingObject = "";
             this.mC_Ctrl_Bool2.MC_Bool_AutoSize = false;
             this.mC_Ctrl_Bool2.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
             this.mC_Ctrl_Bool2.MC_Bool_Right = false;
             this.mC_Ctrl_Bool2.MC_Bool_Size = new System.Drawing.Size(340, 20);
             this.mC_Ctrl_Bool2.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.mC_Ctrl_Bool2.MC_Variable = null;
             this.mC_Ctrl_Bool2.Location = new System.Drawing.Point(12, 68);
             this.mC_Ctrl_Bool2.Name = "mC_Ctrl_Bool2";
             this.mC_Ctrl_Bool2.ShowData = false;
             this.mC_Ctrl_Bool2.Simple = false;
             this.mC_Ctrl_Bool2.Size = new System.Drawing.Size(156, 22);
             this.mC_Ctrl_Bool2.SmartEnable = false;
             this.mC_Ctrl_Bool2.SmartReadOnly = false;
             this.mC_Ctrl_Bool2.TabIndex = 2;
             this.mC_Ctrl_Bool2.TextCustom = "";
             this.mC_Ctrl_Bool2.Value = false;
             this.mC_Ctrl_Bool2.Value_Changed = null;
             // 
             // btnInrushCurrentLimiter
             // 
             this.btnInrushCurrentLimiter.Location = new System.Drawing.Point(12, 145);
             this.btnInrushCurrentLimiter.Name = "btnInrushCurrentLimiter";
             this.btnInrushCurrentLimiter.Size = new System.Drawing.Size(122, 23);
             this.btnInrushCurrentLimiter.TabIndex = 5;
             this.btnInrushCurrentLimiter.Text = "Inrush Current Limiter";
             this.btnInrushCurrentLimiter.UseVisualStyleBackColor = true;
             this.btnInrushCurrentLimiter.Click += new System.EventHandler(this.btnInrushCurrentLimiter_Click);
             // 
             // chk_StallCondition
             // 
             this.chk_StallCondition.Binding_Changed = null;
             this.chk_StallCondition.DebugItem = false;
             this.chk_StallCondition.Enable_Changed = null;
             this.chk_StallCondition.EventAllowed = true;
             this.chk_StallCondition.MC_BindingId = -1;
             this.chk_StallCondition.MC_BindingName = "speed_feedback_check";
             this.chk_StallCondition.MC_BindingObject = "";
             this.chk_StallCondition.MC_Bool_AutoSize = false;
             this.chk_StallCondition.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
             this.chk_StallCondition.MC_Bool_Right = false;
             this.chk_StallCondition.MC_Bool_Size = new System.Drawing.Size(201, 22);
             this.chk_StallCondition.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.chk_StallCondition.MC_Variable = null;
             this.chk_StallCondition.Location = new System.Drawing.Point(12, 108);
             this.chk_StallCondition.Name = "chk_StallCondition";
             this.chk_StallCondition.ShowData = false;
             this.chk_StallCondition.Simple = true;
             this.chk_StallCondition.Size = new System.Drawing.Size(201, 22);
             this.chk_StallCondition.SmartEnable = false;
             this.chk_StallCondition.SmartReadOnly = false;
             this.chk_StallCondition.TabIndex = 3;
             this.chk_StallCondition.TextCustom = "";
             this.chk_StallCondition.Value = false;
             this.chk_StallCondition.Value_Changed = null;
             // 
             // AdditionalFeatures_PFC_Form
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.ClientSize = new System.Drawing.Size(596, 186);
             this.Controls.Add(this.chk_StallCondition);
             this.Controls.Add(this.btnInrushCurrentLimiter);
             this.Controls.Add(this.mC_Ctrl_Bool2);
             this.Controls.Add(this.GroupBoxFluxWeakening);
             this.Controls.Add(this.mC_Ctrl_Bool1);
             this.Controls.Add(this.useFluxWeakening);
             this.Controls.Add(this.btnPFC);
             this.Name = "AdditionalFeatures_PFC_Form";
             this.Text = "Additional Features and PFC settings";
             this.Controls.SetChildIndex(this.btnDone, 0);
             this.Controls.SetChildIndex(this.btnPFC, 0);
             this.Controls.SetChildIndex(this.useFluxWeakening, 0);
             this.Controls.SetChildIndex(this.mC_Ctrl_Bool1, 0);
             this.Controls.SetChildIndex(this.GroupBoxFluxWeakening, 0);
             this.Controls.SetChildIndex(this.mC_Ctrl_Bool2, 0);
             this.Controls.SetChildIndex(this.btnInrushCurrentLimiter, 0);
             this.Controls.SetChildIndex(this.chk_StallCondition, 0);
             this.GroupBoxFluxWeakening.ResumeLayout(false);
             this.GroupBoxFluxWeakening.PerformLayout();
             this.ResumeLayout(false);

         }

         #endregion

        private System.Windows.Forms.GroupBox GroupBoxFluxWeakening;
        private System.Windows.Forms.Label Label_FluxWeakI;
        private System.Windows.Forms.Label Label_FluxWeakP;
        private System.Windows.Forms.Label Label_FluxWeak_Extra2;
        private System.Windows.Forms.Label Label_FluxWeak_Extra1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_FluxWeakIDivisor;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_FluxWeakPDivisor;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_FluxWeakPDividend;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_FluxWeakIDividend;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_VoltageLimit;
        private System.Windows.Forms.Button btnPFC;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool useFluxWeakening;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mC_Ctrl_Bool1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mC_Ctrl_Bool2;
        private System.Windows.Forms.Button btnInrushCurrentLimiter;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool chk_StallCondition;
     }
 }
