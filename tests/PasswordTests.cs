using NinjaTrader.Gui.NinjaScript;
using StringResources;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// These tests use the current user's registry (under Mono, a folder in the home directory)
    /// and leave the stored credentials cleared.
    /// </summary>
    public class PasswordTests
    {
        [Fact]
        public void RememberedCredentialsComeBack()
        {
            try
            {
                Password.SetStatus(true, "alice", "secret");

                Assert.True(Password.GetStatus());
                Assert.Equal("alice", Password.GetUsername());
                Assert.Equal("secret", Password.GetPassword());
            }
            finally
            {
                Password.SetStatus(false, "", "");
            }
        }

        [Fact]
        public void EmptyNameForgetsTheCredentials()
        {
            Password.SetStatus(true, "alice", "secret");

            Password.SetStatus(true, "", "secret");

            Assert.False(Password.GetStatus());
            Assert.Equal(StringTable.StringEntry001(), Password.GetUsername());
            Assert.Equal(StringTable.StringEntry001(), Password.GetPassword());
        }
    }
}
