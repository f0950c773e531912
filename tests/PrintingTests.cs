/*
 * Checks Resl's printing through PrintDocument1 and its buttons. A preview must land in
 * PrintPreviewDialog1 and put ink on a single page, and an empty table still yields one page. On
 * narrow paper the table must spread over several pages and keep all eight header cells. Printing
 * must add exactly one PDF file, and page setup must open on the document with colour turned off.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Biorhythm_Group.Tests
{
	public class PrintingTests : FormsTest
	{
		private Resl ReslWithTwoPeople()
		{
			AddTwoPeople();
			Resl resl = My.MyProject.Forms.Resl;
			resl.Show();
			return resl;
		}

		[Fact]
		public void PreviewDrawsTheTableOnOnePage()
		{
			Resl resl = ReslWithTwoPeople();
			Form preview = null;
			// The modal window that Button1 opens is captured and closed by CloseEachDialog, so
			// the test can check which dialog it was.
			CloseEachDialog(resl.Button1.PerformClick, dialog => preview = dialog);
			Assert.Same(resl.PrintPreviewDialog1, preview);

			using (Bitmap picture = Assert.Single(PreviewPages(resl)))
			{
				int dark = 0;
				for (int x = 0; x < picture.Width; x++)
				{
					for (int y = 0; y < picture.Height; y++)
					{
						// Pixels with brightness under 0.5 count as ink; more than 1000 shows that
						// text and lines were drawn, not a blank page.
						if (picture.GetPixel(x, y).GetBrightness() < 0.5f)
						{
							dark++;
						}
					}
				}
				Assert.True(dark > 1000, dark + " dark pixels");
			}
		}

		[Fact]
		public void PreviewOfAnEmptyTableDrawsOnePage()
		{
			Resl resl = My.MyProject.Forms.Resl;
			resl.Show();
			Assert.Single(PreviewPages(resl));
		}

		[Fact]
		public void NarrowPaperPrintsEachDayOnSomePage()
		{
			Resl resl = ReslWithTwoPeople();
			// PaperSize takes hundredths of an inch, so 583 by 827 is A5. On that paper the table
			// must break across pages, and the header cells on all pages together must total 8.
			resl.PrintDocument1.DefaultPageSettings.PaperSize = new PaperSize("A5", 583, 827);
			Bitmap[] pages = PreviewPages(resl);
			Assert.True(pages.Length > 1, pages.Length + " pages");
			Assert.Equal(8, pages.Sum(HeaderCells));
		}

		private static Bitmap[] PreviewPages(Resl resl)
		{
			// PreviewPrintController renders each page to an image instead of a printer, so Print
			// needs no device; each image is copied into a Bitmap to allow GetPixel.
			PreviewPrintController controller = new PreviewPrintController();
			resl.PrintDocument1.PrintController = controller;
			resl.PrintDocument1.Print();
			return controller.GetPreviewPageInfo().Select(page => new Bitmap(page.Image)).ToArray();
		}

		// The header cells along the top of the table on a printed page.
		private static int HeaderCells(Bitmap page)
		{
			int light = SystemColors.ControlLight.ToArgb();
			// The top of the table is the first pixel row holding the ControlLight header colour;
			// First throws if a page has none.
			int top = Enumerable.Range(0, page.Height).First(y => Enumerable.Range(0, page.Width).Any(x => page.GetPixel(x, y).ToArgb() == light));
			// Counts left edges of light runs two pixels below that top, one per header cell:
			// light runs at x 10-50 and 52-90 count as 2.
			return Enumerable.Range(1, page.Width - 1).Count(x => page.GetPixel(x, top + 2).ToArgb() == light && page.GetPixel(x - 1, top + 2).ToArgb() != light);
		}

		[Fact]
		public void PrintWritesOnePdf()
		{
			Resl resl = ReslWithTwoPeople();
			// PDF files under HOME/PDF are counted before and after the print dialog is accepted.
			// The count is polled every 100 ms, up to 300 times, until it changes.
			string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
			Directory.CreateDirectory(folder);
			int before = Directory.GetFiles(folder, "*.pdf").Length;
			CloseEachDialog(resl.Button2.PerformClick, dialog => dialog.AcceptButton.PerformClick());
			int after = before;
			for (int wait = 0; wait < 300 && after == before; wait++)
			{
				Thread.Sleep(100);
				after = Directory.GetFiles(folder, "*.pdf").Length;
			}
			Assert.Equal(before + 1, after);
		}

		[Fact]
		public void PageSetupOpensOnTheDocumentWithoutColour()
		{
			Resl resl = ReslWithTwoPeople();
			// Colour is switched on first, so the last check shows that the page setup path turns
			// it off.
			resl.PrintDocument1.DefaultPageSettings.Color = true;
			int opened = 0;
			CloseEachDialog(resl.Button3.PerformClick, dialog => opened++);
			Assert.Equal(1, opened);
			Assert.Same(resl.PrintDocument1, resl.PageSetupDialog1.Document);
			Assert.False(resl.PrintDocument1.DefaultPageSettings.Color);
		}
	}
}
