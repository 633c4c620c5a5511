/*
 * Prints ten numbered sample pages to the default printer on construction and then shows them in a
 * modal preview dialog. One PrintDocument serves both runs. Its PrintPage handler draws each page
 * from the _pageNumber counter, which the constructor resets between the two runs. Each instance
 * is also kept in a static list of weak references.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace ValvoLio
{
	public class WinPrinter
	{
		private static List<WeakReference> __ENCList;

		[AccessedThroughProperty("PD")]
		private PrintDocument _PD;

		private PrintPreviewDialog _previewDialog;

		private int _pageNumber;

		private int _paperSourceCount;

		[DebuggerNonUserCode]
		static WinPrinter()
		{
            __ENCList = new List<WeakReference>();
        }

		/// <summary>
		/// Adds a weak reference while holding a lock on the list. When the list is at capacity, it
		/// first moves live entries to the front, removes the dead ones and shrinks capacity to the
		/// live count, so collected instances stop taking space; the next Add then grows the list.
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

		private PrintDocument PD
		{
			[DebuggerNonUserCode]
			get
			{
				PrintDocument pd = _PD;
				return pd;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			set
			{
				// New delegates still remove the old handlers because delegates compare equal by
				// target and method; replacing the document moves both handlers to the new one.
				PrintPageEventHandler printPageHandler = new PrintPageEventHandler(PD_PrintPage);
				QueryPageSettingsEventHandler queryPageSettingsHandler = new QueryPageSettingsEventHandler(PD_QueryPageSettings);
				bool flag = _PD != null;
				if (flag)
				{
					_PD.PrintPage -= printPageHandler;
					_PD.QueryPageSettings -= queryPageSettingsHandler;
				}
				_PD = value;
				flag = (_PD != null);
				if (flag)
				{
					_PD.PrintPage += printPageHandler;
					_PD.QueryPageSettings += queryPageSettingsHandler;
				}
			}
		}

		public WinPrinter()
		{
            WinPrinter.__ENCAddToList(this);
            this.PD = new PrintDocument();
            this._previewDialog = new PrintPreviewDialog();
            this._previewDialog.Document = this.PD;
            this._paperSourceCount = this.PD.PrinterSettings.PaperSources.Count;
            // Print sends the pages to the default printer and then leaves the page counter at 10.
            // The counter is reset so the preview that follows renders all the sample pages.
            this.PD.Print();
            this._pageNumber = 0;
            // ShowDialog blocks until the dialog is closed, so the constructor does not return
            // before then.
            this._previewDialog.ShowDialog();
		}

		private void PD_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
		{
		}

		private void PD_PrintPage(object sender, PrintPageEventArgs e)
		{
            // Draws the current number, then advances it: the first page shows pg#0 and pg#1, the
            // tenth shows pg#9 and pg#10, and then HasMorePages is false and the run ends.
            e.Graphics.DrawString("pg#" + this._pageNumber.ToString(), new Font("Courier New", 10f), Brushes.Black, 10f, 100f);
            this._pageNumber = checked(this._pageNumber + 1);
            e.HasMorePages = (_pageNumber < 10);
            e.Graphics.DrawString("pg#" + this._pageNumber.ToString(), new Font("Tahoma", 12f), Brushes.Black, 100f, 600f);
		}
	}
}
