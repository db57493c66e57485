/*
 * Drives the filter form through the App helpers and checks what it plots and reports: the three
 * graph types, amounts turned into BB/100, date ranges open at one end, and the starting-hand
 * dialog's group buttons. Each test sets filter controls inside App.Run, then reads the current
 * curve back with App.Graph and App.Ys.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace PokerEKG.Tests
{
	/// <summary>
	/// The rules that the jobs rest on: graph types, the BB/100 of amounts, open-ended date
	/// ranges and the starting hands' groups.
	/// </summary>
	public class RuleTests
	{
		[Fact]
		public void LineAreaAndBarEachDraw()
		{
			App.Run(form =>
			{
				App.SelectAll(form);
				LineItem line = Assert.IsType<LineItem>(App.Graph(form));
				// Index 0 draws a plain line; the area type at index 1 is the same LineItem with
				// its fill turned on.
				Assert.False(line.Line.Fill.IsVisible);

				form.ekgFilterControl1.cbGraphType.SelectedIndex = 1;
				LineItem area = Assert.IsType<LineItem>(App.Graph(form));
				Assert.True(area.Line.Fill.IsVisible);

				// A bar a hand, each its own result rather than the running total.
				form.ekgFilterControl1.cbGraphType.SelectedIndex = 2;
				double[] bars = App.Ys(Assert.IsType<StickItem>(App.Graph(form)));
				Assert.Equal(36, bars.Length);
				Assert.Equal(3.0, bars.First());
				Assert.Equal(-0.5, bars.Last());
				// The bars add up to the line's final running total, 18 over 36 hands.
				Assert.Equal(18.0, bars.Sum(), 6);
			});
		}

		[Fact]
		public void AmountsGiveTheirBB100InBigBets()
		{
			App.Run(form =>
			{
				App.Find<CheckBox>(form, "cbSelectUsers").Checked = true;
				App.Find<CheckBox>(form, "cbSelectSites").Checked = true;
				form.ekgFilterControl1.lblLimits.SetSelected(0, true);
				// Y axis index 1 plots amounts instead of big bets, so the last point is the
				// dollar total.
				form.ekgFilterControl1.cbYAxis.SelectedIndex = 1;
				// $2/$4 only: $60 over 23 hands is 15 big bets.
				Assert.Equal(60.0, App.Ys(App.Graph(form)).Last());
				// 15 big bets / 23 hands × 100 = 65.217…, shown rounded to two places.
				Assert.EndsWith("BB/100: 65.22", App.Summary(form));
			});
		}

		[Fact]
		public void ADateRangeMayLeaveOutItsStartOrItsEnd()
		{
			App.Run(form =>
			{
				App.SelectAll(form);
				form.ekgFilterControl1.rbDateRange.Checked = true;
				// With the start box unchecked only the end date bounds the range, leaving 18
				// hands ending at 9.0; the second half does the reverse with the end box
				// unchecked.
				form.ekgFilterControl1.cbStartDate.Checked = false;
				form.ekgFilterControl1.dtpEndDate.Value = new DateTime(2026, 11, 3);
				double[] ys = App.Ys(App.Graph(form));
				Assert.Equal(18, ys.Length);
				Assert.Equal(9.0, ys.Last());

				form.ekgFilterControl1.cbStartDate.Checked = true;
				form.ekgFilterControl1.cbEndDate.Checked = false;
				form.ekgFilterControl1.dtpStartDate.Value = new DateTime(2026, 11, 9);
				ys = App.Ys(App.Graph(form));
				Assert.Equal(9, ys.Length);
				Assert.Equal(7.0, ys.Last());
			});
		}

		[Fact]
		public void StartingHandGroupsTickTheirHands()
		{
			App.Run(form =>
			{
				// button, hands it ticks, one of them; the wheel A2 counts as a connector
				object[][] groups =
				{
					new object[] { "btnPairs", 13, "22" },
					new object[] { "btnSuited", 78, "72s" },
					new object[] { "btnSuitedConnect", 13, "A2s" },
					new object[] { "btnOffSuited", 78, "Q3o" },
					new object[] { "btnOffSuitedConnect", 13, "T9o" },
					new object[] { "btnSelectAll", 169, "AKo" },
					new object[] { "btnClearAll", 0, null },
				};
				foreach (object[] group in groups)
				{
					// The answer is set up before button2 opens the dialog, and clearing first
					// keeps each group's count from adding to the one before.
					App.Answer<StartingHands>(dialog =>
					{
						App.Click(dialog, "btnClearAll");
						App.Click(dialog, (string)group[0]);
						App.Click(dialog, "btnOK");
					});
					App.Click(form, "button2");
					// Hands are stored quoted and comma-separated, hence the quotes added in the
					// Contains check.
					string[] hands = form.startingHands.selectedHands.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
					// 13 ranks give 13 pairs, 13×12/2 = 78 suited and 78 offsuit hands, 169 in
					// all; the message names the button that failed.
					Assert.True((int)group[1] == hands.Length, (string)group[0]);
					if (group[2] != null)
						Assert.Contains("'" + group[2] + "'", hands);
				}
				// The loop ends on btnClearAll, so an empty selection is shown as All Hands.
				Assert.Equal("All Hands", App.Find<Label>(form, "lblStartingHands").Text);
			});
		}
	}
}
