/*
 * Keeps an ordered list of phase points (time, speed, current) and reads them back by index.
 * addElem turns each incoming time from a step after the previous point into an absolute time. The
 * max properties scan all points.
 */
using System;
using System.Collections.Generic;


namespace LORBEREX.UI.SDK_OBJ.DM.PMSM.V500{
    public class CPhase
    {
        private List<_phase> phaseList;

        public CPhase()
        {
            phaseList = new List<_phase>();
        }

        public _phase getElem(int index)
        {
            return phaseList[index];
        }
        public int Count
        {
            get { return phaseList.Count; }
        }

        /// <summary>
        /// The first point is preceded by a (0, 0, 0.0) point unless its time is already zero, so
        /// the list starts at time zero. A later time of 0 becomes previous + 1; any other time is
        /// added to the previous one, e.g. previous 10 and incoming 5 gives 15. The caller's object
        /// is changed in place.
        /// </summary>
        public void addElem(_phase ph)
        {
            if (phaseList.Count == 0)
            {
                if (ph.time != 0)
                {
                    phaseList.Add(new _phase(0, 0, 0.0));
                }
                phaseList.Add(ph);
            }
            else
            {
                if (ph.time == 0)
                {
                    ph.time = phaseList[phaseList.Count - 1].time + 1;
                }
                else
                {
                    ph.time += phaseList[phaseList.Count - 1].time;
                }
                phaseList.Add(ph);
            }
        }
        public double maxCurrent
        {
            get
            {
                double max = double.MinValue;
                foreach (_phase item in phaseList)
                {
                    max = Math.Max(max, item.current);
                }
                // Rounds up to a whole number, e.g. 2.3 gives 3.0; an empty list yields
                // double.MinValue.
                return Math.Ceiling(max);
            }
        }
        public int maxTime
        {
            get
            {
                int max = int.MinValue;
                foreach (_phase item in phaseList)
                {
                    max = Math.Max(max, item.time);
                }
                // An empty list yields int.MinValue.
                return max;
            }

        }
        public int maxSpeed
        {
            get
            {
                int max = int.MinValue;
                foreach (_phase item in phaseList)
                {
                    max = Math.Max(max, item.speed);
                }
                // An empty list yields int.MinValue.
                return max;
            }
        }
    }

    public class _phase
    {
        public int time;
        public int speed;
        public double current;

        public _phase(int t, int s, double c)
        {
            time = t;
            speed = s;
            current = c;
        }

    }

}
