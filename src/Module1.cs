using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static double firstInfinity, firstInfinityCopy, secondInfinity, secondInfinityCopy;

    /// <summary>
    /// Clue flags for Form1.dispPlaceNum, laid out like its ranNum block: 9 rows of 36 slots.
    /// </summary>
    internal static unsafe readonly byte* dispOp = (byte*)Marshal.AllocHGlobal(9 * 36);

    static Module1()
    {
        InitializeFirstInfinity();
        CopyFirstInfinity();
        InitializeSecondInfinity();
        CopySecondInfinity();
    }

    /// <summary>
    /// Classifies *px with the codes of ymath.h: 0 zero, -1 _FINITE, -2 _DENORM, 1 _INFCODE, 2 _NANCODE.
    /// </summary>
    internal static unsafe short _Dtest(double* px)
    {
        double x = *px;
        if (double.IsNaN(x)) return 2;
        if (double.IsInfinity(x)) return 1;
        if (x == 0) return 0;
        return (short)(Math.Abs(x) < 2.2250738585072014E-308 ? -2 : -1);
    }

    /// <summary>
    /// Splits *px into a fraction 0.5 &lt;= |f| &lt; 1, left in *px, and a power of two, left in *pex.
    /// </summary>
    internal static unsafe short _Dunscale(short* pex, double* px)
    {
        short code = _Dtest(px);
        *pex = 0;
        if (code >= 0) return code;
        long bits = BitConverter.DoubleToInt64Bits(*px);
        int exp = (int)(bits >> 52) & 0x7FF;
        if (exp == 0)
        {
            // A subnormal is scaled by 2^54 so that it has an exponent of its own.
            bits = BitConverter.DoubleToInt64Bits(*px * 18014398509481984.0);
            exp = ((int)(bits >> 52) & 0x7FF) - 54;
        }
        *pex = (short)(exp - 1022);
        *px = BitConverter.Int64BitsToDouble(bits & ~(0x7FFL << 52) | 1022L << 52);
        return -1;
    }

    /// <summary>
    /// Drops the bits of *px worth less than 2^-xexp; returns -1 when a nonzero part was dropped.
    /// </summary>
    internal static unsafe short _Dint(double* px, short xexp)
    {
        short code = _Dtest(px);
        if (code >= 0) return code;
        long bits = BitConverter.DoubleToInt64Bits(*px);
        // The lowest stored bit is worth 2^(exponent - 1075), and 2^-1074 for a subnormal.
        int drop = 1075 - Math.Max(1, (int)(bits >> 52) & 0x7FF) - xexp;
        if (drop <= 0) return 0;
        long mask = drop > 52 ? long.MaxValue : (1L << drop) - 1;
        if ((bits & mask) == 0) return 0;
        *px = BitConverter.Int64BitsToDouble(bits & ~mask);
        return -1;
    }

    /// <summary>
    /// The long-double entry points forward to the double routines, so both share one precision.
    /// </summary>
    internal static unsafe short _LDunscale(short* pex, double* px) => _Dunscale(pex, px);

    internal static void InitializeFirstInfinity() => firstInfinity = double.PositiveInfinity;

    /// <summary>
    /// Call after InitializeFirstInfinity; otherwise firstInfinityCopy receives whatever
    /// firstInfinity held before.
    /// </summary>
    internal static void CopyFirstInfinity() => firstInfinityCopy = firstInfinity;

    internal static unsafe short _LDint(double* px, short xexp) => _Dint(px, xexp);

    internal static void InitializeSecondInfinity() => secondInfinity = double.PositiveInfinity;

    /// <summary>
    /// Call after InitializeSecondInfinity for the same reason.
    /// </summary>
    internal static void CopySecondInfinity() => secondInfinityCopy = secondInfinity;

    internal static unsafe short _LDtest(double* px) => _Dtest(px);
}
