/*
 * Fixed dialog of ten dropdowns that other code reads through public fields. Each dropdown starts
 * at index 0; IsDirty reports whether any enabled one has moved off it, and the OK button only
 * closes the form, so the choices remain on the instance for the next read or the next time it is
 * shown. The second position dropdown is enabled only while the comparison dropdown is on its
 * fourth choice.
 */
namespace PokerEKG
{
	using System.Windows.Forms;

	/// <summary>
	/// The Other Filters dialog. The items of each dropdown stand in the index order that
	/// EKGGraphControl.AppendOtherFiltersSQL reads; index 0 of each is no filter.
	/// </summary>
	public class OtherFilters : System.Windows.Forms.Form
	{
		/// <summary>
		/// Comparison for ddPosOffButton1, and for ddPosOffButton2 too when index 3 is chosen; at
		/// index 0 with position 0 it counts as default in IsDirty.
		/// </summary>
		public System.Windows.Forms.ComboBox ddPosOffButtonText;
		public System.Windows.Forms.ComboBox ddPosOffButton1;
		public System.Windows.Forms.ComboBox ddPosOffButton2;
		public System.Windows.Forms.ComboBox ddBlindStatus;
		public System.Windows.Forms.ComboBox ddVPIP;
		public System.Windows.Forms.ComboBox ddPFR;
		public System.Windows.Forms.ComboBox ddChanceToStealBlinds;
		public System.Windows.Forms.ComboBox ddStealAttempted;
		public System.Windows.Forms.ComboBox ddShowdown;
		public System.Windows.Forms.ComboBox ddCheckRaise;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnOK;

		public OtherFilters()
		{
			InitializeComponent();
			// This raises ddPosOffButtonText_SelectedIndexChanged, which keeps ddPosOffButton2
			// disabled because index 0 is not 3.
			ddPosOffButtonText.SelectedIndex = 0;
			ddPosOffButton1.SelectedIndex = 0;
			ddPosOffButton2.SelectedIndex = 0;
			ddBlindStatus.SelectedIndex = 0;
			ddVPIP.SelectedIndex = 0;
			ddPFR.SelectedIndex = 0;
			ddChanceToStealBlinds.SelectedIndex = 0;
			ddStealAttempted.SelectedIndex = 0;
			ddShowdown.SelectedIndex = 0;
			ddCheckRaise.SelectedIndex = 0;
		}

