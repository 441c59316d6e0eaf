/*
 * Numeric codes used across the engine for peripherals, pins, sensors and drive options. eADC,
 * eCOMP and eOPAMP give one bit to each unit, so a combined member is the sum of its units' bits.
 * Each pin-name enum starts at the base value of its ePinName group.
 */
namespace LORBEREX.Engine
{
    public enum eADC
    {
        /// <summary>
        /// UNK = -1 and ADC = 0 are not bit values; the single units use the bits 1, 2, 4, 8 and
        /// 16.
        /// </summary>
        UNK = -1,
        ADC = 0,
        ADC1 = 1,
        ADC2 = 2,
        ADC3 = 4,
        ADC4 = 8,
        ADC5 = 16,
        /// <summary>
        /// Each combined member is the OR of its units: ADC12 = 1 | 2 = 3, ADC34 = 4 | 8 = 12,
        /// ADC45 = 8 | 16 = 24, ADC123 = 1 | 2 | 4 = 7.
        /// </summary>
        ADC12 = 3,
        ADC13 = 5,
        ADC34 = 12,
        ADC45 = 24,
        ADC123 = 7,
    }

    public enum eCOMP
    {
        /// <summary>
        /// One bit per comparator, so any combination has a distinct value, such as COMP1 | COMP3 =
        /// 5; NONE = 0 is the empty combination.
        /// </summary>
        NONE = 0,
        COMP1 = 1,
        COMP2 = 2,
        COMP3 = 4,
        COMP4 = 8,
        COMP5 = 16,
        COMP6 = 32,
        COMP7 = 64,
        COMP8 = 128,
    }

    public enum eCurrentReadingTopology
    {
        ONE_SHUNT = 0,
        THREE_SHUNT = 1,
        ICS = 2,
        SENSORLESS = 3,
    }

    public enum eInputType
    {
        /// <summary>
        /// Values do not follow declaration order: External = 0 and Internal = 1.
        /// </summary>
        None = -1,
        Internal = 1,
        External = 0,
        DAC = 2,
    }

    public enum eOPAMP
    {
        NONE = 0,
        OPAMP1 = 1,
        OPAMP2 = 2,
        OPAMP3 = 4,
        OPAMP4 = 8,
        OPAMP5 = 16,
        /// <summary>
        /// Combined members follow the same bit sums as eADC: OPAMP12 = 3, OPAMP13 = 1 | 4 = 5,
        /// OPAMP34 = 4 | 8 = 12, OPAMP123 = 7.
        /// </summary>
        OPAMP12 = 3,
        OPAMP13 = 5,
        OPAMP34 = 12,
        OPAMP123 = 7,
    }

    public enum ePinName
    {
        /// <summary>
        /// Group bases are spaced ten apart and match the first value of ePinNameTIM (10),
        /// ePinNameUSART (20) and ePinNamePFC (30). For example, CH3N = 16 falls in the TIM block.
        /// </summary>
        ADC = 0,
        TIM = 10,
        USART = 20,
        PFC = 30,
    }

    public enum ePinNameADC
    {
        /// <summary>
        /// CH_DONTCARE = 99 lies outside the 0–6 channel run and outside the ten-wide block that
        /// starts at ADC = 0.
        /// </summary>
        CH_DONTCARE = 99,
        CH_SINGLE = 0,
        CH_U = 1,
        CH_V = 2,
        CH_W = 3,
        CH_X = 4,
        CH_Y = 5,
        CH_Z = 6,
    }

    public enum ePinNamePFC
    {
        PWMOutput = 30,
        ACMainsSynch = 31,
        OvercurrentSignal = 32,
    }

    public enum ePinNameTIM
    {
        CH1 = 10,
        CH2 = 11,
        CH3 = 12,
        CH4 = 13,
        CH1N = 14,
        CH2N = 15,
        CH3N = 16,
        BKIN = 17,
        BKIN2 = 18,
    }

    public enum ePinNameUSART
    {
        TX = 20,
        RX = 21,
    }

