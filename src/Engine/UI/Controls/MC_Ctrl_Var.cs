/*
 * Base WinForms user control that ties child controls (value editor, name label, unit label) to
 * one MC_Var parameter. Binding looks the parameter up on an MC_Object by object, id and name.
 * UpdateBinding then subscribes the control to the parameter's value, layout, base and specific
 * change events, and each handler reacts only to its own parameter by refreshing data, applying
 * enable, visible or read-only state, or re-running InitCtrl. Derived controls override
 * MC_Variable, Data2Ctrl, Ctrl2Data and UpdateStatusCtrl to move values, and Modified tracks edits
 * between those calls. Hovering shows a tooltip that lists the parameter's dependencies and
 * references.
 */
using System;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LORBEREX.Engine.UI.Controls
{
    /// <summary>
    /// Базовый класс элемента управления, ассоциированного с параметром
    /// </summary>
    public class MC_Ctrl_Var : UserControl, MC_Ctrl_IBase
    {
        #region Public and private fields and related properties
        /// <summary>
        /// Текст ассоциированный с элементом управления
        /// </summary>
        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_Text")]
        [Browsable(true)]
        [ReadOnly(true)]
        public override String Text
        {
            // A non-empty custom text wins over the bound parameter's text, and with neither the
            // result is empty; for example, custom text "Speed" is shown whatever the parameter
            // says.
            get
            {
                if (mTextCustom != "") return mTextCustom;
                if (MC_Variable != null) return MC_Variable.Text;
                return "";
            }
            // Setting Text only stores the custom text; assigning "" makes the getter fall back to
            // the parameter text.
            set { mTextCustom = value; }
        }
        /// <summary>
        /// Lookup keys that Binding passes to Params_LookupEx and that BindingStr renders; -1 and
        /// an empty string mark an unset id or name.
        /// </summary>
        private String mBindingObject = "";
        private Int32 mBindingId = -1;
        private String mBindingName = "";
        private Boolean mEventAllowed = true;
        /// <summary>
        /// то же что и Text, только устанавливается как дополнительный параметр тэга
        /// </summary>
        private String mTextCustom = "";

        /// <summary>
        /// Флаг, указывающий надо ли генерировать события при программном чтении\записи свойств элемента управления
        /// </summary>
        public Boolean EventAllowed
        {
            get { return mEventAllowed; }
            set { mEventAllowed = value; }
        }


        /// <summary>
        /// Флаг, указывающий, были ли сделаны изменения значений свойств элемента управления после последней загрузки всей карты параметров
        /// </summary>
        private Boolean mModified = false;

        private Boolean mDebugItem = false;

        /// <summary>
        /// Child controls supplied by derived controls; InitCtrl hides every child except ValueCtrl
        /// in simple mode, and SmartReadOnly acts on ValueCtrl.
        /// </summary>
        private Control mValueControl;
        private Control mNameControl;
        private Control mUnitControl;


        /// <summary>
        /// Делегат для получения оповещения об изменении ассоциированного параметра
        /// </summary>
        private Changed_Delegate mValue_Changed;
        /// <summary>
        /// Делегат для получения оповещения об изменении ассоциации
        /// </summary>
        private Changed_Delegate mBinding_Changed;
        /// <summary>
        /// Делегат для получения оповещения об изменении доступности ассоциции
        /// </summary>
        private Changed_Delegate mEnable_Changed;

        /// <summary>
        /// Делегат для получения оповещения об изменении ассоциированного параметра
        /// </summary>
        public Changed_Delegate Value_Changed { get { return mValue_Changed; } set { mValue_Changed = value; } }
        /// <summary>
        /// Делегат для получения оповещения об изменении ассоциации
        /// </summary>
        public Changed_Delegate Binding_Changed { get { return mBinding_Changed; } set { mBinding_Changed = value; } }
        /// <summary>
        /// Делегат для получения оповещения об изменении доступности ассоциции
        /// </summary>
        public Changed_Delegate Enable_Changed { get { return mEnable_Changed; } set { mEnable_Changed = value; } }

        [Description("To exclude from search")]
        [Category("AMC Workbench")]
        [DisplayName("MC_DebugItem")]
        [Browsable(true)]
        public Boolean DebugItem { get { return mDebugItem; } set { mDebugItem = value; } }

        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_Simple")]
        [Browsable(true)]
        public Boolean Simple 
        { 
            get { return mSimple; } 
            // Changing Simple re-lays out the children immediately through InitCtrl.
            set { mSimple = value;  InitCtrl(); } 
        }

        /// <summary>
        /// Управляющий элемент управления (собственно элемент, управляющий значением): NumericUpDown, TextBox, ComboBox и т.п.
        /// </summary>
        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_ValueCtrl")]
        [Browsable(true)]
        [ReadOnly(true)]
        public Control ValueCtrl
        {
            get { return mValueControl; }
            set { mValueControl = value; }
        }
        /// <summary>
        /// Элемент управления, отображающий название параметра: Label
        /// </summary>
        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_TextCtrl")]
        [Browsable(true)]
        [ReadOnly(true)]
        public Control TextCtrl
        {
            get { return mNameControl; }
            set { mNameControl = value; }
        }
        /// <summary>
        /// Элемент управления, отображающий единицу измерения параметра: Label
        /// </summary>
        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_UnitCtrl")]
        [Browsable(true)]
        [ReadOnly(true)]
        public Control UnitCtrl {
            get { return mUnitControl; }
            set { mUnitControl = value; }
        }

        /// <summary>
        /// Всплывающая подсказка для элемента управления
        /// </summary>
        public ToolTip ToolTipCustom 
        {
            get { return ToolTipBase; }
        }
        /// <summary>
        /// Панель ошибок для элемента управления
        /// </summary>
        public ErrorProvider ErrorProviderCustom
        {
            get { return ErrorProviderBase; }
        }

        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_TextCustom")]
        [Browsable(true)]
        [ReadOnly(false)]
        public String TextCustom { set { Text = value; } get { return mTextCustom; } }

        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_Modified")]
        [Browsable(true)]
        [ReadOnly(true)]
        public Boolean Modified { get { return mModified; } set { mModified = value; } }

        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_Type")]
        [Browsable(true)]
        public virtual String MC_Type { get { return "Object"; } }

        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_Type_Var")]
        [Browsable(false)]
        public virtual String MC_Type_Var { get { return MC_Variable == null ? "null" : MC_Variable.GetType().ToString(); ; } }

        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_BindingObject")]
        [Browsable(true)]
        public String MC_BindingObject { get { return mBindingObject; } set { mBindingObject = value; } }

        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_BindingId")]
        [Browsable(true)]
        public Int32 MC_BindingId { get { return mBindingId; } set { mBindingId = value; } }

        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_BindingName")]
        [Browsable(true)]
        public String MC_BindingName { get { return mBindingName; } set { mBindingName = value; } }

        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_Variable")]
        [Browsable(false)]
        public virtual MC_Var MC_Variable
        {
          // The base class stores nothing here: the getter always returns null and the setter
          // discards the value, so binding, the change handlers and the tooltips only see a
          // parameter in derived controls that override this property.
          get { return null; }
          set { }
        }

        private Boolean mShowData = false;
        [Description("MC Workbench")]
        [Category("AMC Workbench")]
        [DisplayName("MC_ShowData")]
        [Browsable(true)]
        public Boolean ShowData
        {
            get { return mShowData;  }
          set 
          {
            mShowData = value;
            // Every change of ShowData refreshes the status controls at once.
            UpdateStatusCtrl();
          }
        }


        /// <summary>
        /// Признак указания видеть только простые параметры (income, outcome)
        /// </summary>
        private Boolean mSimple = false;

        /// <summary>
        /// Kept separately because for ordinary value controls read-only becomes Enabled = false,
        /// so the requested state cannot be read back from the child.
        /// </summary>
        protected Boolean mSmartReadOnly = false;
        /// <summary>
        /// Управление состоянием режима ReadOnly для VarControl (посредством этого флага лучше управлять изменением
        /// этого свойства у управляющих элемнтов VarControl, т.к. внутри он проверят необходимую логику!
        /// </summary>
        public virtual Boolean SmartReadOnly
        {
          get
          {
            return mSmartReadOnly;
          }
          set
          {
            mSmartReadOnly = value;
            // With no value control the flag is still stored, so later reads of SmartReadOnly
            // return it.
            if (ValueCtrl == null) return;
            if (ValueCtrl is TextBox)
            {
              TextBox textbox = (ValueCtrl as TextBox);
              textbox.ReadOnly = value;
              // Read-only text and numeric fields get the light system colour and editable ones
              // white, so the state is visible without disabling the field.
              textbox.BackColor = textbox.ReadOnly ? SystemColors.ControlLight : Color.White;
              return;
            };
            if (ValueCtrl is NumericUpDown)
            {
              NumericUpDown numeric = (ValueCtrl as  NumericUpDown);
              numeric.ReadOnly = value;
              numeric.BackColor = numeric.ReadOnly ? SystemColors.ControlLight : Color.White;
              return;
            }
            // The read-only combo box keeps its own ReadOnly; any other value control is disabled
            // instead.
            if (ValueCtrl is MC_Base_ComboBoxReadOnly)
              (ValueCtrl as MC_Base_ComboBoxReadOnly).ReadOnly = value;
            else
              ValueCtrl.Enabled = !value;
          }
        }

        protected Boolean mSmartEnable = false;
        /// <summary>
        /// Управление состоянием режима Enable для VarControl (посредством этого флага лучше управлять изменением
        /// этого свойства у управляющих элемнтов VarControl, т.к. внутри он проверят необходимую логику!
        /// </summary>
        public virtual Boolean SmartEnable
        {
          get
          {
            // The getter reports the control's actual Enabled state, which can differ from
            // mSmartEnable if Enabled is changed directly.
            return this.Enabled;
          }
          set
          {
            mSmartEnable = value;
            this.Enabled = mSmartEnable;
            // Listeners receive the bound parameter on every assignment, even one that leaves the
            // state unchanged.
            if (Enable_Changed != null)
              Enable_Changed(this.MC_Variable);
          }
        }
        #endregion


        #region Constructors
        public MC_Ctrl_Var() : this(null)
        {
        }
        public MC_Ctrl_Var(MC_Var var)
        {
            // InitializeComponent runs first so the tooltip, error provider and mouse handlers
            // exist before the parameter is assigned.
            InitializeComponent();

            MC_Variable = var;
        }
        #endregion


        #region Public methods
        public void EnableChanged_Add(Changed_Delegate func)
        {
          // Null delegates are ignored so they never enter the invocation list; removing one that
          // was never added leaves the list unchanged.
          if (func != null)
            Enable_Changed += func;
        }
        public void EnableChanged_Remove(Changed_Delegate func)
        {
          if (func != null)
            Enable_Changed -= func;
        }
        public MC_Var Var_Get()
        {
          return MC_Variable;
        }


        /// <summary>
        /// Возможность установки ассоциированного параметра по имени из оперативных параметров
        /// (как правило, устанавливается один раз при создании элемента и не должна быть видимой в Борманд 
        /// Студио)
        /// </summary>
        /// <param name="obj">В обе части контрола можно вставить одинаковый класс (снацала устанавлвиается
        /// на экране, а потом уже формируется список параметров. В этом случае снача создается список, в
        /// котором пытаемся найти, а если 1ый раз то обходится.</param>
        /// <returns></returns>
        public Boolean Binding(MC_Object obj)
        {
            Boolean bRet = false;
            if (obj != null)
            {
                // Looks the parameter up through the given object with the three binding keys; a
                // null result is treated as a configuration error.
                MC_Variable = obj.Params_LookupEx(MC_BindingObject, MC_BindingId, MC_BindingName, true, false);
                if (MC_Variable == null)
                    throw new Exception("Binding failed! ctrl: " + this.Name + " binding : " + (MC_BindingObject != "" ? MC_BindingObject : "this") + "\\[" + MC_BindingId + ", " + MC_BindingName + "]");
                bRet = true;
            }
            // InitCtrl runs even when obj is null, so layout and simple mode are applied without a
            // binding and the result is false.
            InitCtrl();
            return bRet;
        }
        public virtual void UpdateBinding(Boolean binding)
        {
          // Call with true after binding and with false before rebinding; unsubscribing with new
          // delegate instances works because delegate equality compares target and method.
          if (MC_Variable != null)
          {
            if (binding)
            {
              MC_Variable.ValueParams_Changed += new MC_Var.MC_Changed(MC_Var_Value_Changed);
              MC_Variable.LayoutParams_Changed += new MC_Var.MC_Changed(MC_Var_Layout_Changed);
              MC_Variable.BaseParams_Changed += new MC_Var.MC_Changed(MC_Var_BaseParam_Changed);
              MC_Variable.SpecificParams_Changed += new MC_Var.MC_Changed(MC_Var_SpecParam_Changed);
            }
            else
            {
              MC_Variable.ValueParams_Changed -= new MC_Var.MC_Changed(MC_Var_Value_Changed);
              MC_Variable.LayoutParams_Changed -= new MC_Var.MC_Changed(MC_Var_Layout_Changed);
              MC_Variable.BaseParams_Changed -= new MC_Var.MC_Changed(MC_Var_BaseParam_Changed);
              MC_Variable.SpecificParams_Changed -= new MC_Var.MC_Changed(MC_Var_SpecParam_Changed);
            }
          }
          // Binding_Changed fires for both subscribe and unsubscribe, even when no parameter is
          // bound.
          if (Binding_Changed != null)
            Binding_Changed(MC_Variable);
        } 
        /// <summary>
        /// Метод обновления состояния других элементов, не являющихся VarControl (типа Label, связанных с отображением состояния   
        /// </summary>
        public virtual void UpdateStatusCtrl()
        {
        }

        public virtual void UpdateAfterValue()
        {
          // Refreshes the display first, then marks the control modified, then updates the status
          // controls so they see the new Modified state.
          Data2Ctrl();
          Modified =  true;
          UpdateStatusCtrl();
        }

        /// <summary>
        /// Метод, называемый после привязки управляющего контрола к его "подружке", чтобы инициализировать его в соответствии с 
        /// заданными параметрами
        /// </summary>
        public virtual void InitCtrl()
        {
          if (MC_Variable != null)
          {
            // The parameter's own visibility, read-only and enable flags override whatever was set
            // on the control.
            this.Visible = MC_Variable.Visible;
            SmartReadOnly = MC_Variable.ReadOnly;
            SmartEnable = MC_Variable.Enable;
          }
          if (ValueCtrl != null)
          {
            // In simple mode every child except the value control and one named btnService is
            // hidden and the value control fills the control; leaving simple mode shows them again
            // and undocks it.
            foreach (Control ctrl in this.Controls)
            {
              if (ctrl.Equals(ValueCtrl) == false && ctrl.Name != "btnService")
                ctrl.Visible = !mSimple;
            }

            ValueCtrl.Dock = mSimple ? DockStyle.Fill : DockStyle.None;
          }
        }
        /// <summary>
        /// Метод копирования данных из соответствующих полей привязанного параметра в элементы управления
        /// </summary>
        public virtual void Data2Ctrl()
        {
          EventAllowed = false;
          EventAllowed = true;
          // Derived versions copy the value into the controls; this base step only refreshes the
          // status controls.
          UpdateStatusCtrl();
        }
        /// <summary>
        /// Метод копирования данных из элементов управления в соответствующие поля привязанного параметра
        /// </summary>
        public virtual void Ctrl2Data()
        {
          // Writing the control back into the parameter counts as saved, so Modified is cleared
          // before the status refresh.
          Modified = false;
          UpdateStatusCtrl();
        }

        public String BindingStr
        {
          get
          {
            // Builds a short identifier: the bound parameter's name if any, else "#id", else
            // "@name", else "!none", always prefixed by MC_BindingObject.
            String bind = "";
            if (MC_Variable != null)
              bind = MC_Variable.Name;
            else
            {
              bind = "!none";
              if (MC_BindingId != -1)
                bind = "#" + MC_BindingId;
              else if (MC_BindingName != "")
              {
                String name = MC_BindingName;
                try
                {
                  // Only the last two dash-separated parts are kept, e.g. "Motor - Speed - Ref"
                  // becomes "Speed - Ref"; a name without a dash stays as it is.
                  String[] names = name.Split(new char[] { '-' });
                  Int32 count = names.Length;
                  if (count >= 2)
                  {
                    name = names[count - 2].Trim() + " - " + names[count - 1].Trim();
                  }
                }
                catch(Exception ex)
                {
                    // Any failure reports the exception and falls back to the full binding name.
                    LORBEREX.IDE.MainForm.ExcInfo(ex);
                    name = MC_BindingName;
                }
                bind = "@" + name;
              }
            }
            return mBindingObject + bind;
          }
        }
        public virtual String ToolTipInformation()
        {
          // Dependencies first, then references, each under its own heading; when both are empty
          // the result is an empty string.
          return ToolTipInformation_Dep() + ToolTipInformation_Ref();
        }
        protected String ToolTipInformation_Dep()
        {
          String nfo = "";
          if (MC_Variable != null)
          {
            MC_Var dep = null;
            String obj = "";
            Int32 valid_idx = 0;
            // Only the first ten entries are examined, and hidden ones are skipped but still use
            // up a slot; e.g. 12 dependencies with 3 hidden among the first ten give 7 lines plus
            // "...".
            Int32 count = MC_Variable.Dependencies.Count;
            Boolean more = count > 10;
            count = more ? 10 : count;
            for (Int32 i = 0; i < count; i++)
            {
              dep = MC_Variable.Dependencies[i];
              if (dep.RefDepHidden) continue;
              valid_idx++;
              // Each line shows the title and, when it has a parent, the parent's name in
              // parentheses.
              obj = dep.Parent == null ? "" : "(" + dep.Parent.Name + ")";
              nfo += "- " + dep.Title + " " + obj + "\n";
            }
            if (more) nfo += "...\n";
            // The heading is added whenever anything was written, even when that is only the
            // ellipsis.
            if (nfo != "") nfo = "\nDependencies:\n" + nfo;
          }
          return nfo;
        }
        protected String ToolTipInformation_Ref()
        {
          String nfo = "";
          if (MC_Variable != null)
          {
            MC_Var dep = null;
            String obj = "";
            Int32 valid_idx = 0;
            // Same ten-entry cap and hidden-entry rule as the dependency list, applied to
            // references.
            Int32 count = MC_Variable.References.Count;
            Boolean more = count > 10;
            count = more ? 10 : count;
            for (Int32 i = 0; i < count; i++)
            {
              dep = MC_Variable.References[i];
              if (dep.RefDepHidden) continue;
              valid_idx++;
              obj = dep.Parent == null ? "" : "(" + dep.Parent.Name + ")";
              nfo += "- " + dep.Title + " " + obj + "\n";
            }
            if (more) nfo += "...\n";
            if (nfo != "") nfo = "\nReferences:\n" + nfo;
          }
          return nfo;
        }
        #endregion


        #region Events
        protected void MC_Var_Value_Changed(MC_Var sender, MC_Var.eChangedWhat what)
        {
          // Reacts only to a data-value change of this control's own parameter; other flags are
          // handled by the other handlers.
          if (sender != null && sender.Equals(MC_Variable) && MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
          {
			      MC_Object o = sender.Parent;
			      // The change is logged under the parent object's name, or with an empty object
			      // name and an empty link when the parameter has no parent, before the display is
			      // refreshed.
			      if (o == null) MC_Log.changeLog("", sender.ToString("#T [#V]"), BaseLink.emptyLink);
			      else MC_Log.changeLog(o.Name, sender.ToString("#T [#V]"), new Var_Link(o.Chain.Number, o.TypeStr, sender.SpecificParams_Changed.GetInvocationList().Last().Target as MC_Ctrl_Var));
          
            Data2Ctrl();
          }
        }

        protected void MC_Var_Layout_Changed(MC_Var sender, MC_Var.eChangedWhat what)
        {
          if (sender != null && sender.Equals(MC_Variable))
          {
            // Enable and visibility are exclusive here: when both flags arrive together only
            // Enable is applied, while read-only is checked independently.
            if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable))
              SmartEnable = sender.Enable;
            else if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytVisible))
              this.Visible = sender.Visible;
            if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytReadOnly))
              SmartReadOnly = sender.ReadOnly;
          }
        }

        protected void MC_Var_BaseParam_Changed(MC_Var sender, MC_Var.eChangedWhat what)
        {
          // A unit change rewrites the unit label only when one exists.
          if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.BaseUnit) && sender != null && sender.Equals(MC_Variable) && UnitCtrl != null)
            UnitCtrl.Text = sender.Unit;
        }

        protected void MC_Var_SpecParam_Changed(MC_Var sender, MC_Var.eChangedWhat what)
        {
          // A change that covers all specific parameters re-runs InitCtrl to reapply visibility,
          // read-only, enable and layout.
          if (sender != null && sender.Equals(MC_Variable) && MC_Var.IsWhat(what, MC_Var.eChangedWhat.SpecParameterAll))
            InitCtrl();
        }

        public virtual void DebugEvent(object sender, EventArgs e)
        {
          // Collects the name, type, binding, text and state flags into one text block, plus the
          // value when a parameter is bound.
          String out_str = "";
          out_str += "Name:      [" + this.Name + "]\r\n";
          out_str += "Type:      [" + MC_Type + "]\r\n";
          out_str += "Binding:   [" + BindingStr + "]\r\n";
          out_str += "Text:      [" + Text + "]\r\n";
          out_str += "Enable:    " + this.Enabled.ToString() + "\r\n";
          out_str += "Readonly:  " + SmartReadOnly.ToString() + "\r\n";
          out_str += "ShowData:  " + ShowData.ToString() + "\r\n";
          out_str += "Simple:    " + Simple.ToString() + "\r\n";
          out_str += "TextCtrl:  " + (TextCtrl == null ? "null" : "available") + "\r\n";
          out_str += "ValueCtrl: " + (ValueCtrl == null ? "null" : "available") + "\r\n";
          out_str += "UnitCtrl:  " + (UnitCtrl == null ? "null" : "available") + "\r\n";
          if (MC_Variable != null)
           out_str += "Value:     [" + MC_Variable.ToString() + "]\r\n";
        }

        #region ToolTip
        /// <summary>
        /// Tooltip state: whether one is shown, which child it was shown for, and where.
        /// </summary>
        private Boolean ToolTipShowing = false;
        private Control ToolTipCtrl = null;       
        private Point ToolTipPos = new Point(0, 0);
        
        protected void MouseMoveHandler(Object sender, MouseEventArgs e)
        {
          Control ctrl = this.GetChildAtPoint(e.Location);
          // A tooltip is due when the pointer is over a different child or none is showing; over
          // the same child it is due again after moving at least 20 pixels, e.g. from (10,10) to
          // (22,26) gives dx 12, dy 16 and distance 20.
          Boolean show = ctrl != ToolTipCtrl || ToolTipShowing == false;
          if (ToolTipShowing && !show)
          {
            Point last = ToolTipPos;
            Int32 dx = e.X - last.X;
            Int32 dy = e.Y - last.Y;
            show = Math.Sqrt(dx * dx + dy * dy) >= 20;
          }
          // Nothing is shown while mSmartEnable is set or when the pointer is over no child; the
          // position and the child are remembered for the next move.
          if (show && mSmartEnable == false && ctrl != null)
          {
            this.ToolTipCustom.Show(ToolTipInformation(), this, e.X, e.Y);
            ToolTipPos = e.Location;
            ToolTipCtrl = ctrl;
            ToolTipShowing = true;
          }
        }
        protected void MouseLeaveHandler(Object sender, EventArgs e)
        {
          // Leaving hides the tooltip and resets the state so the next hover shows it at once;
          // this also happens only while mSmartEnable is false.
          if (mSmartEnable == false)
          {
            ToolTipCustom.Hide(this);
            ToolTipShowing = false;
            ToolTipCtrl = null;
          }
        }
        #endregion
        #endregion

        #region InitializeComponent
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ErrorProvider ErrorProviderBase;
        private System.Windows.Forms.ToolTip ToolTipBase;

        /// <summary>
        /// The components container owns the tooltip and the error provider, so disposing it
        /// releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the tooltip and error provider in the shared container, makes the tooltip appear
        /// after 0.5 s, stay 10 s and reappear after 0.1 s even when the form is inactive, and
        /// hooks the mouse handlers that drive it.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();

            this.ErrorProviderBase = new System.Windows.Forms.ErrorProvider(this.components);
            this.ToolTipBase = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProviderBase)).BeginInit();
            this.SuspendLayout();

            this.ErrorProviderBase.ContainerControl = this;
            this.ToolTipBase.AutoPopDelay = 10000;
            this.ToolTipBase.InitialDelay = 500;
            this.ToolTipBase.ReshowDelay = 100;
            this.ToolTipBase.ShowAlways = true;
            this.ToolTipBase.ToolTipIcon = ToolTipIcon.Info;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MC_Ctrl_Var";
            this.MouseLeave += new System.EventHandler(MouseLeaveHandler);
            this.MouseMove += new MouseEventHandler(MouseMoveHandler);

            ((System.ComponentModel.ISupportInitialize)(this.ErrorProviderBase)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
