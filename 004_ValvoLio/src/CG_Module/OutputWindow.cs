/*
 * Renders a grid of values as a slanted field of stacked, colored tiles, with a color scale and
 * value labels in a strip on the right. calThick turns per-cell sample lists into averaged
 * thickness values and stores them. Each DrawChart overload scales the values to 0..255 with
 * MakeBitmap, colors them through getColor, and paints them into a new bitmap that becomes the
 * picture box image. The scrollbars move the drawing origin, and their handlers redraw the stored
 * values on black once calThick has run. globalMax and global_cmap carry state from one drawing
 * call to the legend labels and to later redraws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CG_Module
{
	public class OutputWindow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// These are the color map selectors that getColor accepts; any other value makes it throw.
		/// </summary>
		public const int COLORMAP_DEFAULT = 0;
		public const int COLORMAP_GRAY = 1;
		public const int COLORMAP_JET = 2;
		public const int COLORMAP_INVERTJET = 3;		
		
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds the color map from the last drawing call, which the scrollbar handlers reuse.
		/// </summary>
		private int global_cmap;
		private System.Windows.Forms.PictureBox pCanvas;
		private Bitmap myBitmap;
		/// <summary>
		/// Sets the pixel range of scrolling: each scrollbar step away from 50 moves the chart by
		/// 1% of this, so 10 px at 1000.
		/// </summary>
		private	int m_iWidth;
		private	int m_iHeight;	
		private System.Windows.Forms.HScrollBar hScrollBar1;
		private System.Windows.Forms.VScrollBar vScrollBar1;
		/// <summary>
		/// Holds the maximum found by the last MakeBitmap call; the legend labels are scaled from
		/// it.
		/// </summary>
		private double globalMax;
		/// <summary>
		/// Stays null until calThick runs, and the scrollbar handlers return early until then.
		/// </summary>
		private double[,] global_val;

		public OutputWindow()
		{
			components = null;
			m_iWidth = 1000;
			m_iHeight = 1000;

			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if(components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pCanvas = new System.Windows.Forms.PictureBox();
			this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
			this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			// 
			// pCanvas
			// 
			this.pCanvas.Location = new System.Drawing.Point(0, 0);
			this.pCanvas.Name = "pCanvas";
			this.pCanvas.Size = new System.Drawing.Size(560, 320);
			this.pCanvas.TabIndex = 0;
			this.pCanvas.TabStop = false;
			// 
			// hScrollBar1
			// 
			this.hScrollBar1.Location = new System.Drawing.Point(0, 320);
			this.hScrollBar1.Name = "hScrollBar1";
			this.hScrollBar1.Size = new System.Drawing.Size(560, 16);
			this.hScrollBar1.TabIndex = 1;
			this.hScrollBar1.Value = 50;
			this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
			this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.elevationSlider_Scroll);
			// 
			// vScrollBar1
			// 
			this.vScrollBar1.Location = new System.Drawing.Point(560, 0);
			this.vScrollBar1.Name = "vScrollBar1";
			this.vScrollBar1.Size = new System.Drawing.Size(16, 320);
			this.vScrollBar1.TabIndex = 2;
			this.vScrollBar1.Value = 50;
			this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
			// 
			// OutputWindow
			// 
			this.Controls.Add(this.vScrollBar1);
			this.Controls.Add(this.hScrollBar1);
			this.Controls.Add(this.pCanvas);
			this.Name = "OutputWindow";
			this.Size = new System.Drawing.Size(576, 336);
			this.ResumeLayout(false);

		}
		
		/// <summary>
		/// Scales each value against the array maximum as (int)(v/max*255); for example, with max
		/// 4, value 1 becomes 63. The array needs at least one element, because a[0,0] is read
		/// first.
		/// </summary>
		private	int[,] MakeBitmap(double[,] a)
		{
			int[,] b = new int[a.GetLength(0), a.GetLength(1)];
			globalMax = a[0, 0];
			
			for (int i = 0; i < a.GetLength(0); i++)
				for (int j = 0; j < a.GetLength(1); j++)
					if (a[i, j] > globalMax) 
						globalMax = a[i, j];

			// An all-zero maximum is replaced by 1, so the division does not produce NaN.
			if (globalMax == 0)
				globalMax = 1;

			for (int i = 0; i < a.GetLength(0); i++)
				for (int j = 0; j < a.GetLength(1); j++)
					b[i, j] = (int)(a[i, j]/globalMax * 255);

			return(b);
		}

		/// <summary>
		/// Inverts each RGB channel with alpha forced to 255, so black becomes white; labels and
		/// highlights use this to contrast with what lies under them.
		/// </summary>
		private Color complementaryColor(Color c)
		{
			Color bg = Color.FromArgb(255 - c.R, 255 - c.G, 255 - c.B);
			return bg;
		}

		/// <summary>
		/// Expects h in 0..255. The default map blends blue into red below 128 (0 gives (0,0,254),
		/// 127 gives (254,0,0)) and red into green above it (255 gives (1,254,0)).
		/// </summary>
		private Color getColor(int h, int cmap)
		{
			int r, g, b;
			
			if (cmap == COLORMAP_DEFAULT)
			{
				if (h < 128)
				{
					r = h * 2; g = 0; b = (127 - h) * 2;
				}
				else
				{
					r = 255 - (h - 128) * 2; g = (h - 128) * 2; b = 0;
				}
			}
			//gray
			else if (cmap == COLORMAP_GRAY)
			{
				r = h; g = h; b = h;
			}
			//jet
			else if (cmap == COLORMAP_JET || cmap == COLORMAP_INVERTJET)
			{
				// Reversing h means an input of 255 starts at dark blue (0,0,127) and an input of
				// 0 ends at dark red (128,0,0). The bands change at 32, 96, 160 and 224.
				h = 255 - h;
				
				if (h < 32)
				{
					r = 0; g = 0; b = (int)((double)(h) / 31 * 127 + 127);
				}
				else if (h < 96)
				{
					r = 0; g = (int)((double)(h - 32) / 63.0 * 255); b = 255;
				}
				else if (h < 160)
				{
					r = (int)((double)(h - 96) / 63.0 * 255); g = 255; b = 255 - (int)((double)(h - 96) / 63.0 * 255);
				}
				else if (h < 224)
				{
					r = 255; g = 255 - (int)((double)(h - 160) / 63.0 * 255); b = 0;
				}
				else
				{
					r = 255 - (int)((double)(h - 224) / 31.0 * 127); g = 0; b = 0;
				}
					
				// The inverted jet map complements each channel after the jet lookup.
				if (cmap == COLORMAP_INVERTJET)
				{
					r = 255 - r; g = 255 - g; b = 255 - b;
				}
			}
			else
				throw new Exception("Invalid color map");

			Color c = Color.FromArgb(r, g, b);
			return(c);
		}

		/// <summary>
		/// Paints to the picture box's screen surface and to a fresh bitmap at the same time, then
		/// restores the default cursor.
		/// </summary>
		public void DrawChart(Color bg, int cmap, double[,] val)
		{
			Graphics g = pCanvas.CreateGraphics();

			myBitmap = new Bitmap(pCanvas.Size.Width, pCanvas.Size.Height);
			Graphics g2 = Graphics.FromImage(myBitmap);

			DrawMap(ref g, ref g2, bg, cmap, val);

			g.Dispose();
			g2.Dispose();

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Paints only into a fresh bitmap and can highlight the cell at pt; (-1,-1) matches no
		/// cell because rows and columns are numbered from 1.
		/// </summary>
		public void DrawChart(Color bg, int cmap, double[,] val, Point pt, bool top)
		{
			myBitmap = new Bitmap(pCanvas.Size.Width, pCanvas.Size.Height);
			Graphics g = Graphics.FromImage(myBitmap);

			DrawClickedChart(ref g, bg, cmap, val, pt, top);

			g.Dispose();
		}

		private void DrawMap(ref Graphics g, ref Graphics g2, Color bg, int cmap, double[,] val)
		{
			global_cmap = cmap;

			//Clear chart area
			g.Clear(bg);
			g2.Clear(bg);

			int i = 0;
			SolidBrush s;
			// The first dimension of a runs across the chart (one column every 13 px), and the
			// second runs down it (one row every 10 px).
			int[,] a = MakeBitmap(val);
			int height = a.GetLength(0);
			int length = a.GetLength(1);

			int x;
			// Centers the rows vertically, then shifts them by the scroll offset; for example, a
			// value of 60 with m_iHeight 1000 lifts the chart by 100 px.
			int y = (this.Size.Height - 10 * length) / 2 - (int)((vScrollBar1.Value - 50) * m_iHeight / 100.0);

			Point[] polygon;

			for (int ks = 1; ks <= length; ks++)
				{
					// Each row also moves right by 5*ks px, which gives the grid its slant.
					x = (this.Size.Width - 18 * height) / 2 - 30 - (int)((hScrollBar1.Value - 50) * m_iWidth / 100.0);

					Point point1 = new Point(20, 20);
					Point point2 = new Point(40, 20);
					Point point3 = new Point(45, 30);
					Point point4 = new Point(25, 30);
					polygon = new Point[] { point1, point2, point3, point4 };

					g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
					g2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

					for (int kx = 0; kx < 13 * height; kx += 13)
					{
						// Each tile is a parallelogram 5 px tall whose bottom edge sits 3 px right
						// of its 10 px top edge.
						polygon[0].X = x + kx + ks * 5;
						polygon[1].X = x + kx + 10 + ks * 5;
						polygon[2].X = x + kx + 13 + ks * 5;
						polygon[3].X = x + kx + 3 + ks * 5;

						polygon[0].Y = y + 10 * ks;
						polygon[1].Y = y + 10 * ks;
						polygon[2].Y = y + 5 + 10 * ks;
						polygon[3].Y = y + 5 + 10 * ks;

						i = a[kx / 13, ks-1];
						s = new SolidBrush(getColor(i, cmap));

						// Maps 0..255 onto 0..50 stacked layers, with at least one so a zero cell
						// still shows; for example, 128 gives 25 layers.
						i = (int)(i / 255.0 * 50);

						if (i == 0) 
							i = 1;

						for (int j = 0; j < i; j++)
						{
							// Row numbers go left of the first column, and column numbers go below
							// the last row, both on the bottom layer only.
							if ((j == 0) && (kx == 0))
							{
								g.DrawString(Convert.ToString(ks), new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), (float)(polygon[0].X - 15), (float)(polygon[0].Y - 2));
								g2.DrawString(Convert.ToString(ks), new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), (float)(polygon[0].X - 15), (float)(polygon[0].Y - 2));
							}
							if ((j == 0) && (ks == length))
							{
								g.DrawString(Convert.ToString(kx / 13 + 1), new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), (float)(polygon[0].X + 4), (float)(polygon[0].Y + 10));
								g2.DrawString(Convert.ToString(kx / 13 + 1), new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), (float)(polygon[0].X + 4), (float)(polygon[0].Y + 10));
							}
							
							// The top layer is solid and the layers beneath it are 50% hatched;
							// each layer is drawn 1 px above the one before it.
							if (j == i - 1)
							{
									g.FillPolygon(s, polygon);
									g2.FillPolygon(s, polygon);
							}
							else
							{
								g.FillPolygon(new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Percent50, s.Color), polygon);
								g2.FillPolygon(new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Percent50, s.Color), polygon);
							}

							for (int k = 0; k < polygon.Length; k++)
								polygon[k].Y--;
						}
					}
				}
			
			// Blanks the 85 px legend strip, covering any tiles that were scrolled into it.
			g2.FillRectangle(new SolidBrush(bg), this.Size.Width - 85, 0, this.Size.Width, this.Size.Height);
			g.FillRectangle(new SolidBrush(bg), this.Size.Width - 85, 0, this.Size.Width, this.Size.Height);

			// The scale runs from value 0 at y=20 down to 255 at y=275, one pixel line per value.
			for (i = 0; i < 256; i++) 
			{
				g.DrawLine(new Pen(new SolidBrush(getColor(i, cmap)), 1), this.Size.Width - 45, 20 + i, this.Size.Width - 55, 20 + i);										
				g2.DrawLine(new Pen(new SolidBrush(getColor(i, cmap)), 1), this.Size.Width - 45, 20 + i, this.Size.Width - 55, 20 + i);										
			}

			for (i = 0; i <= 256; i+=32) 
			{
				// Labels every 32 steps with i/256*globalMax*100, rounded by "F0"; with globalMax
				// 0.5, i=128 reads 25.
				double d = (double)(i) / 256.0 * globalMax * 100;
				g.DrawString(d.ToString("F0"), new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), this.Size.Width - 40, 17 + i);										
				g2.DrawString(d.ToString("F0"), new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), this.Size.Width - 40, 17 + i);										
			}

			//display information
			g.DrawString("cm^2", new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), this.Size.Width - 55, 281);										
			g2.DrawString("cm^2", new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), this.Size.Width - 55, 281);										

			g.DrawString("Thickness =", new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), this.Size.Width - 75, 5);										
			g2.DrawString("Thickness =", new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), this.Size.Width - 75, 5);										

			// Shows the finished bitmap.
			pCanvas.Image = myBitmap;
		}

		private void DrawClickedChart(ref Graphics g, Color bg, int cmap, double[,] val, Point pt, bool top)
		{
			global_cmap = cmap;

			//Clear chart area
			g.Clear(bg);

			int i = 0;
			SolidBrush s;
			int[,] a = MakeBitmap(val);
			int height = a.GetLength(0);
			int length = a.GetLength(1);

			int x;
			int y = (this.Size.Height - 10 * length) / 2 - (int)((vScrollBar1.Value - 50) * m_iHeight / 100.0);

			Point[] polygon;

			for (int ks = 1; ks <= length; ks++)
				{
					x = (this.Size.Width - 18 * height) / 2 - 30 - (int)((hScrollBar1.Value - 50) * m_iWidth / 100.0);

					Point point1 = new Point(20, 20);
					Point point2 = new Point(40, 20);
					Point point3 = new Point(45, 30);
					Point point4 = new Point(25, 30);
					polygon = new Point[] { point1, point2, point3, point4 };

					g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
					
					for (int kx = 0; kx < 13 * height; kx += 13)
					{
						polygon[0].X = x + kx + ks * 5;
						polygon[1].X = x + kx + 10 + ks * 5;
						polygon[2].X = x + kx + 13 + ks * 5;
						polygon[3].X = x + kx + 3 + ks * 5;

						polygon[0].Y = y + 10 * ks;
						polygon[1].Y = y + 10 * ks;
						polygon[2].Y = y + 5 + 10 * ks;
						polygon[3].Y = y + 5 + 10 * ks;

						i = a[kx / 13, ks-1];
						s = new SolidBrush(getColor(i, cmap));

						// When top is false, pt.X is the 1-based row and pt.Y the 1-based column,
						// and the whole stack of that cell is drawn in complementary colors.
						if (pt.X == ks && pt.Y == (kx / 13 + 1) && pt.X >= 0 && pt.Y >= 0 &&  !top) // not top
							s = new SolidBrush(complementaryColor(s.Color));

						i = (int)(i / 255.0 * 50);
						
						if (i == 0) 
							i = 1;

						for (int j = 0; j < i; j++)
						{
							if ((j == 0) && (kx == 0))
							{
								g.DrawString(Convert.ToString(ks), new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), (float)(polygon[0].X - 15), (float)(polygon[0].Y - 2));
							}
							if ((j == 0) && (ks == length))
							{
								g.DrawString(Convert.ToString(kx / 13 + 1), new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), (float)(polygon[0].X + 4), (float)(polygon[0].Y + 10));
							}

						
							if (j == i - 1)
							{
								g.FillPolygon(s, polygon);

								// When top is true, only the top tile of the matching cell gets a
								// complementary X across its diagonals.
								if (pt.X == ks && pt.Y == (kx / 13 + 1) && pt.X >= 0 && pt.Y >= 0 &&  top) // top only
								{
									g.DrawLine(new Pen(new SolidBrush(complementaryColor(s.Color)), 2), polygon[0], polygon[2]);
									g.DrawLine(new Pen(new SolidBrush(complementaryColor(s.Color)), 2), polygon[1], polygon[3]);
								}
							}
							else
							{
								g.FillPolygon(new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Percent50, s.Color), polygon);
							}

							for (int k = 0; k < polygon.Length; k++)
								polygon[k].Y--;
						}
					}
				}
			
			g.FillRectangle(new SolidBrush(bg), this.Size.Width - 85, 0, this.Size.Width, this.Size.Height);

			for (i = 0; i < 256; i++) 
			{
				g.DrawLine(new Pen(new SolidBrush(getColor(i, cmap)), 1), this.Size.Width - 45, 20 + i, this.Size.Width - 55, 20 + i);										// draw color map
			}

			for (i = 0; i <= 256; i+=32) 
			{
				double d = (double)(i) / 256.0 * globalMax * 100;
				g.DrawString(d.ToString("F0"), new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), this.Size.Width - 40, 17 + i);						// draw numbers next to color map
			}

			g.DrawString("cm^2", new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), this.Size.Width - 55, 281);									    	// draw measurement unit

			g.DrawString("Thickness =", new Font("Areal", 6), new SolidBrush(complementaryColor(bg)), this.Size.Width - 75, 5);									    	// draw measurement information

			pCanvas.Image = myBitmap;
		}

		/// <summary>
		/// For each cell, sorts the first thItr[i,j] samples of th in place, which changes the
		/// caller's array, then averages indices floor(0.25n) through floor(0.75n). With n=8 that
		/// is indices 2..6, five values; with n=0 it averages th[i,j,0] alone.
		/// </summary>
		public double[,] calThick(int[,,] th, int[,] thItr, double sonicSpd, double timeDelay, double sampling_rate)
		{
			double[,] propCalculate = new double[th.GetLength(0), th.GetLength(1)];

			//No.1 find the 25%~75% thickness of nodule and average 
			for (int i = 0; i < propCalculate.GetLength(0); i++)
				for (int j = 0; j < propCalculate.GetLength(1); j++)
				{
					for (int k = 0; k < thItr[i, j] - 1; k++)
						for (int m = k + 1; m < thItr[i, j]; m++)
							if (th[i, j, k] > th[i, j, m])
								SWAP(ref th[i, j, k], ref th[i, j, m]);

					double tSum = 0;
					int thCount = 0;

					for (int k = (int)(thItr[i, j] * 0.25); k <= (int)(thItr[i, j] * 0.75); k++)
					{
						tSum = tSum + th[i, j, k];
						thCount++;
					}

					propCalculate[i, j] = tSum / thCount;
				}

			//No.2 change to actual mm
			for (int i = 0; i < propCalculate.GetLength(0); i++)
				for (int j = 0; j < propCalculate.GetLength(1); j++)
				{
					// Converts the sample index to time by dividing by sampling_rate and removing
					// timeDelay, then halves speed times time for the round trip; negative results
					// are clipped to 0.
					propCalculate[i, j] = (propCalculate[i, j] / sampling_rate - timeDelay);
					propCalculate[i, j] = sonicSpd * propCalculate[i, j] / 2.0;

					//f(for error)
					if (propCalculate[i, j] < 0)
						propCalculate[i, j] = 0;
				}

			// Kept so that scrolling can redraw without new input.
			global_val = propCalculate;

			return propCalculate;
		}

		public void setBg(Color c)
		{
			pCanvas.BackColor = c;
		}

		/// <summary>
		/// Shows a 3:2 thumbnail sized to the picture box height, for example 480x320 for a height
		/// of 320; the next drawing call replaces it.
		/// </summary>
		public void setBitmap(Bitmap bm)
		{
			pCanvas.Image = bm.GetThumbnailImage(pCanvas.Height/2 * 3, pCanvas.Height, null, IntPtr.Zero);
		}

		private void SWAP(ref int a, ref int b)
		{
			int c = a;
			a = b;
			b = c;
		}

		private void elevationSlider_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
		}

		/// <summary>
		/// Redraws through the bitmap-only overload on black with no highlight. The horizontal bar
		/// reacts to ValueChanged, and the vertical bar to Scroll.
		/// </summary>
		private void hScrollBar1_ValueChanged(object sender, EventArgs e)
		{
			if (global_val == null)
				return;
			DrawChart(Color.Black, global_cmap, global_val, new Point(-1, -1), true);
		}

		private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
		{
			if (global_val == null)
				return;
			DrawChart(Color.Black, global_cmap, global_val, new Point(-1, -1), true);
		}

	}
}
