/*
 * Exports the airport list to a fresh folder under the temp path and checks the written
 * Airports.xml. The list view must show the loader's airports in the same order, and the export
 * button starts disabled until a folder is set. The test fills the folder box and enables the
 * button itself, then checks each exported airport's fields and the last progress message. The
 * folder and everything in it are deleted in a finally block.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace FlightSimPlanner.Tests
{
    public class frmExportAirportListTests
    {
        [Fact]
        public void Export_WritesEveryAirportToTheChosenFolder()
        {
            // A random name gives each run its own empty folder.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                using (frmExportAirportList export = Reflect.Show(new frmExportAirportList()))
                {
                    ListView listviewStaticList = Reflect.Get<ListView>(export, "listviewStaticList");
                    // The second column of each row holds the airport name, in the loader's order.
                    Assert.Equal(new AirportsList().GetAirportList().Select(a => a.NAME), listviewStaticList.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                    ToolStripButton btnExportAirports = Reflect.Get<ToolStripButton>(export, "btnExportAirports");
                    Assert.False(btnExportAirports.Enabled);
                    // As tsBtnExportToDirectory_Click does once a folder is picked.
                    Reflect.Get<ToolStripTextBox>(export, "txtExportToLocation").Text = folder;
                    btnExportAirports.Enabled = true;
                    btnExportAirports.PerformClick();

                    XElement airports = XDocument.Load(Path.Combine(folder, "Airports.xml")).Root;
                    Assert.Equal(new AirportsList().GetAirportList().Select(a => a.ICAO), airports.Elements("Airport").Select(e => (string)e.Element("ICAO")));
                    // Every exported airport has exactly these ten child elements in this order,
                    // so fields outside the list are not written.
                    Assert.All(airports.Elements("Airport"), e => Assert.Equal(
                        new[] { "ICAO", "FAA", "IATA", "CITY", "STATE", "ZIPCODE", "NAME", "ELEVATION", "LATITUDE", "LONGITUDE" },
                        e.Elements().Select(c => c.Name.LocalName)));
                    ListBox listboxProgress = Reflect.Get<ListBox>(export, "listboxProgress");
                    // The last progress line reports that the export finished.
                    Assert.StartsWith("Finished exporting", (string)listboxProgress.Items[listboxProgress.Items.Count - 1]);
                }
            }
            finally
            {
                // Recursive delete, so the exported file goes with the folder.
                Directory.Delete(folder, true);
            }
        }
    }
}
