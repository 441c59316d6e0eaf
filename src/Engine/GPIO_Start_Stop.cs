/*
 * Binds the GPIO pin model to a start/stop button: it names the two selection lists, points
 * loading at the button's node and emits the port and pin defines.
 */
using System;
using System.Collections.Generic;
using LORBEREX.Engine.Common;

namespace LORBEREX.Engine
{
    public class GPIO_Start_Stop : GPIO
    {
        public GPIO_Start_Stop(int _driveNumber) : base(_driveNumber) {}

        public override void init()
        {
            // Drive 2 gets an "M0 - " prefix on both variable names, so each drive's button
            // variables have distinct names in the lists and in the legacy vars lookups.
            string m2 = driveNumber == 2 ? "M0 - " : "";
            port_var = new MC_List(m2 + "DIO - BTN - Port", "Start/Stop button Port", "Port", "", true);
            pin_var = new MC_List(m2 + "DIO - BTN - Pin", "Start/Stop button Pin", "Pin", "", true);
            base.init();
        }

        public override string tagName
        {
            get { return "gpio_start_stop"; }
        }

        //---------- Save / Load ---------------------------------------------------------------
        public override void load(System.Xml.XmlNode node, string system_xPath)
        {
            _load(node, string.Format("{0}/start_stop_button/{1}", xPathControl, tagName));
        }

        //---------- Define ---------------------------------------------------------------
        public override void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false)
        {
            // With Motor2 each define name gains a "2" suffix, for example START_STOP_GPIO_PORT2 =
            // GPIOC; the values come from port_define and pin_define.
            Func<string, string> add_2 = (el) => { return Motor2 ? el + "2" : el; };

            lst.Add(new KeyValuePair<string, IDefine>(add_2("START_STOP_GPIO_PORT"), new Define_Value(port_define)));
            lst.Add(new KeyValuePair<string, IDefine>(add_2("START_STOP_GPIO_PIN"), new Define_Value(pin_define)));
        }
    }
}
