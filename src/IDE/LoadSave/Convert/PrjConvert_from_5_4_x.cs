/*
 * Upgrades a project document saved by 5.4.x. It runs the base conversion first and then applies
 * two additions. One adds a position control option to the control mode list of drives 1 and 2.
 * The other rebuilds the internal PGA gain list for three specific MCU part numbers.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using LORBEREX.Utility;

namespace LORBEREX.IDE.LoadSave.Convert {
  public class PrjConvert_from_5_4_x : EmptyPrjConvert {
    protected override void _convert(XmlDocument xmlDoc) {
      base._convert(xmlDoc);
      PositionControl();
      G4_Add_internal_PGA_gainValues();
    }

    private void PositionControl() {
      // Visits drive indices 1 and 2.
      for (int i = 1; i < 3; i++) {
        XmlNode drive = xmlDoc.SelectSingleNode(get_xPathDrive(i));
        if (drive != null) {
          XmlNode var_isSigned = drive.SelectSingleNode("vars/var[@name ='Control mode']/items");
          // The item is added only when tag 2 is missing, so running the conversion again does not
          // duplicate it.
          if (var_isSigned.SelectSingleNode("item[@tag ='2']") == null) {
            var_isSigned.AppendChild(createItem(
              new KeyValuePair<string, string>("2", "Position control")
              ));
          }
        }
      }
    }    
    private void G4_Add_internal_PGA_gainValues() {
      XmlNode control = xmlDoc.SelectSingleNode(get_xPathControl());
      if (control == null)
        return;

      var mcu = control.SelectSingleNode("mcu_info/item[@name = 'pn']").getAttrib("value", "");
      // Only these three part numbers get the rebuilt gain list. Any other MCU is left unchanged.
      if (mcu == "IXVIRO32G431CB" || mcu == "IXVIRO32G431RB" || mcu == "IXVIRO32G474QE") {
        XmlNode var_gain = control.SelectSingleNode("vars/var[@name ='AI_PFC_Sens_OPAMP_Internal_gain_factor']");
        // RemoveAll clears both the children and the attributes of the first child. Six items are
        // then added, tags 1 to 6, with gains doubling from 2 to 64.
        var_gain.FirstChild.RemoveAll();
        (new List<KeyValuePair<string, string>> {
            new KeyValuePair<string, string>("1",  "2"),
            new KeyValuePair<string, string>("2",  "4"),
            new KeyValuePair<string, string>("3",  "8"),
            new KeyValuePair<string, string>("4",  "16"),
            new KeyValuePair<string, string>("5",  "32"),
            new KeyValuePair<string, string>("6",  "64")
          } ).ForEach(el => {
            var_gain.FirstChild.AppendChild(createItem(el));
          });
      }
    }

  }
}
