/*
 * Provides a Windows Forms editor for an airport list stored in AirportList.xml beside the running
 * assembly. On load, the XML is read into airportDoc and each Airport element is parsed into an
 * Airport object in AirportList. The filter combos are then filled, and the list view shows
 * airports under the United States filter, grouped by state name. Picking a row makes that object
 * the shared CurrentRecord and copies it into the edit boxes under the isLoading guard; after
 * that, each keystroke in a wired text box writes back into the same object. Saving copies every
 * object back onto the XML elements by position and writes the file, and isDirty decides whether
 * exit and close ask to save.
 */
namespace FlightSimPlanner
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;

    #endregion

    /// <summary>
    /// Form to Edit Airport Database
    /// </summary>
    public class frmEditAirports : Form
    {
        #region class variables

        /// <summary>
        /// Set only while LoadCurrentRecord fills the edit boxes, so the TextChanged handlers it
        /// triggers do not write the record back onto itself or mark it dirty.
        /// </summary>
        private bool isLoading = false;
        /// <summary>
        /// True once any wired text box changes while a record is loaded; cleared by a load and by
        /// a save that succeeds, and checked before exit and close.
        /// </summary>
        private bool isDirty = false;
        /// <summary>
        /// Set alongside isDirty by UpdateCurrentRecord; the list view selection handler uses it to
        /// set isDirty again, and it is cleared at the same points as isDirty.
        /// </summary>
        private bool hasRecordChanged = false;

        /// <summary>
        /// Kept for the whole session so SaveAirportXML can rewrite the same element tree it was
        /// parsed from, rather than building a new document.
        /// </summary>
        private XmlDocument airportDoc = new XmlDocument();
        /// <summary>
        /// Resolved from the executing assembly's folder, so both loading and saving use the file
        /// next to the program, whatever the working directory is.
        /// </summary>
        private string DocumentPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "AirportList.xml");

        /// <summary>
        /// Replaced with a new empty list by every LoadAirportXML call, so a reload does not append
        /// duplicates; it stays null until the first load.
        /// </summary>
        private List<Airport> AirportList;
        private List<string> CountriesList = new List<string>();
        private List<string> StatesList = new List<string>();

        /// <summary>
        /// Holds the same Airport instance that sits in AirportList and in the list view item's
        /// Tag, so edits made through it are what SaveAirportXML writes; null when no row is
        /// loaded.
        /// </summary>
        private Airport CurrentRecord;

        #endregion

        #region form controls

        private IContainer components = null;
        private ComboBox cmbCountryFilter;
        private ComboBox cmbStateFilter;
        private Label lblCountryFilter;
        private Label lblStateFilter;
        private Panel panel1;
        private GroupBox grpbxFilters;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem reloadDataFileToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblStatus;
        private SplitContainer splitContainer1;
        private ListView listViewAirports;
        private Label lblState;
        private ComboBox cmbStateCode;
        private ComboBox cmbCountryCode;
        private Label lblCountry;
        private ColumnHeader listviewheaderICAO;
        private ColumnHeader listviewheaderNAME;
        private TextBox txtName;
        private Label lblName;
        private TextBox txtICAO;
        private TextBox txtIATA;
        private TextBox txtFAA;
        private Label lblFAA;
        private Label lblIATA;
        private Label lblICAO;
        private TextBox txtState;
        private TextBox txtCountry;
        private Label lblStateCode;
        private Label lblCountryCode;
        private TextBox txtElevation;
        private TextBox txtLongitude;
        private TextBox txtLatitude;
        private Label lblLongitude;
        private Label lblLatitude;
        private Label lblElevation;
        private Label lblZipcode;
        private TextBox txtZipcode;
        private TextBox txtCity;
        private Label lblCity;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public frmEditAirports()
        {
            // Builds the controls and attaches every event handler; no data is read until the Load
            // event runs.
            this.InitializeComponent();
        }

        /// <summary>
        /// Form_Load - Initialize Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEditAirports_Load(object sender, EventArgs e)
        {
            // The order matters: the document must be loaded before it is parsed into AirportList,
            // and the country combo must be filled before the state lists that depend on its
            // selected index.
            this.LoadAirportXML();
            // Called again by the reload menu command, after LoadAirportXML has emptied the list,
            // so each reload starts from a fresh set of objects.
            this.FillAirportList();
            // Selecting the country filter in here already rebuilds the state list and the airport
            // list through the change handler.
            this.LoadcmbCountry();
            // Rebuilds the state filter and airport list once more from the current country filter
            // selection.
            this.LoadcmbStates();
        }

        /// <summary>
        /// Form_Shown - Triggered When Form is Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEditAirports_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Form_Closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEditAirports_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only unsaved edits trigger the prompt; choosing No closes without writing, and a
            // failed save still lets the form close.
            if (this.isDirty)
            {
                if (MessageBox.Show("Airports have been altered, so you want to save the changes?", "Airport Changes Detected", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.SaveAirportXML();
                }
            }
        }

        /// <summary>
        /// Exit Item - Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Answering No leaves isDirty set, so the FormClosing handler raised by Close below
            // asks the same question again; after a successful save it does not.
            if (this.isDirty)
            {
                if (MessageBox.Show("Airports have been altered, so you want to save the changes?", "Airport Changes Detected", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.SaveAirportXML();
                }
            }
            this.Close();
        }

        /// <summary>
        /// Save Changes Item - Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes whatever is in AirportList, whether or not isDirty is set.
            this.SaveAirportXML();
        }

        /// <summary>
        /// Reload From Original File - Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reloadDataFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Discards all in-memory edits and the current record, then reparses the file and
            // rebuilds the state and airport lists; the country combos are kept as they are.
            this.LoadAirportXML();
            this.FillAirportList();
            this.LoadcmbStates();
        }

        /// <summary>
        /// Country Combo Change - Reload States List
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when LoadcmbCountry sets the initial filter selection.
            this.LoadcmbStates();
        }

        /// <summary>
        /// State Combo Change - Reload Airports List
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when LoadcmbStates selects index 0, which rebuilds the airport list as
            // well.
            this.LoadlistViewAirports();
        }

        /// <summary>
        /// Country Code Combo Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCountryCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is assumed to line up with the order in which LoadcmbCountry added the
            // Countries values; index 0 clears the text, and an index with no case, such as -1
            // from ClearForm, leaves the text as it was.
            switch (this.cmbCountryCode.SelectedIndex)
            {
                case 0:
                    this.txtCountry.Text = string.Empty;
                    break;
                case 1:
                    // Index 1 is also the entry that LoadcmbStates and LoadcmbStateCodes treat as
                    // the United States state list.
                    this.txtCountry.Text = "United States";
                    break;
                case 2:
                    this.txtCountry.Text = "Canada";
                    break;
                case 3:
                    this.txtCountry.Text = "Mexico";
                    break;
                case 4:
                    this.txtCountry.Text = "United Kingdom";
                    break;
                case 5:
                    this.txtCountry.Text = "Austria";
                    break;
                case 6:
                    this.txtCountry.Text = "Belgium";
                    break;
                case 7:
                    this.txtCountry.Text = "Czech Republic";
                    break;
                case 8:
                    this.txtCountry.Text = "Denmark";
                    break;
                case 9:
                    this.txtCountry.Text = "Egypt";
                    break;
                case 10:
                    this.txtCountry.Text = "Finland";
                    break;
                case 11:
                    this.txtCountry.Text = "France";
                    break;
                case 12:
                    this.txtCountry.Text = "Georgia";
                    break;
                case 13:
                    this.txtCountry.Text = "Greece";
                    break;
                case 14:
                    this.txtCountry.Text = "Greenland";
                    break;
                case 15:
                    this.txtCountry.Text = "Hungary";
                    break;
                case 16:
                    this.txtCountry.Text = "Iceland";
                    break;
                case 17:
                    this.txtCountry.Text = "Ireland";
                    break;
                case 18:
                    this.txtCountry.Text = "Italy";
                    break;
                case 19:
                    this.txtCountry.Text = "Luxembourg";
                    break;
                case 20:
                    this.txtCountry.Text = "Netherlands";
                    break;
                case 21:
                    this.txtCountry.Text = "Norway";
                    break;
                case 22:
                    this.txtCountry.Text = "Poland";
                    break;
                case 23:
                    this.txtCountry.Text = "Portugal";
                    break;
                case 24:
                    this.txtCountry.Text = "Romania";
                    break;
                case 25:
                    this.txtCountry.Text = "Russia";
                    break;
                case 26:
                    this.txtCountry.Text = "Spain";
                    break;
                case 27:
                    this.txtCountry.Text = "Sweden";
                    break;
                case 28:
                    this.txtCountry.Text = "Switzerland";
                    break;
                case 29:
                    this.txtCountry.Text = "Turkey";
                    break;
                case 30:
                    this.txtCountry.Text = "Ukraine";
                    break;
            }
            // Refills the state code combo for the newly chosen country, so LoadCurrentRecord must
            // select the country before it looks for the record's state code.
            this.LoadcmbStateCodes();
        }

        /// <summary>
        /// State Code Combo Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbStateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// listViewAirports - SelectedIndexChange
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewAirports_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, which leaves CurrentRecord and
            // the edit boxes unchanged.
            if (this.listViewAirports.SelectedItems.Count > 0 && this.listViewAirports.SelectedItems[0] != null)
            {
                var item = this.listViewAirports.SelectedItems[0];
                if (item.Tag is Airport)
                {
                    // Keeps the reference taken from the tag rather than a copy, so later edits
                    // reach the object in AirportList.
                    this.CurrentRecord = (Airport) item.Tag;

                    this.LoadCurrentRecord();
                }
            }
            // Runs on every selection change, so an earlier edit keeps isDirty set even if a later
            // step had cleared it.
            if (this.hasRecordChanged)
            {
                this.isDirty = true;
            }
        }

        /// <summary>
        /// Copies CurrentRecord into the edit panel; the caller must set CurrentRecord to a
        /// non-null value first.
        /// </summary>
        private void LoadCurrentRecord()
        {
            this.isLoading = true;
            // Runs while isLoading is set, so the text boxes it empties do not write blanks into
            // the record.
            this.ClearForm();
            this.lblStatus.Text = string.Format("Edit Airprot: {0}", this.CurrentRecord.NAME);
            // Selecting the country code fires cmbCountryCode_SelectedIndexChanged, which fills
            // txtCountry and loads the matching state codes; a code not in the combo leaves both
            // combos unselected.
            if (this.cmbCountryCode.Items.Contains(this.CurrentRecord.COUNTRYCODE))
            {
                this.cmbCountryCode.SelectedItem = this.CurrentRecord.COUNTRYCODE;
            }
            // Items hold UnitedStates, Canada or UnitedKingdom values depending on the country, so
            // a US state code only matches when the US list was loaded just above.
            if (this.cmbStateCode.Items.Contains(this.CurrentRecord.STATECODE))
            {
                this.cmbStateCode.SelectedItem = this.CurrentRecord.STATECODE;
            }
            // The record's own country text is used only when the country code combo did not
            // supply a name, for example when index 0 was chosen or no code matched.
            if (String.IsNullOrEmpty(this.txtCountry.Text))
            {
                this.txtCountry.Text = this.CurrentRecord.COUNTRY;
            }

            // No code path in this form fills txtState from the state code combo, so after
            // ClearForm this always takes the record's STATE text.
            if (String.IsNullOrEmpty(this.txtState.Text))
            {
                this.txtState.Text = this.CurrentRecord.STATE;
            }

            this.txtCity.Text = this.CurrentRecord.CITY;
            this.txtZipcode.Text = this.CurrentRecord.ZIPCODE;

            this.txtICAO.Text = this.CurrentRecord.ICAO;
            this.txtIATA.Text = this.CurrentRecord.IATA;
            this.txtFAA.Text = this.CurrentRecord.FAA;
            this.txtName.Text = this.CurrentRecord.NAME;

            this.txtElevation.Text = this.CurrentRecord.ELEVATION;
            this.txtLatitude.Text = this.CurrentRecord.LATITUDE;
            this.txtLongitude.Text = this.CurrentRecord.LONGITUDE;
            // From here on, typing in a wired text box updates the record.
            this.isLoading = false;
        }

        /// <summary>
        /// Called on every text change in the nine wired text boxes: city, zipcode, ICAO, IATA,
        /// FAA, name, elevation, latitude and longitude. Country, state and both code combos are
        /// not wired to it, so changes made there do not reach the record.
        /// </summary>
        private void UpdateCurrentRecord()
        {
            // Skips the write-back when no record is loaded and while LoadCurrentRecord or
            // ClearForm is filling the boxes during a load.
            if (this.CurrentRecord != null && !this.isLoading)
            {
                // Each field is compared with its text box and copied only when they differ; an
                // unchanged field keeps its current value, including null.
                if (string.Compare(this.CurrentRecord.CITY, this.txtCity.Text) != 0)
                {
                    this.CurrentRecord.CITY = this.txtCity.Text;
                }

                if (string.Compare(this.CurrentRecord.ZIPCODE, this.txtZipcode.Text) != 0)
                {
                    this.CurrentRecord.ZIPCODE = this.txtZipcode.Text;
                }

                if (string.Compare(this.CurrentRecord.ICAO, this.txtICAO.Text) != 0)
                {
                    this.CurrentRecord.ICAO = this.txtICAO.Text;
                }

                if (string.Compare(this.CurrentRecord.IATA, this.txtIATA.Text) != 0)
                {
                    this.CurrentRecord.IATA = this.txtIATA.Text;
                }

                if (string.Compare(this.CurrentRecord.FAA, this.txtFAA.Text) != 0)
                {
                    this.CurrentRecord.FAA = this.txtFAA.Text;
                }

                if (string.Compare(this.CurrentRecord.NAME, this.txtName.Text) != 0)
                {
                    this.CurrentRecord.NAME = this.txtName.Text;
                }

                if (string.Compare(this.CurrentRecord.ELEVATION, this.txtElevation.Text) != 0)
                {
                    this.CurrentRecord.ELEVATION = this.txtElevation.Text;
                }

                if (string.Compare(this.CurrentRecord.LATITUDE, this.txtLatitude.Text) != 0)
                {
                    this.CurrentRecord.LATITUDE = this.txtLatitude.Text;
                }

                if (string.Compare(this.CurrentRecord.LONGITUDE, this.txtLongitude.Text) != 0)
                {
                    this.CurrentRecord.LONGITUDE = this.txtLongitude.Text;
                }
                this.lblStatus.Text = string.Format("Updated Airport: {0}", this.CurrentRecord.NAME);
                // Both flags are set on every call that passes the guard, even if no field
                // actually differed.
                this.hasRecordChanged = true;
                this.isDirty = true;
            }
        }

        /// <summary>
        /// Setting both combo indexes to -1 can fire their change handlers; cmbCountryCode's
        /// handler then empties the state code list.
        /// </summary>
        private void ClearForm()
        {
            // Callers either set isLoading first or set CurrentRecord to null first, because
            // otherwise each emptied text box would be copied into the record.
            this.cmbCountryCode.SelectedIndex = -1;
            this.cmbStateCode.SelectedIndex = -1;
            this.txtCountry.Text = string.Empty;
            this.txtState.Text = string.Empty;
            this.txtCity.Text = string.Empty;
            this.txtZipcode.Text = string.Empty;
            this.txtICAO.Text = string.Empty;
            this.txtIATA.Text = string.Empty;
            this.txtFAA.Text = string.Empty;
            this.txtName.Text = string.Empty;
            this.txtElevation.Text = string.Empty;
            this.txtLatitude.Text = string.Empty;
            this.txtLongitude.Text = string.Empty;
        }

        /// <summary>
        /// Load the XML Document of Airport List
        /// </summary>
        private void LoadAirportXML()
        {
            // Creating the new list inside the try means AirportList is empty, not null, even if
            // the file cannot be read.
            try
            {
                this.AirportList = new List<Airport>();
                this.airportDoc.Load(this.DocumentPath);
                this.lblStatus.Text = "Airport List Loaded";
            }
            catch
            {
                // Any failure, whether a missing file or malformed XML, is reported only in the
                // status bar; the flags and current record are still reset below.
                this.lblStatus.Text = "Error Loading Airport List!";
            }
            this.isDirty = false;
            this.hasRecordChanged = false;
            if (this.CurrentRecord != null)
            {
                // CurrentRecord is nulled before ClearForm so the text changes it causes find no
                // record to update.
                this.CurrentRecord = null;
                this.ClearForm();
            }
        }

        /// <summary>
        /// Save Changes to XML Document of Airport List
        /// </summary>
        private void SaveAirportXML()
        {
            // The nodes are matched to AirportList by position, which holds only because
            // FillAirportList added the objects in this same document order and nothing reorders
            // the list.
            XmlNodeList ndlistAirports = this.airportDoc.SelectNodes("Airports/Airport");
            for (int i = 0; i < this.AirportList.Count; i++)
            {
                var item = this.AirportList[i];
                // XmlNodeList indexing returns null past its end, so list entries without a
                // matching element are skipped rather than written.
                var airportnode = ndlistAirports[i];
                if (airportnode != null)
                {
                    var node = airportnode.SelectSingleNode("CITY");
                    node.InnerText = item.CITY;
                    node = airportnode.SelectSingleNode("ELEVATION");
                    node.InnerText = item.ELEVATION;
                    node = airportnode.SelectSingleNode("FAA");
                    node.InnerText = item.FAA;
                    node = airportnode.SelectSingleNode("IATA");
                    node.InnerText = item.IATA;
                    node = airportnode.SelectSingleNode("ICAO");
                    node.InnerText = item.ICAO;
                    node = airportnode.SelectSingleNode("LATITUDE");
                    node.InnerText = item.LATITUDE;
                    node = airportnode.SelectSingleNode("LONGITUDE");
                    node.InnerText = item.LONGITUDE;
                    node = airportnode.SelectSingleNode("NAME");
                    node.InnerText = item.NAME;
                    node = airportnode.SelectSingleNode("STATE");
                    node.InnerText = item.STATE;
                    node = airportnode.SelectSingleNode("ZIPCODE");
                    node.InnerText = item.ZIPCODE;
                    node = airportnode.SelectSingleNode("STATECODE");
                    // Writes the enum name, so a US state code that failed to parse is saved as
                    // none, replacing the original text. As in FillAirportList, only US airports
                    // have a parsed state code; other countries keep the file's text.
                    if (item.COUNTRYCODE == Countries.US)
                    {
                        node.InnerText = item.STATECODE.ToString();
                    }
                    node = airportnode.SelectSingleNode("COUNTRY");
                    node.InnerText = item.COUNTRY;
                    node = airportnode.SelectSingleNode("COUNTRYCODE");
                    // Written as the enum name, so a country code that matched no Countries member
                    // at load time is saved as none, replacing its original text.
                    node.InnerText = item.COUNTRYCODE.ToString();
                }
            }
            try
            {
                this.airportDoc.Save(this.DocumentPath);
                this.lblStatus.Text = "Airport Changes Saved";
                // The record that is still shown stays current, so later edits reach it. Only a
                // save that succeeds clears the flags; after a failure, closing still prompts.
                this.isDirty = false;
                this.hasRecordChanged = false;
            }
            catch
            {
                this.lblStatus.Text = "Error Saving Airport Changes!";
            }
        }


        /// <summary>
        /// Builds one Airport per Airport element under the Airports root and appends it to
        /// AirportList, which LoadAirportXML must have just replaced with an empty list.
        /// </summary>
        private void FillAirportList()
        {
            XmlNodeList airportlist = this.airportDoc.SelectNodes("Airports/Airport");
            foreach (XmlNode node in airportlist)
            {
                Airport airport = new Airport();
                airport.CITY = node.SelectSingleNode("CITY").InnerText;
                airport.ELEVATION = node.SelectSingleNode("ELEVATION").InnerText;
                airport.FAA = node.SelectSingleNode("FAA").InnerText;
                airport.IATA = node.SelectSingleNode("IATA").InnerText;
                airport.ICAO = node.SelectSingleNode("ICAO").InnerText;
                airport.LATITUDE = node.SelectSingleNode("LATITUDE").InnerText;
                airport.LONGITUDE = node.SelectSingleNode("LONGITUDE").InnerText;
                airport.NAME = node.SelectSingleNode("NAME").InnerText;
                airport.STATE = node.SelectSingleNode("STATE").InnerText;
                airport.ZIPCODE = node.SelectSingleNode("ZIPCODE").InnerText;
                // The code texts are read into locals first because they are only stored after
                // being parsed into enum values below.
                string stateCode = node.SelectSingleNode("STATECODE").InnerText;
                airport.COUNTRY = node.SelectSingleNode("COUNTRY").InnerText;
                string countryCode = node.SelectSingleNode("COUNTRYCODE").InnerText;
                try
                {
                    // Enum.Parse is case-sensitive here and throws on text that matches no member
                    // name, including empty text; that case falls back to none.
                    airport.COUNTRYCODE = (Countries)Enum.Parse(typeof(Countries), countryCode);
                }
                catch
                {
                    airport.COUNTRYCODE = Countries.none;
                }

                try
                {
                    // Only US airports get a parsed state code; for every other country, STATECODE
                    // keeps the value the Airport constructor gives it.
                    switch (airport.COUNTRYCODE)
                    {
                        case Countries.US:
                            airport.STATECODE = (UnitedStates)Enum.Parse(typeof(UnitedStates), stateCode);
                            break;
                        default:
                            break;
                    }
                }
                catch
                {
                    // A US state code that does not parse becomes none, and SaveAirportXML later
                    // writes that name back to the file.
                    airport.STATECODE = UnitedStates.none;
                }

                this.AirportList.Add(airport);
            }
        }

        /// <summary>
        /// Both combos receive the same Countries values in Enum.GetValues order, sorted by
        /// underlying value, which is the order the index-based switches in this form rely on.
        /// </summary>
        private void LoadcmbCountry()
        {
            this.cmbCountryFilter.Items.Clear();
            this.cmbCountryCode.Items.Clear();

            foreach (Countries country in Enum.GetValues(typeof(Countries)))
            {
                this.cmbCountryFilter.Items.Add(country);
                this.cmbCountryCode.Items.Add(country);
            }
            // Selecting index 1 fires cmbCountry_SelectedIndexChanged, so the state filter and
            // airport list are built here before the Load handler rebuilds them again.
            this.cmbCountryFilter.SelectedIndex = 1;
            // The edit combo starts unselected; LoadCurrentRecord selects a value when a row is
            // picked.
            this.cmbCountryCode.SelectedIndex = -1;

        }

        /// <summary>
        /// Fills the state filter for the selected country filter entry: index 1 uses UnitedStates,
        /// 2 uses Canada, 4 uses UnitedKingdom, and any other index leaves the list empty.
        /// </summary>
        private void LoadcmbStates()
        {
            this.cmbStateFilter.Items.Clear();

            int selindex = this.cmbCountryFilter.SelectedIndex;
            switch (selindex)
            {
                case 1:
                    foreach (UnitedStates state in Enum.GetValues(typeof(UnitedStates)))
                    {
                        this.cmbStateFilter.Items.Add(state);
                    }
                    break;
                case 2:
                    foreach (Canada province in Enum.GetValues(typeof(Canada)))
                    {
                        this.cmbStateFilter.Items.Add(province);
                    }
                    break;
                case 4:
                    foreach (UnitedKingdom state in Enum.GetValues(typeof(UnitedKingdom)))
                    {
                        this.cmbStateFilter.Items.Add(state);
                    }
                    break;
                default:
                    break;
            }

            if (this.cmbStateFilter.Items.Count > 0)
            {
                // Moving from -1 after Clear to 0 fires cmbState_SelectedIndexChanged, which
                // rebuilds the airport list; index 0 is treated by LoadlistViewAirports as showing
                // all entries.
                this.cmbStateFilter.SelectedIndex = 0;
            }

            // Called even when no state was added, so switching to a country without a state list
            // still empties the list view and unloads the record.
            this.LoadlistViewAirports();
        }

        /// <summary>
        /// Mirrors LoadcmbStates for the edit panel, keyed on cmbCountryCode instead of the filter;
        /// an index of -1 from ClearForm leaves the combo empty.
        /// </summary>
        private void LoadcmbStateCodes()
        {
            this.cmbStateCode.Items.Clear();

            int selindex = this.cmbCountryCode.SelectedIndex;
            switch (selindex)
            {
                case 1:
                    foreach (UnitedStates state in Enum.GetValues(typeof(UnitedStates)))
                    {
                        this.cmbStateCode.Items.Add(state);
                    }
                    break;
                case 2:
                    foreach (Canada province in Enum.GetValues(typeof(Canada)))
                    {
                        this.cmbStateCode.Items.Add(province);
                    }
                    break;
                case 4:
                    foreach (UnitedKingdom state in Enum.GetValues(typeof(UnitedKingdom)))
                    {
                        this.cmbStateCode.Items.Add(state);
                    }
                    break;
                default:
                    break;
            }

            if (this.cmbStateCode.Items.Count > 0)
            {
                // Defaults to the first state so the combo is never left blank for a country that
                // has a list; LoadCurrentRecord then replaces it with the record's code when that
                // code is present.
                this.cmbStateCode.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Any filter change unloads the current record first, nulling it before ClearForm so the
        /// emptied boxes are not written into it.
        /// </summary>
        private void LoadlistViewAirports()
        {
            if (this.CurrentRecord != null)
            {
                this.CurrentRecord = null;
                this.ClearForm();
            }

            this.listViewAirports.Items.Clear();

            int index = this.cmbCountryFilter.SelectedIndex;
            // Only country filter index 1 lists airports; every other index leaves the view empty.
            switch (index)
            {
                case 1:

                    foreach (Airport item in this.AirportList)
                    {
                        // The cast holds because at index 1 the state filter contains UnitedStates
                        // values. With state index 0, every airport in AirportList passes without
                        // its state code being checked; otherwise, only those whose parsed
                        // STATECODE equals the selection are listed.
                        if ((UnitedStates)this.cmbStateFilter.SelectedItem == item.STATECODE || cmbStateFilter.SelectedIndex == 0)
                        {
                            ListViewItem itemview = new ListViewItem(new string[] { item.ICAO, item.NAME });
                            // The tag carries the Airport reference that
                            // listViewAirports_SelectedIndexChanged turns into CurrentRecord.
                            itemview.Tag = item;

                            ListViewGroup listviewgroup = new ListViewGroup();
                            // Groups are keyed by the free STATE text, not the parsed code, so two
                            // airports whose STATE reads "Texas" share one heading while a
                            // spelling variant gets its own.
                            listviewgroup.Name = item.STATE;
                            listviewgroup.Header = item.STATE;

                            bool exists = false;
                            // A linear search over the existing groups reuses a matching one, so
                            // each state name is added only once to the list view.
                            foreach (ListViewGroup group in this.listViewAirports.Groups)
                            {
                                if (group.Name == listviewgroup.Name)
                                {
                                    listviewgroup = group;
                                    exists = true;
                                    break;
                                }
                            }
                            if (!exists)
                            {
                                this.listViewAirports.Groups.Add(listviewgroup);
                            }

                            itemview.Group = listviewgroup;

                            this.listViewAirports.Items.Add(itemview);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shared by the nine wired text boxes; the isLoading check inside UpdateCurrentRecord
        /// keeps programmatic fills from counting as edits.
        /// </summary>
        private void txtbox_TextChanged(object sender, EventArgs e)
        {
            this.UpdateCurrentRecord();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalization, and only if one was created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // The base Form then releases the window handle and its child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the form controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditAirports));
            this.cmbCountryFilter = new ComboBox();
            this.cmbStateFilter = new ComboBox();
            this.lblCountryFilter = new Label();
            this.lblStateFilter = new Label();
            this.panel1 = new Panel();
            this.grpbxFilters = new GroupBox();
            this.menuStrip1 = new MenuStrip();
            this.menuToolStripMenuItem = new ToolStripMenuItem();
            this.reloadDataFileToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.lblStatus = new ToolStripStatusLabel();
            this.splitContainer1 = new SplitContainer();
            this.listViewAirports = new ListView();
            this.listviewheaderICAO = new ColumnHeader();
            this.listviewheaderNAME = new ColumnHeader();
            this.lblStateCode = new Label();
            this.lblCountryCode = new Label();
            this.txtElevation = new TextBox();
            this.txtLongitude = new TextBox();
            this.txtLatitude = new TextBox();
            this.lblLongitude = new Label();
            this.lblLatitude = new Label();
            this.lblElevation = new Label();
            this.lblZipcode = new Label();
            this.txtZipcode = new TextBox();
            this.txtCity = new TextBox();
            this.lblCity = new Label();
            this.txtState = new TextBox();
            this.txtCountry = new TextBox();
            this.txtName = new TextBox();
            this.lblName = new Label();
            this.txtICAO = new TextBox();
            this.txtIATA = new TextBox();
            this.txtFAA = new TextBox();
            this.lblFAA = new Label();
            this.lblIATA = new Label();
            this.lblICAO = new Label();
            this.lblState = new Label();
            this.cmbStateCode = new ComboBox();
            this.cmbCountryCode = new ComboBox();
            this.lblCountry = new Label();
            this.panel1.SuspendLayout();
            this.grpbxFilters.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbCountryFilter
            // 
            this.cmbCountryFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCountryFilter.FormattingEnabled = true;
            this.cmbCountryFilter.Location = new Point(110, 50);
            this.cmbCountryFilter.Margin = new Padding(6);
            this.cmbCountryFilter.Name = "cmbCountryFilter";
            this.cmbCountryFilter.Size = new Size(238, 33);
            this.cmbCountryFilter.TabIndex = 0;
            this.cmbCountryFilter.SelectedIndexChanged += new EventHandler(this.cmbCountry_SelectedIndexChanged);
            // 
            // cmbStateFilter
            // 
            this.cmbStateFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStateFilter.FormattingEnabled = true;
            this.cmbStateFilter.Location = new Point(528, 50);
            this.cmbStateFilter.Margin = new Padding(6);
            this.cmbStateFilter.Name = "cmbStateFilter";
            this.cmbStateFilter.Size = new Size(238, 33);
            this.cmbStateFilter.TabIndex = 1;
            this.cmbStateFilter.SelectedIndexChanged += new EventHandler(this.cmbState_SelectedIndexChanged);
            // 
            // lblCountryFilter
            // 
            this.lblCountryFilter.AutoSize = true;
            this.lblCountryFilter.Location = new Point(12, 56);
            this.lblCountryFilter.Margin = new Padding(6, 0, 6, 0);
            this.lblCountryFilter.Name = "lblCountryFilter";
            this.lblCountryFilter.Size = new Size(93, 25);
            this.lblCountryFilter.TabIndex = 2;
            this.lblCountryFilter.Text = "Country:";
            // 
            // lblStateFilter
            // 
            this.lblStateFilter.AutoSize = true;
            this.lblStateFilter.Location = new Point(446, 56);
            this.lblStateFilter.Margin = new Padding(6, 0, 6, 0);
            this.lblStateFilter.Name = "lblStateFilter";
            this.lblStateFilter.Size = new Size(68, 25);
            this.lblStateFilter.TabIndex = 3;
            this.lblStateFilter.Text = "State:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grpbxFilters);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 44);
            this.panel1.Margin = new Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1474, 144);
            this.panel1.TabIndex = 4;
            // 
            // grpbxFilters
            // 
            this.grpbxFilters.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpbxFilters.Controls.Add(this.cmbCountryFilter);
            this.grpbxFilters.Controls.Add(this.lblStateFilter);
            this.grpbxFilters.Controls.Add(this.cmbStateFilter);
            this.grpbxFilters.Controls.Add(this.lblCountryFilter);
            this.grpbxFilters.Location = new Point(24, 6);
            this.grpbxFilters.Margin = new Padding(6);
            this.grpbxFilters.Name = "grpbxFilters";
            this.grpbxFilters.Padding = new Padding(6);
            this.grpbxFilters.Size = new Size(1426, 127);
            this.grpbxFilters.TabIndex = 0;
            this.grpbxFilters.TabStop = false;
            this.grpbxFilters.Text = "Filters";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = SystemColors.ActiveCaption;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.menuToolStripMenuItem });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new Padding(12, 4, 0, 4);
            this.menuStrip1.Size = new Size(1474, 44);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.reloadDataFileToolStripMenuItem, this.saveToolStripMenuItem, this.exitToolStripMenuItem });
            this.menuToolStripMenuItem.Image = FlightSimPlanner.Properties.Resources.OpenFolder_32x;
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new Size(106, 36);
            this.menuToolStripMenuItem.Text = "Menu";
            // 
            // reloadDataFileToolStripMenuItem
            // 
            this.reloadDataFileToolStripMenuItem.Image = FlightSimPlanner.Properties.Resources.Refresh_32x;
            this.reloadDataFileToolStripMenuItem.Name = "reloadDataFileToolStripMenuItem";
            this.reloadDataFileToolStripMenuItem.Size = new Size(263, 36);
            this.reloadDataFileToolStripMenuItem.Text = "&Reload Data File";
            this.reloadDataFileToolStripMenuItem.Click += new EventHandler(this.reloadDataFileToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = FlightSimPlanner.Properties.Resources.Save_32x;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new Size(263, 36);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = FlightSimPlanner.Properties.Resources.Exit_32x;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(263, 36);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.lblStatus });
            this.statusStrip1.Location = new Point(0, 967);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(2, 0, 28, 0);
            this.statusStrip1.Size = new Size(1474, 37);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(85, 32);
            this.lblStatus.Text = "Status:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.Location = new Point(0, 188);
            this.splitContainer1.Margin = new Padding(6);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.listViewAirports);
            this.splitContainer1.Panel2.Controls.Add(this.lblStateCode);
            this.splitContainer1.Panel2.Controls.Add(this.lblCountryCode);
            this.splitContainer1.Panel2.Controls.Add(this.txtElevation);
            this.splitContainer1.Panel2.Controls.Add(this.txtLongitude);
            this.splitContainer1.Panel2.Controls.Add(this.txtLatitude);
            this.splitContainer1.Panel2.Controls.Add(this.lblLongitude);
            this.splitContainer1.Panel2.Controls.Add(this.lblLatitude);
            this.splitContainer1.Panel2.Controls.Add(this.lblElevation);
            this.splitContainer1.Panel2.Controls.Add(this.lblZipcode);
            this.splitContainer1.Panel2.Controls.Add(this.txtZipcode);
            this.splitContainer1.Panel2.Controls.Add(this.txtCity);
            this.splitContainer1.Panel2.Controls.Add(this.lblCity);
            this.splitContainer1.Panel2.Controls.Add(this.txtState);
            this.splitContainer1.Panel2.Controls.Add(this.txtCountry);
            this.splitContainer1.Panel2.Controls.Add(this.txtName);
            this.splitContainer1.Panel2.Controls.Add(this.lblName);
            this.splitContainer1.Panel2.Controls.Add(this.txtICAO);
            this.splitContainer1.Panel2.Controls.Add(this.txtIATA);
            this.splitContainer1.Panel2.Controls.Add(this.txtFAA);
            this.splitContainer1.Panel2.Controls.Add(this.lblFAA);
            this.splitContainer1.Panel2.Controls.Add(this.lblIATA);
            this.splitContainer1.Panel2.Controls.Add(this.lblICAO);
            this.splitContainer1.Panel2.Controls.Add(this.lblState);
            this.splitContainer1.Panel2.Controls.Add(this.cmbStateCode);
            this.splitContainer1.Panel2.Controls.Add(this.cmbCountryCode);
            this.splitContainer1.Panel2.Controls.Add(this.lblCountry);
            this.splitContainer1.Size = new Size(1474, 779);
            this.splitContainer1.SplitterDistance = 1043;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 7;
            // 
            // listViewAirports
            // 
            this.listViewAirports.Columns.AddRange(new ColumnHeader[] { this.listviewheaderICAO, this.listviewheaderNAME });
            this.listViewAirports.Dock = DockStyle.Fill;
            this.listViewAirports.FullRowSelect = true;
            this.listViewAirports.Location = new Point(0, 0);
            this.listViewAirports.Margin = new Padding(6);
            this.listViewAirports.Name = "listViewAirports";
            this.listViewAirports.Size = new Size(1043, 779);
            this.listViewAirports.TabIndex = 0;
            this.listViewAirports.UseCompatibleStateImageBehavior = false;
            this.listViewAirports.View = View.Details;
            this.listViewAirports.SelectedIndexChanged += new EventHandler(this.listViewAirports_SelectedIndexChanged);
            // 
            // listviewheaderICAO
            // 
            this.listviewheaderICAO.Text = "ICAO";
            this.listviewheaderICAO.Width = 50;
            // 
            // listviewheaderNAME
            // 
            this.listviewheaderNAME.Text = "Airport Name";
            this.listviewheaderNAME.Width = 350;
            // 
            // lblStateCode
            // 
            this.lblStateCode.AutoSize = true;
            this.lblStateCode.Location = new Point(38, 154);
            this.lblStateCode.Margin = new Padding(6, 0, 6, 0);
            this.lblStateCode.Name = "lblStateCode";
            this.lblStateCode.Size = new Size(119, 25);
            this.lblStateCode.TabIndex = 4;
            this.lblStateCode.Text = "StateCode:";
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.AutoSize = true;
            this.lblCountryCode.Location = new Point(16, 33);
            this.lblCountryCode.Margin = new Padding(6, 0, 6, 0);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.Size = new Size(144, 25);
            this.lblCountryCode.TabIndex = 2;
            this.lblCountryCode.Text = "CountryCode:";
            // 
            // txtElevation
            // 
            this.txtElevation.Location = new Point(170, 508);
            this.txtElevation.Margin = new Padding(6);
            this.txtElevation.MaxLength = 12;
            this.txtElevation.Name = "txtElevation";
            this.txtElevation.Size = new Size(148, 31);
            this.txtElevation.TabIndex = 11;
            this.txtElevation.TextChanged += new EventHandler(this.txtbox_TextChanged);
            // 
            // txtLongitude
            // 
            this.txtLongitude.Location = new Point(170, 627);
            this.txtLongitude.Margin = new Padding(6);
            this.txtLongitude.Name = "txtLongitude";
            this.txtLongitude.Size = new Size(258, 31);
            this.txtLongitude.TabIndex = 13;
            this.txtLongitude.TextChanged += new EventHandler(this.txtbox_TextChanged);
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new Point(170, 567);
            this.txtLatitude.Margin = new Padding(6);
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.Size = new Size(258, 31);
            this.txtLatitude.TabIndex = 12;
            this.txtLatitude.TextChanged += new EventHandler(this.txtbox_TextChanged);
            // 
            // lblLongitude
            // 
            this.lblLongitude.AutoSize = true;
            this.lblLongitude.Location = new Point(44, 633);
            this.lblLongitude.Margin = new Padding(6, 0, 6, 0);
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Size = new Size(113, 25);
            this.lblLongitude.TabIndex = 13;
            this.lblLongitude.Text = "Longitude:";
            // 
            // lblLatitude
            // 
            this.lblLatitude.AutoSize = true;
            this.lblLatitude.Location = new Point(62, 573);
            this.lblLatitude.Margin = new Padding(6, 0, 6, 0);
            this.lblLatitude.Name = "lblLatitude";
            this.lblLatitude.Size = new Size(95, 25);
            this.lblLatitude.TabIndex = 12;
            this.lblLatitude.Text = "Latitude:";
            // 
            // lblElevation
            // 
            this.lblElevation.AutoSize = true;
            this.lblElevation.Location = new Point(50, 513);
            this.lblElevation.Margin = new Padding(6, 0, 6, 0);
            this.lblElevation.Name = "lblElevation";
            this.lblElevation.Size = new Size(107, 25);
            this.lblElevation.TabIndex = 11;
            this.lblElevation.Text = "Elevation:";
            // 
            // lblZipcode
            // 
            this.lblZipcode.AutoSize = true;
            this.lblZipcode.Location = new Point(60, 335);
            this.lblZipcode.Margin = new Padding(6, 0, 6, 0);
            this.lblZipcode.Name = "lblZipcode";
            this.lblZipcode.Size = new Size(95, 25);
            this.lblZipcode.TabIndex = 6;
            this.lblZipcode.Text = "Zipcode:";
            // 
            // txtZipcode
            // 
            this.txtZipcode.Location = new Point(170, 329);
            this.txtZipcode.Margin = new Padding(6);
            this.txtZipcode.MaxLength = 12;
            this.txtZipcode.Name = "txtZipcode";
            this.txtZipcode.Size = new Size(148, 31);
            this.txtZipcode.TabIndex = 6;
            this.txtZipcode.Text = "77777-7777";
            this.txtZipcode.TextChanged += new EventHandler(this.txtbox_TextChanged);
            // 
            // txtCity
            // 
            this.txtCity.Location = new Point(170, 269);
            this.txtCity.Margin = new Padding(6);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new Size(558, 31);
            this.txtCity.TabIndex = 5;
            this.txtCity.TextChanged += new EventHandler(this.txtbox_TextChanged);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new Point(98, 275);
            this.lblCity.Margin = new Padding(6, 0, 6, 0);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new Size(55, 25);
            this.lblCity.TabIndex = 5;
            this.lblCity.Text = "City:";
            // 
            // txtState
            // 
            this.txtState.Location = new Point(170, 208);
            this.txtState.Margin = new Padding(6);
            this.txtState.Name = "txtState";
            this.txtState.Size = new Size(578, 31);
            this.txtState.TabIndex = 3;
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new Point(170, 87);
            this.txtCountry.Margin = new Padding(6);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new Size(578, 31);
            this.txtCountry.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new Point(170, 448);
            this.txtName.Margin = new Padding(6);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(602, 31);
            this.txtName.TabIndex = 10;
            this.txtName.TextChanged += new EventHandler(this.txtbox_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(76, 454);
            this.lblName.Margin = new Padding(6, 0, 6, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(74, 25);
            this.lblName.TabIndex = 10;
            this.lblName.Text = "Name:";
            // 
            // txtICAO
            // 
            this.txtICAO.Location = new Point(170, 388);
            this.txtICAO.Margin = new Padding(6);
            this.txtICAO.MaxLength = 4;
            this.txtICAO.Name = "txtICAO";
            this.txtICAO.Size = new Size(96, 31);
            this.txtICAO.TabIndex = 7;
            this.txtICAO.Text = "ICAO";
            this.txtICAO.TextChanged += new EventHandler(this.txtbox_TextChanged);
            // 
            // txtIATA
            // 
            this.txtIATA.Location = new Point(426, 388);
            this.txtIATA.Margin = new Padding(6);
            this.txtIATA.MaxLength = 3;
            this.txtIATA.Name = "txtIATA";
            this.txtIATA.Size = new Size(96, 31);
            this.txtIATA.TabIndex = 8;
            this.txtIATA.Text = "ATA";
            this.txtIATA.TextChanged += new EventHandler(this.txtbox_TextChanged);
            // 
            // txtFAA
            // 
            this.txtFAA.Location = new Point(676, 388);
            this.txtFAA.Margin = new Padding(6);
            this.txtFAA.MaxLength = 3;
            this.txtFAA.Name = "txtFAA";
            this.txtFAA.Size = new Size(96, 31);
            this.txtFAA.TabIndex = 9;
            this.txtFAA.Text = "FAA";
            this.txtFAA.TextChanged += new EventHandler(this.txtbox_TextChanged);
            // 
            // lblFAA
            // 
            this.lblFAA.AutoSize = true;
            this.lblFAA.Location = new Point(604, 394);
            this.lblFAA.Margin = new Padding(6, 0, 6, 0);
            this.lblFAA.Name = "lblFAA";
            this.lblFAA.Size = new Size(59, 25);
            this.lblFAA.TabIndex = 9;
            this.lblFAA.Text = "FAA:";
            // 
            // lblIATA
            // 
            this.lblIATA.AutoSize = true;
            this.lblIATA.Location = new Point(346, 394);
            this.lblIATA.Margin = new Padding(6, 0, 6, 0);
            this.lblIATA.Name = "lblIATA";
            this.lblIATA.Size = new Size(64, 25);
            this.lblIATA.TabIndex = 8;
            this.lblIATA.Text = "IATA:";
            // 
            // lblICAO
            // 
            this.lblICAO.AutoSize = true;
            this.lblICAO.Location = new Point(88, 394);
            this.lblICAO.Margin = new Padding(6, 0, 6, 0);
            this.lblICAO.Name = "lblICAO";
            this.lblICAO.Size = new Size(68, 25);
            this.lblICAO.TabIndex = 7;
            this.lblICAO.Text = "ICAO:";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new Point(88, 213);
            this.lblState.Margin = new Padding(6, 0, 6, 0);
            this.lblState.Name = "lblState";
            this.lblState.Size = new Size(68, 25);
            this.lblState.TabIndex = 3;
            this.lblState.Text = "State:";
            // 
            // cmbStateCode
            // 
            this.cmbStateCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStateCode.FormattingEnabled = true;
            this.cmbStateCode.Location = new Point(170, 148);
            this.cmbStateCode.Margin = new Padding(6);
            this.cmbStateCode.Name = "cmbStateCode";
            this.cmbStateCode.Size = new Size(238, 33);
            this.cmbStateCode.TabIndex = 4;
            this.cmbStateCode.SelectedIndexChanged += new EventHandler(this.cmbStateCode_SelectedIndexChanged);
            // 
            // cmbCountryCode
            // 
            this.cmbCountryCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCountryCode.FormattingEnabled = true;
            this.cmbCountryCode.Location = new Point(170, 27);
            this.cmbCountryCode.Margin = new Padding(6);
            this.cmbCountryCode.Name = "cmbCountryCode";
            this.cmbCountryCode.Size = new Size(238, 33);
            this.cmbCountryCode.TabIndex = 2;
            this.cmbCountryCode.SelectedIndexChanged += new EventHandler(this.cmbCountryCode_SelectedIndexChanged);
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new Point(66, 92);
            this.lblCountry.Margin = new Padding(6, 0, 6, 0);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new Size(93, 25);
            this.lblCountry.TabIndex = 1;
            this.lblCountry.Text = "Country:";
            // 
            // frmEditAirports
            // 
            this.AutoScaleDimensions = new SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1474, 1004);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new Padding(4);
            this.Name = "frmEditAirports";
            this.Text = "Airport Editor";
            this.FormClosing += new FormClosingEventHandler(this.frmEditAirports_FormClosing);
            this.Load += new EventHandler(this.frmEditAirports_Load);
            this.Shown += new EventHandler(this.frmEditAirports_Shown);
            this.panel1.ResumeLayout(false);
            this.grpbxFilters.ResumeLayout(false);
            this.grpbxFilters.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
