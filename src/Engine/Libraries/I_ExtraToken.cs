/*
 * Two interfaces that append IDefine entries for an MC_Project to a keyed list and return a bool;
 * one of them is PFC-specific.
 */
using System.Collections.Generic;

namespace LORBEREX.Engine.Libraries
{
    public interface I_ExtraToken
    {
        bool addDefine(MC_Project prj, List<KeyValuePair<string, IDefine>> lst);
    }

    public interface I_PFC_ExtraToken
    {
        bool PFC_AddDefine(MC_Project prj, List<KeyValuePair<string, IDefine>> lst);
    }
}
