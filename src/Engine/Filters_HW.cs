/*
 * Computes second-order (biquad) filter coefficients from a cutoff fc and a sample rate fs, using
 * the bilinear-transform prewarp K = tan(pi*Fc/Fs). The base constructor calls the virtual calc(),
 * so each subclass fills the coefficient fields during construction, reading Fc and Q through its
 * own overrides. Public properties expose the coefficients rounded to six decimals, with the
 * feedback terms negated.
 */
using System;
namespace LORBEREX.Engine
{
    public class Filter
    {
      protected double _a0; // for internal calc only
      protected double _a1;
      protected double _a2;
      protected double _b1;
      protected double _b2;
      double _Fc;
      double _Fs;
      public double a0
      {
        get
        {
          return Math.Round(_a0,6);
        }
      }
      public double a1
      {
        get
        {
          return Math.Round(_a1,6);
        }
      }
      public double a2
      {
        get
        {
          return Math.Round(_a2,6);
        }
      }
      /// <summary>
      /// Sign is flipped from the stored value: with K = 1 and the default Q, a stored _b2 of
      /// 0.171573 is exposed as -0.171573.
      /// </summary>
      public double b1
      {
        get
        {
          return Math.Round(-_b1, 6);
        }
      }
      public double b2
      {
        get
        {
          return Math.Round(-_b2, 6);
        }
      }
      virtual protected double Fc
      {
        get
        {
          return _Fc;
        }
      }
      virtual protected double Fs
      {
        get
        {
          return _Fs;
        }
      }
      public Filter(double fc, double fs)
      {
        _Fc = fc;
        _Fs = fs;
        calc();
      }

      virtual public void calc()
      {
        return;
      }

      /// <summary>
      /// The default Q of about 0.7071 gives a Butterworth response; NotchPassFilter overrides it
      /// with 2.0.
      /// </summary>
      virtual public double Q
      {
        get { return 1.0 / Math.Sqrt(2.0); }
      }

      public double calk_K
      {
        get
        {
          // Example: Fc = Fs/4 gives tan(pi/4) = 1.
          return Math.Tan(Math.PI * Fc / Fs);
        }
      }
    }

    public class LowPassFilter : Filter
    {
      private const double Q1 = 1.666666;
      public LowPassFilter(double fc, double fs) : base(fc, fs)
      {
      }

      override public void calc()
      {
        double tmp_k = calk_K;
        double den = 1.0 / ( 1 + tmp_k / Q+ tmp_k * tmp_k);
        _a0 = tmp_k * tmp_k * den;
        _a1 = 2.0 * _a0;
        _a2 = _a0;
        _b1 = 2.0 * (tmp_k * tmp_k - 1) * den;
        _b2 = (1-tmp_k/Q+tmp_k*tmp_k) * den;
      }

      override protected double Fc
      {
        get
        {
          // The cutoff used by calc is raised by Fc/(2*Q1), so a requested 1000 Hz becomes about
          // 1300 Hz.
          return base.Fc + base.Fc / (2 * Q1);
        }
      }
    }

    public class DC_LowPass : Filter
    {
      public DC_LowPass(double fc, double fs) : base(fc, fs)
      {

      }
      /// <summary>
      /// With K = 1 and Q ≈ 0.7071, den = 1/3.4142 ≈ 0.29289. That gives a0 = a2 ≈ 0.29289, a1 ≈
      /// 0.58579, b1 = 0 and b2 ≈ 0.17157.
      /// </summary>
      override public void calc()
      {
        double tmp_k = calk_K;
        double den = 1.0 / (1 + tmp_k / Q + tmp_k * tmp_k);
        _a0 = tmp_k * tmp_k * den;
        _a1 = 2.0 * _a0;
        _a2 = _a0;
        _b1 = 2.0 * (tmp_k * tmp_k - 1) * den;
        _b2 = (1 - tmp_k / Q + tmp_k * tmp_k) * den;

      }
    }
    public class HighPassFilter : Filter
    {
      private const double Q1 = 1.666666;
      public HighPassFilter(double fc, double fs) : base(fc, fs)
      {

      }
      override public void calc()
      {
        double tmp_k = calk_K;
        double den = 1.0 / (1 + tmp_k / Q + tmp_k * tmp_k);
        _a0 = den;
        _a1 = -2.0 * _a0;
        _a2 = _a0;
        _b1 = 2.0*(tmp_k*tmp_k-1)*den;
        _b2 = (1-tmp_k/Q+tmp_k*tmp_k)*den;
      }
      override protected double Fc
      {
        get
        {
          // Lowered by the same amount, so 1000 Hz becomes about 700 Hz.
          return base.Fc - base.Fc / (2 * Q1);
        }
      }
    }
    public class NotchPassFilter : Filter
    {
      public NotchPassFilter(double fc, double fs) : base(fc, fs)
      {

      }
      override public double Q
      {
        get { return 2.0; }
      }
      override public void calc()
      {
        double tmp_k = calk_K;
        double den = 1.0 / (1 + tmp_k / Q + tmp_k * tmp_k);
        // The 1 + K² numerator places the zeros at Fc; b1 shares its value with a1.
        _a0 = (1 + tmp_k * tmp_k) * den;
        _a1 = 2.0 * (tmp_k * tmp_k - 1) * den;
        _a2 = _a0;
        _b1 = _a1;
        _b2 = (1 - tmp_k / Q + tmp_k * tmp_k) * den;

      }
    }
}
