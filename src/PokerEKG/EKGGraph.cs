/*
 * Main window of the program: a tab control holding a filter control and a graph control, plus the
 * database connection those controls share. The connection is either OleDb or Npgsql, chosen by
 * bIsAccessDB, and that flag must be set before GetConnection and left unchanged for
 * OpenConnection, which reads it again. On Load the filter control is initialized, and each change
 * of tab tells the filter control to keep or restore its selections, initializing the graph
 * control when the graph tab comes up.
 */
namespace PokerEKG
{
	using System;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;
	using Npgsql;
	using PokerEKG.Controls;

	/// <summary>
	/// The main window: the filter tab and the graph tab, and the database connection that both
	/// controls use.
	/// </summary>
	public class EKGGraph : System.Windows.Forms.Form
	{
		//*****  Database Objects  *****//
		public bool bIsAccessDB = false;
		/// <summary>
		/// GetConnection fills only one of this and oleConn, picked by bIsAccessDB at the time of
		/// the call; the other keeps whatever it held before.
		/// </summary>
		public NpgsqlConnection PostGresConnection;
		public OleDbConnection oleConn;

		//*****  Forms and Controls  *****//
		public StartingHands startingHands = new StartingHands();
		/// <summary>
		/// Built once with the window and kept here, so choices made in the dialog stay in its
		/// dropdowns for later reads.
		/// </summary>
		public OtherFilters otherFilters = new OtherFilters();
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabFilter;
		private System.Windows.Forms.TabPage tabGraph;
		public PokerEKG.Controls.EKGFilterControl ekgFilterControl1;
		private PokerEKG.Controls.EKGGraphControl ekgGraphControl1;

		public EKGGraph()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Windows Forms needs a single-threaded apartment; the tests set the same on the thread
		/// they run the window on.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new EKGGraph());
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabFilter = new System.Windows.Forms.TabPage();
			this.tabGraph = new System.Windows.Forms.TabPage();
			this.ekgFilterControl1 = new PokerEKG.Controls.EKGFilterControl();
			this.ekgGraphControl1 = new PokerEKG.Controls.EKGGraphControl();
			this.tabControl1.SuspendLayout();
			this.tabFilter.SuspendLayout();
			this.tabGraph.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabFilter);
			this.tabControl1.Controls.Add(this.tabGraph);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabFilter
			// 
			this.tabFilter.Controls.Add(this.ekgFilterControl1);
			this.tabFilter.Name = "tabFilter";
			this.tabFilter.TabIndex = 0;
			this.tabFilter.Text = "Filter";
			// 
			// tabGraph
			// 
			this.tabGraph.Controls.Add(this.ekgGraphControl1);
			this.tabGraph.Name = "tabGraph";
			this.tabGraph.TabIndex = 1;
			this.tabGraph.Text = "Graph";
			// 
			// ekgFilterControl1
			// 
			this.ekgFilterControl1.Location = new System.Drawing.Point(0, 0);
			this.ekgFilterControl1.Name = "ekgFilterControl1";
			// 
			// ekgGraphControl1
			// 
			this.ekgGraphControl1.Location = new System.Drawing.Point(0, 0);
			this.ekgGraphControl1.Name = "ekgGraphControl1";
			// 
			// EKGGraph
			// 
			this.ClientSize = new System.Drawing.Size(1016, 602);
			this.Controls.Add(this.tabControl1);
			this.Name = "EKGGraph";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Poker Patterns";
			this.Load += new System.EventHandler(this.EKGGraph_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabFilter.ResumeLayout(false);
			this.tabGraph.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void EKGGraph_Load(object sender, System.EventArgs e)
		{
			// Load runs after InitializeComponent has built the controls and before the window is
			// first shown.
			ekgFilterControl1.Initalize();
		}

		/// <summary>
		/// Makes the connection of the kind that bIsAccessDB names, from the given string.
		/// </summary>
		public void GetConnection(string connstring)
		{
			// The flag picks which field receives the new connection; OpenConnection reads the
			// same flag to find it.
			if(bIsAccessDB)
			{
				oleConn = new OleDbConnection(connstring);
			}
			else
			{
				PostGresConnection = new NpgsqlConnection(connstring);
			}
		}

		public void OpenConnection()
		{
			// Opens only when not already open, so calling it twice leaves an open connection as
			// it is; the field for the current kind must already exist or this throws a
			// NullReferenceException.
			if(bIsAccessDB)
			{
				if(oleConn.State != ConnectionState.Open)
				{
					oleConn.Open();
				}
			}
			else if(PostGresConnection.State != ConnectionState.Open)
			{
				PostGresConnection.Open();
			}
		}

		public void SelectTab(int i)
		{
			// Setting a different index raises SelectedIndexChanged, so SelectTab(1) runs the
			// graph-tab branch below.
			tabControl1.SelectedIndex = i;
		}

		/// <summary>
		/// The graph tab takes a snapshot of the list selections and draws; the filter tab puts
		/// the selections back.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 1 is tabGraph, the second page added in InitializeComponent; every other index
			// counts as the filter tab.
			if(tabControl1.SelectedIndex == 1)
			{
				ekgFilterControl1.SetSelections();
				ekgGraphControl1.Initialize();
			}
			else
			{
				ekgFilterControl1.ResetSelections();
			}
		}
	}
}
