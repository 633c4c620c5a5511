/*
 * Shows a job file written by DrafPrinter as plain text in a multiline text box. The constructor
 * builds the controls, reads the whole file, removes two control sequences and fills the box.
 * Before this form opens, the file's writer must already be closed, which DrafPrinter.Print does.
 * Each instance is recorded in a static weak-reference list.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace ValvoLio
{
	[DesignerGenerated]
	public class frmPrintPreview : Form
	{
		private static List<WeakReference> __ENCList;

		private IContainer components;

		[AccessedThroughProperty("TextBox1")]
		private TextBox _TextBox1;

		[AccessedThroughProperty("btnPrint")]
		private Button _btnPrint;

		[DebuggerNonUserCode]
		static frmPrintPreview()
		{
            __ENCList = new List<WeakReference>();
        }

		/// <summary>
		/// Same weak-reference bookkeeping as elsewhere: at full capacity, live entries are
		/// compacted and dead ones dropped before the new one is added.
		/// </summary>
		[DebuggerNonUserCode]
		private static void __ENCAddToList(object value)
		{
            List<WeakReference> list = __ENCList;
			bool lockTaken = false;
			int lastIndex;
			try
			{
				Monitor.Enter(list, ref lockTaken);
				if (__ENCList.Count == __ENCList.Capacity)
				{
					int liveCount = 0;
                    lastIndex = checked(__ENCList.Count - 1);
					for (int index = 0; index <= lastIndex; index = checked(index + 1))
					{
						WeakReference weakReference = __ENCList[index];
						if (weakReference.IsAlive)
						{
							if (index != liveCount)
							{
								__ENCList[liveCount] = __ENCList[index];
							}
							liveCount = checked(liveCount + 1);
						}
					}
					__ENCList.RemoveRange(liveCount, checked(__ENCList.Count - liveCount));
					__ENCList.Capacity = __ENCList.Count;
				}
				__ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(list);
				}
			}
		}

		/// <summary>
		/// Disposes the designer container only on explicit disposal, and calls the base in finally
		/// so the form is still released if that throws.
		/// </summary>
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The fixed-width font keeps the space padding written by DrafPrinter.Write aligned as
		/// columns.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
            this.TextBox1 = new TextBox();
            this.btnPrint = new Button();
            base.SuspendLayout();
            this.TextBox1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextBox1.Location = new Point(12, 30);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(588, 425);
            this.TextBox1.TabIndex = 0;
            this.btnPrint.Location = new Point(117, -1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(83, 25);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(606, 467);
            base.Controls.Add(this.btnPrint);
            base.Controls.Add(this.TextBox1);
            this.Name = "frmPrintPreview";
            this.Text = "Print Preview";
            base.ResumeLayout(false);
            base.PerformLayout();
		}

		internal virtual TextBox TextBox1
		{
			[DebuggerNonUserCode]
			get
			{
                TextBox textBox = this._TextBox1;
                return textBox;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextBox1 = value;
			}
		}

		internal virtual Button btnPrint
		{
			[DebuggerNonUserCode]
			get
			{
                Button button = this._btnPrint;
				return button;
			}
			[DebuggerNonUserCode]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                // Unhooks Click from the old button and hooks it to the new one, so the assignment
                // in InitializeComponent is what wires the handler.
                EventHandler handler = new EventHandler(this.btnPrint_Click);
				bool flag = this._btnPrint != null;
				if (flag)
				{
					this._btnPrint.Click -= handler;
				}
				this._btnPrint = value;
				flag = (this._btnPrint != null);
				if (flag)
				{
					this._btnPrint.Click += handler;
				}
			}
		}

		public frmPrintPreview(string PrinterPortFileName)
		{
            frmPrintPreview.__ENCAddToList(this);
            this.InitializeComponent();
            // Reads the file in one pass and closes the reader before the text is changed.
            StreamReader streamReader = new StreamReader(PrinterPortFileName);
            this.TextBox1.Text = "";
            string text = streamReader.ReadToEnd();
            streamReader.Close();
            // Only the two sequences from the Bold setter, which SetFontSize also appends, are
            // removed; every other control sequence, such as font size, condensed and form size
            // codes, stays in the text.
            text = text.Replace(Strings.Chr(27).ToString() + "E", "");
            text = text.Replace(Strings.Chr(27).ToString() + "F", "");
            this.TextBox1.Text = text;
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
		}
	}
}
