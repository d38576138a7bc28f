/*
 * Renders a Mandelbrot-style escape-time image into a 24-bit bitmap and hands it to subscribers
 * through an event. The constructor clamps the settings against the static defaults, derives the
 * plane corners and allocates the bitmap. BeginDraw then runs the pixel loop asynchronously
 * through a delegate, and the completion callback passes the filled bitmap to every handler. Each
 * pixel's iteration count is turned into a colour by the supplied Palette, which must be ready
 * before drawing starts.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;

namespace MandelbrotLib {
	public static class MyDoubleExtension {

		public static bool AlmostEqual(this double d1, double d2, double precision) {
			return Math.Abs(d1 - d2) <= precision;
		}
	}

	public delegate void bitmapDrawer();
	public delegate void onBitmapDrawed(Object sender, Bitmap bmp);
	public class MandelbrotSet {
		public static readonly int MAXITER	= 255;
		public static readonly double WIDTHX= 2.0;
		public static readonly double WIDTHY= 2.0;
		public static readonly int EXPONENT = 2;
		public static readonly double SCALE = 1.0;
		public static readonly double POSR = 0.0;
		public static readonly double POSI = 0.0; //real(0, 0)
		public static readonly int WIDTH = 512;
		public static readonly int HEIGHT= 512;
		public static readonly string OUTPUTFILE = "out.png";
		public static readonly bool OWNPALETTE = false;
		public static readonly string SPECCOL = "+"; //special colors default +

		int maxIter = MAXITER;
		double widthX = WIDTHX;
		double widthY = WIDTHY;
		int exponent = EXPONENT;
		double scale = SCALE;
		ComplexNumber pos = new ComplexNumber(POSR, POSI);
		int width = WIDTH;
		int height = HEIGHT;
		double minX, maxX, minY, maxY;
		Palette palette;

		Bitmap bmp;
		bitmapDrawer bd;
		onBitmapDrawed bitmapDrawed;

		public event onBitmapDrawed OnBitmapDrawed {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				bitmapDrawed += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				bitmapDrawed -= value;
			}
		}

		public MandelbrotSet(int p_width, int p_height, double p_widthX, double p_widthY, double p_scale, 
			ComplexNumber p_pos, int p_exponent, int p_maxIter, Palette p_palette) {
				/*
				* zde nastavovat nastaveni pro plochu
				*	- vlastnosti - widthX, widthY
				*	- nastaveni kudy bude zoom - scale, pos - stred plochy
				* 
				*/
				width = p_width;
				height = p_height;
				// Half-widths are capped at the 2.0 defaults, and the centre is kept only if it
				// lies inside that half-width box; otherwise it stays (0, 0).
				widthX = (p_widthX < widthX) ? p_widthX : widthX;
				widthY = (p_widthY < widthY) ? p_widthY : widthY;
				scale = p_scale;
				if (p_pos.R >= -widthX && 
					p_pos.R <= widthX &&
					p_pos.I >= -widthY &&
					p_pos.I <= widthY) {
					pos = p_pos;
				}
			/* do nastaveni uz nezasahovat */
				exponent = (p_exponent <= exponent) ? exponent : p_exponent;
				maxIter = (p_maxIter >= maxIter) ? maxIter : p_maxIter;
				palette = p_palette;
				computeCorners();
				bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb);
				//taktéž delegát
				bd = new bitmapDrawer(computeMandelbrot);
			}

		void computeCorners() {
			// With pos (0, 0), half-width 2 and scale 1, the plane spans -2..2 on both axes, so
			// each of 512 pixels advances 4/512 = 0.0078125.
			minX = pos.R - widthX * scale;
			minY = pos.I - widthY * scale;
			maxX = pos.R + widthX * scale;
			maxY = pos.I + widthY * scale;
		}
		/* výpočet setu */
		void computeMandelbrot() {
			ComplexNumber z = new ComplexNumber(minX, minY);

			/*
			 * cyklus pro jednotlive body
			 * + barva bodu
			 * 
			 */

			ComplexNumber c = new ComplexNumber(); /* pro ulozeni konstanty vypoctu */
			ComplexNumber f = new ComplexNumber(); /* c předtim */
			int i, x; /* iterace */
			for (int y = 0; y < height; ++y) {
				z.R = minX;
				for (x = 0; x < width; ++x) {
					// c is copied from z because z is advanced in place. f restarts at 0, and i
					// ends as the escape step, or as maxIter when |f| never exceeds 2.
					c.R = z.R;
					c.I = z.I;
					f.R = 0;
					f.I = 0;
					for (i = 0; i < maxIter; ++i) {
						f = ComplexNumber.Pow(f, exponent) + c;
						if (ComplexNumber.Abs(f) > 2) {
							break;
						}
					}
					bmp.SetPixel(x, y, palette.GetColor(i));
					z.R += (maxX - minX) / width;

				}
				z.I += (maxY - minY) / height;
			}
		}

		public void BeginDraw() {
			bd.BeginInvoke(this.onEnd, bd);
		}
		void onEnd(IAsyncResult ir) {
			if (bitmapDrawed != null) {
				bitmapDrawed(this, bmp);
			}
		}
	}
}
