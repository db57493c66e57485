/*
 * Lets the user pick a hand-history database and the filters for a graph, and saves or loads those
 * filters as a single text line. Initalize reads the registry to find the default database. It
 * builds either a PostgreSQL or a Jet OLE DB connection string, hands it to the parent EKGGraph
 * form to open, then fills the users, limits and sites list boxes with queries for that database
 * type. Event handlers keep the radio buttons, the X axis and the select-all boxes consistent with
 * each other. Saving writes 30 pipe-separated fields, including state of the parent's
 * other-filters and starting-hands dialogs, and loading parses them back by the same positions.
 */
namespace PokerEKG.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.Common;
	using System.Data.OleDb;
	using System.IO;
	using Npgsql;
	using Microsoft.Win32;
	using System.Globalization;
	
	/// <summary>
	/// Every member that touches ParentForm casts it to EKGGraph, so the control works only when
	/// hosted on that form; on another form the cast throws InvalidCastException, and with no form
	/// at all the member access throws NullReferenceException.
	/// </summary>
	public class EKGFilterControl : System.Windows.Forms.UserControl
	{
		//*****  Forms and Controls  *****//
		private SelectDB selectDB = new SelectDB();
		/// <summary>
		/// Per-index selection snapshots of the three list boxes, filled by SetSelections and set
		/// back to null by ResetSelections, so they are null except between those two calls.
		/// </summary>
		private bool[] iUsers;
		private bool[] iLimits;
		private bool[] iSites;

		//*****  Database Variables  *****//
		private string strDBName = "";
		/// <summary>
		/// Holds the registry DSN value; a "PTP" prefix selects PostgreSQL, anything else,
		/// including the initial empty string, selects Jet.
		/// </summary>
		private string strDSN = "";
		private string strDBDescription = "";
		/// <summary>
		/// Server, user and password come from values on the parent registry key and are filled
		/// only on the PostgreSQL path.
		/// </summary>
		private string strDBServer = "";
		private string strDBUser = "";
		private string strDBPass = "";
		/// <summary>
		/// The connection string most recently built, passed to the parent's GetConnection.
		/// </summary>
		private string connstring = "";
		/// <summary>
		/// Subkey name such as 2DB3, set by the Change Database handler and read by GetDB.
		/// </summary>
		private string strDBRegName = "";

		//*****  Database Objects  *****//
		private Npgsql.NpgsqlCommand command;
		private Npgsql.NpgsqlDataReader dReader;
		private Npgsql.NpgsqlDataAdapter DataAdapter;
		/// <summary>
		/// OLE DB counterparts used by the Access refreshes; those methods declare their own local
		/// adapters.
		/// </summary>
		private System.Data.OleDb.OleDbCommand oleCommand;
		private System.Data.OleDb.OleDbDataReader oleDReader;
		private System.Data.OleDb.OleDbDataAdapter oleDataAdapter;

		//*****  Controls  *****//
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblDBDescription;
		/// <summary>
		/// Despite the lbl prefix these three are list boxes in MultiExtended selection mode, and
		/// they are public, so code outside the control can reach them.
		/// </summary>
		public System.Windows.Forms.ListBox lblLimits;
		public System.Windows.Forms.ListBox lblSites;
		public System.Windows.Forms.ListBox lblUsers;
		public System.Windows.Forms.ComboBox cbGraphType;
		public System.Windows.Forms.ComboBox cbXAxis;
		public System.Windows.Forms.ComboBox cbYAxis;
		/// <summary>
		/// The three radio buttons sit directly in this control, so WinForms treats them as one
		/// group; rbAllHands starts checked.
		/// </summary>
		public System.Windows.Forms.RadioButton rbAllHands;
		public System.Windows.Forms.RadioButton rbDateRange;
		public System.Windows.Forms.RadioButton rbHands;
		/// <summary>
		/// Starts disabled, is enabled only while rbHands is checked, and accepts values up to
		/// 500000.
		/// </summary>
		public System.Windows.Forms.NumericUpDown nupHands;
		public System.Windows.Forms.DateTimePicker dtpStartDate;
		public System.Windows.Forms.DateTimePicker dtpEndDate;
		/// <summary>
		/// Both date check boxes start checked but disabled, and are enabled only in date-range
		/// mode.
		/// </summary>
		public System.Windows.Forms.CheckBox cbStartDate;
		public System.Windows.Forms.CheckBox cbEndDate;
		private System.Windows.Forms.Button btnGraph;
		private System.Windows.Forms.CheckBox cbSelectUsers;
		private System.Windows.Forms.CheckBox cbSelectLimits;
		private System.Windows.Forms.CheckBox cbSelectSites;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label lblStartingHands;
		private System.Windows.Forms.Label lblOtherFilters;
		private System.Windows.Forms.Button btnOtherFilters;
		private System.Windows.Forms.Button btnSaveSettings;
		private System.Windows.Forms.Button btnLoadSettings;
		private System.Windows.Forms.Label label8;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only the controls are built here; data loading waits for Initalize because ParentForm is
		/// still null until the control is placed on a form.
		/// </summary>
		public EKGFilterControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null here and only the
				// base disposal does work.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cbGraphType = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cbXAxis = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.cbYAxis = new System.Windows.Forms.ComboBox();
			this.button1 = new System.Windows.Forms.Button();
			this.cbSelectUsers = new System.Windows.Forms.CheckBox();
			this.cbSelectLimits = new System.Windows.Forms.CheckBox();
			this.cbSelectSites = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblDBDescription = new System.Windows.Forms.Label();
			this.lblUsers = new System.Windows.Forms.ListBox();
			this.lblLimits = new System.Windows.Forms.ListBox();
			this.lblSites = new System.Windows.Forms.ListBox();
			this.rbAllHands = new System.Windows.Forms.RadioButton();
			this.rbDateRange = new System.Windows.Forms.RadioButton();
			this.rbHands = new System.Windows.Forms.RadioButton();
			this.nupHands = new System.Windows.Forms.NumericUpDown();
			this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
			this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
			this.cbStartDate = new System.Windows.Forms.CheckBox();
			this.cbEndDate = new System.Windows.Forms.CheckBox();
			this.btnGraph = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.lblStartingHands = new System.Windows.Forms.Label();
			this.lblOtherFilters = new System.Windows.Forms.Label();
			this.btnOtherFilters = new System.Windows.Forms.Button();
			this.btnSaveSettings = new System.Windows.Forms.Button();
			this.btnLoadSettings = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.nupHands)).BeginInit();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(16, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "Users:";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(16, 216);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 16);
			this.label3.TabIndex = 6;
			this.label3.Text = "Limits:";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(16, 344);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 16);
			this.label4.TabIndex = 8;
			this.label4.Text = "Sites:";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(592, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 16);
			this.label5.TabIndex = 9;
			this.label5.Text = "Graph Type:";
			// 
			// cbGraphType
			// 
			this.cbGraphType.Items.AddRange(new object[] {
															 "Line",
															 "Area",
															 "Bar"});
			this.cbGraphType.Location = new System.Drawing.Point(688, 72);
			this.cbGraphType.Name = "cbGraphType";
			this.cbGraphType.Size = new System.Drawing.Size(121, 21);
			this.cbGraphType.TabIndex = 10;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(592, 120);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 16);
			this.label6.TabIndex = 11;
			this.label6.Text = "X-Axis:";
			// 
			// cbXAxis
			// 
			this.cbXAxis.Items.AddRange(new object[] {
														  "Hand",
														  "Date",
														  "Session"});
			this.cbXAxis.Location = new System.Drawing.Point(688, 112);
			this.cbXAxis.Name = "cbXAxis";
			this.cbXAxis.Size = new System.Drawing.Size(121, 21);
			this.cbXAxis.TabIndex = 12;
			this.cbXAxis.SelectedIndexChanged += new System.EventHandler(this.cbXAxis_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(592, 160);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(64, 16);
			this.label7.TabIndex = 13;
			this.label7.Text = "Y-Axis";
			// 
			// cbYAxis
			// 
			this.cbYAxis.Items.AddRange(new object[] {
														  "Big Bet",
														  "Total Amount",
														  "BB/100"});
			this.cbYAxis.Location = new System.Drawing.Point(688, 152);
			this.cbYAxis.Name = "cbYAxis";
			this.cbYAxis.Size = new System.Drawing.Size(121, 21);
			this.cbYAxis.TabIndex = 14;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(400, 32);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(128, 23);
			this.button1.TabIndex = 15;
			this.button1.Text = "Change Database";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// cbSelectUsers
			// 
			this.cbSelectUsers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbSelectUsers.Location = new System.Drawing.Point(8, 152);
			this.cbSelectUsers.Name = "cbSelectUsers";
			this.cbSelectUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbSelectUsers.Size = new System.Drawing.Size(88, 24);
			this.cbSelectUsers.TabIndex = 16;
			this.cbSelectUsers.Text = "Select All";
			this.cbSelectUsers.CheckedChanged += new System.EventHandler(this.cbSelectUsers_CheckedChanged);
			// 
			// cbSelectLimits
			// 
			this.cbSelectLimits.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbSelectLimits.Location = new System.Drawing.Point(8, 288);
			this.cbSelectLimits.Name = "cbSelectLimits";
			this.cbSelectLimits.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbSelectLimits.Size = new System.Drawing.Size(88, 24);
			this.cbSelectLimits.TabIndex = 17;
			this.cbSelectLimits.Text = "Select All";
			this.cbSelectLimits.CheckedChanged += new System.EventHandler(this.cbSelectLimits_CheckedChanged);
			// 
			// cbSelectSites
			// 
			this.cbSelectSites.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbSelectSites.Location = new System.Drawing.Point(8, 416);
			this.cbSelectSites.Name = "cbSelectSites";
			this.cbSelectSites.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbSelectSites.Size = new System.Drawing.Size(88, 24);
			this.cbSelectSites.TabIndex = 18;
			this.cbSelectSites.Text = "Select All";
			this.cbSelectSites.CheckedChanged += new System.EventHandler(this.cbSelectSites_CheckedChanged);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 19;
			this.label1.Text = "Database:";
			// 
			// lblDBDescription
			// 
			this.lblDBDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDBDescription.Location = new System.Drawing.Point(136, 32);
			this.lblDBDescription.Name = "lblDBDescription";
			this.lblDBDescription.Size = new System.Drawing.Size(256, 40);
			this.lblDBDescription.TabIndex = 20;
			// 
			// lblUsers
			// 
			this.lblUsers.Location = new System.Drawing.Point(136, 80);
			this.lblUsers.Name = "lblUsers";
			this.lblUsers.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lblUsers.Size = new System.Drawing.Size(208, 95);
			this.lblUsers.TabIndex = 21;
			// 
			// lblLimits
			// 
			this.lblLimits.Location = new System.Drawing.Point(136, 216);
			this.lblLimits.Name = "lblLimits";
			this.lblLimits.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lblLimits.Size = new System.Drawing.Size(208, 95);
			this.lblLimits.TabIndex = 22;
			// 
			// lblSites
			// 
			this.lblSites.Location = new System.Drawing.Point(136, 344);
			this.lblSites.Name = "lblSites";
			this.lblSites.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lblSites.Size = new System.Drawing.Size(208, 95);
			this.lblSites.TabIndex = 23;
			// 
			// rbAllHands
			// 
			this.rbAllHands.Checked = true;
			this.rbAllHands.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbAllHands.Location = new System.Drawing.Point(592, 208);
			this.rbAllHands.Name = "rbAllHands";
			this.rbAllHands.Size = new System.Drawing.Size(136, 24);
			this.rbAllHands.TabIndex = 24;
			this.rbAllHands.TabStop = true;
			this.rbAllHands.Text = "Display All Hands";
			// 
			// rbDateRange
			// 
			this.rbDateRange.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbDateRange.Location = new System.Drawing.Point(592, 256);
			this.rbDateRange.Name = "rbDateRange";
			this.rbDateRange.TabIndex = 25;
			this.rbDateRange.Text = "Date Range";
			this.rbDateRange.CheckedChanged += new System.EventHandler(this.rbDateRange_CheckedChanged);
			// 
			// rbHands
			// 
			this.rbHands.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbHands.Location = new System.Drawing.Point(592, 232);
			this.rbHands.Name = "rbHands";
			this.rbHands.Size = new System.Drawing.Size(128, 24);
			this.rbHands.TabIndex = 26;
			this.rbHands.Text = "Last # Of Hands";
			this.rbHands.CheckedChanged += new System.EventHandler(this.rbHands_CheckedChanged);
			// 
			// nupHands
			// 
			this.nupHands.Enabled = false;
			this.nupHands.Location = new System.Drawing.Point(728, 232);
			this.nupHands.Maximum = new System.Decimal(new int[] {
																	 500000,
																	 0,
																	 0,
																	 0});
			this.nupHands.Name = "nupHands";
			this.nupHands.Size = new System.Drawing.Size(136, 20);
			this.nupHands.TabIndex = 27;
			// 
			// dtpStartDate
			// 
			this.dtpStartDate.Enabled = false;
			this.dtpStartDate.Location = new System.Drawing.Point(632, 312);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.TabIndex = 28;
			// 
			// dtpEndDate
			// 
			this.dtpEndDate.Enabled = false;
			this.dtpEndDate.Location = new System.Drawing.Point(632, 368);
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.TabIndex = 29;
			// 
			// cbStartDate
			// 
			this.cbStartDate.Checked = true;
			this.cbStartDate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbStartDate.Enabled = false;
			this.cbStartDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbStartDate.Location = new System.Drawing.Point(632, 288);
			this.cbStartDate.Name = "cbStartDate";
			this.cbStartDate.Size = new System.Drawing.Size(168, 24);
			this.cbStartDate.TabIndex = 30;
			this.cbStartDate.Text = "Use Start Date";
			// 
			// cbEndDate
			// 
			this.cbEndDate.Checked = true;
			this.cbEndDate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbEndDate.Enabled = false;
			this.cbEndDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbEndDate.Location = new System.Drawing.Point(632, 344);
			this.cbEndDate.Name = "cbEndDate";
			this.cbEndDate.Size = new System.Drawing.Size(168, 24);
			this.cbEndDate.TabIndex = 31;
			this.cbEndDate.Text = "Use End Date";
			// 
			// btnGraph
			// 
			this.btnGraph.Location = new System.Drawing.Point(416, 248);
			this.btnGraph.Name = "btnGraph";
			this.btnGraph.Size = new System.Drawing.Size(104, 23);
			this.btnGraph.TabIndex = 32;
			this.btnGraph.Text = "Graph";
			this.btnGraph.Click += new System.EventHandler(this.btnGraph_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(16, 464);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(96, 23);
			this.button2.TabIndex = 34;
			this.button2.Text = "Starting Hands";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// lblStartingHands
			// 
			this.lblStartingHands.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStartingHands.Location = new System.Drawing.Point(136, 472);
			this.lblStartingHands.Name = "lblStartingHands";
			this.lblStartingHands.Size = new System.Drawing.Size(200, 16);
			this.lblStartingHands.TabIndex = 35;
			this.lblStartingHands.Text = "All Hands";
			// 
			// lblOtherFilters
			// 
			this.lblOtherFilters.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOtherFilters.Location = new System.Drawing.Point(136, 512);
			this.lblOtherFilters.Name = "lblOtherFilters";
			this.lblOtherFilters.Size = new System.Drawing.Size(200, 16);
			this.lblOtherFilters.TabIndex = 37;
			this.lblOtherFilters.Text = "Default";
			// 
			// btnOtherFilters
			// 
			this.btnOtherFilters.Location = new System.Drawing.Point(16, 504);
			this.btnOtherFilters.Name = "btnOtherFilters";
			this.btnOtherFilters.Size = new System.Drawing.Size(96, 23);
			this.btnOtherFilters.TabIndex = 36;
			this.btnOtherFilters.Text = "Other Filters";
			this.btnOtherFilters.Click += new System.EventHandler(this.btnOtherFilters_Click);
			// 
			// btnSaveSettings
			// 
			this.btnSaveSettings.Location = new System.Drawing.Point(416, 464);
			this.btnSaveSettings.Name = "btnSaveSettings";
			this.btnSaveSettings.Size = new System.Drawing.Size(104, 23);
			this.btnSaveSettings.TabIndex = 38;
			this.btnSaveSettings.Text = "Save Settings";
			this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
			// 
			// btnLoadSettings
			// 
			this.btnLoadSettings.Location = new System.Drawing.Point(416, 504);
			this.btnLoadSettings.Name = "btnLoadSettings";
			this.btnLoadSettings.Size = new System.Drawing.Size(104, 23);
			this.btnLoadSettings.TabIndex = 39;
			this.btnLoadSettings.Text = "Load Settings";
			this.btnLoadSettings.Click += new System.EventHandler(this.btnLoadSettings_Click);
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Verdana", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.Location = new System.Drawing.Point(528, 472);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(384, 16);
			this.label8.TabIndex = 40;
			this.label8.Text = "*Do not overwrite your Player Search settings.  Save as a different file name.";
			// 
			// EKGFilterControl
			// 
			this.Controls.Add(this.label8);
			this.Controls.Add(this.btnLoadSettings);
			this.Controls.Add(this.btnSaveSettings);
			this.Controls.Add(this.lblOtherFilters);
			this.Controls.Add(this.btnOtherFilters);
			this.Controls.Add(this.lblStartingHands);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.btnGraph);
			this.Controls.Add(this.cbEndDate);
			this.Controls.Add(this.cbStartDate);
			this.Controls.Add(this.dtpEndDate);
			this.Controls.Add(this.dtpStartDate);
			this.Controls.Add(this.nupHands);
			this.Controls.Add(this.rbHands);
			this.Controls.Add(this.rbDateRange);
			this.Controls.Add(this.rbAllHands);
			this.Controls.Add(this.lblSites);
			this.Controls.Add(this.lblLimits);
			this.Controls.Add(this.lblUsers);
			this.Controls.Add(this.lblDBDescription);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbSelectSites);
			this.Controls.Add(this.cbSelectLimits);
			this.Controls.Add(this.cbSelectUsers);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.cbYAxis);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.cbXAxis);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.cbGraphType);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Name = "EKGFilterControl";
			this.Size = new System.Drawing.Size(928, 552);
			this.Leave += new System.EventHandler(this.EKGFilterControl_Leave);
			((System.ComponentModel.ISupportInitialize)(this.nupHands)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Must run after the control is on its EKGGraph form. It selects the first item of each
		/// combo box, then connects to the default database and fills the lists.
		/// </summary>
		public void Initalize()
		{
			cbGraphType.SelectedIndex = 0;
			// Setting index 0 raises cbXAxis_SelectedIndexChanged, which does nothing for the Hand
			// axis.
			cbXAxis.SelectedIndex = 0;
			cbYAxis.SelectedIndex = 0;

			LoadForm();
		}

		/// <summary>
		/// GetDefaultDB runs first because it sets the parent's bIsAccessDB flag, which the branch
		/// below reads to pick the query dialect and connection.
		/// </summary>
		private void LoadForm()
		{
			// Get Default Database
			GetDefaultDB();

			// Populate list boxes
			if(((EKGGraph)this.ParentForm).bIsAccessDB)
			{
				// The Access refreshes query through the parent's oleConn.
				RefreshAccessUsers();
				RefreshAccessLimits();
				RefreshAccessSites();
			}
			else
			{
				// The PostgreSQL refreshes query through the parent's PostGresConnection.
				RefreshPostSqlUsers();
				RefreshPostSqlLimits();
				RefreshPostSqlSites();
			}		
		}

		/// <summary>
		/// Walks numbered subkeys 2DB1, 2DB2 and so on until one has Default equal to "1" or a
		/// subkey is missing. For example, if 2DB1 is not default and 2DB2 is, i becomes 2 and 2DB2
		/// is opened; the next pass matches and breaks. If no subkey is default, strDSN and
		/// strDBName keep their earlier values. With nothing set before, that is the empty string,
		/// which takes the Jet branch.
		/// </summary>
		private void GetDefaultDB()
		{
			// i names the key opened at the end of each pass: it is incremented before the next
			// OpenSubKey, so numbering continues from 2DB1.
			int i = 1;
			RegistryKey r = Registry.LocalMachine;
			r = r.OpenSubKey("SOFTWARE\\PTrack\\2DB1", false);

			// Set Default Database
			while(r != null)
			{
				i++;
				// Default is compared as the string "1". There is no try block here, so a subkey
				// lacking one of these values throws NullReferenceException out to the caller of
				// Initalize.
				if(r.GetValue("Default").ToString() == "1")
				{
					strDBName = r.GetValue("Filename").ToString();
					strDSN = r.GetValue("DSN").ToString();
					strDBDescription = r.GetValue("Description").ToString();

					// The description shown is the one from the matching subkey.
					lblDBDescription.Text = strDBDescription;
					break;
				}
				// r was reassigned to the subkey, so the search restarts from LocalMachine for
				// each numbered key.
				r = Registry.LocalMachine;
				r = r.OpenSubKey("SOFTWARE\\PTrack\\2DB"+i.ToString(), false);
			}

			// Set connection string
			if(strDSN.StartsWith("PTP"))
			{
				((EKGGraph)this.ParentForm).bIsAccessDB = false;
				// Server and login values live on the parent key and are shared by every
				// PostgreSQL database entry; only the database name differs per subkey.
				r = Registry.LocalMachine;
				r = r.OpenSubKey("SOFTWARE\\PTrack", false);
				strDBServer = r.GetValue("PSQLSERVER").ToString();
				strDBUser = r.GetValue("PSQLUID").ToString();
				strDBPass = r.GetValue("PSQLPWD").ToString();
				// For example, server value "localhost", user "u" and Filename "hh" give
				// "Server=localhost;User Id=u;Password=…;Database=hh".
				connstring = "Server="+strDBServer+";User Id="+strDBUser+";Password="+strDBPass+";Database="+strDBName;
			}
			else
			{
				((EKGGraph)this.ParentForm).bIsAccessDB = true;
				// strDBName is quoted as the Data Source file for the Jet 4.0 provider, and
				// Mode=Share Deny None lets other processes open the same file while it is
				// connected.
				connstring = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=0;Jet OLEDB:Database Password=;Data Source=\"" + strDBName + "\";Password=;Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False";
			}
			((EKGGraph)this.ParentForm).GetConnection(connstring);
			((EKGGraph)this.ParentForm).OpenConnection();
		}

		/// <summary>
		/// Same connection setup as GetDefaultDB, but for the subkey named by strDBRegName and
		/// without the search. It returns false when any step throws, including a missing registry
		/// value or a failure to open the connection, and true otherwise.
		/// </summary>
		private bool GetDB()
		{
			RegistryKey r = Registry.LocalMachine;
			// A missing subkey leaves r null; the block below is then skipped and the previous
			// database's DSN and file name are used to reconnect.
			r = r.OpenSubKey("SOFTWARE\\PTrack\\"+strDBRegName, false);
			try
			{
				if(r != null)
				{
					strDBName = r.GetValue("Filename").ToString();
					strDSN = r.GetValue("DSN").ToString();
					strDBDescription = r.GetValue("Description").ToString();
					lblDBDescription.Text = strDBDescription;
				}
				// When the default search found nothing and no key was read here, strDSN is the
				// empty string and the Jet branch is taken.
				if(strDSN.StartsWith("PTP"))
				{
					((EKGGraph)this.ParentForm).bIsAccessDB = false;
					r = Registry.LocalMachine;
					r = r.OpenSubKey("SOFTWARE\\PTrack", false);
					strDBServer = r.GetValue("PSQLSERVER").ToString();
					strDBUser = r.GetValue("PSQLUID").ToString();
					strDBPass = r.GetValue("PSQLPWD").ToString();
					connstring = "Server="+strDBServer+";User Id="+strDBUser+";Password="+strDBPass+";Database="+strDBName;
				}
				else
				{
					((EKGGraph)this.ParentForm).bIsAccessDB = true;
					connstring = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=0;Jet OLEDB:Database Password=;Data Source=\"" + strDBName + "\";Password=;Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False";
				}
				((EKGGraph)this.ParentForm).GetConnection(connstring);
				((EKGGraph)this.ParentForm).OpenConnection();
			}
			catch
			{
				// Exceptions are swallowed here; the caller sees only the false result and then
				// empties the lists.
				return false;
			}
			return true;
		}

		/// <summary>
		/// Fills the users list with the current player, read from the prefs row with key 'RP',
		/// together with every player whose alias_id points at that player.
		/// </summary>
		private void RefreshPostSqlUsers()
		{
			int iCurrentUserID = 0;
			string sSQL = "";

			// Get the current user
			sSQL = "Select pref_value from prefs where pref_key = 'RP'";
			command = new Npgsql.NpgsqlCommand();
			command.CommandText = sSQL;
			command.Connection = ((EKGGraph)this.ParentForm).PostGresConnection;
			dReader = command.ExecuteReader();
			// If the prefs row is missing, -1 is used as in the Access version, so the reader is
			// still closed and the users list is bound, empty.
			if(dReader.Read())
			{
				// The value goes through a string to Convert.ToInt32, so a non-numeric pref_value
				// throws FormatException out of this method.
				iCurrentUserID = Convert.ToInt32(dReader[0].ToString());
			}
			else
			{
				iCurrentUserID = -1;
			}
			dReader.Close();

			// The id is inserted as an integer, and PostgreSQL's || builds display text such as
			// "name (XY)" from the screen name and the site abbreviation joined through
			// main_site_id.
			sSQL = "Select player_id, (screen_name || ' (' || site_abbrev || ')') As screen_name from players p, poker_sites ps where (player_id = " + iCurrentUserID + " or alias_id = " + iCurrentUserID + ") and p.main_site_id = ps.site_id order by screen_name";

			command = new Npgsql.NpgsqlCommand();
			command.CommandText = sSQL;
			command.Connection = ((EKGGraph)this.ParentForm).PostGresConnection;
			// This reader is closed unread, and the adapter's Fill then runs the same query again.
			command.ExecuteReader(CommandBehavior.Default).Close();
			// A local adapter is used here, not the DataAdapter field.
			Npgsql.NpgsqlDataAdapter DataAdapter = new NpgsqlDataAdapter();
			DataAdapter.SelectCommand = command;
			System.Data.DataTable dt = new DataTable();
			DataAdapter.Fill(dt);
			// Binding DataSource replaces any previous items. Display and value member names must
			// match the aliased columns of the query.
			lblUsers.DataSource = dt;
			lblUsers.DisplayMember = "screen_name";
			lblUsers.ValueMember = "player_id";
		}

		/// <summary>
		/// Lists every game level ordered by pl_nl, then big bet, then description, and shows the
		/// description while the id is the value.
		/// </summary>
		private void RefreshPostSqlLimits()
		{
			string sSQL = "";

			sSQL = "Select game_level_id, game_level_desc, game_level_big_bet, pl_nl from game_level order by pl_nl, game_level_big_bet, game_level_desc";

			command = new Npgsql.NpgsqlCommand();
			command.CommandText = sSQL;
			command.Connection = ((EKGGraph)this.ParentForm).PostGresConnection;
			command.ExecuteReader(CommandBehavior.Default).Close();
			DataAdapter = new NpgsqlDataAdapter();
			DataAdapter.SelectCommand = command;
			DataTable dt = new DataTable();
			// DataTable.Locale makes comparisons and sorting done by the table follow en-US rules
			// instead of the machine's culture.
			CultureInfo ci = new CultureInfo("en-US");
			dt.Locale = ci;
			DataAdapter.Fill(dt);
			lblLimits.DataSource = dt;
			lblLimits.DisplayMember = "game_level_desc";
			lblLimits.ValueMember = "game_level_id";
		}

		/// <summary>
		/// Lists every site by name with site_id as the value.
		/// </summary>
		private void RefreshPostSqlSites()
		{
			string sSQL = "";

			sSQL = "Select site_id, site_name from poker_sites order by site_name";

			command = new Npgsql.NpgsqlCommand();
			command.CommandText = sSQL;
			command.Connection = ((EKGGraph)this.ParentForm).PostGresConnection;
			command.ExecuteReader(CommandBehavior.Default).Close();
			DataAdapter = new NpgsqlDataAdapter();
			DataAdapter.SelectCommand = command;
			DataTable dt = new DataTable();
			DataAdapter.Fill(dt);
			lblSites.DataSource = dt;
			lblSites.DisplayMember = "site_name";
			lblSites.ValueMember = "site_id";
		}

		/// <summary>
		/// Jet version of RefreshPostSqlUsers. It runs the same two queries through the parent's
		/// oleConn and uses -1 when the 'RP' row is absent.
		/// </summary>
		private void RefreshAccessUsers()
		{
			int iCurrentUserID = 0;
			string sSQL = "";

			// Get the current user
			sSQL = "Select pref_value from prefs where pref_key = 'RP'";
			oleCommand = new OleDbCommand();
			oleCommand.CommandText = sSQL;
			oleCommand.Connection = ((EKGGraph)this.ParentForm).oleConn;
			oleDReader = oleCommand.ExecuteReader();
			if(oleDReader.Read())
			{
				iCurrentUserID = Convert.ToInt32(oleDReader[0].ToString());
			}
			else
			{
				iCurrentUserID = -1;
			}
			oleDReader.Close();

			// Jet concatenates text with &, where PostgreSQL uses ||; the rest of the query
			// matches the PostgreSQL version.
			sSQL = "Select player_id, (screen_name & ' (' & site_abbrev & ')') As screen_name from players p, poker_sites ps where (player_id = " + iCurrentUserID + " or alias_id = " + iCurrentUserID + ") and p.main_site_id = ps.site_id order by screen_name";

			oleCommand = new OleDbCommand();
			oleCommand.CommandText = sSQL;
			oleCommand.Connection = ((EKGGraph)this.ParentForm).oleConn;
			// The Access refreshes fill the table directly, without first executing the command
			// through a reader.
			OleDbDataAdapter DataAdapter = new OleDbDataAdapter();
			DataAdapter.SelectCommand = oleCommand;
			System.Data.DataTable dt = new DataTable();
			DataAdapter.Fill(dt);
			lblUsers.DataSource = dt;
			lblUsers.DisplayMember = "screen_name";
			lblUsers.ValueMember = "player_id";
		}

		/// <summary>
		/// Jet version of RefreshPostSqlLimits, with the same query, ordering and en-US table
		/// locale.
		/// </summary>
		private void RefreshAccessLimits()
		{
			string sSQL = "";

			sSQL = "Select game_level_id, game_level_desc, game_level_big_bet, pl_nl from game_level order by pl_nl, game_level_big_bet, game_level_desc";

			oleCommand = new OleDbCommand();
			oleCommand.CommandText = sSQL;
			oleCommand.Connection = ((EKGGraph)this.ParentForm).oleConn;
			OleDbDataAdapter DataAdapter = new OleDbDataAdapter();
			DataAdapter.SelectCommand = oleCommand;
			DataTable dt = new DataTable();
			CultureInfo ci = new CultureInfo("en-US");
			dt.Locale = ci;
			DataAdapter.Fill(dt);
			lblLimits.DataSource = dt;
			lblLimits.DisplayMember = "game_level_desc";
			lblLimits.ValueMember = "game_level_id";
		}

		/// <summary>
		/// Jet version of RefreshPostSqlSites.
		/// </summary>
		private void RefreshAccessSites()
		{
			string sSQL = "";

			sSQL = "Select site_id, site_name from poker_sites order by site_name";

			oleCommand = new OleDbCommand();
			oleCommand.CommandText = sSQL;
			oleCommand.Connection = ((EKGGraph)this.ParentForm).oleConn;
			OleDbDataAdapter DataAdapter = new OleDbDataAdapter();
			DataAdapter.SelectCommand = oleCommand;
			DataTable dt = new DataTable();
			DataAdapter.Fill(dt);
			lblSites.DataSource = dt;
			lblSites.DisplayMember = "site_name";
			lblSites.ValueMember = "site_id";
		}

		/// <summary>
		/// Records, by item index, whether each row of each list box is selected. The arrays are
		/// sized to the item counts at this moment.
		/// </summary>
		public void SetSelections()
		{
			int i = 0;

			// Get the selections from each list box
			iUsers = new bool[lblUsers.Items.Count];
			for(i=0; i<lblUsers.Items.Count; i++)
			{
				iUsers[i] = lblUsers.GetSelected(i);
			}
			iLimits = new bool[lblLimits.Items.Count];
			for(i=0; i<lblLimits.Items.Count; i++)
			{
				iLimits[i] = lblLimits.GetSelected(i);
			}
			iSites = new bool[lblSites.Items.Count];
			for(i=0; i<lblSites.Items.Count; i++)
			{
				iSites[i] = lblSites.GetSelected(i);
			}
		}

		/// <summary>
		/// Restores the selections recorded by SetSelections, index by index. This relies on each
		/// list still holding the same items in the same order. An array that is null or empty
		/// skips its list, so calling this without a prior SetSelections changes nothing.
		/// </summary>
		public void ResetSelections()
		{
			int i = 0;

			// Set the selections from each list box
			if(iUsers != null && iUsers.GetLength(0) > 0)
			{
				for(i=0; i<lblUsers.Items.Count; i++)
				{
					// Items beyond the stored count would index past the array, which is why
					// matching item counts are required.
					lblUsers.SetSelected(i, iUsers[i]);
				}
			}
			if(iLimits != null && iLimits.GetLength(0) > 0)
			{
				for(i=0; i<lblLimits.Items.Count; i++)
				{
					lblLimits.SetSelected(i, iLimits[i]);
				}
			}
			if(iSites != null && iSites.GetLength(0) > 0)
			{
				for(i=0; i<lblSites.Items.Count; i++)
				{
					lblSites.SetSelected(i, iSites[i]);
				}
			}

			// Zero the selections array
			iUsers = null;
			iLimits = null;
			iSites = null;
		}

		/// <summary>
		/// Lets the user switch databases, reconnects through GetDB, and refills or empties the
		/// three lists.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			bool bHasDB = false;

			selectDB.RefreshDBDropDown();
			// Closing the dialog without OK keeps the current database and selections.
			if(selectDB.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this.Cursor = Cursors.WaitCursor;

			// The dialog's zero-based index maps to the one-based subkeys: index 2 gives "2DB3",
			// and no selection (index -1) gives "2DB0".
			strDBRegName = "2DB" + Convert.ToString(selectDB.cbDatabase.SelectedIndex + 1);

			// GetDB runs before the select-all boxes are cleared, so their handlers act on the
			// lists still bound to the old data.
			bHasDB = GetDB();
			// Clearing the select-all boxes fires their handlers, which select every item in the
			// old lists. The three lines after them turn the lists back on, because the
			// handler would otherwise leave them disabled.
			cbSelectUsers.Checked = false;
			cbSelectLimits.Checked = false;
			cbSelectSites.Checked = false;
			lblUsers.Enabled = true;
			lblLimits.Enabled = true;
			lblSites.Enabled = true;
			// On success the lists are refilled using whichever database type GetDB just set on
			// the parent.
			if(bHasDB)
			{
				if(((EKGGraph)this.ParentForm).bIsAccessDB)
				{
					RefreshAccessUsers();
					RefreshAccessLimits();
					RefreshAccessSites();
				}
				else
				{
					RefreshPostSqlUsers();
					RefreshPostSqlLimits();
					RefreshPostSqlSites();
				}
			}
			else
			{
				// DataSource is cleared first because WinForms does not allow Items.Clear on a
				// list box that is still bound.
				lblUsers.DataSource = null;
				lblLimits.DataSource = null;
				lblSites.DataSource = null;
				lblUsers.Items.Clear();
				lblLimits.Items.Clear();
				lblSites.Items.Clear();
			}

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Switches the parent form to tab index 1; no filter value is read here.
		/// </summary>
		private void btnGraph_Click(object sender, System.EventArgs e)
		{
			((EKGGraph)this.ParentForm).SelectTab(1);
		}

		private void EKGFilterControl_Leave(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// The number box is editable only while last-hands mode is on.
		/// </summary>
		private void rbHands_CheckedChanged(object sender, System.EventArgs e)
		{
			nupHands.Enabled = rbHands.Checked;
			// Turning the last-hands option on forces the X axis back to Hand. Turning it off
			// keeps the axis, so a Date or Session axis that turned it off stays chosen.
			if(rbHands.Checked)
			{
				cbXAxis.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// All four date controls follow date-range mode, and their checked states and dates are
		/// kept while disabled.
		/// </summary>
		private void rbDateRange_CheckedChanged(object sender, System.EventArgs e)
		{
			cbStartDate.Enabled = rbDateRange.Checked;
			cbEndDate.Enabled = rbDateRange.Checked;
			dtpStartDate.Enabled = rbDateRange.Checked;
			dtpEndDate.Enabled = rbDateRange.Checked;
		}

		/// <summary>
		/// Every item is selected whether the box is checked or unchecked. The check state only
		/// decides whether the list stays editable, so unchecking leaves all users selected but
		/// editable.
		/// </summary>
		private void cbSelectUsers_CheckedChanged(object sender, System.EventArgs e)
		{
			for(int i=0; i<lblUsers.Items.Count; i++)
			{
				lblUsers.SetSelected(i, true);
			}
			lblUsers.Enabled = !cbSelectUsers.Checked;
		}

		/// <summary>
		/// Same behavior as the users select-all, applied to limits.
		/// </summary>
		private void cbSelectLimits_CheckedChanged(object sender, System.EventArgs e)
		{
			for(int i=0; i<lblLimits.Items.Count; i++)
			{
				lblLimits.SetSelected(i, true);
			}
			lblLimits.Enabled = !cbSelectLimits.Checked;
		}

		/// <summary>
		/// Same behavior as the users select-all, applied to sites.
		/// </summary>
		private void cbSelectSites_CheckedChanged(object sender, System.EventArgs e)
		{
			for(int i=0; i<lblSites.Items.Count; i++)
			{
				lblSites.SetSelected(i, true);
			}
			lblSites.Enabled = !cbSelectSites.Checked;
		}

		/// <summary>
		/// Indices 1 and 2 are Date and Session in the combo's item list. Picking either moves a
		/// last-hands selection to all hands, the reverse of the rule in rbHands_CheckedChanged.
		/// </summary>
		private void cbXAxis_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cbXAxis.SelectedIndex == 1 || cbXAxis.SelectedIndex == 2)
			{
				if(rbHands.Checked)
				{
					rbAllHands.Checked = true;
				}
			}
		}

		/// <summary>
		/// ShowDialog is modal, so selectedHands is read only after the dialog closes. A non-empty
		/// string means some hands were picked.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			((EKGGraph)this.ParentForm).startingHands.ShowDialog();
			if(((EKGGraph)this.ParentForm).startingHands.selectedHands.Length > 0)
			{
				lblStartingHands.Text = "User Filtered";
			}
			else
			{
				lblStartingHands.Text = "All Hands";
			}
		}

		/// <summary>
		/// The label follows the dialog's IsDirty value after it closes.
		/// </summary>
		private void btnOtherFilters_Click(object sender, System.EventArgs e)
		{
			((EKGGraph)this.ParentForm).otherFilters.ShowDialog();
			if(((EKGGraph)this.ParentForm).otherFilters.IsDirty)
			{
				lblOtherFilters.Text = "User Filtered";
			}
			else
			{
				lblOtherFilters.Text = "Default";
			}
		}

		private void btnSaveSettings_Click(object sender, System.EventArgs e)
		{
			SaveGraphSettings();
		}

		/// <summary>
		/// Asks for a file name and writes the single settings line built by
		/// ConstructGraphSettings. Cancelling the dialog writes nothing.
		/// </summary>
		private void SaveGraphSettings()
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			// RestoreDirectory puts the process's current directory back after the dialog closes.
			saveFileDialog1.InitialDirectory = "c:\\Program Files\\Poker Patterns\\";
			saveFileDialog1.Filter = "Poker Pattern Settings files (*.ppf)|*.ppf|All files(*.*)|*.*" ;
			saveFileDialog1.FilterIndex = 1 ;
			saveFileDialog1.RestoreDirectory = true ;
			DialogResult rButton;
			rButton = saveFileDialog1.ShowDialog();
			if(rButton == DialogResult.OK)
			{
				// File.OpenWrite does not truncate an existing file, so without this delete a
				// shorter settings line would leave trailing bytes from the old file. Deleting a
				// file that does not exist does not throw.
				File.Delete(saveFileDialog1.FileName);
				StreamWriter sw = new StreamWriter(File.OpenWrite(saveFileDialog1.FileName));
				// No newline is written; the loader reads only the first line, so the whole
				// settings line must stay on one line.
				sw.Write(ConstructGraphSettings());
				sw.Close();
			}
		}

		/// <summary>
		/// Serializes the filter state as pipe-separated fields: 0 graph type, 1 X axis, 2 Y axis,
		/// 3 all-hands, 4 last-hands, 5 hand count, 6 date-range, 7 and 8 use-start and use-end, 9
		/// and 10 the dates, 11 select-all users, and 12 user ids. The layout continues with 13 and
		/// 14 for limits, 15 and 16 for sites, 17 to 28 for other filters and 29 for starting
		/// hands. ReConstructFilterSettings reads by these exact positions.
		/// </summary>
		private string ConstructGraphSettings()
		{
			string settings = "";

			settings = cbGraphType.SelectedIndex.ToString();
			settings = settings + "|" + cbXAxis.SelectedIndex.ToString();
			settings = settings + "|" + cbYAxis.SelectedIndex.ToString();
			// bool.ToString writes "True" or "False", which Convert.ToBoolean reads back.
			settings = settings + "|" + rbAllHands.Checked.ToString();
			settings = settings + "|" + rbHands.Checked.ToString();
			settings = settings + "|" + nupHands.Value.ToString();
			settings = settings + "|" + rbDateRange.Checked.ToString();
			settings = settings + "|" + cbStartDate.Checked.ToString();
			settings = settings + "|" + cbEndDate.Checked.ToString();
			// DateTime.ToString uses the current culture's default format, and the loader parses
			// with Convert.ToDateTime under the current culture.
			settings = settings + "|" + dtpStartDate.Value.ToString();
			settings = settings + "|" + dtpEndDate.Value.ToString();
			settings = settings + "|" + cbSelectUsers.Checked.ToString();
			// Selected ids are written even when select-all is checked; on load the check box then
			// takes priority over the list.
			settings = ConstructUsers(settings);
			settings = settings + "|" + cbSelectLimits.Checked.ToString();
			settings = ConstructLimits(settings);
			settings = settings + "|" + cbSelectSites.Checked.ToString();
			settings = ConstructSites(settings);
			// Appends fields 17 to 28, twelve values, so the starting hands land at index 29.
			settings = ConstructOtherFilters(settings);
			// The parent's starting-hands string is appended as is, and a comma inside it stays
			// within field 29.
			settings = settings + "|" + ((EKGGraph)this.ParentForm).startingHands.selectedHands;

			return settings;
		}

		/// <summary>
		/// Appends the dialog's IsDirty flag, then the selected index of each of its drop-downs in
		/// a fixed order, plus the Enabled state of ddPosOffButton2 after that drop-down's index.
		/// ReConstructOtherFilters reads them back in the same order.
		/// </summary>
		private string ConstructOtherFilters(string s)
		{
			s = s + "|" + ((EKGGraph)this.ParentForm).otherFilters.IsDirty;
			s = s + "|" + ((EKGGraph)this.ParentForm).otherFilters.ddBlindStatus.SelectedIndex.ToString();
			s = s + "|" + ((EKGGraph)this.ParentForm).otherFilters.ddChanceToStealBlinds.SelectedIndex.ToString();
			s = s + "|" + ((EKGGraph)this.ParentForm).otherFilters.ddCheckRaise.SelectedIndex.ToString();
			s = s + "|" + ((EKGGraph)this.ParentForm).otherFilters.ddPFR.SelectedIndex.ToString();
			s = s + "|" + ((EKGGraph)this.ParentForm).otherFilters.ddPosOffButton1.SelectedIndex.ToString();
			s = s + "|" + ((EKGGraph)this.ParentForm).otherFilters.ddPosOffButton2.SelectedIndex.ToString();
			s = s + "|" + ((EKGGraph)this.ParentForm).otherFilters.ddPosOffButton2.Enabled.ToString();
			s = s + "|" + ((EKGGraph)this.ParentForm).otherFilters.ddPosOffButtonText.SelectedIndex.ToString();
			s = s + "|" + ((EKGGraph)this.ParentForm).otherFilters.ddShowdown.SelectedIndex.ToString();
			s = s + "|" + ((EKGGraph)this.ParentForm).otherFilters.ddStealAttempted.SelectedIndex.ToString();
			s = s + "|" + ((EKGGraph)this.ParentForm).otherFilters.ddVPIP.SelectedIndex.ToString();
			
			return s;
		}
		
		/// <summary>
		/// Appends the selected user ids as one comma-separated field. Rows with player_id 12 and
		/// 40 selected give "|12,40", and no selection gives a bare "|".
		/// </summary>
		private string ConstructUsers(string s)
		{
			int i = 0;
			string u = "";
			ListBox.SelectedObjectCollection users = lblUsers.SelectedItems;
			for(i=0; i<users.Count; i++)
			{
				if(u.Length > 0)
				{
					u = u + ",";
				}
				// Row[0] is the first selected column, player_id here. The DataRowView cast holds
				// because the list is bound to a DataTable, and a list emptied after a failed
				// database change has no selected items.
				u = u + ((DataRowView)users[i]).Row[0].ToString();
			}
			s = s + "|" + u;

			return s;
		}

		/// <summary>
		/// Same pattern as ConstructUsers; column 0 is game_level_id.
		/// </summary>
		private string ConstructLimits(string s)
		{
			int i = 0;
			string l = "";
			ListBox.SelectedObjectCollection limits = lblLimits.SelectedItems;
			for(i=0; i<limits.Count; i++)
			{
				if(l.Length > 0)
				{
					l = l + ",";
				}
				l = l + ((DataRowView)limits[i]).Row[0].ToString();
			}
			s = s + "|" + l;
			return s;
		}

		/// <summary>
		/// Same pattern as ConstructUsers; column 0 is site_id.
		/// </summary>
		private string ConstructSites(string s)
		{
			int i = 0;
			string l = "";
			ListBox.SelectedObjectCollection sites = lblSites.SelectedItems;
			for(i=0; i<sites.Count; i++)
			{
				if(l.Length > 0)
				{
					l = l + ",";
				}
				l = l + ((DataRowView)sites[i]).Row[0].ToString();
			}
			s = s + "|" + l;
			return s;
		}

		/// <summary>
		/// Asks for a settings file and applies it to the form; cancelling the dialog changes
		/// nothing.
		/// </summary>
		private void btnLoadSettings_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.InitialDirectory = "c:\\Program Files\\Poker Patterns\\";
			openFileDialog1.Filter = "Poker Pattern Settings files (*.ppf)|*.ppf|All files(*.*)|*.*" ;
			openFileDialog1.FilterIndex = 1 ;
			openFileDialog1.RestoreDirectory = true ;
			DialogResult rButton;
			rButton = openFileDialog1.ShowDialog();
			if(rButton == DialogResult.OK)
			{
				ReConstructFilterSettings(openFileDialog1.FileName);
			}
		}
		/// <summary>
		/// Applies a saved settings line to the controls and to the parent's dialogs. An empty or
		/// missing first line is ignored silently.
		/// </summary>
		private void ReConstructFilterSettings(string fileName)
		{
			StreamReader sr = new StreamReader(fileName);
			// Only the first line of the file is read.
			string s = sr.ReadLine();
			if(s != null && s.Length > 0)
			{
				try
				{
					// A line with fewer than 30 fields throws IndexOutOfRangeException when a
					// missing index is reached, which the catch below reports.
					string[] aS = s.Split('|');
					// An index outside the combo's items throws ArgumentOutOfRangeException, which
					// is also caught.
					cbGraphType.SelectedIndex = Convert.ToInt32(aS[0]);
					// Applying index 1 or 2 here runs cbXAxis_SelectedIndexChanged, which can
					// switch from last-hands to all hands before the saved radio states are
					// applied.
					cbXAxis.SelectedIndex = Convert.ToInt32(aS[1]);
					cbYAxis.SelectedIndex = Convert.ToInt32(aS[2]);
					rbAllHands.Checked = Convert.ToBoolean(aS[3]);
					// Checking rbHands runs its handler, which sets the X axis back to Hand after
					// field 1 was applied.
					rbHands.Checked = Convert.ToBoolean(aS[4]);
					// Zero is set before the parse, so the box shows 0 if the saved value cannot
					// be converted. A value above 500000 throws and is caught.
					nupHands.Value = new decimal(0);
					nupHands.Value = Convert.ToDecimal(aS[5]);
					rbDateRange.Checked = Convert.ToBoolean(aS[6]);
					cbStartDate.Checked = Convert.ToBoolean(aS[7]);
					cbEndDate.Checked = Convert.ToBoolean(aS[8]);
					dtpStartDate.Value = Convert.ToDateTime(aS[9]);
					dtpEndDate.Value = Convert.ToDateTime(aS[10]);
					// Each select-all box must be set before its list is rebuilt, because the
					// ReConstruct methods read its Checked state. Setting it also runs its
					// handler, which selects everything and sets the list's Enabled state.
					cbSelectUsers.Checked = Convert.ToBoolean(aS[11]);
					ReConstructUsers(aS[12]);
					cbSelectLimits.Checked = Convert.ToBoolean(aS[13]);
					ReConstructLimits(aS[14]);
					cbSelectSites.Checked = Convert.ToBoolean(aS[15]);
					ReConstructSites(aS[16]);
					// Other-filter fields begin at index 17.
					ReConstructOtherFilters(aS, 17);
					// Field 29 holds the starting-hands string.
					ReConstructStartingHands(aS[29]);
				}
				catch
				{
					// Fields applied before the failure stay applied; nothing is rolled back.
					MessageBox.Show("Could not load settings file.");
				}
				finally
				{
					// The reader is closed whether parsing succeeds or fails.
					sr.Close();
				}
			}
			else
			{
				sr.Close();
			}
		}
		/// <summary>
		/// Rebuilds the users selection: all items when select-all is checked, otherwise only the
		/// ids listed in s.
		/// </summary>
		private void ReConstructUsers(string s)
		{
			ListBox.ObjectCollection users = lblUsers.Items;
			// Selections are cleared first, so saved ids replace the current choice instead of
			// adding to it.
			lblUsers.ClearSelected();
			if(cbSelectUsers.Checked)
			{
				for(int i=0; i<users.Count; i++)
				{
					lblUsers.SetSelected(i, true);
				}
			}
			else
			{
				// For "12,40", rows whose player_id text is "12" or "40" are selected. An empty
				// field splits to a single empty token that matches nothing.
				string[] aU = s.Split(',');
				for(int i=0; i<aU.Length; i++)
				{
					for(int j=0; j<users.Count; j++)
					{
						// Matching compares text. An id missing from the current database is
						// skipped, and the break stops at the first matching row.
						if(((DataRowView)users[j]).Row[0].ToString() == aU[i])
						{
							lblUsers.SetSelected(j, true);
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same logic as ReConstructUsers, applied to limits.
		/// </summary>
		private void ReConstructLimits(string s)
		{
			ListBox.ObjectCollection limits = lblLimits.Items;
			lblLimits.ClearSelected();
			if(cbSelectLimits.Checked)
			{
				for(int i=0; i<limits.Count; i++)
				{
					lblLimits.SetSelected(i, true);
				}
			}
			else
			{
				string[] aU = s.Split(',');
				for(int i=0; i<aU.Length; i++)
				{
					for(int j=0; j<limits.Count; j++)
					{
						if(((DataRowView)limits[j]).Row[0].ToString() == aU[i])
						{
							lblLimits.SetSelected(j, true);
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same logic as ReConstructUsers, applied to sites.
		/// </summary>
		private void ReConstructSites(string s)
		{
			ListBox.ObjectCollection sites = lblSites.Items;
			lblSites.ClearSelected();
			if(cbSelectSites.Checked)
			{
				for(int i=0; i<sites.Count; i++)
				{
					lblSites.SetSelected(i, true);
				}
			}
			else
			{
				string[] aU = s.Split(',');
				for(int i=0; i<aU.Length; i++)
				{
					for(int j=0; j<sites.Count; j++)
					{
						if(((DataRowView)sites[j]).Row[0].ToString() == aU[i])
						{
							lblSites.SetSelected(j, true);
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Reads twelve fields starting at offset i, in the order ConstructOtherFilters wrote them.
		/// </summary>
		private void ReConstructOtherFilters(string[] sArr, int i)
		{
			// The saved IsDirty value only sets the label text; the dialog's IsDirty itself is not
			// assigned here.
			if(Convert.ToBoolean(sArr[i]))
			{
				lblOtherFilters.Text = "User Filtered";
			}
			else
			{
				lblOtherFilters.Text = "Default";
			}

			((EKGGraph)this.ParentForm).otherFilters.ddBlindStatus.SelectedIndex = Convert.ToInt32(sArr[i + 1]);
			((EKGGraph)this.ParentForm).otherFilters.ddChanceToStealBlinds.SelectedIndex = Convert.ToInt32(sArr[i + 2]);
			((EKGGraph)this.ParentForm).otherFilters.ddCheckRaise.SelectedIndex = Convert.ToInt32(sArr[i + 3]);
			((EKGGraph)this.ParentForm).otherFilters.ddPFR.SelectedIndex = Convert.ToInt32(sArr[i + 4]);
			((EKGGraph)this.ParentForm).otherFilters.ddPosOffButton1.SelectedIndex = Convert.ToInt32(sArr[i + 5]);
			((EKGGraph)this.ParentForm).otherFilters.ddPosOffButton2.SelectedIndex = Convert.ToInt32(sArr[i + 6]);
			((EKGGraph)this.ParentForm).otherFilters.ddPosOffButton2.Enabled = Convert.ToBoolean(sArr[i + 7]);
			((EKGGraph)this.ParentForm).otherFilters.ddPosOffButtonText.SelectedIndex = Convert.ToInt32(sArr[i + 8]);
			((EKGGraph)this.ParentForm).otherFilters.ddShowdown.SelectedIndex = Convert.ToInt32(sArr[i + 9]);
			((EKGGraph)this.ParentForm).otherFilters.ddStealAttempted.SelectedIndex = Convert.ToInt32(sArr[i + 10]);
			((EKGGraph)this.ParentForm).otherFilters.ddVPIP.SelectedIndex = Convert.ToInt32(sArr[i + 11]);
		}
		/// <summary>
		/// Restores the parent's starting-hands dialog from the saved string. It clears the
		/// dialog's check boxes, stores the string as selectedHands, then checks each box whose
		/// hand appears in it.
		/// </summary>
		private void ReConstructStartingHands(string s)
		{
			// Uncheck all first
			foreach(Control con in ((EKGGraph)this.ParentForm).startingHands.Controls)
			{
				// The type name is compared as a string, and only controls directly inside the
				// dialog are visited, not those inside nested containers.
				if(con.GetType().Name == "CheckBox")
				{
					((CheckBox)con).Checked = false;
				}
			}

			// Save the hands in a string
			((EKGGraph)this.ParentForm).startingHands.selectedHands = s;

			// Now check the ones in the string
			string[] hands = s.Split(',');
			// Split always returns at least one element, so hands[0] exists, and an empty string
			// yields one empty token and the "All Hands" label.
			if(hands[0].Length > 0)
			{
				lblStartingHands.Text = "User Filtered";
			}
			else
			{
				lblStartingHands.Text = "All Hands";
			}
			for(int i = 0; i < hands.Length; i++)
			{
				// Single quotes are removed before matching, so a token "'AKs'" checks cbAKs.
				// Tokens matching no case are ignored.
				switch(hands[i].Replace("'",""))
				{
					// Each case sets one check box whose name is cb followed by the token. Pairs
					// have two characters, and the s and o suffixes separate suited from offsuit.
					case "AA":
						((EKGGraph)this.ParentForm).startingHands.cbAA.Checked = true;
						break;
					case "AKs":
						((EKGGraph)this.ParentForm).startingHands.cbAKs.Checked = true;
						break;
					case "AKo":
						((EKGGraph)this.ParentForm).startingHands.cbAKo.Checked = true;
						break;
					case "AQs":
						((EKGGraph)this.ParentForm).startingHands.cbAQs.Checked = true;
						break;
					case "AQo":
						((EKGGraph)this.ParentForm).startingHands.cbAQo.Checked = true;
						break;
					case "AJs":
						((EKGGraph)this.ParentForm).startingHands.cbAJs.Checked = true;
						break;
					case "AJo":
						((EKGGraph)this.ParentForm).startingHands.cbAJo.Checked = true;
						break;
					case "ATs":
						((EKGGraph)this.ParentForm).startingHands.cbATs.Checked = true;
						break;
					case "ATo":
						((EKGGraph)this.ParentForm).startingHands.cbATo.Checked = true;
						break;
					case "A9s":
						((EKGGraph)this.ParentForm).startingHands.cbA9s.Checked = true;
						break;
					case "A9o":
						((EKGGraph)this.ParentForm).startingHands.cbA9o.Checked = true;
						break;
					case "A8s":
						((EKGGraph)this.ParentForm).startingHands.cbA8s.Checked = true;
						break;
					case "A8o":
						((EKGGraph)this.ParentForm).startingHands.cbA8o.Checked = true;
						break;
					case "A7s":
						((EKGGraph)this.ParentForm).startingHands.cbA7s.Checked = true;
						break;
					case "A7o":
						((EKGGraph)this.ParentForm).startingHands.cbA7o.Checked = true;
						break;
					case "A6s":
						((EKGGraph)this.ParentForm).startingHands.cbA6s.Checked = true;
						break;
					case "A6o":
						((EKGGraph)this.ParentForm).startingHands.cbA6o.Checked = true;
						break;
					case "A5s":
						((EKGGraph)this.ParentForm).startingHands.cbA5s.Checked = true;
						break;
					case "A5o":
						((EKGGraph)this.ParentForm).startingHands.cbA5o.Checked = true;
						break;
					case "A4s":
						((EKGGraph)this.ParentForm).startingHands.cbA4s.Checked = true;
						break;
					case "A4o":
						((EKGGraph)this.ParentForm).startingHands.cbA4o.Checked = true;
						break;
					case "A3s":
						((EKGGraph)this.ParentForm).startingHands.cbA3s.Checked = true;
						break;
					case "A3o":
						((EKGGraph)this.ParentForm).startingHands.cbA3o.Checked = true;
						break;
					case "A2s":
						((EKGGraph)this.ParentForm).startingHands.cbA2s.Checked = true;
						break;
					case "A2o":
						((EKGGraph)this.ParentForm).startingHands.cbA2o.Checked = true;
						break;
					// The K entries run from low to high, unlike the A entries. Order does not
					// affect matching, since every case label is distinct.
					case "K2s":
						((EKGGraph)this.ParentForm).startingHands.cbK2s.Checked = true;
						break;
					case "K2o":
						((EKGGraph)this.ParentForm).startingHands.cbK2o.Checked = true;
						break;
					case "K3s":
						((EKGGraph)this.ParentForm).startingHands.cbK3s.Checked = true;
						break;
					case "K3o":
						((EKGGraph)this.ParentForm).startingHands.cbK3o.Checked = true;
						break;
					case "K4s":
						((EKGGraph)this.ParentForm).startingHands.cbK4s.Checked = true;
						break;
					case "K4o":
						((EKGGraph)this.ParentForm).startingHands.cbK4o.Checked = true;
						break;
					case "K5s":
						((EKGGraph)this.ParentForm).startingHands.cbK5s.Checked = true;
						break;
					case "K5o":
						((EKGGraph)this.ParentForm).startingHands.cbK5o.Checked = true;
						break;
					case "K6s":
						((EKGGraph)this.ParentForm).startingHands.cbK6s.Checked = true;
						break;
					case "K6o":
						((EKGGraph)this.ParentForm).startingHands.cbK6o.Checked = true;
						break;
					case "K7s":
						((EKGGraph)this.ParentForm).startingHands.cbK7s.Checked = true;
						break;
					case "K7o":
						((EKGGraph)this.ParentForm).startingHands.cbK7o.Checked = true;
						break;
					case "K8s":
						((EKGGraph)this.ParentForm).startingHands.cbK8s.Checked = true;
						break;
					case "K8o":
						((EKGGraph)this.ParentForm).startingHands.cbK8o.Checked = true;
						break;
					case "K9s":
						((EKGGraph)this.ParentForm).startingHands.cbK9s.Checked = true;
						break;
					case "K9o":
						((EKGGraph)this.ParentForm).startingHands.cbK9o.Checked = true;
						break;
					case "KTs":
						((EKGGraph)this.ParentForm).startingHands.cbKTs.Checked = true;
						break;
					case "KTo":
						((EKGGraph)this.ParentForm).startingHands.cbKTo.Checked = true;
						break;
					case "KJs":
						((EKGGraph)this.ParentForm).startingHands.cbKJs.Checked = true;
						break;
					case "KJo":
						((EKGGraph)this.ParentForm).startingHands.cbKJo.Checked = true;
						break;
					case "KQs":
						((EKGGraph)this.ParentForm).startingHands.cbKQs.Checked = true;
						break;
					case "KQo":
						((EKGGraph)this.ParentForm).startingHands.cbKQo.Checked = true;
						break;
					case "KK":
						((EKGGraph)this.ParentForm).startingHands.cbKK.Checked = true;
						break;
					case "Q2s":
						((EKGGraph)this.ParentForm).startingHands.cbQ2s.Checked = true;
						break;
					case "Q2o":
						((EKGGraph)this.ParentForm).startingHands.cbQ2o.Checked = true;
						break;
					case "Q3s":
						((EKGGraph)this.ParentForm).startingHands.cbQ3s.Checked = true;
						break;
					case "Q3o":
						((EKGGraph)this.ParentForm).startingHands.cbQ3o.Checked = true;
						break;
					case "Q4s":
						((EKGGraph)this.ParentForm).startingHands.cbQ4s.Checked = true;
						break;
					case "Q4o":
						((EKGGraph)this.ParentForm).startingHands.cbQ4o.Checked = true;
						break;
					case "Q5s":
						((EKGGraph)this.ParentForm).startingHands.cbQ5s.Checked = true;
						break;
					case "Q5o":
						((EKGGraph)this.ParentForm).startingHands.cbQ5o.Checked = true;
						break;
					case "Q6s":
						((EKGGraph)this.ParentForm).startingHands.cbQ6s.Checked = true;
						break;
					case "Q6o":
						((EKGGraph)this.ParentForm).startingHands.cbQ6o.Checked = true;
						break;
					case "Q7s":
						((EKGGraph)this.ParentForm).startingHands.cbQ7s.Checked = true;
						break;
					case "Q7o":
						((EKGGraph)this.ParentForm).startingHands.cbQ7o.Checked = true;
						break;
					case "Q8s":
						((EKGGraph)this.ParentForm).startingHands.cbQ8s.Checked = true;
						break;
					case "Q8o":
						((EKGGraph)this.ParentForm).startingHands.cbQ8o.Checked = true;
						break;
					case "Q9s":
						((EKGGraph)this.ParentForm).startingHands.cbQ9s.Checked = true;
						break;
					case "Q9o":
						((EKGGraph)this.ParentForm).startingHands.cbQ9o.Checked = true;
						break;
					case "QTs":
						((EKGGraph)this.ParentForm).startingHands.cbQTs.Checked = true;
						break;
					case "QTo":
						((EKGGraph)this.ParentForm).startingHands.cbQTo.Checked = true;
						break;
					case "QJs":
						((EKGGraph)this.ParentForm).startingHands.cbQJs.Checked = true;
						break;
					case "QJo":
						((EKGGraph)this.ParentForm).startingHands.cbQJo.Checked = true;
						break;
					case "QQ":
						((EKGGraph)this.ParentForm).startingHands.cbQQ.Checked = true;
						break;
					case "JJ":
						((EKGGraph)this.ParentForm).startingHands.cbJJ.Checked = true;
						break;
					case "J2s":
						((EKGGraph)this.ParentForm).startingHands.cbJ2s.Checked = true;
						break;
					case "J2o":
						((EKGGraph)this.ParentForm).startingHands.cbJ2o.Checked = true;
						break;
					case "J3s":
						((EKGGraph)this.ParentForm).startingHands.cbJ3s.Checked = true;
						break;
					case "J3o":
						((EKGGraph)this.ParentForm).startingHands.cbJ3o.Checked = true;
						break;
					case "J4s":
						((EKGGraph)this.ParentForm).startingHands.cbJ4s.Checked = true;
						break;
					case "J4o":
						((EKGGraph)this.ParentForm).startingHands.cbJ4o.Checked = true;
						break;
					case "J5s":
						((EKGGraph)this.ParentForm).startingHands.cbJ5s.Checked = true;
						break;
					case "J5o":
						((EKGGraph)this.ParentForm).startingHands.cbJ5o.Checked = true;
						break;
					case "J6s":
						((EKGGraph)this.ParentForm).startingHands.cbJ6s.Checked = true;
						break;
					case "J6o":
						((EKGGraph)this.ParentForm).startingHands.cbJ6o.Checked = true;
						break;
					case "J7s":
						((EKGGraph)this.ParentForm).startingHands.cbJ7s.Checked = true;
						break;
					case "J7o":
						((EKGGraph)this.ParentForm).startingHands.cbJ7o.Checked = true;
						break;
					case "J8s":
						((EKGGraph)this.ParentForm).startingHands.cbJ8s.Checked = true;
						break;
					case "J8o":
						((EKGGraph)this.ParentForm).startingHands.cbJ8o.Checked = true;
						break;
					case "J9s":
						((EKGGraph)this.ParentForm).startingHands.cbJ9s.Checked = true;
						break;
					case "J9o":
						((EKGGraph)this.ParentForm).startingHands.cbJ9o.Checked = true;
						break;
					case "JTs":
						((EKGGraph)this.ParentForm).startingHands.cbJTs.Checked = true;
						break;
					case "JTo":
						((EKGGraph)this.ParentForm).startingHands.cbJTo.Checked = true;
						break;
					case "TT":
						((EKGGraph)this.ParentForm).startingHands.cbTT.Checked = true;
						break;
					case "T9s":
						((EKGGraph)this.ParentForm).startingHands.cbT9s.Checked = true;
						break;
					case "T9o":
						((EKGGraph)this.ParentForm).startingHands.cbT9o.Checked = true;
						break;
					case "T8s":
						((EKGGraph)this.ParentForm).startingHands.cbT8s.Checked = true;
						break;
					case "T8o":
						((EKGGraph)this.ParentForm).startingHands.cbT8o.Checked = true;
						break;
					case "T7s":
						((EKGGraph)this.ParentForm).startingHands.cbT7s.Checked = true;
						break;
					case "T7o":
						((EKGGraph)this.ParentForm).startingHands.cbT7o.Checked = true;
						break;
					case "T6s":
						((EKGGraph)this.ParentForm).startingHands.cbT6s.Checked = true;
						break;
					case "T6o":
						((EKGGraph)this.ParentForm).startingHands.cbT6o.Checked = true;
						break;
					case "T5s":
						((EKGGraph)this.ParentForm).startingHands.cbT5s.Checked = true;
						break;
					case "T5o":
						((EKGGraph)this.ParentForm).startingHands.cbT5o.Checked = true;
						break;
					case "T4s":
						((EKGGraph)this.ParentForm).startingHands.cbT4s.Checked = true;
						break;
					case "T4o":
						((EKGGraph)this.ParentForm).startingHands.cbT4o.Checked = true;
						break;
					case "T3s":
						((EKGGraph)this.ParentForm).startingHands.cbT3s.Checked = true;
						break;
					case "T3o":
						((EKGGraph)this.ParentForm).startingHands.cbT3o.Checked = true;
						break;
					case "T2s":
						((EKGGraph)this.ParentForm).startingHands.cbT2s.Checked = true;
						break;
					case "T2o":
						((EKGGraph)this.ParentForm).startingHands.cbT2o.Checked = true;
						break;
					// From nine down, the names start with a digit. Each match only sets Checked
					// to true, so a hand listed twice has the same effect as once.
					case "99":
						((EKGGraph)this.ParentForm).startingHands.cb99.Checked = true;
						break;
					case "98s":
						((EKGGraph)this.ParentForm).startingHands.cb98s.Checked = true;
						break;
					case "98o":
						((EKGGraph)this.ParentForm).startingHands.cb98o.Checked = true;
						break;
					case "97s":
						((EKGGraph)this.ParentForm).startingHands.cb97s.Checked = true;
						break;
					case "97o":
						((EKGGraph)this.ParentForm).startingHands.cb97o.Checked = true;
						break;
					case "96s":
						((EKGGraph)this.ParentForm).startingHands.cb96s.Checked = true;
						break;
					case "96o":
						((EKGGraph)this.ParentForm).startingHands.cb96o.Checked = true;
						break;
					case "95s":
						((EKGGraph)this.ParentForm).startingHands.cb95s.Checked = true;
						break;
					case "95o":
						((EKGGraph)this.ParentForm).startingHands.cb95o.Checked = true;
						break;
					case "94s":
						((EKGGraph)this.ParentForm).startingHands.cb94s.Checked = true;
						break;
					case "94o":
						((EKGGraph)this.ParentForm).startingHands.cb94o.Checked = true;
						break;
					case "93s":
						((EKGGraph)this.ParentForm).startingHands.cb93s.Checked = true;
						break;
					case "93o":
						((EKGGraph)this.ParentForm).startingHands.cb93o.Checked = true;
						break;
					case "92s":
						((EKGGraph)this.ParentForm).startingHands.cb92s.Checked = true;
						break;
					case "92o":
						((EKGGraph)this.ParentForm).startingHands.cb92o.Checked = true;
						break;
					case "88":
						((EKGGraph)this.ParentForm).startingHands.cb88.Checked = true;
						break;
					case "87s":
						((EKGGraph)this.ParentForm).startingHands.cb87s.Checked = true;
						break;
					case "87o":
						((EKGGraph)this.ParentForm).startingHands.cb87o.Checked = true;
						break;
					case "86s":
						((EKGGraph)this.ParentForm).startingHands.cb86s.Checked = true;
						break;
					case "86o":
						((EKGGraph)this.ParentForm).startingHands.cb86o.Checked = true;
						break;
					case "85s":
						((EKGGraph)this.ParentForm).startingHands.cb85s.Checked = true;
						break;
					case "85o":
						((EKGGraph)this.ParentForm).startingHands.cb85o.Checked = true;
						break;
					case "84s":
						((EKGGraph)this.ParentForm).startingHands.cb84s.Checked = true;
						break;
					case "84o":
						((EKGGraph)this.ParentForm).startingHands.cb84o.Checked = true;
						break;
					case "83s":
						((EKGGraph)this.ParentForm).startingHands.cb83s.Checked = true;
						break;
					case "83o":
						((EKGGraph)this.ParentForm).startingHands.cb83o.Checked = true;
						break;
					case "82s":
						((EKGGraph)this.ParentForm).startingHands.cb82s.Checked = true;
						break;
					case "82o":
						((EKGGraph)this.ParentForm).startingHands.cb82o.Checked = true;
						break;
					case "77":
						((EKGGraph)this.ParentForm).startingHands.cb77.Checked = true;
						break;
					case "76s":
						((EKGGraph)this.ParentForm).startingHands.cb76s.Checked = true;
						break;
					case "76o":
						((EKGGraph)this.ParentForm).startingHands.cb76o.Checked = true;
						break;
					case "75s":
						((EKGGraph)this.ParentForm).startingHands.cb75s.Checked = true;
						break;
					case "75o":
						((EKGGraph)this.ParentForm).startingHands.cb75o.Checked = true;
						break;
					case "74s":
						((EKGGraph)this.ParentForm).startingHands.cb74s.Checked = true;
						break;
					case "74o":
						((EKGGraph)this.ParentForm).startingHands.cb74o.Checked = true;
						break;
					case "73s":
						((EKGGraph)this.ParentForm).startingHands.cb73s.Checked = true;
						break;
					case "73o":
						((EKGGraph)this.ParentForm).startingHands.cb73o.Checked = true;
						break;
					case "72s":
						((EKGGraph)this.ParentForm).startingHands.cb72s.Checked = true;
						break;
					case "72o":
						((EKGGraph)this.ParentForm).startingHands.cb72o.Checked = true;
						break;
					case "66":
						((EKGGraph)this.ParentForm).startingHands.cb66.Checked = true;
						break;
					case "65s":
						((EKGGraph)this.ParentForm).startingHands.cb65s.Checked = true;
						break;
					case "65o":
						((EKGGraph)this.ParentForm).startingHands.cb65o.Checked = true;
						break;
					case "64s":
						((EKGGraph)this.ParentForm).startingHands.cb64s.Checked = true;
						break;
					case "64o":
						((EKGGraph)this.ParentForm).startingHands.cb64o.Checked = true;
						break;
					case "63s":
						((EKGGraph)this.ParentForm).startingHands.cb63s.Checked = true;
						break;
					case "63o":
						((EKGGraph)this.ParentForm).startingHands.cb63o.Checked = true;
						break;
					case "62s":
						((EKGGraph)this.ParentForm).startingHands.cb62s.Checked = true;
						break;
					case "62o":
						((EKGGraph)this.ParentForm).startingHands.cb62o.Checked = true;
						break;
					case "55":
						((EKGGraph)this.ParentForm).startingHands.cb55.Checked = true;
						break;
					case "54s":
						((EKGGraph)this.ParentForm).startingHands.cb54s.Checked = true;
						break;
					case "54o":
						((EKGGraph)this.ParentForm).startingHands.cb54o.Checked = true;
						break;
					case "53s":
						((EKGGraph)this.ParentForm).startingHands.cb53s.Checked = true;
						break;
					case "53o":
						((EKGGraph)this.ParentForm).startingHands.cb53o.Checked = true;
						break;
					case "52s":
						((EKGGraph)this.ParentForm).startingHands.cb52s.Checked = true;
						break;
					case "52o":
						((EKGGraph)this.ParentForm).startingHands.cb52o.Checked = true;
						break;
					case "44":
						((EKGGraph)this.ParentForm).startingHands.cb44.Checked = true;
						break;
					case "43s":
						((EKGGraph)this.ParentForm).startingHands.cb43s.Checked = true;
						break;
					case "43o":
						((EKGGraph)this.ParentForm).startingHands.cb43o.Checked = true;
						break;
					case "42s":
						((EKGGraph)this.ParentForm).startingHands.cb42s.Checked = true;
						break;
					case "42o":
						((EKGGraph)this.ParentForm).startingHands.cb42o.Checked = true;
						break;
					case "33":
						((EKGGraph)this.ParentForm).startingHands.cb33.Checked = true;
						break;
					case "32s":
						((EKGGraph)this.ParentForm).startingHands.cb32s.Checked = true;
						break;
					case "32o":
						((EKGGraph)this.ParentForm).startingHands.cb32o.Checked = true;
						break;
					// The last case. The switch has no default branch, so a token for a hand
					// without a check box changes nothing.
					case "22":
						((EKGGraph)this.ParentForm).startingHands.cb22.Checked = true;
						break;
				}
			}
		}
	}
}
