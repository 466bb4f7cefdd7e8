/*
 * Tests the main window through its private controls: the state filter on the origin list, the
 * flight plans built when an origin is picked, the sort order stored in the settings and chosen in
 * the Options dialog, and the window's saved size and position. Settings.Default is one shared
 * instance, so each test sets the values it depends on before building frmMain. Options are
 * answered by a timer that finds the open dialog, since the menu handler does not return while the
 * dialog is up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FlightSimPlanner.Tests
{
    public class frmMainTests
    {
        static List<Airport> Origins(frmMain main)
        {
            // Each origin row's Tag holds its Airport.
            return Reflect.Get<ListView>(main, "listviewStaticList").Items.Cast<ListViewItem>().Select(i => (Airport)i.Tag).ToList();
        }

        static void PickOrigin(frmMain main, string icao)
        {
            Reflect.Get<ListView>(main, "listviewStaticList").Items.Cast<ListViewItem>().Single(i => i.Text == icao).Selected = true;
        }

        static List<string> PlanColumn(frmMain main, int column)
        {
            // As the tests read them, columns 0 to 2 repeat the origin's ICAO, state and city,
            // column 4 holds the destination state and column 5 the destination city.
            return Reflect.Get<ListView>(main, "listViewPlans").Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToList();
        }

        static void AssertSorted(List<string> values)
        {
            // OrderBy uses the default culture's string comparison, so the list must be sorted the
            // same way.
            Assert.Equal(values.OrderBy(v => v).ToList(), values);
        }

        /// <summary>
        /// Runs Tools > Options and answers the dialog once it is open.
        /// </summary>
        static void ChooseInOptions(frmMain main, FlightPlanColumns column, bool ok)
        {
            using (Timer timer = new Timer { Interval = 50 })
            {
                // WinForms timer ticks run on this thread's message loop, so they can reach the
                // dialog while the click handler is still showing it.
                timer.Tick += (s, e) =>
                {
                    frmOptions options = Application.OpenForms.OfType<frmOptions>().FirstOrDefault();
                    if (options != null)
                    {
                        // Stopped first so a later tick does not answer a dialog that is already
                        // closing.
                        timer.Stop();
                        options.SortColumn = column;
                        (ok ? options.AcceptButton : options.CancelButton).PerformClick();
                    }
                };
                timer.Start();
                Reflect.Call(main, "optionsToolStripMenuItem_Click", main, EventArgs.Empty);
            }
        }

        [Fact]
        public void StateFilter_ListsTheChosenStateOrAllStates()
        {
            List<Airport> airports = new AirportsList().GetAirportList();
            using (frmMain main = Reflect.Show(new frmMain()))
            {
                ComboBox states = Reflect.Get<ComboBox>(main, "cmbStates");
                // The filter starts on -All States, which lists every airport.
                Assert.Equal("-All States", states.SelectedItem);
                Assert.Equal(airports.Count, Origins(main).Count);
                Assert.Equal(airports.Select(a => a.STATE).Distinct().Count(), states.Items.Count);

                states.SelectedItem = "Alabama";
                Assert.Equal(airports.Count(a => a.STATE == "Alabama"), Origins(main).Count);
                Assert.All(Origins(main), a => Assert.Equal("Alabama", a.STATE));

                states.SelectedItem = "-All States";
                Assert.Equal(airports.Count, Origins(main).Count);
            }
        }

        [Fact]
        public void Origin_FillsThePlansWithOneTicked()
        {
            // Set before the form is built, so the plans come sorted by destination state.
            Properties.Settings.Default.FlightPlanSortCol = (int)FlightPlanColumns.DestinationState;
            using (frmMain main = Reflect.Show(new frmMain()))
            {
                PickOrigin(main, "KBNA");

                ListView plans = Reflect.Get<ListView>(main, "listViewPlans");
                // Every plan row starts with the origin's ICAO, state and city.
                Assert.All(plans.Items.Cast<ListViewItem>(), i => Assert.Equal(new[] { "KBNA", "Tennessee", "Nashville" }, i.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text)));
                Assert.Contains("Memphis", PlanColumn(main, 5));
                // Exactly one plan is ticked.
                Assert.Single(plans.CheckedItems.Cast<ListViewItem>());
                AssertSorted(PlanColumn(main, 4));
            }
        }

        [Fact]
        public void Options_RegeneratesThePlansInTheChosenOrder()
        {
            Properties.Settings.Default.FlightPlanSortCol = (int)FlightPlanColumns.DestinationState;
            using (frmMain main = Reflect.Show(new frmMain()))
            {
                // By state, the other Florida airports keep the catalogue's order: Orlando, Tampa, Jacksonville.
                PickOrigin(main, "KMIA");
                List<string> byState = PlanColumn(main, 3);

                // Cancel must leave both the stored setting and the shown plans unchanged.
                ChooseInOptions(main, FlightPlanColumns.DestinationCity, false);
                Assert.Equal((int)FlightPlanColumns.DestinationState, Properties.Settings.Default.FlightPlanSortCol);
                Assert.Equal(byState, PlanColumn(main, 3));

                // OK stores the new column and rebuilds the plans sorted by destination city.
                ChooseInOptions(main, FlightPlanColumns.DestinationCity, true);
                Assert.Equal((int)FlightPlanColumns.DestinationCity, Properties.Settings.Default.FlightPlanSortCol);
                AssertSorted(PlanColumn(main, 5));
            }
        }

        [Fact]
        public void SortSettingOutsideTheFour_SortsByState()
        {
            // 9 is no FlightPlanColumns value; the plans must then sort by destination state,
            // column 4.
            Properties.Settings.Default.FlightPlanSortCol = 9;
            using (frmMain main = Reflect.Show(new frmMain()))
            {
                PickOrigin(main, "KBNA");
                AssertSorted(PlanColumn(main, 4));
            }
        }

        [Fact]
        public void Restart_KeepsTheWindowsSizeAndPosition()
        {
            // Empty size and location stand for a window with no saved bounds.
            Properties.Settings.Default.frmMainSize = Size.Empty;
            Properties.Settings.Default.frmMainLocation = Point.Empty;
            using (frmMain main = Reflect.Show(new frmMain()))
            {
                main.SetBounds(60, 40, 500, 400);
                // Closing must store the bounds so the next window restores them.
                main.Close();
            }
            using (frmMain main = Reflect.Show(new frmMain()))
            {
                Assert.Equal(new Rectangle(60, 40, 500, 400), main.Bounds);
            }
        }

        [Fact]
        public void Start_PullsASavedLocationBackOnScreen()
        {
            Properties.Settings.Default.frmMainSize = new Size(400, 300);
            // A saved location far off every screen must come back to 10, 10.
            Properties.Settings.Default.frmMainLocation = new Point(50000, 50000);
            using (frmMain main = Reflect.Show(new frmMain()))
            {
                Assert.Equal(new Point(10, 10), main.Location);
            }
        }
    }
}
