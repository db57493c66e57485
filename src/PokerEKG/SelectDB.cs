/*
 * Modal chooser listing the Description of each numbered database key under the local machine
 * hive. The constructor leaves the list empty, so RefreshDBDropDown must run before showing it; OK
 * closes with DialogResult.OK and the caller maps the chosen index back to a key.
 */
namespace PokerEKG
{
	using System.Windows.Forms;
	using Microsoft.Win32;

	/// <summary>
	/// The Change Database dialog. It lists the registered databases in registry order, so the
	/// caller turns index i into the key 2DB(i+1).
	/// </summary>
	public class SelectDB : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ComboBox cbDatabase;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnOK;

		public SelectDB()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.cbDatabase = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Database:";
			// 
			// cbDatabase
			// 
			this.cbDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDatabase.Location = new System.Drawing.Point(112, 12);
			this.cbDatabase.Name = "cbDatabase";
			this.cbDatabase.Size = new System.Drawing.Size(256, 21);
			this.cbDatabase.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(264, 48);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(104, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			// 
			// SelectDB
			// 
			this.ClientSize = new System.Drawing.Size(384, 84);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.cbDatabase);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectDB";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Change Database";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Lists the Description of 2DB1, 2DB2 and onward, up to the first missing number.
		/// </summary>
		public void RefreshDBDropDown()
		{
			int i = 1;
			RegistryKey r = Registry.LocalMachine.OpenSubKey("SOFTWARE\\PTrack\\2DB1", false);

			cbDatabase.Items.Clear();
			// Stops at the first missing number, so a gap hides every later key: with 2DB1, 2DB2
			// and 2DB4 only two items appear.
			while(r != null)
			{
				// A key without a Description makes GetValue return null, and ToString then
				// throws.
				cbDatabase.Items.Add(r.GetValue("Description").ToString());
				i++;
				r = Registry.LocalMachine.OpenSubKey("SOFTWARE\\PTrack\\2DB" + i.ToString(), false);
			}
		}
	}
}
