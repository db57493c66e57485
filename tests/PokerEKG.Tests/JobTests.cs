/*
 * End-to-end tests, each starting the whole window through App.Run and driving it as a user would:
 * choosing list items, answering dialogs, pressing Graph, then checking list contents, curve
 * points, labels and files. Expected counts and values follow from the sample database's hands.
 * Each answer is registered before the click that opens its modal window, because that click
 * returns only when the window closes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace PokerEKG.Tests
{
	/// <summary>
	/// One test a job, on the stand-in's sample: Hero (River Room) and his alias HeroToo (Flop
	/// Club), 36 hands at $2/$4 and NL $1/$2 that end 18 big bets up.
	/// </summary>
	public class JobTests
	{
		[Fact]
		public void StartListsThePlayerAndAliasTheLimitsAndTheSites()
		{
			App.Run(form =>
			{
				// The window opens on the filter tab.
				Assert.Equal(0, App.Find<TabControl>(form, "tabControl1").SelectedIndex);
				Assert.Equal(new[] { "Hero (RR)", "HeroToo (FC)" }, App.Items(form.ekgFilterControl1.lblUsers));
				Assert.Equal(new[] { "$2/$4", "NL $1/$2" }, App.Items(form.ekgFilterControl1.lblLimits));
				Assert.Equal(new[] { "Flop Club", "River Room" }, App.Items(form.ekgFilterControl1.lblSites));
			});
		}

		[Fact]
		public void ChangeDatabaseReloadsTheListsOrEmptiesThemWhenItCantOpen()
		{
			App.Run(form =>
			{
				string[] listed = null;
				App.Answer<SelectDB>(dialog =>
				{
					listed = dialog.cbDatabase.Items.Cast<string>().ToArray();
					// Index 1 maps to key 2DB2, the second database.
					dialog.cbDatabase.SelectedIndex = 1;
					App.Click(dialog, "btnOK");
				});
				App.Click(form, "button1");
				Assert.Equal(new[] { "Sample hands", "Second sample", "Missing database" }, listed);
				Assert.Equal(new[] { "Grinder (TT)" }, App.Items(form.ekgFilterControl1.lblUsers));
				Assert.Equal(new[] { "$10/$20" }, App.Items(form.ekgFilterControl1.lblLimits));
				Assert.Equal(new[] { "Turn Table" }, App.Items(form.ekgFilterControl1.lblSites));

				App.Answer<SelectDB>(dialog =>
				{
					// Index 2 is the entry App's static constructor registered; the lists end up
					// empty and the window stays open.
					dialog.cbDatabase.SelectedIndex = 2;
					App.Click(dialog, "btnOK");
				});
				App.Click(form, "button1");
				Assert.Empty(form.ekgFilterControl1.lblUsers.Items);
				Assert.Empty(form.ekgFilterControl1.lblLimits.Items);
				Assert.Empty(form.ekgFilterControl1.lblSites.Items);
				Assert.True(form.Visible);
			});
		}

		[Fact]
		public void SelectAllSelectsEveryItemAndTurnsTheListOffAndOn()
		{
			App.Run(form =>
			{
				foreach (string[] names in new[] { new[] { "cbSelectUsers", "lblUsers" }, new[] { "cbSelectLimits", "lblLimits" }, new[] { "cbSelectSites", "lblSites" } })
				{
					CheckBox box = App.Find<CheckBox>(form, names[0]);
					ListBox list = App.Find<ListBox>(form, names[1]);
					box.Checked = true;
					Assert.Equal(2, list.SelectedItems.Count);
					Assert.False(list.Enabled);
					box.Checked = false;
					// Unchecking keeps both items selected and only turns the list back on.
					Assert.Equal(2, list.SelectedItems.Count);
					Assert.True(list.Enabled);
				}
			});
		}

		[Fact]
		public void HandRangeTakesTheLastHandsOrTheDatesInsideTheRange()
		{
			App.Run(form =>
			{
				App.SelectAll(form);
				form.ekgFilterControl1.rbHands.Checked = true;
				form.ekgFilterControl1.nupHands.Value = 10;
				// Hands 27 to 36, the newest ten.
				double[] ys = App.Ys(App.Graph(form));
				// Totals restart at the first hand kept: the last Y is 6.5, not the 18 that all 36
				// hands reach.
				Assert.Equal(10, ys.Length);
				Assert.Equal(-0.5, ys.First());
				Assert.Equal(6.5, ys.Last());

				// Index 1 is the Date axis, which switches the range to all hands; index 0 is set
				// back so the date range can be tested.
				form.ekgFilterControl1.cbXAxis.SelectedIndex = 1;
				Assert.True(form.ekgFilterControl1.rbAllHands.Checked);
				form.ekgFilterControl1.cbXAxis.SelectedIndex = 0;

				// 3 to 5 November: hands 10 to 27, the last one played on the 5th.
				form.ekgFilterControl1.rbDateRange.Checked = true;
				form.ekgFilterControl1.dtpStartDate.Value = new DateTime(2026, 11, 3);
				form.ekgFilterControl1.dtpEndDate.Value = new DateTime(2026, 11, 5);
				ys = App.Ys(App.Graph(form));
				Assert.Equal(18, ys.Length);
				Assert.Equal(-1.0, ys.First());
				Assert.Equal(2.5, ys.Last());

				// The same range where the short date is written day first.
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
				// Still 18 points, so the range does not depend on the culture's day and month
				// order.
				Assert.Equal(18, App.Graph(form).Points.Count);
			});
		}

		[Fact]
		public void StartingHandsKeepOnlyTheTickedHoleCards()
		{
			App.Run(form =>
			{
				App.SelectAll(form);
				App.Answer<StartingHands>(dialog =>
				{
					App.Click(dialog, "btnPairs");
					App.Click(dialog, "btnOK");
				});
				App.Click(form, "button2");
				// selectedHands is a comma-separated list of quoted hands, one for each of the
				// thirteen pairs.
				Assert.Equal(13, form.startingHands.selectedHands.Split(',').Length);
				Assert.Contains("'AA'", form.startingHands.selectedHands);
				Assert.Equal("User Filtered", App.Find<Label>(form, "lblStartingHands").Text);
				// AA three times, KK, QQ, JJ, 99, 77, 55 and 22.
				Assert.Equal(10, App.Graph(form).Points.Count);

				App.Answer<StartingHands>(dialog =>
				{
					App.Click(dialog, "btnClearAll");
					App.Click(dialog, "btnOK");
				});
				form.SelectTab(0);
				App.Click(form, "button2");
				// Clearing all leaves an empty string, the label reads All Hands again, and all 36
				// hands return.
				Assert.Equal("", form.startingHands.selectedHands);
				Assert.Equal("All Hands", App.Find<Label>(form, "lblStartingHands").Text);
				Assert.Equal(36, App.Graph(form).Points.Count);
			});
		}

		[Fact]
		public void OtherFiltersKeepOnlyTheMatchingHands()
		{
			App.Run(form =>
			{
				App.SelectAll(form);
				// dropdown, choice, hands that match
				object[][] cases =
				{
					new object[] { "ddBlindStatus", 1, 5 },
					new object[] { "ddVPIP", 2, 3 },
					new object[] { "ddPFR", 2, 5 },
					new object[] { "ddChanceToStealBlinds", 3, 1 },
					new object[] { "ddStealAttempted", 2, 3 },
					new object[] { "ddShowdown", 4, 5 },
					new object[] { "ddCheckRaise", 1, 4 },
				};
				foreach (object[] c in cases)
				{
					// The dropdown is read from the shared dialog instance by field name; it is
					// set inside the answer and put back to 0 afterwards, so each case filters on
					// one dropdown alone.
					ComboBox dropdown = (ComboBox)typeof(OtherFilters).GetField((string)c[0]).GetValue(form.otherFilters);
					App.Answer<OtherFilters>(dialog =>
					{
						dropdown.SelectedIndex = (int)c[1];
						App.Click(dialog, "btnOK");
					});
					form.SelectTab(0);
					App.Click(form, "btnOtherFilters");
					Assert.Equal("User Filtered", App.Find<Label>(form, "lblOtherFilters").Text);
					// On failure the message names the dropdown.
					Assert.True((int)c[2] == App.Graph(form).Points.Count, (string)c[0]);
					dropdown.SelectedIndex = 0;
				}

				// Positions 2 to 4 off the button: twelve hands.
				App.Answer<OtherFilters>(dialog =>
				{
					// Index 3 is Is Between, which enables the second position; 2 and 4 keep
					// positions two to four.
					dialog.ddPosOffButtonText.SelectedIndex = 3;
					Assert.True(dialog.ddPosOffButton2.Enabled);
					dialog.ddPosOffButton1.SelectedIndex = 2;
					dialog.ddPosOffButton2.SelectedIndex = 4;
					App.Click(dialog, "btnOK");
				});
				form.SelectTab(0);
				App.Click(form, "btnOtherFilters");
				Assert.Equal(12, App.Graph(form).Points.Count);

				App.Answer<OtherFilters>(dialog =>
				{
					// Putting the comparison back to 0 disables ddPosOffButton2, so its 4 no
					// longer counts in IsDirty and the label returns to Default.
					dialog.ddPosOffButtonText.SelectedIndex = 0;
					dialog.ddPosOffButton1.SelectedIndex = 0;
					App.Click(dialog, "btnOK");
				});
				form.SelectTab(0);
				App.Click(form, "btnOtherFilters");
				Assert.Equal("Default", App.Find<Label>(form, "lblOtherFilters").Text);
				Assert.Equal(36, App.Graph(form).Points.Count);
			});
		}

		[Theory]
		// X axis, Y axis, points, first and last Y
		[InlineData(0, 0, 36, 3.0, 18.0)]
		[InlineData(0, 1, 36, 12.0, 72.0)]
		[InlineData(0, 2, 36, 300.0, 50.0)]
		[InlineData(1, 0, 5, 8.5, 18.0)]
		[InlineData(1, 1, 5, 34.0, 72.0)]
		[InlineData(1, 2, 5, 850.0, 360.0)]
		[InlineData(2, 0, 6, 8.5, 18.0)]
		[InlineData(2, 1, 6, 34.0, 72.0)]
		[InlineData(2, 2, 6, 850.0, 300.0)]
		public void GraphDrawsEachAxis(int xAxis, int yAxis, int points, double first, double last)
		{
			// Y index 2 is the rate per 100 hands: 3 after one hand gives 300, and 18 after 36
			// gives 50, the same BB/100 the summary shows. Y index 1 is four times index 0 at each
			// point checked, 12 against 3 and 72 against 18.
			App.Run(form =>
			{
				App.SelectAll(form);
				form.ekgFilterControl1.cbXAxis.SelectedIndex = xAxis;
				form.ekgFilterControl1.cbYAxis.SelectedIndex = yAxis;
				CurveItem curve = App.Graph(form);
				double[] ys = App.Ys(curve);
				Assert.Equal(points, ys.Length);
				Assert.Equal(first, ys.First(), 6);
				Assert.Equal(last, ys.Last(), 6);
				if (xAxis == 1)
				{
					// On the date axis the first point sits on the first day with hands and the
					// fifth on the last.
					Assert.Equal(new XDate(2026, 11, 2).XLDate, curve.Points[0].X);
					Assert.Equal(new XDate(2026, 11, 9).XLDate, curve.Points[4].X);
				}
				// The summary opens with the limits line and then the sites line.
				Assert.StartsWith("$2/$4, NL $1/$2\nFlop Club, River Room\nBB/100: ", App.Summary(form));
				if (yAxis != 1)
					Assert.EndsWith("BB/100: 50.00", App.Summary(form));
			});
		}

		[Fact]
		public void SettingsSaveAndLoadBack()
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ppf");
			App.Run(form =>
			{
				Controls.EKGFilterControl filter = form.ekgFilterControl1;
				filter.cbGraphType.SelectedIndex = 1;
				filter.cbYAxis.SelectedIndex = 2;
				filter.rbHands.Checked = true;
				filter.nupHands.Value = 12;
				// Only the second user, HeroToo, is selected.
				filter.lblUsers.SetSelected(1, true);
				App.Find<CheckBox>(form, "cbSelectLimits").Checked = true;
				filter.lblSites.SetSelected(0, true);
				form.otherFilters.ddShowdown.SelectedIndex = 5;
				App.Answer<StartingHands>(dialog =>
				{
					// The shared instance's boxes are ticked while the dialog is open; OK then
					// builds selectedHands from them.
					form.startingHands.cbAKs.Checked = true;
					form.startingHands.cb72o.Checked = true;
					App.Click(dialog, "btnOK");
				});
				App.Click(form, "button2");
				string hands = form.startingHands.selectedHands;
				App.AnswerFile(file, 1);
				App.Click(form, "btnSaveSettings");

				// Everything is moved away from the saved state, so the load below must restore
				// each value.
				filter.cbGraphType.SelectedIndex = 0;
				filter.cbYAxis.SelectedIndex = 0;
				filter.rbAllHands.Checked = true;
				filter.lblUsers.ClearSelected();
				App.Find<CheckBox>(form, "cbSelectLimits").Checked = false;
				filter.lblLimits.ClearSelected();
				filter.lblSites.ClearSelected();
				form.otherFilters.ddShowdown.SelectedIndex = 0;
				form.startingHands.cbAKs.Checked = false;
				form.startingHands.selectedHands = "";

				App.AnswerFile(file, 1);
				App.Click(form, "btnLoadSettings");
				Assert.Equal(1, filter.cbGraphType.SelectedIndex);
				Assert.Equal(2, filter.cbYAxis.SelectedIndex);
				Assert.True(filter.rbHands.Checked);
				Assert.Equal(12, filter.nupHands.Value);
				Assert.Equal(new[] { "HeroToo (FC)" }, filter.lblUsers.SelectedItems.Cast<object>().Select(filter.lblUsers.GetItemText));
				Assert.True(App.Find<CheckBox>(form, "cbSelectLimits").Checked);
				Assert.Equal(2, filter.lblLimits.SelectedItems.Count);
				Assert.Equal(new[] { "Flop Club" }, filter.lblSites.SelectedItems.Cast<object>().Select(filter.lblSites.GetItemText));
				Assert.Equal(5, form.otherFilters.ddShowdown.SelectedIndex);
				Assert.Equal("User Filtered", App.Find<Label>(form, "lblOtherFilters").Text);
				Assert.Equal(hands, form.startingHands.selectedHands);
				Assert.True(form.startingHands.cbAKs.Checked);
				Assert.Equal("User Filtered", App.Find<Label>(form, "lblStartingHands").Text);

				// A file with the Date axis and all hands, loaded while the last hands are on.
				string[] fields = File.ReadAllText(file).Split('|');
				// Field 1 holds the X axis index, and fields 3 and 4 the all-hands and last-hands
				// choices.
				fields[1] = "1";
				fields[3] = "True";
				fields[4] = "False";
				File.WriteAllText(file, string.Join("|", fields));
				App.AnswerFile(file, 1);
				App.Click(form, "btnLoadSettings");
				Assert.Equal(1, filter.cbXAxis.SelectedIndex);
				Assert.True(filter.rbAllHands.Checked);

				// Four fields in none of the saved layouts, so loading shows the error message.
				File.WriteAllText(file, "not|a|settings|file");
				Func<string> message = App.AnswerMessage();
				App.AnswerFile(file, 1);
				App.Click(form, "btnLoadSettings");
				Assert.Equal("Could not load settings file.", message());
			});
			File.Delete(file);
		}

		[Fact]
		public void SaveImageWritesTheGraphWithItsSummaryInEachFileType()
		{
			App.Run(form =>
			{
				App.SelectAll(form);
				App.Graph(form);
				ZedGraphControl zed = App.Find<ZedGraphControl>(form, "zedGraphControl1");
				Label summary = App.Find<Label>(form, "lblSummary");
				// The menu is shown once so its items are built; the standard save item is gone
				// and Save Image is the last entry.
				zed.ContextMenuStrip.Show(zed, new Point(300, 300));
				ToolStripItem[] items = zed.ContextMenuStrip.Items.Cast<ToolStripItem>().ToArray();
				zed.ContextMenuStrip.Close();
				Assert.DoesNotContain(items, item => item.Name == "save_as");
				ToolStripItem save = items.Last();
				Assert.Equal("Save Image", save.Text);

				// The order matches the file types, so filter index i + 1 picks formats[i].
				ImageFormat[] formats = { ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Tiff, ImageFormat.Bmp };
				for (int i = 0; i < formats.Length; i++)
				{
					string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".img");
					App.AnswerFile(file, i + 1);
					Func<string> message = App.AnswerMessage();
					save.PerformClick();
					Assert.Equal("Saved Successfully", message());
					using (Bitmap image = new Bitmap(file))
					{
						Assert.Equal(formats[i].Guid, image.RawFormat.Guid);
						Assert.Equal(zed.Size, image.Size);
						// The summary's box is painted in the control's colour over the chart.
						Color inside = image.GetPixel(summary.Left + 3, summary.Top + 3);
						// A tolerance of 12 per channel allows for JPEG compression.
						Assert.True(Math.Abs(inside.R - form.BackColor.R) < 12 && Math.Abs(inside.G - form.BackColor.G) < 12 && Math.Abs(inside.B - form.BackColor.B) < 12, inside.ToString());
					}
					File.Delete(file);
				}
			});
		}

		[Fact]
		public void GoingBackToTheFilterTabKeepsTheSelections()
		{
			App.Run(form =>
			{
				form.ekgFilterControl1.lblUsers.SetSelected(1, true);
				form.ekgFilterControl1.lblLimits.SetSelected(0, true);
				form.ekgFilterControl1.lblSites.SetSelected(1, true);
				TabControl tabs = App.Find<TabControl>(form, "tabControl1");
				// Going to index 1 and back runs the graph branch and then the filter branch of
				// the tab handler.
				tabs.SelectedIndex = 1;
				Application.DoEvents();
				tabs.SelectedIndex = 0;
				Application.DoEvents();
				Assert.Equal(new[] { 1 }, form.ekgFilterControl1.lblUsers.SelectedIndices.Cast<int>());
				Assert.Equal(new[] { 0 }, form.ekgFilterControl1.lblLimits.SelectedIndices.Cast<int>());
				Assert.Equal(new[] { 1 }, form.ekgFilterControl1.lblSites.SelectedIndices.Cast<int>());
			});
		}

		[Fact]
		public void DraggingTheSummaryMovesItPastFourPixels()
		{
			App.Run(form =>
			{
				App.SelectAll(form);
				App.Graph(form);
				Label summary = App.Find<Label>(form, "lblSummary");
				MethodInfo down = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
				MethodInfo move = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
				MethodInfo up = typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
				// The event coordinates stay at 5,5 throughout; the drag follows Cursor.Position,
				// which is set before each call.
				MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
				Point start = summary.Location;

				Cursor.Position = new Point(400, 300);
				down.Invoke(summary, new object[] { left });
				Cursor.Position = new Point(403, 303);
				move.Invoke(summary, new object[] { left });
				// A 3 by 3 move is within four pixels, so the label stays put.
				Assert.Equal(start, summary.Location);
				Cursor.Position = new Point(410, 306);
				move.Invoke(summary, new object[] { left });
				// Past the threshold the label moves by the whole offset from the press, 10 and 6.
				Assert.Equal(new Point(start.X + 10, start.Y + 6), summary.Location);
				up.Invoke(summary, new object[] { left });
				Cursor.Position = new Point(430, 330);
				move.Invoke(summary, new object[] { left });
				// After the button is released, further moves leave the label where it is.
				Assert.Equal(new Point(start.X + 10, start.Y + 6), summary.Location);
			});
		}
	}
}
