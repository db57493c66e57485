/*
 * Reads the filter choices from the parent EKGGraph form, builds one SQL query from them, and
 * plots the resulting rows in a ZedGraph pane. The plot is a running total, one stick per row, or
 * a running average times 100, and a BB/100 figure is written into a summary label that the user
 * can drag over the chart. Control runs Initialize → LoadForm, which copies the filter state into
 * fields, then AddAreaGraph, which resets and styles the pane. AddAreaGraph then calls
 * AddAccessGraph (OleDb) or AddPostSqlGraph (Npgsql), and both of those call GetSqlString and its
 * two Append helpers. GetSqlString also writes the limit and site names into lblSummary while it
 * builds the query, so LoadForm clears the label before drawing. Every member that casts
 * ParentForm needs this control to be hosted on an EKGGraph form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using PokerEKG.Classes;
using Npgsql;
using System.Data.OleDb;
using System.Drawing.Imaging;

namespace PokerEKG.Controls
{
	/// <summary>
	/// Summary description for EKGGraphControl.
	/// </summary>
	public class EKGGraphControl : System.Windows.Forms.UserControl
	{
        #region Filtering Variables
        /// <summary>
        /// Live selections from the filter list boxes. GetSqlString casts each item to DataRowView
        /// and uses column 0 as the id in the query. For limits and sites it also uses column 1 as
        /// the name shown in the summary.
        /// </summary>
        ListBox.SelectedObjectCollection socUsers;
        ListBox.SelectedObjectCollection socLimits;
        ListBox.SelectedObjectCollection socSites;
        /// <summary>
        /// Selected graph type index: 2 draws one stick per row, 1 draws a red-filled curve, and
        /// any other value draws a plain line.
        /// </summary>
        int iGraphType;
        /// <summary>
        /// Selected Y axis index, titled by SetAxisTitles as 0 = Big Bets, 1 = Amount, 2 = BB/100.
        /// It changes both the SELECT list and how each row is turned into a plotted value.
        /// </summary>
        int iYAxis;
        /// <summary>
        /// Selected X axis index: 0 = one point per hand, 1 = one point per day, 2 = one point per
        /// session group. Only 1 gives a date axis.
        /// </summary>
        int iXAxis;
        /// <summary>
        /// 0 = all hands, 1 = last iNumHands hands, 2 = date range. If none of the three radio
        /// buttons is checked, the value from the previous load stays.
        /// </summary>
        int iHandRange;
        /// <summary>
        /// Read only when the "last N hands" radio button is checked, so at other times it keeps
        /// its old value. GetSqlString uses it only when iHandRange is 1.
        /// </summary>
        int iNumHands;
        /// <summary>
        /// The date flags and dates are refreshed only in date-range mode. GetSqlString reads them
        /// only when iHandRange is 2, so stale values from an earlier load have no effect.
        /// </summary>
        bool bStartDate;
        bool bEndDate;
        /// <summary>
        /// Starts as the creation time, but is replaced from the date pickers before any query uses
        /// it.
        /// </summary>
        DateTime dtStartDate = DateTime.Now;
        DateTime dtEndDate = DateTime.Now;
        #endregion

        /// <summary>
        /// Drag state for the summary label: the last cursor screen position that was applied and
        /// whether a left-button drag is in progress.
        /// </summary>
        MovableControl mc = new MovableControl();

        #region Controls
        /// <summary>
        /// Hosts the chart. AddAreaGraph replaces its GraphPane on every redraw, so pane settings
        /// do not carry over between graphs.
        /// </summary>
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.Label lblSummary;
        #endregion Controls

        /// <summary>
        /// Designer container. Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region constructor
        /// <summary>
        /// Only builds the child controls. No data is loaded until Initialize is called.
        /// </summary>
        public EKGGraphControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		} //public EKGGraphControl()

        #endregion constructor

        /// <summary>
        /// Public entry point for drawing. Call it only after the control sits on an EKGGraph form
        /// and the filter controls hold the wanted choices, because LoadForm reads them through
        /// ParentForm.
        /// </summary>
        public void Initialize()
        {
            // Each call takes a fresh snapshot of the filters and redraws from scratch.
            LoadForm();
        } //public void Initialize()

        #region LoadForm

        /// <summary>
        /// Copies every filter value into the fields first, so the query builder and the plotting
        /// code work from one consistent snapshot. It then clears the summary, draws, and shows and
        /// sizes the label.
        /// </summary>
        private void LoadForm()
        {
            // Grab some things set by the user.
            this.socUsers = ((EKGGraph)this.ParentForm).ekgFilterControl1.lblUsers.SelectedItems;
            // Only a reference to the selection is stored here. It is read again when GetSqlString
            // runs, which follows immediately inside this same call.
            this.socLimits = ((EKGGraph)this.ParentForm).ekgFilterControl1.lblLimits.SelectedItems;
            this.socSites = ((EKGGraph)this.ParentForm).ekgFilterControl1.lblSites.SelectedItems;
            // A combo box with nothing selected gives -1. This falls through every graph-type
            // branch and draws a plain line.
            this.iGraphType = ((EKGGraph)this.ParentForm).ekgFilterControl1.cbGraphType.SelectedIndex;
            this.iYAxis = ((EKGGraph)this.ParentForm).ekgFilterControl1.cbYAxis.SelectedIndex;
            this.iXAxis = ((EKGGraph)this.ParentForm).ekgFilterControl1.cbXAxis.SelectedIndex;

            // The three radio buttons are checked in order, and the first checked one decides the
            // range mode.
            if (((EKGGraph)this.ParentForm).ekgFilterControl1.rbAllHands.Checked == true)
                iHandRange = 0;
            else if (((EKGGraph)this.ParentForm).ekgFilterControl1.rbHands.Checked == true)
            {
                iHandRange = 1;
                // NumericUpDown.Value is a decimal, so it is converted to the int that is written
                // into the TOP and LIMIT clauses.
                iNumHands = Convert.ToInt32(((EKGGraph)this.ParentForm).ekgFilterControl1.nupHands.Value);
            }
            else if (((EKGGraph)this.ParentForm).ekgFilterControl1.rbDateRange.Checked == true)
                iHandRange = 2;

            // The start and end dates are optional on their own. Either, both or neither may be
            // applied to the query.
            if (((EKGGraph)this.ParentForm).ekgFilterControl1.rbDateRange.Checked == true)
            {
                if (((EKGGraph)this.ParentForm).ekgFilterControl1.cbStartDate.Checked == true)
                {
                    bStartDate = true;
                    this.dtStartDate = ((EKGGraph)this.ParentForm).ekgFilterControl1.dtpStartDate.Value;
                }
                else
                    bStartDate = false;

                if (((EKGGraph)this.ParentForm).ekgFilterControl1.cbEndDate.Checked == true)
                {
                    this.bEndDate = true;
                    this.dtEndDate = ((EKGGraph)this.ParentForm).ekgFilterControl1.dtpEndDate.Value;
                }
                else
                    bEndDate = false;
            }

            // Must be cleared before AddAreaGraph, because GetSqlString and the plot methods
            // append to this text instead of replacing it.
            this.lblSummary.Text = "";

            // Obviously, we haven't done much, but we're going
            // to leave this function in here for the time being
            // in case we want to add different types of graphs
            // in the future... and I feel lazy right now...

            AddAreaGraph();

            // The designer hides the label, so it first appears after the first graph is drawn.
            lblSummary.Visible = true;
            // Only long summaries are widened, to one pixel per character plus 20. For example, a
            // 200-character text gives a width of 220.
            if (lblSummary.Text.Length > 150)
                lblSummary.Width = lblSummary.Text.Length + 20;
        } //private void LoadForm()

        #endregion

        #region Helper Functions

        /// <summary>
        /// Resets the chart to a fresh, styled pane and then fills it with data when at least one
        /// user, one limit and one site are selected. Otherwise the empty styled pane is refreshed,
        /// the query never runs, and the summary stays blank.
        /// </summary>
        public void AddAreaGraph()
        {
            // Clears the old auto-scale state with a short-lived Graphics, which the using block
            // disposes straight away.
            using (Graphics gReset = this.CreateGraphics())
                zedGraphControl1.GraphPane.XAxis.ResetAutoScale(zedGraphControl1.GraphPane, gReset);

            // The new pane keeps the old pane's rectangle, so its size is unchanged while all
            // titles, fills, curves and scales start from ZedGraph defaults. The placeholder axis
            // titles stay if SetAxisTitles meets an index outside 0–2.
            zedGraphControl1.GraphPane = new ZedGraph.GraphPane(zedGraphControl1.GraphPane.Rect,
                "New Title", "New X Axis", "New Y Axis");


            // Set the Titles and Axis labels
            zedGraphControl1.GraphPane.Title.Text = "Poker Patterns";
            // Margins are set to zero on both the master pane and the graph pane so the chart
            // fills the control.
            zedGraphControl1.MasterPane.Margin.Top = 0;
            zedGraphControl1.GraphPane.Margin.All = 0;
            zedGraphControl1.GraphPane.Margin.Right = 0;
            zedGraphControl1.MasterPane.Margin.Right = 0;

            // Major grids on both axes and a minor grid on X. The legend is hidden because each
            // graph has a single curve.
            zedGraphControl1.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zedGraphControl1.GraphPane.YAxis.MajorGrid.IsVisible = true;

            zedGraphControl1.GraphPane.Legend.IsVisible = false;
            zedGraphControl1.GraphPane.Title.FontSpec.Family = "Verdana";
            zedGraphControl1.GraphPane.Title.FontSpec.Size = 8;
            zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.Family = "Verdana";
            zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.Size = 8;
            zedGraphControl1.GraphPane.YAxis.Scale.FontSpec.Family = "Verdana";
            zedGraphControl1.GraphPane.YAxis.Scale.FontSpec.Size = 8;
            zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.Family = "Verdana";
            zedGraphControl1.GraphPane.XAxis.Title.FontSpec.Size = 8;
            zedGraphControl1.GraphPane.XAxis.Title.FontSpec.Family = "Verdana";
            zedGraphControl1.GraphPane.YAxis.Title.FontSpec.Family = "Verdana";
            zedGraphControl1.GraphPane.YAxis.Title.FontSpec.Size = 8;
            zedGraphControl1.GraphPane.XAxis.MinorGrid.IsVisible = true;

            // Turns on point-value tooltips, overriding the false set in InitializeComponent.
            zedGraphControl1.IsShowPointValues = true;
            zedGraphControl1.GraphPane.Fill.Color = Color.WhiteSmoke;

            // Grab data from Database

            if (this.socUsers.Count > 0 && this.socLimits.Count > 0 && this.socSites.Count > 0)
            {
                // The parent form's flag picks the backend. The two methods build the same kind of
                // graph but differ in SQL dialect, connection type and a few curve styles.
                if (((EKGGraph)this.ParentForm).bIsAccessDB == true)
                    AddAccessGraph();
                else
                    AddPostSqlGraph();
            
            } //if (this.socUsers.Count > 0 && this.socLimits.Count > 0 && this.socSites.Count > 0)

            // Forces a repaint, so the new pane shows even when no query ran.
            zedGraphControl1.Refresh();
        } //public void AddAreaGraph()

        /// <summary>
        /// PostgreSQL path. It builds the query, reads the rows in order into a point list, draws
        /// the curve, sets axis ranges and steps, and adds the BB/100 line to the summary. Column 0
        /// is always the Y value. Column 1 is read as a date only on the date axis. The named
        /// columns totalHands (date and session axes) and game_level_big_bet must be in the result.
        /// </summary>
        private void AddPostSqlGraph()
        {
            string sSql = "";
            // dXTotal is the running sum of column 0. dYTotal is the value plotted for the current
            // row. firstX holds the first row's date on the date axis.
            double dXTotal = 0, dYTotal = 0, firstX = 0;
            // Both bounds start at 0, so the Y range always includes zero, and a query with no
            // rows leaves a range of 0 to 0 rather than a maximum below the minimum.
            double maxY = 0, minY = 0;
            // Number of hands behind the plotted rows. It is the divisor of the BB/100 figure.
            int iTotalHands = 0;
            // Sum of each row's column 0 divided by that row's big bet. It replaces dXTotal in the
            // BB/100 figure when the Y axis is Amount.
            double dTotalBB = 0;

            // The query must be built before the connection is used, because it reads the field
            // snapshot taken in LoadForm.
            sSql = GetSqlString();

            ((EKGGraph)this.ParentForm).OpenConnection();

            // Go fetch the data...
            NpgsqlDataReader drEkgData;
            // The command runs on the parent form's PostgreSQL connection, which OpenConnection is
            // called to prepare just before.
            NpgsqlCommand cmTemp;
            cmTemp = new NpgsqlCommand();
            cmTemp.CommandText = sSql;
            cmTemp.Connection = ((EKGGraph)this.ParentForm).PostGresConnection;

            // The whole result is read in one forward pass. The plotted values depend on row
            // order, so the ORDER BY that GetSqlString writes decides the shape of the curve.
            drEkgData = cmTemp.ExecuteReader();

            // Points are added in read order, with no sorting afterwards.
            PointPairList list = new PointPairList();

            // i counts the rows read. It is the X value on the hand and session axes and the upper
            // X limit on those axes.
            int i = 0;
            // Holds the last row's date. After the loop it is the date axis maximum.
            double lastX = 0;
            while (drEkgData.Read())
            {
                i++;
                // The running total is kept in every mode, because the average and the BB/100
                // figure both need it.
                dXTotal = dXTotal + Convert.ToDouble(drEkgData[0]);

                // Stick graphs show each row on its own, except for BB/100, which plots the
                // running average times 100. For example, rows 2, -1 and 3 give sticks at 2, -1
                // and 3 in the other modes, but 200, 50 and 133.33 for BB/100.
                if (iGraphType == 2)
                {
                    if (iYAxis == 2)
                        dYTotal = (dXTotal / i) * 100;
                    else
                        dYTotal = Convert.ToDouble(drEkgData[0]);
                }
                else
                {
                    // Line and area graphs plot the running total, which for rows 2, -1 and 3 is
                    // 2, 1 and 4. BB/100 again uses the running average times 100.
                    if (iYAxis == 2)
                        dYTotal = (dXTotal / i) * 100;
                    else
                        dYTotal = dXTotal;
                }

                if (iXAxis == 1)
                {
                    // Column 1 must hold a date here (xAxis in the query). XDate turns it into the
                    // double that ZedGraph uses for date scales.
                    lastX = new ZedGraph.XDate(Convert.ToDateTime(drEkgData[1]));
                    list.Add(lastX, dYTotal);

                    // Rows arrive in ascending date order, so the first row gives the axis minimum
                    // and the last value of lastX gives the maximum.
                    if (i == 1)
                        firstX = lastX;
                }
                else
                {
                    // On the hand and session axes the X value is just the row number, starting at
                    // 1.
                    list.Add(i, dYTotal);
                }

                // Both bounds start at 0, so maxY never drops below 0 and minY never rises above
                // 0. The axis therefore always shows the zero line.
                if (dYTotal > maxY)
                    maxY = dYTotal;
                if (dYTotal < minY)
                    minY = dYTotal;

                // Grouped rows carry their hand count in totalHands, while on the hand axis each
                // row is one hand. For example, three day rows with counts 10, 20 and 5 give 35.
                if (iXAxis != 0)
                    iTotalHands = iTotalHands + Convert.ToInt32(drEkgData["totalHands"]);
                else
                    iTotalHands++;

                // Column lookup by name requires game_level_big_bet in every select list that
                // GetSqlString builds.
                dTotalBB += Convert.ToDouble(drEkgData[0]) / Convert.ToDouble(drEkgData["game_level_big_bet"]);
            } //while(drEkgData.Read() == true)

            // Removes any curves left on the pane before the new one is added.
            zedGraphControl1.GraphPane.CurveList.Clear();
            if (iGraphType == 2)
            {
                // One red stick per point.
                zedGraphControl1.GraphPane.AddStick("Curve 1", list, Color.Red);
                zedGraphControl1.GraphPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166));
            } //if (iGraphType == 2)
            else
            {
                LineItem myCurve;
                // A red line through the points with no symbols.
                myCurve = zedGraphControl1.GraphPane.AddCurve("label", list, Color.Red, SymbolType.None);
                myCurve.Line.Width = 0;

                // Graph type 1 fills the area under the line in red.
                if (iGraphType == 1)
                    myCurve.Line.Fill = new Fill(Color.Red);
            } //else

            // Keeps the label at the end of the X scale.
            zedGraphControl1.GraphPane.XAxis.Scale.IsSkipLastLabel = false;
            // Titles depend only on the axis indexes, not on the data.
            this.SetAxisTitles();

            // Date axis: the range runs exactly from the first row's date to the last. This relies
            // on the ascending order described above. Labels are day and short month, rotated 65
            // degrees.
            if (iXAxis == 1)
            {
                zedGraphControl1.GraphPane.XAxis.Scale.Max = lastX;
                zedGraphControl1.GraphPane.XAxis.Scale.Min = firstX;
                zedGraphControl1.GraphPane.XAxis.Type = AxisType.Date;
                zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.Angle = 65;
                zedGraphControl1.GraphPane.XAxis.Scale.Format = "d MMM";
            } //if(iXAxis == 1)
            else
            {
                // Hand and session axes run from the first row number to the last.
                zedGraphControl1.GraphPane.XAxis.Scale.Min = 1;
                zedGraphControl1.GraphPane.XAxis.Scale.Max = i;
                zedGraphControl1.GraphPane.XAxis.Type = AxisType.Linear;
            } //else

            // Explicit limits from the tracked extremes, which always include zero.
            zedGraphControl1.GraphPane.YAxis.Scale.Max = maxY;
            zedGraphControl1.GraphPane.YAxis.Scale.Min = minY;
            zedGraphControl1.GraphPane.Chart.Fill = new Fill(Color.LightGray);

            Graphics g;
            // A screen Graphics for this control, needed by AxisChange and CalcMaxLabels. It is
            // disposed near the end of the method.
            g = this.CreateGraphics();

            // Lets ZedGraph recompute the scale from the limits set above. It must come before the
            // CalcMaxLabels calls that pick the steps.
            zedGraphControl1.GraphPane.AxisChange(g);

            // On the date axis, or with 30 rows or fewer, the X steps chosen by AxisChange are
            // kept.
            int x = 0;
            // Set step (number of data points between labels)
            if (iXAxis != 1 && i > 30)
            {
                // / and % have equal precedence, so the first line is (i / labels) % 3 and the
                // second subtracts it. The result is i / labels rounded down to a multiple of 3.
                // For example, 60 rows and 10 labels give 6, which is a major step of 6 and a
                // minor step of 2. A result of 0 becomes 3.
                if (i <= 100 && i > 30)
                {
                    x = i / zedGraphControl1.GraphPane.XAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 7) % 3;
                    x = (i / zedGraphControl1.GraphPane.XAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 7)) - x;
                    if (x == 0)
                        x = 3;
                    zedGraphControl1.GraphPane.XAxis.Scale.MajorStep = x;
                    zedGraphControl1.GraphPane.XAxis.Scale.MinorStep = (x / 3);
                } //if (i <= 100 && i > 30)
                else if (i <= 160)
                {
                    // Same rounding, but to a multiple of 5 with a different argument to
                    // CalcMaxLabels. For example, 120 rows and 8 labels give 15 → 15 - 0 = 15, so
                    // the minor step is 3.
                    x = i / zedGraphControl1.GraphPane.XAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 5) % 5;
                    x = (i / zedGraphControl1.GraphPane.XAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 5)) - x;
                    if (x == 0)
                        x = 5;
                    zedGraphControl1.GraphPane.XAxis.Scale.MajorStep = x;
                    zedGraphControl1.GraphPane.XAxis.Scale.MinorStep = (x / 5);
                } //else if (i <= 160)
                else if (i > 160)
                {
                    // More than 160 rows: rounded down to a multiple of 5, with 0 replaced by 5.
                    // MinorStep is an integer division, so a major step of 5 gives a minor step of
                    // 1.
                    x = i / zedGraphControl1.GraphPane.XAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 4) % 5;
                    x = (i / zedGraphControl1.GraphPane.XAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 4)) - x;
                    if (x == 0)
                        x = 5;
                    zedGraphControl1.GraphPane.XAxis.Scale.MajorStep = x;
                    zedGraphControl1.GraphPane.XAxis.Scale.MinorStep = (x / 5);
                } //else if (i > 160)
            } //if (iXAxis != 1 && i > 30)
            // Set a suitable step for the Y Axis, based on the Y data range

            x = 0;
            // The Y span is worked out as an int from the rounded extremes. For example, maxY 40.4
            // and minY -12.6 give 40 + 13 = 53. The span then chooses one of three step rules.
            int newMaxMinRange = 0;
            if (maxY >= 0)
            {
                newMaxMinRange = Convert.ToInt32(maxY);
                if (minY < 0)
                    newMaxMinRange = newMaxMinRange + Convert.ToInt32(-minY);
                else
                    newMaxMinRange = newMaxMinRange + Convert.ToInt32(minY);
            } //if (maxY >= 0)
            else
                newMaxMinRange = Convert.ToInt32(-minY) - Convert.ToInt32(-maxY);

            // Spans under 33 use fixed steps of 3 and 1.
            if (newMaxMinRange < 33)
            {
                zedGraphControl1.GraphPane.YAxis.Scale.MajorStep = 3;
                zedGraphControl1.GraphPane.YAxis.Scale.MinorStep = 1;
            } //if(newMaxMinRange < 33)
            else if (newMaxMinRange < 90)
            {
                // Spans from 33 to 89: span / labels rounded down to a multiple of 3, with 0
                // replaced by 3. For example, a span of 53 with 6 labels gives 8 - 2 = 6, so the
                // minor step is 2.
                x = (newMaxMinRange) / zedGraphControl1.GraphPane.YAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 3) % 3;
                x = (newMaxMinRange / zedGraphControl1.GraphPane.YAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 3)) - x;
                if (x == 0)
                    x = 3;
                zedGraphControl1.GraphPane.YAxis.Scale.MajorStep = x;
                zedGraphControl1.GraphPane.YAxis.Scale.MinorStep = (x / 3);
            } //else if (newMaxMinRange < 90)
            else if (newMaxMinRange >= 90)
            {
                // Spans of 90 or more: rounded down to a multiple of 5, with 0 replaced by 5. For
                // example, a span of 250 with 10 labels gives 25, so the minor step is 5.
                x = (newMaxMinRange) / zedGraphControl1.GraphPane.YAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 2) % 5;
                x = (newMaxMinRange / zedGraphControl1.GraphPane.YAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 2)) - x;
                if (x == 0)
                    x = 5;
                zedGraphControl1.GraphPane.YAxis.Scale.MajorStep = x;
                zedGraphControl1.GraphPane.YAxis.Scale.MinorStep = (x / 5);
            } //else if (newMaxMinRange >= 90)

            // For Amount (iYAxis 1) the total in big bets from dTotalBB is used. For the other Y
            // axes the running sum dXTotal is used. The result is per hand times 100; for example,
            // 12 over 400 hands gives 3.00. With no hands the figure stays 0.00.
            decimal myBb100 = new decimal(0);
            if (iYAxis == 1)
                dXTotal = dTotalBB;
            if (iTotalHands > 0)
                myBb100 = Convert.ToDecimal(dXTotal / iTotalHands) * 100;

            // Added after the limit and site lines that GetSqlString wrote, on a line of its own.
            this.lblSummary.Text += "\nBB/100: " + myBb100.ToString("0.00");

            // Releases the Graphics and the reader. The connection belongs to the parent form and
            // is left as it is.
            g.Dispose();
            drEkgData.Close();
        } //private void AddPostSqlGraph()

        /// <summary>
        /// Access path. The row loop, axis set-up, step rules and BB/100 summary match
        /// AddPostSqlGraph. It differs in running through OleDb on the parent's oleConn, in the
        /// 45-degree angle of the stick chart fill, and in the line width.
        /// </summary>
        private void AddAccessGraph()
        {
            string sSql = "";
            double dXTotal = 0, dYTotal = 0, firstX = 0;
            double maxY = 0, minY = 0;
            int iTotalHands = 0;
            double dTotalBB = 0;

            sSql = GetSqlString();

            ((EKGGraph)this.ParentForm).OpenConnection();

            // Go fetch the data...
            OleDbDataReader drEkgData;
            OleDbCommand oleCmd;
            oleCmd = new OleDbCommand();
            oleCmd.CommandText = sSql;
            // The parent form's OleDb connection, prepared by the OpenConnection call just above.
            oleCmd.Connection = ((EKGGraph)this.ParentForm).oleConn;

            drEkgData = oleCmd.ExecuteReader();

            PointPairList list = new PointPairList();

            int i = 0;
            double lastX = 0;
            // Same per-row rules as the PostgreSQL path: the running total, the average times 100
            // for BB/100, and the row number or date as X.
            while (drEkgData.Read())
            {
                i++;
                dXTotal = dXTotal + Convert.ToDouble(drEkgData[0]);

                if (iGraphType == 2)
                {
                    if (iYAxis == 2)
                        dYTotal = (dXTotal / i) * 100;
                    else
                        dYTotal = Convert.ToDouble(drEkgData[0]);
                }
                else
                {
                    if (iYAxis == 2)
                        dYTotal = (dXTotal / i) * 100;
                    else
                        dYTotal = dXTotal;
                }

                if (iXAxis == 1)
                {
                    lastX = new ZedGraph.XDate(Convert.ToDateTime(drEkgData[1]));
                    list.Add(lastX, dYTotal);

                    // The first row's date becomes the axis minimum. Rows must arrive oldest
                    // first, which the ORDER BY clauses in GetSqlString provide.
                    if (i == 1)
                        firstX = lastX;
                }
                else
                {
                    list.Add(i, dYTotal);
                }

                if (dYTotal > maxY)
                    maxY = dYTotal;
                if (dYTotal < minY)
                    minY = dYTotal;

                // Needs the totalHands column whenever the X axis is not the hand axis.
                if (iXAxis != 0)
                    iTotalHands = iTotalHands + Convert.ToInt32(drEkgData["totalHands"]);
                else
                    iTotalHands++;

                // Needs game_level_big_bet in every Access select list as well.
                dTotalBB += Convert.ToDouble(drEkgData[0]) / Convert.ToDouble(drEkgData["game_level_big_bet"]);
            } //while(drEkgData.Read() == true)

            zedGraphControl1.GraphPane.CurveList.Clear();
            if (iGraphType == 2)
            {
                zedGraphControl1.GraphPane.AddStick("Curve 1", list, Color.Red);
                // Gradient fill from white to pale yellow at 45 degrees.
                zedGraphControl1.GraphPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 45.0F);
            } //if (iGraphType == 2)
            else
            {
                LineItem myCurve;
                myCurve = zedGraphControl1.GraphPane.AddCurve("label", list, Color.Red, SymbolType.None);
                // Curves drawn through Access are 1.5 pixels wide.
                myCurve.Line.Width = 1.5F;

                if (iGraphType == 1)
                    myCurve.Line.Fill = new Fill(Color.Red);
            } //else
            
            zedGraphControl1.GraphPane.XAxis.Scale.IsSkipLastLabel = false;
            this.SetAxisTitles();

            if (iXAxis == 1)
            {
                zedGraphControl1.GraphPane.XAxis.Scale.Max = lastX;
                zedGraphControl1.GraphPane.XAxis.Scale.Min = firstX;
                zedGraphControl1.GraphPane.XAxis.Type = AxisType.Date;
                zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.Angle = 65;
                zedGraphControl1.GraphPane.XAxis.Scale.Format = "d MMM";
            } //if(iXAxis == 1)
            else
            {
                zedGraphControl1.GraphPane.XAxis.Scale.Min = 1;
                zedGraphControl1.GraphPane.XAxis.Scale.Max = i;
                zedGraphControl1.GraphPane.XAxis.Type = AxisType.Linear;
            } //else
            
            zedGraphControl1.GraphPane.YAxis.Scale.Max = maxY;
            zedGraphControl1.GraphPane.YAxis.Scale.Min = minY;
            zedGraphControl1.GraphPane.Chart.Fill = new Fill(Color.LightGray);

            Graphics g;
            g = this.CreateGraphics();

            // Must run before CalcMaxLabels, as in the PostgreSQL path.
            zedGraphControl1.GraphPane.AxisChange(g);

            int x = 0;
            // Set step (number of data points between labels)
            if (iXAxis != 1 && i > 30)
            {
                if (i <= 100 && i > 30)
                {
                    // Rounds rows / labels down to a multiple of 3, as in the PostgreSQL path.
                    x = i / zedGraphControl1.GraphPane.XAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 7) % 3;
                    x = (i / zedGraphControl1.GraphPane.XAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 7)) - x;
                    if (x == 0)
                        x = 3;
                    zedGraphControl1.GraphPane.XAxis.Scale.MajorStep = x;
                    zedGraphControl1.GraphPane.XAxis.Scale.MinorStep = (x / 3);
                } //if (i <= 100 && i > 30)
                else if (i <= 160)
                {
                    x = i / zedGraphControl1.GraphPane.XAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 5) % 5;
                    x = (i / zedGraphControl1.GraphPane.XAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 5)) - x;
                    if (x == 0)
                        x = 5;
                    zedGraphControl1.GraphPane.XAxis.Scale.MajorStep = x;
                    zedGraphControl1.GraphPane.XAxis.Scale.MinorStep = (x / 5);
                } //else if (i <= 160)
                else if (i > 160)
                {
                    x = i / zedGraphControl1.GraphPane.XAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 4) % 5;
                    x = (i / zedGraphControl1.GraphPane.XAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 4)) - x;
                    if (x == 0)
                        x = 5;
                    zedGraphControl1.GraphPane.XAxis.Scale.MajorStep = x;
                    zedGraphControl1.GraphPane.XAxis.Scale.MinorStep = (x / 5);
                } //else if (i > 160)
            } //if (iXAxis != 1 && i > 30)
            // Set a suitable step for the Y Axis, based on the Y data range
            
            x = 0;
            // Same integer span and three step rules as the PostgreSQL path.
            int newMaxMinRange = 0;
            if (maxY >= 0)
            {
                newMaxMinRange = Convert.ToInt32(maxY);
                if (minY < 0)
                    newMaxMinRange = newMaxMinRange + Convert.ToInt32(-minY);
                else
                    newMaxMinRange = newMaxMinRange + Convert.ToInt32(minY);
            } //if (maxY >= 0)
            else
                newMaxMinRange = Convert.ToInt32(-minY) - Convert.ToInt32(-maxY);

            if (newMaxMinRange < 33)
            {
                zedGraphControl1.GraphPane.YAxis.Scale.MajorStep = 3;
                zedGraphControl1.GraphPane.YAxis.Scale.MinorStep = 1;
            } //if(newMaxMinRange < 33)
            else if (newMaxMinRange < 90)
            {
                x = (newMaxMinRange) / zedGraphControl1.GraphPane.YAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 3) % 3;
                x = (newMaxMinRange / zedGraphControl1.GraphPane.YAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 3)) - x;
                if (x == 0)
                    x = 3;
                zedGraphControl1.GraphPane.YAxis.Scale.MajorStep = x;
                zedGraphControl1.GraphPane.YAxis.Scale.MinorStep = (x / 3);
            } //else if (newMaxMinRange < 90)
            else if (newMaxMinRange >= 90)
            {
                x = (newMaxMinRange) / zedGraphControl1.GraphPane.YAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 2) % 5;
                x = (newMaxMinRange / zedGraphControl1.GraphPane.YAxis.Scale.CalcMaxLabels(g, zedGraphControl1.GraphPane, 2)) - x;
                if (x == 0)
                    x = 5;
                zedGraphControl1.GraphPane.YAxis.Scale.MajorStep = x;
                zedGraphControl1.GraphPane.YAxis.Scale.MinorStep = (x / 5);
            } //else if (newMaxMinRange >= 90)

            // Same BB/100 rule: dTotalBB for Amount, otherwise the running sum, divided by the
            // hand count and multiplied by 100.
            decimal myBb100 = new decimal(0);
            if (iYAxis == 1)
                dXTotal = dTotalBB;
            if (iTotalHands > 0)
                myBb100 = Convert.ToDecimal(dXTotal / iTotalHands) * 100;

            this.lblSummary.Text += "\nBB/100: " + myBb100.ToString("0.00");

            g.Dispose();
            drEkgData.Close();

        } //private void AddAccessGraph()

        /// <summary>
        /// Builds the complete query from the field snapshot. The parts come in this order: an
        /// optional last-N wrapper prefix, a select list chosen by X and Y axis, joins, id IN
        /// lists, starting-hand and other filters, optional date bounds, and a GROUP/ORDER suffix.
        /// As a side effect it writes limit names and site names into lblSummary, one line each. It
        /// returns an empty string when iXAxis or iHandRange is above 2.
        /// </summary>
        private string GetSqlString()
        {
            string sSql = "";
            string sGPReal_Player = "";
            string sGLGame_Level = "";
            string sGSite = "";
            int i = 0;

            // xAxis: 0 = Hand, 1 = Date, 2 = Session
            // 0: date_played.
            // 1: date_played.round(date_played,'DD')
            // 2: date.session_id

            // Range Upper: 0 = Limit DateRange, 2 = DateRange
            // 0: No Upper
            // 1: No Upper
            // 2: Date_Played <= date

            // Start Date: 0 = Limit DateRange, 2 = DateRange
            // 0: No start date.
            // 1: No start date
            // 2: Date_played >= date_range

            if ((iXAxis <= 2) && (iHandRange <= 2))
            {
                // Last-N mode opens its wrappers here, before the select list. Access gets two TOP
                // N levels, and PostgreSQL gets a single subquery that its LIMIT fills in later.
                if (iHandRange == 1 && ((EKGGraph)this.ParentForm).bIsAccessDB == true)
                {

                    // Access has no LIMIT, so the last N hands are taken with two nested Top N
                    // wrappers. The innermost query is ordered newest first and the outer one puts
                    // them back oldest first. The closing parts are appended below, and both
                    // pieces must stay in step.
                    sSql += "Select Top " + iNumHands.ToString() + " * From ( ";
                    sSql += "Select Top " + iNumHands.ToString() + " * From ( ";
                } //if (iHandRange == 1)
                else if (iHandRange == 1)
                    sSql += "Select * From ( ";

               
                // Hand axis: one row per hand, so no aggregates are used.
                if (iXAxis == 0)
                {
                    // Big Bets and BB/100 both select profit in big bets. When pl_nl is set, the
                    // profit is divided by twice the big bet. For example, a profit of 30 at big
                    // bet 10 gives 3, or 1.5 with pl_nl. In the PostgreSQL CASE, a pl_nl other
                    // than 0 or 1 yields NULL.
                    if (iYAxis == 0 || iYAxis == 2)
                    {
                        if (((EKGGraph)this.ParentForm).bIsAccessDB == true)
                        {
                            sSql += "Select iif(gl.pl_nl, (gp.total_won - gp.total_bet) / (gl.game_level_big_bet * 2), (gp.total_won - gp.total_bet) / gl.game_level_big_bet) AS yAxis ";
                        } //if(((EKGGraph)this.ParentForm).bIsAccessDB == true)
                        else
                        {
                            sSql += "Select Case When gl.pl_nl = 0 Then ((gp.total_won - gp.total_bet) / gl.game_level_big_bet) ";
                            sSql += " When gl.pl_nl = 1 Then ((gp.total_won - gp.total_bet) / (gl.game_level_big_bet * 2)) End As yAxis ";
                        } //else
                    } //if (iYAxis == 0 || iYAxis == 2)
                    else
                        sSql += "Select (gp.total_won - gp.total_bet) As yAxis ";

                    // Column 1 is game_id here. date_played is also selected so that the outer
                    // last-N wrappers can order by it.
                    sSql += ", gp.game_id, gl.game_level_big_bet, g.date_played ";
                } //if iXAxis == 0
                else if (iXAxis == 1)
                {
                    // Date axis: profit is summed per group, in the same big-bet form as the hand
                    // axis.
                    if (iYAxis == 0 || iYAxis == 2)
                    {
                        if (((EKGGraph)this.ParentForm).bIsAccessDB == true)
                        {
                            sSql += "Select iif(gl.pl_nl, sum((gp.total_won - gp.total_bet) / (gl.game_level_big_bet * 2)), sum((gp.total_won - gp.total_bet) / gl.game_level_big_bet)) AS yAxis ";
                        } //if(((EKGGraph)this.ParentForm).bIsAccessDB == true)
                        else
                        {
                            sSql += "Select Case When gl.pl_nl = 0 Then sum((gp.total_won - gp.total_bet) / gl.game_level_big_bet) ";
                            sSql += " When gl.pl_nl = 1 Then sum((gp.total_won - gp.total_bet) / (gl.game_level_big_bet * 2)) End As yAxis ";
                        } //else
                    } //if (iYAxis == 0 || iYAxis == 2)
                    else
                        sSql += "Select sum((gp.total_won - gp.total_bet)) As yAxis ";

                    if (((EKGGraph)this.ParentForm).bIsAccessDB == true)
                    {
                        // Access builds the calendar day from month, day and year parts so that
                        // grouping ignores the time of day. PostgreSQL uses date() for the same
                        // effect. Either way the day is column 1, which the plot code reads as the
                        // X date.
                        sSql += ", Datevalue(STR(DATEPART('m', g.date_played)) + '/' + STR(DATEPART('d', g.date_played)) + '/' + STR(DATEPART('yyyy', g.date_played))) As xAxis, count(gp.game_id) As totalHands ";
                    } //if(((EKGGraph)this.ParentForm).bIsAccessDB == true)
                    else
                    {
                        sSql += ", date(g.date_played) As xAxis, count(gp.game_id) As totalHands ";
                    } //else
                    // Selected so that the plot code can read the big bet by name. It is also a
                    // GROUP BY term in the suffix.
                    sSql += ", gl.game_level_big_bet ";
                } //else if (iXAxis == 1)
                else if (iXAxis == 2)
                {
                    // Session axis: the same select list as the date axis. The difference lies
                    // only in the GROUP BY added at the end.
                    if (iYAxis == 0 || iYAxis == 2)
                    {
                        if (((EKGGraph)this.ParentForm).bIsAccessDB == true)
                        {
                            sSql += "Select iif(gl.pl_nl, sum((gp.total_won - gp.total_bet) / (gl.game_level_big_bet * 2)), sum((gp.total_won - gp.total_bet) / gl.game_level_big_bet)) AS yAxis ";
                        } //if(((EKGGraph)this.ParentForm).bIsAccessDB == true)
                        else
                        {
                            sSql += "Select Case When gl.pl_nl = 0 Then sum((gp.total_won - gp.total_bet) / gl.game_level_big_bet) ";
                            sSql += " When gl.pl_nl = 1 Then sum((gp.total_won - gp.total_bet) / (gl.game_level_big_bet * 2)) End As yAxis ";
                        } //else
                    } //if (iYAxis == 0 || iYAxis == 2)
                    else
                        sSql += "Select sum(gp.total_won - gp.total_bet) As yAxis ";

                    if (((EKGGraph)this.ParentForm).bIsAccessDB == true)
                    {
                        sSql += ", Datevalue(STR(DATEPART('m', g.date_played)) + '/' + STR(DATEPART('d', g.date_played)) + '/' + STR(DATEPART('yyyy', g.date_played)))  as xAxis, count(gp.game_id) As totalHands ";
                    } //if(((EKGGraph)this.ParentForm).bIsAccessDB == true)
                    else
                    {
                        sSql += ", date(g.date_played) as xAxis, count(gp.game_id) As totalHands ";
                    } //else
                    sSql += ", gl.game_level_big_bet ";
                } //else if(iXAxis == 2)

                // Nested parentheses around the joins are the form Access needs for more than one
                // join, and PostgreSQL accepts them as well.
                sSql += "From ((game_players gp ";
                sSql += "INNER JOIN game g ON g.game_id = gp.game_id) ";
                sSql += "INNER JOIN game_level gl ON gl.game_level_id = g.game_level_id) ";
                sSql += "WHERE gp.real_player_id IN (";
                // Builds a comma-separated list of the selected user ids from column 0; for
                // example, ids 4 and 7 give "4, 7". AddAreaGraph only runs the query when every
                // list has at least one entry, so the IN lists are never empty.
                for (i = 0; i < socUsers.Count; i++)
                {
                    if (sGPReal_Player != "")
                        sGPReal_Player += ", ";

                    sGPReal_Player += ((DataRowView)socUsers[i]).Row[0].ToString();
                } //for(i = 0 ; i < socUsers.Count ; i++)

                sSql += sGPReal_Player + ") ";
                sSql += "AND g.game_level_id IN (";

                // Adds limit ids to the query and limit names (column 1) to the summary, with
                // matching commas, so both lists stay in step.
                for (i = 0; i < socLimits.Count; i++)
                {
                    if (sGLGame_Level != "")
                    {
                        sGLGame_Level += ", ";

                        this.lblSummary.Text += ", ";
                    } //if (sGLGame_Level != "")

                    sGLGame_Level += ((DataRowView)socLimits[i]).Row[0].ToString();

                    this.lblSummary.Text += ((DataRowView)socLimits[i]).Row[1].ToString();
                } //for(i = 0 ; i < socLimits.Count ; i++)

                sSql += sGLGame_Level + ") ";

                // Ends the limits line of the summary, so the sites are written on the next line.
                this.lblSummary.Text += "\n";

                sSql += "AND g.site_id IN (";

                // Site ids go into the query and site names into the summary, in the same way as
                // the limits.
                for (i = 0; i < socSites.Count; i++)
                {
                    if (sGSite != "")
                    {
                        sGSite += ", ";

                        this.lblSummary.Text += ", ";
                    } //if (sGSite != "")

                    sGSite += ((DataRowView)socSites[i]).Row[0].ToString();

                    this.lblSummary.Text += ((DataRowView)socSites[i]).Row[1].ToString();
                } //for(i = 0 ; i < socSites.Count ; i++)

                sSql += sGSite + ") ";

                /***** HOLE CARDS IN QUERY *****/
                if (((EKGGraph)this.ParentForm).startingHands.selectedHands.Length > 0)
                {
                    // Adds the selected starting hands filter only when the selection text is not
                    // empty.
                    sSql = AppendStartingHandsSQL(sSql);
                }
                /***** HOLE CARDS IN QUERY *****/

                // Implement 'Other Filters' query
                sSql = AppendOtherFiltersSQL(sSql);

                // Add in DateRange Selection if necessary
                if (iHandRange == 2)
                {
                    // The date bounds are skipped entirely when neither checkbox is ticked.
                    if (bStartDate == true || bEndDate == true)
                    {
                        if (bStartDate == true)
                        {
                            if (((EKGGraph)this.ParentForm).bIsAccessDB == true)
                            {
                                // Access date literals are wrapped in # and PostgreSQL ones in
                                // quotes. Both are written year first, which both databases read
                                // the same way whatever the machine's culture.
                                sSql += " and g.date_played >= #" + dtStartDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "# ";
                            } //if(((EKGGraph)this.ParentForm).bIsAccessDB == true)
                            else
                            {
                                sSql += " and g.date_played >= '" + dtStartDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "' ";
                            } //else
                        } //if (bStartDate == true)

                        if (bEndDate == true)
                        {
                            if (((EKGGraph)this.ParentForm).bIsAccessDB == true)
                            {
                                // One day is added to the end date, so rows from anywhere on the
                                // chosen day still pass. For example, an end date of the 10th
                                // produces "<= the 11th".
                                sSql += " and g.date_played <= #" + dtEndDate.AddDays(1).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "# ";
                            } //if(((EKGGraph)this.ParentForm).bIsAccessDB == true)
                            else
                            {
                                sSql += " and g.date_played <= '" + dtEndDate.AddDays(1).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "' ";
                            } //else
                        } //if (bEndDate == true)
                    } //if (bStartDate == true || bEndDate == true)  
                } //if (iHandRange == 2)

                // Prepare the final query version -- add in ORDER BY's and GROUP BY's.
                if (iXAxis == 0 && (iHandRange == 0 || iHandRange == 2))
                    sSql += " Order By g.date_played asc";
                else if (iXAxis == 2 && (iHandRange == 0 || iHandRange == 2))
                {
                    // Session rows are grouped by session, pl_nl and big bet, so that the CASE or
                    // iif and the big-bet column are valid in the select list. The date is grouped
                    // too, so it can be column 1. Groups are ordered by their earliest date, which
                    // the plot code needs for its running totals.
                    sSql += " GROUP BY gp.session_id, gl.pl_nl, gl.game_level_big_bet ";
                    if (((EKGGraph)this.ParentForm).bIsAccessDB == true)
                    {
                        sSql += ", Datevalue(STR(DATEPART('m', g.date_played)) + '/' + STR(DATEPART('d', g.date_played)) + '/' + STR(DATEPART('yyyy', g.date_played))) ";
                        sSql += " ORDER BY MIN(Datevalue(STR(DATEPART('m', g.date_played)) + '/' + STR(DATEPART('d', g.date_played)) + '/' + STR(DATEPART('yyyy', g.date_played)))) ";
                    } //if(((EKGGraph)this.ParentForm).bIsAccessDB == true)
                    else
                    {
                        sSql += ", date(g.date_played) ";
                        sSql += " ORDER BY MIN(g.date_played) ";
                    } //else
                } //else if (iXAxis == 2 && (iHandRange == 0 || iHandRange == 2))
                else if (iXAxis == 1 && (iHandRange == 0 || iHandRange == 2))
                {
                    // Date rows are grouped by day, pl_nl and big bet. A day played at more than
                    // one limit therefore gives more than one row, and rows are sorted oldest day
                    // first.
                    if (((EKGGraph)this.ParentForm).bIsAccessDB == true)
                    {
                        sSql += " Group By gl.pl_nl, Datevalue(STR(DATEPART('m', g.date_played)) + '/' + STR(DATEPART('d', g.date_played)) + '/' + STR(DATEPART('yyyy', g.date_played))), gl.game_level_big_bet ";
                        sSql += " Order By Datevalue(STR(DATEPART('m', g.date_played)) + '/' + STR(DATEPART('d', g.date_played)) + '/' + STR(DATEPART('yyyy', g.date_played))) asc";
                    } //if(((EKGGraph)this.ParentForm).bIsAccessDB == true)
                    else
                    {
                        sSql += " Group By gl.pl_nl, date(g.date_played), gl.game_level_big_bet ";
                        sSql += " Order By xAxis asc";
                    } //else
                } //if (iXAxis == 1 && (iHandRange == 0 || iHandRange == 2))
                else if (iXAxis == 0 && iHandRange == 1)
                {
                    // Last-N on the hand axis closes the wrappers opened before the select list.
                    // Only the hand axis is handled here.
                    if (((EKGGraph)this.ParentForm).bIsAccessDB == true)
                    {
                        // The closing text for the Top N wrappers opened above. The inner
                        // order by date descending picks the newest N hands, and the last "Order
                        // by date_played asc" lets the chart run oldest to newest. date_played
                        // must be in the select list for these outer orders to resolve.
                        sSql += " Order By g.date_played desc ";
                        sSql += ") As temp Order by date_played desc";
                        sSql += ") As temp2 Order by date_played asc";
                    } //if(((EKGGraph)this.ParentForm).bIsAccessDB == true)
                    else
                    {
                        // PostgreSQL takes the newest N rows with LIMIT and a single wrapper
                        // opened above re-sorts them ascending. For example, with N = 500 the
                        // chart shows the 500 most recent hands, oldest first.
                        sSql += " Order By g.date_played desc LIMIT " + iNumHands.ToString();
                        sSql += ") As temp Order by date_played asc";
                    } //else
                } //if (iXAxis = 0 && iHandRange = 1)
            } //if ((iXAxis <= 2) && (iHandRange <= 2))

            // The query text is only complete if the prefix wrappers above were matched by this
            // suffix.
            return sSql;


        } //private string GetSqlString()

        /// <summary>
        /// This method takes the current SQL string and appends a HOLE_CARDS IN query
        /// based on what starting hands have been selected in the "Starting Hands" tab.
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        private string AppendStartingHandsSQL(string strSql)
        {
            // The selection text from the starting-hands tab is placed verbatim inside the IN
            // list, so it must already be a valid SQL value list.
            strSql += " AND gp.hole_cards IN (" + ((EKGGraph)this.ParentForm).startingHands.selectedHands + ") ";

            return strSql;
        } //private string AppendStartingHandsSQL(string strSql)

        /// <summary>
        /// This function adds in all of the "Other Filters" to the sStr variable.
        /// </summary>
        private string AppendOtherFiltersSQL(string strSql)
        {
            // PositionOffButton
            if (((EKGGraph)this.ParentForm).otherFilters.ddPosOffButtonText.SelectedIndex == 0)
            {
                // Greater Than Equal
                strSql += " AND gp.off_the_button >= " + ((EKGGraph)this.ParentForm).otherFilters.ddPosOffButton1.SelectedIndex;
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddPosOffButtonText.SelectedIndex == 1)
            {
                // Less Than Equal
                strSql += " AND gp.off_the_button <= " + ((EKGGraph)this.ParentForm).otherFilters.ddPosOffButton1.SelectedIndex;
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddPosOffButtonText.SelectedIndex == 2)
            {
                // Equals
                strSql += " AND gp.off_the_button = " + ((EKGGraph)this.ParentForm).otherFilters.ddPosOffButton1.SelectedIndex;
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddPosOffButtonText.SelectedIndex == 3)
            {
                // Is Between
                strSql += " AND gp.off_the_button >= " + ((EKGGraph)this.ParentForm).otherFilters.ddPosOffButton1.SelectedIndex;

                // "Between" uses both ends inclusively, and each dropdown index is used directly
                // as the off_the_button value. For example, indexes 2 and 5 give off_the_button >=
                // 2 AND off_the_button <= 5.
                strSql += " AND gp.off_the_button <= " + ((EKGGraph)this.ParentForm).otherFilters.ddPosOffButton2.SelectedIndex;
            }

            // Blind Status
            if (((EKGGraph)this.ParentForm).otherFilters.ddBlindStatus.SelectedIndex == 1)
            {
                // In The Big Blind
                strSql += " AND gp.big_blind_n = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddBlindStatus.SelectedIndex == 2)
            {
                // In The Small Blind
                strSql += " AND gp.small_blind_n = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddBlindStatus.SelectedIndex == 3)
            {
                // In Either Blind
                strSql += " AND (gp.big_blind_n = 1 OR gp.small_blind_n = 1)";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddBlindStatus.SelectedIndex == 4)
            {
                // No Blind
                strSql += " AND (gp.big_blind_n = 0 AND gp.small_blind_n = 0)";
            }

            // Put Money In Pot
            if (((EKGGraph)this.ParentForm).otherFilters.ddVPIP.SelectedIndex == 1)
            {
                // Voluntarily
                strSql += " AND gp.vol_put_money_in_pot = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddVPIP.SelectedIndex == 2)
            {
                // Cold Call
                strSql += " AND gp.cold_call_pf = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddVPIP.SelectedIndex == 3)
            {
                // Limp
                strSql += " AND gp.limp_with_prev_callers = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddVPIP.SelectedIndex == 4)
            {
                // Did Not VPIP
                strSql += " AND gp.vol_put_money_in_pot = 0";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddVPIP.SelectedIndex == 5)
            {
                // Saw Flops W/O VPIP
                strSql += " AND (gp.vol_put_money_in_pot = 0 AND gp.saw_flop_n = 1)";
            }


            // Pre-Flop Raise
            if (((EKGGraph)this.ParentForm).otherFilters.ddPFR.SelectedIndex == 1)
            {
                // Did Raise
                strSql += " AND gp.pre_flop_raise_n = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddPFR.SelectedIndex == 2)
            {
                // First In Raise
                strSql += " AND gp.raised_first_pf = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddPFR.SelectedIndex == 3)
            {
                // Limp-Call-Raise
                strSql += " AND gp.limp_call_reraise_pf = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddPFR.SelectedIndex == 4)
            {
                // Did Not Raise
                strSql += " AND gp.pre_flop_raise_n = 0";
            }

            // Steal Opportunity
            if (((EKGGraph)this.ParentForm).otherFilters.ddChanceToStealBlinds.SelectedIndex == 1)
            {
                // Raised First In
                strSql += " AND (gp.chance_to_steal = 1 AND gp.pre_flop_raise_n = 1)";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddChanceToStealBlinds.SelectedIndex == 2)
            {
                // Called Raise
                strSql += " AND (gp.chance_to_steal = 1 AND gp.pcall = 1)";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddChanceToStealBlinds.SelectedIndex == 3)
            {
                // Folded
                strSql += " AND (gp.chance_to_steal = 1 AND gp.pfold = 1)";
            }

            // Steal Attempted
            if (((EKGGraph)this.ParentForm).otherFilters.ddStealAttempted.SelectedIndex == 1)
            {
                // Attempted
                strSql += " AND gp.steal_attempted = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddStealAttempted.SelectedIndex == 2)
            {
                // Attempted Steal For Flops
                strSql += " AND (gp.steal_attempted = 1 AND gp.saw_flop_n = 1)";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddStealAttempted.SelectedIndex == 3)
            {
                // Got Folded To
                strSql += " AND gp.folded_to_steal_attempt = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddStealAttempted.SelectedIndex == 4)
            {
                // HU Steal Chance
                strSql += " AND (gp.steal_hu_chance = 1 AND gp.steal_hu_fold = 0)";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddStealAttempted.SelectedIndex == 5)
            {
                // HU Got Folded To
                strSql += " AND (gp.steal_hu_fold = 1)";
            }

            // Post-Flop Actions
            if (((EKGGraph)this.ParentForm).otherFilters.ddShowdown.SelectedIndex == 1)
            {
                // Showdown
                strSql += " AND gp.went_to_showdown_n = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddShowdown.SelectedIndex == 2)
            {
                // Post-Flop Fold
                strSql += " AND (gp.saw_flop_n = 1 AND gp.went_to_showdown_n = 0 AND gp.won_hand = 0)";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddShowdown.SelectedIndex == 3)
            {
                // River Fold
                strSql += " AND gp.folded_to_river_bet = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddShowdown.SelectedIndex == 4)
            {
                // SD Won
                strSql += " AND (gp.went_to_showdown_n = 1 AND gp.won_hand = 1)";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddShowdown.SelectedIndex == 5)
            {
                // SD Lost
                strSql += " AND (gp.went_to_showdown_n = 1 AND gp.won_hand = 0)";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddShowdown.SelectedIndex == 6)
            {
                // Won W/O SD
                strSql += " AND (gp.went_to_showdown_n = 0 AND gp.won_hand = 1)";
            }
            // Check/Raise Actions
            if (((EKGGraph)this.ParentForm).otherFilters.ddCheckRaise.SelectedIndex == 1)
            {
                // CK/Raise Attempt
                strSql += " AND (gp.flop_ck_raise_n = 1 OR gp.turn_bet_ck_raise_n = 1 OR gp.river_bet_ck_raise_n = 1)";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddCheckRaise.SelectedIndex == 2)
            {
                // Flop CK/Raise
                strSql += " AND gp.flop_ck_raise_n = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddCheckRaise.SelectedIndex == 3)
            {
                // Turn CK/Raise
                strSql += " AND gp.turn_bet_ck_raise_n = 1";
            }
            else if (((EKGGraph)this.ParentForm).otherFilters.ddCheckRaise.SelectedIndex == 4)
            {
                // River CK/Raise
                strSql += " AND gp.river_bet_ck_raise_n = 1";
            }

            // Every filter is joined to the query with AND. For each dropdown other than the
            // position one, index 0 or any index without a branch adds nothing, so those filters
            // are off by default.
            return strSql;
        } //private string AppendOtherFiltersSQL(string strSql)

        /// <summary>
        /// Sets axis titles from the axis indexes. An index outside 0–2 leaves the placeholder
        /// title from the pane made in AddAreaGraph.
        /// </summary>
        private void SetAxisTitles()
        {
            if (iXAxis == 0)
                zedGraphControl1.GraphPane.XAxis.Title.Text = "Hand";
            else if (iXAxis == 1)
                zedGraphControl1.GraphPane.XAxis.Title.Text = "Date";
            else if (iXAxis == 2)
                zedGraphControl1.GraphPane.XAxis.Title.Text = "Session";

            if (iYAxis == 0)
                zedGraphControl1.GraphPane.YAxis.Title.Text = "Big Bets";
            else if (iYAxis == 1)
                zedGraphControl1.GraphPane.YAxis.Title.Text = "Amount";
            else if (iYAxis == 2)
                zedGraphControl1.GraphPane.YAxis.Title.Text = "BB/100";
        } //private void SetAxisTitles()

        #endregion Helper Functions

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on an explicit Dispose, not from a finalizer,
			// and then lets the base class release the control.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Designer set-up. The summary label starts hidden, uses a move cursor and is wired to the
		/// three drag handlers. The chart's context menu goes through
		/// zedGraphControl1_ContextMenuBuilder. The label is added before the chart, so it sits on
		/// top of the chart in z-order.
		/// </summary>
		private void InitializeComponent() {
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.lblSummary = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.IsAutoScrollRange = false;
            this.zedGraphControl1.IsEnableHPan = true;
            this.zedGraphControl1.IsEnableVPan = true;
            this.zedGraphControl1.IsEnableZoom = true;
            this.zedGraphControl1.IsScrollY2 = false;
            this.zedGraphControl1.IsShowContextMenu = true;
            this.zedGraphControl1.IsShowHScrollBar = false;
            this.zedGraphControl1.IsShowPointValues = false;
            this.zedGraphControl1.IsShowVScrollBar = false;
            this.zedGraphControl1.IsZoomOnMouseCenter = false;
            this.zedGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.PanButtons = System.Windows.Forms.MouseButtons.Left;
            this.zedGraphControl1.PanButtons2 = System.Windows.Forms.MouseButtons.Middle;
            this.zedGraphControl1.PanModifierKeys2 = System.Windows.Forms.Keys.None;
            this.zedGraphControl1.PointDateFormat = "g";
            this.zedGraphControl1.PointValueFormat = "G";
            this.zedGraphControl1.ScrollMaxX = 0;
            this.zedGraphControl1.ScrollMaxY = 0;
            this.zedGraphControl1.ScrollMaxY2 = 0;
            this.zedGraphControl1.ScrollMinX = 0;
            this.zedGraphControl1.ScrollMinY = 0;
            this.zedGraphControl1.ScrollMinY2 = 0;
            this.zedGraphControl1.Size = new System.Drawing.Size(992, 568);
            this.zedGraphControl1.TabIndex = 1;
            this.zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.Left;
            this.zedGraphControl1.ZoomButtons2 = System.Windows.Forms.MouseButtons.None;
            this.zedGraphControl1.ZoomModifierKeys = System.Windows.Forms.Keys.None;
            this.zedGraphControl1.ZoomModifierKeys2 = System.Windows.Forms.Keys.None;
            this.zedGraphControl1.ZoomStepFraction = 0.1;
            this.zedGraphControl1.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.zedGraphControl1_ContextMenuBuilder);
            // 
            // lblSummary
            // 
            this.lblSummary.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSummary.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblSummary.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblSummary.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummary.Location = new System.Drawing.Point(156, 56);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(120, 120);
            this.lblSummary.TabIndex = 2;
            this.lblSummary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSummary.Visible = false;
            this.lblSummary.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblSummary_MouseUp);
            this.lblSummary.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblSummary_MouseMove);
            this.lblSummary.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblSummary_MouseDown);
            // 
            // EKGGraphControl
            // 
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.zedGraphControl1);
            this.Name = "EKGGraphControl";
            this.Size = new System.Drawing.Size(1008, 576);
            this.ResumeLayout(false);
		}
		#endregion Component Designer generated code

        #region Events

        /// <summary>
        /// A left press starts a drag and records the cursor's screen position, which later moves
        /// are measured from.
        /// </summary>
        private void lblSummary_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Get mouse position from mouse cursor
                mc.X = System.Windows.Forms.Cursor.Position.X;
                mc.Y = System.Windows.Forms.Cursor.Position.Y;

                // Change the cursor
                lblSummary.Cursor = Cursors.SizeAll;

                // set state to moving
                mc.Moving = true;
            } //if(e.Button == System.Windows.Forms.MouseButtons.Left)
        } //private void lblSummary_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)

        /// <summary>
        /// While dragging, each axis moves only once the cursor has gone more than 4 pixels from
        /// the stored position. The stored position is updated only after a move, so small motions
        /// add up. For example, with a stored X of 100, 103 does nothing and 106 shifts Left by 6.
        /// </summary>
        private void lblSummary_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (mc.Moving)
            {
                int x, y;

                // Calc position based on mouse position and offset
                x = System.Windows.Forms.Cursor.Position.X;
                y = System.Windows.Forms.Cursor.Position.Y;


                // The label moves by the full distance the cursor has moved since the stored
                // position, not by 4 pixels.
                if (Math.Abs(x - mc.X) > 4)
                {
                    lblSummary.Left = lblSummary.Left + x - mc.X;
                    mc.X = x;
                } //if(Math.Abs(x - mc.X) > 4)

                if (Math.Abs(y - mc.Y) > 4)
                {
                    lblSummary.Top = lblSummary.Top + y - mc.Y;
                    mc.Y = y;
                } //if(Math.Abs(y - mc.Y) > 4)
            } //if(mc.Moving == true)
        } //private void lblSummary_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)

        /// <summary>
        /// Releasing the left button ends the drag and changes the label's cursor. Releasing the
        /// right button only changes the current cursor.
        /// </summary>
        private void lblSummary_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Control myControl = (Control)sender;
                myControl.Cursor = Cursors.NoMove2D;
                mc.Moving = false;
            } //if(e.Button == System.Windows.Forms.MouseButtons.Left)
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Cursor.Current = Cursors.Hand;
            } //else if(e.Button == System.Windows.Forms.MouseButtons.Right)
        } //private void lblSummary_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)

        /// <summary>
        /// Saves the chart as an image file with the summary label painted in, because the label is
        /// a separate control that GetImage does not capture. The chart sits at the control's
        /// origin, so the label's Left and Top land on the matching spot in the image.
        /// </summary>
        private void SaveImage(object sender, System.EventArgs e)
        {
            StringFormat sf = new StringFormat();
            System.Drawing.Image myImage = zedGraphControl1.GetImage();
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "JPEG files (*.jpg)|*.jpg|PNG Files (*.png)|*.png|TIFF Files (*.tif)|*.tif|BitMap files(*.bmp)|*.bmp|All files(*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            // OK saves the file. Cancel does nothing. Any other dialog result shows a failure
            // message.
            switch (sfd.ShowDialog())
            {
                case DialogResult.OK:
                    {
                        Graphics gr = Graphics.FromImage(myImage);
                        System.Drawing.SolidBrush bc = new System.Drawing.SolidBrush(this.BackColor);
                        // Paints the label's area in this control's back colour, then draws the
                        // label text centred in the same rectangle with a copy of its font.
                        gr.FillRectangle(bc, this.lblSummary.Left, this.lblSummary.Top, this.lblSummary.Width, this.lblSummary.Height);
                        bc.Dispose();
                        bc = new System.Drawing.SolidBrush(Color.Black);
                        sf.Alignment = StringAlignment.Center;
                        sf.LineAlignment = StringAlignment.Center;
                        Font f = new System.Drawing.Font(this.lblSummary.Font.FontFamily,
                            this.lblSummary.Font.Size, this.lblSummary.Font.Style);
                        RectangleF rf = new RectangleF(this.lblSummary.Left, this.lblSummary.Top, this.lblSummary.Width, this.lblSummary.Height);
                        gr.DrawString(this.lblSummary.Text, f, bc, rf, sf);
                        gr.Dispose();
                        bc.Dispose();
                        f.Dispose();
                        // The filter index picks the format: 1 JPEG, 2 PNG, 3 TIFF, and anything
                        // else, including "All files", BMP.
                        if (sfd.FilterIndex == 1)
                        {
                            myImage.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        else if (sfd.FilterIndex == 2)
                        {
                            myImage.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        }
                        else if (sfd.FilterIndex == 3)
                        {
                            myImage.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Tiff);
                        }
                        else
                        {
                            myImage.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                        MessageBox.Show("Saved Successfully", "Poker Patterns", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                case DialogResult.Cancel:
                    break;
                default:
                    MessageBox.Show("Failed to Save", "Poker Patterns", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
            // The string format and the captured image are released on every path through the
            // switch.
            sf.Dispose();
            myImage.Dispose();

        } //private void SaveImage(object sender, System.EventArgs e)

        #endregion Events

        #region Saving the Image

        /// <summary>
        /// Called each time ZedGraph builds its context menu. It removes the default item at index
        /// 1 and adds a "Save Image" entry that runs SaveImage.
        /// </summary>
        private void zedGraphControl1_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            menuStrip.Items.RemoveAt(1);
            ToolStripMenuItem item = new ToolStripMenuItem("Save Image");
            item.Click += new System.EventHandler(this.SaveImage);
            menuStrip.Items.Add(item);
        } //private void zedGraphControl1_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)

        #endregion Saving the Image
	}
}
