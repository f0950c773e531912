using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Diagnostics;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;

namespace Biorhythm_Group
{
	[DesignerGenerated]
	public class Chart : Form
	{
		private System.ComponentModel.IContainer components;
		private static readonly int[] periods = new int[] { 23, 28, 33 };
		private static readonly Color[] colors = new Color[] { Color.Red, Color.Green, Color.Blue };
		private static readonly string[] cycles = new string[] { "فيزيكي", "احساسي", "ادراكي" };
		private int days;

		public Chart()
		{
			Load += Chart_Load;
			Paint += Chart_Paint;
			InitializeComponent();
		}
		
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//Chart
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(616, 395);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(178));
			this.Name = "Chart";
			this.ResizeRedraw = true;
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "نمودار زيست\u200Cچرخه";
			this.ResumeLayout(false);
		}

		private void Chart_Load(object sender, EventArgs e)
		{
			string text = Conversions.ToString(My.MyProject.Forms.Form1.CheckedListBox1.Items[My.MyProject.Forms.Resl.CurRow]);
			int pos = Strings.InStr(text, " (", CompareMethod.Binary);
			string date = Strings.Mid(text, pos + 2);
			DateTime birthDate = new DateTime(Conversions.ToInteger(Strings.Trim(Strings.Mid(date, 1, 4))), Conversions.ToInteger(Strings.Trim(Strings.Mid(date, 6, 2))), Conversions.ToInteger(Strings.Trim(Strings.Mid(date, 9, 2))), new PersianCalendar());
			days = checked((int)DateAndTime.DateDiff(DateInterval.Day, birthDate, DateAndTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));
			Text = "نمودار زيست\u200Cچرخه - " + Strings.Mid(text, 1, pos - 1);
		}

		internal PointF PlotPoint(int day, double percent)
		{
			Rectangle area = Rectangle.Inflate(ClientRectangle, -40, -40);
			return new PointF(area.Left + day * area.Width / 30f, (float)(area.Top + area.Height / 2d - percent * area.Height / 200d));
		}

		private void Chart_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.DrawLine(Pens.Gray, PlotPoint(0, 0d), PlotPoint(30, 0d));
			for (int cycle = 0; cycle <= 2; cycle++)
			{
				PointF[] points = new PointF[31];
				for (int day = 0; day <= 30; day++)
				{
					points[day] = PlotPoint(day, My.MyProject.Forms.Resl.Prcnt(days + day, periods[cycle]));
				}
				using (Pen pen = new Pen(colors[cycle], 2f))
				{
					e.Graphics.DrawLines(pen, points);
					e.Graphics.DrawLine(pen, ClientSize.Width - 40 - cycle * 100, 20, ClientSize.Width - 60 - cycle * 100, 20);
				}
				using (Brush brush = new SolidBrush(colors[cycle]))
				{
					e.Graphics.DrawString(cycles[cycle], Font, brush, ClientSize.Width - 110 - cycle * 100, 13);
				}
			}
		}
	}
	
}
