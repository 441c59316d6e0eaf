/*
 * Holds a parameter reference made of a chain number, an object type and a variable name, and
 * converts it to and from text of the form chain:type#name. The ReferenceStr getter joins the
 * parts and its setter parses text, so the string constructor and ToString both go through it.
 */
using System;

namespace LORBEREX.Engine
{
    public class MC_Reference
    {
        /// <summary>
        /// Starts at -1, but the parameterless constructor sets 0, and parsing sets -1 for text
        /// without a colon.
        /// </summary>
        private Int32 mChainNum = -1;
        public Int32 ChainNum { get { return mChainNum; } set { mChainNum = value; } }

        private MC_Object.eType mObjType = MC_Object.eType.nd;
        public MC_Object.eType ObjType { get { return mObjType; } set { mObjType = value; } }

        private String mVarName = "";
        public String VarName { get { return mVarName; } set { mVarName = value; } }

        /// <summary>
        /// Only M, PS, DM and CS map both ways; any other text sets nd, and nd reads back as nd.
        /// </summary>
        public string ObjTypeStr
        {
            get
            {
                string ret = "nd";
                switch (mObjType)
                {
                    case MC_Object.eType.M: ret = "M"; break;
                    case MC_Object.eType.PS: ret = "PS"; break;
                    case MC_Object.eType.DM: ret = "DM"; break;
                    case MC_Object.eType.CS: ret = "CS"; break;
                }
                return ret;
            }
            set
            {
                mObjType = MC_Object.eType.nd;
                switch (value)
                {
                    case "M": { mObjType = MC_Object.eType.M; break; }
                    case "PS": { mObjType = MC_Object.eType.PS; break; }
                    case "DM": { mObjType = MC_Object.eType.DM; break; }
                    case "CS": { mObjType = MC_Object.eType.CS; break; }
                }
            }
        }

        public MC_Reference()
        {
            mChainNum = 0;
            mObjType = MC_Object.eType.nd;
            mVarName = "";
        }

        public MC_Reference(string reference)
        {
            ReferenceStr = reference;
        }

        public MC_Reference(Int32 chain_num, MC_Object.eType obj_type, String var_name)
        {
            mChainNum = chain_num;
            mObjType = obj_type;
            mVarName = var_name;
        }

        /// <summary>
        /// For example, chain 1, type PS and name Rshunt give 1:PS#Rshunt, which ToString also
        /// returns.
        /// </summary>
        public string ReferenceStr
        {
            get
            {
                return ChainNum + ":" + ObjTypeStr + "#" + VarName;
            }
            // Parsing 1:PS#Rshunt sets ChainNum 1, type PS and name Rshunt; DM#x without a colon
            // sets ChainNum -1; a non-numeric prefix such as a:M#x leaves ChainNum 0 after the
            // conversion error is reported.
            set
            {
                try
                {
                    Int32 chain_num = -1;
                    Int32 iend;

                    string r = value;
                    chain_num = r.IndexOf(":");
                    if (chain_num == -1)
                    {
                        ChainNum = -1;
                    }
                    else
                    {
                        ChainNum = 0;
                        try
                        {
                            ChainNum = Convert.ToInt32(r.Substring(0, chain_num));
                        }
                        catch (Exception e)
                        {
                            IDE.MainForm.ExcInfo(e);
                        }
                        r = r.Substring(chain_num + 1);
                    }

                    // Without a # the Substring call throws; the outer catch reports it, leaving
                    // ChainNum as set and the type and name unchanged.
                    iend = r.IndexOf("#");
                    ObjTypeStr = r.Substring(0, iend);
                    VarName = r.Substring(iend + 1);
                }
                catch (Exception e1)
                {
                    IDE.MainForm.ExcInfo(e1);
                }
            }
        }

        override public string ToString()
        {
            return ReferenceStr;
        }
    }


}
