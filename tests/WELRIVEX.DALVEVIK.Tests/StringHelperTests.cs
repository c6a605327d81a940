/*
 * Tests the string helpers: full-width to half-width conversion, encode and decode round trips
 * with a named or empty charset, and the MD5 hex digest.
 */
using WELRIVEX.DALVEVIK.Common;
using Xunit;

namespace WELRIVEX.DALVEVIK.Tests
{
    public class StringHelperTests
    {
        [Fact]
        public void ToDBCTurnsFullWidthIntoHalfWidth()
        {
            Assert.Equal("Ab 09z", StringHelper.ToDBC("Ａｂ　０９ｚ"));
        }

        [Fact]
        public void EncodeThenDecodeKeepsTheText()
        {
            string text = "图片 images";
            Assert.Equal(text, StringHelper.Decode(StringHelper.Encode(text, ""), ""));
            Assert.Equal(text, StringHelper.Decode(StringHelper.Encode(text, "gb2312"), "gb2312"));
            Assert.NotEqual(StringHelper.Encode(text, "utf-8"), StringHelper.Encode(text, "gb2312"));
            // An empty charset name is expected to encode the same as utf-8.
            Assert.Equal(StringHelper.Encode(text, "utf-8"), StringHelper.Encode(text, ""));
        }

        [Fact]
        public void MD5EncodeGivesTheUpperCaseHexDigest()
        {
            // The expected value is the MD5 digest of abc, written in upper-case hex.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", StringHelper.MD5Encode("abc"));
        }
    }
}
