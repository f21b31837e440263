/*
 * Checks the Common.Tool helpers that the login and input forms use: the password encoding round
 * trip, a null result for a stored line that is not Base64, and the mobile, fax, e-mail and number
 * validators, each against accepted and rejected samples.
 */
using Common;
using Xunit;

namespace Zalvetro.Tests
{
    public class ToolTests
    {
        // The key the login's remember-me file is written with (Login_window.enterkey).
        private const string LoginKey = "CHANGEME";

        [Fact]
        public void RememberedPasswordReadsBackAsTyped()
        {
            string stored = Tool.Encode(LoginKey, "pa55wörd");
            // The stored form must differ from the plain text, so a round trip that simply
            // returned its input would still fail here.
            Assert.NotEqual("pa55wörd", stored);
            Assert.Equal("pa55wörd", Tool.Decode(LoginKey, stored));
        }

        [Fact]
        public void AFileLineThatIsNoBase64GivesNoPassword()
        {
            Assert.Null(Tool.Decode(LoginKey, "not base64 !"));
        }

        [Theory]
        [InlineData("13912345678", true)]
        [InlineData("139 1234 5678", true)]
        [InlineData("12912345678", false)]
        [InlineData("1391234567", false)]
        public void MobileNumbers(string input, bool valid)
        {
            // Spaces inside the number are accepted, while a second digit of 2 or a number of only
            // ten digits is rejected.
            Assert.Equal(valid, Tool.IsMobilePhone(input));
        }

        [Theory]
        [InlineData("01088886666", true)]
        [InlineData("010-88886666", true)]
        [InlineData("12345", false)]
        [InlineData("010-8888666a", false)]
        public void FaxNumbers(string input, bool valid)
        {
            Assert.Equal(valid, Tool.CheckFax(input));
        }

        // CheckEmail answers whether the address is INVALID; its callers read it that way.
        [Theory]
        [InlineData("someone@example.com", false)]
        [InlineData("", false)]
        [InlineData("someone.example.com", true)]
        [InlineData("some one@@example.com", true)]
        [InlineData("名字@example.com", true)]
        public void EmailCheckFlagsInvalidAddresses(string input, bool invalid)
        {
            // An empty string reads as not invalid, and a non-ASCII local part is flagged.
            Assert.Equal(invalid, Tool.CheckEmail(input));
        }

        [Theory]
        [InlineData("12", true)]
        [InlineData("-3", true)]
        [InlineData("1.5", true)]
        [InlineData("1.2.3", false)]
        [InlineData("1a", false)]
        public void Numbers(string input, bool number)
        {
            Assert.Equal(number, Tool.IsNumber(input));
        }
    }
}
