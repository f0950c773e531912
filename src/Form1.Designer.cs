using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace Biorhythm_Group
{
	[DesignerGenerated]
	public class Form1 : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _Label1;
		private System.Windows.Forms.TextBox _TextBox1;
		private System.Windows.Forms.Label _Label2;
		private System.Windows.Forms.MaskedTextBox _MaskedTextBox1;
		private System.Windows.Forms.Button _Button1;
		private System.Windows.Forms.CheckedListBox _CheckedListBox1;
		private System.Windows.Forms.Button _Button2;

		public Form1()
		{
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
			this.Label1 = new System.Windows.Forms.Label();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.MaskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.CheckedListBox1 = new System.Windows.Forms.CheckedListBox();
			this.Button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//Label1
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(218, 15);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(54, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "نام فرد:";
			//TextBox1
			this.TextBox1.Location = new System.Drawing.Point(93, 12);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.TextBox1.Size = new System.Drawing.Size(119, 21);
			this.TextBox1.TabIndex = 1;
			//Label2
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(218, 42);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(54, 13);
			this.Label2.TabIndex = 2;
			this.Label2.Text = "تاريخ تولد:";
			//MaskedTextBox1
			this.MaskedTextBox1.Location = new System.Drawing.Point(93, 39);
			this.MaskedTextBox1.Mask = "0000/00/00";
			this.MaskedTextBox1.Name = "MaskedTextBox1";
			this.MaskedTextBox1.Size = new System.Drawing.Size(119, 21);
			this.MaskedTextBox1.TabIndex = 3;
			//Button1
			this.Button1.Location = new System.Drawing.Point(12, 37);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.TabIndex = 4;
			this.Button1.Text = "افزودن";
			this.Button1.UseVisualStyleBackColor = true;
			//CheckedListBox1
			this.CheckedListBox1.FormattingEnabled = true;
			this.CheckedListBox1.Location = new System.Drawing.Point(12, 66);
			this.CheckedListBox1.Name = "CheckedListBox1";
			this.CheckedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CheckedListBox1.Size = new System.Drawing.Size(260, 148);
			this.CheckedListBox1.TabIndex = 5;
			//Button2
			this.Button2.Location = new System.Drawing.Point(12, 226);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(260, 23);
			this.Button2.TabIndex = 6;
			this.Button2.Text = "محاسبه زيست\u200Cچرخه گروه";
			this.Button2.UseVisualStyleBackColor = true;
			//Form1
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 261);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.MaskedTextBox1);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.CheckedListBox1);
			this.Controls.Add(this.Button2);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(178));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "زيست\u200Cچرخه گروهي";
			this.ResumeLayout(false);
			this.PerformLayout();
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
		
		internal virtual System.Windows.Forms.TextBox TextBox1
		{
			get
			{
				return _TextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox1 = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label Label2
		{
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}
		
		internal virtual System.Windows.Forms.MaskedTextBox MaskedTextBox1
		{
			get
			{
				return _MaskedTextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MaskedTextBox1 = value;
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
		
		internal virtual System.Windows.Forms.CheckedListBox CheckedListBox1
		{
			get
			{
				return _CheckedListBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckedListBox1 = value;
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

		private void Button1_Click(object sender, EventArgs e)
		{
			string name = Strings.Trim(TextBox1.Text);
			if (name == "" | !MaskedTextBox1.MaskCompleted)
			{
				MessageBox.Show("!نام و تاريخ تولد را كامل وارد كنيد", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			CheckedListBox1.Items.Add(name + " (" + MaskedTextBox1.Text + ")");
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			My.MyProject.Forms.Resl.ShowDialog(this);
		}
	}
	
}
