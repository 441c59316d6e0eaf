/*
 * Holds one configurable pin assignment: a list of candidate pins parsed from a comma- or
 * space-separated string, a default pin, and the currently selected pin. The SelectedPin setter
 * forces any incoming value onto the list (the typed value, else the default, else the first
 * entry, else empty) and raises SelectedPinChanged only when the stored value really changes.
 * Group, Details and ToString build display text from the function fields. functionConflict and
 * gpioConflict build prefixed keys. The constructor fills the list before assigning SelectedPin
 * because the setter reads it; no subscriber exists yet, so no event fires then.
 */
using System;
using System.Collections.Generic;


namespace LORBEREX.Engine
{
    public class MC_Pin
    {
        public delegate void SelectedPinChangedEvent(MC_Pin sender, string value);
        /// <summary>
        /// Raised by the SelectedPin setter with the newly stored value, only when it differs from
        /// the previous one.
        /// </summary>
        public SelectedPinChangedEvent SelectedPinChanged;

        /// <summary>
        /// The setter only ever stores an entry of mPinList or an empty string.
        /// </summary>
        string mSelectedPin = "";
        public override string ToString()
        {
            // Yields "Group, PINFunction, SelectedPin, Details(Enable, Shared)", e.g. "X( Direct
            // GPIO ), F, PA1, PA1, PB2(True, False)".
            return Group + ", " + mPINFunction + ", " + mSelectedPin + ", " + Details + "(" + mEnable.ToString() + ", " + mShared.ToString() + ")";
        }
        public string SelectedPin
        {
            get { return mSelectedPin; }
            set
            {
                // Stays empty when the list has no entries, which clears the selection.
                string newVal = "";

                //if typed value is a valid pin
                if (mPinList.IndexOf(value) != -1)
                    newVal = value;
                else if (mPinList.IndexOf(mDefaultPin) != -1)//set to default if in pin list
                    newVal = mDefaultPin;
                else if (mPinList.Count > 0) //select first item in pin list
                    newVal = mPinList[0];

                // Example: with list "PA1,PB2", default "PB2" and input "PC3", newVal becomes
                // "PB2", and the event fires only if "PB2" was not already selected.
                if (mSelectedPin != newVal)
                {
                    mSelectedPin = newVal;
                    //fire event
                    if (SelectedPinChanged != null)
                        SelectedPinChanged(this, newVal);
                }
            }
        }

        string mDefaultPin = "";

        /// <summary>
        /// Prefix followed by MCFunction, e.g. prefix "M1_" and MCFunction "A" gives "M1_A".
        /// </summary>
        public string functionConflict(string prefix = "")
        {
            return string.Format("{0}{1}", prefix , MCFunction);
        }

        /// <summary>
        /// Prefix, Group, a dot, then PINFunction, e.g. "M1_" + "A( Direct GPIO )" + "." + "F".
        /// </summary>
        public string gpioConflict(string prefix = "")
        {
            return string.Format("{0}{1}.{2}", prefix, Group, PINFunction);
        }

        public string sharedWithGroup { get; set; } 

        #region parameters

        string mMCFunction = "";
        string mMCUFunction = "";
        string mMCUFunctionNote = "";

        string mPINFunction = ""; // only for reference

        private List<string> mPinList = new List<string>();

        bool mReadOnly = true;

        string mOrder = "";

        #endregion

        public MC_Pin( 
            //order for the view
            string order ,
            //MC SDK Function list
            string mc_function,
            //MCU Function list
            string mcu_function,
            string mcu_function_note,
            //Function Pin
            string pin_function,

            string port_pin_list,
            string pin_port_default = "",

            bool read_only = true,
            string link = "",

            bool shared = false,
            string _sharedWithGroup = ""
            )
        {
            mMCFunction = mc_function;
            mMCUFunction = mcu_function;
            mMCUFunctionNote = mcu_function_note;

            mPINFunction = pin_function;

            mReadOnly = read_only;

            // Splits on commas and spaces and drops empty pieces, so "PA1, PB2" becomes
            // ["PA1","PB2"]; duplicate entries are kept.
            string[] temp = port_pin_list.Split(new char[]{','," ".ToCharArray()[0]}, StringSplitOptions.RemoveEmptyEntries);
            mPinList.AddRange(temp);

            mDefaultPin = pin_port_default;

            mOrder = order;

            // Must come after the list is filled, since the setter looks the value up in mPinList.
            SelectedPin = mDefaultPin;

            // The field defaults to false, so every constructed pin starts enabled.
            mEnable = true;
            mShared = shared;
            sharedWithGroup = _sharedWithGroup;
        }

        public List<string> PinList { get { return mPinList; } }

        public string MCUFunction
        {
            get { return mMCUFunction; }
            set { mMCUFunction = value; }
        }

        public string MCFunction
        {
            get { return mMCFunction; }
            set { mMCFunction = value; }
        }

        public string Group
        {
            get 
            { 
                // An empty MCU function becomes "Direct GPIO", "none" becomes empty, and any other
                // text is kept.
                string _mcufunction = mMCUFunction != "" ? mMCUFunction != "none" ? mMCUFunction : "" : "Direct GPIO";
                string _mcufunction_note = mMCUFunctionNote != "" ? " / " + mMCUFunctionNote : "";

                string _mcu = "";
                // With MCFunction "A", MCU function "none" and no note, nothing is appended and
                // the result is just "A"; with MCU function "B" and note "C" it is "A( B / C )".
                if (!string.IsNullOrEmpty(_mcufunction) || !string.IsNullOrEmpty(_mcufunction_note))
                    _mcu = string.Format("( {0}{1} )", _mcufunction, _mcufunction_note);
                return mMCFunction + _mcu;
            }
        }

        public bool ReadOnly { get { return mReadOnly; } set { mReadOnly = value; } }

        bool mEnable = false;
        bool mShared = false;

        public bool Enable
        {
            get { return mEnable; }
            set { mEnable = value; }
        }
        
        public bool Shared
        {
            get { return mShared; }
            set { mShared = value; }
        }

        public string Order { get { return mOrder; } set { mOrder = value; } }

        public string PINFunction { get { return mPINFunction; } set { mPINFunction = value; } }

        public string Details
        {
            get 
            {
                try
                {
                    // The pin list joined with ", "; any exception is reported through
                    // IDE.MainForm.ExcInfo and an empty string is returned.
                    return string.Join(", ", mPinList.ToArray());
                }
                catch (Exception ex)
                {
                    IDE.MainForm.ExcInfo(ex);
                    return "";
                }
            }
        }
    }
}
