using System.Windows.Forms;
using Xunit;

namespace prjPharmacyCash.Tests
{
    public class DailyAccountabilityTests
    {
        private static string Label(Form form, string name)
        {
            return Ui.Get<Label>(form, name).Text;
        }

        [Fact]
        public void CountComputesAmountsAndTotals()
        {
            Ui.Run(ui =>
            {
                frmDailyAccountability form = new frmDailyAccountability();
                form.Show();
                ui.WaitUntil(() => true);
                ui.Messages.Clear();

                Ui.Get<TextBox>(form, "txtQty1").Text = "3";      // 3 x 1,000.00
                Ui.Get<TextBox>(form, "txtQty8").Text = "4";      // 4 x 5.00
                Assert.Equal("3,000.00", Label(form, "lblAmount1"));
                Assert.Equal("20.00", Label(form, "lblAmount8"));
                Assert.Equal("3,020.00", Label(form, "lblTotalCash"));
                Assert.Equal("3,020.00", Label(form, "lblNetCollections"));

                Ui.Get<TextBox>(form, "txtPCRV").Text = "180";
                Assert.Equal("3,200.00", Label(form, "lblNetCollections"));
                Assert.Equal("3,200.00", Label(form, "lblUncollected"));   // receipts 0.00

                Ui.Get<TextBox>(form, "txtQty8").Text = "x";
                ui.WaitUntil(() => ui.Messages.Count > 0);
                Assert.Equal(new[] { "Invalid quantity." }, ui.Messages);
                Assert.Equal("0.00", Label(form, "lblAmount8"));
                Assert.Equal("3,000.00", Label(form, "lblTotalCash"));
                form.Dispose();
            });
        }
    }
}
