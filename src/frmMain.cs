using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FlightSimPlanner
{
    public partial class frmMain : Form
    {
        #region Variables
        AirportsList theAirports = new AirportsList();
        List<Airport> thePlanList = new List<Airport>();
        Random rnd;
        #endregion
        #region Constructors
        public frmMain()
        {
            // Initialize Components (The Windows Forms Designer Stuff)
            InitializeComponent();
            // Initialize the random number generator that we'll use to pick from the list.
            rnd = new System.Random(DateTime.Now.Millisecond);
        }
        #endregion
        #region Events
        private void editAirportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog isn't disposed when it closes, so the using block
            // disposes it.
            using (frmEditAirports ea = new frmEditAirports())
            {
                ea.ShowDialog();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Set the size of the form based on our settings
            if (Properties.Settings.Default.frmMainSize == new Size(0, 0))
            {
                // If the previous size is 0,0 it hasn't ben run before, set to 80% of screen size.
                int width = (int)Math.Round((Screen.FromControl(this).Bounds.Width * 0.80), 0, MidpointRounding.AwayFromZero);
                int height = (int)Math.Round((Screen.FromControl(this).Bounds.Height * 0.80), 0, MidpointRounding.AwayFromZero);
                this.Size = new Size(width, height);
            }
            else
            {
                // Else use our previous saved size.
                this.Size = Properties.Settings.Default.frmMainSize;
            }

            // Position the form based on our settings
            if (Properties.Settings.Default.frmMainLocation == new Point(0, 0))
            {
                // If the previous locations is 0,0 it hasn't ben run before, set to center.
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                // The form must end up fully on the screen. For example, on a screen 1920 wide, X
                // = 1000 with Width = 1200 overflows by 280, so X becomes 720.
                Point fixLocation = Properties.Settings.Default.frmMainLocation;
                // Check to see if the x is off screen.  Will happen if monitors changed resolutions or...
                if (fixLocation.X <= 0 || fixLocation.X >= Screen.FromControl(this).Bounds.Width)
                {
                    fixLocation.X = 10;
                }

                // Check to see if the y is off screen. " "
                if (fixLocation.Y <= 0 || fixLocation.Y >= Screen.FromControl(this).Bounds.Height)
                {
                    fixLocation.Y = 10;
                }

                // Check to see if the formWidth is off screen, if it is pull it back on.
                if ((fixLocation.X + this.Width) > Screen.FromControl(this).Bounds.Width)
                {
                    int rightEdgePostionLessOneSinceTheScreenIs0based = (fixLocation.X + this.Width) - Screen.FromControl(this).Bounds.Width;
                    // Only fix the position if moving it to the left won't move part of the form off.
                    if ((fixLocation.X - rightEdgePostionLessOneSinceTheScreenIs0based) <= 0)
                    {
                        // The form is wider than the room left of its edge. For example, with X =
                        // 100 and Width = 2000 on a 1920 screen, the overflow is 180 and 100 - 180
                        // <= 0, so X is pinned to 10.
                        fixLocation.X = 10;
                    }
                    else
                    {
                        fixLocation.X -= rightEdgePostionLessOneSinceTheScreenIs0based;
                    }
                }

                // Check to see if the formHeight is off screen, if it is pull it back on.
                if ((fixLocation.Y + this.Height) > Screen.FromControl(this).Bounds.Height)
                {
                    // The same clamp as for width, applied to height.
                    int righBottomPostionLessOneSinceTheScreenIs0based = (fixLocation.Y + this.Height) - Screen.FromControl(this).Bounds.Height;
                    // Only fix the position if moving it up won't move part of the form off.
                    if ((fixLocation.Y - righBottomPostionLessOneSinceTheScreenIs0based) <= 0)
                    {
                        fixLocation.Y = 10;
                    }
                    else
                    {
                        fixLocation.Y -= righBottomPostionLessOneSinceTheScreenIs0based;
                    }
                }

                // Set the position of the form
                this.Location = fixLocation;
            }
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Clear out the combobox so we can fill it with apropriate states (or All).
            cmbStates.Items.Clear();

            // Go get the list of airports.
            List<Airport> thelist = theAirports.GetAirportList();

            // Create our listview items
            ListViewItem lvItem;
            ListViewGroup lvGroup;
            bool groupFound;
            // For each record in the list.
            foreach (Airport a in thelist)
            {
                // Populate the States Combobox
                if (!cmbStates.Items.Contains(String.Compare(a.STATE, "none") == 0 ? "-All States" : a.STATE))
                {
                    // Airports whose state is "none" are listed in the combobox as "-All States".
                    if (String.Compare(a.STATE, "none") == 0)
                    {
                        cmbStates.Items.Add("-All States");
                    }
                    else
                    {
                        cmbStates.Items.Add(a.STATE);
                    }
                }

                // Populate the static list of airports.

                // Create the LVItem.
                lvItem = new ListViewItem(new string[] { a.ICAO, a.NAME });
                // The Airport is kept on the item, and the selection handlers read it back from
                // Tag.
                lvItem.Tag = a;

                // Create the LVGroup based on the States.
                lvGroup = new ListViewGroup();
                lvGroup.Name = a.STATE;
                lvGroup.Header = a.STATE;
                groupFound = false;
                // see if the group has already been added
                foreach (ListViewGroup lg in listviewStaticList.Groups)
                {
                    // Groups are matched by Name (the state), so every airport of one state lands
                    // in a single group.
                    if (lg.Name == lvGroup.Name)
                    {
                        lvGroup = lg;
                        groupFound = true;
                        break;
                    }
                }
                // if not, add it.
                if (!groupFound)
                {
                    listviewStaticList.Groups.Add(lvGroup);
                }
                lvItem.Group = lvGroup;
                // Add the Item to the static list.
                listviewStaticList.Items.Add(lvItem);
            }
            // Set the default value of the combobox
            if (cmbStates.Items.Count > 0)
            {
                // Start on "-All States". Selecting it fires cmbStates_SelectedIndexChanged, which
                // clears and rebuilds the airport list just built above.
                cmbStates.SelectedItem = "-All States";
            }

            // Set the Spiltter
            splitContainer1.SplitterDistance = this.Width / 4;
        }
        /// <summary>
        /// Runs on every close. Load treats a saved 0,0 as never saved.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save the size and position of the form when closing, its normal ones if it is
            // minimized or maximized.
            Properties.Settings.Default.frmMainLocation = this.WindowState == FormWindowState.Normal ? this.Location : this.RestoreBounds.Location;
            Properties.Settings.Default.frmMainSize = this.WindowState == FormWindowState.Normal ? this.Size : this.RestoreBounds.Size;
            Properties.Settings.Default.Save();
        }
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {      
        }
        private void exportStaticAirportListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmExportAirportList fea = new frmExportAirportList())
            {
                fea.ShowDialog();
            }
        }

        private void listviewStaticList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item is selected. The list can also be empty
            // between selections.
            if (listviewStaticList.SelectedItems.Count > 0 && listviewStaticList.SelectedItems[0] != null)
            {
                ListViewItem lvItem = listviewStaticList.SelectedItems[0];
                if (lvItem.Tag is Airport)
                {
                    GenerateFlightOptions((Airport)lvItem.Tag);
                }
            }
        }
        /// <summary>
        /// Rebuilds the airport list for the chosen state. Items.Clear leaves the groups in place,
        /// so they are found by name and reused instead of being added twice.
        /// </summary>
        private void cmbStates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear out the airport list.
            listviewStaticList.Items.Clear();

            // Go get the list of airports.
            List<Airport> thelist = theAirports.GetAirportList();

            // Create our listview items
            ListViewItem lvItem;
            ListViewGroup lvGroup;
            bool groupFound;
            // For each record in the list.
            foreach (Airport a in thelist)
            {
                // "-All States" shows every airport. It is matched by its text, because the sorted
                // combobox passes over the hyphen and need not put it at index 0.
                if ((String.Compare(cmbStates.SelectedItem as string, a.STATE) == 0)
                    || (String.Compare(cmbStates.SelectedItem as string, "-All States") == 0))
                {
                    // Populate the static list of airports.

                    // Create the LVItem.
                    lvItem = new ListViewItem(new string[] { a.ICAO, a.NAME });
                    lvItem.Tag = a;

                    // Create the LVGroup based on the States.
                    lvGroup = new ListViewGroup();
                    lvGroup.Name = a.STATE;
                    lvGroup.Header = a.STATE;
                    groupFound = false;
                    // see if the group has already been added
                    foreach (ListViewGroup lg in listviewStaticList.Groups)
                    {
                        if (lg.Name == lvGroup.Name)
                        {
                            lvGroup = lg;
                            groupFound = true;
                            break;
                        }
                    }
                    // if not, add it.
                    if (!groupFound)
                    {
                        listviewStaticList.Groups.Add(lvGroup);
                    }
                    lvItem.Group = lvGroup;
                    // Add the Item to the static list.
                    listviewStaticList.Items.Add(lvItem);
                }
            }

        }
        #endregion
        #region Functions
        /// <summary>
        /// Replaces the plan list for this origin, sorts it by the saved column and ticks one row
        /// at random. An origin with no destinations leaves the list empty and nothing is picked.
        /// </summary>
        private void GenerateFlightOptions(Airport origin)
        {
            // Clear out the plans list
            listViewPlans.Items.Clear();

            FlightPlans fp = new FlightPlans();
            // thePlanList is replaced, not added to, each time an origin is picked.
            thePlanList = fp.GetFlightPlans(origin);

            // Sort the list
            thePlanList = SortPlanList(thePlanList);

            // For each item in the list, add it to the Planlist ListView.
            foreach (Airport a in thePlanList)
            {
                // Populate the List ListView.
                ListViewItem lvi = new ListViewItem(new string[] { origin.ICAO, 
                                                        origin.STATE, 
                                                        origin.CITY, 
                                                        a.ICAO, 
                                                        a.STATE, 
                                                        a.CITY,
                                                        a.NAME });
                listViewPlans.Items.Add(lvi);
            }
            // if any records in our list, select and show one
            if (listViewPlans.Items.Count > 0)
            {
                // Sort runs before the index is picked, so the index refers to the row as it is
                // finally shown.
                listViewPlans.Sort();
                listViewPlans.SelectedItems.Clear();
                // Next's upper bound is exclusive, so the index is always within 0 to Count - 1.
                // Only the last draw is used.
                int itemNumber = rnd.Next(0, listViewPlans.Items.Count);
                // Here we get our 6 randoms to make it truly random.
                for (int i = 1; i <= 5; i++)
                {
                    itemNumber = rnd.Next(0, listViewPlans.Items.Count);
                }
                listViewPlans.Items[itemNumber].Selected = true;
                // Checked ticks the box of the chosen flight, and TopItem scrolls it into view.
                listViewPlans.Items[itemNumber].Checked = true;
                listViewPlans.Items[itemNumber].Focused = true;
                listViewPlans.TopItem = listViewPlans.Items[itemNumber];
            }
        }
        /// <summary>
        /// Returns a new sorted list and leaves the input as it was. OrderBy is stable, so airports
        /// with equal keys keep the order they came in. Any setting value outside the four cases
        /// sorts by state.
        /// </summary>
        private List<Airport> SortPlanList(List<Airport> thePlanList)
        {
            // Sort the list based upon our current settings.
            // Get our settings.
            FlightPlanColumns colSort = (FlightPlanColumns)Properties.Settings.Default.FlightPlanSortCol;

            switch (colSort)
            {
                case FlightPlanColumns.DestinationCity:
                    return thePlanList.OrderBy(a => a.CITY).ToList();
                case FlightPlanColumns.DestinationICAO:
                    return thePlanList.OrderBy(a => a.ICAO).ToList();
                case FlightPlanColumns.DestinationName:
                    return thePlanList.OrderBy(a => a.NAME).ToList();
                case FlightPlanColumns.DestinationState:
                    return thePlanList.OrderBy(a => a.STATE).ToList();
                default:
                    return thePlanList.OrderBy(a => a.STATE).ToList();
            }
        }
        #endregion

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmOptions fo = new frmOptions())
            {
                // Upper left corner
                fo.Location = this.PointToScreen(new Point(0,0));
                // If reading the saved column throws, the dialog starts on DestinationState.
                try { fo.SortColumn = (FlightPlanColumns)Properties.Settings.Default.FlightPlanSortCol; }
                catch { fo.SortColumn = FlightPlanColumns.DestinationState; };
                if (fo.ShowDialog() == DialogResult.OK)
                {
                    // If changed, save and regenerate the flight Plan list.
                    if (Properties.Settings.Default.FlightPlanSortCol != (int)fo.SortColumn)
                    {
                        Properties.Settings.Default.FlightPlanSortCol = (int)fo.SortColumn;
                        Properties.Settings.Default.Save();
                        // Check to see if an airport is selected and regenerate the list.
                        if (listviewStaticList.SelectedItems.Count > 0 && listviewStaticList.SelectedItems[0] != null)
                        {
                            ListViewItem lvItem = listviewStaticList.SelectedItems[0];
                            if (lvItem.Tag is Airport)
                            {
                                this.GenerateFlightOptions((Airport)lvItem.Tag);
                            }
                        }
                    }
                }
            }
        }

    }
}
