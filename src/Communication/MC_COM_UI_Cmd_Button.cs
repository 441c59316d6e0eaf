/*
 * A WinForms button that represents one MC_COM_Command, found through the manager by a configured
 * id or name. Bind looks the command up and subscribes to the communication layer's connection and
 * acquisition events and to the command's Changed event. Unbind removes these subscriptions and
 * also runs when the control is disposed. Handlers that arrive on another thread are re-posted to
 * the UI thread with BeginInvoke, and then UpdateControl refreshes the colour, enabled state,
 * visibility and text. A click runs the command on all motors or on the manager's target motor and
 * logs the outcome.
 */
using System;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

namespace LORBEREX.Communication
{    
    public partial class MC_COM_UI_Cmd_Button : UserControl
    {        
        #region EVENT DELEGATES    
        public delegate void MC_COM_Bind_Done(bool bind);
        /// <summary>
        /// Raised by Bind whenever a non-null manager is given, with whether the lookup found a
        /// command.
        /// </summary>
        public MC_COM_Bind_Done Bind_Done;
        #endregion    

        #region PROPERTIES
        #region Component Designer Custom Properties

        /// <summary>
        /// When non-empty, this text replaces the command name as the button text.
        /// </summary>
        [Description("not available"), Category("Customize"), DisplayName("DescriptionCustom")]
        [Browsable(true)]       
        public string DescriptionCustom { get { return mDescriptionCustom; } set { mDescriptionCustom = value; } }

        #endregion       
         
        public MC_COM_Command Cmd { get { return mBindingCmd; } }
        
        /// <summary>
        /// Returns -1 while unbound, the same value as MC_COM_Command.INVALID_ID.
        /// </summary>
        public int RegId { get {if (mBindingCmd != null) return mBindingCmd.Id; return -1; } }
        public string RegName { get { if (mBindingCmd != null) return mBindingCmd.Name; return ""; } }

        /// <summary>
        /// BindingId and BindingName are the lookup keys used by Bind. Changing them has no effect
        /// until Bind runs again.
        /// </summary>
        public int BindingId { get { return mBindingId; } set { mBindingId = value; } }
        public string BindingName { get { return mBindingName; } set { mBindingName = value; } }

        public bool Connected
        {
            get { return mBindingCmd != null && mBindingCmd.Connected; }
        }
        
        public bool AcquisitionEnabled
        { 
            get { return mBindingCmd != null && mBindingCmd.AcquisitionEnabled; } 
        }
        #endregion

        #region Private variables
        /// <summary>
        /// An id of -1 together with an empty name means no binding is configured; BackColorUpdate
        /// then paints red.
        /// </summary>
        private int mBindingId = -1; //no bind
        private string mBindingName = "";
        private MC_COM_Command mBindingCmd;
        /// <summary>
        /// Set only after a successful Bind, so Unbind detaches from the same communication object
        /// it attached to.
        /// </summary>
        private MC_COM_Manager mBindingManager;

        private String mDescriptionCustom = "";
        #endregion

        public MC_COM_UI_Cmd_Button()
        {
            InitializeComponent();
            // Removes the subscriptions so the communication layer and the command do not keep
            // calling into a disposed control.
            Disposed += (s, e) => Unbind();

            try
            {
                // A virtual call from the constructor, so a derived override runs before the
                // derived constructor body has executed.
                Init();
                UpdateControl(RegEvent.All);
            }
            catch (Exception ex)
            {
                LORBEREX.IDE.MainForm.ExcInfo(ex);
                MC_COM_Tools.MyDebug(ex);
            }
        }

        #region Virtual methods

        public virtual void Init()
        {
            Bind_Done += Bind_Done_Delegate;
        }

        public Color BackColorUpdate(bool safe = false)
        {
            // Here safe only chooses the base colour: SystemColors.Window when true, Transparent
            // otherwise.
            return BackColorUpdate(safe ? SystemColors.Window : Color.Transparent);
        }

        public Color BackColorUpdate(Color color_base)
        {
            Color backgroundColor = color_base;
            // Red means no key is configured; yellow means a key is set but no command is bound.
            // For example, BindingId 5 with no successful Bind gives yellow.
            if (mBindingId == -1 && mBindingName == "") backgroundColor = Color.Red;
            else if (Cmd == null) backgroundColor = Color.Yellow;
            return backgroundColor;
        }

