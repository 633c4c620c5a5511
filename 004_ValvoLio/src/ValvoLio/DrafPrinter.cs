/*
 * Writes a print job as text plus control sequences into a file named by the caller, then shows
 * the file in a preview form or runs a separate program to send it on. A constructor opens the
 * writer and writes the form size. Callers then set style properties and call Write or WriteLine,
 * which track the output column in Left. Style setters and SetFontSize keep private flags in step
 * with the output, so a sequence is written only on a change. Print finishes the page, closes the
 * writer and hands the file over, so it has to be the last call.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ValvoLio
{
	public class DrafPrinter
	{
		private StreamWriter myStreamWriter;

		private double _FontSize;

		private bool _Bold;

		private bool _Italic;

		private bool _UnderLine;

		private bool _Condensed;

		/// <summary>
		/// Form length written by SetFormSize; above zero, Print ends with a form feed instead of
		/// EjectLines blank lines. It stays 0 with the first constructor.
		/// </summary>
		private double _FormSize;

		/// <summary>
		/// Current column on the output line, advanced by Write and reset by WriteLine; it starts
		/// at -1 (see constructors).
		/// </summary>
		private int _Left;

		private int _Top;

		public int EjectLines;

		/// <summary>
		/// Program Print starts after closing the file; an empty name only brings up a message box.
		/// </summary>
		public string PrintBatchFileName;

		private int _BackwardLines;

		public string PrinterPortFileName;

		private bool _PreviewOnly;

		public int Left
		{
			get
			{
				int left = this._Left;
				return left;
			}
			set
			{
				this._Left = value;
			}
		}

		public int Top
		{
			get
			{
				int top = this._Top;
				return top;
			}
			set
			{
				this._Top = value;
			}
		}

		public bool Bold
		{
			get
			{
				bool bold = this._Bold;
				return bold;
			}
			set
			{
				bool bold = this._Bold == value;
				if (!bold)
				{
					this._Bold = value;
					bold = this._Bold;
					if (bold)
					{
						this.myStreamWriter.Write(Strings.Chr(27).ToString() + "E");
					}
					else
					{
						this.myStreamWriter.Write(Strings.Chr(27).ToString() + "F");
					}
				}
			}
		}

		public bool Condensed
		{
			get
			{
				bool condensed = this._Condensed;
				return condensed;
			}
			set
			{
				bool condensed = this._Condensed == value;
				if (!condensed)
				{
					this._Condensed = value;
					condensed = this._Condensed;
					if (condensed)
					{
						this.myStreamWriter.Write(Strings.Chr(27).ToString() + "M");
					}
					else
					{
						this.myStreamWriter.Write(Strings.Chr(18).ToString() + "");
					}
				}
			}
		}

		public double FontSize
		{
			get
			{
				double fontSize = this._FontSize;
				return fontSize;
			}
			set
			{
				// Example: 16.6 rounds to 17 and takes SetFontSize's 17 branch; Math.Round rounds
				// halves to even, so 16.5 gives 16. Values too large for int throw
				// OverflowException from the checked cast.
				bool fontSize = this._FontSize == value;
				if (!fontSize)
				{
					this._FontSize = value;
					this.SetFontSize(checked((int)Math.Round(this._FontSize)));
				}
			}
		}

		public bool Italic
		{
			get
			{
				bool italic = this._Italic;
				return italic;
			}
			set
			{
				bool italic = this._Italic == value;
				if (!italic)
				{
					this._Italic = value;
					italic = this._Italic;
					if (italic)
					{
						this.myStreamWriter.Write(Strings.Chr(27).ToString() + "4");
					}
					else
					{
						this.myStreamWriter.Write(Strings.Chr(27).ToString() + "5");
					}
				}
			}
		}

		public bool UnderLine
		{
			get
			{
				bool underLine = this._UnderLine;
				return underLine;
			}
			set
			{
				// Only stores the flag; unlike Bold, Italic and Condensed, nothing is written to
				// the output.
				this._UnderLine = value;
			}
		}

		public DrafPrinter(string PrinterPort, bool PreviewOnly = false)
		{
            this.PrinterPortFileName = PrinterPort;
            // Opening by path creates the file or overwrites an existing one, so each instance
            // starts a fresh job.
            this.myStreamWriter = new StreamWriter(PrinterPort);
            // Top is still 0 here, so Left becomes -1; the first Write at column 0 then takes the
            // padding branch (0 > -1), writing 0 - (-1) = 1 space instead of a line break.
            this.Left = -(this.Top == 0 ? 1 : 0);
            this.EjectLines = 0;
            this._PreviewOnly = PreviewOnly;
            // All three constructors pass false, so only the form size is written and the reset
            // sequence is skipped.
            this.InitPrinter(false);
		}

		public DrafPrinter(string PrinterPort, double FormSize, bool PreviewOnly = false)
		{
            this.PrinterPortFileName = PrinterPort;
            this._FormSize = FormSize;
            this.myStreamWriter = new StreamWriter(PrinterPort);
            this.Left = -(this.Top == 0 ? 1 : 0);
            this.EjectLines = 0;
            this._PreviewOnly = PreviewOnly;
            this.InitPrinter(false);
		}

		public DrafPrinter(string PrinterPort, double FormSize, int BackwardLines, bool PreviewOnly = false)
		{
            this._FormSize = FormSize;
            this.PrinterPortFileName = PrinterPort;
            this._BackwardLines = BackwardLines;
            this._PreviewOnly = PreviewOnly;
            this.myStreamWriter = new StreamWriter(PrinterPort);
            this.InitPrinter(false);
            this.Left = -(this.Top == 0 ? 1 : 0);
            checked
            {
                // Writes the same sequence BackwardLines times after the form size; a count of
                // zero or below writes nothing.
                for (int i = 1; i <= this._BackwardLines; i++)
                {
                    this.myStreamWriter.Write(Strings.Chr(27).ToString() + "5");
                }
            }
		}

		/// <summary>
		/// Each supported size writes one fixed sequence plus the Bold setter's sequence, then sets
		/// _Bold directly so a later Bold = true adds nothing. Sizes 14 to 17 first turn condensed
		/// mode off through the property, which writes its own sequence. Size 20 leaves condensed
		/// mode alone; size 9 acts only when not condensed and turns it on. Other sizes write
		/// nothing, though FontSize still records them.
		/// </summary>
		public void SetFontSize(int FontSize)
		{
			int num = FontSize;
			bool flag = num == 17;
			if (flag)
			{
				if (this._Condensed)
				{
					this.Condensed = false;
				}
				this.myStreamWriter.Write(Strings.Chr(27).ToString() + Strings.Chr(77).ToString() + Strings.Chr(27).ToString() + "E");
				this._Bold = true;
			}
			else
			{
				flag = (num == 20);
				if (flag)
				{
					this.myStreamWriter.Write(Strings.Chr(27).ToString() + Strings.Chr(46).ToString() + Strings.Chr(27).ToString() + "E");
					this._Bold = true;
				}
				else
				{
					flag = (num == 16);
					if (flag)
					{
						if (this._Condensed)
						{
							this.Condensed = false;
						}
						this.myStreamWriter.Write(Strings.Chr(27).ToString() + Strings.Chr(87).ToString() + Strings.Chr(27).ToString() + "E");
						this._Bold = true;
					}
					else
					{
						flag = (num == 15);
						if (flag)
						{
							if (this._Condensed)
							{
								this.Condensed = false;
							}
							this.myStreamWriter.Write(Strings.Chr(27).ToString() + Strings.Chr(86).ToString() + Strings.Chr(27).ToString() + "E");
							this._Bold = true;
						}
						else
						{
							flag = (num == 14);
							if (flag)
							{
								if (this._Condensed)
								{
									this.Condensed = false;
								}
								this.myStreamWriter.Write(Strings.Chr(27).ToString() + Strings.Chr(120).ToString() + Strings.Chr(27).ToString() + "E");
								this._Bold = true;
							}
							else
							{
								flag = (num == 9);
								if (flag)
								{
									flag = !this._Condensed;
									if (flag)
									{
										this.Condensed = true;
										this.myStreamWriter.Write(Strings.Chr(27).ToString() + Strings.Chr(70).ToString() + Strings.Chr(27).ToString() + "E");
										this._Bold = true;
									}
								}
							}
						}
					}
				}
			}
		}

		public void SetFormSize()
		{
			if (this._FormSize > 0.0)
			{
				// The rounded form size goes out as one character whose code is that number, e.g.
				// 66 becomes Chr(66).
				this.myStreamWriter.Write(Strings.Chr(27).ToString() + Strings.Chr(67).ToString() + Conversions.ToString(Strings.Chr(checked((int)Math.Round(this._FormSize)))));
			}
		}

		public void DoFormFeed()
		{
			this.myStreamWriter.Write('\f');
		}

		private void InitPrinter(bool reset = false)
		{
			if (reset)
			{
				this.myStreamWriter.Write(Strings.Chr(27).ToString() + "@");
			}
			this.SetFormSize();
		}

		/// <summary>
		/// Pads with spaces from Left to LeftPos, or, when LeftPos is not past Left, breaks the
		/// line and pads LeftPos spaces, then advances Left by the text length. Example: Left 10,
		/// Write("AB", 15) pads 5 and leaves Left at 17; then Write("X", 5) starts a new line, pads
		/// 5 and leaves Left at 6.
		/// </summary>
		public void Write(string TextString, int LeftPos = 0)
		{
			if (LeftPos > this.Left)
			{
				this.myStreamWriter.Write(Strings.Space(checked(LeftPos - this.Left)));
				this.Left = LeftPos;
			}
			else
			{
				this.myStreamWriter.WriteLine("");
				this.myStreamWriter.Write(Strings.Space(LeftPos));
				this.Left = LeftPos;
			}
			this.myStreamWriter.Write(TextString);
			this.Left = checked(this.Left + TextString.Length);
		}

		/// <summary>
		/// Positions like Write but ends with a line break and sets Left to 0; a following Write at
		/// column 0 then breaks the line again (0 is not greater than 0), while any higher column
		/// continues on the fresh line.
		/// </summary>
		public void WriteLine(string TextString, int LeftPos = 0)
		{
			if (LeftPos > this.Left)
			{
				this.myStreamWriter.Write(Strings.Space(checked(LeftPos - this.Left)));
			}
			else
			{
				this.myStreamWriter.WriteLine("");
				this.myStreamWriter.Write(Strings.Space(LeftPos));
			}
			this.myStreamWriter.WriteLine(TextString);
			this.Left = 0;
		}

		public void Print()
		{
            bool flag = this._FormSize > 0.0;
            if (flag)
            {
                this.DoFormFeed();
            }
            else
            {
                checked
                {
                    for (int i = 1; i <= this.EjectLines; i++)
                    {
                        this.myStreamWriter.WriteLine("");
                    }
                }
            }
            // Closing flushes buffered output into the file, which the preview form and the batch
            // program read afterwards, so it must come before both.
            this.myStreamWriter.Close();
            flag = this._PreviewOnly;
            if (flag)
            {
                this.ShowPrintPreview();
            }
            else
            {
                flag = (Operators.CompareString(this.PrintBatchFileName, "", false) == 0);
                if (flag)
                {
                    MessageBox.Show("no print batch");
                }
                else
                {
                    // With shell execution off and no window, the program runs hidden and Print
                    // returns without waiting for it.
                    ProcessStartInfo processStartInfo = new ProcessStartInfo(this.PrintBatchFileName);
                    processStartInfo.UseShellExecute = false;
                    processStartInfo.CreateNoWindow = true;
                    Process.Start(processStartInfo);
                }
            }
		}

		public void ShowPrintPreview()
		{
			frmPrintPreview frmPrintPreview = new frmPrintPreview(this.PrinterPortFileName);
			frmPrintPreview.ShowDialog();
		}
	}
}
