using System;
using System.Globalization;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Biorhythm_Group.Tests
{
	// Each test starts with new default instances of the program's windows.
	public abstract class FormsTest : IDisposable
	{
		protected static Form1 Form1
		{
			get { return My.MyProject.Forms.Form1; }
		}

		// A list item as Form1 adds it, for someone born the given number of days ago.
		protected static string Person(string name, int daysLived)
		{
			PersianCalendar calendar = new PersianCalendar();
			DateTime birth = DateTime.Today.AddDays(-daysLived);
			return string.Format("{0} ({1:0000}/{2:00}/{3:00})", name, calendar.GetYear(birth), calendar.GetMonth(birth), calendar.GetDayOfMonth(birth));
		}

		// Ali and Sara, born 7 and 21 days ago, in Form1's list.
		protected static void AddTwoPeople()
		{
			Form1.CheckedListBox1.Items.Add(Person("Ali", 7));
			Form1.CheckedListBox1.Items.Add(Person("Sara", 21));
		}

		// Runs open; every modal window it shows is handed to read, then closed.
		protected static void CloseEachDialog(Action open, Action<Form> read)
		{
			Exception error = null;
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += (sender, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible);
					if (dialog == null)
					{
						return;
					}
					try
					{
						read(dialog);
					}
					catch (Exception exception)
					{
						error = error ?? exception;
					}
					dialog.Close();
				};
				timer.Start();
				open();
			}
			if (error != null)
			{
				ExceptionDispatchInfo.Capture(error).Throw();
			}
		}

		public void Dispose()
		{
			My.MyProject.Forms.Chart.Dispose();
			My.MyProject.Forms.Resl.Dispose();
			My.MyProject.Forms.Form1.Dispose();
		}
	}
}
