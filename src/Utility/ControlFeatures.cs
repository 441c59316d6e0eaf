/*
 * A string list filled at construction with mc_connector and st_link; inXML appends to the given
 * element one empty child per entry, named after it.
 */
using System.Collections.Generic;
using System.Xml;

using LORBEREX.Engine;

namespace LORBEREX.Utility
{
    // questa lista per il presente
    public class ControlFeatures : List<string>
    {
        public ControlFeatures()
        {
            addFeatures();
        }

        private void addFeatures()
        {
            this.Add("mc_connector");
            this.Add("st_link");
        }

        public void inXML(XmlDocument doc, XmlElement featuresXML)
        {
            this.ForEach(el =>
            {
                // doc must own featuresXML, because AppendChild rejects nodes created by another
                // document.
                featuresXML.AppendChild(doc.CreateElement(el));
            });
        }
    }
}
