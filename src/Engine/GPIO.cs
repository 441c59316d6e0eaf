/*
 * Holds one microcontroller pin as a port letter and a pin number, and keeps two selection lists
 * (port and pin) in step with those values. It also reads and writes the pin as XML. A subclass
 * creates port_var and pin_var, then init hooks their change events. Loading fills pin and port,
 * and initialize_vars_values rebuilds both lists from them. Pin list entries are tagged with
 * port_code + pin, so port 'C' pin 5 has tag 305 and text "C5". The values leave as "GPIO{port}"
 * and "GPIO_Pin_{pin}" defines, or as saved text such as "C5".
 */
using System;
using System.Collections.Generic;
using System.Xml;
using LORBEREX.Utility;
using LORBEREX.Engine.Common;

namespace LORBEREX.Engine
{
    public class GPIO : Base_Compatibility
    {
        /// <summary>
        /// Drive index given at construction; subclasses read it, as GPIO_Start_Stop does to prefix
        /// its variable names for drive 2.
        /// </summary>
        protected int driveNumber;

        /// <summary>
        /// Both lists are null until a subclass assigns them; init, load and the update helpers
        /// below all dereference them, so they must be set before GPIO.init runs.
        /// </summary>
        public MC_List port_var { get; protected set; }
        public MC_List pin_var { get; protected set; }

        public int pin { get; private set; }
        public char port { get; private set; }

        public GPIO(int _driveNumber) 
		{
            driveNumber = _driveNumber;
        }

        public override string tagName
		{
            get {return "gpio";}
        }

        //---------- Save / Load ---------------------------------------------------------------
        public void save(XmlElement node, XmlDocument doc)
        {
            saveControl(node, doc);
        }

        protected override XmlElement _save(XmlDocument doc, List<MC_Var> lst)
        {
            XmlElement node = save(doc);
            node.SetAttribute("version", "1.0");
            // The pin is written as one item in port-and-number form: port 'B' pin 7 gives "B7",
            // which the gpio_pin setter parses back on load.
            XMLTools.appendXML_name_value(node, "pin", gpio_pin);
            return node;
        }

        public override void saveControl(XmlNode NodeBoard, XmlDocument doc)
        {
            NodeBoard.AppendChild(_save(doc, null));
        }

        protected void _load(XmlNode node, string xpath)
        {
            try
            {
                // Newer files, whose control node has version 4.0 or higher, store the pin as a
                // single text item; older ones keep separate port and pin variables under vars.
                if( XMLTools.getAttrib(node.SelectSingleNode(xPathControl), "version", 0.0) >= 4.0 )
                {
                    XmlNode node_ctrl = node.SelectSingleNode(xpath);
                    gpio_pin = XMLTools.getAttrib(node_ctrl.SelectSingleNode("item[@name='pin']"), "value", "");
                }
                else
                {
                    //###### Compatibility #######
                    XmlNode node_vars = node.SelectSingleNode(xPathControl + "/vars");
                    if (node_vars != null)
                    {
                        XmlNode node_ctrl = node.SelectSingleNode(xPathControl);

                        port_var.load(node_vars.SelectSingleNode("var[@name = '" + port_var.Name + "']"));
                        pin_var.load(node_vars.SelectSingleNode("var[@name = '" + pin_var.Name + "']"));

                        port = (char)port_var.ToInt();
                        // Legacy pin tags are port_code + pin, so taking the remainder by the
                        // port's hundred strips the port part: port 'C', tag 305 % 300 gives 5.
                        pin = pin_var.ToInt() % ((port - 'A' + 1) * 100);

                        updatePins(pin);
                    }
                    //###### Compatibility #######
                }
                // Runs for both formats and rebuilds the lists from the values just read; an
                // exception anywhere in the try body is caught and ignored, which also skips this
                // step.
                initialize_vars_values();
            }
            catch { }
        }

        //---------- Initializer ---------------------------------------------------------------
        public override void init () 
		{
			// When the port changes, the pin number is kept and the pin list is rebuilt for the
			// new port, so B7 becomes C7 with tag 307.
			port_var.ValueParams_Changed += delegate(MC_Var sender, MC_Var.eChangedWhat what) { 
                int savePin = pin;
                port = (char)port_var.ToInt();
                updatePins(savePin);
            };
			port_var.LayoutParams_Changed += delegate(MC_Var sender, MC_Var.eChangedWhat what) { 
				pin_var.Enable = port_var.Enable;
			};
            pin_var.ValueParams_Changed += delegate(MC_Var sender, MC_Var.eChangedWhat what) { 
                pin = pin_var.Value;
            };
            base.init();
        }

        //---------- Calculated values ---------------------------------------------------------------
        public override List<MC_Var> allElements
        {
            get
            { 
                return new List<MC_Var>()
                {
                    port_var,
                    pin_var
                };
            }
        }

        public string port_define
        {
            get { return string.Format("GPIO{0}",port); }
        }
        public string pin_define
        {
            get { return string.Format("GPIO_Pin_{0}", pin); }
        }

        //---------- Utils ---------------------------------------------------------------
        void initialize_vars_values()
        {
            // Copies are taken first and restored afterwards, so changes to pin or port made while
            // the lists are set up do not carry through.
            int savePin = pin;
            int savePort = port;

            // Port tags are the character codes of 'A' to 'I' (65 to 73), with texts GPIOA to
            // GPIOI; this is why the handlers cast port_var.ToInt() back to a char.
            port_var.ToMCList().InitializeIfNeed(portList.ConvertAll<int>(el => (int)el).ToArray(),
                                            portList.ConvertAll<string>(el => String.Format("GPIO{0}", el)).ToArray(),
                                            0, -1, 0, -1);
            port_var.ToMCList().SelectedTag = savePort;

            updatePins(savePin);
        }

        void updatePins(int selectedPin)
        {
            // The pin list depends on the current port, so port must already hold its final value;
            // the selected tag is then port_code + pin.
            pin_var.ToMCList().InitializeIfNeed(pinListTag, pinListStr, 0, -1, 0, -1);

            pin = selectedPin;
            pin_var.ToMCList().SelectedTag = pin_tag;
        }

        //---------- Internal ---------------------------------------------------------------
        static List<int> pinList = new List<int>(){ 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11,
            12, 13, 14, 15};
        static List<char> portList = new List<char>(){ 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H',
            'I' };

        internal String[] pinListStr
        {
            get
            { return pinList.ConvertAll<String>(el => String.Format("{0}{1}", port, el)).ToArray(); }
        }
        internal int[] pinListTag
        {
            get
            {
                // For port 'B' this yields tags 200 to 215, matching the texts B0 to B15 from
                // pinListStr.
                int tag = port_code;
                return pinList.ConvertAll<int>(el => tag + el).ToArray();
            }
        }

        internal string gpio_pin
        {
            get { return String.Format("{0}{1}",port, pin); }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    int pin_value = 0;
                    int.TryParse(value.Substring(1), out pin_value);
                    pin = pin_value % 16;
                    port = portList.Contains(value[0]) ? value[0] : 'A';
                }
                else
                {
                    pin = 0;
                    port = 'A';
                }
            }
        }
        public int pin_tag
        {
            get { return port_code + pin; }
        }
        internal int port_code
        {
            // 'A' maps to 100 and 'I' to 900; the Max keeps the code at least 100 for a port
            // character below 'A'.
            get{return Math.Max(100, (port - 'A' + 1) * 100);}
        }
    }
}
