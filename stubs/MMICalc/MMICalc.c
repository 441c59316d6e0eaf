/*
 * Stands in for the native library lib/MMICalc.dll called by MC_MMI_Wrapper.cs: it works out the
 * maximum modulation index (MMI, %) that still lets the phase currents be read, for one-shunt and
 * three-shunt current reading, from the PWM frequency, the dead time, the ADC sampling time and
 * the rise / noise times of the current sensing network.
 *
 * Units as the callers fill them (MC_MotorChain.MMICalculateEx): PWMFrequency in Hz, DeadTime,
 * ADConverterSamplingTime, TRise and TNoise in ns, ClockFreq in Hz; DeltaAngle and MaxAngle in
 * electrical degrees. Build: gcc -shared -fPIC -O2 -o <output>/lib/libMMICalc.so MMICalc.c -lm
 * Mono finds it through the exe config (LORBEREX.exe.config, from App.config):
 *   <dllmap dll="lib/MMICalc.dll" target="lib/libMMICalc.so" os="!windows" />
 *
 * Model: centre-aligned space vector PWM with min-max zero sequence; a modulation index of 100 %
 * is the largest voltage vector kept in the linear range (the highest duty cycle reaches 1). The
 * index is lowered in 1 % steps from MMIInitialValue until, for every angle from 0 to MaxAngle
 * (one sector repeats the whole pattern), the sampling windows are long enough:
 *  - three shunts: currents are sampled at the centre of the period, in the low side conduction of
 *    the two phases with the lowest duty; around the centre the window must hold the dead time
 *    plus the rise time before the sample and the ADC sampling time after it;
 *  - one shunt: currents are sampled in the two active vectors of a half period; an active vector
 *    shorter than dead time + max(rise, noise) + sampling time is stretched to that length, and
 *    the stretched vectors plus the lowest phase duty must still fit in the half period.
 */
#include <stdint.h>
#include <math.h>

#pragma pack(push, 1)
typedef struct
{
    uint32_t PWMFrequency;
    uint32_t DeadTime;
    uint32_t ADConverterSamplingTime;
    uint32_t TRise;
    uint32_t TNoise;
    uint32_t ClockFreq;
    uint8_t  MMIInitialValue;
    double   DeltaAngle;
    double   MaxAngle;
    uint8_t  MMIValue;
} MMICalc_Data;
#pragma pack(pop)

enum { RES_NONE = 0, RES_ERROR_INV = 1, RES_ERROR_PAR = 2 };

/* lowest value of the "Maximum modulation index" setting (%) */
#define MMI_MIN 72u

#define PI 3.14159265358979323846

static void defaults(MMICalc_Data *d)
{
    d->PWMFrequency = 16000u;
    d->DeadTime = 800u;
    d->ADConverterSamplingTime = 375u;
    d->TRise = 2550u;
    d->TNoise = 2550u;
    d->ClockFreq = 72000000u;
    d->MMIInitialValue = 100u;
    d->DeltaAngle = 0.5;
    d->MaxAngle = 60.0;
    d->MMIValue = 100u;
}

/* duty cycles (0..1) of the three phases, sorted high to low, for index m (0..1) at angle deg */
static void duties(double m, double deg, double *dmax, double *dmid, double *dmin)
{
    double th = deg * PI / 180.0, v[3], zs, t;
    int i, j;
    for (i = 0; i < 3; i++)
        v[i] = m / sqrt(3.0) * cos(th - i * 2.0 * PI / 3.0);
    for (i = 0; i < 2; i++)
        for (j = i + 1; j < 3; j++)
            if (v[j] > v[i]) { t = v[i]; v[i] = v[j]; v[j] = t; }
    zs = (v[0] + v[2]) / 2.0;
    *dmax = 0.5 + v[0] - zs;
    *dmid = 0.5 + v[1] - zs;
    *dmin = 0.5 + v[2] - zs;
}

static int fits(const MMICalc_Data *d, int one_shunt, double m)
{
    double T = 1.0e9 / d->PWMFrequency, half = T / 2.0;
    double dmax, dmid, dmin, a;
    for (a = 0.0; a <= d->MaxAngle + 1e-9; a += d->DeltaAngle)
    {
        duties(m, a, &dmax, &dmid, &dmin);
        if (one_shunt)
        {
            double tmin = d->DeadTime + (d->TRise > d->TNoise ? d->TRise : d->TNoise) + (double)d->ADConverterSamplingTime;
            double v1 = (dmax - dmid) * half, v2 = (dmid - dmin) * half;
            if (dmin * half + (v1 > tmin ? v1 : tmin) + (v2 > tmin ? v2 : tmin) > half)
                return 0;
        }
        else
        {
            double low = (1.0 - dmid) * half; /* low side conduction of the middle phase, each side of the centre */
            if (low < (double)d->DeadTime + d->TRise || low < (double)d->ADConverterSamplingTime)
                return 0;
        }
    }
    return 1;
}

static uint32_t calc(MMICalc_Data *d, int one_shunt)
{
    int mmi, start = d->MMIInitialValue;
    if (d->PWMFrequency == 0u || d->DeltaAngle <= 0.0 || d->MaxAngle < 0.0)
    {
        d->MMIValue = MMI_MIN;
        return RES_ERROR_INV;
    }
    if (start <= 0 || start > 100)
        start = 100;
    for (mmi = start; mmi > 0; mmi--)
        if (fits(d, one_shunt, mmi / 100.0))
            break;
    if (mmi < (int)MMI_MIN)
    {
        d->MMIValue = MMI_MIN;
        return RES_ERROR_INV;
    }
    d->MMIValue = (uint8_t)mmi;
    return mmi < start ? RES_ERROR_PAR : RES_NONE;
}

uint32_t MMICALC_SetDefaut1sh(MMICalc_Data *pData) { defaults(pData); return RES_NONE; }
uint32_t MMICALC_SetDefaut3sh(MMICalc_Data *pData) { defaults(pData); return RES_NONE; }
uint32_t MMICALC_1shMMI(MMICalc_Data *pData) { return calc(pData, 1); }
uint32_t MMICALC_3shMMI(MMICalc_Data *pData) { return calc(pData, 0); }
