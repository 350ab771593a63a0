/*
 * Checks that clsEncrypt's "E" mode changes the text and that its "D" mode turns the result back
 * into the original.
 */
using Xunit;

namespace prjPharmacyCash.Tests
{
    public class EncryptTests
    {
        [Fact]
        public void EncryptThenDecryptGivesTheTextBack()
        {
            string encrypted = clsEncrypt.Encrypt("E", "cash01");
            Assert.NotEqual("cash01", encrypted);
            Assert.Equal("cash01", clsEncrypt.Encrypt("D", encrypted));
        }
    }
}
