using System.Collections.Generic;
using System.Xml;

namespace LORBEREX.Utility
{
    // the features a power board file can list, as ControlFeatures does for the control board
    public class PowerFeatures : List<string>
    {
        public PowerFeatures()
        {
            addFeatures();
        }

        private void addFeatures()
        {
            this.Add("current_sensing");
            this.Add("bus_voltage_sensing");
            this.Add("temperature_sensing");
            this.Add("over_current_protection");
        }

        /// <summary>
        /// Appends one empty element per feature name, in list order, to featuresXML.
        /// </summary>
        public void inXML(XmlDocument doc, XmlElement featuresXML)
        {
            this.ForEach(el =>
            {
                featuresXML.AppendChild(doc.CreateElement(el));
            });
        }
    }
}
