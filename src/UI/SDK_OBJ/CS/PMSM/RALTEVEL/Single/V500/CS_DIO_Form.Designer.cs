using System.Drawing;
using System.Windows.Forms;
using LORBEREX.Engine.UI.Controls;

namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500
{
  partial class CS_DIO_Form
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.toolTip1 = new ToolTip(this.components);
      this.groupBox18 = new MC_Ctrl_GroupBox();
      this.mC_Ctrl_List31 = new MC_Ctrl_List();
      this.groupBox17 = new MC_Ctrl_GroupBox();
      this.mC_Ctrl_List22 = new MC_Ctrl_List();
      this.mC_Ctrl_List28 = new MC_Ctrl_List();
      this.mC_Ctrl_List29 = new MC_Ctrl_List();
      this.mC_Ctrl_List8 = new MC_Ctrl_List();
      this.mC_Ctrl_List30 = new MC_Ctrl_List();
      this.groupBox24 = new MC_Ctrl_GroupBox();
      this.mC_Ctrl_List42 = new MC_Ctrl_List();
      this.mC_Ctrl_List43 = new MC_Ctrl_List();
      this.groupBox23 = new MC_Ctrl_GroupBox();
      this.mC_Ctrl_List40 = new MC_Ctrl_List();
      this.mC_Ctrl_List41 = new MC_Ctrl_List();
      this.groupBox15 = new MC_Ctrl_GroupBox();
      this.mC_Ctrl_List23 = new MC_Ctrl_List();
      this.mC_Ctrl_List24 = new MC_Ctrl_List();
      this.groupBox9 = new MC_Ctrl_GroupBox();
      this.groupBox12 = new MC_Ctrl_GroupBox();
      this.mC_Ctrl_List11 = new MC_Ctrl_List();
      this.mC_Ctrl_List12 = new MC_Ctrl_List();
      this.mCtrl_List12 = new MC_Ctrl_List();
      this.mCtrl_List13 = new MC_Ctrl_List();
      this.mCtrl_List11 = new MC_Ctrl_List();
      this.groupBox2 = new MC_Ctrl_GroupBoxFirstLevel();
      this.groupBox21 = new MC_Ctrl_GroupBox();
      this.groupBox22 = new MC_Ctrl_GroupBox();
      this.mC_Ctrl_List34 = new MC_Ctrl_List();
      this.mC_Ctrl_List35 = new MC_Ctrl_List();
      this.mC_Ctrl_List36 = new MC_Ctrl_List();
      this.mC_Ctrl_List37 = new MC_Ctrl_List();
      this.mC_Ctrl_List39 = new MC_Ctrl_List();
      this.groupBox19 = new MC_Ctrl_GroupBox();
      this.groupBox20 = new MC_Ctrl_GroupBox();
      this.mC_Ctrl_List25 = new MC_Ctrl_List();
      this.mC_Ctrl_List26 = new MC_Ctrl_List();
      this.mC_Ctrl_List32 = new MC_Ctrl_List();
      this.mC_Ctrl_List33 = new MC_Ctrl_List();
      this.groupBox1 = new MC_Ctrl_GroupBox();
      this.groupBox16 = new MC_Ctrl_GroupBox();
      this.groupBox5 = new MC_Ctrl_GroupBox();
      this.mC_Ctrl_List6 = new MC_Ctrl_List();
      this.mC_Ctrl_List5 = new MC_Ctrl_List();
      this.mC_Ctrl_List4 = new MC_Ctrl_List();
      this.mC_Ctrl_List3 = new MC_Ctrl_List();
      this.mC_Ctrl_List2 = new MC_Ctrl_List();
      this.mC_Ctrl_List1 = new MC_Ctrl_List();
      this.mC_Ctrl_List7 = new MC_Ctrl_List();
      this.mCtrl_List1 = new MC_Ctrl_List();
      this.mCtrl_List2 = new MC_Ctrl_List();
      this.groupBox_BTN = new MC_Ctrl_GroupBox();
      this.label1 = new Label();
      this.cmb_internalPullUp_Down = new ComboBox();
      this.cmb_triggerEdge = new MC_Ctrl_List();
      this.mC_Ctrl_List13 = new MC_Ctrl_List();
      this.mC_Ctrl_List14 = new MC_Ctrl_List();
      this.groupBox14 = new MC_Ctrl_GroupBoxFirstLevel();
      this.mC_Ctrl_GroupBoxFirstLevel1 = new MC_Ctrl_GroupBoxFirstLevel();
      this.mC_Ctrl_GroupBox1 = new MC_Ctrl_GroupBox();
      this.mC_Ctrl_List9 = new MC_Ctrl_List();
      this.mC_Ctrl_List10 = new MC_Ctrl_List();
      this.mC_Ctrl_GroupBox2 = new MC_Ctrl_GroupBox();
      this.mC_Ctrl_List15 = new MC_Ctrl_List();
      this.mC_Ctrl_List16 = new MC_Ctrl_List();
      this.mC_Ctrl_GroupBox3 = new MC_Ctrl_GroupBox();
      this.mC_Ctrl_List17 = new MC_Ctrl_List();
      this.mC_Ctrl_List18 = new MC_Ctrl_List();
      this.chk_useSameSignalEnable = new MC_Ctrl_Bool();
      this.cmb_EIT_Pin_CH3 = new MC_Ctrl_List();
      this.groupBox18.SuspendLayout();
      this.groupBox17.SuspendLayout();
      this.groupBox24.SuspendLayout();
      this.groupBox23.SuspendLayout();
      this.groupBox15.SuspendLayout();
      this.groupBox9.SuspendLayout();
      this.groupBox12.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox21.SuspendLayout();
      this.groupBox22.SuspendLayout();
      this.groupBox19.SuspendLayout();
      this.groupBox20.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox16.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.groupBox_BTN.SuspendLayout();
      this.groupBox14.SuspendLayout();
      this.mC_Ctrl_GroupBoxFirstLevel1.SuspendLayout();
      this.mC_Ctrl_GroupBox1.SuspendLayout();
      this.mC_Ctrl_GroupBox2.SuspendLayout();
      this.mC_Ctrl_GroupBox3.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnDone
      // 
      this.btnDone.Location = new Point(788, 434);
      this.btnDone.TabIndex = 7;
      // 
      // groupBox18
      // 
      this.groupBox18.Controls.Add(this.mC_Ctrl_List31);
      this.groupBox18.Controls.Add(this.groupBox17);
      this.groupBox18.Controls.Add(this.mC_Ctrl_List8);
      this.groupBox18.Controls.Add(this.mC_Ctrl_List30);
      this.groupBox18.Location = new Point(12, 294);
      this.groupBox18.MC_BindingAuto = true;
      this.groupBox18.MC_BindingId = -1;
      this.groupBox18.MC_BindingName = "";
      this.groupBox18.MC_BindingObject = "";
      this.groupBox18.MC_Variable = null;
      this.groupBox18.Name = "groupBox18";
      this.groupBox18.Size = new Size(319, 134);
      this.groupBox18.TabIndex = 4;
      this.groupBox18.TabStop = false;
      this.groupBox18.Text = "PFC drive signal and feedback";
      this.toolTip1.SetToolTip(this.groupBox18, "PFC drive signal and feedback");
      // 
      // mC_Ctrl_List31
      // 
      this.mC_Ctrl_List31.BackColor = Color.Transparent;
      this.mC_Ctrl_List31.Binding_Changed = null;
      this.mC_Ctrl_List31.DebugItem = false;
      this.mC_Ctrl_List31.Enable_Changed = null;
      this.mC_Ctrl_List31.EventAllowed = true;
      this.mC_Ctrl_List31.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List31.Location = new Point(6, 33);
      this.mC_Ctrl_List31.MC_BindingId = -1;
      this.mC_Ctrl_List31.MC_BindingName = "DIO - PFC - Timer";
      this.mC_Ctrl_List31.MC_BindingObject = "";
      this.mC_Ctrl_List31.MC_Variable = null;
      this.mC_Ctrl_List31.MultiColumn = false;
      this.mC_Ctrl_List31.Name = "mC_Ctrl_List31";
      this.mC_Ctrl_List31.Name_Width = 45;
      this.mC_Ctrl_List31.ShowData = false;
      this.mC_Ctrl_List31.Simple = false;
      this.mC_Ctrl_List31.Size = new Size(157, 22);
      this.mC_Ctrl_List31.SmartEnable = false;
      this.mC_Ctrl_List31.SmartReadOnly = false;
      this.mC_Ctrl_List31.TabIndex = 0;
      this.mC_Ctrl_List31.TextCustom = "";
      this.mC_Ctrl_List31.Unit_Position = 291;
      this.mC_Ctrl_List31.Unit_Visible = false;
      this.mC_Ctrl_List31.Unit_Width = 108;
      this.mC_Ctrl_List31.Value = 0;
      this.mC_Ctrl_List31.Value_Changed = null;
      this.mC_Ctrl_List31.Value_Position = 45;
      this.mC_Ctrl_List31.Value_Width = 110;
      // 
      // groupBox17
      // 
      this.groupBox17.Controls.Add(this.mC_Ctrl_List22);
      this.groupBox17.Controls.Add(this.mC_Ctrl_List28);
      this.groupBox17.Controls.Add(this.mC_Ctrl_List29);
      this.groupBox17.Location = new Point(169, 14);
      this.groupBox17.MC_BindingAuto = true;
      this.groupBox17.MC_BindingId = -1;
      this.groupBox17.MC_BindingName = "";
      this.groupBox17.MC_BindingObject = "";
      this.groupBox17.MC_Variable = null;
      this.groupBox17.Name = "groupBox17";
      this.groupBox17.Size = new Size(120, 97);
      this.groupBox17.TabIndex = 2;
      this.groupBox17.TabStop = false;
      this.groupBox17.Text = "Pin Map";
      // 
      // mC_Ctrl_List22
      // 
      this.mC_Ctrl_List22.BackColor = Color.Transparent;
      this.mC_Ctrl_List22.Binding_Changed = null;
      this.mC_Ctrl_List22.DebugItem = false;
      this.mC_Ctrl_List22.Enable_Changed = null;
      this.mC_Ctrl_List22.EventAllowed = true;
      this.mC_Ctrl_List22.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List22.Location = new Point(6, 67);
      this.mC_Ctrl_List22.MC_BindingId = -1;
      this.mC_Ctrl_List22.MC_BindingName = "DIO - PFC - Pin - OvercurrentSignal";
      this.mC_Ctrl_List22.MC_BindingObject = "";
      this.mC_Ctrl_List22.MC_Variable = null;
      this.mC_Ctrl_List22.MultiColumn = false;
      this.mC_Ctrl_List22.Name = "mC_Ctrl_List22";
      this.mC_Ctrl_List22.Name_Width = 60;
      this.mC_Ctrl_List22.ShowData = false;
      this.mC_Ctrl_List22.Simple = false;
      this.mC_Ctrl_List22.Size = new Size(115, 22);
      this.mC_Ctrl_List22.SmartEnable = false;
      this.mC_Ctrl_List22.SmartReadOnly = false;
      this.mC_Ctrl_List22.TabIndex = 2;
      this.mC_Ctrl_List22.TextCustom = "";
      this.mC_Ctrl_List22.Unit_Position = 291;
      this.mC_Ctrl_List22.Unit_Visible = false;
      this.mC_Ctrl_List22.Unit_Width = 108;
      this.mC_Ctrl_List22.Value = 0;
      this.mC_Ctrl_List22.Value_Changed = null;
      this.mC_Ctrl_List22.Value_Position = 60;
      this.mC_Ctrl_List22.Value_Width = 45;
      // 
      // mC_Ctrl_List28
      // 
      this.mC_Ctrl_List28.BackColor = Color.Transparent;
      this.mC_Ctrl_List28.Binding_Changed = null;
      this.mC_Ctrl_List28.DebugItem = false;
      this.mC_Ctrl_List28.Enable_Changed = null;
      this.mC_Ctrl_List28.EventAllowed = true;
      this.mC_Ctrl_List28.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List28.Location = new Point(6, 41);
      this.mC_Ctrl_List28.MC_BindingId = -1;
      this.mC_Ctrl_List28.MC_BindingName = "DIO - PFC - Pin - ACMainsSynch";
      this.mC_Ctrl_List28.MC_BindingObject = "";
      this.mC_Ctrl_List28.MC_Variable = null;
      this.mC_Ctrl_List28.MultiColumn = false;
      this.mC_Ctrl_List28.Name = "mC_Ctrl_List28";
      this.mC_Ctrl_List28.Name_Width = 60;
      this.mC_Ctrl_List28.ShowData = false;
      this.mC_Ctrl_List28.Simple = false;
      this.mC_Ctrl_List28.Size = new Size(115, 22);
      this.mC_Ctrl_List28.SmartEnable = false;
      this.mC_Ctrl_List28.SmartReadOnly = false;
      this.mC_Ctrl_List28.TabIndex = 1;
      this.mC_Ctrl_List28.TextCustom = "";
      this.mC_Ctrl_List28.Unit_Position = 291;
      this.mC_Ctrl_List28.Unit_Visible = false;
      this.mC_Ctrl_List28.Unit_Width = 108;
      this.mC_Ctrl_List28.Value = 0;
      this.mC_Ctrl_List28.Value_Changed = null;
      this.mC_Ctrl_List28.Value_Position = 60;
      this.mC_Ctrl_List28.Value_Width = 45;
      // 
      // mC_Ctrl_List29
      // 
      this.mC_Ctrl_List29.BackColor = Color.Transparent;
      this.mC_Ctrl_List29.Binding_Changed = null;
      this.mC_Ctrl_List29.DebugItem = false;
      this.mC_Ctrl_List29.Enable_Changed = null;
      this.mC_Ctrl_List29.EventAllowed = true;
      this.mC_Ctrl_List29.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List29.Location = new Point(6, 15);
      this.mC_Ctrl_List29.MC_BindingId = -1;
      this.mC_Ctrl_List29.MC_BindingName = "DIO - PFC - Pin - PWMOutput";
      this.mC_Ctrl_List29.MC_BindingObject = "";
      this.mC_Ctrl_List29.MC_Variable = null;
      this.mC_Ctrl_List29.MultiColumn = false;
      this.mC_Ctrl_List29.Name = "mC_Ctrl_List29";
      this.mC_Ctrl_List29.Name_Width = 60;
      this.mC_Ctrl_List29.ShowData = false;
      this.mC_Ctrl_List29.Simple = false;
      this.mC_Ctrl_List29.Size = new Size(115, 22);
      this.mC_Ctrl_List29.SmartEnable = false;
      this.mC_Ctrl_List29.SmartReadOnly = false;
      this.mC_Ctrl_List29.TabIndex = 0;
      this.mC_Ctrl_List29.TextCustom = "";
      this.mC_Ctrl_List29.Unit_Position = 291;
      this.mC_Ctrl_List29.Unit_Visible = false;
      this.mC_Ctrl_List29.Unit_Width = 108;
      this.mC_Ctrl_List29.Value = 0;
      this.mC_Ctrl_List29.Value_Changed = null;
      this.mC_Ctrl_List29.Value_Position = 60;
      this.mC_Ctrl_List29.Value_Width = 45;
      // 
      // mC_Ctrl_List8
      // 
      this.mC_Ctrl_List8.BackColor = SystemColors.Control;
      this.mC_Ctrl_List8.Binding_Changed = null;
      this.mC_Ctrl_List8.DebugItem = false;
      this.mC_Ctrl_List8.Enable_Changed = null;
      this.mC_Ctrl_List8.EventAllowed = true;
      this.mC_Ctrl_List8.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List8.Location = new Point(6, 61);
      this.mC_Ctrl_List8.MC_BindingId = -1;
      this.mC_Ctrl_List8.MC_BindingName = "DIO - PFC - F303TimerAux";
      this.mC_Ctrl_List8.MC_BindingObject = "";
      this.mC_Ctrl_List8.MC_Variable = null;
      this.mC_Ctrl_List8.MultiColumn = false;
      this.mC_Ctrl_List8.Name = "mC_Ctrl_List8";
      this.mC_Ctrl_List8.Name_Width = 45;
      this.mC_Ctrl_List8.ShowData = false;
      this.mC_Ctrl_List8.Simple = false;
      this.mC_Ctrl_List8.Size = new Size(157, 22);
      this.mC_Ctrl_List8.SmartEnable = false;
      this.mC_Ctrl_List8.SmartReadOnly = false;
      this.mC_Ctrl_List8.TabIndex = 1;
      this.mC_Ctrl_List8.TextCustom = "";
      this.mC_Ctrl_List8.Unit_Position = 291;
      this.mC_Ctrl_List8.Unit_Visible = false;
      this.mC_Ctrl_List8.Unit_Width = 108;
      this.mC_Ctrl_List8.Value = 0;
      this.mC_Ctrl_List8.Value_Changed = null;
      this.mC_Ctrl_List8.Value_Position = 45;
      this.mC_Ctrl_List8.Value_Width = 110;
      // 
      // mC_Ctrl_List30
      // 
      this.mC_Ctrl_List30.BackColor = SystemColors.Control;
      this.mC_Ctrl_List30.Binding_Changed = null;
      this.mC_Ctrl_List30.DebugItem = false;
      this.mC_Ctrl_List30.Enable_Changed = null;
      this.mC_Ctrl_List30.EventAllowed = true;
      this.mC_Ctrl_List30.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List30.Location = new Point(6, 61);
      this.mC_Ctrl_List30.MC_BindingId = -1;
      this.mC_Ctrl_List30.MC_BindingName = "DIO - PFC - Remap";
      this.mC_Ctrl_List30.MC_BindingObject = "";
      this.mC_Ctrl_List30.MC_Variable = null;
      this.mC_Ctrl_List30.MultiColumn = false;
      this.mC_Ctrl_List30.Name = "mC_Ctrl_List30";
      this.mC_Ctrl_List30.Name_Width = 45;
      this.mC_Ctrl_List30.ShowData = false;
      this.mC_Ctrl_List30.Simple = false;
      this.mC_Ctrl_List30.Size = new Size(157, 22);
      this.mC_Ctrl_List30.SmartEnable = false;
      this.mC_Ctrl_List30.SmartReadOnly = false;
      this.mC_Ctrl_List30.TabIndex = 1;
      this.mC_Ctrl_List30.TextCustom = "";
      this.mC_Ctrl_List30.Unit_Position = 291;
      this.mC_Ctrl_List30.Unit_Visible = false;
      this.mC_Ctrl_List30.Unit_Width = 108;
      this.mC_Ctrl_List30.Value = 0;
      this.mC_Ctrl_List30.Value_Changed = null;
      this.mC_Ctrl_List30.Value_Position = 45;
      this.mC_Ctrl_List30.Value_Width = 110;
      // 
      // groupBox24
      // 
      this.groupBox24.Controls.Add(this.mC_Ctrl_List42);
      this.groupBox24.Controls.Add(this.mC_Ctrl_List43);
      this.groupBox24.Location = new Point(6, 161);
      this.groupBox24.MC_BindingAuto = true;
      this.groupBox24.MC_BindingId = -1;
      this.groupBox24.MC_BindingName = "";
      this.groupBox24.MC_BindingObject = "";
      this.groupBox24.MC_Variable = null;
      this.groupBox24.Name = "groupBox24";
      this.groupBox24.Size = new Size(111, 69);
      this.groupBox24.TabIndex = 2;
      this.groupBox24.TabStop = false;
      this.groupBox24.Text = "OCP disabling";
      this.toolTip1.SetToolTip(this.groupBox24, "Over-current protect disabling");
      // 
      // mC_Ctrl_List42
      // 
      this.mC_Ctrl_List42.BackColor = Color.Transparent;
      this.mC_Ctrl_List42.Binding_Changed = null;
      this.mC_Ctrl_List42.DebugItem = false;
      this.mC_Ctrl_List42.Enable_Changed = null;
      this.mC_Ctrl_List42.EventAllowed = true;
      this.mC_Ctrl_List42.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List42.Location = new Point(6, 40);
      this.mC_Ctrl_List42.MC_BindingId = -1;
      this.mC_Ctrl_List42.MC_BindingName = "DIO - OCPD - Pin";
      this.mC_Ctrl_List42.MC_BindingObject = "";
      this.mC_Ctrl_List42.MC_Variable = null;
      this.mC_Ctrl_List42.MultiColumn = false;
      this.mC_Ctrl_List42.Name = "mC_Ctrl_List42";
      this.mC_Ctrl_List42.Name_Width = 35;
      this.mC_Ctrl_List42.ShowData = false;
      this.mC_Ctrl_List42.Simple = false;
      this.mC_Ctrl_List42.Size = new Size(105, 22);
      this.mC_Ctrl_List42.SmartEnable = false;
      this.mC_Ctrl_List42.SmartReadOnly = false;
      this.mC_Ctrl_List42.TabIndex = 1;
      this.mC_Ctrl_List42.TextCustom = "";
      this.mC_Ctrl_List42.Unit_Position = 291;
      this.mC_Ctrl_List42.Unit_Visible = false;
      this.mC_Ctrl_List42.Unit_Width = 50;
      this.mC_Ctrl_List42.Value = 0;
      this.mC_Ctrl_List42.Value_Changed = null;
      this.mC_Ctrl_List42.Value_Position = 35;
      this.mC_Ctrl_List42.Value_Width = 60;
      // 
      // mC_Ctrl_List43
      // 
      this.mC_Ctrl_List43.BackColor = Color.Transparent;
      this.mC_Ctrl_List43.Binding_Changed = null;
      this.mC_Ctrl_List43.DebugItem = false;
      this.mC_Ctrl_List43.Enable_Changed = null;
      this.mC_Ctrl_List43.EventAllowed = true;
      this.mC_Ctrl_List43.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List43.Location = new Point(6, 14);
      this.mC_Ctrl_List43.MC_BindingId = -1;
      this.mC_Ctrl_List43.MC_BindingName = "DIO - OCPD - Port";
      this.mC_Ctrl_List43.MC_BindingObject = "";
      this.mC_Ctrl_List43.MC_Variable = null;
      this.mC_Ctrl_List43.MultiColumn = false;
      this.mC_Ctrl_List43.Name = "mC_Ctrl_List43";
      this.mC_Ctrl_List43.Name_Width = 35;
      this.mC_Ctrl_List43.ShowData = false;
      this.mC_Ctrl_List43.Simple = false;
      this.mC_Ctrl_List43.Size = new Size(105, 22);
      this.mC_Ctrl_List43.SmartEnable = false;
      this.mC_Ctrl_List43.SmartReadOnly = false;
      this.mC_Ctrl_List43.TabIndex = 0;
      this.mC_Ctrl_List43.TextCustom = "";
      this.mC_Ctrl_List43.Unit_Position = 291;
      this.mC_Ctrl_List43.Unit_Visible = false;
      this.mC_Ctrl_List43.Unit_Width = 50;
      this.mC_Ctrl_List43.Value = 0;
      this.mC_Ctrl_List43.Value_Changed = null;
      this.mC_Ctrl_List43.Value_Position = 35;
      this.mC_Ctrl_List43.Value_Width = 60;
      // 
      // groupBox23
      // 
      this.groupBox23.Controls.Add(this.mC_Ctrl_List40);
      this.groupBox23.Controls.Add(this.mC_Ctrl_List41);
      this.groupBox23.Location = new Point(6, 87);
      this.groupBox23.MC_BindingAuto = true;
      this.groupBox23.MC_BindingId = -1;
      this.groupBox23.MC_BindingName = "";
      this.groupBox23.MC_BindingObject = "";
      this.groupBox23.MC_Variable = null;
      this.groupBox23.Name = "groupBox23";
      this.groupBox23.Size = new Size(111, 69);
      this.groupBox23.TabIndex = 1;
      this.groupBox23.TabStop = false;
      this.groupBox23.Text = "ICL";
      this.toolTip1.SetToolTip(this.groupBox23, "In-rush current limiter");
      // 
      // mC_Ctrl_List40
      // 
      this.mC_Ctrl_List40.BackColor = Color.Transparent;
      this.mC_Ctrl_List40.Binding_Changed = null;
      this.mC_Ctrl_List40.DebugItem = false;
      this.mC_Ctrl_List40.Enable_Changed = null;
      this.mC_Ctrl_List40.EventAllowed = true;
      this.mC_Ctrl_List40.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List40.Location = new Point(6, 40);
      this.mC_Ctrl_List40.MC_BindingId = -1;
      this.mC_Ctrl_List40.MC_BindingName = "DIO - ICL - Pin";
      this.mC_Ctrl_List40.MC_BindingObject = "";
      this.mC_Ctrl_List40.MC_Variable = null;
      this.mC_Ctrl_List40.MultiColumn = false;
      this.mC_Ctrl_List40.Name = "mC_Ctrl_List40";
      this.mC_Ctrl_List40.Name_Width = 35;
      this.mC_Ctrl_List40.ShowData = false;
      this.mC_Ctrl_List40.Simple = false;
      this.mC_Ctrl_List40.Size = new Size(105, 22);
      this.mC_Ctrl_List40.SmartEnable = false;
      this.mC_Ctrl_List40.SmartReadOnly = false;
      this.mC_Ctrl_List40.TabIndex = 1;
      this.mC_Ctrl_List40.TextCustom = "";
      this.mC_Ctrl_List40.Unit_Position = 291;
      this.mC_Ctrl_List40.Unit_Visible = false;
      this.mC_Ctrl_List40.Unit_Width = 50;
      this.mC_Ctrl_List40.Value = 0;
      this.mC_Ctrl_List40.Value_Changed = null;
      this.mC_Ctrl_List40.Value_Position = 35;
      this.mC_Ctrl_List40.Value_Width = 60;
      // 
      // mC_Ctrl_List41
      // 
      this.mC_Ctrl_List41.BackColor = Color.Transparent;
      this.mC_Ctrl_List41.Binding_Changed = null;
      this.mC_Ctrl_List41.DebugItem = false;
      this.mC_Ctrl_List41.Enable_Changed = null;
      this.mC_Ctrl_List41.EventAllowed = true;
      this.mC_Ctrl_List41.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List41.Location = new Point(6, 14);
      this.mC_Ctrl_List41.MC_BindingId = -1;
      this.mC_Ctrl_List41.MC_BindingName = "DIO - ICL - Port";
      this.mC_Ctrl_List41.MC_BindingObject = "";
      this.mC_Ctrl_List41.MC_Variable = null;
      this.mC_Ctrl_List41.MultiColumn = false;
      this.mC_Ctrl_List41.Name = "mC_Ctrl_List41";
      this.mC_Ctrl_List41.Name_Width = 35;
      this.mC_Ctrl_List41.ShowData = false;
      this.mC_Ctrl_List41.Simple = false;
      this.mC_Ctrl_List41.Size = new Size(105, 22);
      this.mC_Ctrl_List41.SmartEnable = false;
      this.mC_Ctrl_List41.SmartReadOnly = false;
      this.mC_Ctrl_List41.TabIndex = 0;
      this.mC_Ctrl_List41.TextCustom = "";
      this.mC_Ctrl_List41.Unit_Position = 291;
      this.mC_Ctrl_List41.Unit_Visible = false;
      this.mC_Ctrl_List41.Unit_Width = 50;
      this.mC_Ctrl_List41.Value = 0;
      this.mC_Ctrl_List41.Value_Changed = null;
      this.mC_Ctrl_List41.Value_Position = 35;
      this.mC_Ctrl_List41.Value_Width = 60;
      // 
      // groupBox15
      // 
      this.groupBox15.Controls.Add(this.mC_Ctrl_List23);
      this.groupBox15.Controls.Add(this.mC_Ctrl_List24);
      this.groupBox15.Location = new Point(6, 20);
      this.groupBox15.MC_BindingAuto = true;
      this.groupBox15.MC_BindingId = -1;
      this.groupBox15.MC_BindingName = "";
      this.groupBox15.MC_BindingObject = "";
      this.groupBox15.MC_Variable = null;
      this.groupBox15.Name = "groupBox15";
      this.groupBox15.Size = new Size(111, 69);
      this.groupBox15.TabIndex = 0;
      this.groupBox15.TabStop = false;
      this.groupBox15.Text = "DBO";
      this.toolTip1.SetToolTip(this.groupBox15, "Dissipative brake output");
      // 
      // mC_Ctrl_List23
      // 
      this.mC_Ctrl_List23.BackColor = Color.Transparent;
      this.mC_Ctrl_List23.Binding_Changed = null;
      this.mC_Ctrl_List23.DebugItem = false;
      this.mC_Ctrl_List23.Enable_Changed = null;
      this.mC_Ctrl_List23.EventAllowed = true;
      this.mC_Ctrl_List23.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List23.Location = new Point(6, 40);
      this.mC_Ctrl_List23.MC_BindingId = -1;
      this.mC_Ctrl_List23.MC_BindingName = "DIO - DBO - Pin";
      this.mC_Ctrl_List23.MC_BindingObject = "";
      this.mC_Ctrl_List23.MC_Variable = null;
      this.mC_Ctrl_List23.MultiColumn = false;
      this.mC_Ctrl_List23.Name = "mC_Ctrl_List23";
      this.mC_Ctrl_List23.Name_Width = 35;
      this.mC_Ctrl_List23.ShowData = false;
      this.mC_Ctrl_List23.Simple = false;
      this.mC_Ctrl_List23.Size = new Size(105, 22);
      this.mC_Ctrl_List23.SmartEnable = false;
      this.mC_Ctrl_List23.SmartReadOnly = false;
      this.mC_Ctrl_List23.TabIndex = 1;
      this.mC_Ctrl_List23.TextCustom = "";
      this.mC_Ctrl_List23.Unit_Position = 291;
      this.mC_Ctrl_List23.Unit_Visible = false;
      this.mC_Ctrl_List23.Unit_Width = 50;
      this.mC_Ctrl_List23.Value = 0;
      this.mC_Ctrl_List23.Value_Changed = null;
      this.mC_Ctrl_List23.Value_Position = 35;
      this.mC_Ctrl_List23.Value_Width = 60;
      // 
      // mC_Ctrl_List24
      // 
      this.mC_Ctrl_List24.BackColor = Color.Transparent;
      this.mC_Ctrl_List24.Binding_Changed = null;
      this.mC_Ctrl_List24.DebugItem = false;
      this.mC_Ctrl_List24.Enable_Changed = null;
      this.mC_Ctrl_List24.EventAllowed = true;
      this.mC_Ctrl_List24.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List24.Location = new Point(6, 14);
      this.mC_Ctrl_List24.MC_BindingId = -1;
      this.mC_Ctrl_List24.MC_BindingName = "DIO - DBO - Port";
      this.mC_Ctrl_List24.MC_BindingObject = "";
      this.mC_Ctrl_List24.MC_Variable = null;
      this.mC_Ctrl_List24.MultiColumn = false;
      this.mC_Ctrl_List24.Name = "mC_Ctrl_List24";
      this.mC_Ctrl_List24.Name_Width = 35;
      this.mC_Ctrl_List24.ShowData = false;
      this.mC_Ctrl_List24.Simple = false;
      this.mC_Ctrl_List24.Size = new Size(105, 22);
      this.mC_Ctrl_List24.SmartEnable = false;
      this.mC_Ctrl_List24.SmartReadOnly = false;
      this.mC_Ctrl_List24.TabIndex = 0;
      this.mC_Ctrl_List24.TextCustom = "";
      this.mC_Ctrl_List24.Unit_Position = 291;
      this.mC_Ctrl_List24.Unit_Visible = false;
      this.mC_Ctrl_List24.Unit_Width = 50;
      this.mC_Ctrl_List24.Value = 0;
      this.mC_Ctrl_List24.Value_Changed = null;
      this.mC_Ctrl_List24.Value_Position = 35;
      this.mC_Ctrl_List24.Value_Width = 60;
      // 
      // groupBox9
      // 
      this.groupBox9.Controls.Add(this.groupBox12);
      this.groupBox9.Controls.Add(this.mCtrl_List12);
      this.groupBox9.Controls.Add(this.mCtrl_List13);
      this.groupBox9.Controls.Add(this.mCtrl_List11);
      this.groupBox9.Location = new Point(337, 294);
      this.groupBox9.MC_BindingAuto = false;
      this.groupBox9.MC_BindingId = -1;
      this.groupBox9.MC_BindingName = "DIO - Comm - USART";
      this.groupBox9.MC_BindingObject = "";
      this.groupBox9.MC_Variable = null;
      this.groupBox9.Name = "groupBox9";
      this.groupBox9.Size = new Size(285, 134);
      this.groupBox9.TabIndex = 5;
      this.groupBox9.TabStop = false;
      this.groupBox9.Text = "Serial communication";
      this.toolTip1.SetToolTip(this.groupBox9, "Serial communication");
      // 
      // groupBox12
      // 
      this.groupBox12.Controls.Add(this.mC_Ctrl_List11);
      this.groupBox12.Controls.Add(this.mC_Ctrl_List12);
      this.groupBox12.Location = new Point(162, 14);
      this.groupBox12.MC_BindingAuto = false;
      this.groupBox12.MC_BindingId = -1;
      this.groupBox12.MC_BindingName = "DIO - Comm - USART";
      this.groupBox12.MC_BindingObject = "";
      this.groupBox12.MC_Variable = null;
      this.groupBox12.Name = "groupBox12";
      this.groupBox12.Size = new Size(104, 97);
      this.groupBox12.TabIndex = 3;
      this.groupBox12.TabStop = false;
      this.groupBox12.Text = "Pin Map";
      // 
      // mC_Ctrl_List11
      // 
      this.mC_Ctrl_List11.BackColor = Color.Transparent;
      this.mC_Ctrl_List11.Binding_Changed = null;
      this.mC_Ctrl_List11.DebugItem = false;
      this.mC_Ctrl_List11.Enable_Changed = null;
      this.mC_Ctrl_List11.EventAllowed = true;
      this.mC_Ctrl_List11.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List11.Location = new Point(6, 43);
      this.mC_Ctrl_List11.MC_BindingId = -1;
      this.mC_Ctrl_List11.MC_BindingName = "DIO - Comm - USART - Pin - RX";
      this.mC_Ctrl_List11.MC_BindingObject = "";
      this.mC_Ctrl_List11.MC_Variable = null;
      this.mC_Ctrl_List11.MultiColumn = false;
      this.mC_Ctrl_List11.Name = "mC_Ctrl_List11";
      this.mC_Ctrl_List11.Name_Width = 40;
      this.mC_Ctrl_List11.ShowData = false;
      this.mC_Ctrl_List11.Simple = false;
      this.mC_Ctrl_List11.Size = new Size(93, 22);
      this.mC_Ctrl_List11.SmartEnable = false;
      this.mC_Ctrl_List11.SmartReadOnly = false;
      this.mC_Ctrl_List11.TabIndex = 1;
      this.mC_Ctrl_List11.TextCustom = "";
      this.mC_Ctrl_List11.Unit_Position = 291;
      this.mC_Ctrl_List11.Unit_Visible = false;
      this.mC_Ctrl_List11.Unit_Width = 108;
      this.mC_Ctrl_List11.Value = 0;
      this.mC_Ctrl_List11.Value_Changed = null;
      this.mC_Ctrl_List11.Value_Position = 40;
      this.mC_Ctrl_List11.Value_Width = 45;
      // 
      // mC_Ctrl_List12
      // 
      this.mC_Ctrl_List12.BackColor = Color.Transparent;
      this.mC_Ctrl_List12.Binding_Changed = null;
      this.mC_Ctrl_List12.DebugItem = false;
      this.mC_Ctrl_List12.Enable_Changed = null;
      this.mC_Ctrl_List12.EventAllowed = true;
      this.mC_Ctrl_List12.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List12.Location = new Point(6, 19);
      this.mC_Ctrl_List12.MC_BindingId = -1;
      this.mC_Ctrl_List12.MC_BindingName = "DIO - Comm - USART - Pin - TX";
      this.mC_Ctrl_List12.MC_BindingObject = "";
      this.mC_Ctrl_List12.MC_Variable = null;
      this.mC_Ctrl_List12.MultiColumn = false;
      this.mC_Ctrl_List12.Name = "mC_Ctrl_List12";
      this.mC_Ctrl_List12.Name_Width = 40;
      this.mC_Ctrl_List12.ShowData = false;
      this.mC_Ctrl_List12.Simple = false;
      this.mC_Ctrl_List12.Size = new Size(93, 22);
      this.mC_Ctrl_List12.SmartEnable = false;
      this.mC_Ctrl_List12.SmartReadOnly = false;
      this.mC_Ctrl_List12.TabIndex = 0;
      this.mC_Ctrl_List12.TextCustom = "";
      this.mC_Ctrl_List12.Unit_Position = 291;
      this.mC_Ctrl_List12.Unit_Visible = false;
      this.mC_Ctrl_List12.Unit_Width = 108;
      this.mC_Ctrl_List12.Value = 0;
      this.mC_Ctrl_List12.Value_Changed = null;
      this.mC_Ctrl_List12.Value_Position = 40;
      this.mC_Ctrl_List12.Value_Width = 45;
      // 
      // mCtrl_List12
      // 
      this.mCtrl_List12.BackColor = Color.Transparent;
      this.mCtrl_List12.Binding_Changed = null;
      this.mCtrl_List12.DebugItem = false;
      this.mCtrl_List12.Enable_Changed = null;
      this.mCtrl_List12.EventAllowed = true;
      this.mCtrl_List12.ItemToBeExcludedByTag = -1;
      this.mCtrl_List12.Location = new Point(15, 54);
      this.mCtrl_List12.MC_BindingId = -1;
      this.mCtrl_List12.MC_BindingName = "DIO - Comm - USART - Baudrate";
      this.mCtrl_List12.MC_BindingObject = "";
      this.mCtrl_List12.MC_Variable = null;
      this.mCtrl_List12.MultiColumn = false;
      this.mCtrl_List12.Name = "mCtrl_List12";
      this.mCtrl_List12.Name_Width = 50;
      this.mCtrl_List12.ShowData = false;
      this.mCtrl_List12.Simple = false;
      this.mCtrl_List12.Size = new Size(141, 22);
      this.mCtrl_List12.SmartEnable = false;
      this.mCtrl_List12.SmartReadOnly = false;
      this.mCtrl_List12.TabIndex = 1;
      this.mCtrl_List12.TextCustom = "";
      this.mCtrl_List12.Unit_Position = 291;
      this.mCtrl_List12.Unit_Visible = false;
      this.mCtrl_List12.Unit_Width = 108;
      this.mCtrl_List12.Value = 0;
      this.mCtrl_List12.Value_Changed = null;
      this.mCtrl_List12.Value_Position = 55;
      this.mCtrl_List12.Value_Width = 80;
      // 
      // mCtrl_List13
      // 
      this.mCtrl_List13.BackColor = Color.Transparent;
      this.mCtrl_List13.Binding_Changed = null;
      this.mCtrl_List13.DebugItem = false;
      this.mCtrl_List13.Enable_Changed = null;
      this.mCtrl_List13.EventAllowed = true;
      this.mCtrl_List13.ItemToBeExcludedByTag = -1;
      this.mCtrl_List13.Location = new Point(15, 83);
      this.mCtrl_List13.MC_BindingId = -1;
      this.mCtrl_List13.MC_BindingName = "DIO - Comm - USART - Remap";
      this.mCtrl_List13.MC_BindingObject = "";
      this.mCtrl_List13.MC_Variable = null;
      this.mCtrl_List13.MultiColumn = false;
      this.mCtrl_List13.Name = "mCtrl_List13";
      this.mCtrl_List13.Name_Width = 50;
      this.mCtrl_List13.ShowData = false;
      this.mCtrl_List13.Simple = false;
      this.mCtrl_List13.Size = new Size(141, 22);
      this.mCtrl_List13.SmartEnable = false;
      this.mCtrl_List13.SmartReadOnly = false;
      this.mCtrl_List13.TabIndex = 2;
      this.mCtrl_List13.TextCustom = "";
      this.mCtrl_List13.Unit_Position = 291;
      this.mCtrl_List13.Unit_Visible = false;
      this.mCtrl_List13.Unit_Width = 108;
      this.mCtrl_List13.Value = 0;
      this.mCtrl_List13.Value_Changed = null;
      this.mCtrl_List13.Value_Position = 55;
      this.mCtrl_List13.Value_Width = 80;
      // 
      // mCtrl_List11
      // 
      this.mCtrl_List11.BackColor = Color.Transparent;
      this.mCtrl_List11.Binding_Changed = null;
      this.mCtrl_List11.DebugItem = false;
      this.mCtrl_List11.Enable_Changed = null;
      this.mCtrl_List11.EventAllowed = true;
      this.mCtrl_List11.ItemToBeExcludedByTag = -1;
      this.mCtrl_List11.Location = new Point(15, 26);
      this.mCtrl_List11.MC_BindingId = -1;
      this.mCtrl_List11.MC_BindingName = "DIO - Comm - USART";
      this.mCtrl_List11.MC_BindingObject = "";
      this.mCtrl_List11.MC_Variable = null;
      this.mCtrl_List11.MultiColumn = false;
      this.mCtrl_List11.Name = "mCtrl_List11";
      this.mCtrl_List11.Name_Width = 50;
      this.mCtrl_List11.ShowData = false;
      this.mCtrl_List11.Simple = false;
      this.mCtrl_List11.Size = new Size(141, 22);
      this.mCtrl_List11.SmartEnable = false;
      this.mCtrl_List11.SmartReadOnly = false;
      this.mCtrl_List11.TabIndex = 0;
      this.mCtrl_List11.TextCustom = "";
      this.mCtrl_List11.Unit_Position = 291;
      this.mCtrl_List11.Unit_Visible = false;
      this.mCtrl_List11.Unit_Width = 108;
      this.mCtrl_List11.Value = 0;
      this.mCtrl_List11.Value_Changed = null;
      this.mCtrl_List11.Value_Position = 55;
      this.mCtrl_List11.Value_Width = 80;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.groupBox21);
      this.groupBox2.Controls.Add(this.groupBox19);
      this.groupBox2.Location = new Point(386, 12);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new Size(369, 273);
      this.groupBox2.TabIndex = 2;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Speed/position feedback";
      this.toolTip1.SetToolTip(this.groupBox2, "Speed/position feedback");
      // 
      // groupBox21
      // 
      this.groupBox21.Controls.Add(this.groupBox22);
      this.groupBox21.Controls.Add(this.mC_Ctrl_List37);
      this.groupBox21.Controls.Add(this.mC_Ctrl_List39);
      this.groupBox21.Location = new Point(189, 14);
      this.groupBox21.MC_BindingAuto = true;
      this.groupBox21.MC_BindingId = -1;
      this.groupBox21.MC_BindingName = "";
      this.groupBox21.MC_BindingObject = "";
      this.groupBox21.MC_Variable = null;
      this.groupBox21.Name = "groupBox21";
      this.groupBox21.Size = new Size(173, 219);
      this.groupBox21.TabIndex = 1;
      this.groupBox21.TabStop = false;
      this.groupBox21.Text = "Hall sensors interface";
      // 
      // groupBox22
      // 
      this.groupBox22.Controls.Add(this.mC_Ctrl_List34);
      this.groupBox22.Controls.Add(this.mC_Ctrl_List35);
      this.groupBox22.Controls.Add(this.mC_Ctrl_List36);
      this.groupBox22.Location = new Point(9, 76);
      this.groupBox22.MC_BindingAuto = true;
      this.groupBox22.MC_BindingId = -1;
      this.groupBox22.MC_BindingName = "";
      this.groupBox22.MC_BindingObject = "";
      this.groupBox22.MC_Variable = null;
      this.groupBox22.Name = "groupBox22";
      this.groupBox22.Size = new Size(156, 133);
      this.groupBox22.TabIndex = 2;
      this.groupBox22.TabStop = false;
      this.groupBox22.Text = "Pin Map";
      // 
      // mC_Ctrl_List34
      // 
      this.mC_Ctrl_List34.BackColor = Color.Transparent;
      this.mC_Ctrl_List34.Binding_Changed = null;
      this.mC_Ctrl_List34.DebugItem = false;
      this.mC_Ctrl_List34.Enable_Changed = null;
      this.mC_Ctrl_List34.EventAllowed = true;
      this.mC_Ctrl_List34.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List34.Location = new Point(6, 44);
      this.mC_Ctrl_List34.MC_BindingId = -1;
      this.mC_Ctrl_List34.MC_BindingName = "DIO - HIT - Pin - CH2";
      this.mC_Ctrl_List34.MC_BindingObject = "";
      this.mC_Ctrl_List34.MC_Variable = null;
      this.mC_Ctrl_List34.MultiColumn = false;
      this.mC_Ctrl_List34.Name = "mC_Ctrl_List34";
      this.mC_Ctrl_List34.Name_Width = 40;
      this.mC_Ctrl_List34.ShowData = false;
      this.mC_Ctrl_List34.Simple = false;
      this.mC_Ctrl_List34.Size = new Size(93, 22);
      this.mC_Ctrl_List34.SmartEnable = false;
      this.mC_Ctrl_List34.SmartReadOnly = false;
      this.mC_Ctrl_List34.TabIndex = 2;
      this.mC_Ctrl_List34.TextCustom = "";
      this.mC_Ctrl_List34.Unit_Position = 291;
      this.mC_Ctrl_List34.Unit_Visible = false;
      this.mC_Ctrl_List34.Unit_Width = 108;
      this.mC_Ctrl_List34.Value = 0;
      this.mC_Ctrl_List34.Value_Changed = null;
      this.mC_Ctrl_List34.Value_Position = 40;
      this.mC_Ctrl_List34.Value_Width = 45;
      // 
      // mC_Ctrl_List35
      // 
      this.mC_Ctrl_List35.BackColor = Color.Transparent;
      this.mC_Ctrl_List35.Binding_Changed = null;
      this.mC_Ctrl_List35.DebugItem = false;
      this.mC_Ctrl_List35.Enable_Changed = null;
      this.mC_Ctrl_List35.EventAllowed = true;
      this.mC_Ctrl_List35.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List35.Location = new Point(6, 19);
      this.mC_Ctrl_List35.MC_BindingId = -1;
      this.mC_Ctrl_List35.MC_BindingName = "DIO - HIT - Pin - CH1";
      this.mC_Ctrl_List35.MC_BindingObject = "";
      this.mC_Ctrl_List35.MC_Variable = null;
      this.mC_Ctrl_List35.MultiColumn = false;
      this.mC_Ctrl_List35.Name = "mC_Ctrl_List35";
      this.mC_Ctrl_List35.Name_Width = 40;
      this.mC_Ctrl_List35.ShowData = false;
      this.mC_Ctrl_List35.Simple = false;
      this.mC_Ctrl_List35.Size = new Size(93, 22);
      this.mC_Ctrl_List35.SmartEnable = false;
      this.mC_Ctrl_List35.SmartReadOnly = false;
      this.mC_Ctrl_List35.TabIndex = 1;
      this.mC_Ctrl_List35.TextCustom = "";
      this.mC_Ctrl_List35.Unit_Position = 291;
      this.mC_Ctrl_List35.Unit_Visible = false;
      this.mC_Ctrl_List35.Unit_Width = 108;
      this.mC_Ctrl_List35.Value = 0;
      this.mC_Ctrl_List35.Value_Changed = null;
      this.mC_Ctrl_List35.Value_Position = 40;
      this.mC_Ctrl_List35.Value_Width = 45;
      // 
      // mC_Ctrl_List36
      // 
      this.mC_Ctrl_List36.BackColor = Color.Transparent;
      this.mC_Ctrl_List36.Binding_Changed = null;
      this.mC_Ctrl_List36.DebugItem = false;
      this.mC_Ctrl_List36.Enable_Changed = null;
      this.mC_Ctrl_List36.EventAllowed = true;
      this.mC_Ctrl_List36.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List36.Location = new Point(6, 70);
      this.mC_Ctrl_List36.MC_BindingId = -1;
      this.mC_Ctrl_List36.MC_BindingName = "DIO - HIT - Pin - CH3";
      this.mC_Ctrl_List36.MC_BindingObject = "";
      this.mC_Ctrl_List36.MC_Variable = null;
      this.mC_Ctrl_List36.MultiColumn = false;
      this.mC_Ctrl_List36.Name = "mC_Ctrl_List36";
      this.mC_Ctrl_List36.Name_Width = 40;
      this.mC_Ctrl_List36.ShowData = false;
      this.mC_Ctrl_List36.Simple = false;
      this.mC_Ctrl_List36.Size = new Size(93, 22);
      this.mC_Ctrl_List36.SmartEnable = false;
      this.mC_Ctrl_List36.SmartReadOnly = false;
      this.mC_Ctrl_List36.TabIndex = 0;
      this.mC_Ctrl_List36.TextCustom = "";
      this.mC_Ctrl_List36.Unit_Position = 291;
      this.mC_Ctrl_List36.Unit_Visible = false;
      this.mC_Ctrl_List36.Unit_Width = 108;
      this.mC_Ctrl_List36.Value = 0;
      this.mC_Ctrl_List36.Value_Changed = null;
      this.mC_Ctrl_List36.Value_Position = 40;
      this.mC_Ctrl_List36.Value_Width = 45;
      // 
      // mC_Ctrl_List37
      // 
      this.mC_Ctrl_List37.BackColor = Color.Transparent;
      this.mC_Ctrl_List37.Binding_Changed = null;
      this.mC_Ctrl_List37.DebugItem = false;
      this.mC_Ctrl_List37.Enable_Changed = null;
      this.mC_Ctrl_List37.EventAllowed = true;
      this.mC_Ctrl_List37.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List37.Location = new Point(8, 47);
      this.mC_Ctrl_List37.MC_BindingId = -1;
      this.mC_Ctrl_List37.MC_BindingName = "DIO - HIT - Remap";
      this.mC_Ctrl_List37.MC_BindingObject = "";
      this.mC_Ctrl_List37.MC_Variable = null;
      this.mC_Ctrl_List37.MultiColumn = false;
      this.mC_Ctrl_List37.Name = "mC_Ctrl_List37";
      this.mC_Ctrl_List37.Name_Width = 45;
      this.mC_Ctrl_List37.ShowData = false;
      this.mC_Ctrl_List37.Simple = false;
      this.mC_Ctrl_List37.Size = new Size(157, 22);
      this.mC_Ctrl_List37.SmartEnable = false;
      this.mC_Ctrl_List37.SmartReadOnly = false;
      this.mC_Ctrl_List37.TabIndex = 1;
      this.mC_Ctrl_List37.TextCustom = "";
      this.mC_Ctrl_List37.Unit_Position = 291;
      this.mC_Ctrl_List37.Unit_Visible = false;
      this.mC_Ctrl_List37.Unit_Width = 108;
      this.mC_Ctrl_List37.Value = 0;
      this.mC_Ctrl_List37.Value_Changed = null;
      this.mC_Ctrl_List37.Value_Position = 45;
      this.mC_Ctrl_List37.Value_Width = 110;
      // 
      // mC_Ctrl_List39
      // 
      this.mC_Ctrl_List39.BackColor = Color.Transparent;
      this.mC_Ctrl_List39.Binding_Changed = null;
      this.mC_Ctrl_List39.DebugItem = false;
      this.mC_Ctrl_List39.Enable_Changed = null;
      this.mC_Ctrl_List39.EventAllowed = true;
      this.mC_Ctrl_List39.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List39.Location = new Point(8, 20);
      this.mC_Ctrl_List39.MC_BindingId = -1;
      this.mC_Ctrl_List39.MC_BindingName = "DIO - HIT - Timer";
      this.mC_Ctrl_List39.MC_BindingObject = "";
      this.mC_Ctrl_List39.MC_Variable = null;
      this.mC_Ctrl_List39.MultiColumn = false;
      this.mC_Ctrl_List39.Name = "mC_Ctrl_List39";
      this.mC_Ctrl_List39.Name_Width = 45;
      this.mC_Ctrl_List39.ShowData = false;
      this.mC_Ctrl_List39.Simple = false;
      this.mC_Ctrl_List39.Size = new Size(157, 22);
      this.mC_Ctrl_List39.SmartEnable = false;
      this.mC_Ctrl_List39.SmartReadOnly = false;
      this.mC_Ctrl_List39.TabIndex = 0;
      this.mC_Ctrl_List39.TextCustom = "";
      this.mC_Ctrl_List39.Unit_Position = 291;
      this.mC_Ctrl_List39.Unit_Visible = false;
      this.mC_Ctrl_List39.Unit_Width = 108;
      this.mC_Ctrl_List39.Value = 0;
      this.mC_Ctrl_List39.Value_Changed = null;
      this.mC_Ctrl_List39.Value_Position = 45;
      this.mC_Ctrl_List39.Value_Width = 110;
      // 
      // groupBox19
      // 
      this.groupBox19.Controls.Add(this.groupBox20);
      this.groupBox19.Controls.Add(this.mC_Ctrl_List32);
      this.groupBox19.Controls.Add(this.mC_Ctrl_List33);
      this.groupBox19.Location = new Point(9, 14);
      this.groupBox19.MC_BindingAuto = true;
      this.groupBox19.MC_BindingId = -1;
      this.groupBox19.MC_BindingName = "";
      this.groupBox19.MC_BindingObject = "";
      this.groupBox19.MC_Variable = null;
      this.groupBox19.Name = "groupBox19";
      this.groupBox19.Size = new Size(173, 219);
      this.groupBox19.TabIndex = 0;
      this.groupBox19.TabStop = false;
      this.groupBox19.Text = "Encoder interface";
      // 
      // groupBox20
      // 
      this.groupBox20.Controls.Add(this.cmb_EIT_Pin_CH3);
      this.groupBox20.Controls.Add(this.mC_Ctrl_List25);
      this.groupBox20.Controls.Add(this.mC_Ctrl_List26);
      this.groupBox20.Location = new Point(9, 76);
      this.groupBox20.MC_BindingAuto = true;
      this.groupBox20.MC_BindingId = -1;
      this.groupBox20.MC_BindingName = "";
      this.groupBox20.MC_BindingObject = "";
      this.groupBox20.MC_Variable = null;
      this.groupBox20.Name = "groupBox20";
      this.groupBox20.Size = new Size(156, 133);
      this.groupBox20.TabIndex = 2;
      this.groupBox20.TabStop = false;
      this.groupBox20.Text = "Pin Map";
      // 
      // mC_Ctrl_List25
      // 
      this.mC_Ctrl_List25.BackColor = Color.Transparent;
      this.mC_Ctrl_List25.Binding_Changed = null;
      this.mC_Ctrl_List25.DebugItem = false;
      this.mC_Ctrl_List25.Enable_Changed = null;
      this.mC_Ctrl_List25.EventAllowed = true;
      this.mC_Ctrl_List25.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List25.Location = new Point(6, 44);
      this.mC_Ctrl_List25.MC_BindingId = -1;
      this.mC_Ctrl_List25.MC_BindingName = "DIO - EIT - Pin - CH2";
      this.mC_Ctrl_List25.MC_BindingObject = "";
      this.mC_Ctrl_List25.MC_Variable = null;
      this.mC_Ctrl_List25.MultiColumn = false;
      this.mC_Ctrl_List25.Name = "mC_Ctrl_List25";
      this.mC_Ctrl_List25.Name_Width = 40;
      this.mC_Ctrl_List25.ShowData = false;
      this.mC_Ctrl_List25.Simple = false;
      this.mC_Ctrl_List25.Size = new Size(93, 22);
      this.mC_Ctrl_List25.SmartEnable = false;
      this.mC_Ctrl_List25.SmartReadOnly = false;
      this.mC_Ctrl_List25.TabIndex = 1;
      this.mC_Ctrl_List25.TextCustom = "";
      this.mC_Ctrl_List25.Unit_Position = 291;
      this.mC_Ctrl_List25.Unit_Visible = false;
      this.mC_Ctrl_List25.Unit_Width = 108;
      this.mC_Ctrl_List25.Value = 0;
      this.mC_Ctrl_List25.Value_Changed = null;
      this.mC_Ctrl_List25.Value_Position = 40;
      this.mC_Ctrl_List25.Value_Width = 45;
      // 
      // mC_Ctrl_List26
      // 
      this.mC_Ctrl_List26.BackColor = Color.Transparent;
      this.mC_Ctrl_List26.Binding_Changed = null;
      this.mC_Ctrl_List26.DebugItem = false;
      this.mC_Ctrl_List26.Enable_Changed = null;
      this.mC_Ctrl_List26.EventAllowed = true;
      this.mC_Ctrl_List26.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List26.Location = new Point(6, 19);
      this.mC_Ctrl_List26.MC_BindingId = -1;
      this.mC_Ctrl_List26.MC_BindingName = "DIO - EIT - Pin - CH1";
      this.mC_Ctrl_List26.MC_BindingObject = "";
      this.mC_Ctrl_List26.MC_Variable = null;
      this.mC_Ctrl_List26.MultiColumn = false;
      this.mC_Ctrl_List26.Name = "mC_Ctrl_List26";
      this.mC_Ctrl_List26.Name_Width = 40;
      this.mC_Ctrl_List26.ShowData = false;
      this.mC_Ctrl_List26.Simple = false;
      this.mC_Ctrl_List26.Size = new Size(93, 22);
      this.mC_Ctrl_List26.SmartEnable = false;
      this.mC_Ctrl_List26.SmartReadOnly = false;
      this.mC_Ctrl_List26.TabIndex = 0;
      this.mC_Ctrl_List26.TextCustom = "";
      this.mC_Ctrl_List26.Unit_Position = 291;
      this.mC_Ctrl_List26.Unit_Visible = false;
      this.mC_Ctrl_List26.Unit_Width = 108;
      this.mC_Ctrl_List26.Value = 0;
      this.mC_Ctrl_List26.Value_Changed = null;
      this.mC_Ctrl_List26.Value_Position = 40;
      this.mC_Ctrl_List26.Value_Width = 45;
      // 
      // mC_Ctrl_List32
      // 
      this.mC_Ctrl_List32.BackColor = Color.Transparent;
      this.mC_Ctrl_List32.Binding_Changed = null;
      this.mC_Ctrl_List32.DebugItem = false;
      this.mC_Ctrl_List32.Enable_Changed = null;
      this.mC_Ctrl_List32.EventAllowed = true;
      this.mC_Ctrl_List32.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List32.Location = new Point(8, 47);
      this.mC_Ctrl_List32.MC_BindingId = -1;
      this.mC_Ctrl_List32.MC_BindingName = "DIO - EIT - Remap";
      this.mC_Ctrl_List32.MC_BindingObject = "";
      this.mC_Ctrl_List32.MC_Variable = null;
      this.mC_Ctrl_List32.MultiColumn = false;
      this.mC_Ctrl_List32.Name = "mC_Ctrl_List32";
      this.mC_Ctrl_List32.Name_Width = 45;
      this.mC_Ctrl_List32.ShowData = false;
      this.mC_Ctrl_List32.Simple = false;
      this.mC_Ctrl_List32.Size = new Size(157, 22);
      this.mC_Ctrl_List32.SmartEnable = false;
      this.mC_Ctrl_List32.SmartReadOnly = false;
      this.mC_Ctrl_List32.TabIndex = 1;
      this.mC_Ctrl_List32.TextCustom = "";
      this.mC_Ctrl_List32.Unit_Position = 291;
      this.mC_Ctrl_List32.Unit_Visible = false;
      this.mC_Ctrl_List32.Unit_Width = 108;
      this.mC_Ctrl_List32.Value = 0;
      this.mC_Ctrl_List32.Value_Changed = null;
      this.mC_Ctrl_List32.Value_Position = 45;
      this.mC_Ctrl_List32.Value_Width = 110;
      // 
      // mC_Ctrl_List33
      // 
      this.mC_Ctrl_List33.BackColor = Color.Transparent;
      this.mC_Ctrl_List33.Binding_Changed = null;
      this.mC_Ctrl_List33.DebugItem = false;
      this.mC_Ctrl_List33.Enable_Changed = null;
      this.mC_Ctrl_List33.EventAllowed = true;
      this.mC_Ctrl_List33.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List33.Location = new Point(8, 20);
      this.mC_Ctrl_List33.MC_BindingId = -1;
      this.mC_Ctrl_List33.MC_BindingName = "DIO - EIT - Timer";
      this.mC_Ctrl_List33.MC_BindingObject = "";
      this.mC_Ctrl_List33.MC_Variable = null;
      this.mC_Ctrl_List33.MultiColumn = false;
      this.mC_Ctrl_List33.Name = "mC_Ctrl_List33";
      this.mC_Ctrl_List33.Name_Width = 45;
      this.mC_Ctrl_List33.ShowData = false;
      this.mC_Ctrl_List33.Simple = false;
      this.mC_Ctrl_List33.Size = new Size(157, 22);
      this.mC_Ctrl_List33.SmartEnable = false;
      this.mC_Ctrl_List33.SmartReadOnly = false;
      this.mC_Ctrl_List33.TabIndex = 0;
      this.mC_Ctrl_List33.TextCustom = "";
      this.mC_Ctrl_List33.Unit_Position = 291;
      this.mC_Ctrl_List33.Unit_Visible = false;
      this.mC_Ctrl_List33.Unit_Width = 108;
      this.mC_Ctrl_List33.Value = 0;
      this.mC_Ctrl_List33.Value_Changed = null;
      this.mC_Ctrl_List33.Value_Position = 45;
      this.mC_Ctrl_List33.Value_Width = 110;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.groupBox16);
      this.groupBox1.Location = new Point(12, 12);
      this.groupBox1.MC_BindingAuto = false;
      this.groupBox1.MC_BindingId = -1;
      this.groupBox1.MC_BindingName = "DIO - MCT - Timer";
      this.groupBox1.MC_BindingObject = "";
      this.groupBox1.MC_Variable = null;
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(235, 273);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Inverter driving signal selection";
      this.toolTip1.SetToolTip(this.groupBox1, "Inverter driving signal selection");
      // 
      // groupBox16
      // 
      this.groupBox16.Controls.Add(this.groupBox5);
      this.groupBox16.Controls.Add(this.mCtrl_List1);
      this.groupBox16.Controls.Add(this.mCtrl_List2);
      this.groupBox16.Location = new Point(9, 14);
      this.groupBox16.MC_BindingAuto = false;
      this.groupBox16.MC_BindingId = -1;
      this.groupBox16.MC_BindingName = "";
      this.groupBox16.MC_BindingObject = "";
      this.groupBox16.MC_Variable = null;
      this.groupBox16.Name = "groupBox16";
      this.groupBox16.Size = new Size(217, 219);
      this.groupBox16.TabIndex = 0;
      this.groupBox16.TabStop = false;
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.mC_Ctrl_List6);
      this.groupBox5.Controls.Add(this.mC_Ctrl_List5);
      this.groupBox5.Controls.Add(this.mC_Ctrl_List4);
      this.groupBox5.Controls.Add(this.mC_Ctrl_List3);
      this.groupBox5.Controls.Add(this.mC_Ctrl_List2);
      this.groupBox5.Controls.Add(this.mC_Ctrl_List1);
      this.groupBox5.Controls.Add(this.mC_Ctrl_List7);
      this.groupBox5.Location = new Point(9, 76);
      this.groupBox5.MC_BindingAuto = false;
      this.groupBox5.MC_BindingId = -1;
      this.groupBox5.MC_BindingName = "DIO - MCT - Pin - CH1";
      this.groupBox5.MC_BindingObject = "";
      this.groupBox5.MC_Variable = null;
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new Size(200, 133);
      this.groupBox5.TabIndex = 2;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Pin Map";
      // 
      // mC_Ctrl_List6
      // 
      this.mC_Ctrl_List6.BackColor = Color.Transparent;
      this.mC_Ctrl_List6.Binding_Changed = null;
      this.mC_Ctrl_List6.DebugItem = false;
      this.mC_Ctrl_List6.Enable_Changed = null;
      this.mC_Ctrl_List6.EventAllowed = true;
      this.mC_Ctrl_List6.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List6.Location = new Point(6, 103);
      this.mC_Ctrl_List6.MC_BindingId = -1;
      this.mC_Ctrl_List6.MC_BindingName = "DIO - MCT - Pin - BKIN";
      this.mC_Ctrl_List6.MC_BindingObject = "";
      this.mC_Ctrl_List6.MC_Variable = null;
      this.mC_Ctrl_List6.MultiColumn = false;
      this.mC_Ctrl_List6.Name = "mC_Ctrl_List6";
      this.mC_Ctrl_List6.Name_Width = 40;
      this.mC_Ctrl_List6.ShowData = false;
      this.mC_Ctrl_List6.Simple = false;
      this.mC_Ctrl_List6.Size = new Size(93, 22);
      this.mC_Ctrl_List6.SmartEnable = false;
      this.mC_Ctrl_List6.SmartReadOnly = false;
      this.mC_Ctrl_List6.TabIndex = 3;
      this.mC_Ctrl_List6.TextCustom = "";
      this.mC_Ctrl_List6.Unit_Position = 291;
      this.mC_Ctrl_List6.Unit_Visible = false;
      this.mC_Ctrl_List6.Unit_Width = 108;
      this.mC_Ctrl_List6.Value = 0;
      this.mC_Ctrl_List6.Value_Changed = null;
      this.mC_Ctrl_List6.Value_Position = 40;
      this.mC_Ctrl_List6.Value_Width = 45;
      // 
      // mC_Ctrl_List5
      // 
      this.mC_Ctrl_List5.BackColor = Color.Transparent;
      this.mC_Ctrl_List5.Binding_Changed = null;
      this.mC_Ctrl_List5.DebugItem = false;
      this.mC_Ctrl_List5.Enable_Changed = null;
      this.mC_Ctrl_List5.EventAllowed = true;
      this.mC_Ctrl_List5.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List5.Location = new Point(105, 75);
      this.mC_Ctrl_List5.MC_BindingId = -1;
      this.mC_Ctrl_List5.MC_BindingName = "DIO - MCT - Pin - CH3N";
      this.mC_Ctrl_List5.MC_BindingObject = "";
      this.mC_Ctrl_List5.MC_Variable = null;
      this.mC_Ctrl_List5.MultiColumn = false;
      this.mC_Ctrl_List5.Name = "mC_Ctrl_List5";
      this.mC_Ctrl_List5.Name_Width = 40;
      this.mC_Ctrl_List5.ShowData = false;
      this.mC_Ctrl_List5.Simple = false;
      this.mC_Ctrl_List5.Size = new Size(93, 22);
      this.mC_Ctrl_List5.SmartEnable = false;
      this.mC_Ctrl_List5.SmartReadOnly = false;
      this.mC_Ctrl_List5.TabIndex = 6;
      this.mC_Ctrl_List5.TextCustom = "";
      this.mC_Ctrl_List5.Unit_Position = 291;
      this.mC_Ctrl_List5.Unit_Visible = false;
      this.mC_Ctrl_List5.Unit_Width = 108;
      this.mC_Ctrl_List5.Value = 0;
      this.mC_Ctrl_List5.Value_Changed = null;
      this.mC_Ctrl_List5.Value_Position = 40;
      this.mC_Ctrl_List5.Value_Width = 45;
      // 
      // mC_Ctrl_List4
      // 
      this.mC_Ctrl_List4.BackColor = Color.Transparent;
      this.mC_Ctrl_List4.Binding_Changed = null;
      this.mC_Ctrl_List4.DebugItem = false;
      this.mC_Ctrl_List4.Enable_Changed = null;
      this.mC_Ctrl_List4.EventAllowed = true;
      this.mC_Ctrl_List4.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List4.Location = new Point(105, 47);
      this.mC_Ctrl_List4.MC_BindingId = -1;
      this.mC_Ctrl_List4.MC_BindingName = "DIO - MCT - Pin - CH2N";
      this.mC_Ctrl_List4.MC_BindingObject = "";
      this.mC_Ctrl_List4.MC_Variable = null;
      this.mC_Ctrl_List4.MultiColumn = false;
      this.mC_Ctrl_List4.Name = "mC_Ctrl_List4";
      this.mC_Ctrl_List4.Name_Width = 40;
      this.mC_Ctrl_List4.ShowData = false;
      this.mC_Ctrl_List4.Simple = false;
      this.mC_Ctrl_List4.Size = new Size(93, 22);
      this.mC_Ctrl_List4.SmartEnable = false;
      this.mC_Ctrl_List4.SmartReadOnly = false;
      this.mC_Ctrl_List4.TabIndex = 5;
      this.mC_Ctrl_List4.TextCustom = "";
      this.mC_Ctrl_List4.Unit_Position = 291;
      this.mC_Ctrl_List4.Unit_Visible = false;
      this.mC_Ctrl_List4.Unit_Width = 108;
      this.mC_Ctrl_List4.Value = 0;
      this.mC_Ctrl_List4.Value_Changed = null;
      this.mC_Ctrl_List4.Value_Position = 40;
      this.mC_Ctrl_List4.Value_Width = 45;
      // 
      // mC_Ctrl_List3
      // 
      this.mC_Ctrl_List3.BackColor = Color.Transparent;
      this.mC_Ctrl_List3.Binding_Changed = null;
      this.mC_Ctrl_List3.DebugItem = false;
      this.mC_Ctrl_List3.Enable_Changed = null;
      this.mC_Ctrl_List3.EventAllowed = true;
      this.mC_Ctrl_List3.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List3.Location = new Point(105, 19);
      this.mC_Ctrl_List3.MC_BindingId = -1;
      this.mC_Ctrl_List3.MC_BindingName = "DIO - MCT - Pin - CH1N";
      this.mC_Ctrl_List3.MC_BindingObject = "";
      this.mC_Ctrl_List3.MC_Variable = null;
      this.mC_Ctrl_List3.MultiColumn = false;
      this.mC_Ctrl_List3.Name = "mC_Ctrl_List3";
      this.mC_Ctrl_List3.Name_Width = 40;
      this.mC_Ctrl_List3.ShowData = false;
      this.mC_Ctrl_List3.Simple = false;
      this.mC_Ctrl_List3.Size = new Size(93, 22);
      this.mC_Ctrl_List3.SmartEnable = false;
      this.mC_Ctrl_List3.SmartReadOnly = false;
      this.mC_Ctrl_List3.TabIndex = 4;
      this.mC_Ctrl_List3.TextCustom = "";
      this.mC_Ctrl_List3.Unit_Position = 291;
      this.mC_Ctrl_List3.Unit_Visible = false;
      this.mC_Ctrl_List3.Unit_Width = 108;
      this.mC_Ctrl_List3.Value = 0;
      this.mC_Ctrl_List3.Value_Changed = null;
      this.mC_Ctrl_List3.Value_Position = 40;
      this.mC_Ctrl_List3.Value_Width = 45;
      // 
      // mC_Ctrl_List2
      // 
      this.mC_Ctrl_List2.BackColor = Color.Transparent;
      this.mC_Ctrl_List2.Binding_Changed = null;
      this.mC_Ctrl_List2.DebugItem = false;
      this.mC_Ctrl_List2.Enable_Changed = null;
      this.mC_Ctrl_List2.EventAllowed = true;
      this.mC_Ctrl_List2.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List2.Location = new Point(6, 75);
      this.mC_Ctrl_List2.MC_BindingId = -1;
      this.mC_Ctrl_List2.MC_BindingName = "DIO - MCT - Pin - CH3";
      this.mC_Ctrl_List2.MC_BindingObject = "";
      this.mC_Ctrl_List2.MC_Variable = null;
      this.mC_Ctrl_List2.MultiColumn = false;
      this.mC_Ctrl_List2.Name = "mC_Ctrl_List2";
      this.mC_Ctrl_List2.Name_Width = 40;
      this.mC_Ctrl_List2.ShowData = false;
      this.mC_Ctrl_List2.Simple = false;
      this.mC_Ctrl_List2.Size = new Size(93, 22);
      this.mC_Ctrl_List2.SmartEnable = false;
      this.mC_Ctrl_List2.SmartReadOnly = false;
      this.mC_Ctrl_List2.TabIndex = 2;
      this.mC_Ctrl_List2.TextCustom = "";
      this.mC_Ctrl_List2.Unit_Position = 291;
      this.mC_Ctrl_List2.Unit_Visible = false;
      this.mC_Ctrl_List2.Unit_Width = 108;
      this.mC_Ctrl_List2.Value = 0;
      this.mC_Ctrl_List2.Value_Changed = null;
      this.mC_Ctrl_List2.Value_Position = 40;
      this.mC_Ctrl_List2.Value_Width = 45;
      // 
      // mC_Ctrl_List1
      // 
      this.mC_Ctrl_List1.BackColor = Color.Transparent;
      this.mC_Ctrl_List1.Binding_Changed = null;
      this.mC_Ctrl_List1.DebugItem = false;
      this.mC_Ctrl_List1.Enable_Changed = null;
      this.mC_Ctrl_List1.EventAllowed = true;
      this.mC_Ctrl_List1.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List1.Location = new Point(6, 47);
      this.mC_Ctrl_List1.MC_BindingId = -1;
      this.mC_Ctrl_List1.MC_BindingName = "DIO - MCT - Pin - CH2";
      this.mC_Ctrl_List1.MC_BindingObject = "";
      this.mC_Ctrl_List1.MC_Variable = null;
      this.mC_Ctrl_List1.MultiColumn = false;
      this.mC_Ctrl_List1.Name = "mC_Ctrl_List1";
      this.mC_Ctrl_List1.Name_Width = 40;
      this.mC_Ctrl_List1.ShowData = false;
      this.mC_Ctrl_List1.Simple = false;
      this.mC_Ctrl_List1.Size = new Size(93, 22);
      this.mC_Ctrl_List1.SmartEnable = false;
      this.mC_Ctrl_List1.SmartReadOnly = false;
      this.mC_Ctrl_List1.TabIndex = 1;
      this.mC_Ctrl_List1.TextCustom = "";
      this.mC_Ctrl_List1.Unit_Position = 291;
      this.mC_Ctrl_List1.Unit_Visible = false;
      this.mC_Ctrl_List1.Unit_Width = 108;
      this.mC_Ctrl_List1.Value = 0;
      this.mC_Ctrl_List1.Value_Changed = null;
      this.mC_Ctrl_List1.Value_Position = 40;
      this.mC_Ctrl_List1.Value_Width = 45;
      // 
      // mC_Ctrl_List7
      // 
      this.mC_Ctrl_List7.BackColor = Color.Transparent;
      this.mC_Ctrl_List7.Binding_Changed = null;
      this.mC_Ctrl_List7.DebugItem = false;
      this.mC_Ctrl_List7.Enable_Changed = null;
      this.mC_Ctrl_List7.EventAllowed = true;
      this.mC_Ctrl_List7.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List7.Location = new Point(6, 19);
      this.mC_Ctrl_List7.MC_BindingId = -1;
      this.mC_Ctrl_List7.MC_BindingName = "DIO - MCT - Pin - CH1";
      this.mC_Ctrl_List7.MC_BindingObject = "";
      this.mC_Ctrl_List7.MC_Variable = null;
      this.mC_Ctrl_List7.MultiColumn = false;
      this.mC_Ctrl_List7.Name = "mC_Ctrl_List7";
      this.mC_Ctrl_List7.Name_Width = 40;
      this.mC_Ctrl_List7.ShowData = false;
      this.mC_Ctrl_List7.Simple = false;
      this.mC_Ctrl_List7.Size = new Size(93, 22);
      this.mC_Ctrl_List7.SmartEnable = false;
      this.mC_Ctrl_List7.SmartReadOnly = false;
      this.mC_Ctrl_List7.TabIndex = 0;
      this.mC_Ctrl_List7.TextCustom = "";
      this.mC_Ctrl_List7.Unit_Position = 291;
      this.mC_Ctrl_List7.Unit_Visible = false;
      this.mC_Ctrl_List7.Unit_Width = 108;
      this.mC_Ctrl_List7.Value = 0;
      this.mC_Ctrl_List7.Value_Changed = null;
      this.mC_Ctrl_List7.Value_Position = 40;
      this.mC_Ctrl_List7.Value_Width = 45;
      // 
      // mCtrl_List1
      // 
      this.mCtrl_List1.BackColor = Color.Transparent;
      this.mCtrl_List1.Binding_Changed = null;
      this.mCtrl_List1.DebugItem = false;
      this.mCtrl_List1.Enable_Changed = null;
      this.mCtrl_List1.EventAllowed = true;
      this.mCtrl_List1.ItemToBeExcludedByTag = -1;
      this.mCtrl_List1.Location = new Point(8, 20);
      this.mCtrl_List1.MC_BindingId = -1;
      this.mCtrl_List1.MC_BindingName = "DIO - MCT - Timer";
      this.mCtrl_List1.MC_BindingObject = "";
      this.mCtrl_List1.MC_Variable = null;
      this.mCtrl_List1.MultiColumn = false;
      this.mCtrl_List1.Name = "mCtrl_List1";
      this.mCtrl_List1.Name_Width = 45;
      this.mCtrl_List1.ShowData = false;
      this.mCtrl_List1.Simple = false;
      this.mCtrl_List1.Size = new Size(157, 22);
      this.mCtrl_List1.SmartEnable = false;
      this.mCtrl_List1.SmartReadOnly = false;
      this.mCtrl_List1.TabIndex = 0;
      this.mCtrl_List1.TextCustom = "";
      this.mCtrl_List1.Unit_Position = 291;
      this.mCtrl_List1.Unit_Visible = false;
      this.mCtrl_List1.Unit_Width = 108;
      this.mCtrl_List1.Value = 0;
      this.mCtrl_List1.Value_Changed = null;
      this.mCtrl_List1.Value_Position = 45;
      this.mCtrl_List1.Value_Width = 110;
      // 
      // mCtrl_List2
      // 
      this.mCtrl_List2.BackColor = Color.Transparent;
      this.mCtrl_List2.Binding_Changed = null;
      this.mCtrl_List2.DebugItem = false;
      this.mCtrl_List2.Enable_Changed = null;
      this.mCtrl_List2.EventAllowed = true;
      this.mCtrl_List2.ItemToBeExcludedByTag = -1;
      this.mCtrl_List2.Location = new Point(8, 47);
      this.mCtrl_List2.MC_BindingId = -1;
      this.mCtrl_List2.MC_BindingName = "DIO - MCT - Remap";
      this.mCtrl_List2.MC_BindingObject = "";
      this.mCtrl_List2.MC_Variable = null;
      this.mCtrl_List2.MultiColumn = false;
      this.mCtrl_List2.Name = "mCtrl_List2";
      this.mCtrl_List2.Name_Width = 45;
      this.mCtrl_List2.ShowData = false;
      this.mCtrl_List2.Simple = false;
      this.mCtrl_List2.Size = new Size(157, 22);
      this.mCtrl_List2.SmartEnable = false;
      this.mCtrl_List2.SmartReadOnly = false;
      this.mCtrl_List2.TabIndex = 1;
      this.mCtrl_List2.TextCustom = "";
      this.mCtrl_List2.Unit_Position = 291;
      this.mCtrl_List2.Unit_Visible = false;
      this.mCtrl_List2.Unit_Width = 108;
      this.mCtrl_List2.Value = 0;
      this.mCtrl_List2.Value_Changed = null;
      this.mCtrl_List2.Value_Position = 45;
      this.mCtrl_List2.Value_Width = 110;
      // 
      // groupBox_BTN
      // 
      this.groupBox_BTN.Controls.Add(this.label1);
      this.groupBox_BTN.Controls.Add(this.cmb_internalPullUp_Down);
      this.groupBox_BTN.Controls.Add(this.cmb_triggerEdge);
      this.groupBox_BTN.Controls.Add(this.mC_Ctrl_List13);
      this.groupBox_BTN.Controls.Add(this.mC_Ctrl_List14);
      this.groupBox_BTN.Location = new Point(628, 294);
      this.groupBox_BTN.MC_BindingAuto = true;
      this.groupBox_BTN.MC_BindingId = -1;
      this.groupBox_BTN.MC_BindingName = "";
      this.groupBox_BTN.MC_BindingObject = "";
      this.groupBox_BTN.MC_Variable = null;
      this.groupBox_BTN.Name = "groupBox_BTN";
      this.groupBox_BTN.Size = new Size(250, 134);
      this.groupBox_BTN.TabIndex = 6;
      this.groupBox_BTN.TabStop = false;
      this.groupBox_BTN.Text = "Start/Stop Button GPIO";
      this.toolTip1.SetToolTip(this.groupBox_BTN, "Start / Stop Button");
      // 
      // label1
      // 
      this.label1.ForeColor = Color.DarkBlue;
      this.label1.Location = new Point(9, 95);
      this.label1.Name = "label1";
      this.label1.Size = new Size(70, 30);
      this.label1.TabIndex = 11;
      this.label1.Text = "Internal \r\nPull up/down";
      // 
      // cmb_internalPullUp_Down
      // 
      this.cmb_internalPullUp_Down.BackColor = SystemColors.Window;
      this.cmb_internalPullUp_Down.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmb_internalPullUp_Down.FormattingEnabled = true;
      this.cmb_internalPullUp_Down.Location = new Point(81, 97);
      this.cmb_internalPullUp_Down.Name = "cmb_internalPullUp_Down";
      this.cmb_internalPullUp_Down.Size = new Size(163, 21);
      this.cmb_internalPullUp_Down.TabIndex = 10;
      this.cmb_internalPullUp_Down.SelectedIndexChanged += new System.EventHandler(this.cmb_internalPullUp_Down_SelectedIndexChanged);
      // 
      // cmb_triggerEdge
      // 
      this.cmb_triggerEdge.BackColor = SystemColors.Control;
      this.cmb_triggerEdge.Binding_Changed = null;
      this.cmb_triggerEdge.DebugItem = false;
      this.cmb_triggerEdge.Enable_Changed = null;
      this.cmb_triggerEdge.EventAllowed = true;
      this.cmb_triggerEdge.ItemToBeExcludedByTag = -1;
      this.cmb_triggerEdge.Location = new Point(6, 70);
      this.cmb_triggerEdge.MC_BindingId = -1;
      this.cmb_triggerEdge.MC_BindingName = "DIO - BTN - polarity";
      this.cmb_triggerEdge.MC_BindingObject = "";
      this.cmb_triggerEdge.MC_Variable = null;
      this.cmb_triggerEdge.MultiColumn = false;
      this.cmb_triggerEdge.Name = "cmb_triggerEdge";
      this.cmb_triggerEdge.Name_Width = 70;
      this.cmb_triggerEdge.ShowData = false;
      this.cmb_triggerEdge.Simple = false;
      this.cmb_triggerEdge.Size = new Size(208, 22);
      this.cmb_triggerEdge.SmartEnable = false;
      this.cmb_triggerEdge.SmartReadOnly = false;
      this.cmb_triggerEdge.TabIndex = 2;
      this.cmb_triggerEdge.TextCustom = "";
      this.cmb_triggerEdge.Unit_Position = 291;
      this.cmb_triggerEdge.Unit_Visible = true;
      this.cmb_triggerEdge.Unit_Width = 50;
      this.cmb_triggerEdge.Value = 0;
      this.cmb_triggerEdge.Value_Changed = null;
      this.cmb_triggerEdge.Value_Position = 75;
      this.cmb_triggerEdge.Value_Width = 90;
      // 
      // mC_Ctrl_List13
      // 
      this.mC_Ctrl_List13.BackColor = SystemColors.Control;
      this.mC_Ctrl_List13.Binding_Changed = null;
      this.mC_Ctrl_List13.DebugItem = false;
      this.mC_Ctrl_List13.Enable_Changed = null;
      this.mC_Ctrl_List13.EventAllowed = true;
      this.mC_Ctrl_List13.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List13.Location = new Point(6, 19);
      this.mC_Ctrl_List13.MC_BindingId = -1;
      this.mC_Ctrl_List13.MC_BindingName = "DIO - BTN - Port";
      this.mC_Ctrl_List13.MC_BindingObject = "";
      this.mC_Ctrl_List13.MC_Variable = null;
      this.mC_Ctrl_List13.MultiColumn = false;
      this.mC_Ctrl_List13.Name = "mC_Ctrl_List13";
      this.mC_Ctrl_List13.Name_Width = 35;
      this.mC_Ctrl_List13.ShowData = false;
      this.mC_Ctrl_List13.Simple = false;
      this.mC_Ctrl_List13.Size = new Size(188, 22);
      this.mC_Ctrl_List13.SmartEnable = false;
      this.mC_Ctrl_List13.SmartReadOnly = false;
      this.mC_Ctrl_List13.TabIndex = 0;
      this.mC_Ctrl_List13.TextCustom = "";
      this.mC_Ctrl_List13.Unit_Position = 291;
      this.mC_Ctrl_List13.Unit_Visible = false;
      this.mC_Ctrl_List13.Unit_Width = 50;
      this.mC_Ctrl_List13.Value = 0;
      this.mC_Ctrl_List13.Value_Changed = null;
      this.mC_Ctrl_List13.Value_Position = 75;
      this.mC_Ctrl_List13.Value_Width = 60;
      // 
      // mC_Ctrl_List14
      // 
      this.mC_Ctrl_List14.BackColor = SystemColors.Control;
      this.mC_Ctrl_List14.Binding_Changed = null;
      this.mC_Ctrl_List14.DebugItem = false;
      this.mC_Ctrl_List14.Enable_Changed = null;
      this.mC_Ctrl_List14.EventAllowed = true;
      this.mC_Ctrl_List14.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List14.Location = new Point(6, 44);
      this.mC_Ctrl_List14.MC_BindingId = -1;
      this.mC_Ctrl_List14.MC_BindingName = "DIO - BTN - Pin";
      this.mC_Ctrl_List14.MC_BindingObject = "";
      this.mC_Ctrl_List14.MC_Variable = null;
      this.mC_Ctrl_List14.MultiColumn = false;
      this.mC_Ctrl_List14.Name = "mC_Ctrl_List14";
      this.mC_Ctrl_List14.Name_Width = 35;
      this.mC_Ctrl_List14.ShowData = false;
      this.mC_Ctrl_List14.Simple = false;
      this.mC_Ctrl_List14.Size = new Size(188, 22);
      this.mC_Ctrl_List14.SmartEnable = false;
      this.mC_Ctrl_List14.SmartReadOnly = false;
      this.mC_Ctrl_List14.TabIndex = 1;
      this.mC_Ctrl_List14.TextCustom = "";
      this.mC_Ctrl_List14.Unit_Position = 291;
      this.mC_Ctrl_List14.Unit_Visible = true;
      this.mC_Ctrl_List14.Unit_Width = 50;
      this.mC_Ctrl_List14.Value = 0;
      this.mC_Ctrl_List14.Value_Changed = null;
      this.mC_Ctrl_List14.Value_Position = 75;
      this.mC_Ctrl_List14.Value_Width = 60;
      // 
      // groupBox14
      // 
      this.groupBox14.Controls.Add(this.groupBox24);
      this.groupBox14.Controls.Add(this.groupBox23);
      this.groupBox14.Controls.Add(this.groupBox15);
      this.groupBox14.Location = new Point(761, 12);
      this.groupBox14.Name = "groupBox14";
      this.groupBox14.Size = new Size(122, 273);
      this.groupBox14.TabIndex = 3;
      this.groupBox14.TabStop = false;
      this.groupBox14.Text = "Direct GPIO";
      // 
      // mC_Ctrl_GroupBoxFirstLevel1
      // 
      this.mC_Ctrl_GroupBoxFirstLevel1.Controls.Add(this.mC_Ctrl_GroupBox1);
      this.mC_Ctrl_GroupBoxFirstLevel1.Controls.Add(this.mC_Ctrl_GroupBox2);
      this.mC_Ctrl_GroupBoxFirstLevel1.Controls.Add(this.mC_Ctrl_GroupBox3);
      this.mC_Ctrl_GroupBoxFirstLevel1.Location = new Point(253, 12);
      this.mC_Ctrl_GroupBoxFirstLevel1.Name = "mC_Ctrl_GroupBoxFirstLevel1";
      this.mC_Ctrl_GroupBoxFirstLevel1.Size = new Size(127, 273);
      this.mC_Ctrl_GroupBoxFirstLevel1.TabIndex = 1;
      this.mC_Ctrl_GroupBoxFirstLevel1.TabStop = false;
      this.mC_Ctrl_GroupBoxFirstLevel1.Text = "Signal Enabler";
      // 
      // mC_Ctrl_GroupBox1
      // 
      this.mC_Ctrl_GroupBox1.Controls.Add(this.mC_Ctrl_List9);
      this.mC_Ctrl_GroupBox1.Controls.Add(this.mC_Ctrl_List10);
      this.mC_Ctrl_GroupBox1.Location = new Point(6, 161);
      this.mC_Ctrl_GroupBox1.MC_BindingAuto = false;
      this.mC_Ctrl_GroupBox1.MC_BindingId = -1;
      this.mC_Ctrl_GroupBox1.MC_BindingName = "DIO - MCT - Enb - CH3 - Port";
      this.mC_Ctrl_GroupBox1.MC_BindingObject = "";
      this.mC_Ctrl_GroupBox1.MC_Variable = null;
      this.mC_Ctrl_GroupBox1.Name = "mC_Ctrl_GroupBox1";
      this.mC_Ctrl_GroupBox1.Size = new Size(114, 69);
      this.mC_Ctrl_GroupBox1.TabIndex = 2;
      this.mC_Ctrl_GroupBox1.TabStop = false;
      this.mC_Ctrl_GroupBox1.Text = "CH3";
      // 
      // mC_Ctrl_List9
      // 
      this.mC_Ctrl_List9.BackColor = Color.Transparent;
      this.mC_Ctrl_List9.Binding_Changed = null;
      this.mC_Ctrl_List9.DebugItem = false;
      this.mC_Ctrl_List9.Enable_Changed = null;
      this.mC_Ctrl_List9.EventAllowed = true;
      this.mC_Ctrl_List9.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List9.Location = new Point(6, 40);
      this.mC_Ctrl_List9.MC_BindingId = -1;
      this.mC_Ctrl_List9.MC_BindingName = "DIO - MCT - Enb - CH3 - Pin";
      this.mC_Ctrl_List9.MC_BindingObject = "";
      this.mC_Ctrl_List9.MC_Variable = null;
      this.mC_Ctrl_List9.MultiColumn = false;
      this.mC_Ctrl_List9.Name = "mC_Ctrl_List9";
      this.mC_Ctrl_List9.Name_Width = 35;
      this.mC_Ctrl_List9.ShowData = false;
      this.mC_Ctrl_List9.Simple = false;
      this.mC_Ctrl_List9.Size = new Size(105, 22);
      this.mC_Ctrl_List9.SmartEnable = false;
      this.mC_Ctrl_List9.SmartReadOnly = false;
      this.mC_Ctrl_List9.TabIndex = 1;
      this.mC_Ctrl_List9.TextCustom = "";
      this.mC_Ctrl_List9.Unit_Position = 291;
      this.mC_Ctrl_List9.Unit_Visible = false;
      this.mC_Ctrl_List9.Unit_Width = 50;
      this.mC_Ctrl_List9.Value = 0;
      this.mC_Ctrl_List9.Value_Changed = null;
      this.mC_Ctrl_List9.Value_Position = 35;
      this.mC_Ctrl_List9.Value_Width = 60;
      // 
      // mC_Ctrl_List10
      // 
      this.mC_Ctrl_List10.BackColor = Color.Transparent;
      this.mC_Ctrl_List10.Binding_Changed = null;
      this.mC_Ctrl_List10.DebugItem = false;
      this.mC_Ctrl_List10.Enable_Changed = null;
      this.mC_Ctrl_List10.EventAllowed = true;
      this.mC_Ctrl_List10.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List10.Location = new Point(6, 14);
      this.mC_Ctrl_List10.MC_BindingId = -1;
      this.mC_Ctrl_List10.MC_BindingName = "DIO - MCT - Enb - CH3 - Port";
      this.mC_Ctrl_List10.MC_BindingObject = "";
      this.mC_Ctrl_List10.MC_Variable = null;
      this.mC_Ctrl_List10.MultiColumn = false;
      this.mC_Ctrl_List10.Name = "mC_Ctrl_List10";
      this.mC_Ctrl_List10.Name_Width = 35;
      this.mC_Ctrl_List10.ShowData = false;
      this.mC_Ctrl_List10.Simple = false;
      this.mC_Ctrl_List10.Size = new Size(105, 22);
      this.mC_Ctrl_List10.SmartEnable = false;
      this.mC_Ctrl_List10.SmartReadOnly = false;
      this.mC_Ctrl_List10.TabIndex = 0;
      this.mC_Ctrl_List10.TextCustom = "";
      this.mC_Ctrl_List10.Unit_Position = 291;
      this.mC_Ctrl_List10.Unit_Visible = false;
      this.mC_Ctrl_List10.Unit_Width = 50;
      this.mC_Ctrl_List10.Value = 0;
      this.mC_Ctrl_List10.Value_Changed = null;
      this.mC_Ctrl_List10.Value_Position = 35;
      this.mC_Ctrl_List10.Value_Width = 60;
      // 
      // mC_Ctrl_GroupBox2
      // 
      this.mC_Ctrl_GroupBox2.Controls.Add(this.mC_Ctrl_List15);
      this.mC_Ctrl_GroupBox2.Controls.Add(this.mC_Ctrl_List16);
      this.mC_Ctrl_GroupBox2.Location = new Point(6, 89);
      this.mC_Ctrl_GroupBox2.MC_BindingAuto = false;
      this.mC_Ctrl_GroupBox2.MC_BindingId = -1;
      this.mC_Ctrl_GroupBox2.MC_BindingName = "DIO - MCT - Enb - CH2 - Port";
      this.mC_Ctrl_GroupBox2.MC_BindingObject = "";
      this.mC_Ctrl_GroupBox2.MC_Variable = null;
      this.mC_Ctrl_GroupBox2.Name = "mC_Ctrl_GroupBox2";
      this.mC_Ctrl_GroupBox2.Size = new Size(114, 69);
      this.mC_Ctrl_GroupBox2.TabIndex = 1;
      this.mC_Ctrl_GroupBox2.TabStop = false;
      this.mC_Ctrl_GroupBox2.Text = "CH2";
      // 
      // mC_Ctrl_List15
      // 
      this.mC_Ctrl_List15.BackColor = Color.Transparent;
      this.mC_Ctrl_List15.Binding_Changed = null;
      this.mC_Ctrl_List15.DebugItem = false;
      this.mC_Ctrl_List15.Enable_Changed = null;
      this.mC_Ctrl_List15.EventAllowed = true;
      this.mC_Ctrl_List15.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List15.Location = new Point(6, 40);
      this.mC_Ctrl_List15.MC_BindingId = -1;
      this.mC_Ctrl_List15.MC_BindingName = "DIO - MCT - Enb - CH2 - Pin";
      this.mC_Ctrl_List15.MC_BindingObject = "";
      this.mC_Ctrl_List15.MC_Variable = null;
      this.mC_Ctrl_List15.MultiColumn = false;
      this.mC_Ctrl_List15.Name = "mC_Ctrl_List15";
      this.mC_Ctrl_List15.Name_Width = 35;
      this.mC_Ctrl_List15.ShowData = false;
      this.mC_Ctrl_List15.Simple = false;
      this.mC_Ctrl_List15.Size = new Size(105, 22);
      this.mC_Ctrl_List15.SmartEnable = false;
      this.mC_Ctrl_List15.SmartReadOnly = false;
      this.mC_Ctrl_List15.TabIndex = 1;
      this.mC_Ctrl_List15.TextCustom = "";
      this.mC_Ctrl_List15.Unit_Position = 291;
      this.mC_Ctrl_List15.Unit_Visible = false;
      this.mC_Ctrl_List15.Unit_Width = 50;
      this.mC_Ctrl_List15.Value = 0;
      this.mC_Ctrl_List15.Value_Changed = null;
      this.mC_Ctrl_List15.Value_Position = 35;
      this.mC_Ctrl_List15.Value_Width = 60;
      // 
      // mC_Ctrl_List16
      // 
      this.mC_Ctrl_List16.BackColor = Color.Transparent;
      this.mC_Ctrl_List16.Binding_Changed = null;
      this.mC_Ctrl_List16.DebugItem = false;
      this.mC_Ctrl_List16.Enable_Changed = null;
      this.mC_Ctrl_List16.EventAllowed = true;
      this.mC_Ctrl_List16.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List16.Location = new Point(6, 14);
      this.mC_Ctrl_List16.MC_BindingId = -1;
      this.mC_Ctrl_List16.MC_BindingName = "DIO - MCT - Enb - CH2 - Port";
      this.mC_Ctrl_List16.MC_BindingObject = "";
      this.mC_Ctrl_List16.MC_Variable = null;
      this.mC_Ctrl_List16.MultiColumn = false;
      this.mC_Ctrl_List16.Name = "mC_Ctrl_List16";
      this.mC_Ctrl_List16.Name_Width = 35;
      this.mC_Ctrl_List16.ShowData = false;
      this.mC_Ctrl_List16.Simple = false;
      this.mC_Ctrl_List16.Size = new Size(105, 22);
      this.mC_Ctrl_List16.SmartEnable = false;
      this.mC_Ctrl_List16.SmartReadOnly = false;
      this.mC_Ctrl_List16.TabIndex = 0;
      this.mC_Ctrl_List16.TextCustom = "";
      this.mC_Ctrl_List16.Unit_Position = 291;
      this.mC_Ctrl_List16.Unit_Visible = false;
      this.mC_Ctrl_List16.Unit_Width = 50;
      this.mC_Ctrl_List16.Value = 0;
      this.mC_Ctrl_List16.Value_Changed = null;
      this.mC_Ctrl_List16.Value_Position = 35;
      this.mC_Ctrl_List16.Value_Width = 60;
      // 
      // mC_Ctrl_GroupBox3
      // 
      this.mC_Ctrl_GroupBox3.Controls.Add(this.mC_Ctrl_List17);
      this.mC_Ctrl_GroupBox3.Controls.Add(this.mC_Ctrl_List18);
      this.mC_Ctrl_GroupBox3.Location = new Point(6, 20);
      this.mC_Ctrl_GroupBox3.MC_BindingAuto = false;
      this.mC_Ctrl_GroupBox3.MC_BindingId = -1;
      this.mC_Ctrl_GroupBox3.MC_BindingName = "DIO - MCT - Enb - CH1 - Port";
      this.mC_Ctrl_GroupBox3.MC_BindingObject = "";
      this.mC_Ctrl_GroupBox3.MC_Variable = null;
      this.mC_Ctrl_GroupBox3.Name = "mC_Ctrl_GroupBox3";
      this.mC_Ctrl_GroupBox3.Size = new Size(114, 69);
      this.mC_Ctrl_GroupBox3.TabIndex = 0;
      this.mC_Ctrl_GroupBox3.TabStop = false;
      this.mC_Ctrl_GroupBox3.Text = "CH1";
      // 
      // mC_Ctrl_List17
      // 
      this.mC_Ctrl_List17.BackColor = Color.Transparent;
      this.mC_Ctrl_List17.Binding_Changed = null;
      this.mC_Ctrl_List17.DebugItem = false;
      this.mC_Ctrl_List17.Enable_Changed = null;
      this.mC_Ctrl_List17.EventAllowed = true;
      this.mC_Ctrl_List17.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List17.Location = new Point(6, 40);
      this.mC_Ctrl_List17.MC_BindingId = -1;
      this.mC_Ctrl_List17.MC_BindingName = "DIO - MCT - Enb - CH1 - Pin";
      this.mC_Ctrl_List17.MC_BindingObject = "";
      this.mC_Ctrl_List17.MC_Variable = null;
      this.mC_Ctrl_List17.MultiColumn = false;
      this.mC_Ctrl_List17.Name = "mC_Ctrl_List17";
      this.mC_Ctrl_List17.Name_Width = 35;
      this.mC_Ctrl_List17.ShowData = false;
      this.mC_Ctrl_List17.Simple = false;
      this.mC_Ctrl_List17.Size = new Size(105, 22);
      this.mC_Ctrl_List17.SmartEnable = false;
      this.mC_Ctrl_List17.SmartReadOnly = false;
      this.mC_Ctrl_List17.TabIndex = 1;
      this.mC_Ctrl_List17.TextCustom = "";
      this.mC_Ctrl_List17.Unit_Position = 291;
      this.mC_Ctrl_List17.Unit_Visible = false;
      this.mC_Ctrl_List17.Unit_Width = 50;
      this.mC_Ctrl_List17.Value = 0;
      this.mC_Ctrl_List17.Value_Changed = null;
      this.mC_Ctrl_List17.Value_Position = 35;
      this.mC_Ctrl_List17.Value_Width = 60;
      // 
      // mC_Ctrl_List18
      // 
      this.mC_Ctrl_List18.BackColor = Color.Transparent;
      this.mC_Ctrl_List18.Binding_Changed = null;
      this.mC_Ctrl_List18.DebugItem = false;
      this.mC_Ctrl_List18.Enable_Changed = null;
      this.mC_Ctrl_List18.EventAllowed = true;
      this.mC_Ctrl_List18.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List18.Location = new Point(6, 14);
      this.mC_Ctrl_List18.MC_BindingId = -1;
      this.mC_Ctrl_List18.MC_BindingName = "DIO - MCT - Enb - CH1 - Port";
      this.mC_Ctrl_List18.MC_BindingObject = "";
      this.mC_Ctrl_List18.MC_Variable = null;
      this.mC_Ctrl_List18.MultiColumn = false;
      this.mC_Ctrl_List18.Name = "mC_Ctrl_List18";
      this.mC_Ctrl_List18.Name_Width = 35;
      this.mC_Ctrl_List18.ShowData = false;
      this.mC_Ctrl_List18.Simple = false;
      this.mC_Ctrl_List18.Size = new Size(105, 22);
      this.mC_Ctrl_List18.SmartEnable = false;
      this.mC_Ctrl_List18.SmartReadOnly = false;
      this.mC_Ctrl_List18.TabIndex = 0;
      this.mC_Ctrl_List18.TextCustom = "";
      this.mC_Ctrl_List18.Unit_Position = 291;
      this.mC_Ctrl_List18.Unit_Visible = false;
      this.mC_Ctrl_List18.Unit_Width = 50;
      this.mC_Ctrl_List18.Value = 0;
      this.mC_Ctrl_List18.Value_Changed = null;
      this.mC_Ctrl_List18.Value_Position = 35;
      this.mC_Ctrl_List18.Value_Width = 60;
      // 
      // chk_useSameSignalEnable
      // 
      this.chk_useSameSignalEnable.Binding_Changed = null;
      this.chk_useSameSignalEnable.DebugItem = false;
      this.chk_useSameSignalEnable.Enable_Changed = null;
      this.chk_useSameSignalEnable.EventAllowed = true;
      this.chk_useSameSignalEnable.Location = new Point(257, 251);
      this.chk_useSameSignalEnable.MC_BindingId = -1;
      this.chk_useSameSignalEnable.MC_BindingName = "xAllDriver_signal_enable";
      this.chk_useSameSignalEnable.MC_BindingObject = "PS";
      this.chk_useSameSignalEnable.MC_Bool_AutoSize = false;
      this.chk_useSameSignalEnable.MC_Bool_BackColor = SystemColors.Control;
      this.chk_useSameSignalEnable.MC_Bool_Right = false;
      this.chk_useSameSignalEnable.MC_Bool_Size = new Size(340, 20);
      this.chk_useSameSignalEnable.MC_Bool_TextAlign = ContentAlignment.MiddleLeft;
      this.chk_useSameSignalEnable.MC_Variable = null;
      this.chk_useSameSignalEnable.Name = "chk_useSameSignalEnable";
      this.chk_useSameSignalEnable.ShowData = false;
      this.chk_useSameSignalEnable.Simple = false;
      this.chk_useSameSignalEnable.Size = new Size(121, 23);
      this.chk_useSameSignalEnable.SmartEnable = false;
      this.chk_useSameSignalEnable.SmartReadOnly = false;
      this.chk_useSameSignalEnable.TabIndex = 9;
      this.chk_useSameSignalEnable.TextCustom = "";
      this.chk_useSameSignalEnable.Value = false;
      this.chk_useSameSignalEnable.Value_Changed = null;
      // 
      // cmb_EIT_Pin_CH3
      // 
      this.cmb_EIT_Pin_CH3.BackColor = Color.Transparent;
      this.cmb_EIT_Pin_CH3.Binding_Changed = null;
      this.cmb_EIT_Pin_CH3.DebugItem = false;
      this.cmb_EIT_Pin_CH3.Enable_Changed = null;
      this.cmb_EIT_Pin_CH3.EventAllowed = true;
      this.cmb_EIT_Pin_CH3.ItemToBeExcludedByTag = -1;
      this.cmb_EIT_Pin_CH3.Location = new Point(6, 70);
      this.cmb_EIT_Pin_CH3.MC_BindingId = -1;
      this.cmb_EIT_Pin_CH3.MC_BindingName = "DIO - EIT - Pin - CH3";
      this.cmb_EIT_Pin_CH3.MC_BindingObject = "";
      this.cmb_EIT_Pin_CH3.MC_Variable = null;
      this.cmb_EIT_Pin_CH3.MultiColumn = false;
      this.cmb_EIT_Pin_CH3.Name = "cmb_EIT_Pin_CH3";
      this.cmb_EIT_Pin_CH3.Name_Width = 40;
      this.cmb_EIT_Pin_CH3.ShowData = false;
      this.cmb_EIT_Pin_CH3.Simple = false;
      this.cmb_EIT_Pin_CH3.Size = new Size(93, 22);
      this.cmb_EIT_Pin_CH3.SmartEnable = false;
      this.cmb_EIT_Pin_CH3.SmartReadOnly = false;
      this.cmb_EIT_Pin_CH3.TabIndex = 2;
      this.cmb_EIT_Pin_CH3.TextCustom = "";
      this.cmb_EIT_Pin_CH3.Unit_Position = 291;
      this.cmb_EIT_Pin_CH3.Unit_Visible = false;
      this.cmb_EIT_Pin_CH3.Unit_Width = 108;
      this.cmb_EIT_Pin_CH3.Value = 0;
      this.cmb_EIT_Pin_CH3.Value_Changed = null;
      this.cmb_EIT_Pin_CH3.Value_Position = 40;
      this.cmb_EIT_Pin_CH3.Value_Width = 45;
      // 
      // CS_DIO_Form
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(891, 469);
      this.Controls.Add(this.chk_useSameSignalEnable);
      this.Controls.Add(this.groupBox_BTN);
      this.Controls.Add(this.groupBox18);
      this.Controls.Add(this.mC_Ctrl_GroupBoxFirstLevel1);
      this.Controls.Add(this.groupBox14);
      this.Controls.Add(this.groupBox9);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Name = "CS_DIO_Form";
      this.Text = "Digital I/O";
      this.Controls.SetChildIndex(this.groupBox1, 0);
      this.Controls.SetChildIndex(this.groupBox2, 0);
      this.Controls.SetChildIndex(this.groupBox9, 0);
      this.Controls.SetChildIndex(this.groupBox14, 0);
      this.Controls.SetChildIndex(this.mC_Ctrl_GroupBoxFirstLevel1, 0);
      this.Controls.SetChildIndex(this.groupBox18, 0);
      this.Controls.SetChildIndex(this.groupBox_BTN, 0);
      this.Controls.SetChildIndex(this.btnDone, 0);
      this.Controls.SetChildIndex(this.chk_useSameSignalEnable, 0);
      this.groupBox18.ResumeLayout(false);
      this.groupBox17.ResumeLayout(false);
      this.groupBox24.ResumeLayout(false);
      this.groupBox23.ResumeLayout(false);
      this.groupBox15.ResumeLayout(false);
      this.groupBox9.ResumeLayout(false);
      this.groupBox12.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.groupBox21.ResumeLayout(false);
      this.groupBox22.ResumeLayout(false);
      this.groupBox19.ResumeLayout(false);
      this.groupBox20.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox16.ResumeLayout(false);
      this.groupBox5.ResumeLayout(false);
      this.groupBox_BTN.ResumeLayout(false);
      this.groupBox14.ResumeLayout(false);
      this.mC_Ctrl_GroupBoxFirstLevel1.ResumeLayout(false);
      this.mC_Ctrl_GroupBox1.ResumeLayout(false);
      this.mC_Ctrl_GroupBox2.ResumeLayout(false);
      this.mC_Ctrl_GroupBox3.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private MC_Ctrl_GroupBox groupBox1;
    private MC_Ctrl_GroupBoxFirstLevel groupBox2;
    private MC_Ctrl_List mCtrl_List2;
    private MC_Ctrl_List mCtrl_List1;
    private MC_Ctrl_GroupBox groupBox9;
    private MC_Ctrl_List mCtrl_List11;
    private MC_Ctrl_List mCtrl_List13;
    private MC_Ctrl_List mCtrl_List12;
    private MC_Ctrl_GroupBox groupBox5;
    private MC_Ctrl_List mC_Ctrl_List7;
    private MC_Ctrl_List mC_Ctrl_List6;
    private MC_Ctrl_List mC_Ctrl_List5;
    private MC_Ctrl_List mC_Ctrl_List4;
    private MC_Ctrl_List mC_Ctrl_List3;
    private MC_Ctrl_List mC_Ctrl_List2;
    private MC_Ctrl_List mC_Ctrl_List1;
    private MC_Ctrl_GroupBox groupBox12;
    private MC_Ctrl_List mC_Ctrl_List11;
    private MC_Ctrl_List mC_Ctrl_List12;
    private MC_Ctrl_GroupBox groupBox17;
    private MC_Ctrl_List mC_Ctrl_List22;
    private MC_Ctrl_List mC_Ctrl_List28;
    private MC_Ctrl_List mC_Ctrl_List29;
    private MC_Ctrl_List mC_Ctrl_List30;
    private MC_Ctrl_List mC_Ctrl_List31;
    private MC_Ctrl_GroupBox groupBox16;
    private MC_Ctrl_GroupBoxFirstLevel groupBox14;
    private MC_Ctrl_GroupBox groupBox15;
    private MC_Ctrl_List mC_Ctrl_List23;
    private MC_Ctrl_List mC_Ctrl_List24;
    private MC_Ctrl_GroupBox groupBox18;
    private MC_Ctrl_GroupBox groupBox21;
    private MC_Ctrl_GroupBox groupBox22;
    private MC_Ctrl_List mC_Ctrl_List34;
    private MC_Ctrl_List mC_Ctrl_List35;
    private MC_Ctrl_List mC_Ctrl_List36;
    private MC_Ctrl_List mC_Ctrl_List37;
    private MC_Ctrl_List mC_Ctrl_List39;
    private MC_Ctrl_GroupBox groupBox19;
    private MC_Ctrl_GroupBox groupBox20;
    private MC_Ctrl_List mC_Ctrl_List25;
    private MC_Ctrl_List mC_Ctrl_List26;
    private MC_Ctrl_List mC_Ctrl_List32;
    private MC_Ctrl_List mC_Ctrl_List33;
    private MC_Ctrl_GroupBox groupBox24;
    private MC_Ctrl_List mC_Ctrl_List42;
    private MC_Ctrl_List mC_Ctrl_List43;
    private MC_Ctrl_GroupBox groupBox23;
    private MC_Ctrl_List mC_Ctrl_List40;
    private MC_Ctrl_List mC_Ctrl_List41;
    private ToolTip toolTip1;
    private MC_Ctrl_GroupBoxFirstLevel mC_Ctrl_GroupBoxFirstLevel1;
    private MC_Ctrl_GroupBox mC_Ctrl_GroupBox1;
    private MC_Ctrl_List mC_Ctrl_List9;
    private MC_Ctrl_List mC_Ctrl_List10;
    private MC_Ctrl_GroupBox mC_Ctrl_GroupBox2;
    private MC_Ctrl_List mC_Ctrl_List15;
    private MC_Ctrl_List mC_Ctrl_List16;
    private MC_Ctrl_GroupBox mC_Ctrl_GroupBox3;
    private MC_Ctrl_List mC_Ctrl_List17;
    private MC_Ctrl_List mC_Ctrl_List18;
    private MC_Ctrl_List cmb_triggerEdge;
    private MC_Ctrl_List mC_Ctrl_List14;
    private MC_Ctrl_List mC_Ctrl_List13;
    private MC_Ctrl_GroupBox groupBox_BTN;
    private MC_Ctrl_List mC_Ctrl_List8;
    private MC_Ctrl_Bool chk_useSameSignalEnable;
    private ComboBox cmb_internalPullUp_Down;
    private Label label1;
    private MC_Ctrl_List cmb_EIT_Pin_CH3;
  }
}
