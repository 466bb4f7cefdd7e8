namespace FlightSimPlanner
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("States", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editAirportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportStaticAirportListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listviewStaticList = new System.Windows.Forms.ListView();
            this.listviewheaderICAO = new System.Windows.Forms.ColumnHeader();
            this.listviewheaderNAME = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbStates = new System.Windows.Forms.ComboBox();
            this.lblOrigin = new System.Windows.Forms.Label();
            this.listViewPlans = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.lblFlightPlans = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.menuStrip1.Size = new System.Drawing.Size(1102, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Image = global::FlightSimPlanner.Properties.Resources.OpenFolder_32x;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(66, 22);
            this.fileToolStripMenuItem.Text = "&Menu";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::FlightSimPlanner.Properties.Resources.Exit_32x;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editAirportsToolStripMenuItem,
            this.exportStaticAirportListToolStripMenuItem,
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Image = global::FlightSimPlanner.Properties.Resources.Tools_32x;
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(64, 22);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // editAirportsToolStripMenuItem
            // 
            this.editAirportsToolStripMenuItem.Image = global::FlightSimPlanner.Properties.Resources.Editor_32x;
            this.editAirportsToolStripMenuItem.Name = "editAirportsToolStripMenuItem";
            this.editAirportsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.editAirportsToolStripMenuItem.Text = "Edit Airports";
            this.editAirportsToolStripMenuItem.Click += new System.EventHandler(this.editAirportsToolStripMenuItem_Click);
            // 
            // exportStaticAirportListToolStripMenuItem
            // 
            this.exportStaticAirportListToolStripMenuItem.Image = global::FlightSimPlanner.Properties.Resources.Save_32x;
            this.exportStaticAirportListToolStripMenuItem.Name = "exportStaticAirportListToolStripMenuItem";
            this.exportStaticAirportListToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.exportStaticAirportListToolStripMenuItem.Text = "Export Static Airport List";
            this.exportStaticAirportListToolStripMenuItem.Click += new System.EventHandler(this.exportStaticAirportListToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = global::FlightSimPlanner.Properties.Resources.Options_32x;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.listviewStaticList);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.listViewPlans);
            this.splitContainer1.Panel2.Controls.Add(this.lblFlightPlans);
            this.splitContainer1.Size = new System.Drawing.Size(1102, 524);
            this.splitContainer1.SplitterDistance = 249;
            this.splitContainer1.TabIndex = 1;
            // 
            // listviewStaticList
            // 
            this.listviewStaticList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listviewStaticList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.listviewheaderICAO,
            this.listviewheaderNAME});
            this.listviewStaticList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listviewStaticList.FullRowSelect = true;
            listViewGroup1.Header = "States";
            listViewGroup1.Name = "listViewGroupStates";
            this.listviewStaticList.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.listviewStaticList.Location = new System.Drawing.Point(0, 55);
            this.listviewStaticList.MultiSelect = false;
            this.listviewStaticList.Name = "listviewStaticList";
            this.listviewStaticList.Size = new System.Drawing.Size(249, 469);
            this.listviewStaticList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listviewStaticList.TabIndex = 0;
            this.listviewStaticList.UseCompatibleStateImageBehavior = false;
            this.listviewStaticList.View = System.Windows.Forms.View.Details;
            this.listviewStaticList.SelectedIndexChanged += new System.EventHandler(this.listviewStaticList_SelectedIndexChanged);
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmbStates);
            this.panel1.Controls.Add(this.lblOrigin);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(249, 55);
            this.panel1.TabIndex = 3;
            // 
            // cmbStates
            // 
            this.cmbStates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStates.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbStates.FormattingEnabled = true;
            this.cmbStates.Location = new System.Drawing.Point(13, 26);
            this.cmbStates.Margin = new System.Windows.Forms.Padding(13);
            this.cmbStates.Name = "cmbStates";
            this.cmbStates.Size = new System.Drawing.Size(221, 21);
            this.cmbStates.Sorted = true;
            this.cmbStates.TabIndex = 2;
            this.cmbStates.SelectedIndexChanged += new System.EventHandler(this.cmbStates_SelectedIndexChanged);
            // 
            // lblOrigin
            // 
            this.lblOrigin.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOrigin.Location = new System.Drawing.Point(0, 0);
            this.lblOrigin.Name = "lblOrigin";
            this.lblOrigin.Size = new System.Drawing.Size(247, 25);
            this.lblOrigin.TabIndex = 1;
            this.lblOrigin.Text = "Origin";
            this.lblOrigin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listViewPlans
            // 
            this.listViewPlans.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewPlans.CheckBoxes = true;
            this.listViewPlans.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.listViewPlans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewPlans.FullRowSelect = true;
            this.listViewPlans.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewPlans.HideSelection = false;
            this.listViewPlans.Location = new System.Drawing.Point(0, 25);
            this.listViewPlans.MultiSelect = false;
            this.listViewPlans.Name = "listViewPlans";
            this.listViewPlans.Size = new System.Drawing.Size(849, 499);
            this.listViewPlans.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewPlans.TabIndex = 1;
            this.listViewPlans.UseCompatibleStateImageBehavior = false;
            this.listViewPlans.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ICAO";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "State";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "City Served";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ICAO";
            this.columnHeader4.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "State";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "City Served";
            this.columnHeader6.Width = 150;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Name";
            this.columnHeader7.Width = 350;
            // 
            // lblFlightPlans
            // 
            this.lblFlightPlans.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlightPlans.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFlightPlans.Location = new System.Drawing.Point(0, 0);
            this.lblFlightPlans.Name = "lblFlightPlans";
            this.lblFlightPlans.Size = new System.Drawing.Size(849, 25);
            this.lblFlightPlans.TabIndex = 2;
            this.lblFlightPlans.Text = "Flight Plans";
            this.lblFlightPlans.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1102, 548);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "frmMain";
            this.Text = "FlightSim Planner";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editAirportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportStaticAirportListToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView listviewStaticList;
        private System.Windows.Forms.ColumnHeader listviewheaderICAO;
        private System.Windows.Forms.ColumnHeader listviewheaderNAME;
        private System.Windows.Forms.ListView listViewPlans;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label lblOrigin;
        private System.Windows.Forms.Label lblFlightPlans;
        private System.Windows.Forms.ComboBox cmbStates;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;


    }
}
