using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LORBEREX.Utility;

namespace LORBEREX.IDE.Board
{
    /// <summary>
    /// One line of a board or motor description: a name and the text shown beside it.
    /// </summary>
    public abstract class Features : IFeatures
    {
        public string name { get; set; }
        public abstract string description { get; }
    }

    /// <summary>
    /// The features a board file lists under its "features" element. Only the known names are
    /// read, in list order; each present element gives a feature named after it, described by its
    /// text. With no features element the list is empty.
    /// </summary>
    public class BaseBoardFeature
    {
        private List<IFeatures> features = new List<IFeatures>();

        public BaseBoardFeature()
        { }

        protected BaseBoardFeature(XmlNode featuresXML, List<string> knownFeatures)
        {
            if (featuresXML == null)
                return;
            knownFeatures.ForEach(el =>
            {
                XmlNode node = featuresXML.SelectSingleNode(el);
                if (node != null)
                    features.Add(new MotorStringFeatures(el, node.InnerText.Trim()));
            });
        }

        public List<IFeatures> Features
        {
            get { return features; }
        }
    }

    public class CtrlBoardFeature : BaseBoardFeature
    {
        public CtrlBoardFeature(XmlNode featuresXML) : base(featuresXML, new ControlFeatures())
        { }
    }

    public class PwBoardFeature : BaseBoardFeature
    {
        public PwBoardFeature(XmlNode featuresXML) : base(featuresXML, new PowerFeatures())
        { }
    }

    /// <summary>
    /// An inverter carries both stages, so it reads the power features and then the control ones.
    /// </summary>
    public class InvtBoardFeature : BaseBoardFeature
    {
        public InvtBoardFeature(XmlNode featuresXML) : base(featuresXML, new PowerFeatures().Concat(new ControlFeatures()).ToList())
        { }
    }
}
