/*
 * Ties a part number, and optionally a functionality and current-sensing filter, to the PerifUtils
 * timer queries. Timer names are turned into ids with EnumsUtils.getTIMER_ID. Each getter runs its
 * query again on every access.
 */
using System.Collections.Generic;
using System.Linq;

namespace LORBEREX.Engine.Periph
{
    public class Timer_pin : IPeriph_pin
    {
        string pn = "";
        /// <summary>
        /// Affects only getDefault; getPins_tag_default always passes motor 1.
        /// </summary>
        public int motor { get; set; }
        public string functionality { set; get; }
        public string current_sensing { set; get; }
        public Timer_pin(string _pn, string func, string cs) { pn = _pn; current_sensing = cs; functionality = func; motor = 1; }
        public Timer_pin(string _pn) { pn = _pn; current_sensing = ""; functionality = ""; motor = 1; }

        /// <summary>
        /// Same list as getListPeriph, converted to timer ids in the same order.
        /// </summary>
        List<int> getListPeriph_tags { get { return PerifUtils.timers_strList(pn, functionality, current_sensing).ConvertAll<int>(el => EnumsUtils.getTIMER_ID(el)); } }
        List<string> getListPeriph { get { return PerifUtils.timers_strList(pn, functionality, current_sensing); } }

        public string getDefault { get { return PerifUtils.timer_str_default(pn, functionality, current_sensing, motor); } }
        public int getDefault_tags { get { return EnumsUtils.getTIMER_ID(getDefault); } }
        public int[] getPeriph_tags { get { return getListPeriph_tags.ToArray(); } }
        public string[] getPeriph_str { get { return getListPeriph.ToArray(); } }

        public List<string> remap_strList(string timer) { return PerifUtils.timer_remap_strList(pn, timer); }
        public List<KeyValuePair<int, string>> getPins_tag_str(string timerPeriph, string timer_pinName) { return PerifUtils.timer_pins_tag_str(pn, timerPeriph, timer_pinName); }
        /// <summary>
        /// The remap_id sign selects between the remap path and the channel-default path in
        /// PerifUtils.
        /// </summary>
        public int getPins_tag_default(string timerPeriph, string timer_pinName, int remap_id, List<KeyValuePair<int, string>> lst_gpio) { return PerifUtils.timer_pins_tag_default(pn, timerPeriph, timer_pinName, remap_id, lst_gpio, 1); }
    }
}
