/*
 * Base record for every board kind, filled from the attributes of one XML board node. Each
 * attribute falls back to a default when absent: the id to "empty", the label to the id, obsoleted
 * and overwrite to false, and visible to true. The role predicates all answer false here and are
 * overridden by the power, control, inverter and kit boards. Features come from BaseBoardFeature
 * unless a subclass replaces it with one parsed from the node's features child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORBEREX.Utility;
using System.Xml;

namespace LORBEREX.IDE.Board 
{
    public class ST_Board : IFeaturesBoard
    {
        public string id { get; private set; }
        public string LabelBoard { get; private set; }
        public string description { get; private set; }
        public string imgUrl { get; private set; }
        public bool obsoleted { get; private set; }
        public bool overwriteFromUpdate { get; private set; }
        public string moreInfo { get; private set; }

        public string basedOn { get; protected set; }
        public string filePath { get; protected set; }

        public bool visibleInDialog { get; private set; }

        protected BaseBoardFeature features = new BaseBoardFeature();

        public ST_Board(XmlNode xml_src)
        {
            id = XMLTools.getAttrib(xml_src, "id", "empty");

            string lb = XMLTools.getAttrib(xml_src, "label", "");
            // An empty label attribute counts as missing, so an absent label and "" both yield the
            // id.
            LabelBoard = !string.IsNullOrEmpty(lb) ? lb : id;
            description = XMLTools.getAttrib(xml_src, "description", "");
            imgUrl = XMLTools.getAttrib(xml_src, "img", "");
            obsoleted = XMLTools.getAttrib(xml_src, "obsoleted", false);
            basedOn = XMLTools.getAttrib(xml_src, "based_on", "");
            moreInfo = XMLTools.getAttrib(xml_src, "more_info", "");
            overwriteFromUpdate= XMLTools.getAttrib(xml_src, "overwrite", false);
            // For update entries, this is the absolute path the coordinator writes before import.
            filePath = XMLTools.getAttrib(xml_src, "xml:base", "");
            visibleInDialog = XMLTools.getAttrib(xml_src, "visible", true);
        }

        virtual public bool isPowerBoardFor(C_Interface connectionInterface)
        {
            return false;
        }

        virtual public bool isControlBoardFor(bool single, C_Interface _connectionInterface)
        {
            return false;
        }

        virtual public bool isInverterBoardFor(bool single)
        {
            return false;
        }

        virtual public bool isKitBoardFor(bool single)
        {
            return false;
        }

        public bool isEmpty
        {
            get
            {
                // Matches boards whose id and label both hold "empty" and which have no
                // description.
                return id == "empty" && LabelBoard == "empty" && string.IsNullOrEmpty(description);
            }
        }

        public bool isCustom
        {
            get {
                // Case-insensitive, so an id such as "Custom_1" counts.
                return id.ToLower().Contains("custom");
            }
        }

        virtual public List<IFeatures> Features
        {
            get
            {
                return features.Features;
            }
        }

        virtual public bool isMP_supported(bool single = true)
        {
            return false;
        }

    }
}
