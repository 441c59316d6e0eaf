/*
 * Checks that a numeric parameter is at or above a minimum, at or below a maximum, or inside both,
 * where each limit is itself another parameter multiplied by a scale factor. MC_Check_Max and
 * MC_Check_Min only pass null for the limit they do not use. MC_Check_Bounds stores the references
 * and resolves them against the motor chain passed to each validation. It compares the values as
 * decimals and reports the outcome through Notify, with a link to the checked variable. A failed
 * comparison returns the eResult given at construction, and a missing reference or limit gives
 * BAD_REQUEST.
 */
using LORBEREX.Engine.UI;

namespace LORBEREX.Engine.Checks.Common
{
    public class MC_Check_Max : MC_Check_Bounds
    {
        public MC_Check_Max(int id, eResult res, MC_Reference val, MC_Reference max, decimal scale, string message = "") : base(id, res, val, null, max, scale, message)
        {
        }
    }

    public class MC_Check_Min : MC_Check_Bounds
    {
        public MC_Check_Min(int id, eResult res, MC_Reference val, MC_Reference min, decimal scale, string message = "") : base(id, res, val, min, null, scale, message)
        {
        }
    }

    public class MC_Check_Bounds : MC_Check
    {
        public MC_Check_Bounds
        (
            int id
            , eResult res
            , MC_Reference val
            , MC_Reference min
            , MC_Reference max
            , decimal scale
            , string message
        )
            : base(id, res, null)
        {
            // References are only stored here; they are looked up in a chain at validation time,
            // so one check object can be run against several chains.
            mValRef = val;
            mMinRef = min;
            mMaxRef = max;
            mScale = scale;
            mCustomMessage = message;
        }

