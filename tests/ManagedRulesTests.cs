/*
 * Tests the pure managed helpers: register bit arithmetic, the fixed-resolution tables and GUID
 * formatting, none of which call into native code. Register bits are numbered from the most
 * significant end, so bit 0 is the top bit of the 32-bit word. The assembly attribute here turns
 * off parallel runs for every test in the assembly, including the camera tests that share native
 * simulated buses.
 */
using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Solmedor.net.Tests
{
    /// <summary>
    /// Rules of the library that need no native layer.
    /// </summary>
    public class ManagedRulesTests
    {
        [Fact]
        public void RegisterBitsCountFromTheMostSignificantBit()
        {
            SolmedorRegister register = new SolmedorRegister(0x12345678);
            // Bit 0 is the top bit: bits 4 to 7 of 0x12345678 are its second nibble, 0x2.
            // GetFieldLen(4, 12) takes 12 bits from bit 4, giving 0x234.
            Assert.Equal(0x2u, register.GetField(4, 7));
            Assert.Equal(0x12345678u, register.GetField(0, 31));
            Assert.Equal(0x234u, register.GetFieldLen(4, 12));
            Assert.False(register.GetBit(0));
            Assert.True(register.GetBit(3));

            // Setting the top bit turns 0x1 into 0x9, and field 28 to 31 is the lowest nibble,
            // giving 0x9234567A.
            register.SetBit(0, true);
            register.SetField(28, 31, 0xA);
            Assert.Equal(0x9234567Au, register.GetField(0, 31));
            register.SetFieldLen(8, 8, 0xFF);
            Assert.Equal(0x92FF567Au, register.GetField(0, 31));
            // The swap reverses the byte order, so 92 FF 56 7A becomes 7A 56 FF 92.
            register.SwapEndianess();
            Assert.Equal(0x7A56FF92u, register.GetField(0, 31));
        }

        [Fact]
        public void RegisterRefusesBadIndicesAndValuesTooWide()
        {
            SolmedorRegister register = new SolmedorRegister(0);
            // Index 32 is out of range, a start after the end is refused, 0x10 does not fit in
            // four bits, and a zero length is refused. The register stays 0 through all four.
            Assert.Throws<SolmedorException>(() => register.GetBit(32));
            Assert.Throws<SolmedorException>(() => register.GetField(7, 4));
            Assert.Throws<SolmedorException>(() => register.SetField(0, 3, 0x10));
            Assert.Throws<SolmedorException>(() => register.GetFieldLen(0, 0));
            Assert.Equal(0u, register.GetField(0, 31));
        }

        [Fact]
        public void FixedResolutionsMapBothWays()
        {
            ushort width, height;
            SolmedorStreamFormat.GetResFromSolmedorRes(SolmedorResolution.res1280x960, out width, out height);
            Assert.Equal(1280, width);
            Assert.Equal(960, height);
            // The loop assumes the fixed resolutions sit in consecutive enum values from
            // res160x120 to res1600x1200, and each must survive the round trip through width and
            // height.
            for (SolmedorResolution res = SolmedorResolution.res160x120; res <= SolmedorResolution.res1600x1200; ++res)
            {
                SolmedorResolution back;
                SolmedorStreamFormat.GetResFromSolmedorRes(res, out width, out height);
                SolmedorStreamFormat.GetSolmedorResFromRes(width, height, out back);
                Assert.Equal(res, back);
            }

            SolmedorResolution none;
            // A size off the table by one row gives None instead of the closest match.
            SolmedorStreamFormat.GetSolmedorResFromRes(640, 481, out none);
            Assert.Equal(SolmedorResolution.None, none);
            // MinF7Res has no fixed width and height, so asking for them throws.
            Assert.Throws<ArgumentException>(() => SolmedorStreamFormat.GetResFromSolmedorRes(SolmedorResolution.MinF7Res, out width, out height));
        }

        [Fact]
        public void GuidIsWrittenAsHexDigits()
        {
            SolmedorGUID guid = new SolmedorGUID(new byte[] { 0x08, 0x00, 0x46, 0x02, 0x00, 0x00, 0x12, 0xAB });
            // Each byte becomes two uppercase hex digits, in the order the bytes are given.
            Assert.Equal("08004602000012AB", guid.ToString());
        }
    }
}
