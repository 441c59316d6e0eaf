/*
 * Board descriptions: board and system kinds, connector interfaces, named features, MCU part and
 * package, and generation of project XML from a board file and version.
 */
using System.Collections.Generic;
using System.Xml;

namespace LORBEREX.IDE.Board
{
    public enum BoardType : byte
    {
        UNDEFINED = 0,
        INVERTER = 1,
        KIT = 2,
        POWER_CTRL = 3,
    }

    public enum C_Interface
    {
        NONE = 0,
        MC_CONNECTOR = 1,
        MORPHO = 2,
        /// <summary>
        /// ALL = 7 is MC_CONNECTOR | MORPHO | 4, so it contains both named interface bits.
        /// </summary>
        ALL = 7,
    }

    public interface IFeatures
    {
        string name { get; set; }
        string description { get; }
    }

    public interface IFeaturesBoard
    {
        List<IFeatures> Features { get; }
    }

    public interface IMCU_INFO
    {
        string mcu_CPN { get; set; }
        string mcu_package { get; set; }
    }

    public interface IProjectGenerationFromBoard
    {
        XmlDocument generate(string filename, string version, bool isDataChangedFromMP);
        XmlElement getProperties(string filename, string version);
        XmlElement getSystems();
    }

    public enum SystemsType : byte
    {
        UNDEFINED = 0,
        SINGLE = 1,
        DUAL = 2,
        /// <summary>
        /// BOTH = SINGLE | DUAL = 1 + 2 = 3.
        /// </summary>
        BOTH = 3,
    }
}