        /// <summary>
        /// Reset bind reference
        /// </summary>
        public void ResetBinding()
        {
            // Runs while mBindingCmd is still set, so its Changed handler is removed before the
            // reference is cleared.
            Unbind();
            mBindingId = -1;
            mBindingName = "";
            mBindingCmd = null;
            UpdateControl(RegEvent.All);
        }

        /// <summary>
        /// Find and bind command to manager
        /// </summary>
        /// <param name="manager"></param>
        /// <returns></returns>
        public bool Bind(MC_COM_Manager manager)
        {
            bool bResult = false;

            if (manager != null)
            {
                // Detaching first prevents duplicate subscriptions when Bind is called repeatedly.
                // If the lookup then fails, the control stays unsubscribed and mBindingCmd becomes
                // null.
                Unbind();
                //get a reference
                mBindingCmd = manager.Cmd_Lookup(mBindingId, mBindingName);

                if (mBindingCmd != null)
                {
                    //Here associate eventual handler updating
                    manager.Communication.Connection_Changed += Connection_Changed;
                    manager.Communication.AcquisitionEnable_Changed += AcquisitionEnable_Changed;
                    mBindingCmd.Changed += Cmd_Changed;
                    // Stored only on success; a failed lookup leaves it null from the Unbind
                    // above.
                    mBindingManager = manager;

                    bResult = true;
                }

                // Fires for both outcomes. A null manager skips the lookup, this event and the
                // unbinding, but still refreshes the control.
                if (Bind_Done != null) Bind_Done(bResult);            
            }

            //update all
            UpdateControl(RegEvent.All);

            return bResult;
        }

        private void Unbind()
        {
            if (mBindingManager != null)
            {
                mBindingManager.Communication.Connection_Changed -= Connection_Changed;
                mBindingManager.Communication.AcquisitionEnable_Changed -= AcquisitionEnable_Changed;
                mBindingManager = null;
            }
            // The reference itself is kept; Bind overwrites it, and ResetBinding clears it.
            if (mBindingCmd != null) mBindingCmd.Changed -= Cmd_Changed;
        }

        private void Cmd_Changed(MC_COM_Command sender, RegEvent ev)
        {            
            // Only events from the currently bound command are handled.
            if (Cmd != null && Cmd.Equals(sender))
            {
                // BeginInvoke posts this same handler to the UI thread asynchronously, so the
                // caller does not wait for the refresh.
                if (!InvokeRequired) UpdateControl(ev);
                else this.BeginInvoke(new MC_COM_Command.MC_COM_Changed(Cmd_Changed), sender, ev);
            }
        }

        public virtual void Connection_Changed(MC_COM_Communication sender, bool connected)
        {
            if (!InvokeRequired)
            {
                if (mBindingCmd != null)
                {
                    // The Enable setter raises Changed(Enable), which reaches Cmd_Changed and
                    // refreshes the button a second time.
                    mBindingCmd.Enable = connected;
                }
                else
                {
                    Enabled = false;
                }
                UpdateControl(RegEvent.Enable);
            }
            else BeginInvoke(new MC_COM_Communication.MC_COM_Connection_Changed(Connection_Changed), sender, connected);
        }

        public virtual void AcquisitionEnable_Changed(MC_COM_Communication sender, bool acquisition_enabled)
        {
            // A change in acquisition can change any state, so everything is refreshed.
            if (!InvokeRequired) UpdateControl(RegEvent.All);
            else BeginInvoke(new MC_COM_Communication.MC_COM_Acquisition_Changed(AcquisitionEnable_Changed), sender, acquisition_enabled);
        }

        /// <summary>
        /// An empty hook for derived classes; Init subscribes it to Bind_Done.
        /// </summary>
        public virtual void Bind_Done_Delegate(bool bind)
        {
        }

        public virtual void DescriptionUpdate()
        {
            DescriptionUpdate("");
        }

