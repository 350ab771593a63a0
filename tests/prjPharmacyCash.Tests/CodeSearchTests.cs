/*
 * Looks up one exact code for each of the four search types and checks the static fields
 * clsCodeSearch fills. User lookups also fill password, key code and site, and patient lookups
 * fill room and station. Because the results sit in static fields, each group of assertions reads
 * only the search just before it.
 */
using Xunit;

namespace prjPharmacyCash.Tests
{
    public class CodeSearchTests
    {
        [Fact]
        public void ExactCodeOfEachSearchType()
        {
            Db.Connect();
            Assert.True(clsCodeSearch.CodeSearch(clsCodeSearch.SearchType.CoUser, "C001"));
            Assert.Equal("C001", clsCodeSearch.Code);
            Assert.Equal("ANA CRUZ", clsCodeSearch.CodeDesc);
            // The stored password comes back in its encrypted form, so it is compared with the "E"
            // mode of clsEncrypt applied to the plain text.
            Assert.Equal(clsEncrypt.Encrypt("E", "cash01"), clsCodeSearch.Password);
            Assert.Equal("1111", clsCodeSearch.KeyCode);
            Assert.Equal("PH", clsCodeSearch.SiteCode);

            Assert.True(clsCodeSearch.CodeSearch(clsCodeSearch.SearchType.CoPatient, "P0001"));
            Assert.Equal("SANTOS, PEDRO", clsCodeSearch.CodeDesc);
            Assert.Equal("201", clsCodeSearch.RoomID);
            Assert.Equal("NS2", clsCodeSearch.StationID);

            Assert.True(clsCodeSearch.CodeSearch(clsCodeSearch.SearchType.CoDoctor, "D002"));
            Assert.Equal("D002", clsCodeSearch.Code);
            Assert.Equal("DR. MARK TAN", clsCodeSearch.CodeDesc);

            Assert.True(clsCodeSearch.CodeSearch(clsCodeSearch.SearchType.CoAddress, "A002"));
            Assert.Equal("NORTH DISTRICT", clsCodeSearch.CodeDesc);
        }
    }
}
