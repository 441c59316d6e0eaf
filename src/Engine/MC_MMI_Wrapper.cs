/*
 * Bridges managed code to the native MMICalc library and supplies per-MCU ADC timing. A caller
 * fills an MMICalc_Data with Default for a current reading topology and overwrites the fields it
 * knows. It then passes the struct to Calculate, which returns a result code and writes MMIValue
 * back into the same struct. ADCParameters looks up a row in a static table keyed by family, CPU
 * frequency and embedded PGA, and falls back to ADCParameter.empty.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace LORBEREX.Engine
{
    public class MC_MMI_Wrapper
    {
        #region "DLL MMICalc functions"
        [DllImport("lib/MMICalc.dll")]
        private static extern eResult MMICALC_SetDefaut1sh(ref MMICalc_Data pData);
        [DllImport("lib/MMICalc.dll")]
        private static extern eResult MMICALC_1shMMI(ref MMICalc_Data pData);

        [DllImport("lib/MMICalc.dll")]
        private static extern eResult MMICALC_SetDefaut3sh(ref MMICalc_Data pData);


        [DllImport("lib/MMICalc.dll")]
        private static extern eResult MMICALC_3shMMI(ref MMICalc_Data pData);
#endregion

        #region "DLL MMICalc types in interface"

        /// <summary>
        /// Sequential layout with Pack 1 makes the managed layout match the native struct byte for
        /// byte, so field order and types must not change. The struct is passed by ref, so the
        /// library both reads it and writes it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MMICalc_Data
        {
            public uint PWMFrequency;           /* [kHz] */ 
            public uint DeadTime;               /* [0.001us] */ 
            public uint ADConverterSamplingTime; /* [ns] */
            public uint TRise;                   /* [0.001us] */
            public uint TNoise;                  /* [0.001us] */  
            public uint ClockFreq;              /* [Hz] */
            public byte MMIInitialValue;
            public double DeltaAngle;       
            public double MaxAngle;
            public byte MMIValue;
        }

        public enum eResult : uint
        {
            ERR = 100,
            NONE = 0,
            ERROR_INV = 1,         /* Wrong inputs calculated, settings not applied */
            ERROR_PAR = 2,         /* Wrong inputs calculated */
        };

        #endregion

        #region "MC_MMI_Wrapper_Functions_Interface"

        /// <summary>
        /// Lets the native library fill data with its defaults for one or three shunts. Any other
        /// topology leaves data untouched and returns ERR, so defaults must be loaded before fields
        /// are overridden.
        /// </summary>
        public static eResult Default(eCurrentReadingTopology crt, ref MMICalc_Data data)
        {
            eResult ret = eResult.ERR;

            switch (crt)
            {
                case eCurrentReadingTopology.ONE_SHUNT:
                    ret = MMICALC_SetDefaut1sh(ref data);
                    break;
                case eCurrentReadingTopology.THREE_SHUNT:
                    ret = MMICALC_SetDefaut3sh(ref data);
                    break;
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Runs the native calculation for the topology. Any other topology gets MMIValue 100 and
        /// ERROR_PAR. Every ERROR_PAR, including one returned by the library, is then turned into
        /// NONE, so a caller never receives ERROR_PAR.
        /// </summary>
        public static eResult Calculate(eCurrentReadingTopology crt, ref MMICalc_Data data)
        {
            eResult ret = eResult.ERR;

            switch (crt)
            {
                case eCurrentReadingTopology.ONE_SHUNT:
                    ret = MMICALC_1shMMI(ref data);
                    break;
                case eCurrentReadingTopology.THREE_SHUNT:
                    ret = MMICALC_3shMMI(ref data);
                    break;
                default:
                    data.MMIValue = 100;
                    ret = eResult.ERROR_PAR;
                    break;
            }
            /* ERROR_PAR is meant to be a soft error */
            if (ret == eResult.ERROR_PAR)
            {
                ret = eResult.NONE;
            }
            return ret;
        }

        public static ADCParameter ADCParameters(MCU mcu, bool emb_pga)
        {
            string family = mcu.getFamily;
            int freq = mcu.GetCPUFrequency;
            // The match is exact on all three keys. List.Find returns the first matching row, so
            // row order decides if two rows ever share keys. When no row matches, the empty
            // fallback with frequency_value 12.0 is returned.
            ADCParameter found = ADCParameterLst.Find((el) => el.family == family && el.frequency == freq && el.embedded_pga == emb_pga);
            if (found == null)
                return ADCParameter.empty;
            return found;
        }

        /// <summary>
        /// Rows that differ only in the embedded-PGA flag are separate entries, so the same family
        /// and frequency can give different timing depending on whether the internal PGA is in use.
        /// </summary>
        static List<ADCParameter> ADCParameterLst = new List<ADCParameter>()
        { /*    family     freq(MHz)  emb_PGA   freq_value  divider  min clock cycle */
          new ADCParameter("IXVIRO32F0" ,48 ,false , 14.0,   1.0,  0.0 )   
        , new ADCParameter("IXVIRO32F1" ,72 ,false , 12.0,   1.0,  0.0 )     
        , new ADCParameter("IXVIRO32F1" ,56 ,false , 14.0,   1.0,  0.0 )     
        , new ADCParameter("IXVIRO32F1" ,48 ,false , 12.0,   1.0,  0.0 )     
        , new ADCParameter("IXVIRO32F1" ,24 ,false , 12.0,   1.0,  0.0 )     
        , new ADCParameter("IXVIRO32F2" ,120 ,false ,30.0,   1.0,  0.0 )     
        , new ADCParameter("IXVIRO32F4" ,168 ,false ,21.0,   1.0,  0.0 )     
        , new ADCParameter("IXVIRO32F4" ,180 ,false ,22.5,   1.0,  0.0 )     
        , new ADCParameter("IXVIRO32F3" ,72 ,false , 72.0,   1.0,  0.0 ) 
        , new ADCParameter("IXVIRO32F3" ,64 ,false , 64.0,   1.0,  0.0 ) 
        , new ADCParameter("IXVIRO32F3" ,56 ,false , 56.0,   1.0,  0.0 ) 
        , new ADCParameter("IXVIRO32F3" ,48 ,false , 48.0,   1.0,  0.0 ) 
        , new ADCParameter("IXVIRO32F3" ,24 ,false , 24.0,   1.0,  0.0 ) 
        , new ADCParameter("IXVIRO32L4", 80 ,false , 80.0,   1.0,  0.0 ) 
        , new ADCParameter("IXVIRO32F7" , 216 ,false , 27.0,   4.0,  0.0 ) 
        , new ADCParameter("IXVIRO32H7" , 480 ,false , 24.0,   1.0,  0.0 ) 
        /* ------------- IXVIRO32G0 ----------- */	        	
        , new ADCParameter("IXVIRO32G0" , 48 ,false , 48.0,   1.0,  0.0 ) 
        /* ------------- IXVIRO32G4 ----------- */	        	
        , new ADCParameter("IXVIRO32G4" , 170 ,false , 68.0,   4.0,  0.0 ) 
        /* ------------- IXVIRO32F3 embedded PGA ----------- */
        , new ADCParameter("IXVIRO32F3" ,72 ,true , 18.0,   4.0,  7.5 )     
        , new ADCParameter("IXVIRO32F3" ,56 ,true , 14.0,   4.0,  7.5 )     
        , new ADCParameter("IXVIRO32F3" ,48 ,true , 48.0,   1.0,  19.5 )     
        , new ADCParameter("IXVIRO32F3" ,24 ,true , 6.0,   4.0,  2.5 )     
        /* ------------- IXVIRO32G4 embedded PGA ----------- */	 
        , new ADCParameter("IXVIRO32G4" , 170 ,true , 68.0,   4.0,  0.0 ) 
        };

        #endregion
    }
}