        protected override eResult _ValidateDelegate
        (
            MC_Check caller
            , MC_MotorChain chain
            , eMode mode
            , bool always
        )
        {
            // A passing comparison never changes ret, so it stays at this start value: OK when
            // always is set, otherwise NONE. NONE suppresses the Notify at the end, so passes are
            // only reported when always is true.
            eResult ret = (always ? eResult.OK : eResult.NONE);
            string message = "bad request";
            if (mValRef == null || (mMinRef == null && mMaxRef == null))
                ret = eResult.BAD_REQUEST;
            else
            {
                // The prefix is Min when only a minimum is set, Max when only a maximum is set,
                // and Bounds when both are set.
                message = ((mMinRef != null && mMaxRef == null) ? "Min"
                            : ((mMinRef == null && mMaxRef != null) ? "Max" : "Bounds"))
                            + " check for " + mValRef.ToString();

                decimal val = 0;
                decimal min = 0;
                decimal max = 0;
                MC_Var valPsRes = null;
                MC_Var minPsRes = null;
                MC_Var maxPsRes = null;

                // The reference is stamped with this chain's number before each lookup; the min
                // and max references get the same treatment below.
                mValRef.ChainNum = chain.Number;
                valPsRes = chain.Params_Lookup(mValRef, true, false);
                // A disabled value variable yields NONE, so nothing is reported even when always
                // is set.
                if (valPsRes.Enable == false)
                    ret = eResult.NONE;
                else
                {
                    if (mMinRef != null && mMaxRef != null)
                    {
                        mMinRef.ChainNum = chain.Number;
                        mMaxRef.ChainNum = chain.Number;
                        minPsRes = chain.Params_Lookup(mMinRef, true, false);
                        maxPsRes = chain.Params_Lookup(mMaxRef, true, false);
                        if (minPsRes == null)
                        {
                            message = "min var not found: " + mMinRef.ReferenceStr;
                            ret = eResult.BAD_REQUEST;
                        }
                        else if (maxPsRes == null)
                        {
                            message = "max var not found: " + mMaxRef.ReferenceStr;
                            ret = eResult.BAD_REQUEST;
                        }
                        else
                        {
                            val = valPsRes.ToDecimal();
                            // Only the limits are scaled, not the value: min 10, max 50 and scale
                            // 1.5 give the range 15 to 75, so a value of 80 fails. Both ends are
                            // inclusive, so a value of exactly 75 passes.
                            min = minPsRes.ToDecimal() * mScale;
                            max = maxPsRes.ToDecimal() * mScale;
                            if (val < min || val > max)
                            {
                                ret = mResult;
                                // A non-empty custom message replaces only the failure text; the
                                // in-bounds text is always generated.
                                message = (mCustomMessage != "" ? mCustomMessage : "'" + mValRef.ObjType.ToString() + "->" + valPsRes.Title + "' out of bounds");
                            }
                            else
                                message = "'" + mValRef.ObjType.ToString() + "->" + valPsRes.Title + "' in bounds";
                        }
                    }
                    else if (mMinRef != null && mMaxRef == null)
                    {
                        mMinRef.ChainNum = chain.Number;
                        minPsRes = chain.Params_Lookup(mMinRef, true, false);
                        if (minPsRes == null)
                        {
                            message = "min var not found: " + mMinRef.ReferenceStr;
                            ret = eResult.BAD_REQUEST;
                        }
                        else
                        {
                            val = valPsRes.ToDecimal();
                            min = minPsRes.ToDecimal() * mScale;
                            // The comparison is strict: a value equal to the scaled minimum
                            // passes. For example, min 4 with scale 2 accepts 8 and rejects 7.99.
                            if (val < min)
                            {
                                ret = mResult;
                                message = (mCustomMessage != "" ? mCustomMessage : "'" + mValRef.ObjType.ToString() + "->" + valPsRes.Title + "' lower than '" + mMinRef.ObjType.ToString() + "->" + minPsRes.Title + "'");
                            }
                            else
                                message = "'" + mValRef.ObjType.ToString() + "->" + valPsRes.Title + "' higher than '" + mMinRef.ObjType.ToString() + "->" + minPsRes.Title + "'";
                        }
                    }
                    else if (mMinRef == null && mMaxRef != null)
                    {
                        mMaxRef.ChainNum = chain.Number;
                        maxPsRes = chain.Params_Lookup(mMaxRef, true, false);
                        if (maxPsRes == null)
                        {
                            message = "max var not found: " + mMaxRef.ReferenceStr;
                            ret = eResult.BAD_REQUEST;
                        }
                        else
                        {
                            val = valPsRes.ToDecimal();
                            // With scale 0.5, a maximum parameter of 120 allows values up to 60.
                            max = maxPsRes.ToDecimal() * mScale;
                            if (val > max)
                            {
                                ret = mResult;
                                message = (mCustomMessage != "" ? mCustomMessage : "'" + mValRef.ObjType.ToString() + "->" + valPsRes.Title + "' higher than '" + mMaxRef.ObjType.ToString() + "->" + maxPsRes.Title + "'");
                            }
                            else
                                message = "'" + mValRef.ObjType.ToString() + "->" + valPsRes.Title + "' lower than '" + mMaxRef.ObjType.ToString() + "->" + maxPsRes.Title + "'";
                        }
                    }
                }
            }

            // Every result other than NONE is reported, including BAD_REQUEST and the configured
            // failure result.
            if (ret != eResult.NONE)
                Notify(ret, mode, message, MC_Link.Create(MC_Link.eType.VAR, mValRef.ReferenceStr));

            return ret;
        }

        /// <summary>
        /// Gives the variable name and object type, or a fixed text when no value reference was
        /// supplied.
        /// </summary>
        public override string ToString()
        {
            if (mValRef == null)
                return "ValRes is null";
            return mValRef.VarName + " (" + mValRef.ObjType.ToString() + ")";
        }

        protected MC_Reference mValRef = null;
        protected MC_Reference mMinRef = null;
        protected MC_Reference mMaxRef = null;
        /// <summary>
        /// The constructor always overwrites this default of 1.0.
        /// </summary>
        protected decimal mScale = 1.0M;
    }
}
