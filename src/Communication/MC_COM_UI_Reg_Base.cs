/*
 * A Windows Forms base control that shows one communication register, looked up by id or name
 * through a manager, and keeps the control, the register and a description label in step. Bind
 * resolves the register, subscribes to its Changed event and to the connection and acquisition
 * events, then refreshes everything through UpdateControl. Incoming events are moved onto the UI
 * thread and routed by UpdateControl to the virtual hooks UpdateControlValue, GetControlValue and
 * DescriptionUpdate, which subclasses override to move the raw value in and out of their own
 * widgets. Value, Minimum and Maximum write through to the bound register, while the scaled
 * accessors multiply the raw longs by ScaleFactor for display.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.Communication
{
    public class MC_COM_UI_Reg_Base : UserControl
    {
        /// <summary>
        /// Binding keys used by Bind: -1 here and an empty mBindingName mean "not configured",
        /// which BackColorUpdate shows as red and DescriptionMaker as "no bind".
        /// </summary>
        int mBindingId = -1;
        string mBindingName = String.Empty;
        long mMaximum = 100;
        double mScaleFactor = 1;
        double mResolution = 1;
        string mUnitCustom = String.Empty;
        string mDescriptionCustom = String.Empty;
        bool mDescriptionVisible = true;
        /// <summary>
        /// The register currently resolved by Bind, or null when unbound; when null, Value falls
        /// back to mValue.
        /// </summary>
        MC_COM_Register mBindingReg;
        /// <summary>
        /// Raw, unscaled value held for the visual control; subclasses copy it to and from their
        /// widgets in UpdateControlValue and GetControlValue.
        /// </summary>
        long mControlValue;
        long mValue;
        long mMinimum;
        int mDecimalPlaces;
        bool mAutoBounds;
        /// <summary>
        /// Guards the Value, Minimum and Maximum setters: while one of them is storing, a nested
        /// set skips the store and only refreshes the control.
        /// </summary>
        bool mLocked;
        /// <summary>
        /// Kept apart from mBindingReg because ResetBinding clears mBindingReg but leaves the
        /// handlers attached; these two fields let ReleaseSubscriptions detach from exactly what
        /// Bind subscribed to.
        /// </summary>
        MC_COM_Register mSubscribedReg;
        MC_COM_Communication mSubscribedCommunication;

        private IContainer components = null;

        [Browsable(false)]
        protected bool NeedCommit { get; set; }

        [Browsable(false)]
        public bool DisableUpdate { get; set; }

        [Browsable(true)]
        [Category("Customize")]
        [DisplayName("DescriptionVisible")]
        [Description("not available")]
        public virtual bool DescriptionVisible
        {
            get { return mDescriptionVisible; }
            set { mDescriptionVisible = value; }
        }

        /// <summary>
        /// Raised by Bind with the lookup result, but only when a manager was passed.
        /// </summary>
        public delegate void MC_COM_Bind_Done(bool bind);
        public MC_COM_Bind_Done Bind_Done;

        [Browsable(true)]
        [Category("Customize")]
        [DisplayName("UnitCustom")]
        [Description("not available")]
        public String UnitCustom
        {
            get { return mUnitCustom; }
            set { mUnitCustom = value; }
        }

        [Browsable(true)]
        [Category("Customize")]
        [DisplayName("DescriptionCustom")]
        [Description("not available")]
        public String DescriptionCustom
        {
            get { return mDescriptionCustom; }
            set { mDescriptionCustom = value; }
        }

        /// <summary>
        /// Optional control whose Text receives the string built by DescriptionMaker; when null,
        /// DescriptionUpdate does nothing.
        /// </summary>
        public Control DescriptionControl
        {
            get;
            set;
        }

        /// <summary>
        /// When true, Minimum and Maximum read from and write to the bound register instead of only
        /// the local fields, and Bind copies the register's bounds on success.
        /// </summary>
        public bool AutoBounds
        {
            get { return mAutoBounds; }
            set { mAutoBounds = value; }
        }

        public MC_COM_Register Reg
        {
            get { return mBindingReg; }
        }

        public int RegId
        {
            get { return mBindingReg != null ? mBindingReg.Id : -1; }
        }

        public String RegName
        {
            get { return mBindingReg != null ? mBindingReg.Name : String.Empty; }
        }

        public int BindingId
        {
            get { return mBindingId; }
            set { mBindingId = value; }
        }

        public String BindingName
        {
            get { return mBindingName; }
            set { mBindingName = value; }
        }

        /// <summary>
        /// Reads and writes the raw field without calling GetControlValue or UpdateControlValue and
        /// without checking DisableUpdate.
        /// </summary>
        public long ControlValueDirectAccess
        {
            get { return mControlValue; }
            set { mControlValue = value; }
        }

        /// <summary>
        /// The getter first lets the subclass pull the widget's current value into mControlValue;
        /// the setter stores the value and pushes it to the widget through UpdateControlValue.
        /// </summary>
        protected virtual long ControlValue
        {
            get
            {
                GetControlValue();
                return mControlValue;
            }
            set
            {
                if (!DisableUpdate)
                {
                    mControlValue = value;
                    UpdateControlValue();
                }
            }
        }

        /// <summary>
        /// The setter stores locally, writes to the register when bound, and then refreshes the
        /// control even when the store was skipped because mLocked was set.
        /// </summary>
        public long Value
        {
            get
            {
                return mBindingReg != null ? mBindingReg.Value : mValue;
            }
            set
            {
                if (!mLocked)
                {
                    mLocked = true;
                    mValue = value;
                    if (mBindingReg != null)
                    {
                        mBindingReg.Value = mValue;
                    }
                    mLocked = false;
                }
                UpdateControl(RegEvent.Value);
            }
        }

        /// <summary>
        /// With AutoBounds and a bound register, each read refreshes the cached mMinimum from the
        /// register; Maximum below works the same way.
        /// </summary>
        public long Minimum
        {
            get
            {
                if (mAutoBounds && mBindingReg != null)
                {
                    mMinimum = mBindingReg.Minimum;
                }
                return mMinimum;
            }
            set
            {
                if (!mLocked)
                {
                    mLocked = true;
                    mMinimum = value;
                    if (mAutoBounds && mBindingReg != null)
                    {
                        mBindingReg.Minimum = mMinimum;
                    }
                    mLocked = false;
                }
                UpdateControl(RegEvent.Minimum);
            }
        }

        public long Maximum
        {
            get
            {
                if (mAutoBounds && mBindingReg != null)
                {
                    mMaximum = mBindingReg.Maximum;
                }
                return mMaximum;
            }
            set
            {
                if (!mLocked)
                {
                    mLocked = true;
                    mMaximum = value;
                    if (mAutoBounds && mBindingReg != null)
                    {
                        mBindingReg.Maximum = mMaximum;
                    }
                    mLocked = false;
                }
                UpdateControl(RegEvent.Maximum);
            }
        }

        /// <summary>
        /// A zero factor is replaced by 1, so the scaled accessors never collapse every value to 0.
        /// </summary>
        public double ScaleFactor
        {
            get { return mScaleFactor; }
            set
            {
                mScaleFactor = value;
                if (mScaleFactor == 0)
                    mScaleFactor = 1;
                UpdateControlValue();
            }
        }

        public double Resolution
        {
            get { return mResolution; }
            set
            {
                mResolution = value;
                UpdateControlValue();
            }
        }

        public int DecimalPlaces
        {
            get { return mDecimalPlaces; }
            set
            {
                mDecimalPlaces = value;
                UpdateControlValue();
            }
        }

        /// <summary>
        /// Builds a numeric format string from DecimalPlaces, e.g. 3 gives "0.".PadRight(5, '0') =
        /// "0.000"; zero or negative gives "0".
        /// </summary>
        public String Format
        {
            get { return DecimalPlaces <= 0 ? "0" : "0.".PadRight(DecimalPlaces + 2, '0'); }
        }

        public double ControlValueScaled
        {
            get { return Convert.ToDouble(mControlValue) * mScaleFactor; }
        }

        public double ValueScaled
        {
            get { return Convert.ToDouble(Value) * mScaleFactor; }
        }

        public double MinimumScaled
        {
            get { return Convert.ToDouble(Minimum) * mScaleFactor; }
        }

        /// <summary>
        /// Span of the range after scaling, e.g. Minimum 10, Maximum 110 and ScaleFactor 0.5 give
        /// 100 * 0.5 = 50.
        /// </summary>
        public double SpanScaled
        {
            get { return Convert.ToDouble(Maximum - Minimum) * mScaleFactor; }
        }

        public double MaximumScaled
        {
            get { return Convert.ToDouble(Maximum) * mScaleFactor; }
        }

        public bool Connected
        {
            get { return Reg != null && Reg.Connected; }
        }

        public bool AcquisitionEnabled
        {
            get { return Reg != null && Reg.AcquisitionEnabled; }
        }

        /// <summary>
        /// Skips InitializeComponent and Init, so Bind_Done_Delegate is not attached to Bind_Done
        /// for instances built this way.
        /// </summary>
        public MC_COM_UI_Reg_Base(Boolean initialize)
        {

        }

        /// <summary>
        /// A failure during setup is reported through the two diagnostic calls instead of
        /// propagating, so the control is still created.
        /// </summary>
        public MC_COM_UI_Reg_Base()
        {
            try
            {
                InitializeComponent();
                Init();
            }
            catch (Exception exception)
            {
                IDE.MainForm.ExcInfo(exception);
                MC_COM_Tools.MyDebug(exception);
            }
        }

        /// <summary>
        /// Attaches the overridable Bind_Done_Delegate, letting subclasses react to Bind results
        /// without handling Bind_Done themselves.
        /// </summary>
        public virtual void Init()
        {
            Bind_Done += Bind_Done_Delegate;
        }

        /// <summary>
        /// Routes one register event to the matching refresh; several events have empty cases and
        /// change nothing.
        /// </summary>
        public virtual void UpdateControl(RegEvent ev = RegEvent.All)
        {
            if (Reg != null)
            {
                switch (ev)
                {
                    case RegEvent.None:

                        break;
                    case RegEvent.Name:

                        break;
                    case RegEvent.Id:

                        break;
                    case RegEvent.Description:
                    case RegEvent.Unit:
                        DescriptionUpdate();
                        break;
                    case RegEvent.Plotted:

                        break;
                    case RegEvent.Mode:

                        break;
                    case RegEvent.Value:
                    case RegEvent.ValuePrevious:
                    case RegEvent.Minimum:
                    case RegEvent.Maximum:
                        // ControlValue receives the raw Value, not a scaled one; subclasses apply
                        // ScaleFactor when they display it.
                        ControlValue = Value;
                        break;
                    case RegEvent.Period:

                        break;
                    case RegEvent.Enable:
                        this.Enabled = Reg.Enable;
                        break;
                    case RegEvent.Visible:
                        this.Visible = Reg.Visible;
                        break;
                    // Reached by RegEvent.All: reloads mValue from the register, then refreshes
                    // the control value and the description.
                    default:
                        mValue = Reg.Value;
                        ControlValue = Value;
                        DescriptionUpdate();
                        break;
                }
            }
            else
            {
                // Without a register, Value, Minimum and Maximum events leave the control alone;
                // any other event resets it to 0, enabled and visible, and rewrites the
                // description to the binding text.
                if (ev != RegEvent.Value
                    && ev != RegEvent.Minimum && ev != RegEvent.Maximum)
                {
                    ControlValue = 0;
                    mValue = 0;
                    this.Enabled = true;
                    this.Visible = true;
                    DescriptionUpdate();
                }
            }
        }

        /// <summary>
        /// Hook that a subclass overrides to copy mControlValue into its widget; called on every
        /// accepted ControlValue write and on changes to ScaleFactor, Resolution and DecimalPlaces.
        /// </summary>
        public virtual void UpdateControlValue()
        {

        }

        /// <summary>
        /// Hook that a subclass overrides to read its widget back into mControlValue before
        /// ControlValue returns it.
        /// </summary>
        public virtual void GetControlValue()
        {

        }

        public virtual void DescriptionUpdate()
        {
            DescriptionUpdate(String.Empty);
        }

        public virtual void DescriptionUpdate(String format_value)
        {
            try
            {
                if (DescriptionControl != null)
                {
                    DescriptionControl.Text = DescriptionMaker(format_value);
                }
            }
            catch (Exception exception)
            {
                IDE.MainForm.ExcInfo(exception);
                MC_COM_Tools.MyDebug(exception);
            }
        }

        /// <summary>
        /// With a register, a non-empty DescriptionCustom replaces the register's description and
        /// unit entirely; without one, the text reports the configured binding key.
        /// </summary>
        public string DescriptionMaker(string format_value = "")
        {
            string description = String.Empty;
            if (Reg != null)
            {
                description = "bind done";
                if (mDescriptionCustom == String.Empty)
                {
                    try
                    {
                        description = Reg.Description;
                    }
                    catch (Exception exception)
                    {
                        IDE.MainForm.ExcInfo(exception);
                        MC_COM_Tools.MyDebug(exception);
                    }
                    try
                    {
                        // Appends the register unit in parentheses, e.g. "Speed" and "rpm" give
                        // "Speed (rpm)"; a non-empty UnitCustom is appended as it stands instead.
                        description += mUnitCustom == String.Empty ? Reg.Unit != String.Empty ? " (" + Reg.Unit + ")" : "" : mUnitCustom;
                    }
                    catch (Exception exception)
                    {
                        IDE.MainForm.ExcInfo(exception);
                        MC_COM_Tools.MyDebug(exception);
                    }

                }
                else
                {
                    description = mDescriptionCustom;
                }
                if (format_value != String.Empty)
                {
                    // Adds the control value in the given .NET format, e.g. format "X4" and value
                    // 255 give " (0x00FF)"; reading ControlValue here also calls GetControlValue.
                    description += " (0x" + ControlValue.ToString(format_value) + ")";
                }
            }
            else
            {
                description = "no bind";
                // The id is checked before the name, so when both are set the text shows the id.
                if (mBindingId != -1)
                {
                    description = "bind to " + mBindingId.ToString();
                }
                else if (mBindingName != String.Empty)
                {
                    description = "bind to " + mBindingName;
                }
            }
            return description;
        }

        /// <summary>
        /// safe=false uses Transparent as the base colour and safe=true uses SystemColors.Window.
        /// </summary>
        public Color BackColorUpdate(bool safe = false)
        {
            return BackColorUpdate(!safe ? Color.Transparent : SystemColors.Window);
        }

        /// <summary>
        /// Red means neither id nor name is configured, yellow means a key is set but no register
        /// is bound, otherwise the base colour is returned unchanged.
        /// </summary>
        public Color BackColorUpdate(Color color_base)
        {
            Color color_background = color_base;
            if (mBindingId == -1 && mBindingName == String.Empty)
            {
                color_background = Color.Red;
            }
            else if (Reg == null)
            {
                color_background = Color.Yellow;
            }
            return color_background;
        }

        /// <summary>
        /// Clears both binding keys and the register, so a later Bind with a manager cannot find a
        /// register until BindingId or BindingName is set again.
        /// </summary>
        public void ResetBinding(bool update_control = false)
        {
            mBindingId = -1;
            mBindingName = String.Empty;
            mBindingReg = null;
            if (update_control)
            {
                UpdateControl();
            }
        }

        /// <summary>
        /// Bind(null) releases the handlers, clears the register and refreshes the control into its
        /// unbound state.
        /// </summary>
        public bool Unbind()
        {
            return Bind(null);
        }

        /// <summary>
        /// Bind(null) unbinds, and Bind_Done is not raised in that case. Each call first removes
        /// the handlers added by the previous successful call.
        /// </summary>
        public bool Bind(MC_COM_Manager manager = null)
        {
            Boolean bind_done = false;
            // Detaching first means repeated Bind calls never stack duplicate handlers on the same
            // register or communication object.
            ReleaseSubscriptions();
            mBindingReg = null;
            if (manager != null)
            {
                // The manager resolves the register from the id and name keys; a null result
                // leaves the control unbound, and Bind returns false.
                mBindingReg = manager.Reg_Lookup(mBindingId, mBindingName);
                if (mBindingReg != null)
                {
                    manager.Communication.Connection_Changed += Connection_Changed;
                    manager.Communication.AcquisitionEnable_Changed += AcquisitionEnable_Changed;
                    mBindingReg.Changed += Reg_Changed;
                    mSubscribedCommunication = manager.Communication;
                    mSubscribedReg = mBindingReg;
                    if (mAutoBounds)
                    {
                        // Copied straight into the fields instead of through the setters, so
                        // nothing is written back to the register and no extra refresh runs before
                        // the final UpdateControl.
                        mMinimum = mBindingReg.Minimum;
                        mMaximum = mBindingReg.Maximum;
                    }
                    bind_done = true;
                }
                if (Bind_Done != null)
                {
                    Bind_Done(bind_done);
                }
            }
            // Runs for success, failure and unbinding alike, so the control always ends in a state
            // that matches mBindingReg.
            UpdateControl(RegEvent.All);
            return bind_done;
        }

        /// <summary>
        /// Detaches only from the objects recorded by the last successful Bind and clears the
        /// records, so a second call does nothing.
        /// </summary>
        private void ReleaseSubscriptions()
        {
            if (mSubscribedReg != null)
            {
                mSubscribedReg.Changed -= Reg_Changed;
                mSubscribedReg = null;
            }
            if (mSubscribedCommunication != null)
            {
                mSubscribedCommunication.Connection_Changed -= Connection_Changed;
                mSubscribedCommunication.AcquisitionEnable_Changed -= AcquisitionEnable_Changed;
                mSubscribedCommunication = null;
            }
        }

        void Reg_Changed(MC_COM_Register sender, RegEvent ev)
        {
            // Events from a register other than the one currently bound are ignored. This matters
            // because subscriptions stay in place after ResetBinding until the next Bind.
            if (Reg != null && Reg.Equals(sender))
            {
                if (!InvokeRequired)
                {
                    UpdateControl(ev);
                }
                else
                {
                    // Re-enters this method on the UI thread with the same arguments; there
                    // InvokeRequired is false, so UpdateControl runs on the thread that owns the
                    // control.
                    BeginInvoke(new MC_COM_Register.MC_COM_Changed(Reg_Changed), new Object[] { sender, ev });
                }
            }
        }

        /// <summary>
        /// Any connection change triggers a full refresh, marshalled to the UI thread in the same
        /// way as Reg_Changed.
        /// </summary>
        public virtual void Connection_Changed(MC_COM_Communication sender, Boolean connected)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MC_COM_Communication.MC_COM_Connection_Changed(Connection_Changed), new Object[] { sender, connected });
            }
            else
            {
                UpdateControl(RegEvent.All);
            }
        }

        /// <summary>
        /// Handled like Connection_Changed: marshalled to the UI thread, then a full refresh.
        /// </summary>
        public virtual void AcquisitionEnable_Changed(MC_COM_Communication sender, Boolean acquisition_enabled)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MC_COM_Communication.MC_COM_Acquisition_Changed(AcquisitionEnable_Changed), new Object[] { sender, acquisition_enabled });
            }
            else
            {
                UpdateControl(RegEvent.All);
            }
        }

        /// <summary>
        /// Empty by default; subclasses override it to react to the bool passed to Bind_Done.
        /// </summary>
        public virtual void Bind_Done_Delegate(bool bind)
        {

        }

        /// <summary>
        /// Releasing the subscriptions on dispose removes the references that the register and
        /// communication objects hold to this control through their event handlers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseSubscriptions();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup: font-based autoscaling and a default size, with layout suspended
        /// while the properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "MC_COM_UI_Reg_Base";
            this.Size = new Size(162, 152);
            this.ResumeLayout(false);
        }
    }
}
