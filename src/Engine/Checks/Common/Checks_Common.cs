/*
 * Two generic upper-bound checks on a chain parameter, one against the maximum current the sensing
 * network can read and one on the absolute value against another parameter. Both resolve the
 * checked variable through a stored MC_Reference whose chain number is overwritten with the
 * validated chain's number on each run, return NONE when that variable is disabled, and use the
 * custom message in place of the generated one when it is not empty; in always mode a pass is also
 * sent through Notify.
 */
using System;

namespace LORBEREX.Engine.Checks.Common { 
    /// <summary>
    /// Checks Max readable current
    /// </summary>
    public class MC_Check_MaxReadableCurrent : MC_Check
    {
        protected MC_Reference mValRef;
        protected MC_Reference mMinRef;
        protected MC_Reference mMaxRef;
        protected decimal mScale = 1M;
        
        
        public MC_Check_MaxReadableCurrent(int id, MC_Check.eResult res,
            MC_Reference val, string message = "")
            : base(id, res)
        {
            mValRef = val;
            mCustomMessage = message;
         }

        /// <summary>
        /// Perform the validation
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
        {
            eResult res = always ? eResult.OK : eResult.NONE;
            String msg = "";

            // The reference is shared state: its chain number is rewritten on every call, so
            // afterwards it points at the last validated chain.
            mValRef.ChainNum = chain.Number;
            MC_Var val = chain.Params_Lookup(mValRef, true, false);

            // A disabled variable gives NONE even in always mode, so nothing is notified.
            if (!val.Enable)
            {
                res = eResult.NONE;
            }
            else
            {
                //make sure calculation have been done
                chain.Calculate(null, MC_Var.eChangedWhat.DataValue);

                //get max limits
                double max = chain.MaxReadbleCurrent;

                //convert to value
                double valVal = Convert.ToInt32(val.ToDouble() * 1000) / 1000.0;

                // The limit is read from chain.MaxReadbleCurrent after a forced recalculation, and
                // the value is rounded to three decimals through Convert.ToInt32, e.g. 12.3456 A
                // becomes 12.346 A; a value equal to the maximum passes.
                msg = val.Text + " is correclty lower than maximum supported by sensing network (" + max.ToString("#0.000") + " A)";
                if (valVal > max)
                {
                    msg = mCustomMessage != "" ? mCustomMessage :
                        (val.Text + " (" + val.DirectValue + " A) higher than maximum supported by sensing network (" +
                            max.ToString("#0.000") + " A)");
                    res = mResult;
                }
            }

            if (res != eResult.NONE)
            {
                Notify(res, mode, msg, MC_Link.Create(MC_Link.eType.VAR, mValRef.ReferenceStr));
            }


            return res;
        }

    }

    /// <summary>
    /// Checks maximum of a variable
    /// </summary>
    public class MC_Check_MaxAbs : MC_Check
    {
        protected MC_Reference mValRef;
        protected MC_Reference mMinRef;
        protected MC_Reference mMaxRef;
        protected decimal mScale = 1M;
        
        
        public MC_Check_MaxAbs(int id, MC_Check.eResult res,
            MC_Reference val, MC_Reference max, decimal scale, string message)
            : base(id, res)
        {
            mValRef = val;
            mMaxRef = max;
            mScale = scale;
            mCustomMessage = message;
         }

        /// <summary>
        /// Perform the validation
        /// </summary>
        protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
        {
            eResult res = always ? eResult.OK : eResult.NONE;
            String msg = "";

            mValRef.ChainNum = chain.Number;
            MC_Var val = chain.Params_Lookup(mValRef, true, false);

            if (!val.Enable)
            {
                res = eResult.NONE;
            }
            else
            {
                // Only the magnitude is bounded: -7 against a maximum of 5 fails, -4 passes, and
                // equal values pass.
                double valVal = Math.Abs(val.ToDouble());

                // The maximum is looked up on whichever object of the validated chain mMaxRef's
                // type selects, so mMaxRef's own chain number is not used.
                MC_Var vMax = chain.GetObject(mMaxRef.ObjType).Params_Lookup(mMaxRef.VarName, false);
                double vMaxVal = vMax.ToDouble();

                msg = val.Text + " correctly lower than " + vMax.Text;
                if (valVal > vMaxVal)
                {
                    msg = mCustomMessage != "" ? mCustomMessage :
                        (val.Text + " higher than " + vMax.Text);
                    res = mResult;
                }
            }

            if (res != eResult.NONE)
            {
                Notify(res, mode, msg, MC_Link.Create(MC_Link.eType.VAR, mValRef.ReferenceStr));
            }

            return res;
        }

    }


}
