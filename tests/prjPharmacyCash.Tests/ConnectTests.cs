/*
 * Exercises clsConnect's connection set-up, log-in by password or key code, and the updates to
 * passwords, key codes and POS rights. Results land in static fields such as EmployeeName and
 * UserRights, so each test reads them right after the call that set them. Tests that change a
 * user's data restore it in finally. A test that connects with wrong settings calls Db.Connect
 * again afterward, so later tests find a working connection. Db.Refused runs its action while the
 * server rejects log-ins, and each refused lookup must return false and show the server's message.
 */
using Xunit;

namespace prjPharmacyCash.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectsWithTheSettings()
        {
            Db.Connect();
            // The ODBC-style string and the plain SQL string are both built from the same
            // settings, so both name the same server and database.
            Assert.StartsWith("driver={SQL Server};server=127.0.0.1;", clsConnect.glbConnectionString);
            Assert.Equal("Server=127.0.0.1;Database=pharmacy;UID=pharmacy;PWD=pharmacy", clsConnect.SQLConnection);
            Assert.Equal("pharmacy", clsConnect.ServerDataBase);
        }

        [Fact]
        public void WrongServerPasswordDoesNotConnect()
        {
            Ui.Run(ui =>
            {
                Assert.False(clsConnect.isConnected("127.0.0.1", "pharmacy", "wrong", "pharmacy"));
                Assert.Single(ui.Messages);
                Assert.StartsWith("Login failed for user 'pharmacy'.", ui.Messages[0]);
            });
            // Reconnecting with the right settings keeps the failed attempt from carrying over
            // into other tests.
            Db.Connect();
        }

        [Fact]
        public void LookUpsRefusedByTheServerReturnFalse()
        {
            Db.Connect();
            Db.Refused(() => Ui.Run(ui =>
            {
                Assert.False(clsConnect.isValidUser("C001", "cash01", "PC", true));
                Assert.False(clsConnect.isValidUserKeyCode("1111", "PC"));
                Assert.False(clsConnect.isValidKeyCode("C002", "2222"));
                // Each of the three refused lookups shows one message, so three calls give exactly
                // three messages.
                Assert.Equal(3, ui.Messages.Count);
                Assert.All(ui.Messages, m => Assert.StartsWith("Login failed for user 'pharmacy'.", m));
            }));
        }

        [Fact]
        public void ValidUserGetsNameCodeAndRights()
        {
            Db.Connect();
            Assert.True(clsConnect.isValidUser("C002", "cash02", "PC", true));
            Assert.Equal("BEN REYES", clsConnect.EmployeeName);
            Assert.Equal("C002", clsConnect.EmployeeCode);
            Assert.Equal("POS", clsConnect.UserRights);
            // The right code with another user's password fails.
            Assert.False(clsConnect.isValidUser("C002", "cash01", "PC", true));
        }

        [Fact]
        public void KeyCodes()
        {
            Db.Connect();
            Assert.True(clsConnect.isValidUserKeyCode("1111", "PC"));
            Assert.Equal("C001", clsConnect.EmployeeCode);
            Assert.False(clsConnect.isValidUserKeyCode("9999", "PC"));
            // A key code held by another user is rejected, the holder's own code is accepted, and
            // an unused code is accepted for any user.
            Assert.False(clsConnect.isValidKeyCode("C001", "2222"));   // C002 has it
            Assert.True(clsConnect.isValidKeyCode("C002", "2222"));    // only C002 itself
            Assert.True(clsConnect.isValidKeyCode("C001", "9999"));
        }

        [Fact]
        public void ChangedPasswordAndKeyCodeLogIn()
        {
            Db.Connect();
            try
            {
                // Mode 1 replaces the password, which is passed already encrypted. Mode 2 replaces
                // the key code, which is passed as plain text.
                Assert.True(clsConnect.ChangePasswordKeyCode("C002", clsEncrypt.Encrypt("E", "newpass"), 1));
                Assert.True(clsConnect.ChangePasswordKeyCode("C002", "7777", 2));
                // isValidUser takes the plain password, so it must match the encrypted value
                // stored by mode 1 above.
                Assert.True(clsConnect.isValidUser("C002", "newpass", "PC", true));
                Assert.False(clsConnect.isValidUser("C002", "cash02", "PC", true));
                Assert.True(clsConnect.isValidUserKeyCode("7777", "PC"));
                Assert.Equal("C002", clsConnect.EmployeeCode);
            }
            finally
            {
                clsConnect.ChangePasswordKeyCode("C002", clsEncrypt.Encrypt("E", "cash02"), 1);
                clsConnect.ChangePasswordKeyCode("C002", "2222", 2);
            }
        }

        [Fact]
        public void UpdatedRightsComeBackAtLogIn()
        {
            Db.Connect();
            try
            {
                Assert.True(clsConnect.UpdatePOSRights("C002", "POS-ADMIN"));
                Assert.True(clsConnect.isValidUser("C002", "cash02", "PC", true));
                Assert.Equal("POS-ADMIN", clsConnect.UserRights);
            }
            finally
            {
                clsConnect.UpdatePOSRights("C002", "POS");
            }
        }
    }
}
