/*
 * Drives the airport editor through its private controls and menu items, then checks the file it
 * saves and its isDirty flag. The constructor keeps the catalogue's text and Dispose writes it
 * back; xUnit builds a new instance of this class for each test and disposes it afterwards, so
 * every test starts from the shipped file. Rows flattens airports to strings so whole files
 * compare field by field and in order, and Record reads the editor's in-memory list rather than
 * the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace FlightSimPlanner.Tests
{
    /// <summary>
    /// The editor saves the catalogue beside the program, so each test puts the shipped file back.
    /// </summary>
    public class frmEditAirportsTests : IDisposable
    {
        /// <summary>
        /// The same file the loader reads, so edits saved here change what every other test loads.
        /// </summary>
        readonly string catalogue = Path.Combine(Path.GetDirectoryName(typeof(AirportsList).Assembly.Location), "AirportList.xml");
        readonly string shipped;

        public frmEditAirportsTests()
        {
            shipped = File.ReadAllText(catalogue);
        }

        public void Dispose()
        {
            File.WriteAllText(catalogue, shipped);
        }

        static void Select(frmEditAirports editor, string icao)
        {
            ListView listViewAirports = Reflect.Get<ListView>(editor, "listViewAirports");
            // Clears the selection first so only the named airport is selected.
            listViewAirports.SelectedItems.Clear();
            listViewAirports.Items.Cast<ListViewItem>().Single(i => i.Text == icao).Selected = true;
        }

        static List<string> Rows(XDocument doc)
        {
            // Each airport becomes "NAME=value|NAME=value..." in element order, so comparing lists
            // checks the order of airports and of their fields but not the XML formatting.
            return doc.Root.Elements("Airport").Select(e => string.Join("|", e.Elements().Select(c => c.Name + "=" + c.Value))).ToList();
        }

        static Airport Record(frmEditAirports editor, string icao)
        {
            return Reflect.Get<List<Airport>>(editor, "AirportList").Single(a => a.ICAO == icao);
        }

        [Fact]
        public void Save_ThenEditAgain_WritesTheLastCityOnly()
        {
            XDocument expected = XDocument.Parse(shipped);
            // The editor opens a file where CYYZ has the state code text Ontario, and the saved
            // file must carry that text through unchanged.
            expected.Root.Elements("Airport").Single(e => (string)e.Element("ICAO") == "CYYZ").Element("STATECODE").Value = "Ontario";
            expected.Save(catalogue);
            // Changed only in memory after saving, so the expected file differs from the starting
            // one by the final city of KMOB alone.
            expected.Root.Elements("Airport").Single(e => (string)e.Element("ICAO") == "KMOB").Element("CITY").Value = "Mobile Downtown";

            using (frmEditAirports editor = Reflect.Show(new frmEditAirports()))
            {
                Select(editor, "KMOB");
                Reflect.Get<TextBox>(editor, "txtCity").Text = "Mobile One";
                Reflect.Get<ToolStripMenuItem>(editor, "saveToolStripMenuItem").PerformClick();
                Reflect.Get<TextBox>(editor, "txtCity").Text = "Mobile Downtown";
                // The second save must replace Mobile One rather than add a row or keep the first
                // value.
                Reflect.Get<ToolStripMenuItem>(editor, "saveToolStripMenuItem").PerformClick();
            }

            Assert.Equal(Rows(expected), Rows(XDocument.Load(catalogue)));
        }

        [Fact]
        public void Edit_MarksTheCatalogueAltered()
        {
            using (frmEditAirports editor = Reflect.Show(new frmEditAirports()))
            {
                Select(editor, "KBHM");
                Reflect.Get<TextBox>(editor, "txtCity").Text = "Birmingham North";
                Assert.True(Reflect.Get<bool>(editor, "isDirty"));
                // Moving to another airport must not clear the unsaved mark.
                Select(editor, "KHSV");

                Assert.True(Reflect.Get<bool>(editor, "isDirty"));
                // Reloading returns the editor to the file's data before it is disposed.
                Reflect.Get<ToolStripMenuItem>(editor, "reloadDataFileToolStripMenuItem").PerformClick();
            }
        }

        [Fact]
        public void TypingWithNoAirport_OrAfterReload_ChangesNothing()
        {
            using (frmEditAirports editor = Reflect.Show(new frmEditAirports()))
            {
                TextBox txtCity = Reflect.Get<TextBox>(editor, "txtCity");
                txtCity.Text = "Nowhere";
                // Text typed while no airport is selected is not kept: selecting KBHM shows its
                // stored city and leaves the flag clear.
                Select(editor, "KBHM");
                Assert.False(Reflect.Get<bool>(editor, "isDirty"));
                Assert.Equal("Birmingham", txtCity.Text);

                txtCity.Text = "Birmingham North";
                // Reload throws away the typed city, so the record reads Birmingham again and the
                // flag is clear.
                Reflect.Get<ToolStripMenuItem>(editor, "reloadDataFileToolStripMenuItem").PerformClick();
                Assert.False(Reflect.Get<bool>(editor, "isDirty"));
                Assert.Equal("Birmingham", Record(editor, "KBHM").CITY);
                Select(editor, "KHSV");
                // Selecting another airport after a reload still does not mark the catalogue
                // altered.
                Assert.False(Reflect.Get<bool>(editor, "isDirty"));
            }
        }
    }
}
