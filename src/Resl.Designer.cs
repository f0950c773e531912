using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Linq;

namespace Biorhythm_Group
{
	[DesignerGenerated]
	public class Resl : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridView _DataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn _naam;
		private System.Windows.Forms.DataGridViewTextBoxColumn _today;
		private System.Windows.Forms.DataGridViewTextBoxColumn _tom1;
		private System.Windows.Forms.DataGridViewTextBoxColumn _tom2;
		private System.Windows.Forms.DataGridViewTextBoxColumn _tom3;
		private System.Windows.Forms.DataGridViewTextBoxColumn _tom4;
		private System.Windows.Forms.DataGridViewTextBoxColumn _tom5;
		private System.Windows.Forms.DataGridViewTextBoxColumn _tom6;
		private System.Windows.Forms.DataGridViewButtonColumn _sho;
		private System.Windows.Forms.GroupBox _GroupBox1;
		private System.Windows.Forms.Label _Label1;
		private System.Windows.Forms.Button _Button1;
		private System.Drawing.Printing.PrintDocument _PrintDocument1;
		private System.Windows.Forms.PrintDialog _PrintDialog1;
		private System.Windows.Forms.PrintPreviewDialog _PrintPreviewDialog1;
		private System.Windows.Forms.Button _Button2;
		private System.Windows.Forms.PageSetupDialog _PageSetupDialog1;
		private System.Windows.Forms.Button _Button3;
		private int[] ep;
		private int[] ee;
		private int[] ei;
		private Dictionary<int, pageDetails> pages;
		private int maxPagesWide;
		private int maxPagesTall;
		private int printPageIndex;

