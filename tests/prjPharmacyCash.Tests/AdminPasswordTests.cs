/*
 * Drives the admin password dialog modally and checks how it closes for a right, a wrong and an
 * empty password. Enter queues a handler that fills the password box and presses Enter once the
 * dialog appears. It can also queue a second handler. Only then does it call ShowDialog, which
 * blocks until the dialog closes, so every handler must be queued before that call. Each test then
 * reads OkUser and the messages the harness recorded.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace prjPharmacyCash.Tests
{
    public class AdminPasswordTests
    {
        /// <summary>Shows the dialog as a caller does; once it is shown, types the password and presses Enter, which moves focus to OK.</summary>
        private static frmAdminPassword Enter(Ui ui, string password, Action<frmAdminPassword> then = null)
        {
            frmAdminPassword form = new frmAdminPassword();
            ui.On<frmAdminPassword>(f =>
            {
                // Focus goes to the password box first, so the Enter key sent below is handled by
                // the dialog's own key handling for that box.
                TextBox text = Ui.Get<TextBox>(f, "txtPassword");
                text.Focus();
                text.Text = password;
                SendKeys.Send("{ENTER}");
            });
            // The follow-up handler runs while the dialog is still open after the first handler's
            // input. In the wrong-password case it has to close the dialog itself, or ShowDialog
            // would not return.
            if (then != null) ui.On(then);
            form.ShowDialog();
            return form;
        }

        [Fact]
        public void RightPasswordClosesWithOkUser()
        {
            Ui.Run(ui =>
            {
                frmAdminPassword form = Enter(ui, "ADMIN_PASSWORD_PLACEHOLDER");
                Assert.True(ui.Done);
                Assert.True(form.OkUser);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void WrongPasswordSaysSoAndStaysOpen()
        {
            Ui.Run(ui =>
            {
                frmAdminPassword form = Enter(ui, "wrong", f =>
                {
                    Assert.Equal(new[] { "Invalid Password!" }, ui.Messages);
                    Assert.True(f.Visible);
                    Assert.False(f.OkUser);
                    // Cancel is the only way out after a rejected password, so OkUser is still
                    // false once ShowDialog returns.
                    Ui.Get<Button>(f, "cmdCancel").PerformClick();
                });
                Assert.True(ui.Done);
                Assert.False(form.OkUser);
            });
        }

        [Fact]
        public void EmptyPasswordClosesWithoutOkUser()
        {
            Ui.Run(ui =>
            {
                // An empty password closes the dialog at once but does not set OkUser.
                frmAdminPassword form = Enter(ui, "");
                Assert.True(ui.Done);
                Assert.False(form.OkUser);
            });
        }
    }
}