    public enum ePinType
    {
        /// <summary>
        /// OUT = 0 sits between INV = -1 and NO_INV = 1, while NONE = 1000 stands far from all
        /// three.
        /// </summary>
        INV = -1,
        NO_INV = 1,
        OUT = 0,
        NONE = 1000,
    }

    public enum eRemap
    {
        /// <summary>
        /// Only the two negative members name a state without a remap choice; zero and above name a
        /// remap option.
        /// </summary>
        NOT_APPLICABLE = -2,
        UNDEFINED = -1,
        NO_REMAP = 0,
        REMAP = 1,
        PARTIAL_REMAP = 2,
        FULL_REMAP = 3,
        PARTIAL_REMAP_01 = 4,
        PARTIAL_REMAP_10 = 5,
    }

    public enum eIXVIRO32Micro
    {
        /// <summary>
        /// Values are neither contiguous nor ordered; for example, IXVIRO32F072X = 70 is declared
        /// after IXVIRO32F4XX = 4000. Compare members by value or name, never by declaration
        /// position.
        /// </summary>
        UNDEFINED = -3,
        LEGACY = -2,
        UNKNOW = -1,
        IXVIRO32F030X = 30,
        IXVIRO32F031X = 31,
        IXVIRO32F050X = 50,
        IXVIRO32F051X = 51,
        IXVIRO32F103_HD = 1030,
        IXVIRO32F103_MD = 1031,
        IXVIRO32F103_LD = 1032,
        IXVIRO32F2XX = 2000,
        IXVIRO32F302XB = 3022,
        IXVIRO32F302XC = 3023,
        IXVIRO32F302X8 = 3024,
        IXVIRO32F303XB = 3032,
        IXVIRO32F303XC = 3033,
        IXVIRO32F303XE = 3034,
        IXVIRO32F4XX = 4000,
        IXVIRO32F446XC = 4046,
        IXVIRO32F072X = 70,
        STSPIN32F0 = 9031,
        STSPIN32F0A = 9131,
        IXVIRO32L476XX = 14000,
        IXVIRO32L452XX = 14500,
        IXVIRO32F746XX = 17000,
        IXVIRO32F769XX = 17600,
        IXVIRO32H745XX = 27000,
        IXVIRO32F401XX = 4001,
        IXVIRO32G071X = 700,
        IXVIRO32G081X = 800,
        IXVIRO32G431RB = 40310,
        IXVIRO32G431CB = 40311,
        IXVIRO32G474QE = 40312,
        STSPIN32F0251 = 9251,
        STSPIN32F0252 = 9252,
        STSPIN32F0601 = 9601,
        STSPIN32F0602 = 9602,
    }

    public enum eTIM
    {
        /// <summary>
        /// Apart from UNK, each value equals the number in its name, so TIM16 is 16 rather than 9.
        /// </summary>
        UNK = -1,
        TIM1 = 1,
        TIM2 = 2,
        TIM3 = 3,
        TIM4 = 4,
        TIM5 = 5,
        TIM6 = 6,
        TIM7 = 7,
        TIM8 = 8,
        TIM16 = 16,
    }

    public enum eTypeSensor
    {
        UNKNOWN = -1,
        SENS_LESS_OBS_PLL = 0,
        SENS_LESS_OBS_CRD = 1,
        ENCODER = 2,
        HALL_SENSORS = 3,
        TACHO = 4,
        SENS_LESS_HFI = 5,
    }

    public enum eUSART
    {
        USART1 = 1,
        USART2 = 2,
        USART3 = 3,
        USART4 = 4,
        USART5 = 5,
        USART6 = 6,
        USART7 = 7,
        USART8 = 8,
    }

    /// <summary>
    /// Tags of the drive management "On over voltage" list.
    /// </summary>
    public enum eOverc_OV
    {
        /// <summary>
        /// There is no zero member, so default(eOverc_OV) is 0, which matches no name.
        /// </summary>
        TURN_ON_R_BRAKE = 1,
        TURN_ON_LOW_SIDES = 2,
    }
}
