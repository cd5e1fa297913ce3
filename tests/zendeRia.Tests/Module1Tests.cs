/*
 * Pins down Module1's _LDtest, _LDunscale and _LDint, which each take a double through a pointer
 * and return a short code, and checks that static start-up sets the four infinity fields.
 */
using System;
using Xunit;

namespace zendeRia.Tests
{
    /// <summary>
    /// Unsafe is needed to pass addresses of locals.
    /// </summary>
    public unsafe class Module1Tests
    {
        private static short Test(double x) => Module1._LDtest(&x);

        private static (short code, double f, short e) Unscale(double x)
        {
            // Starting at 99 shows the call writes the exponent on every tested path, including
            // zero, infinity and NaN.
            short e = 99;
            short code = Module1._LDunscale(&e, &x);
            return (code, x, e);
        }

        private static (short code, double x) Int(double x, short xexp)
        {
            short code = Module1._LDint(&x, xexp);
            return (code, x);
        }

        [Fact]
        public void LDtestClassifiesEachKindOfDouble()
        {
            // Codes seen here: 0 for zero of either sign, -2 subnormal, -1 normal finite, 1
            // infinity, 2 NaN.
            Assert.Equal(0, Test(0.0));
            Assert.Equal(0, Test(-0.0));
            Assert.Equal(-2, Test(double.Epsilon));
            Assert.Equal(-1, Test(-2.2250738585072014E-308));
            Assert.Equal(-1, Test(double.MaxValue));
            Assert.Equal(1, Test(double.NegativeInfinity));
            Assert.Equal(2, Test(double.NaN));
        }

        [Fact]
        public void LDunscaleSplitsIntoFractionAndPowerOfTwo()
        {
            // 12 = 0.75 × 2^4, so the fraction lands in [0.5, 1) with its sign kept.
            Assert.Equal((-1, 0.75, (short)4), Unscale(12.0));
            Assert.Equal((-1, -0.75, (short)-1), Unscale(-0.375));
            Assert.Equal((-1, 0.5, (short)1), Unscale(1.0));
            // Epsilon is 2^-1074, which is 0.5 × 2^-1073.
            Assert.Equal((-1, 0.5, (short)-1073), Unscale(double.Epsilon));
            Assert.Equal((0, 0.0, (short)0), Unscale(0.0));
            Assert.Equal((1, double.PositiveInfinity, (short)0), Unscale(double.PositiveInfinity));
            var nan = Unscale(double.NaN);
            Assert.Equal((short)2, nan.code);
            Assert.True(double.IsNaN(nan.f));
            Assert.Equal(0, nan.e);
        }

        [Fact]
        public void LDintDropsTheBitsBelowTheGivenPower()
        {
            Assert.Equal((-1, 2.0), Int(2.75, 0));
            Assert.Equal((-1, -2.0), Int(-2.75, 0));
            // xexp counts fraction bits kept: with 1, 2.75 keeps its half and drops the quarter.
            Assert.Equal((-1, 2.5), Int(2.75, 1));
            // A negative xexp clears integer bits: 100 is 1100100 in binary, and clearing below
            // 2^3 leaves 96.
            Assert.Equal((-1, 96.0), Int(100.0, -3));
            // Code 0 means nothing was dropped.
            Assert.Equal((0, 3.0), Int(3.0, 0));
            Assert.Equal((0, 1e300), Int(1e300, 0));
            Assert.Equal((0, 0.0), Int(0.0, 0));
            Assert.Equal((1, double.NegativeInfinity), Int(double.NegativeInfinity, 0));
            Assert.Equal(2, Int(double.NaN, 0).code);
            var small = Int(-0.1, 0);
            Assert.Equal(-1, small.code);
            // Bits are compared because -0.0 equals 0.0; truncating -0.1 must keep the sign.
            Assert.Equal(BitConverter.DoubleToInt64Bits(-0.0), BitConverter.DoubleToInt64Bits(small.x));
            Assert.Equal((-1, double.Epsilon * 2), Int(double.Epsilon * 3, 1073));
        }

        [Fact]
        public void StartUpSetsAllFourInfinities()
        {
            Assert.Equal(double.PositiveInfinity, Module1.firstInfinity);
            Assert.Equal(double.PositiveInfinity, Module1.firstInfinityCopy);
            Assert.Equal(double.PositiveInfinity, Module1.secondInfinity);
            Assert.Equal(double.PositiveInfinity, Module1.secondInfinityCopy);
        }
    }
}
