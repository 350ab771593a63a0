using System.Windows.Forms;
using Xunit;

namespace prjPharmacyCash.Tests
{
    public class AdminPasswordTests
    {
        /// <summary>Types the password and presses Enter, which moves focus to OK.</summary>
        private static frmAdminPassword Enter(Ui ui, string password)
        {
            frmAdminPassword form = new frmAdminPassword();
            form.Show();
            TextBox text = Ui.Get<TextBox>(form, "txtPassword");
            text.Focus();
            text.Text = password;
            Ui.Call(form, "txtPassword_KeyDown_1", text, new KeyEventArgs(Keys.Enter));
            ui.WaitUntil(() => true);
            return form;
        }

        [Fact]
        public void RightPasswordClosesWithOkUser()
        {
            Ui.Run(ui =>
            {
                frmAdminPassword form = Enter(ui, "ADMIN_PASSWORD_PLACEHOLDER");
                Assert.False(form.Visible);
                Assert.True(form.OkUser);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void WrongPasswordSaysSoAndStaysOpen()
        {
            Ui.Run(ui =>
            {
                frmAdminPassword form = Enter(ui, "wrong");
                Assert.Equal(new[] { "Invalid Password!" }, ui.Messages);
                Assert.True(form.Visible);
                Assert.False(form.OkUser);
                Ui.Get<Button>(form, "cmdCancel").PerformClick();
                Assert.False(form.Visible);
            });
        }

        [Fact]
        public void EmptyPasswordClosesWithoutOkUser()
        {
            Ui.Run(ui =>
            {
                frmAdminPassword form = Enter(ui, "");
                Assert.False(form.Visible);
                Assert.False(form.OkUser);
            });
        }
    }
}