		/// <summary>
		/// True when any choice in use is away from its default.
		/// </summary>
		public bool IsDirty
		{
			get
			{
				// Checks only the form's direct Controls, which hold every dropdown; labels and
				// the button fail the type test. A disabled dropdown never counts, so
				// ddPosOffButton2 at 4 with the comparison back at 0 gives false, while ddShowdown
				// at 5 gives true.
				foreach(Control con in Controls)
				{
					if(con is ComboBox && con.Enabled && ((ComboBox)con).SelectedIndex > 0)
					{
						return true;
					}
				}
				return false;
			}
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.ddPosOffButtonText = new System.Windows.Forms.ComboBox();
			this.ddPosOffButton1 = new System.Windows.Forms.ComboBox();
			this.ddPosOffButton2 = new System.Windows.Forms.ComboBox();
			this.ddBlindStatus = new System.Windows.Forms.ComboBox();
			this.ddVPIP = new System.Windows.Forms.ComboBox();
			this.ddPFR = new System.Windows.Forms.ComboBox();
			this.ddChanceToStealBlinds = new System.Windows.Forms.ComboBox();
			this.ddStealAttempted = new System.Windows.Forms.ComboBox();
			this.ddShowdown = new System.Windows.Forms.ComboBox();
			this.ddCheckRaise = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(144, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Position Off Button:";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(16, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(144, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Blind Status:";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(16, 84);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(144, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "Put Money In Pot:";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(16, 116);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(144, 16);
			this.label4.TabIndex = 3;
			this.label4.Text = "Pre-Flop Raise:";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(16, 148);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(144, 16);
			this.label5.TabIndex = 4;
			this.label5.Text = "Steal Opportunity:";
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(16, 180);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(144, 16);
			this.label6.TabIndex = 5;
			this.label6.Text = "Steal Attempted:";
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(16, 212);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(144, 16);
			this.label7.TabIndex = 6;
			this.label7.Text = "Post-Flop Actions:";
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.Location = new System.Drawing.Point(16, 244);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(144, 16);
			this.label8.TabIndex = 7;
			this.label8.Text = "Check/Raise Actions:";
			// 
			// ddPosOffButtonText
			// 
			this.ddPosOffButtonText.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddPosOffButtonText.Items.AddRange(new object[] {
														 "Greater Than Equal",
														 "Less Than Equal",
														 "Equals",
														 "Is Between"});
			this.ddPosOffButtonText.Location = new System.Drawing.Point(160, 16);
			this.ddPosOffButtonText.Name = "ddPosOffButtonText";
			this.ddPosOffButtonText.Size = new System.Drawing.Size(136, 21);
			this.ddPosOffButtonText.TabIndex = 8;
			this.ddPosOffButtonText.SelectedIndexChanged += new System.EventHandler(this.ddPosOffButtonText_SelectedIndexChanged);
			// 
			// ddPosOffButton1
			// 
			this.ddPosOffButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddPosOffButton1.Items.AddRange(new object[] {
														 "0",
														 "1",
														 "2",
														 "3",
														 "4",
														 "5",
														 "6",
														 "7",
														 "8",
														 "9"});
			this.ddPosOffButton1.Location = new System.Drawing.Point(304, 16);
			this.ddPosOffButton1.Name = "ddPosOffButton1";
			this.ddPosOffButton1.Size = new System.Drawing.Size(44, 21);
			this.ddPosOffButton1.TabIndex = 9;
			// 
			// ddPosOffButton2
			// 
			this.ddPosOffButton2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddPosOffButton2.Enabled = false;
			this.ddPosOffButton2.Items.AddRange(new object[] {
														 "0",
														 "1",
														 "2",
														 "3",
														 "4",
														 "5",
														 "6",
														 "7",
														 "8",
														 "9"});
			this.ddPosOffButton2.Location = new System.Drawing.Point(356, 16);
			this.ddPosOffButton2.Name = "ddPosOffButton2";
			this.ddPosOffButton2.Size = new System.Drawing.Size(44, 21);
			this.ddPosOffButton2.TabIndex = 10;
			// 
			// ddBlindStatus
			// 
			this.ddBlindStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddBlindStatus.Items.AddRange(new object[] {
														 "Any",
														 "In The Big Blind",
														 "In The Small Blind",
														 "In Either Blind",
														 "No Blind"});
			this.ddBlindStatus.Location = new System.Drawing.Point(160, 48);
			this.ddBlindStatus.Name = "ddBlindStatus";
			this.ddBlindStatus.Size = new System.Drawing.Size(240, 21);
			this.ddBlindStatus.TabIndex = 11;
			// 
			// ddVPIP
			// 
			this.ddVPIP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddVPIP.Items.AddRange(new object[] {
														 "Any",
														 "Voluntarily",
														 "Cold Call",
														 "Limp",
														 "Did Not VPIP",
														 "Saw Flops W/O VPIP"});
			this.ddVPIP.Location = new System.Drawing.Point(160, 80);
			this.ddVPIP.Name = "ddVPIP";
			this.ddVPIP.Size = new System.Drawing.Size(240, 21);
			this.ddVPIP.TabIndex = 12;
			// 
			// ddPFR
			// 
			this.ddPFR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddPFR.Items.AddRange(new object[] {
														 "Any",
														 "Did Raise",
														 "First In Raise",
														 "Limp-Call-Raise",
														 "Did Not Raise"});
			this.ddPFR.Location = new System.Drawing.Point(160, 112);
			this.ddPFR.Name = "ddPFR";
			this.ddPFR.Size = new System.Drawing.Size(240, 21);
			this.ddPFR.TabIndex = 13;
			// 
			// ddChanceToStealBlinds
			// 
			this.ddChanceToStealBlinds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddChanceToStealBlinds.Items.AddRange(new object[] {
														 "Any",
														 "Raised First In",
														 "Called Raise",
														 "Folded"});
			this.ddChanceToStealBlinds.Location = new System.Drawing.Point(160, 144);
			this.ddChanceToStealBlinds.Name = "ddChanceToStealBlinds";
			this.ddChanceToStealBlinds.Size = new System.Drawing.Size(240, 21);
			this.ddChanceToStealBlinds.TabIndex = 14;
			// 
			// ddStealAttempted
			// 
			this.ddStealAttempted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddStealAttempted.Items.AddRange(new object[] {
														 "Any",
														 "Attempted",
														 "Attempted Steal For Flops",
														 "Got Folded To",
														 "HU Steal Chance",
														 "HU Got Folded To"});
			this.ddStealAttempted.Location = new System.Drawing.Point(160, 176);
			this.ddStealAttempted.Name = "ddStealAttempted";
			this.ddStealAttempted.Size = new System.Drawing.Size(240, 21);
			this.ddStealAttempted.TabIndex = 15;
			// 
			// ddShowdown
			// 
			this.ddShowdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddShowdown.Items.AddRange(new object[] {
														 "Any",
														 "Showdown",
														 "Post-Flop Fold",
														 "River Fold",
														 "SD Won",
														 "SD Lost",
														 "Won W/O SD"});
			this.ddShowdown.Location = new System.Drawing.Point(160, 208);
			this.ddShowdown.Name = "ddShowdown";
			this.ddShowdown.Size = new System.Drawing.Size(240, 21);
			this.ddShowdown.TabIndex = 16;
			// 
			// ddCheckRaise
			// 
			this.ddCheckRaise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddCheckRaise.Items.AddRange(new object[] {
														 "Any",
														 "CK/Raise Attempt",
														 "Flop CK/Raise",
														 "Turn CK/Raise",
														 "River CK/Raise"});
			this.ddCheckRaise.Location = new System.Drawing.Point(160, 240);
			this.ddCheckRaise.Name = "ddCheckRaise";
			this.ddCheckRaise.Size = new System.Drawing.Size(240, 21);
			this.ddCheckRaise.TabIndex = 17;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(296, 272);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(104, 23);
			this.btnOK.TabIndex = 18;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// OtherFilters
			// 
			this.ClientSize = new System.Drawing.Size(416, 308);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.ddPosOffButtonText);
			this.Controls.Add(this.ddPosOffButton1);
			this.Controls.Add(this.ddPosOffButton2);
			this.Controls.Add(this.ddBlindStatus);
			this.Controls.Add(this.ddVPIP);
			this.Controls.Add(this.ddPFR);
			this.Controls.Add(this.ddChanceToStealBlinds);
			this.Controls.Add(this.ddStealAttempted);
			this.Controls.Add(this.ddShowdown);
			this.Controls.Add(this.ddCheckRaise);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label8);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OtherFilters";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Other Filters";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// InitializeComponent wires this, so it runs on every change, including the constructor's
		/// reset to 0.
		/// </summary>
		private void ddPosOffButtonText_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The second position is used only by "Is Between".
			ddPosOffButton2.Enabled = (ddPosOffButtonText.SelectedIndex == 3);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// No DialogResult is assigned here; callers read the dropdowns and IsDirty after the
			// form closes.
			Close();
		}
	}
}