		public Resl()
		{
			Load += Resl_Load;
			ep = new int[8];
			ee = new int[8];
			ei = new int[8];
			CurRow = 0;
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
			var DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			var DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			var DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			var DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			var DataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Resl));
			this.DataGridView1 = new System.Windows.Forms.DataGridView();
			this.naam = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.today = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tom1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tom2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tom3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tom4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tom5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tom6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sho = new System.Windows.Forms.DataGridViewButtonColumn();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Label1 = new System.Windows.Forms.Label();
			this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
			this.PrintPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.PageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//DataGridView1
			this.DataGridView1.AllowUserToAddRows = false;
			this.DataGridView1.AllowUserToDeleteRows = false;
			this.DataGridView1.AllowUserToOrderColumns = true;
			this.DataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
			this.DataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.DataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.DataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			DataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(178));
			DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DataGridView1.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
			this.DataGridView1.Columns.AddRange(new DataGridViewColumn[] {this.naam, this.today, this.tom1, this.tom2, this.tom3, this.tom4, this.tom5, this.tom6, this.sho});
			this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGridView1.GridColor = System.Drawing.SystemColors.AppWorkspace;
			this.DataGridView1.Location = new System.Drawing.Point(0, 0);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.ReadOnly = true;
			this.DataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.DataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			DataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(178));
			DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DataGridView1.RowHeadersDefaultCellStyle = DataGridViewCellStyle2;
			DataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(178));
			this.DataGridView1.RowsDefaultCellStyle = DataGridViewCellStyle3;
			this.DataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(178));
			this.DataGridView1.RowTemplate.DividerHeight = 1;
			this.DataGridView1.Size = new System.Drawing.Size(616, 395);
			this.DataGridView1.TabIndex = 0;
			//naam
			this.naam.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.naam.DefaultCellStyle = DataGridViewCellStyle4;
			this.naam.DividerWidth = 1;
			this.naam.HeaderText = "نام فرد";
			this.naam.Name = "naam";
			this.naam.ReadOnly = true;
			this.naam.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.naam.Width = 64;
			//today
			this.today.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			DataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.today.DefaultCellStyle = DataGridViewCellStyle5;
			this.today.DividerWidth = 1;
			this.today.HeaderText = "امروز";
			this.today.Name = "today";
			this.today.ReadOnly = true;
			this.today.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.today.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.today.Width = 37;
			//tom1
			this.tom1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.tom1.DividerWidth = 1;
			this.tom1.HeaderText = "فردا";
			this.tom1.Name = "tom1";
			this.tom1.ReadOnly = true;
			this.tom1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.tom1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.tom1.Width = 32;
			//tom2
			this.tom2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.tom2.DividerWidth = 1;
			this.tom2.HeaderText = "پس\u200Cفردا";
			this.tom2.Name = "tom2";
			this.tom2.ReadOnly = true;
			this.tom2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.tom2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.tom2.Width = 49;
			//tom3
			this.tom3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.tom3.DividerWidth = 1;
			this.tom3.HeaderText = "روز بعد";
			this.tom3.Name = "tom3";
			this.tom3.ReadOnly = true;
			this.tom3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.tom3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.tom3.Width = 45;
			//tom4
			this.tom4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.tom4.DividerWidth = 1;
			this.tom4.HeaderText = "روز بعدش";
			this.tom4.Name = "tom4";
			this.tom4.ReadOnly = true;
			this.tom4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.tom4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.tom4.Width = 58;
			//tom5
			this.tom5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.tom5.DividerWidth = 1;
			this.tom5.HeaderText = "روز بعدتر";
			this.tom5.Name = "tom5";
			this.tom5.ReadOnly = true;
			this.tom5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.tom5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.tom5.Width = 53;
			//tom6
			this.tom6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.tom6.DividerWidth = 1;
			this.tom6.HeaderText = "روز آخر هفته";
			this.tom6.Name = "tom6";
			this.tom6.ReadOnly = true;
			this.tom6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.tom6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.tom6.Width = 72;
			//sho
			this.sho.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.sho.DividerWidth = 1;
			this.sho.FillWeight = 50f;
			this.sho.HeaderText = "نمودار";
			this.sho.Name = "sho";
			this.sho.ReadOnly = true;
			this.sho.Width = 41;
			//GroupBox1
			this.GroupBox1.Controls.Add(this.Button1);
			this.GroupBox1.Controls.Add(this.Button2);
			this.GroupBox1.Controls.Add(this.Button3);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.GroupBox1.Location = new System.Drawing.Point(0, 353);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(616, 42);
			this.GroupBox1.TabIndex = 1;
			this.GroupBox1.TabStop = false;
			//Button1
			this.Button1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(178));
			this.Button1.Location = new System.Drawing.Point(55, 13);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(97, 23);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "پيش\u200Cنمايش چاپ";
			this.Button1.UseVisualStyleBackColor = true;
			//Button2
			this.Button2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(178));
			this.Button2.Location = new System.Drawing.Point(6, 13);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(43, 23);
			this.Button2.TabIndex = 3;
			this.Button2.Text = "چاپ";
			this.Button2.UseVisualStyleBackColor = true;
			//Button3
			this.Button3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(178));
			this.Button3.Location = new System.Drawing.Point(158, 13);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(75, 23);
			this.Button3.TabIndex = 1;
			this.Button3.Text = "تنظيم صفحه";
			this.Button3.UseVisualStyleBackColor = true;
			//Label1
			this.Label1.AutoSize = true;
			this.Label1.Dock = System.Windows.Forms.DockStyle.Right;
			this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(178));
			this.Label1.Location = new System.Drawing.Point(195, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(418, 13);
			this.Label1.TabIndex = 2;
			this.Label1.Text = "ترتيب چرخه\u200Cها: فيزيكي، احساسي، ادراكي - علامت ˄ نشانه مقدار مثبت و ˅ مقدار منفي";
			//PrintDialog1
			this.PrintDialog1.UseEXDialog = true;
			//PrintPreviewDialog1
			this.PrintPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.PrintPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.PrintPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.PrintPreviewDialog1.Enabled = true;
			this.PrintPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("PrintPreviewDialog1.Icon")));
			this.PrintPreviewDialog1.Name = "PrintPreviewDialog1";
			this.PrintPreviewDialog1.Visible = false;
			//Resl
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 395);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.DataGridView1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Resl";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "نتايج محاسبه زيست\u200Cچرخه";
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		
		internal virtual System.Windows.Forms.DataGridView DataGridView1
		{
			get
			{
				return _DataGridView1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				DataGridViewCellEventHandler handler = DataGridView1_CellContentClick;
				if (_DataGridView1 != null)
				{
					_DataGridView1.CellContentClick -= handler;
				}
				_DataGridView1 = value;
				if (_DataGridView1 != null)
				{
					_DataGridView1.CellContentClick += handler;
				}
			}
		}
		
		internal virtual System.Windows.Forms.DataGridViewTextBoxColumn naam
		{
			get
			{
				return _naam;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_naam = value;
			}
		}
		
		internal virtual System.Windows.Forms.DataGridViewTextBoxColumn today
		{
			get
			{
				return _today;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_today = value;
			}
		}
		
		internal virtual System.Windows.Forms.DataGridViewTextBoxColumn tom1
		{
			get
			{
				return _tom1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tom1 = value;
			}
		}
		
		internal virtual System.Windows.Forms.DataGridViewTextBoxColumn tom2
		{
			get
			{
				return _tom2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tom2 = value;
			}
		}
		
		internal virtual System.Windows.Forms.DataGridViewTextBoxColumn tom3
		{
			get
			{
				return _tom3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tom3 = value;
			}
		}
		
		internal virtual System.Windows.Forms.DataGridViewTextBoxColumn tom4
		{
			get
			{
				return _tom4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tom4 = value;
			}
		}
		
		internal virtual System.Windows.Forms.DataGridViewTextBoxColumn tom5
		{
			get
			{
				return _tom5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tom5 = value;
			}
		}
		
		internal virtual System.Windows.Forms.DataGridViewTextBoxColumn tom6
		{
			get
			{
				return _tom6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tom6 = value;
			}
		}
		
		internal virtual System.Windows.Forms.DataGridViewButtonColumn sho
		{
			get
			{
				return _sho;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_sho = value;
			}
		}
		
		internal virtual System.Windows.Forms.GroupBox GroupBox1
		{
			get
			{
				return _GroupBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox1 = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		
		internal virtual System.Windows.Forms.Button Button1
		{
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= handler;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += handler;
				}
			}
		}
		
		internal virtual System.Drawing.Printing.PrintDocument PrintDocument1
		{
			get
			{
				return _PrintDocument1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				PrintPageEventHandler handler = PrintDocument1_PrintPage;
				PrintEventHandler handler2 = PrintDocument1_BeginPrint;
				if (this._PrintDocument1 != null)
				{
					this._PrintDocument1.PrintPage -= handler;
					this._PrintDocument1.BeginPrint -= handler2;
				}
				_PrintDocument1 = value;
				if (_PrintDocument1 != null)
				{
					_PrintDocument1.PrintPage += handler;
					_PrintDocument1.BeginPrint += handler2;
				}
			}
		}
		
		internal virtual System.Windows.Forms.PrintDialog PrintDialog1
		{
			get
			{
				return _PrintDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PrintDialog1 = value;
			}
		}
		
		internal virtual System.Windows.Forms.PrintPreviewDialog PrintPreviewDialog1
		{
			get
			{
				return _PrintPreviewDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PrintPreviewDialog1 = value;
			}
		}
		
		internal virtual System.Windows.Forms.Button Button2
		{
			get
			{
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button2_Click;
				if (_Button2 != null)
				{
					_Button2.Click -= handler;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += handler;
				}
			}
		}
		
		internal virtual System.Windows.Forms.PageSetupDialog PageSetupDialog1
		{
			get
			{
				return _PageSetupDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PageSetupDialog1 = value;
			}
		}
		
		internal virtual System.Windows.Forms.Button Button3
		{
			get
			{
				return _Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button3_Click;
				if (_Button3 != null)
				{
					_Button3.Click -= handler;
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += handler;
				}
			}
		}
		public int CurRow;

		private void Resl_Load(object sender, EventArgs e)
		{
			DataGridView1.Rows.Clear();
			foreach (object item in My.MyProject.Forms.Form1.CheckedListBox1.Items)
			{
				string text = Conversions.ToString(item);
				int pos = Strings.InStr(text, " (", CompareMethod.Binary);
				if (pos > 0)
				{
					string name = Strings.Mid(text, 1, pos - 1);
					string date = Strings.Replace(Strings.Mid(text, pos + 2), ")", "", 1, -1, CompareMethod.Binary);
					string year = Strings.Trim(Strings.Mid(date, 1, 4));
					string month = Strings.Trim(Strings.Mid(date, 6, 2));
					string day = Strings.Trim(Strings.Mid(date, 9, 2));
					if (Conversions.ToInteger(year) < 1300 | Conversions.ToInteger(year) > 1500 | Conversions.ToInteger(month) < 1 | Conversions.ToInteger(month) > 12 | Conversions.ToInteger(day) < 1 || Conversions.ToInteger(day) > new PersianCalendar().GetDaysInMonth(Conversions.ToInteger(year), Conversions.ToInteger(month)))
					{
						Interaction.MsgBox("Date is out of range!", MsgBoxStyle.OkOnly, null);
						return;
					}
					DateTime birthDate = new DateTime(Conversions.ToInteger(year), Conversions.ToInteger(month), Conversions.ToInteger(day), new PersianCalendar());
					int days = checked((int)DateAndTime.DateDiff(DateInterval.Day, birthDate, DateAndTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));
					CountPrcnt(days);
					DataGridView1.Rows.Add(new string[] { name, FormatCycles(0), FormatCycles(1), FormatCycles(2), FormatCycles(3), FormatCycles(4), FormatCycles(5), FormatCycles(6), "نمودار" });
					PersianCalendar calendar = new PersianCalendar();
					for (int offset = 0; offset <= 6; offset++)
					{
						DataGridView1.Columns[offset + 1].HeaderCell.Value = calendar.GetYear(DateAndTime.Now.AddDays(offset)).ToString() + "/" + calendar.GetMonth(DateAndTime.Now.AddDays(offset)).ToString() + "/" + calendar.GetDayOfMonth(DateAndTime.Now.AddDays(offset)).ToString();
					}
				}
				else
				{
					MessageBox.Show("!نرم\u200Cافزار به دليل نادرستي اطلاعات قادر به محاسبه نيست", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}
			}
		}

		private string FormatCycles(int index)
		{
			return SignMark(ep[index]) + Math.Abs(ep[index]).ToString() + "% - "
				+ SignMark(ee[index]) + Math.Abs(ee[index]).ToString() + "% - "
				+ SignMark(ei[index]) + Math.Abs(ei[index]).ToString() + "%";
		}

		private static string SignMark(int value)
		{
			if (value == 0)
			{
				return "";
			}
			return value > 0 ? "˄" : "˅";
		}

		public void CountPrcnt(int days)
		{
			for (int offset = 0; offset <= 6; offset++)
			{
				ep[offset] = checked((int)Math.Round(Prcnt(days + offset, 23)));
				ee[offset] = checked((int)Math.Round(Prcnt(days + offset, 28)));
				ei[offset] = checked((int)Math.Round(Prcnt(days + offset, 33)));
			}
		}

		public double Prcnt(int dys, int prd)
		{
			double result;
			if (dys > 0)
			{
				double half = prd / 2d;
				result = dys % half;
				double quarter = half / 2d;
				if (result > quarter)
				{
					result = half - result;
				}
				if (result > quarter)
				{
					result = quarter;
				}
				result = result * 100d / quarter;
				if (result > 100d)
				{
					result = 100d;
				}
				double phase = dys % prd;
				if (phase > half | phase == 0d)
				{
					result = -result;
				}
			}
			else
			{
				result = 0d;
			}
			return result;
		}

		private void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			PrintDocument1.DefaultPageSettings.Landscape = true;
			Rectangle titleRect = new Rectangle(30, 30, PrintDocument1.DefaultPageSettings.PaperSize.Height, 40);
			StringFormat format = new StringFormat
			{
				FormatFlags = StringFormatFlags.DirectionRightToLeft,
				Alignment = StringAlignment.Center,
				LineAlignment = StringAlignment.Center
			};
			Font font = new Font("Tahoma", 7f);
			int nameWidth = 150;
			int dayWidth = (PrintDocument1.DefaultPageSettings.PaperSize.Height - nameWidth - 50) / 7;
			e.Graphics.DrawString(Label1.Text, font, Brushes.Black, titleRect, format);
			int x = 50;
			int y = 80;
			for (int pageNo = printPageIndex; pageNo <= pages.Count - 1; pageNo++)
			{
				Rectangle cell;
				int lastCol = Math.Min(pages[pageNo].startCol + pages[pageNo].columns - 1, DataGridView1.Columns.Count - 2);
				y = titleRect.Bottom;
				for (int col = lastCol; col >= pages[pageNo].startCol; col--)
				{
					int width = col == 0 ? nameWidth : dayWidth;
					cell = new Rectangle(x, y, width, DataGridView1.ColumnHeadersHeight);
					e.Graphics.FillRectangle(SystemBrushes.ControlLight, cell);
					e.Graphics.DrawRectangle(Pens.Black, cell);
					e.Graphics.DrawString(DataGridView1.Columns[col].HeaderCell.Value.ToString(), font, Brushes.Black, cell, format);
					x += width;
				}
				y = titleRect.Bottom + DataGridView1.ColumnHeadersHeight;
				for (int row = pages[pageNo].startRow; row < pages[pageNo].startRow + pages[pageNo].rows; row++)
				{
					x = 50;
					for (int col = lastCol; col >= pages[pageNo].startCol; col--)
					{
						int width = col == 0 ? nameWidth : dayWidth;
						cell = new Rectangle(x, y, width, DataGridView1.Rows[row].Height);
						e.Graphics.DrawRectangle(Pens.Black, cell);
						e.Graphics.DrawString(DataGridView1[col, row].Value.ToString(), font, Brushes.Black, cell, format);
						x += width;
					}
					y += DataGridView1.Rows[row].Height;
				}
				if (pageNo != pages.Count - 1)
				{
					printPageIndex = pageNo + 1;
					e.HasMorePages = true;
					break;
				}
				printPageIndex = 0;
			}
			font.Dispose();
			format.Dispose();
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			PrintPreviewDialog1.Document = PrintDocument1;
			PrintPreviewDialog1.PrintPreviewControl.Zoom = 1d;
			PrintDocument1.DefaultPageSettings.Landscape = true;
			PrintPreviewDialog1.Dock = DockStyle.Fill;
			PrintPreviewDialog1.ClientSize = new Size(800, 400);
			PrintPreviewDialog1.WindowState = FormWindowState.Maximized;
			PrintPreviewDialog1.ShowDialog();
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			PrintDialog1.AllowCurrentPage = false;
			PrintDialog1.AllowSomePages = false;
			PrintDialog1.ShowHelp = false;
			PrintDialog1.UseEXDialog = true;
			PrintDialog1.AllowPrintToFile = false;
			PrintDialog1.Document = PrintDocument1;
			if (PrintDialog1.ShowDialog() == DialogResult.OK)
			{
				PrintDocument1.Print();
			}
		}

		private void PrintDocument1_BeginPrint(object sender, PrintEventArgs e)
		{
			PrintDocument1.DefaultPageSettings.Landscape = true;
			PrintDocument1.OriginAtMargins = true;
			PrintDocument1.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
			pages = new Dictionary<int, pageDetails>();
			int maxWidth = PrintDocument1.DefaultPageSettings.PaperSize.Height - 40;
			int maxHeight = PrintDocument1.DefaultPageSettings.PaperSize.Width - 80 + Label1.Height;
			int pageIndex = 0;
			pages.Add(pageIndex, new pageDetails());
			int columnCount = 0;
			int width = DataGridView1.RowHeadersWidth;
			for (int col = 0; col <= DataGridView1.Columns.Count - 1; col++)
			{
				if (width + DataGridView1.Columns[col].Width < maxWidth)
				{
					width += DataGridView1.Columns[col].Width;
					columnCount++;
				}
				else
				{
					pages[pageIndex] = new pageDetails { columns = columnCount, rows = 0, startCol = pages[pageIndex].startCol };
					width = DataGridView1.RowHeadersWidth + DataGridView1.Columns[col].Width;
					columnCount = 1;
					pageIndex++;
					pages.Add(pageIndex, new pageDetails { startCol = col });
				}
				if (col == DataGridView1.Columns.Count - 1 && pages[pageIndex].columns == 0)
				{
					pages[pageIndex] = new pageDetails { columns = columnCount, rows = 0, startCol = pages[pageIndex].startCol };
				}
			}
			maxPagesWide = pages.Keys.Max() + 1;
			pageIndex = 0;
			int rowCount = 0;
			int height = DataGridView1.ColumnHeadersHeight;
			for (int row = 0; row <= DataGridView1.Rows.Count - 1; row++)
			{
				if (height + DataGridView1.Rows[row].Height < maxHeight)
				{
					height += DataGridView1.Rows[row].Height;
					rowCount++;
				}
				else
				{
					pages[pageIndex] = new pageDetails
					{
						columns = pages[pageIndex].columns,
						rows = rowCount,
						startCol = pages[pageIndex].startCol,
						startRow = pages[pageIndex].startRow
					};
					for (int across = 1; across <= maxPagesWide - 1; across++)
					{
						pages[pageIndex + across] = new pageDetails
						{
							columns = pages[pageIndex + across].columns,
							rows = rowCount,
							startCol = pages[pageIndex + across].startCol,
							startRow = pages[pageIndex].startRow
						};
					}
					pageIndex += maxPagesWide;
					for (int across = 0; across <= maxPagesWide - 1; across++)
					{
						pages.Add(pageIndex + across, new pageDetails
						{
							columns = pages[across].columns,
							rows = 0,
							startCol = pages[across].startCol,
							startRow = row
						});
					}
					height = DataGridView1.ColumnHeadersHeight + DataGridView1.Rows[row].Height;
					rowCount = 1;
				}
				if (row == DataGridView1.Rows.Count - 1)
				{
					for (int across = 0; across <= maxPagesWide - 1; across++)
					{
						if (pages[pageIndex + across].rows == 0)
						{
							pages[pageIndex + across] = new pageDetails
							{
								columns = pages[pageIndex + across].columns,
								rows = rowCount,
								startCol = pages[pageIndex + across].startCol,
								startRow = pages[pageIndex + across].startRow
							};
						}
					}
				}
			}
			maxPagesTall = pages.Count / maxPagesWide;
		}

		private void Button3_Click(object sender, EventArgs e)
		{
			PageSetupDialog1.Document = PrintDocument1;
			PageSetupDialog1.Document.DefaultPageSettings.Color = false;
			PageSetupDialog1.ShowDialog();
		}

		private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			if (grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
			{
				CurRow = e.RowIndex;
				My.MyProject.Forms.Chart.ShowDialog(this);
			}
		}

		private struct pageDetails
		{
			public int columns;
			public int rows;
			public int startCol;
			public int startRow;
		}
	}
	
}
