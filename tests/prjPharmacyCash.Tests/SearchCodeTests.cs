/*
 * Checks the search dialog that clsCodeSearch uses: the rows it lists, its title and column
 * heading, searching again and selecting. Listed joins each row's code and description, with "|"
 * between rows, so an empty list gives an empty string. Heading reads the header of the second
 * column style. The first test drives the dialog directly, shown modeless. The second lets
 * CodeSearch show it and answers each appearance with queued handlers in order.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace prjPharmacyCash.Tests
{
    public class SearchCodeTests
    {
        /// <summary>The codes and descriptions the dialog lists.</summary>
        public static string Listed(frmSearchCode form)
        {
            DataGrid grid = Ui.Get<DataGrid>(form, "dgSearch");
            // The grid is bound to a DataSet, and its SearchCode table holds the listed rows. For
            // example, two rows give "code desc|code desc".
            DataTable table = ((DataSet)grid.DataSource).Tables["SearchCode"];
            string listed = "";
            foreach (DataRow row in table.Rows)
                listed += (listed == "" ? "" : "|") + row["Code"] + " " + row["CodeDesc"];
            return listed;
        }

        public static string Heading(frmSearchCode form)
        {
            DataGrid grid = Ui.Get<DataGrid>(form, "dgSearch");
            return grid.TableStyles["SearchCode"].GridColumnStyles[1].HeaderText;
        }

        [Fact]
        public void SearchesAgainWithEnterOrTheSearchLink()
        {
            Db.Connect();
            Ui.Run(ui =>
            {
                frmSearchCode form = new frmSearchCode();
                // With SQLType and Code set before Show, the dialog searches on load. "C00"
                // matches all three users by code.
                form.SQLType = clsCodeSearch.SearchType.CoUser;
                form.Code = "C00";
                form.Show();
                ui.WaitUntil(() => true);
                Assert.Equal("C001 ANA CRUZ|C002 BEN REYES|C003 CARLA LIM", Listed(form));

                TextBox search = Ui.Get<TextBox>(form, "txtSearch");
                search.Focus();
                search.Text = "REYES";
                // The key handler is called directly with Enter to search again on the new text,
                // which here matches by name.
                Ui.Call(form, "WhenKeyDown", search, new KeyEventArgs(Keys.Enter));
                Assert.Equal("C002 BEN REYES", Listed(form));

                search.Text = "ANA";
                LinkLabel link = Ui.Get<LinkLabel>(form, "linkSearch");
                // OnLinkClicked is protected, so reflection raises the link's click as a user's
                // click would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                Assert.Equal("C001 ANA CRUZ", Listed(form));

                search.Text = "NOBODY";
                Ui.Call(form, "WhenKeyDown", search, new KeyEventArgs(Keys.Enter));
                Assert.Equal("", Listed(form));
                // F3 with an empty list has nothing to select and leaves the dialog open.
                Ui.Call(form, "WhenKeyDown", search, new KeyEventArgs(Keys.F3));   // nothing to select
                Assert.True(form.Visible);

                search.Text = "REYES";
                Ui.Call(form, "WhenKeyDown", search, new KeyEventArgs(Keys.Enter));
                // F3 selects from the rows the latest search listed, filling Code and CodeDesc.
                Ui.Call(form, "WhenKeyDown", search, new KeyEventArgs(Keys.F3));
                Assert.Equal("C002", form.Code);                 // selected from the latest search
                Assert.Equal("BEN REYES", form.CodeDesc);
                form.Dispose();
            });
        }

        [Fact]
        public void OtherSearchTypesListUnderTheirOwnTitles()
        {
            Db.Connect();
            string seen = "";
            Action<frmSearchCode, string> note = (f, menu) =>
            {
                seen += Ui.Get<Label>(f, "lblTitle").Text + ": " + Heading(f) + ": " + Listed(f) + "\n";
                Ui.Get<MenuItem>(f, menu).PerformClick();
            };
            Ui.Run(ui =>
            {
                // The three handlers answer the three dialogs in the order they open. The address
                // search is cancelled.
                ui.On<frmSearchCode>(f => note(f, "menuSelect"))
                  .On<frmSearchCode>(f => note(f, "menuSelect"))
                  .On<frmSearchCode>(f => note(f, "menuCancel"));
                // Text that is not an exact code opens the dialog, and the selected row's code
                // comes back.
                Assert.True(clsCodeSearch.CodeSearch(clsCodeSearch.SearchType.CoPatient, "REYES"));
                Assert.Equal("P0002", clsCodeSearch.Code);
                Assert.True(clsCodeSearch.CodeSearch(clsCodeSearch.SearchType.CoDoctor, "GARCIA"));
                Assert.Equal("DR. ELENA GARCIA", clsCodeSearch.CodeDesc);
                Assert.True(clsCodeSearch.CodeSearch(clsCodeSearch.SearchType.CoAddress, "DISTRICT"));
                // After Cancel, CodeSearch still returns true but leaves Code empty.
                Assert.Equal("", clsCodeSearch.Code);
            });
            // Each line records one dialog's title, column heading and listed rows.
            Assert.Equal("Patient Search: Name of Patient: P0002 REYES, LUISA\n" +
                "Search Doctor: Doctor: D001 DR. ELENA GARCIA\n" +
                "Search Address: Address: A002 NORTH DISTRICT|A003 SOUTH DISTRICT\n", seen);
        }
    }
}
