/*
 * Binds a part number to the PerifUtils USART queries and converts USART names to ids with
 * EnumsUtils.getUSART_ID. It has no functionality filter and always works for motor 1.
 */
using System.Collections.Generic;
using System.Linq;

namespace LORBEREX.Engine.Periph
{
    public class Usart_pin : IPeriph_pin      
    {
        string pn = "";
        public Usart_pin(string _pn) { pn = _pn; }
        List<int> getListPeriph_tags { get { return PerifUtils.usarts_strList(pn).ConvertAll<int>(el => EnumsUtils.getUSART_ID(el)); } }
        List<string> getListPeriph { get { return PerifUtils.usarts_strList(pn); } }
        
        public List<KeyValuePair<int, string>> getPins_tag_str(string usart, string what) { return PerifUtils.usart_pins_tag_str(pn, usart, what); }
        /// <summary>
        /// Motor is fixed at 1, so the default is read from the default attribute, never
        /// default_M2.
        /// </summary>
        public int getPins_tag_default(string usart, string what, int remap_id, List<KeyValuePair<int, string>> lst_gpios) { return PerifUtils.usart_pins_tag_default(pn, usart, what, remap_id, lst_gpios, 1); }
        /// <summary>
        /// Falls back to "USART1" as passed by usart_str_default.
        /// </summary>
        public string getDefault { get { return PerifUtils.usart_str_default(pn, 1); } }
        public int getDefault_tags { get { return EnumsUtils.getUSART_ID(getDefault); } }

        public int[] getPeriph_tags { get { return getListPeriph_tags.ToArray(); } }
        public string[] getPeriph_str { get { return getListPeriph.ToArray(); } }

        /// <summary>
        /// Never empty: missing remaps are replaced by the name for remap id 0.
        /// </summary>
        public List<string> remap_strList(string usart) { return PerifUtils.usart_remap_strList(pn, usart); }
    }
}
