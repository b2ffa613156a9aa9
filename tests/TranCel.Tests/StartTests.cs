/*
 * Checks that TCMain.IsRegistered refuses both the trial state and a stored code that the code
 * check rejects, and restores both settings in finally.
 */
using com.bradebex.TranCel;
using com.bradebex.TranCel.Properties;
using Xunit;

namespace TranCel.Tests
{
    public class StartTests
    {
        [Fact]
        public void LicenceGateRefusesTrialAndStoredCodes()
        {
            bool registered = Settings.Default.Registered;
            string keyCode = Settings.Default.KeyCode;
            try
            {
                Settings.Default.Registered = false;
                Settings.Default.KeyCode = "";
                // With Registered false, the answer is false whatever code is stored.
                Assert.False(TCMain.IsRegistered());

                // A stored code counts only when the code check accepts it.
                Settings.Default.Registered = true;
                Settings.Default.KeyCode = "ABCDEFGHIJKLMN";
                Assert.False(TCMain.IsRegistered());
            }
            finally
            {
                Settings.Default.Registered = registered;
                Settings.Default.KeyCode = keyCode;
            }
        }
    }
}
