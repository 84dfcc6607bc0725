/*
 * Checks CommonServices helpers against fixed inputs: checksums, register charset, number packing,
 * diacritic removal and bit-to-checkbox mapping.
 */
using System;
using Xunit;

namespace Jalbetor.Tests
{
    public class CommonServicesTests
    {
        [Fact]
        public void CrcIsTheInvertedByteSumOverAllArrays()
        {
            byte[] a = { 0x01, 0x02 };
            byte[] b = { 0xF0, 0x33 };
            byte[] c = { 0x7F };
            // 0x01 + 0x02 = 0x03, which inverts to 0xFC; an empty array sums to 0 and inverts to
            // 0xFF.
            Assert.Equal(0xFC, CommonServices.Crc(a));
            Assert.Equal(0xFF, CommonServices.Crc(new byte[0]));
            // Crc2 and Crc3 equal Crc over their arrays joined in order.
            Assert.Equal(CommonServices.Crc(new byte[] { 0x01, 0x02, 0xF0, 0x33 }), CommonServices.Crc2(a, b));
            Assert.Equal(CommonServices.Crc(new byte[] { 0x01, 0x02, 0xF0, 0x33, 0x7F }), CommonServices.Crc3(a, b, c));
        }

        [Fact]
        public void RegisterCharsetRoundTripsSlovakText()
        {
            string text = "Žltý kôň: áäčďéíĺľňóôŕšťúýž ÁÄČĎÉÍĹĽŇÓÔŔŠŤÚÝŽ";
            byte[] bytes = CommonServices.ToByteArray(text);
            Assert.Equal(0xA0, CommonServices.ToByteArray("á")[0]);
            Assert.Equal(text, CommonServices.ByteToString(bytes));
        }

        [Fact]
        public void NumbersPackIntoRegisterBytesAndBack()
        {
            // The expected bytes are 1, then three zero bytes, then 23456789 (0x0165EC15) in
            // little-endian order.
            Assert.Equal(new byte[] { 1, 0, 0, 0, 0x15, 0xEC, 0x65, 0x01 }, CommonServices.ConvertLongToByte("123456789"));
            byte[] packed = CommonServices.ConvertLongToByte("100000005");
            Assert.Equal(100000005L, CommonServices.ConvertByteToLong(packed));
            Assert.Equal(100000005d, CommonServices.ConvertByteToDouble(packed));

            // 0x12345 comes back as four little-endian bytes; ConvertHexToTwoBytes keeps only the
            // low two bytes, so 0x10000 gives zeros.
            Assert.Equal(new byte[] { 0x45, 0x23, 0x01, 0x00 }, CommonServices.ConvertHexToByte(0x12345));
            Assert.Equal(new byte[] { 0x00, 0x00 }, CommonServices.ConvertHexToTwoBytes(0x10000));

            // Each digit takes one byte of a twelve-byte array padded with zeros; thirteen digits
            // overflow it.
            Assert.Equal(new byte[] { 3, 0, 7, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, CommonServices.NumberToByteArray("307"));
            Assert.Throws<IndexOutOfRangeException>(() => CommonServices.NumberToByteArray("1234567890123"));
        }

        [Fact]
        public void RemoveDiacriticsKeepsBaseLetters()
        {
            Assert.Equal("Krdel datlov uci kona zrat koru.", CommonServices.RemoveDiacritics("Kŕdeľ ďatľov učí koňa žrať kôru."));
        }

        [Fact]
        public void FillCheckBoxesMapsLowFourBits()
        {
            // 0x03 sets bits 0 and 1, checking the first two boxes; 0x13, with a higher bit set,
            // yields all false.
            Assert.Equal(new[] { true, true, false, false }, CommonServices.FillCheckBoxes(0x03));
            Assert.Equal(new bool[4], CommonServices.FillCheckBoxes(0x13));
        }
    }
}
