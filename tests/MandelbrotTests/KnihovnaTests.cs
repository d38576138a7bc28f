/*
 * Tests complex arithmetic, tolerance comparison, drawing and palettes. Drawing tests render tiny
 * bitmaps with the shared special palette, in which, as these tests expect, a pixel's gray level
 * equals its iteration count.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using MandelbrotLib;
using Xunit;

namespace MandelbrotTests
{
    public class KnihovnaTests
    {
        static readonly Palette plus = new Palette("", true);

        /// <summary>
        /// The handler is attached before BeginDraw so a fast draw cannot finish unheard. A draw
        /// that takes more than 10 seconds fails the test instead of hanging it.
        /// </summary>
        static Bitmap Vykresli(MandelbrotSet set)
        {
            Bitmap vysledek = null;
            ManualResetEvent hotovo = new ManualResetEvent(false);
            set.OnBitmapDrawed += (sender, bmp) => { vysledek = bmp; hotovo.Set(); };
            set.BeginDraw();
            Assert.True(hotovo.WaitOne(10000));
            return vysledek;
        }

        [Fact]
        public void ComplexNumberPocita()
        {
            ComplexNumber a = new ComplexNumber(1, 2), b = new ComplexNumber(3, -1);
            Assert.Equal("(4 + 1i)", (a + b).ToString());
            Assert.Equal("(-2 + 3i)", (a - b).ToString());
            Assert.Equal("(-1 + -2i)", (-a).ToString());
            // (1+2i)(3-i) = 3 - i + 6i + 2 = 5 + 5i.
            Assert.Equal("(5 + 5i)", (a * b).ToString());
            Assert.Equal("(1 + -2i)", ComplexNumber.ComplexConjugate(a).ToString());
            // (1+2i)² = -3 + 4i, and multiplying by 1+2i again gives -3 - 6i + 4i - 8 = -11 - 2i.
            Assert.Equal("(-11 + -2i)", ComplexNumber.Pow(a, 3).ToString());
            Assert.Equal("(1 + 2i)", ComplexNumber.Pow(a, 1).ToString());
            Assert.Equal(5, ComplexNumber.Abs(new ComplexNumber(3, 4)));
            // (1+2i)(3+i)/10 = (1+7i)/10, and 0.1 and 0.7 have no exact binary form, so a
            // tolerance is used.
            ComplexNumber podil = a / b;
            Assert.True(podil.R.AlmostEqual(0.1, 1e-12) && podil.I.AlmostEqual(0.7, 1e-12));
        }

        [Fact]
        public void AlmostEqualPorovnavaSPresnosti()
        {
            Assert.True(1.0.AlmostEqual(1.5, 0.5));
            Assert.False(1.0.AlmostEqual(1.5, 0.4));
            Assert.False(1.5.AlmostEqual(1.0, 0.4));
        }

        [Fact]
        public void BodMnozinyMaBarvuPosledniIterace()
        {
            Bitmap bmp = Vykresli(new MandelbrotSet(4, 4, 2, 2, 1, new ComplexNumber(), 2, 50, plus));
            // Pixel 0 maps to -2 and pixel 2 maps to 0, so one pixel spans 1 unit. c = 0 runs all
            // 50 iterations, while the corner stops at 0.
            Assert.Equal(Color.FromArgb(50, 50, 50).ToArgb(), bmp.GetPixel(2, 2).ToArgb()); // c = 0
            Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), bmp.GetPixel(0, 0).ToArgb()); // c = -2 - 2i
        }

        [Fact]
        public void KonstruktorDrziMeze()
        {
            // plocha 5 -> 2, stred mimo plochu -> 0, exponent 1 -> 2, iterace 1000 -> 255
            Bitmap bmp = Vykresli(new MandelbrotSet(4, 4, 5, 5, 1, new ComplexNumber(10, 10), 1, 1000, plus));
            // With iterations capped at 255, the in-set centre is white. The clamped centre keeps
            // pixel 2 at c = 0.
            Assert.Equal(Color.FromArgb(255, 255, 255).ToArgb(), bmp.GetPixel(2, 2).ToArgb());
            Assert.Equal(Color.FromArgb(2, 2, 2).ToArgb(), bmp.GetPixel(1, 1).ToArgb()); // c = -1 - i
        }

        [Fact]
        public void SpecialniBarvy()
        {
            Palette pal = new Palette("", true);
            // "+" copies the index, "-" gives 255 minus it, and a number fixes the channel, so
            // index 10 gives 10, 245 and 7.
            pal.SetSpecial("+", "-", "7");
            Assert.Equal(Color.FromArgb(10, 245, 7), pal.GetColor(10));
            pal.SetSpecial("-", "7", "+");
            Assert.Equal(Color.FromArgb(245, 7, 10), pal.GetColor(10));
            pal.SetSpecial("7", "+", "-");
            Assert.Equal(Color.FromArgb(7, 10, 245), pal.GetColor(10));
        }

        [Fact]
        public void PaletaZeSouboru()
        {
            string soubor = Path.GetTempFileName();
            File.WriteAllLines(soubor, new[] { "10 20 30", "nic", "40 50 60" });
            Palette pal = new Palette(soubor, false);
            StringWriter konzole = new StringWriter();
            Console.SetOut(konzole);
            pal.LoadFromFile();
            Assert.Contains("line 2", konzole.ToString());
            Assert.Equal(Color.FromArgb(10, 20, 30), pal.GetColor(0));
            Assert.Equal(Color.FromArgb(0, 0, 0), pal.GetColor(1));
            Assert.Equal(Color.FromArgb(40, 50, 60), pal.GetColor(5));
            File.Delete(soubor);

            // A missing file is named on the console and falls back to special mode, where index 9
            // is gray 9.
            pal = new Palette(soubor, false);
            pal.LoadFromFile();
            Assert.Contains(soubor, konzole.ToString());
            Assert.True(pal.Special);
            Assert.Equal(Color.FromArgb(9, 9, 9), pal.GetColor(9));
        }
    }
}
