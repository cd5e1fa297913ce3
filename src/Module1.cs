internal partial class Module1
{
    /// <summary>
    /// The long-double entry points forward to the double routines, so both share one precision.
    /// </summary>
    internal static unsafe short _LDunscale(short* pex, double* px) => _Dunscale(pex, px);

    internal static void InitializeFirstInfinity() => eeb = double.PositiveInfinity;

    /// <summary>
    /// Call after InitializeFirstInfinity; otherwise eed receives whatever eeb held before.
    /// </summary>
    internal static void CopyFirstInfinity() => eed = eeb;

    internal static unsafe short _LDint(double* px, short xexp) => _Dint(px, xexp);

    internal static void InitializeSecondInfinity() => eef = double.PositiveInfinity;

    /// <summary>
    /// Call after InitializeSecondInfinity for the same reason.
    /// </summary>
    internal static void CopySecondInfinity() => eeh = eef;

    internal static unsafe short _LDtest(double* px) => _Dtest(px);
}
