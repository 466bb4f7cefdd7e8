using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace FlightSimPlanner
{
    public partial class frmExportAirportList
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ListViewGroup listViewGroup1 = new ListViewGroup("States", HorizontalAlignment.Left);
            var resources = new ComponentResourceManager(typeof(frmExportAirportList));
            this.toolStripContainer1 = new ToolStripContainer();
            this.splitContainer1 = new SplitContainer();
            this.listviewStaticList = new ListView();
            this.listviewheaderICOA = new ColumnHeader();
            this.listviewheaderNAME = new ColumnHeader();
            this.listboxProgress = new ListBox();
            this.toolStrip1 = new ToolStrip();
            this.btnExportAirports = new ToolStripButton();
            this.lblExportTo = new ToolStripLabel();
            this.txtExportToLocation = new ToolStripTextBox();
            this.tsBtnExportToDirectory = new ToolStripButton();
            this.ProgressBar1 = new ToolStripProgressBar();

            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Margin = new System.Windows.Forms.Padding(6);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(2160, 1101);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Margin = new System.Windows.Forms.Padding(6);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(2160, 1140);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Margin = new Padding(6);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(listviewStaticList);
            this.splitContainer1.Panel2.Controls.Add(listboxProgress);
            this.splitContainer1.Size = new System.Drawing.Size(2160, 1101);
            this.splitContainer1.SplitterDistance = 450;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 0;
            // 
            // listviewStaticList
            // 
            this.listviewStaticList.Columns.AddRange(new ColumnHeader[] {
            this.listviewheaderICOA,
            this.listviewheaderNAME});
            this.listviewStaticList.Dock = DockStyle.Fill;
            listViewGroup1.Header = "States";
            listViewGroup1.Name = "listViewGroupStates";
            this.listviewStaticList.Groups.AddRange(new ListViewGroup[] { listViewGroup1 });
            this.listviewStaticList.Location = new Point(0, 0);
            this.listviewStaticList.Margin = new Padding(6);
            this.listviewStaticList.Name = "listviewStaticList";
            this.listviewStaticList.Size = new Size(450, 1101);
            this.listviewStaticList.TabIndex = 0;
            this.listviewStaticList.UseCompatibleStateImageBehavior = false;
            this.listviewStaticList.View = View.Details;
            // 
            // listviewheaderICOA
            // 
            this.listviewheaderICOA.Text = "ICOA";
            this.listviewheaderICOA.Width = 50;
            // 
            // listviewheaderNAME
            // 
            this.listviewheaderNAME.Text = "Airport Name";
            this.listviewheaderNAME.Width = 350;
            // 
            // listboxProgress
            // 
            this.listboxProgress.Dock = DockStyle.Fill;
            this.listboxProgress.FormattingEnabled = true;
            this.listboxProgress.ItemHeight = 25;
            this.listboxProgress.Location = new Point(0, 0);
            this.listboxProgress.Margin = new Padding(6);
            this.listboxProgress.Name = "listboxProgress";
            this.listboxProgress.Size = new Size(1702, 1101);
            this.listboxProgress.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnExportAirports,
            this.lblExportTo,
            this.txtExportToLocation,
            this.tsBtnExportToDirectory,
            this.ProgressBar1});
            this.toolStrip1.Location = new Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(894, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // btnExportAirports
            // 
            this.btnExportAirports.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnExportAirports.Image = ((Image)(resources.GetObject("btnExportAirports.Image")));
            this.btnExportAirports.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportAirports.Name = "btnExportAirports";
            this.btnExportAirports.Size = new Size(291, 36);
            this.btnExportAirports.Text = "Export Airport List to XML";
            this.btnExportAirports.Click += new System.EventHandler(this.btnExportAirports_Click);
            // 
            // lblExportTo
            // 
            this.lblExportTo.Name = "lblExportTo";
            this.lblExportTo.Padding = new Padding(20, 0, 0, 0);
            this.lblExportTo.Size = new System.Drawing.Size(141, 36);
            this.lblExportTo.Text = "Export To:";
            // 
            // txtExportToLocation
            // 
            this.txtExportToLocation.Name = "txtExportToLocation";
            this.txtExportToLocation.Size = new System.Drawing.Size(200, 39);
            // 
            // tsBtnExportToDirectory
            // 
            this.tsBtnExportToDirectory.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsBtnExportToDirectory.Image = ((Image)(resources.GetObject("tsBtnExportToDirectory.Image")));
            this.tsBtnExportToDirectory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExportToDirectory.Name = "tsBtnExportToDirectory";
            this.tsBtnExportToDirectory.Size = new System.Drawing.Size(34, 36);
            this.tsBtnExportToDirectory.Text = "...";
            this.tsBtnExportToDirectory.Click += new System.EventHandler(this.tsBtnExportToDirectory_Click);
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Padding = new Padding(50, 0, 0, 0);
            this.ProgressBar1.Size = new System.Drawing.Size(150, 36);
            // 
            // frmExportAirportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2160, 1140);
            this.Controls.Add(this.toolStripContainer1);
            this.Margin = new Padding(6);
            this.Name = "frmExportAirportList";
            this.Text = "frmExportAirportList";
            this.Load += new System.EventHandler(frmExportAirportList_Load);
            this.Shown += new System.EventHandler(frmExportAirportList_Shown);

            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private ToolStripContainer toolStripContainer1;
        private SplitContainer splitContainer1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnExportAirports;
        private ToolStripLabel lblExportTo;
        private ToolStripTextBox txtExportToLocation;
        private ToolStripButton tsBtnExportToDirectory;
        private ToolStripProgressBar ProgressBar1;
        private ListView listviewStaticList;
        private ListBox listboxProgress;
        private ColumnHeader listviewheaderICOA;
        private ColumnHeader listviewheaderNAME;
    }
}
