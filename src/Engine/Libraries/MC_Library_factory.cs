/*
 * Builds the library object for a PMSM section: the single variant when type is SINGLE, the dual
 * variant otherwise (both compared case-insensitively), each given the configured library version
 * text; any other section yields null.
 */
using System;
using LORBEREX.Utility;

namespace LORBEREX.Engine.Libraries
{
	public static class MC_Library_factory
	{
		public static MC_Library createLibrary(string section, string type)
		{
			MC_Library retVal = null;
			string libVer = XMLTools.getAttrib(Config.library, "text", "");
			bool pmsm = true;
			if (section.ToUpper().CompareTo ("PMSM") == 0)
			{
				pmsm = true;
			}
			else
				pmsm = false;

			if (pmsm)
			{
				if (type.ToUpper ().CompareTo ("SINGLE") == 0)
					retVal = new MC_Lib_PMSM_SINGLE_5_1_0 (libVer);
				else
					retVal = new MC_Lib_PMSM_DUAL_5_1_0 (libVer);
			}

			return retVal;
		}
	}
}
