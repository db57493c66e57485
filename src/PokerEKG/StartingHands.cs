/*
 * A fixed-size dialog with one check box per two-card starting hand, each Tag holding a bit set: 1
 * for pairs, 2 off-suit, 4 suited, with 8 added on the boxes the connector buttons pick. Group
 * buttons call CheckUncheckCheckboxes with a mask to tick every box carrying those bits, while
 * Select All and Clear All set every box. OK turns the ticked boxes into the public selectedHands
 * string and closes the form. Every pass walks the form's own Controls collection, so a box takes
 * part only while it sits directly on the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PokerEKG
{
	/// <summary>
	/// Lets the user pick the starting hands to include.
	/// </summary>
	public class StartingHands : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.Button btnOffSuited;
		private System.Windows.Forms.Button btnOffSuitedConnect;
		private System.Windows.Forms.Button btnSuited;
		private System.Windows.Forms.Button btnSuitedConnect;
		private System.Windows.Forms.Button btnPairs;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnSelectAll;
		private System.Windows.Forms.Button btnClearAll;
		/// <summary>
		/// Public, so code outside the form can read or set single boxes. The Tag string set in
		/// InitializeComponent is parsed with Convert.ToByte, so it must stay a number from 0 to
		/// 255 or the group buttons throw.
		/// </summary>
		public System.Windows.Forms.CheckBox cbAA;
		public System.Windows.Forms.CheckBox cbAKs;
		public System.Windows.Forms.CheckBox cbAKo;
		public System.Windows.Forms.CheckBox cbAQs;
		public System.Windows.Forms.CheckBox cbAQo;
		public System.Windows.Forms.CheckBox cbAJs;
		public System.Windows.Forms.CheckBox cbAJo;
		public System.Windows.Forms.CheckBox cbATs;
		public System.Windows.Forms.CheckBox cbATo;
		public System.Windows.Forms.CheckBox cbA9s;
		public System.Windows.Forms.CheckBox cbA9o;
		public System.Windows.Forms.CheckBox cbA8s;
		public System.Windows.Forms.CheckBox cbA8o;
		public System.Windows.Forms.CheckBox cbA7s;
		public System.Windows.Forms.CheckBox cbA7o;
		public System.Windows.Forms.CheckBox cbA6s;
		public System.Windows.Forms.CheckBox cbA6o;
		public System.Windows.Forms.CheckBox cbA5s;
		public System.Windows.Forms.CheckBox cbA5o;
		public System.Windows.Forms.CheckBox cbA4s;
		public System.Windows.Forms.CheckBox cbA4o;
		public System.Windows.Forms.CheckBox cbA3s;
		public System.Windows.Forms.CheckBox cbA3o;
		public System.Windows.Forms.CheckBox cbA2s;
		public System.Windows.Forms.CheckBox cbA2o;
		public System.Windows.Forms.CheckBox cbK2o;
		public System.Windows.Forms.CheckBox cbK2s;
		public System.Windows.Forms.CheckBox cbK3o;
		public System.Windows.Forms.CheckBox cbK3s;
		public System.Windows.Forms.CheckBox cbK4o;
		public System.Windows.Forms.CheckBox cbK4s;
		public System.Windows.Forms.CheckBox cbK5o;
		public System.Windows.Forms.CheckBox cbK5s;
		public System.Windows.Forms.CheckBox cbK6o;
		public System.Windows.Forms.CheckBox cbK6s;
		public System.Windows.Forms.CheckBox cbK7o;
		public System.Windows.Forms.CheckBox cbK7s;
		public System.Windows.Forms.CheckBox cbK8o;
		public System.Windows.Forms.CheckBox cbK8s;
		public System.Windows.Forms.CheckBox cbK9o;
		public System.Windows.Forms.CheckBox cbK9s;
		public System.Windows.Forms.CheckBox cbKTo;
		public System.Windows.Forms.CheckBox cbKTs;
		public System.Windows.Forms.CheckBox cbKJo;
		public System.Windows.Forms.CheckBox cbKJs;
		public System.Windows.Forms.CheckBox cbKQo;
		public System.Windows.Forms.CheckBox cbKQs;
		public System.Windows.Forms.CheckBox cbKK;
		public System.Windows.Forms.CheckBox cbQ2o;
		public System.Windows.Forms.CheckBox cbQ2s;
		public System.Windows.Forms.CheckBox cbQ3o;
		public System.Windows.Forms.CheckBox cbQ3s;
		public System.Windows.Forms.CheckBox cbQ4o;
		public System.Windows.Forms.CheckBox cbQ4s;
		public System.Windows.Forms.CheckBox cbQ5o;
		public System.Windows.Forms.CheckBox cbQ5s;
		public System.Windows.Forms.CheckBox cbQ6o;
		public System.Windows.Forms.CheckBox cbQ6s;
		public System.Windows.Forms.CheckBox cbQ7o;
		public System.Windows.Forms.CheckBox cbQ7s;
		public System.Windows.Forms.CheckBox cbQ8o;
		public System.Windows.Forms.CheckBox cbQ8s;
		public System.Windows.Forms.CheckBox cbQ9o;
		public System.Windows.Forms.CheckBox cbQ9s;
		public System.Windows.Forms.CheckBox cbQTo;
		public System.Windows.Forms.CheckBox cbQTs;
		public System.Windows.Forms.CheckBox cbQJo;
		public System.Windows.Forms.CheckBox cbQJs;
		public System.Windows.Forms.CheckBox cbQQ;
		public System.Windows.Forms.CheckBox cbJTs;
		public System.Windows.Forms.CheckBox cbJJ;
		public System.Windows.Forms.CheckBox cbJ2o;
		public System.Windows.Forms.CheckBox cbJ2s;
		public System.Windows.Forms.CheckBox cbJ3o;
		public System.Windows.Forms.CheckBox cbJ3s;
		public System.Windows.Forms.CheckBox cbJ4o;
		public System.Windows.Forms.CheckBox cbJ4s;
		public System.Windows.Forms.CheckBox cbJ5o;
		public System.Windows.Forms.CheckBox cbJ5s;
		public System.Windows.Forms.CheckBox cbJ6o;
		public System.Windows.Forms.CheckBox cbJ6s;
		public System.Windows.Forms.CheckBox cbJ7o;
		public System.Windows.Forms.CheckBox cbJ7s;
		public System.Windows.Forms.CheckBox cbJ8o;
		public System.Windows.Forms.CheckBox cbJ8s;
		public System.Windows.Forms.CheckBox cbJ9o;
		public System.Windows.Forms.CheckBox cbJ9s;
		public System.Windows.Forms.CheckBox cbJTo;
		public System.Windows.Forms.CheckBox cbT2o;
		public System.Windows.Forms.CheckBox cbT2s;
		public System.Windows.Forms.CheckBox cbT3o;
		public System.Windows.Forms.CheckBox cbT3s;
		public System.Windows.Forms.CheckBox cbT4o;
		public System.Windows.Forms.CheckBox cbT4s;
		public System.Windows.Forms.CheckBox cbT5o;
		public System.Windows.Forms.CheckBox cbT5s;
		public System.Windows.Forms.CheckBox cbT6o;
		public System.Windows.Forms.CheckBox cbT6s;
		public System.Windows.Forms.CheckBox cbT7o;
		public System.Windows.Forms.CheckBox cbT7s;
		public System.Windows.Forms.CheckBox cbT8o;
		public System.Windows.Forms.CheckBox cbT8s;
		public System.Windows.Forms.CheckBox cbT9o;
		public System.Windows.Forms.CheckBox cbT9s;
		public System.Windows.Forms.CheckBox cbTT;
		public System.Windows.Forms.CheckBox cb92o;
		public System.Windows.Forms.CheckBox cb92s;
		public System.Windows.Forms.CheckBox cb93o;
		public System.Windows.Forms.CheckBox cb93s;
		public System.Windows.Forms.CheckBox cb94o;
		public System.Windows.Forms.CheckBox cb94s;
		public System.Windows.Forms.CheckBox cb95o;
		public System.Windows.Forms.CheckBox cb95s;
		public System.Windows.Forms.CheckBox cb96o;
		public System.Windows.Forms.CheckBox cb96s;
		public System.Windows.Forms.CheckBox cb97o;
		public System.Windows.Forms.CheckBox cb97s;
		public System.Windows.Forms.CheckBox cb98o;
		public System.Windows.Forms.CheckBox cb98s;
		public System.Windows.Forms.CheckBox cb99;
		public System.Windows.Forms.CheckBox cb82o;
		public System.Windows.Forms.CheckBox cb82s;
		public System.Windows.Forms.CheckBox cb83o;
		public System.Windows.Forms.CheckBox cb83s;
		public System.Windows.Forms.CheckBox cb84o;
		public System.Windows.Forms.CheckBox cb84s;
		public System.Windows.Forms.CheckBox cb85o;
		public System.Windows.Forms.CheckBox cb85s;
		public System.Windows.Forms.CheckBox cb86o;
		public System.Windows.Forms.CheckBox cb86s;
		public System.Windows.Forms.CheckBox cb87o;
		public System.Windows.Forms.CheckBox cb87s;
		public System.Windows.Forms.CheckBox cb88;
		public System.Windows.Forms.CheckBox cb72o;
		public System.Windows.Forms.CheckBox cb72s;
		public System.Windows.Forms.CheckBox cb73o;
		public System.Windows.Forms.CheckBox cb73s;
		public System.Windows.Forms.CheckBox cb74o;
		public System.Windows.Forms.CheckBox cb74s;
		public System.Windows.Forms.CheckBox cb75o;
		public System.Windows.Forms.CheckBox cb75s;
		public System.Windows.Forms.CheckBox cb76o;
		public System.Windows.Forms.CheckBox cb76s;
		public System.Windows.Forms.CheckBox cb77;
		public System.Windows.Forms.CheckBox cb62o;
		public System.Windows.Forms.CheckBox cb62s;
		public System.Windows.Forms.CheckBox cb63o;
		public System.Windows.Forms.CheckBox cb63s;
		public System.Windows.Forms.CheckBox cb64o;
		public System.Windows.Forms.CheckBox cb64s;
		public System.Windows.Forms.CheckBox cb65o;
		public System.Windows.Forms.CheckBox cb65s;
		public System.Windows.Forms.CheckBox cb66;
		public System.Windows.Forms.CheckBox cb52o;
		public System.Windows.Forms.CheckBox cb52s;
		public System.Windows.Forms.CheckBox cb53o;
		public System.Windows.Forms.CheckBox cb53s;
		public System.Windows.Forms.CheckBox cb54o;
		public System.Windows.Forms.CheckBox cb54s;
		public System.Windows.Forms.CheckBox cb55;
		public System.Windows.Forms.CheckBox cb42o;
		public System.Windows.Forms.CheckBox cb42s;
		public System.Windows.Forms.CheckBox cb43o;
		public System.Windows.Forms.CheckBox cb43s;
		public System.Windows.Forms.CheckBox cb44;
		public System.Windows.Forms.CheckBox cb32o;
		public System.Windows.Forms.CheckBox cb32s;
		public System.Windows.Forms.CheckBox cb33;
		public System.Windows.Forms.CheckBox cb22;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Rebuilt only by the OK handler as quoted box texts joined by commas, e.g. 'AKs','AA'. It
		/// stays empty when nothing is ticked, and closing the form any other way keeps the
		/// previous value.
		/// </summary>
		public string selectedHands = "";

		public StartingHands()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components stays null unless designer code creates it, hence the null check; on the
			// finalizer path only the base class cleans up.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Ticks every hand whose Tag holds all the bits of mask, so mask=2 matches Tags 2 and 10,
		/// while mask=10 matches only Tag 10. The argument check sets the state, but the group
		/// buttons only ever pass true, so they add to the choice and never clear other boxes.
		/// </summary>
		private void CheckUncheckCheckboxes(int mask, bool check)
		{
			// Matching the exact type name skips the buttons, whose null Tag would convert to 0.
			// With mask 4 and Tag 12, 12 & 4 = 4, so suited connectors are ticked too. With mask
			// 12 and Tag 4, 4 & 12 = 4, which is not 12, so plain suited hands stay as they are.
			foreach (Control ctrl in Controls)
				if (ctrl.GetType().Name == "CheckBox")
					if ((Convert.ToByte(((CheckBox)ctrl).Tag) & mask) == mask)
						((CheckBox)ctrl).Checked = check;
		}

		/// <summary>
		/// Sets each box's position, Text and Tag. The order of the Controls.Add calls near the end
		/// fixes the order in which every loop visits the boxes, from 22 through to AA, and so also
		/// the order of hands in selectedHands.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StartingHands));
            this.cbAA = new System.Windows.Forms.CheckBox();
            this.cbAKs = new System.Windows.Forms.CheckBox();
            this.cbAKo = new System.Windows.Forms.CheckBox();
            this.cbAQs = new System.Windows.Forms.CheckBox();
            this.cbAQo = new System.Windows.Forms.CheckBox();
            this.cbAJs = new System.Windows.Forms.CheckBox();
            this.cbAJo = new System.Windows.Forms.CheckBox();
            this.cbATs = new System.Windows.Forms.CheckBox();
            this.cbATo = new System.Windows.Forms.CheckBox();
            this.cbA9s = new System.Windows.Forms.CheckBox();
            this.cbA9o = new System.Windows.Forms.CheckBox();
            this.cbA8s = new System.Windows.Forms.CheckBox();
            this.cbA8o = new System.Windows.Forms.CheckBox();
            this.cbA7s = new System.Windows.Forms.CheckBox();
            this.cbA7o = new System.Windows.Forms.CheckBox();
            this.cbA6s = new System.Windows.Forms.CheckBox();
            this.cbA6o = new System.Windows.Forms.CheckBox();
            this.cbA5s = new System.Windows.Forms.CheckBox();
            this.cbA5o = new System.Windows.Forms.CheckBox();
            this.cbA4s = new System.Windows.Forms.CheckBox();
            this.cbA4o = new System.Windows.Forms.CheckBox();
            this.cbA3s = new System.Windows.Forms.CheckBox();
            this.cbA3o = new System.Windows.Forms.CheckBox();
            this.cbA2s = new System.Windows.Forms.CheckBox();
            this.cbA2o = new System.Windows.Forms.CheckBox();
            this.cbK2o = new System.Windows.Forms.CheckBox();
            this.cbK2s = new System.Windows.Forms.CheckBox();
            this.cbK3o = new System.Windows.Forms.CheckBox();
            this.cbK3s = new System.Windows.Forms.CheckBox();
            this.cbK4o = new System.Windows.Forms.CheckBox();
            this.cbK4s = new System.Windows.Forms.CheckBox();
            this.cbK5o = new System.Windows.Forms.CheckBox();
            this.cbK5s = new System.Windows.Forms.CheckBox();
            this.cbK6o = new System.Windows.Forms.CheckBox();
            this.cbK6s = new System.Windows.Forms.CheckBox();
            this.cbK7o = new System.Windows.Forms.CheckBox();
            this.cbK7s = new System.Windows.Forms.CheckBox();
            this.cbK8o = new System.Windows.Forms.CheckBox();
            this.cbK8s = new System.Windows.Forms.CheckBox();
            this.cbK9o = new System.Windows.Forms.CheckBox();
            this.cbK9s = new System.Windows.Forms.CheckBox();
            this.cbKTo = new System.Windows.Forms.CheckBox();
            this.cbKTs = new System.Windows.Forms.CheckBox();
            this.cbKJo = new System.Windows.Forms.CheckBox();
            this.cbKJs = new System.Windows.Forms.CheckBox();
            this.cbKQo = new System.Windows.Forms.CheckBox();
            this.cbKQs = new System.Windows.Forms.CheckBox();
            this.cbKK = new System.Windows.Forms.CheckBox();
            this.cbQ2o = new System.Windows.Forms.CheckBox();
            this.cbQ2s = new System.Windows.Forms.CheckBox();
            this.cbQ3o = new System.Windows.Forms.CheckBox();
            this.cbQ3s = new System.Windows.Forms.CheckBox();
            this.cbQ4o = new System.Windows.Forms.CheckBox();
            this.cbQ4s = new System.Windows.Forms.CheckBox();
            this.cbQ5o = new System.Windows.Forms.CheckBox();
            this.cbQ5s = new System.Windows.Forms.CheckBox();
            this.cbQ6o = new System.Windows.Forms.CheckBox();
            this.cbQ6s = new System.Windows.Forms.CheckBox();
            this.cbQ7o = new System.Windows.Forms.CheckBox();
            this.cbQ7s = new System.Windows.Forms.CheckBox();
            this.cbQ8o = new System.Windows.Forms.CheckBox();
            this.cbQ8s = new System.Windows.Forms.CheckBox();
            this.cbQ9o = new System.Windows.Forms.CheckBox();
            this.cbQ9s = new System.Windows.Forms.CheckBox();
            this.cbQTo = new System.Windows.Forms.CheckBox();
            this.cbQTs = new System.Windows.Forms.CheckBox();
            this.cbQJo = new System.Windows.Forms.CheckBox();
            this.cbQJs = new System.Windows.Forms.CheckBox();
            this.cbQQ = new System.Windows.Forms.CheckBox();
            this.cbJ2o = new System.Windows.Forms.CheckBox();
            this.cbJ2s = new System.Windows.Forms.CheckBox();
            this.cbJ3o = new System.Windows.Forms.CheckBox();
            this.cbJ3s = new System.Windows.Forms.CheckBox();
            this.cbJ4o = new System.Windows.Forms.CheckBox();
            this.cbJ4s = new System.Windows.Forms.CheckBox();
            this.cbJ5o = new System.Windows.Forms.CheckBox();
            this.cbJ5s = new System.Windows.Forms.CheckBox();
            this.cbJ6o = new System.Windows.Forms.CheckBox();
            this.cbJ6s = new System.Windows.Forms.CheckBox();
            this.cbJ7o = new System.Windows.Forms.CheckBox();
            this.cbJ7s = new System.Windows.Forms.CheckBox();
            this.cbJ8o = new System.Windows.Forms.CheckBox();
            this.cbJ8s = new System.Windows.Forms.CheckBox();
            this.cbJ9o = new System.Windows.Forms.CheckBox();
            this.cbJ9s = new System.Windows.Forms.CheckBox();
            this.cbJTo = new System.Windows.Forms.CheckBox();
            this.cbJTs = new System.Windows.Forms.CheckBox();
            this.cbJJ = new System.Windows.Forms.CheckBox();
            this.cbT2o = new System.Windows.Forms.CheckBox();
            this.cbT2s = new System.Windows.Forms.CheckBox();
            this.cbT3o = new System.Windows.Forms.CheckBox();
            this.cbT3s = new System.Windows.Forms.CheckBox();
            this.cbT4o = new System.Windows.Forms.CheckBox();
            this.cbT4s = new System.Windows.Forms.CheckBox();
            this.cbT5o = new System.Windows.Forms.CheckBox();
            this.cbT5s = new System.Windows.Forms.CheckBox();
            this.cbT6o = new System.Windows.Forms.CheckBox();
            this.cbT6s = new System.Windows.Forms.CheckBox();
            this.cbT7o = new System.Windows.Forms.CheckBox();
            this.cbT7s = new System.Windows.Forms.CheckBox();
            this.cbT8o = new System.Windows.Forms.CheckBox();
            this.cbT8s = new System.Windows.Forms.CheckBox();
            this.cbT9o = new System.Windows.Forms.CheckBox();
            this.cbT9s = new System.Windows.Forms.CheckBox();
            this.cbTT = new System.Windows.Forms.CheckBox();
            this.cb92o = new System.Windows.Forms.CheckBox();
            this.cb92s = new System.Windows.Forms.CheckBox();
            this.cb93o = new System.Windows.Forms.CheckBox();
            this.cb93s = new System.Windows.Forms.CheckBox();
            this.cb94o = new System.Windows.Forms.CheckBox();
            this.cb94s = new System.Windows.Forms.CheckBox();
            this.cb95o = new System.Windows.Forms.CheckBox();
            this.cb95s = new System.Windows.Forms.CheckBox();
            this.cb96o = new System.Windows.Forms.CheckBox();
            this.cb96s = new System.Windows.Forms.CheckBox();
            this.cb97o = new System.Windows.Forms.CheckBox();
            this.cb97s = new System.Windows.Forms.CheckBox();
            this.cb98o = new System.Windows.Forms.CheckBox();
            this.cb98s = new System.Windows.Forms.CheckBox();
            this.cb99 = new System.Windows.Forms.CheckBox();
            this.cb82o = new System.Windows.Forms.CheckBox();
            this.cb82s = new System.Windows.Forms.CheckBox();
            this.cb83o = new System.Windows.Forms.CheckBox();
            this.cb83s = new System.Windows.Forms.CheckBox();
            this.cb84o = new System.Windows.Forms.CheckBox();
            this.cb84s = new System.Windows.Forms.CheckBox();
            this.cb85o = new System.Windows.Forms.CheckBox();
            this.cb85s = new System.Windows.Forms.CheckBox();
            this.cb86o = new System.Windows.Forms.CheckBox();
            this.cb86s = new System.Windows.Forms.CheckBox();
            this.cb87o = new System.Windows.Forms.CheckBox();
            this.cb87s = new System.Windows.Forms.CheckBox();
            this.cb88 = new System.Windows.Forms.CheckBox();
            this.cb72o = new System.Windows.Forms.CheckBox();
            this.cb72s = new System.Windows.Forms.CheckBox();
            this.cb73o = new System.Windows.Forms.CheckBox();
            this.cb73s = new System.Windows.Forms.CheckBox();
            this.cb74o = new System.Windows.Forms.CheckBox();
            this.cb74s = new System.Windows.Forms.CheckBox();
            this.cb75o = new System.Windows.Forms.CheckBox();
            this.cb75s = new System.Windows.Forms.CheckBox();
            this.cb76o = new System.Windows.Forms.CheckBox();
            this.cb76s = new System.Windows.Forms.CheckBox();
            this.cb77 = new System.Windows.Forms.CheckBox();
            this.cb62o = new System.Windows.Forms.CheckBox();
            this.cb62s = new System.Windows.Forms.CheckBox();
            this.cb63o = new System.Windows.Forms.CheckBox();
            this.cb63s = new System.Windows.Forms.CheckBox();
            this.cb64o = new System.Windows.Forms.CheckBox();
            this.cb64s = new System.Windows.Forms.CheckBox();
            this.cb65o = new System.Windows.Forms.CheckBox();
            this.cb65s = new System.Windows.Forms.CheckBox();
            this.cb66 = new System.Windows.Forms.CheckBox();
            this.cb52o = new System.Windows.Forms.CheckBox();
            this.cb52s = new System.Windows.Forms.CheckBox();
            this.cb53o = new System.Windows.Forms.CheckBox();
            this.cb53s = new System.Windows.Forms.CheckBox();
            this.cb54o = new System.Windows.Forms.CheckBox();
            this.cb54s = new System.Windows.Forms.CheckBox();
            this.cb55 = new System.Windows.Forms.CheckBox();
            this.cb42o = new System.Windows.Forms.CheckBox();
            this.cb42s = new System.Windows.Forms.CheckBox();
            this.cb43o = new System.Windows.Forms.CheckBox();
            this.cb43s = new System.Windows.Forms.CheckBox();
            this.cb44 = new System.Windows.Forms.CheckBox();
            this.cb32o = new System.Windows.Forms.CheckBox();
            this.cb32s = new System.Windows.Forms.CheckBox();
            this.cb33 = new System.Windows.Forms.CheckBox();
            this.cb22 = new System.Windows.Forms.CheckBox();
            this.btnOffSuited = new System.Windows.Forms.Button();
            this.btnOffSuitedConnect = new System.Windows.Forms.Button();
            this.btnSuited = new System.Windows.Forms.Button();
            this.btnSuitedConnect = new System.Windows.Forms.Button();
            this.btnPairs = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbAA
            // 
            this.cbAA.Location = new System.Drawing.Point(8, 8);
            this.cbAA.Name = "cbAA";
            this.cbAA.Size = new System.Drawing.Size(48, 16);
            this.cbAA.TabIndex = 180;
            this.cbAA.Tag = "1";
            this.cbAA.Text = "AA";
            // 
            // cbAKs
            // 
            this.cbAKs.Location = new System.Drawing.Point(8, 24);
            this.cbAKs.Name = "cbAKs";
            this.cbAKs.Size = new System.Drawing.Size(48, 16);
            this.cbAKs.TabIndex = 180;
            this.cbAKs.Tag = "12";
            this.cbAKs.Text = "AKs";
            // 
            // cbAKo
            // 
            this.cbAKo.Location = new System.Drawing.Point(8, 40);
            this.cbAKo.Name = "cbAKo";
            this.cbAKo.Size = new System.Drawing.Size(48, 16);
            this.cbAKo.TabIndex = 2;
            this.cbAKo.Tag = "10";
            this.cbAKo.Text = "AKo";
            // 
            // cbAQs
            // 
            this.cbAQs.Location = new System.Drawing.Point(8, 56);
            this.cbAQs.Name = "cbAQs";
            this.cbAQs.Size = new System.Drawing.Size(48, 16);
            this.cbAQs.TabIndex = 3;
            this.cbAQs.Tag = "4";
            this.cbAQs.Text = "AQs";
            // 
            // cbAQo
            // 
            this.cbAQo.Location = new System.Drawing.Point(8, 72);
            this.cbAQo.Name = "cbAQo";
            this.cbAQo.Size = new System.Drawing.Size(48, 16);
            this.cbAQo.TabIndex = 4;
            this.cbAQo.Tag = "2";
            this.cbAQo.Text = "AQo";
            // 
            // cbAJs
            // 
            this.cbAJs.Location = new System.Drawing.Point(8, 88);
            this.cbAJs.Name = "cbAJs";
            this.cbAJs.Size = new System.Drawing.Size(48, 16);
            this.cbAJs.TabIndex = 5;
            this.cbAJs.Tag = "4";
            this.cbAJs.Text = "AJs";
            // 
            // cbAJo
            // 
            this.cbAJo.Location = new System.Drawing.Point(8, 104);
            this.cbAJo.Name = "cbAJo";
            this.cbAJo.Size = new System.Drawing.Size(48, 16);
            this.cbAJo.TabIndex = 6;
            this.cbAJo.Tag = "2";
            this.cbAJo.Text = "AJo";
            // 
            // cbATs
            // 
            this.cbATs.Location = new System.Drawing.Point(8, 120);
            this.cbATs.Name = "cbATs";
            this.cbATs.Size = new System.Drawing.Size(48, 16);
            this.cbATs.TabIndex = 7;
            this.cbATs.Tag = "4";
            this.cbATs.Text = "ATs";
            // 
            // cbATo
            // 
            this.cbATo.Location = new System.Drawing.Point(8, 136);
            this.cbATo.Name = "cbATo";
            this.cbATo.Size = new System.Drawing.Size(48, 16);
            this.cbATo.TabIndex = 8;
            this.cbATo.Tag = "2";
            this.cbATo.Text = "ATo";
            // 
            // cbA9s
            // 
            this.cbA9s.Location = new System.Drawing.Point(8, 152);
            this.cbA9s.Name = "cbA9s";
            this.cbA9s.Size = new System.Drawing.Size(48, 16);
            this.cbA9s.TabIndex = 9;
            this.cbA9s.Tag = "4";
            this.cbA9s.Text = "A9s";
            // 
            // cbA9o
            // 
            this.cbA9o.Location = new System.Drawing.Point(8, 168);
            this.cbA9o.Name = "cbA9o";
            this.cbA9o.Size = new System.Drawing.Size(48, 16);
            this.cbA9o.TabIndex = 10;
            this.cbA9o.Tag = "2";
            this.cbA9o.Text = "A9o";
            // 
            // cbA8s
            // 
            this.cbA8s.Location = new System.Drawing.Point(8, 184);
            this.cbA8s.Name = "cbA8s";
            this.cbA8s.Size = new System.Drawing.Size(48, 16);
            this.cbA8s.TabIndex = 11;
            this.cbA8s.Tag = "4";
            this.cbA8s.Text = "A8s";
            // 
            // cbA8o
            // 
            this.cbA8o.Location = new System.Drawing.Point(8, 200);
            this.cbA8o.Name = "cbA8o";
            this.cbA8o.Size = new System.Drawing.Size(48, 16);
            this.cbA8o.TabIndex = 12;
            this.cbA8o.Tag = "2";
            this.cbA8o.Text = "A8o";
            // 
            // cbA7s
            // 
            this.cbA7s.Location = new System.Drawing.Point(8, 216);
            this.cbA7s.Name = "cbA7s";
            this.cbA7s.Size = new System.Drawing.Size(48, 16);
            this.cbA7s.TabIndex = 13;
            this.cbA7s.Tag = "4";
            this.cbA7s.Text = "A7s";
            // 
            // cbA7o
            // 
            this.cbA7o.Location = new System.Drawing.Point(8, 232);
            this.cbA7o.Name = "cbA7o";
            this.cbA7o.Size = new System.Drawing.Size(48, 16);
            this.cbA7o.TabIndex = 14;
            this.cbA7o.Tag = "2";
            this.cbA7o.Text = "A7o";
            // 
            // cbA6s
            // 
            this.cbA6s.Location = new System.Drawing.Point(8, 248);
            this.cbA6s.Name = "cbA6s";
            this.cbA6s.Size = new System.Drawing.Size(48, 16);
            this.cbA6s.TabIndex = 15;
            this.cbA6s.Tag = "4";
            this.cbA6s.Text = "A6s";
            // 
            // cbA6o
            // 
            this.cbA6o.Location = new System.Drawing.Point(8, 264);
            this.cbA6o.Name = "cbA6o";
            this.cbA6o.Size = new System.Drawing.Size(48, 16);
            this.cbA6o.TabIndex = 16;
            this.cbA6o.Tag = "2";
            this.cbA6o.Text = "A6o";
            // 
            // cbA5s
            // 
            this.cbA5s.Location = new System.Drawing.Point(8, 280);
            this.cbA5s.Name = "cbA5s";
            this.cbA5s.Size = new System.Drawing.Size(48, 16);
            this.cbA5s.TabIndex = 17;
            this.cbA5s.Tag = "4";
            this.cbA5s.Text = "A5s";
            // 
            // cbA5o
            // 
            this.cbA5o.Location = new System.Drawing.Point(8, 296);
            this.cbA5o.Name = "cbA5o";
            this.cbA5o.Size = new System.Drawing.Size(48, 16);
            this.cbA5o.TabIndex = 18;
            this.cbA5o.Tag = "2";
            this.cbA5o.Text = "A5o";
            // 
            // cbA4s
            // 
            this.cbA4s.Location = new System.Drawing.Point(8, 312);
            this.cbA4s.Name = "cbA4s";
            this.cbA4s.Size = new System.Drawing.Size(48, 16);
            this.cbA4s.TabIndex = 19;
            this.cbA4s.Tag = "4";
            this.cbA4s.Text = "A4s";
            // 
            // cbA4o
            // 
            this.cbA4o.Location = new System.Drawing.Point(8, 328);
            this.cbA4o.Name = "cbA4o";
            this.cbA4o.Size = new System.Drawing.Size(48, 16);
            this.cbA4o.TabIndex = 20;
            this.cbA4o.Tag = "2";
            this.cbA4o.Text = "A4o";
            // 
            // cbA3s
            // 
            this.cbA3s.Location = new System.Drawing.Point(8, 344);
            this.cbA3s.Name = "cbA3s";
            this.cbA3s.Size = new System.Drawing.Size(48, 16);
            this.cbA3s.TabIndex = 21;
            this.cbA3s.Tag = "4";
            this.cbA3s.Text = "A3s";
            // 
            // cbA3o
            // 
            this.cbA3o.Location = new System.Drawing.Point(8, 360);
            this.cbA3o.Name = "cbA3o";
            this.cbA3o.Size = new System.Drawing.Size(48, 16);
            this.cbA3o.TabIndex = 22;
            this.cbA3o.Tag = "2";
            this.cbA3o.Text = "A3o";
            // 
            // cbA2s
            // 
            this.cbA2s.Location = new System.Drawing.Point(8, 376);
            this.cbA2s.Name = "cbA2s";
            this.cbA2s.Size = new System.Drawing.Size(48, 16);
            this.cbA2s.TabIndex = 23;
            this.cbA2s.Tag = "12";
            this.cbA2s.Text = "A2s";
            // 
            // cbA2o
            // 
            this.cbA2o.Location = new System.Drawing.Point(8, 392);
            this.cbA2o.Name = "cbA2o";
            this.cbA2o.Size = new System.Drawing.Size(48, 16);
            this.cbA2o.TabIndex = 24;
            this.cbA2o.Tag = "10";
            this.cbA2o.Text = "A2o";
            // 
            // cbK2o
            // 
            this.cbK2o.Location = new System.Drawing.Point(64, 360);
            this.cbK2o.Name = "cbK2o";
            this.cbK2o.Size = new System.Drawing.Size(48, 16);
            this.cbK2o.TabIndex = 47;
            this.cbK2o.Tag = "2";
            this.cbK2o.Text = "K2o";
            // 
            // cbK2s
            // 
            this.cbK2s.Location = new System.Drawing.Point(64, 344);
            this.cbK2s.Name = "cbK2s";
            this.cbK2s.Size = new System.Drawing.Size(48, 16);
            this.cbK2s.TabIndex = 46;
            this.cbK2s.Tag = "4";
            this.cbK2s.Text = "K2s";
            // 
            // cbK3o
            // 
            this.cbK3o.Location = new System.Drawing.Point(64, 328);
            this.cbK3o.Name = "cbK3o";
            this.cbK3o.Size = new System.Drawing.Size(48, 16);
            this.cbK3o.TabIndex = 45;
            this.cbK3o.Tag = "2";
            this.cbK3o.Text = "K3o";
            // 
            // cbK3s
            // 
            this.cbK3s.Location = new System.Drawing.Point(64, 312);
            this.cbK3s.Name = "cbK3s";
            this.cbK3s.Size = new System.Drawing.Size(48, 16);
            this.cbK3s.TabIndex = 44;
            this.cbK3s.Tag = "4";
            this.cbK3s.Text = "K3s";
            // 
            // cbK4o
            // 
            this.cbK4o.Location = new System.Drawing.Point(64, 296);
            this.cbK4o.Name = "cbK4o";
            this.cbK4o.Size = new System.Drawing.Size(48, 16);
            this.cbK4o.TabIndex = 43;
            this.cbK4o.Tag = "2";
            this.cbK4o.Text = "K4o";
            // 
            // cbK4s
            // 
            this.cbK4s.Location = new System.Drawing.Point(64, 280);
            this.cbK4s.Name = "cbK4s";
            this.cbK4s.Size = new System.Drawing.Size(48, 16);
            this.cbK4s.TabIndex = 42;
            this.cbK4s.Tag = "4";
            this.cbK4s.Text = "K4s";
            // 
            // cbK5o
            // 
            this.cbK5o.Location = new System.Drawing.Point(64, 264);
            this.cbK5o.Name = "cbK5o";
            this.cbK5o.Size = new System.Drawing.Size(48, 16);
            this.cbK5o.TabIndex = 41;
            this.cbK5o.Tag = "2";
            this.cbK5o.Text = "K5o";
            // 
            // cbK5s
            // 
            this.cbK5s.Location = new System.Drawing.Point(64, 248);
            this.cbK5s.Name = "cbK5s";
            this.cbK5s.Size = new System.Drawing.Size(48, 16);
            this.cbK5s.TabIndex = 40;
            this.cbK5s.Tag = "4";
            this.cbK5s.Text = "K5s";
            // 
            // cbK6o
            // 
            this.cbK6o.Location = new System.Drawing.Point(64, 232);
            this.cbK6o.Name = "cbK6o";
            this.cbK6o.Size = new System.Drawing.Size(48, 16);
            this.cbK6o.TabIndex = 39;
            this.cbK6o.Tag = "2";
            this.cbK6o.Text = "K6o";
            // 
            // cbK6s
            // 
            this.cbK6s.Location = new System.Drawing.Point(64, 216);
            this.cbK6s.Name = "cbK6s";
            this.cbK6s.Size = new System.Drawing.Size(48, 16);
            this.cbK6s.TabIndex = 38;
            this.cbK6s.Tag = "4";
            this.cbK6s.Text = "K6s";
            // 
            // cbK7o
            // 
            this.cbK7o.Location = new System.Drawing.Point(64, 200);
            this.cbK7o.Name = "cbK7o";
            this.cbK7o.Size = new System.Drawing.Size(48, 16);
            this.cbK7o.TabIndex = 37;
            this.cbK7o.Tag = "2";
            this.cbK7o.Text = "K7o";
            // 
            // cbK7s
            // 
            this.cbK7s.Location = new System.Drawing.Point(64, 184);
            this.cbK7s.Name = "cbK7s";
            this.cbK7s.Size = new System.Drawing.Size(48, 16);
            this.cbK7s.TabIndex = 36;
            this.cbK7s.Tag = "4";
            this.cbK7s.Text = "K7s";
            // 
            // cbK8o
            // 
            this.cbK8o.Location = new System.Drawing.Point(64, 168);
            this.cbK8o.Name = "cbK8o";
            this.cbK8o.Size = new System.Drawing.Size(48, 16);
            this.cbK8o.TabIndex = 35;
            this.cbK8o.Tag = "2";
            this.cbK8o.Text = "K8o";
            // 
            // cbK8s
            // 
            this.cbK8s.Location = new System.Drawing.Point(64, 152);
            this.cbK8s.Name = "cbK8s";
            this.cbK8s.Size = new System.Drawing.Size(48, 16);
            this.cbK8s.TabIndex = 34;
            this.cbK8s.Tag = "4";
            this.cbK8s.Text = "K8s";
            // 
            // cbK9o
            // 
            this.cbK9o.Location = new System.Drawing.Point(64, 136);
            this.cbK9o.Name = "cbK9o";
            this.cbK9o.Size = new System.Drawing.Size(48, 16);
            this.cbK9o.TabIndex = 33;
            this.cbK9o.Tag = "2";
            this.cbK9o.Text = "K9o";
            // 
            // cbK9s
            // 
            this.cbK9s.Location = new System.Drawing.Point(64, 120);
            this.cbK9s.Name = "cbK9s";
            this.cbK9s.Size = new System.Drawing.Size(48, 16);
            this.cbK9s.TabIndex = 32;
            this.cbK9s.Tag = "4";
            this.cbK9s.Text = "K9s";
            // 
            // cbKTo
            // 
            this.cbKTo.Location = new System.Drawing.Point(64, 104);
            this.cbKTo.Name = "cbKTo";
            this.cbKTo.Size = new System.Drawing.Size(48, 16);
            this.cbKTo.TabIndex = 31;
            this.cbKTo.Tag = "2";
            this.cbKTo.Text = "KTo";
            // 
            // cbKTs
            // 
            this.cbKTs.Location = new System.Drawing.Point(64, 88);
            this.cbKTs.Name = "cbKTs";
            this.cbKTs.Size = new System.Drawing.Size(48, 16);
            this.cbKTs.TabIndex = 30;
            this.cbKTs.Tag = "4";
            this.cbKTs.Text = "KTs";
            // 
            // cbKJo
            // 
            this.cbKJo.Location = new System.Drawing.Point(64, 72);
            this.cbKJo.Name = "cbKJo";
            this.cbKJo.Size = new System.Drawing.Size(48, 16);
            this.cbKJo.TabIndex = 29;
            this.cbKJo.Tag = "2";
            this.cbKJo.Text = "KJo";
            // 
            // cbKJs
            // 
            this.cbKJs.Location = new System.Drawing.Point(64, 56);
            this.cbKJs.Name = "cbKJs";
            this.cbKJs.Size = new System.Drawing.Size(48, 16);
            this.cbKJs.TabIndex = 28;
            this.cbKJs.Tag = "4";
            this.cbKJs.Text = "KJs";
            // 
            // cbKQo
            // 
            this.cbKQo.Location = new System.Drawing.Point(64, 40);
            this.cbKQo.Name = "cbKQo";
            this.cbKQo.Size = new System.Drawing.Size(48, 16);
            this.cbKQo.TabIndex = 27;
            this.cbKQo.Tag = "10";
            this.cbKQo.Text = "KQo";
            // 
            // cbKQs
            // 
            this.cbKQs.Location = new System.Drawing.Point(64, 24);
            this.cbKQs.Name = "cbKQs";
            this.cbKQs.Size = new System.Drawing.Size(48, 16);
            this.cbKQs.TabIndex = 26;
            this.cbKQs.Tag = "12";
            this.cbKQs.Text = "KQs";
            // 
            // cbKK
            // 
            this.cbKK.Location = new System.Drawing.Point(64, 8);
            this.cbKK.Name = "cbKK";
            this.cbKK.Size = new System.Drawing.Size(48, 16);
            this.cbKK.TabIndex = 25;
            this.cbKK.Tag = "1";
            this.cbKK.Text = "KK";
            // 
            // cbQ2o
            // 
            this.cbQ2o.Location = new System.Drawing.Point(120, 328);
            this.cbQ2o.Name = "cbQ2o";
            this.cbQ2o.Size = new System.Drawing.Size(48, 16);
            this.cbQ2o.TabIndex = 68;
            this.cbQ2o.Tag = "2";
            this.cbQ2o.Text = "Q2o";
            // 
            // cbQ2s
            // 
            this.cbQ2s.Location = new System.Drawing.Point(120, 312);
            this.cbQ2s.Name = "cbQ2s";
            this.cbQ2s.Size = new System.Drawing.Size(48, 16);
            this.cbQ2s.TabIndex = 67;
            this.cbQ2s.Tag = "4";
            this.cbQ2s.Text = "Q2s";
            // 
            // cbQ3o
            // 
            this.cbQ3o.Location = new System.Drawing.Point(120, 296);
            this.cbQ3o.Name = "cbQ3o";
            this.cbQ3o.Size = new System.Drawing.Size(48, 16);
            this.cbQ3o.TabIndex = 66;
            this.cbQ3o.Tag = "2";
            this.cbQ3o.Text = "Q3o";
            // 
            // cbQ3s
            // 
            this.cbQ3s.Location = new System.Drawing.Point(120, 280);
            this.cbQ3s.Name = "cbQ3s";
            this.cbQ3s.Size = new System.Drawing.Size(48, 16);
            this.cbQ3s.TabIndex = 65;
            this.cbQ3s.Tag = "4";
            this.cbQ3s.Text = "Q3s";
            // 
            // cbQ4o
            // 
            this.cbQ4o.Location = new System.Drawing.Point(120, 264);
            this.cbQ4o.Name = "cbQ4o";
            this.cbQ4o.Size = new System.Drawing.Size(48, 16);
            this.cbQ4o.TabIndex = 64;
            this.cbQ4o.Tag = "2";
            this.cbQ4o.Text = "Q4o";
            // 
            // cbQ4s
            // 
            this.cbQ4s.Location = new System.Drawing.Point(120, 248);
            this.cbQ4s.Name = "cbQ4s";
            this.cbQ4s.Size = new System.Drawing.Size(48, 16);
            this.cbQ4s.TabIndex = 63;
            this.cbQ4s.Tag = "4";
            this.cbQ4s.Text = "Q4s";
            // 
            // cbQ5o
            // 
            this.cbQ5o.Location = new System.Drawing.Point(120, 232);
            this.cbQ5o.Name = "cbQ5o";
            this.cbQ5o.Size = new System.Drawing.Size(48, 16);
            this.cbQ5o.TabIndex = 62;
            this.cbQ5o.Tag = "2";
            this.cbQ5o.Text = "Q5o";
            // 
            // cbQ5s
            // 
            this.cbQ5s.Location = new System.Drawing.Point(120, 216);
            this.cbQ5s.Name = "cbQ5s";
            this.cbQ5s.Size = new System.Drawing.Size(48, 16);
            this.cbQ5s.TabIndex = 61;
            this.cbQ5s.Tag = "4";
            this.cbQ5s.Text = "Q5s";
            // 
            // cbQ6o
            // 
            this.cbQ6o.Location = new System.Drawing.Point(120, 200);
            this.cbQ6o.Name = "cbQ6o";
            this.cbQ6o.Size = new System.Drawing.Size(48, 16);
            this.cbQ6o.TabIndex = 60;
            this.cbQ6o.Tag = "2";
            this.cbQ6o.Text = "Q6o";
            // 
            // cbQ6s
            // 
            this.cbQ6s.Location = new System.Drawing.Point(120, 184);
            this.cbQ6s.Name = "cbQ6s";
            this.cbQ6s.Size = new System.Drawing.Size(48, 16);
            this.cbQ6s.TabIndex = 59;
            this.cbQ6s.Tag = "4";
            this.cbQ6s.Text = "Q6s";
            // 
            // cbQ7o
            // 
            this.cbQ7o.Location = new System.Drawing.Point(120, 168);
            this.cbQ7o.Name = "cbQ7o";
            this.cbQ7o.Size = new System.Drawing.Size(48, 16);
            this.cbQ7o.TabIndex = 58;
            this.cbQ7o.Tag = "2";
            this.cbQ7o.Text = "Q7o";
            // 
            // cbQ7s
            // 
            this.cbQ7s.Location = new System.Drawing.Point(120, 152);
            this.cbQ7s.Name = "cbQ7s";
            this.cbQ7s.Size = new System.Drawing.Size(48, 16);
            this.cbQ7s.TabIndex = 57;
            this.cbQ7s.Tag = "4";
            this.cbQ7s.Text = "Q7s";
            // 
            // cbQ8o
            // 
            this.cbQ8o.Location = new System.Drawing.Point(120, 136);
            this.cbQ8o.Name = "cbQ8o";
            this.cbQ8o.Size = new System.Drawing.Size(48, 16);
            this.cbQ8o.TabIndex = 56;
            this.cbQ8o.Tag = "2";
            this.cbQ8o.Text = "Q8o";
            // 
            // cbQ8s
            // 
            this.cbQ8s.Location = new System.Drawing.Point(120, 120);
            this.cbQ8s.Name = "cbQ8s";
            this.cbQ8s.Size = new System.Drawing.Size(48, 16);
            this.cbQ8s.TabIndex = 55;
            this.cbQ8s.Tag = "4";
            this.cbQ8s.Text = "Q8s";
            // 
            // cbQ9o
            // 
            this.cbQ9o.Location = new System.Drawing.Point(120, 104);
            this.cbQ9o.Name = "cbQ9o";
            this.cbQ9o.Size = new System.Drawing.Size(48, 16);
            this.cbQ9o.TabIndex = 54;
            this.cbQ9o.Tag = "2";
            this.cbQ9o.Text = "Q9o";
            // 
            // cbQ9s
            // 
            this.cbQ9s.Location = new System.Drawing.Point(120, 88);
            this.cbQ9s.Name = "cbQ9s";
            this.cbQ9s.Size = new System.Drawing.Size(48, 16);
            this.cbQ9s.TabIndex = 53;
            this.cbQ9s.Tag = "4";
            this.cbQ9s.Text = "Q9s";
            // 
            // cbQTo
            // 
            this.cbQTo.Location = new System.Drawing.Point(120, 72);
            this.cbQTo.Name = "cbQTo";
            this.cbQTo.Size = new System.Drawing.Size(48, 16);
            this.cbQTo.TabIndex = 52;
            this.cbQTo.Tag = "2";
            this.cbQTo.Text = "QTo";
            // 
            // cbQTs
            // 
            this.cbQTs.Location = new System.Drawing.Point(120, 56);
            this.cbQTs.Name = "cbQTs";
            this.cbQTs.Size = new System.Drawing.Size(48, 16);
            this.cbQTs.TabIndex = 51;
            this.cbQTs.Tag = "4";
            this.cbQTs.Text = "QTs";
            // 
            // cbQJo
            // 
            this.cbQJo.Location = new System.Drawing.Point(120, 40);
            this.cbQJo.Name = "cbQJo";
            this.cbQJo.Size = new System.Drawing.Size(48, 16);
            this.cbQJo.TabIndex = 50;
            this.cbQJo.Tag = "10";
            this.cbQJo.Text = "QJo";
            // 
            // cbQJs
            // 
            this.cbQJs.Location = new System.Drawing.Point(120, 24);
            this.cbQJs.Name = "cbQJs";
            this.cbQJs.Size = new System.Drawing.Size(48, 16);
            this.cbQJs.TabIndex = 49;
            this.cbQJs.Tag = "12";
            this.cbQJs.Text = "QJs";
            // 
            // cbQQ
            // 
            this.cbQQ.Location = new System.Drawing.Point(120, 8);
            this.cbQQ.Name = "cbQQ";
            this.cbQQ.Size = new System.Drawing.Size(48, 16);
            this.cbQQ.TabIndex = 48;
            this.cbQQ.Tag = "1";
            this.cbQQ.Text = "QQ";
            // 
            // cbJ2o
            // 
            this.cbJ2o.Location = new System.Drawing.Point(176, 296);
            this.cbJ2o.Name = "cbJ2o";
            this.cbJ2o.Size = new System.Drawing.Size(48, 16);
            this.cbJ2o.TabIndex = 89;
            this.cbJ2o.Tag = "2";
            this.cbJ2o.Text = "J2o";
            // 
            // cbJ2s
            // 
            this.cbJ2s.Location = new System.Drawing.Point(176, 280);
            this.cbJ2s.Name = "cbJ2s";
            this.cbJ2s.Size = new System.Drawing.Size(48, 16);
            this.cbJ2s.TabIndex = 88;
            this.cbJ2s.Tag = "4";
            this.cbJ2s.Text = "J2s";
            // 
            // cbJ3o
            // 
            this.cbJ3o.Location = new System.Drawing.Point(176, 264);
            this.cbJ3o.Name = "cbJ3o";
            this.cbJ3o.Size = new System.Drawing.Size(48, 16);
            this.cbJ3o.TabIndex = 87;
            this.cbJ3o.Tag = "2";
            this.cbJ3o.Text = "J3o";
            // 
            // cbJ3s
            // 
            this.cbJ3s.Location = new System.Drawing.Point(176, 248);
            this.cbJ3s.Name = "cbJ3s";
            this.cbJ3s.Size = new System.Drawing.Size(48, 16);
            this.cbJ3s.TabIndex = 86;
            this.cbJ3s.Tag = "4";
            this.cbJ3s.Text = "J3s";
            // 
            // cbJ4o
            // 
            this.cbJ4o.Location = new System.Drawing.Point(176, 232);
            this.cbJ4o.Name = "cbJ4o";
            this.cbJ4o.Size = new System.Drawing.Size(48, 16);
            this.cbJ4o.TabIndex = 85;
            this.cbJ4o.Tag = "2";
            this.cbJ4o.Text = "J4o";
            // 
            // cbJ4s
            // 
            this.cbJ4s.Location = new System.Drawing.Point(176, 216);
            this.cbJ4s.Name = "cbJ4s";
            this.cbJ4s.Size = new System.Drawing.Size(48, 16);
            this.cbJ4s.TabIndex = 84;
            this.cbJ4s.Tag = "4";
            this.cbJ4s.Text = "J4s";
            // 
            // cbJ5o
            // 
            this.cbJ5o.Location = new System.Drawing.Point(176, 200);
            this.cbJ5o.Name = "cbJ5o";
            this.cbJ5o.Size = new System.Drawing.Size(48, 16);
            this.cbJ5o.TabIndex = 83;
            this.cbJ5o.Tag = "2";
            this.cbJ5o.Text = "J5o";
            // 
            // cbJ5s
            // 
            this.cbJ5s.Location = new System.Drawing.Point(176, 184);
            this.cbJ5s.Name = "cbJ5s";
            this.cbJ5s.Size = new System.Drawing.Size(48, 16);
            this.cbJ5s.TabIndex = 82;
            this.cbJ5s.Tag = "4";
            this.cbJ5s.Text = "J5s";
            // 
            // cbJ6o
            // 
            this.cbJ6o.Location = new System.Drawing.Point(176, 168);
            this.cbJ6o.Name = "cbJ6o";
            this.cbJ6o.Size = new System.Drawing.Size(48, 16);
            this.cbJ6o.TabIndex = 81;
            this.cbJ6o.Tag = "2";
            this.cbJ6o.Text = "J6o";
            // 
            // cbJ6s
            // 
            this.cbJ6s.Location = new System.Drawing.Point(176, 152);
            this.cbJ6s.Name = "cbJ6s";
            this.cbJ6s.Size = new System.Drawing.Size(48, 16);
            this.cbJ6s.TabIndex = 80;
            this.cbJ6s.Tag = "4";
            this.cbJ6s.Text = "J6s";
            // 
            // cbJ7o
            // 
            this.cbJ7o.Location = new System.Drawing.Point(176, 136);
            this.cbJ7o.Name = "cbJ7o";
            this.cbJ7o.Size = new System.Drawing.Size(48, 16);
            this.cbJ7o.TabIndex = 79;
            this.cbJ7o.Tag = "2";
            this.cbJ7o.Text = "J7o";
            // 
            // cbJ7s
            // 
            this.cbJ7s.Location = new System.Drawing.Point(176, 120);
            this.cbJ7s.Name = "cbJ7s";
            this.cbJ7s.Size = new System.Drawing.Size(48, 16);
            this.cbJ7s.TabIndex = 78;
            this.cbJ7s.Tag = "4";
            this.cbJ7s.Text = "J7s";
            // 
            // cbJ8o
            // 
            this.cbJ8o.Location = new System.Drawing.Point(176, 104);
            this.cbJ8o.Name = "cbJ8o";
            this.cbJ8o.Size = new System.Drawing.Size(48, 16);
            this.cbJ8o.TabIndex = 77;
            this.cbJ8o.Tag = "2";
            this.cbJ8o.Text = "J8o";
            // 
            // cbJ8s
            // 
            this.cbJ8s.Location = new System.Drawing.Point(176, 88);
            this.cbJ8s.Name = "cbJ8s";
            this.cbJ8s.Size = new System.Drawing.Size(48, 16);
            this.cbJ8s.TabIndex = 76;
            this.cbJ8s.Tag = "4";
            this.cbJ8s.Text = "J8s";
            // 
            // cbJ9o
            // 
            this.cbJ9o.Location = new System.Drawing.Point(176, 72);
            this.cbJ9o.Name = "cbJ9o";
            this.cbJ9o.Size = new System.Drawing.Size(48, 16);
            this.cbJ9o.TabIndex = 75;
            this.cbJ9o.Tag = "2";
            this.cbJ9o.Text = "J9o";
            // 
            // cbJ9s
            // 
            this.cbJ9s.Location = new System.Drawing.Point(176, 56);
            this.cbJ9s.Name = "cbJ9s";
            this.cbJ9s.Size = new System.Drawing.Size(48, 16);
            this.cbJ9s.TabIndex = 74;
            this.cbJ9s.Tag = "4";
            this.cbJ9s.Text = "J9s";
            // 
            // cbJTo
            // 
            this.cbJTo.Location = new System.Drawing.Point(176, 40);
            this.cbJTo.Name = "cbJTo";
            this.cbJTo.Size = new System.Drawing.Size(48, 16);
            this.cbJTo.TabIndex = 73;
            this.cbJTo.Tag = "10";
            this.cbJTo.Text = "JTo";
            // 
            // cbJTs
            // 
            this.cbJTs.Location = new System.Drawing.Point(176, 24);
            this.cbJTs.Name = "cbJTs";
            this.cbJTs.Size = new System.Drawing.Size(48, 16);
            this.cbJTs.TabIndex = 72;
            this.cbJTs.Tag = "12";
            this.cbJTs.Text = "JTs";
            // 
            // cbJJ
            // 
            this.cbJJ.Location = new System.Drawing.Point(176, 8);
            this.cbJJ.Name = "cbJJ";
            this.cbJJ.Size = new System.Drawing.Size(48, 16);
            this.cbJJ.TabIndex = 71;
            this.cbJJ.Tag = "1";
            this.cbJJ.Text = "JJ";
            // 
            // cbT2o
            // 
            this.cbT2o.Location = new System.Drawing.Point(232, 264);
            this.cbT2o.Name = "cbT2o";
            this.cbT2o.Size = new System.Drawing.Size(48, 16);
            this.cbT2o.TabIndex = 106;
            this.cbT2o.Tag = "2";
            this.cbT2o.Text = "T2o";
            // 
            // cbT2s
            // 
            this.cbT2s.Location = new System.Drawing.Point(232, 248);
            this.cbT2s.Name = "cbT2s";
            this.cbT2s.Size = new System.Drawing.Size(48, 16);
            this.cbT2s.TabIndex = 105;
            this.cbT2s.Tag = "4";
            this.cbT2s.Text = "T2s";
            // 
            // cbT3o
            // 
            this.cbT3o.Location = new System.Drawing.Point(232, 232);
            this.cbT3o.Name = "cbT3o";
            this.cbT3o.Size = new System.Drawing.Size(48, 16);
            this.cbT3o.TabIndex = 104;
            this.cbT3o.Tag = "2";
            this.cbT3o.Text = "T3o";
            // 
            // cbT3s
            // 
            this.cbT3s.Location = new System.Drawing.Point(232, 216);
            this.cbT3s.Name = "cbT3s";
            this.cbT3s.Size = new System.Drawing.Size(48, 16);
            this.cbT3s.TabIndex = 103;
            this.cbT3s.Tag = "4";
            this.cbT3s.Text = "T3s";
            // 
            // cbT4o
            // 
            this.cbT4o.Location = new System.Drawing.Point(232, 200);
            this.cbT4o.Name = "cbT4o";
            this.cbT4o.Size = new System.Drawing.Size(48, 16);
            this.cbT4o.TabIndex = 102;
            this.cbT4o.Tag = "2";
            this.cbT4o.Text = "T4o";
            // 
            // cbT4s
            // 
            this.cbT4s.Location = new System.Drawing.Point(232, 184);
            this.cbT4s.Name = "cbT4s";
            this.cbT4s.Size = new System.Drawing.Size(48, 16);
            this.cbT4s.TabIndex = 101;
            this.cbT4s.Tag = "4";
            this.cbT4s.Text = "T4s";
            // 
            // cbT5o
            // 
            this.cbT5o.Location = new System.Drawing.Point(232, 168);
            this.cbT5o.Name = "cbT5o";
            this.cbT5o.Size = new System.Drawing.Size(48, 16);
            this.cbT5o.TabIndex = 100;
            this.cbT5o.Tag = "2";
            this.cbT5o.Text = "T5o";
            // 
            // cbT5s
            // 
            this.cbT5s.Location = new System.Drawing.Point(232, 152);
            this.cbT5s.Name = "cbT5s";
            this.cbT5s.Size = new System.Drawing.Size(48, 16);
            this.cbT5s.TabIndex = 99;
            this.cbT5s.Tag = "4";
            this.cbT5s.Text = "T5s";
            // 
            // cbT6o
            // 
            this.cbT6o.Location = new System.Drawing.Point(232, 136);
            this.cbT6o.Name = "cbT6o";
            this.cbT6o.Size = new System.Drawing.Size(48, 16);
            this.cbT6o.TabIndex = 98;
            this.cbT6o.Tag = "2";
            this.cbT6o.Text = "T6o";
            // 
            // cbT6s
            // 
            this.cbT6s.Location = new System.Drawing.Point(232, 120);
            this.cbT6s.Name = "cbT6s";
            this.cbT6s.Size = new System.Drawing.Size(48, 16);
            this.cbT6s.TabIndex = 97;
            this.cbT6s.Tag = "4";
            this.cbT6s.Text = "T6s";
            // 
            // cbT7o
            // 
            this.cbT7o.Location = new System.Drawing.Point(232, 104);
            this.cbT7o.Name = "cbT7o";
            this.cbT7o.Size = new System.Drawing.Size(48, 16);
            this.cbT7o.TabIndex = 96;
            this.cbT7o.Tag = "2";
            this.cbT7o.Text = "T7o";
            // 
            // cbT7s
            // 
            this.cbT7s.Location = new System.Drawing.Point(232, 88);
            this.cbT7s.Name = "cbT7s";
            this.cbT7s.Size = new System.Drawing.Size(48, 16);
            this.cbT7s.TabIndex = 95;
            this.cbT7s.Tag = "4";
            this.cbT7s.Text = "T7s";
            // 
            // cbT8o
            // 
            this.cbT8o.Location = new System.Drawing.Point(232, 72);
            this.cbT8o.Name = "cbT8o";
            this.cbT8o.Size = new System.Drawing.Size(48, 16);
            this.cbT8o.TabIndex = 94;
            this.cbT8o.Tag = "2";
            this.cbT8o.Text = "T8o";
            // 
            // cbT8s
            // 
            this.cbT8s.Location = new System.Drawing.Point(232, 56);
            this.cbT8s.Name = "cbT8s";
            this.cbT8s.Size = new System.Drawing.Size(48, 16);
            this.cbT8s.TabIndex = 93;
            this.cbT8s.Tag = "4";
            this.cbT8s.Text = "T8s";
            // 
            // cbT9o
            // 
            this.cbT9o.Location = new System.Drawing.Point(232, 40);
            this.cbT9o.Name = "cbT9o";
            this.cbT9o.Size = new System.Drawing.Size(48, 16);
            this.cbT9o.TabIndex = 92;
            this.cbT9o.Tag = "10";
            this.cbT9o.Text = "T9o";
            // 
            // cbT9s
            // 
            this.cbT9s.Location = new System.Drawing.Point(232, 24);
            this.cbT9s.Name = "cbT9s";
            this.cbT9s.Size = new System.Drawing.Size(48, 16);
            this.cbT9s.TabIndex = 91;
            this.cbT9s.Tag = "12";
            this.cbT9s.Text = "T9s";
            // 
            // cbTT
            // 
            this.cbTT.Location = new System.Drawing.Point(232, 8);
            this.cbTT.Name = "cbTT";
            this.cbTT.Size = new System.Drawing.Size(48, 16);
            this.cbTT.TabIndex = 90;
            this.cbTT.Tag = "1";
            this.cbTT.Text = "TT";
            // 
            // cb92o
            // 
            this.cb92o.Location = new System.Drawing.Point(288, 232);
            this.cb92o.Name = "cb92o";
            this.cb92o.Size = new System.Drawing.Size(48, 16);
            this.cb92o.TabIndex = 121;
            this.cb92o.Tag = "2";
            this.cb92o.Text = "92o";
            // 
            // cb92s
            // 
            this.cb92s.Location = new System.Drawing.Point(288, 216);
            this.cb92s.Name = "cb92s";
            this.cb92s.Size = new System.Drawing.Size(48, 16);
            this.cb92s.TabIndex = 120;
            this.cb92s.Tag = "4";
            this.cb92s.Text = "92s";
            // 
            // cb93o
            // 
            this.cb93o.Location = new System.Drawing.Point(288, 200);
            this.cb93o.Name = "cb93o";
            this.cb93o.Size = new System.Drawing.Size(48, 16);
            this.cb93o.TabIndex = 119;
            this.cb93o.Tag = "2";
            this.cb93o.Text = "93o";
            // 
            // cb93s
            // 
            this.cb93s.Location = new System.Drawing.Point(288, 184);
            this.cb93s.Name = "cb93s";
            this.cb93s.Size = new System.Drawing.Size(48, 16);
            this.cb93s.TabIndex = 118;
            this.cb93s.Tag = "4";
            this.cb93s.Text = "93s";
            // 
            // cb94o
            // 
            this.cb94o.Location = new System.Drawing.Point(288, 168);
            this.cb94o.Name = "cb94o";
            this.cb94o.Size = new System.Drawing.Size(48, 16);
            this.cb94o.TabIndex = 117;
            this.cb94o.Tag = "2";
            this.cb94o.Text = "94o";
            // 
            // cb94s
            // 
            this.cb94s.Location = new System.Drawing.Point(288, 152);
            this.cb94s.Name = "cb94s";
            this.cb94s.Size = new System.Drawing.Size(48, 16);
            this.cb94s.TabIndex = 116;
            this.cb94s.Tag = "4";
            this.cb94s.Text = "94s";
            // 
            // cb95o
            // 
            this.cb95o.Location = new System.Drawing.Point(288, 136);
            this.cb95o.Name = "cb95o";
            this.cb95o.Size = new System.Drawing.Size(48, 16);
            this.cb95o.TabIndex = 115;
            this.cb95o.Tag = "2";
            this.cb95o.Text = "95o";
            // 
            // cb95s
            // 
            this.cb95s.Location = new System.Drawing.Point(288, 120);
            this.cb95s.Name = "cb95s";
            this.cb95s.Size = new System.Drawing.Size(48, 16);
            this.cb95s.TabIndex = 114;
            this.cb95s.Tag = "4";
            this.cb95s.Text = "95s";
            // 
            // cb96o
            // 
            this.cb96o.Location = new System.Drawing.Point(288, 104);
            this.cb96o.Name = "cb96o";
            this.cb96o.Size = new System.Drawing.Size(48, 16);
            this.cb96o.TabIndex = 113;
            this.cb96o.Tag = "2";
            this.cb96o.Text = "96o";
            // 
            // cb96s
            // 
            this.cb96s.Location = new System.Drawing.Point(288, 88);
            this.cb96s.Name = "cb96s";
            this.cb96s.Size = new System.Drawing.Size(48, 16);
            this.cb96s.TabIndex = 112;
            this.cb96s.Tag = "4";
            this.cb96s.Text = "96s";
            // 
            // cb97o
            // 
            this.cb97o.Location = new System.Drawing.Point(288, 72);
            this.cb97o.Name = "cb97o";
            this.cb97o.Size = new System.Drawing.Size(48, 16);
            this.cb97o.TabIndex = 111;
            this.cb97o.Tag = "2";
            this.cb97o.Text = "97o";
            // 
            // cb97s
            // 
            this.cb97s.Location = new System.Drawing.Point(288, 56);
            this.cb97s.Name = "cb97s";
            this.cb97s.Size = new System.Drawing.Size(48, 16);
            this.cb97s.TabIndex = 110;
            this.cb97s.Tag = "4";
            this.cb97s.Text = "97s";
            // 
            // cb98o
            // 
            this.cb98o.Location = new System.Drawing.Point(288, 40);
            this.cb98o.Name = "cb98o";
            this.cb98o.Size = new System.Drawing.Size(48, 16);
            this.cb98o.TabIndex = 109;
            this.cb98o.Tag = "10";
            this.cb98o.Text = "98o";
            // 
            // cb98s
            // 
            this.cb98s.Location = new System.Drawing.Point(288, 24);
            this.cb98s.Name = "cb98s";
            this.cb98s.Size = new System.Drawing.Size(48, 16);
            this.cb98s.TabIndex = 108;
            this.cb98s.Tag = "12";
            this.cb98s.Text = "98s";
            // 
            // cb99
            // 
            this.cb99.Location = new System.Drawing.Point(288, 8);
            this.cb99.Name = "cb99";
            this.cb99.Size = new System.Drawing.Size(48, 16);
            this.cb99.TabIndex = 107;
            this.cb99.Tag = "1";
            this.cb99.Text = "99";
            // 
            // cb82o
            // 
            this.cb82o.Location = new System.Drawing.Point(344, 200);
            this.cb82o.Name = "cb82o";
            this.cb82o.Size = new System.Drawing.Size(48, 16);
            this.cb82o.TabIndex = 134;
            this.cb82o.Tag = "2";
            this.cb82o.Text = "82o";
            // 
            // cb82s
            // 
            this.cb82s.Location = new System.Drawing.Point(344, 184);
            this.cb82s.Name = "cb82s";
            this.cb82s.Size = new System.Drawing.Size(48, 16);
            this.cb82s.TabIndex = 133;
            this.cb82s.Tag = "4";
            this.cb82s.Text = "82s";
            // 
            // cb83o
            // 
            this.cb83o.Location = new System.Drawing.Point(344, 168);
            this.cb83o.Name = "cb83o";
            this.cb83o.Size = new System.Drawing.Size(48, 16);
            this.cb83o.TabIndex = 132;
            this.cb83o.Tag = "2";
            this.cb83o.Text = "83o";
            // 
            // cb83s
            // 
            this.cb83s.Location = new System.Drawing.Point(344, 152);
            this.cb83s.Name = "cb83s";
            this.cb83s.Size = new System.Drawing.Size(48, 16);
            this.cb83s.TabIndex = 131;
            this.cb83s.Tag = "4";
            this.cb83s.Text = "83s";
            // 
            // cb84o
            // 
            this.cb84o.Location = new System.Drawing.Point(344, 136);
            this.cb84o.Name = "cb84o";
            this.cb84o.Size = new System.Drawing.Size(48, 16);
            this.cb84o.TabIndex = 130;
            this.cb84o.Tag = "2";
            this.cb84o.Text = "84o";
            // 
            // cb84s
            // 
            this.cb84s.Location = new System.Drawing.Point(344, 120);
            this.cb84s.Name = "cb84s";
            this.cb84s.Size = new System.Drawing.Size(48, 16);
            this.cb84s.TabIndex = 129;
            this.cb84s.Tag = "4";
            this.cb84s.Text = "84s";
            // 
            // cb85o
            // 
            this.cb85o.Location = new System.Drawing.Point(344, 104);
            this.cb85o.Name = "cb85o";
            this.cb85o.Size = new System.Drawing.Size(48, 16);
            this.cb85o.TabIndex = 128;
            this.cb85o.Tag = "2";
            this.cb85o.Text = "85o";
            // 
            // cb85s
            // 
            this.cb85s.Location = new System.Drawing.Point(344, 88);
            this.cb85s.Name = "cb85s";
            this.cb85s.Size = new System.Drawing.Size(48, 16);
            this.cb85s.TabIndex = 127;
            this.cb85s.Tag = "4";
            this.cb85s.Text = "85s";
            // 
            // cb86o
            // 
            this.cb86o.Location = new System.Drawing.Point(344, 72);
            this.cb86o.Name = "cb86o";
            this.cb86o.Size = new System.Drawing.Size(48, 16);
            this.cb86o.TabIndex = 126;
            this.cb86o.Tag = "2";
            this.cb86o.Text = "86o";
            // 
            // cb86s
            // 
            this.cb86s.Location = new System.Drawing.Point(344, 56);
            this.cb86s.Name = "cb86s";
            this.cb86s.Size = new System.Drawing.Size(48, 16);
            this.cb86s.TabIndex = 125;
            this.cb86s.Tag = "4";
            this.cb86s.Text = "86s";
            // 
            // cb87o
            // 
            this.cb87o.Location = new System.Drawing.Point(344, 40);
            this.cb87o.Name = "cb87o";
            this.cb87o.Size = new System.Drawing.Size(48, 16);
            this.cb87o.TabIndex = 124;
            this.cb87o.Tag = "10";
            this.cb87o.Text = "87o";
            // 
            // cb87s
            // 
            this.cb87s.Location = new System.Drawing.Point(344, 24);
            this.cb87s.Name = "cb87s";
            this.cb87s.Size = new System.Drawing.Size(48, 16);
            this.cb87s.TabIndex = 123;
            this.cb87s.Tag = "12";
            this.cb87s.Text = "87s";
            // 
            // cb88
            // 
            this.cb88.Location = new System.Drawing.Point(344, 8);
            this.cb88.Name = "cb88";
            this.cb88.Size = new System.Drawing.Size(48, 16);
            this.cb88.TabIndex = 122;
            this.cb88.Tag = "1";
            this.cb88.Text = "88";
            // 
            // cb72o
            // 
            this.cb72o.Location = new System.Drawing.Point(400, 168);
            this.cb72o.Name = "cb72o";
            this.cb72o.Size = new System.Drawing.Size(48, 16);
            this.cb72o.TabIndex = 145;
            this.cb72o.Tag = "2";
            this.cb72o.Text = "72o";
            // 
            // cb72s
            // 
            this.cb72s.Location = new System.Drawing.Point(400, 152);
            this.cb72s.Name = "cb72s";
            this.cb72s.Size = new System.Drawing.Size(48, 16);
            this.cb72s.TabIndex = 144;
            this.cb72s.Tag = "4";
            this.cb72s.Text = "72s";
            // 
            // cb73o
            // 
            this.cb73o.Location = new System.Drawing.Point(400, 136);
            this.cb73o.Name = "cb73o";
            this.cb73o.Size = new System.Drawing.Size(48, 16);
            this.cb73o.TabIndex = 143;
            this.cb73o.Tag = "2";
            this.cb73o.Text = "73o";
            // 
            // cb73s
            // 
            this.cb73s.Location = new System.Drawing.Point(400, 120);
            this.cb73s.Name = "cb73s";
            this.cb73s.Size = new System.Drawing.Size(48, 16);
            this.cb73s.TabIndex = 142;
            this.cb73s.Tag = "4";
            this.cb73s.Text = "73s";
            // 
            // cb74o
            // 
            this.cb74o.Location = new System.Drawing.Point(400, 104);
            this.cb74o.Name = "cb74o";
            this.cb74o.Size = new System.Drawing.Size(48, 16);
            this.cb74o.TabIndex = 141;
            this.cb74o.Tag = "2";
            this.cb74o.Text = "74o";
            // 
            // cb74s
            // 
            this.cb74s.Location = new System.Drawing.Point(400, 88);
            this.cb74s.Name = "cb74s";
            this.cb74s.Size = new System.Drawing.Size(48, 16);
            this.cb74s.TabIndex = 140;
            this.cb74s.Tag = "4";
            this.cb74s.Text = "74s";
            // 
            // cb75o
            // 
            this.cb75o.Location = new System.Drawing.Point(400, 72);
            this.cb75o.Name = "cb75o";
            this.cb75o.Size = new System.Drawing.Size(48, 16);
            this.cb75o.TabIndex = 139;
            this.cb75o.Tag = "2";
            this.cb75o.Text = "75o";
            // 
            // cb75s
            // 
            this.cb75s.Location = new System.Drawing.Point(400, 56);
            this.cb75s.Name = "cb75s";
            this.cb75s.Size = new System.Drawing.Size(48, 16);
            this.cb75s.TabIndex = 138;
            this.cb75s.Tag = "4";
            this.cb75s.Text = "75s";
            // 
            // cb76o
            // 
            this.cb76o.Location = new System.Drawing.Point(400, 40);
            this.cb76o.Name = "cb76o";
            this.cb76o.Size = new System.Drawing.Size(48, 16);
            this.cb76o.TabIndex = 137;
            this.cb76o.Tag = "10";
            this.cb76o.Text = "76o";
            // 
            // cb76s
            // 
            this.cb76s.Location = new System.Drawing.Point(400, 24);
            this.cb76s.Name = "cb76s";
            this.cb76s.Size = new System.Drawing.Size(48, 16);
            this.cb76s.TabIndex = 136;
            this.cb76s.Tag = "12";
            this.cb76s.Text = "76s";
            // 
            // cb77
            // 
            this.cb77.Location = new System.Drawing.Point(400, 8);
            this.cb77.Name = "cb77";
            this.cb77.Size = new System.Drawing.Size(48, 16);
            this.cb77.TabIndex = 135;
            this.cb77.Tag = "1";
            this.cb77.Text = "77";
            // 
            // cb62o
            // 
            this.cb62o.Location = new System.Drawing.Point(456, 136);
            this.cb62o.Name = "cb62o";
            this.cb62o.Size = new System.Drawing.Size(48, 16);
            this.cb62o.TabIndex = 154;
            this.cb62o.Tag = "2";
            this.cb62o.Text = "62o";
            // 
            // cb62s
            // 
            this.cb62s.Location = new System.Drawing.Point(456, 120);
            this.cb62s.Name = "cb62s";
            this.cb62s.Size = new System.Drawing.Size(48, 16);
            this.cb62s.TabIndex = 153;
            this.cb62s.Tag = "4";
            this.cb62s.Text = "62s";
            // 
            // cb63o
            // 
            this.cb63o.Location = new System.Drawing.Point(456, 104);
            this.cb63o.Name = "cb63o";
            this.cb63o.Size = new System.Drawing.Size(48, 16);
            this.cb63o.TabIndex = 152;
            this.cb63o.Tag = "2";
            this.cb63o.Text = "63o";
            // 
            // cb63s
            // 
            this.cb63s.Location = new System.Drawing.Point(456, 88);
            this.cb63s.Name = "cb63s";
            this.cb63s.Size = new System.Drawing.Size(48, 16);
            this.cb63s.TabIndex = 151;
            this.cb63s.Tag = "4";
            this.cb63s.Text = "63s";
            // 
            // cb64o
            // 
            this.cb64o.Location = new System.Drawing.Point(456, 72);
            this.cb64o.Name = "cb64o";
            this.cb64o.Size = new System.Drawing.Size(48, 16);
            this.cb64o.TabIndex = 150;
            this.cb64o.Tag = "2";
            this.cb64o.Text = "64o";
            // 
            // cb64s
            // 
            this.cb64s.Location = new System.Drawing.Point(456, 56);
            this.cb64s.Name = "cb64s";
            this.cb64s.Size = new System.Drawing.Size(48, 16);
            this.cb64s.TabIndex = 149;
            this.cb64s.Tag = "4";
            this.cb64s.Text = "64s";
            // 
            // cb65o
            // 
            this.cb65o.Location = new System.Drawing.Point(456, 40);
            this.cb65o.Name = "cb65o";
            this.cb65o.Size = new System.Drawing.Size(48, 16);
            this.cb65o.TabIndex = 148;
            this.cb65o.Tag = "10";
            this.cb65o.Text = "65o";
            // 
            // cb65s
            // 
            this.cb65s.Location = new System.Drawing.Point(456, 24);
            this.cb65s.Name = "cb65s";
            this.cb65s.Size = new System.Drawing.Size(48, 16);
            this.cb65s.TabIndex = 147;
            this.cb65s.Tag = "12";
            this.cb65s.Text = "65s";
            // 
            // cb66
            // 
            this.cb66.Location = new System.Drawing.Point(456, 8);
            this.cb66.Name = "cb66";
            this.cb66.Size = new System.Drawing.Size(48, 16);
            this.cb66.TabIndex = 146;
            this.cb66.Tag = "1";
            this.cb66.Text = "66";
            // 
            // cb52o
            // 
            this.cb52o.Location = new System.Drawing.Point(504, 104);
            this.cb52o.Name = "cb52o";
            this.cb52o.Size = new System.Drawing.Size(48, 16);
            this.cb52o.TabIndex = 161;
            this.cb52o.Tag = "2";
            this.cb52o.Text = "52o";
            // 
            // cb52s
            // 
            this.cb52s.Location = new System.Drawing.Point(504, 88);
            this.cb52s.Name = "cb52s";
            this.cb52s.Size = new System.Drawing.Size(48, 16);
            this.cb52s.TabIndex = 160;
            this.cb52s.Tag = "4";
            this.cb52s.Text = "52s";
            // 
            // cb53o
            // 
            this.cb53o.Location = new System.Drawing.Point(504, 72);
            this.cb53o.Name = "cb53o";
            this.cb53o.Size = new System.Drawing.Size(48, 16);
            this.cb53o.TabIndex = 159;
            this.cb53o.Tag = "2";
            this.cb53o.Text = "53o";
            // 
            // cb53s
            // 
            this.cb53s.Location = new System.Drawing.Point(504, 56);
            this.cb53s.Name = "cb53s";
            this.cb53s.Size = new System.Drawing.Size(48, 16);
            this.cb53s.TabIndex = 158;
            this.cb53s.Tag = "4";
            this.cb53s.Text = "53s";
            // 
            // cb54o
            // 
            this.cb54o.Location = new System.Drawing.Point(504, 40);
            this.cb54o.Name = "cb54o";
            this.cb54o.Size = new System.Drawing.Size(48, 16);
            this.cb54o.TabIndex = 157;
            this.cb54o.Tag = "10";
            this.cb54o.Text = "54o";
            // 
            // cb54s
            // 
            this.cb54s.Location = new System.Drawing.Point(504, 24);
            this.cb54s.Name = "cb54s";
            this.cb54s.Size = new System.Drawing.Size(48, 16);
            this.cb54s.TabIndex = 156;
            this.cb54s.Tag = "12";
            this.cb54s.Text = "54s";
            // 
            // cb55
            // 
            this.cb55.Location = new System.Drawing.Point(504, 8);
            this.cb55.Name = "cb55";
            this.cb55.Size = new System.Drawing.Size(48, 16);
            this.cb55.TabIndex = 155;
            this.cb55.Tag = "1";
            this.cb55.Text = "55";
            // 
            // cb42o
            // 
            this.cb42o.Location = new System.Drawing.Point(560, 72);
            this.cb42o.Name = "cb42o";
            this.cb42o.Size = new System.Drawing.Size(48, 16);
            this.cb42o.TabIndex = 166;
            this.cb42o.Tag = "2";
            this.cb42o.Text = "42o";
            // 
            // cb42s
            // 
            this.cb42s.Location = new System.Drawing.Point(560, 56);
            this.cb42s.Name = "cb42s";
            this.cb42s.Size = new System.Drawing.Size(48, 16);
            this.cb42s.TabIndex = 165;
            this.cb42s.Tag = "4";
            this.cb42s.Text = "42s";
            // 
            // cb43o
            // 
            this.cb43o.Location = new System.Drawing.Point(560, 40);
            this.cb43o.Name = "cb43o";
            this.cb43o.Size = new System.Drawing.Size(48, 16);
            this.cb43o.TabIndex = 164;
            this.cb43o.Tag = "10";
            this.cb43o.Text = "43o";
            // 
            // cb43s
            // 
            this.cb43s.Location = new System.Drawing.Point(560, 24);
            this.cb43s.Name = "cb43s";
            this.cb43s.Size = new System.Drawing.Size(48, 16);
            this.cb43s.TabIndex = 163;
            this.cb43s.Tag = "12";
            this.cb43s.Text = "43s";
            // 
            // cb44
            // 
            this.cb44.Location = new System.Drawing.Point(560, 8);
            this.cb44.Name = "cb44";
            this.cb44.Size = new System.Drawing.Size(48, 16);
            this.cb44.TabIndex = 162;
            this.cb44.Tag = "1";
            this.cb44.Text = "44";
            // 
            // cb32o
            // 
            this.cb32o.Location = new System.Drawing.Point(616, 40);
            this.cb32o.Name = "cb32o";
            this.cb32o.Size = new System.Drawing.Size(48, 16);
            this.cb32o.TabIndex = 169;
            this.cb32o.Tag = "10";
            this.cb32o.Text = "32o";
            // 
            // cb32s
            // 
            this.cb32s.Location = new System.Drawing.Point(616, 24);
            this.cb32s.Name = "cb32s";
            this.cb32s.Size = new System.Drawing.Size(48, 16);
            this.cb32s.TabIndex = 168;
            this.cb32s.Tag = "12";
            this.cb32s.Text = "32s";
            // 
            // cb33
            // 
            this.cb33.Location = new System.Drawing.Point(616, 8);
            this.cb33.Name = "cb33";
            this.cb33.Size = new System.Drawing.Size(48, 16);
            this.cb33.TabIndex = 167;
            this.cb33.Tag = "1";
            this.cb33.Text = "33";
            // 
            // cb22
            // 
            this.cb22.Location = new System.Drawing.Point(672, 8);
            this.cb22.Name = "cb22";
            this.cb22.Size = new System.Drawing.Size(48, 16);
            this.cb22.TabIndex = 170;
            this.cb22.Tag = "1";
            this.cb22.Text = "22";
            // 
            // btnOffSuited
            // 
            this.btnOffSuited.Location = new System.Drawing.Point(600, 168);
            this.btnOffSuited.Name = "btnOffSuited";
            this.btnOffSuited.Size = new System.Drawing.Size(104, 23);
            this.btnOffSuited.TabIndex = 171;
            this.btnOffSuited.Text = "Select Off-Suited";
            this.btnOffSuited.Click += new System.EventHandler(this.btnOffSuited_Click);
            // 
            // btnOffSuitedConnect
            // 
            this.btnOffSuitedConnect.Location = new System.Drawing.Point(600, 200);
            this.btnOffSuitedConnect.Name = "btnOffSuitedConnect";
            this.btnOffSuitedConnect.Size = new System.Drawing.Size(104, 32);
            this.btnOffSuitedConnect.TabIndex = 172;
            this.btnOffSuitedConnect.Text = "Select Off-Suited Connectors";
            this.btnOffSuitedConnect.Click += new System.EventHandler(this.btnOffSuitedConnect_Click);
            // 
            // btnSuited
            // 
            this.btnSuited.Location = new System.Drawing.Point(600, 240);
            this.btnSuited.Name = "btnSuited";
            this.btnSuited.Size = new System.Drawing.Size(104, 23);
            this.btnSuited.TabIndex = 173;
            this.btnSuited.Text = "Select Suited";
            this.btnSuited.Click += new System.EventHandler(this.btnSuited_Click);
            // 
            // btnSuitedConnect
            // 
            this.btnSuitedConnect.Location = new System.Drawing.Point(600, 272);
            this.btnSuitedConnect.Name = "btnSuitedConnect";
            this.btnSuitedConnect.Size = new System.Drawing.Size(104, 32);
            this.btnSuitedConnect.TabIndex = 174;
            this.btnSuitedConnect.Text = "Select Suited Connectors";
            this.btnSuitedConnect.Click += new System.EventHandler(this.btnSuitedConnect_Click);
            // 
            // btnPairs
            // 
            this.btnPairs.Location = new System.Drawing.Point(600, 312);
            this.btnPairs.Name = "btnPairs";
            this.btnPairs.Size = new System.Drawing.Size(104, 23);
            this.btnPairs.TabIndex = 175;
            this.btnPairs.Text = "Select Pairs";
            this.btnPairs.Click += new System.EventHandler(this.btnPairs_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(600, 400);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(104, 23);
            this.btnOK.TabIndex = 176;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(296, 400);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(104, 23);
            this.btnSelectAll.TabIndex = 178;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(408, 400);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(104, 23);
            this.btnClearAll.TabIndex = 179;
            this.btnClearAll.Text = "Clear All";
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // StartingHands
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(712, 429);
            this.Controls.Add(this.btnClearAll);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPairs);
            this.Controls.Add(this.btnSuitedConnect);
            this.Controls.Add(this.btnSuited);
            this.Controls.Add(this.btnOffSuitedConnect);
            this.Controls.Add(this.btnOffSuited);
            this.Controls.Add(this.cb22);
            this.Controls.Add(this.cb32o);
            this.Controls.Add(this.cb32s);
            this.Controls.Add(this.cb33);
            this.Controls.Add(this.cb42o);
            this.Controls.Add(this.cb42s);
            this.Controls.Add(this.cb43o);
            this.Controls.Add(this.cb43s);
            this.Controls.Add(this.cb44);
            this.Controls.Add(this.cb52o);
            this.Controls.Add(this.cb52s);
            this.Controls.Add(this.cb53o);
            this.Controls.Add(this.cb53s);
            this.Controls.Add(this.cb54o);
            this.Controls.Add(this.cb54s);
            this.Controls.Add(this.cb55);
            this.Controls.Add(this.cb62o);
            this.Controls.Add(this.cb62s);
            this.Controls.Add(this.cb63o);
            this.Controls.Add(this.cb63s);
            this.Controls.Add(this.cb64o);
            this.Controls.Add(this.cb64s);
            this.Controls.Add(this.cb65o);
            this.Controls.Add(this.cb65s);
            this.Controls.Add(this.cb66);
            this.Controls.Add(this.cb72o);
            this.Controls.Add(this.cb72s);
            this.Controls.Add(this.cb73o);
            this.Controls.Add(this.cb73s);
            this.Controls.Add(this.cb74o);
            this.Controls.Add(this.cb74s);
            this.Controls.Add(this.cb75o);
            this.Controls.Add(this.cb75s);
            this.Controls.Add(this.cb76o);
            this.Controls.Add(this.cb76s);
            this.Controls.Add(this.cb77);
            this.Controls.Add(this.cb82o);
            this.Controls.Add(this.cb82s);
            this.Controls.Add(this.cb83o);
            this.Controls.Add(this.cb83s);
            this.Controls.Add(this.cb84o);
            this.Controls.Add(this.cb84s);
            this.Controls.Add(this.cb85o);
            this.Controls.Add(this.cb85s);
            this.Controls.Add(this.cb86o);
            this.Controls.Add(this.cb86s);
            this.Controls.Add(this.cb87o);
            this.Controls.Add(this.cb87s);
            this.Controls.Add(this.cb88);
            this.Controls.Add(this.cb92o);
            this.Controls.Add(this.cb92s);
            this.Controls.Add(this.cb93o);
            this.Controls.Add(this.cb93s);
            this.Controls.Add(this.cb94o);
            this.Controls.Add(this.cb94s);
            this.Controls.Add(this.cb95o);
            this.Controls.Add(this.cb95s);
            this.Controls.Add(this.cb96o);
            this.Controls.Add(this.cb96s);
            this.Controls.Add(this.cb97o);
            this.Controls.Add(this.cb97s);
            this.Controls.Add(this.cb98o);
            this.Controls.Add(this.cb98s);
            this.Controls.Add(this.cb99);
            this.Controls.Add(this.cbT2o);
            this.Controls.Add(this.cbT2s);
            this.Controls.Add(this.cbT3o);
            this.Controls.Add(this.cbT3s);
            this.Controls.Add(this.cbT4o);
            this.Controls.Add(this.cbT4s);
            this.Controls.Add(this.cbT5o);
            this.Controls.Add(this.cbT5s);
            this.Controls.Add(this.cbT6o);
            this.Controls.Add(this.cbT6s);
            this.Controls.Add(this.cbT7o);
            this.Controls.Add(this.cbT7s);
            this.Controls.Add(this.cbT8o);
            this.Controls.Add(this.cbT8s);
            this.Controls.Add(this.cbT9o);
            this.Controls.Add(this.cbT9s);
            this.Controls.Add(this.cbTT);
            this.Controls.Add(this.cbJ2o);
            this.Controls.Add(this.cbJ2s);
            this.Controls.Add(this.cbJ3o);
            this.Controls.Add(this.cbJ3s);
            this.Controls.Add(this.cbJ4o);
            this.Controls.Add(this.cbJ4s);
            this.Controls.Add(this.cbJ5o);
            this.Controls.Add(this.cbJ5s);
            this.Controls.Add(this.cbJ6o);
            this.Controls.Add(this.cbJ6s);
            this.Controls.Add(this.cbJ7o);
            this.Controls.Add(this.cbJ7s);
            this.Controls.Add(this.cbJ8o);
            this.Controls.Add(this.cbJ8s);
            this.Controls.Add(this.cbJ9o);
            this.Controls.Add(this.cbJ9s);
            this.Controls.Add(this.cbJTo);
            this.Controls.Add(this.cbJTs);
            this.Controls.Add(this.cbJJ);
            this.Controls.Add(this.cbQ2o);
            this.Controls.Add(this.cbQ2s);
            this.Controls.Add(this.cbQ3o);
            this.Controls.Add(this.cbQ3s);
            this.Controls.Add(this.cbQ4o);
            this.Controls.Add(this.cbQ4s);
            this.Controls.Add(this.cbQ5o);
            this.Controls.Add(this.cbQ5s);
            this.Controls.Add(this.cbQ6o);
            this.Controls.Add(this.cbQ6s);
            this.Controls.Add(this.cbQ7o);
            this.Controls.Add(this.cbQ7s);
            this.Controls.Add(this.cbQ8o);
            this.Controls.Add(this.cbQ8s);
            this.Controls.Add(this.cbQ9o);
            this.Controls.Add(this.cbQ9s);
            this.Controls.Add(this.cbQTo);
            this.Controls.Add(this.cbQTs);
            this.Controls.Add(this.cbQJo);
            this.Controls.Add(this.cbQJs);
            this.Controls.Add(this.cbQQ);
            this.Controls.Add(this.cbK2o);
            this.Controls.Add(this.cbK2s);
            this.Controls.Add(this.cbK3o);
            this.Controls.Add(this.cbK3s);
            this.Controls.Add(this.cbK4o);
            this.Controls.Add(this.cbK4s);
            this.Controls.Add(this.cbK5o);
            this.Controls.Add(this.cbK5s);
            this.Controls.Add(this.cbK6o);
            this.Controls.Add(this.cbK6s);
            this.Controls.Add(this.cbK7o);
            this.Controls.Add(this.cbK7s);
            this.Controls.Add(this.cbK8o);
            this.Controls.Add(this.cbK8s);
            this.Controls.Add(this.cbK9o);
            this.Controls.Add(this.cbK9s);
            this.Controls.Add(this.cbKTo);
            this.Controls.Add(this.cbKTs);
            this.Controls.Add(this.cbKJo);
            this.Controls.Add(this.cbKJs);
            this.Controls.Add(this.cbKQo);
            this.Controls.Add(this.cbKQs);
            this.Controls.Add(this.cbKK);
            this.Controls.Add(this.cbA2o);
            this.Controls.Add(this.cbA2s);
            this.Controls.Add(this.cbA3o);
            this.Controls.Add(this.cbA3s);
            this.Controls.Add(this.cbA4o);
            this.Controls.Add(this.cbA4s);
            this.Controls.Add(this.cbA5o);
            this.Controls.Add(this.cbA5s);
            this.Controls.Add(this.cbA6o);
            this.Controls.Add(this.cbA6s);
            this.Controls.Add(this.cbA7o);
            this.Controls.Add(this.cbA7s);
            this.Controls.Add(this.cbA8o);
            this.Controls.Add(this.cbA8s);
            this.Controls.Add(this.cbA9o);
            this.Controls.Add(this.cbA9s);
            this.Controls.Add(this.cbATo);
            this.Controls.Add(this.cbATs);
            this.Controls.Add(this.cbAJo);
            this.Controls.Add(this.cbAJs);
            this.Controls.Add(this.cbAQo);
            this.Controls.Add(this.cbAQs);
            this.Controls.Add(this.cbAKo);
            this.Controls.Add(this.cbAKs);
            this.Controls.Add(this.cbAA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartingHands";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Starting Hands";
            this.ResumeLayout(false);
        }

		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			// Ticks every check box whatever its Tag, including boxes that no group mask would
			// reach.
			foreach (Control ctrl in Controls)
				if (ctrl.GetType().Name == "CheckBox")
					((CheckBox)ctrl).Checked=true;
		}

		/// <summary>
		/// Clearing first and then pressing a group button leaves only that group ticked, because
		/// group buttons add to what is already ticked.
		/// </summary>
		private void btnClearAll_Click(object sender, System.EventArgs e)
		{
			foreach (Control ctrl in Controls)
				if (ctrl.GetType().Name == "CheckBox")
					((CheckBox)ctrl).Checked=false;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnOffSuited_Click(object sender, System.EventArgs e)
		{
			// Pairs carry Tag 1 with bit 2 clear, so they are never ticked here.
			CheckUncheckCheckboxes(2, true);
		}

		private void btnOffSuitedConnect_Click(object sender, System.EventArgs e)
		{
			// Mask 10 needs both bit 8 and bit 2, so only boxes tagged 10 match, such as AKo, 87o
			// and A2o.
			CheckUncheckCheckboxes(10, true);
		}

		private void btnSuited_Click(object sender, System.EventArgs e)
		{
			// Mask 4 takes Tags 4 and 12, so suited connectors come along with the other suited
			// hands.
			CheckUncheckCheckboxes(4, true);
		}

		private void btnSuitedConnect_Click(object sender, System.EventArgs e)
		{
			// Mask 12 takes only Tag 12, e.g. KQs, 65s and A2s; bit 8 keeps plain suited and
			// off-suit connector boxes out.
			CheckUncheckCheckboxes(12, true);
		}

		private void btnPairs_Click(object sender, System.EventArgs e)
		{
			// Mask 1 matches only the pair boxes, since every other Tag is even.
			CheckUncheckCheckboxes(1, true);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Reset first so that a second press of OK does not append to the previous result.
			selectedHands="";
			// Trace with only AA and 22 ticked: the loop meets 22 before AA and builds '22','AA',
			// with a trailing comma that the next step drops.
			foreach (Control ctrl in Controls)
				if (ctrl.GetType().Name == "CheckBox")
					if (((CheckBox)ctrl).Checked)
						selectedHands += "'" + ((CheckBox)ctrl).Text + "',";
			// The guard skips the trim when nothing is ticked, where Remove at index -1 would
			// throw.
			if (selectedHands.Length>0)
				selectedHands = selectedHands.Remove(selectedHands.Length-1, 1);

			// No DialogResult is set here; the choice is passed back only through selectedHands.
			Close();
		}
	}
}
