/*
 * Drives Form1 and Resl through their windows. Adding a person must enforce the entry rules. The
 * results grid must show each person's next seven days as three signed percentages under
 * Persian-date headers. A bad date must raise a warning and stop the list at that row. Prcnt must
 * hit its expected values. Clicking a row's chart cell must open Chart for that person.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Biorhythm_Group.Tests
{
	public class ResultsTests : FormsTest
	{
		[Fact]
		public void AddPutsNameAndDateIntoTheList()
		{
			Form1.Show();
			Form1.TextBox1.Text = "Ali";
			// The mask is "0000/00/00", so a full date completes it, and the item is stored as
			// name, space and the date in brackets.
			Form1.MaskedTextBox1.Text = "1370/05/12";
			Form1.Button1.PerformClick();
			Assert.Equal(new object[] { "Ali (1370/05/12)" }, Form1.CheckedListBox1.Items.Cast<object>());

			int warnings = 0;
			// A blank name trims to "" and a partial date leaves the mask incomplete; each click
			// must show one warning and add nothing.
			Form1.TextBox1.Text = " ";
			CloseEachDialog(Form1.Button1.PerformClick, dialog => warnings++);
			Form1.TextBox1.Text = "Sara";
			Form1.MaskedTextBox1.Text = "1370/05";
			CloseEachDialog(Form1.Button1.PerformClick, dialog => warnings++);
			Assert.Equal(2, warnings);
			Assert.Single(Form1.CheckedListBox1.Items);
		}

		[Fact]
		public void ResultsShowEachPersonsWeek()
		{
			AddTwoPeople();
			string[][] rows = null;
			string[] headers = null;
			Form1.Show();
			CloseEachDialog(Form1.Button2.PerformClick, dialog =>
			{
				DataGridView grid = ((Resl)dialog).DataGridView1;
				rows = grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value.ToString()).ToArray()).ToArray();
				headers = Enumerable.Range(1, 7).Select(col => grid.Columns[col].HeaderCell.Value.ToString()).ToArray();
			});

			// Ali has lived 7 days, and the middle value of his first cell is 100%, matching
			// Prcnt(7, 28); Sara at 21 days shows 100% down, matching Prcnt(21, 28). ˄ marks a
			// rise, ˅ a fall, and zero has no mark.
			Assert.Equal(new[] { "Ali", "˄78% - ˄100% - ˄85%", "˄61% - ˄86% - ˄97%", "˄43% - ˄71% - ˄91%", "˄26% - ˄57% - ˄79%", "˄9% - ˄43% - ˄67%", "˅9% - ˄29% - ˄55%", "˅26% - ˄14% - ˄42%", "نمودار" }, rows[0]);
			Assert.Equal(new[] { "Sara", "˅35% - ˅100% - ˅55%", "˅17% - ˅86% - ˅67%", "0% - ˅71% - ˅79%" }, rows[1].Take(4));
			PersianCalendar calendar = new PersianCalendar();
			// Headers are the Persian dates of today and the next six days, in year/month/day form
			// without zero padding.
			Assert.Equal(Enumerable.Range(0, 7).Select(offset => DateTime.Now.AddDays(offset)).Select(day => calendar.GetYear(day) + "/" + calendar.GetMonth(day) + "/" + calendar.GetDayOfMonth(day)), headers);
		}

		// A year outside 1300-1500, or a day past the end of its Persian month.
		[Theory]
		[InlineData("Old (1250/01/01)")]
		[InlineData("Late (1370/07/31)")]
		public void DateOutOfRangeStopsTheList(string outOfRange)
		{
			// The bad item sits between two good ones, and only Ali must reach the grid, so
			// processing stops at the bad row instead of skipping it.
			Form1.CheckedListBox1.Items.Add(Person("Ali", 7));
			Form1.CheckedListBox1.Items.Add(outOfRange);
			Form1.CheckedListBox1.Items.Add(Person("Sara", 21));
			bool warned = false;
			string[] names = null;
			Form1.Show();
			CloseEachDialog(Form1.Button2.PerformClick, dialog =>
			{
				if (dialog is Resl)
				{
					names = ((Resl)dialog).DataGridView1.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value.ToString()).ToArray();
				}
				else
				{
					// The warning window is recognised by any non-public instance field holding
					// the warning text.
					warned = dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Any(field => Equals(field.GetValue(dialog), "Date is out of range!"));
				}
			});
			Assert.True(warned);
			Assert.Equal(new[] { "Ali" }, names);
		}

		[Fact]
		public void PrcntFollowsTheRhythm()
		{
			Resl resl = My.MyProject.Forms.Resl;
			// At day 0 the value is 0. A quarter of 28 days gives 100 and three quarters give
			// -100; 10 and 15 lie on either side of 11.5, half of 23.
			Assert.Equal(0d, resl.Prcnt(0, 23));
			Assert.Equal(100d, resl.Prcnt(7, 28));
			Assert.Equal(-100d, resl.Prcnt(21, 28));
			Assert.True(resl.Prcnt(15, 23) < 0);
			Assert.True(resl.Prcnt(10, 23) > 0);
		}

		[Fact]
		public void ChartShowsTheClickedRow()
		{
			AddTwoPeople();
			Resl resl = My.MyProject.Forms.Resl;
			resl.Show();
			MethodInfo click = typeof(Resl).GetMethod("DataGridView1_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic);
			string title = null;
			bool[] drawn = null;
			// The handler is invoked by reflection with the sho column and row 1, which is Sara.
			CloseEachDialog(() => click.Invoke(resl, new object[] { resl.DataGridView1, new DataGridViewCellEventArgs(resl.sho.Index, 1) }), dialog =>
			{
				Chart chart = (Chart)dialog;
				title = chart.Text;
				using (Bitmap picture = new Bitmap(chart.ClientSize.Width, chart.ClientSize.Height))
				{
					chart.DrawToBitmap(picture, chart.ClientRectangle);
					Color[] colors = { Color.Red, Color.Green, Color.Blue };
					int[] periods = { 23, 28, 33 };
					drawn = Enumerable.Range(0, 3).Select(cycle =>
					{
						// Sara's chart starts at day 21, so each cycle's day-0 point must carry
						// that cycle's colour.
						PointF point = chart.PlotPoint(0, resl.Prcnt(21, periods[cycle]));
						return picture.GetPixel((int)Math.Round(point.X), (int)Math.Round(point.Y)).ToArgb() == colors[cycle].ToArgb();
					}).ToArray();
				}
			});
			// The click must set CurRow to 1, and Chart_Load reads the Form1 list item at that
			// row, so the title names Sara.
			Assert.Equal(1, resl.CurRow);
			Assert.Contains("Sara", title);
			Assert.Equal(new[] { true, true, true }, drawn);

			// Row 0 must bring up Ali's chart the same way.
			CloseEachDialog(() => click.Invoke(resl, new object[] { resl.DataGridView1, new DataGridViewCellEventArgs(resl.sho.Index, 0) }), dialog => title = dialog.Text);
			Assert.Contains("Ali", title);
		}
	}
}