        public virtual void DescriptionUpdate(string format_value)
        {
            string valueDescr = "no bind";
            try
            {
                if (Cmd != null)
                {
                    // A bound command shows the custom description if one is set, otherwise its
                    // name. An unbound control shows "bind to <id>", then "bind to <name>", then
                    // "no bind". For example, id -1 with name "Start" gives "bind to Start".
                    valueDescr = mDescriptionCustom == "" ? Cmd.Name : mDescriptionCustom;
                }
                else
                {
                    if (mBindingId != -1) valueDescr = "bind to " + mBindingId.ToString();
                    else
                        if (mBindingName != "") valueDescr = "bind to " + mBindingName;
                }
            }
            catch (Exception ex)
            {
                LORBEREX.IDE.MainForm.ExcInfo(ex);
                MC_COM_Tools.MyDebug(ex);
            }
            button1.Text = valueDescr;
        }

        public virtual void UpdateControl(RegEvent ev = RegEvent.All)
        {            
            // Recomputed on every event, so the red and yellow markers always match the current
            // binding.
            button1.BackColor = BackColorUpdate(true);

            if (Cmd != null)
            {
                bool bInvalidEvent = false;

                switch (ev)
                {
                    case RegEvent.Unit:
                    case RegEvent.Value:
                    case RegEvent.ValuePrevious:
                    case RegEvent.Minimum:
                    case RegEvent.Maximum:
                    case RegEvent.Plotted:
                    case RegEvent.Mode:
                    case RegEvent.Period:
                        // These event kinds throw after the switch. Cmd_Changed does not catch, so
                        // the exception reaches whoever raised Changed.
                        bInvalidEvent = true;
                        break;
                    case RegEvent.Description:
                        DescriptionUpdate();
                        break;                        
                    case RegEvent.Enable:
                        button1.Enabled = Cmd.Enable;
                        break;
                    case RegEvent.Visible:
                        Visible = Cmd.Visible;
                        break;
                    // Name and Id changes do not refresh the text; only Description and All call
                    // DescriptionUpdate.
                    case RegEvent.None:                       
                    case RegEvent.Name:                       
                    case RegEvent.Id:                       
                        break;
                    case RegEvent.All:
                    default:
                        button1.Enabled = Cmd.Enable;
                        DescriptionUpdate();
                        break;
                }

                if (bInvalidEvent)
                    throw (new Exception("Not valid event on command: " + ev.ToString()));
                    
            }
            else
            {
                // An unbound control is shown enabled and visible so its binding text stays
                // readable.
                Enabled = true;
                Visible = true;
                DescriptionUpdate();
            }            
        }

        public virtual ushort Execute()
        {            
            Cursor = Cursors.WaitCursor;
            ushort bResult = 0;

            try
            {
                if (Cmd != null)
                {
                    // -1 triggers the all-motors loop in MC_COM_Command.Execute; otherwise only
                    // the manager's target motor is used.
                    bResult = Cmd.Execute(Cmd.Manager.CommandsToAllMotors ? -1 : Cmd.Manager.MotorTarget);
                    if (bResult != 0)
                    {
                        MC_Log.Error("Monitor", -1, "Command \"" + Cmd.Name + "\" failed, " + MC_COM_Error.GetErrorDescription(bResult), "");

                        // Command.Execute has already disabled the command for this answer.
                        // Setting Enable again raises one more Changed event.
                        if (MC_COM_Error.Check(bResult, MC_COM_Error.Ack, MC_COM_Error.DetailCodeWrongCmd))
                        {
                            Cmd.Enable = false;
                        }
                    }
                    else
                        MC_Log.Information("Monitor", -1, "Command \"" + Cmd.Name + "\" done!", "");
                }                
                else
                    MC_Log.Error("Monitor", -1, "Command not binded", "");
            }
            catch (Exception ex)
            {
                LORBEREX.IDE.MainForm.ExcInfo(ex);
                MC_Log.Error("Monitor", -1, "Command failed!", "");
                MC_COM_Tools.MyDebug(ex);
            }

            // Blocks the calling UI thread for 100 ms before the cursor is restored, so the wait
            // cursor stays visible for at least that long.
            Thread.Sleep(100);
            Cursor = Cursors.Default;

            return bResult;
        }
        #endregion


        private void button1_Click(object sender, EventArgs e)
        {
            // Runs synchronously on the UI thread, so the form does not respond until the device
            // call and the pause finish.
            Execute();
        }
    }
}
