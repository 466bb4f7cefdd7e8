using System;
using System.Windows.Forms;

namespace FlightSimPlanner
{
    public partial class frmOptions : Form
    {
        #region Constructors
        public frmOptions()
        {
            // Initialize Components (The Windows Forms Designer Stuff)
            InitializeComponent();
            // Fill the combobox in FlightPlanColumns order, so each item's index is its value.
            foreach (FlightPlanColumns column in Enum.GetValues(typeof(FlightPlanColumns)))
            {
                this.cmbSortColumn.Items.Add(column);
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// The column the flight plans are sorted by. Setting a value outside FlightPlanColumns
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public FlightPlanColumns SortColumn
        {
            get { return (FlightPlanColumns)this.cmbSortColumn.SelectedIndex; }
            set { this.cmbSortColumn.SelectedIndex = (int)value; }
        }
        #endregion
    }
}
