/*
 * Lists airports grouped by state in a ListView and exports every airport to an Airports.xml file
 * in a chosen folder. On load the list is filled from AirportsList and the export button is
 * disabled. Choosing an existing folder through the "..." button writes its path into the toolbar
 * text box and enables export. Export fetches the airport list again, builds an Airports root with
 * one Airport element per entry, saves it under the text box path and logs each step to the
 * progress list box. If that save throws and the user picks Retry, one more save is tried into the
 * personal documents folder.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace FlightSimPlanner
{
    public partial class frmExportAirportList : Form
    {
        public frmExportAirportList()
        {
            // The designer code also attaches the Load, Shown and button click handlers, so it
            // must run before the form is shown.
            InitializeComponent();
        }

# region Form Load
        private void frmExportAirportList_Load(object sender, EventArgs e)
        {
            // Export stays disabled until tsBtnExportToDirectory_Click confirms an existing
            // folder; no other code here enables it.
            this.btnExportAirports.Enabled = false;
            AirportsList airportslist = new AirportsList();
            List<Airport> airportList = airportslist.GetAirportList();
            foreach (var item in airportList)
            {
                ListViewItem lvItem = new ListViewItem(new[] { item.ICAO, item.NAME });
                // A new group is built for every airport but only added when no group with the
                // same Name exists yet; otherwise the existing one is used, so three airports with
                // STATE "TX" give one "TX" group holding three items.
                ListViewGroup group = new ListViewGroup();
                group.Name = item.STATE;
                group.Header = item.STATE;
                bool exists = false;
                // Linear scan of all groups for each airport, including the designer's
                // "listViewGroupStates" group, which matches only a state with that exact name.
                foreach (ListViewGroup g in this.listviewStaticList.Groups)
                {
                    if (g.Name == group.Name)
                    {
                        group = g;
                        exists = true;
                        break;
                    }
                }
                if (!exists) { this.listviewStaticList.Groups.Add(group); }
                lvItem.Group = group;
                this.listviewStaticList.Items.Add(lvItem);
            }
        }
#endregion

#region Form Shown / Displayed
        private void frmExportAirportList_Shown(object sender, EventArgs e)
        {
            // Runs after the form is shown, when the docked split container has its real width; a
            // width of 2160 puts the splitter at 1080, replacing the designer's 450.
            this.splitContainer1.SplitterDistance = (this.splitContainer1.Width/2);
        }
#endregion

#region Export button Click
        private void btnExportAirports_Click(object sender, EventArgs e)
        {
            // Clearing first means the log shows only the current export run.
            this.listboxProgress.Items.Clear();
            this.listboxProgress.Items.Add("Export of AirportList started at: " + DateTime.Now);
            //Create the xnml document, and airports node.
            XmlDocument airportXMLDocument = new XmlDocument();
            XmlNode airportsNode = airportXMLDocument.CreateElement("Airports");
            this.listboxProgress.Items.Add("Created XML Document Airports");
            //Create the airport list...
            List<Airport> exportAirportList = new AirportsList().GetAirportList();
            foreach (var airport in exportAirportList)
            {
                XmlNode airportNode = airportXMLDocument.CreateElement("Airport");
                this.listboxProgress.Items.Add("Created Airport");
                this.listboxProgress.Items.Add("Airport Name: " + airport.NAME);
                // Selecting the last entry scrolls the list box to the newest message.
                this.listboxProgress.SelectedIndex = (this.listboxProgress.Items.Count - 1);
                XmlNode ICAO = airportXMLDocument.CreateElement("ICAO");
                // Each child element takes its text from the matching Airport property; InnerText
                // is stored as text, so characters such as & or < are escaped when saved.
                ICAO.InnerText = airport.ICAO;
                airportNode.AppendChild(ICAO);
                XmlNode FAA = airportXMLDocument.CreateElement("FAA");
                FAA.InnerText = airport.FAA;
                airportNode.AppendChild(FAA);
                XmlNode IATA = airportXMLDocument.CreateElement("IATA");
                IATA.InnerText = airport.IATA;
                airportNode.AppendChild(IATA);
                XmlNode CITY = airportXMLDocument.CreateElement("CITY");
                CITY.InnerText = airport.CITY;
                airportNode.AppendChild(CITY);
                XmlNode STATE = airportXMLDocument.CreateElement("STATE");
                STATE.InnerText = airport.STATE;
                airportNode.AppendChild(STATE);
                XmlNode ZIPCODE = airportXMLDocument.CreateElement("ZIPCODE");
                ZIPCODE.InnerText = airport.ZIPCODE;
                airportNode.AppendChild(ZIPCODE);
                XmlNode NAME = airportXMLDocument.CreateElement("NAME");
                NAME.InnerText = airport.NAME;
                airportNode.AppendChild(NAME);
                XmlNode ELEVATION = airportXMLDocument.CreateElement("ELEVATION");
                ELEVATION.InnerText = airport.ELEVATION;
                airportNode.AppendChild(ELEVATION);
                XmlNode LATITUDE = airportXMLDocument.CreateElement("LATITUDE");
                LATITUDE.InnerText = airport.LATITUDE;
                airportNode.AppendChild(LATITUDE);
                XmlNode LONGITUDE = airportXMLDocument.CreateElement("LONGITUDE");
                LONGITUDE.InnerText = airport.LONGITUDE;
                airportNode.AppendChild(LONGITUDE);

                //Add the completed airport node to the document.
                airportsNode.AppendChild(airportNode);
            }
            //Add the completed airports node to the xml document...
            airportXMLDocument.AppendChild(airportsNode);

            // Starts as OK so that a successful save skips the fallback block; only the catch
            // below replaces it with the user's choice.
            DialogResult result = DialogResult.OK;
            //Now save the XML Document...
            this.listboxProgress.Items.Add("Finished creating XML Document.");
            this.listboxProgress.SelectedIndex = (this.listboxProgress.Items.Count - 1);
            try
            {
                // The file name is fixed, so an existing Airports.xml in that folder is
                // overwritten; the text box can be edited after browsing, and its current text is
                // what gets used.
                airportXMLDocument.Save(Path.Combine(this.txtExportToLocation.Text, "Airports.xml"));
                this.listboxProgress.Items.Add(string.Format("Saved Airports.xml to: {0}", this.txtExportToLocation.Text));
                this.listboxProgress.SelectedIndex = (this.listboxProgress.Items.Count - 1);

            }
            catch (Exception x)
            {
                
                this.listboxProgress.Items.Add("ERROR SAVING XML DOCUMENT");
                this.listboxProgress.SelectedIndex = (this.listboxProgress.Items.Count - 1);
                // AbortRetryIgnore returns Abort, Retry or Ignore; Abort and Ignore fall straight
                // through to the finish message.
                result = MessageBox.Show(string.Format("Error saving Airports.xml {0}{1}", Environment.NewLine, x.Message), "Save Error", MessageBoxButtons.AbortRetryIgnore);
            }
            // Runs only when the user chose Retry after a failed save.
            if (result != DialogResult.OK && result == DialogResult.Retry)
            {
                try
                {
                    // SpecialFolder.Personal is the user's documents folder; a failure here shows
                    // a message box but adds nothing to the progress list.
                    string documentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    airportXMLDocument.Save(Path.Combine(documentsFolder, "Airports.xml"));
                    this.listboxProgress.Items.Add("Saved Airtports.xml to: " + documentsFolder);
                    this.listboxProgress.SelectedIndex = (this.listboxProgress.Items.Count - 1);
                }
                catch
                {
                    MessageBox.Show("Failed to save Airports.xml to MyDocuments folder. Please choose another directory to save to and try again.");
                }
            
            }
            // Logged whether or not any save succeeded.
            this.listboxProgress.Items.Add("Finished exporting Airtports.xml at: " + DateTime.Now);
            this.listboxProgress.SelectedIndex = (this.listboxProgress.Items.Count - 1);
        }
#endregion

#region Export To Directory
        private void tsBtnExportToDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fBDialog = new FolderBrowserDialog();
            fBDialog.ShowDialog();
            // If the dialog is cancelled, SelectedPath stays empty and Directory.Exists returns
            // false, so neither the text box nor the export button changes.
            if (Directory.Exists(fBDialog.SelectedPath))
            {
                this.txtExportToLocation.Text = fBDialog.SelectedPath;
                this.btnExportAirports.Enabled = true;
            }
            // The dialog is created per click and is not added to components, so it is disposed
            // here.
            fBDialog.Dispose();
        }
#endregion
    }
}
