/*
 * Drives the main window through its menus as a user would, finding items by their visible text.
 * Drawing finishes in the background, so helpers pump messages until the window title signals
 * completion. The settings dialog is shown modelessly and confirmed by a simulated click, because
 * ShowDialog would block the test.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MandelbrotWin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MandelbrotTests
{
    public class OknaTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test starts with its own main
        /// window, which Dispose releases.
        /// </summary>
        readonly HlavniOkno hlavni = new HlavniOkno();

        public void Dispose()
        {
            hlavni.Dispose();
        }

        void Klikni(string nabidka, string polozka)
        {
            // Single throws when no item, or more than one, has the text, so a renamed or
            // duplicated menu item fails here.
            ToolStripMenuItem menu = (ToolStripMenuItem)hlavni.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == nabidka);
            menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == polozka).PerformClick();
        }

        VnitrniOkno NoveOkno()
        {
            hlavni.Show();
            Klikni("Soubor", "Nový");
            return (VnitrniOkno)hlavni.MdiChildren.Last();
        }

        static void Cekej(Func<bool> podminka)
        {
            // Polls for up to 20 seconds and processes queued UI messages on each round. The final
            // Assert turns a timeout into a failure.
            DateTime konec = DateTime.Now.AddSeconds(20);
            while (!podminka() && DateTime.Now < konec)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(podminka());
        }

        void Vykresli(VnitrniOkno okno, int sirka, int vyska)
        {
            okno.Sirka = sirka;
            okno.Vyska = vyska;
            okno.UpravRozmery();
            // The title changes at once and returns to "nepojmenovaný" when drawing ends, which
            // holds only for an unnamed window.
            Klikni("Množina", "Vykreslit");
            Assert.Equal("Vykreslování množiny...", okno.Text);
            Cekej(() => okno.Text == "nepojmenovaný");
        }

        static NumericUpDown Pole(Nastaveni nastaveni, string nazev)
        {
            // Controls are found by the Name given in the designer, so renaming a control breaks
            // these lookups.
            return (NumericUpDown)nastaveni.Controls[nazev];
        }

        static void Potvrd(VnitrniOkno okno, Action<Nastaveni> vyplnit)
        {
            using (Nastaveni nastaveni = new Nastaveni(okno))
            {
                // PerformClick on OK runs the handler that writes the values into the window.
                nastaveni.Show();
                vyplnit(nastaveni);
                ((Button)nastaveni.Controls["btnOK"]).PerformClick();
            }
        }

        [Fact]
        public void StartOtevreHlavniOknoSNabidkou()
        {
            Assert.True(hlavni.IsMdiContainer);
            Assert.Equal(new[] { "Soubor", "Množina" }, hlavni.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
        }

        [Fact]
        public void NovyOtevreVnitrniOkno()
        {
            VnitrniOkno okno = NoveOkno();
            Assert.Same(hlavni, okno.MdiParent);
            Assert.Same(okno, hlavni.ActiveMdiChild);
            Assert.Equal("nepojmenovaný", okno.Text);
            Assert.Equal(new Size(512, 512), okno.BMP.Size);
        }

        [Fact]
        public void VykresliZobraziMnozinu()
        {
            VnitrniOkno okno = NoveOkno();
            Vykresli(okno, 40, 30);
            Assert.Equal(new Size(40, 30), okno.BMP.Size);
            Assert.Equal(Color.FromArgb(255, 255, 255).ToArgb(), okno.BMP.GetPixel(20, 15).ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), okno.BMP.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void VlastniPaletaZeSouboru()
        {
            string soubor = Path.GetTempFileName();
            // With a single palette entry, every iteration count gets the same blue, inside the
            // set or outside it.
            File.WriteAllText(soubor, "0 0 255\n");
            VnitrniOkno okno = NoveOkno();
            okno.Special = false;
            okno.SouborPalety = soubor;
            Vykresli(okno, 8, 8);
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), okno.BMP.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), okno.BMP.GetPixel(4, 4).ToArgb());
            File.Delete(soubor);
        }

        [Fact]
        public void UlozitZapisePngAZavreniSeNepta()
        {
            string soubor = Path.Combine(Path.GetTempPath(), "mandelbrot-test.png");
            VnitrniOkno okno = NoveOkno();
            Vykresli(okno, 16, 16);
            // The folder does not exist and the window counts as named, so the save attempted
            // while closing is expected to fail.
            okno.NazevSouboru = Path.Combine(Path.GetTempPath(), "neexistuje", "mandelbrot-test.png");
            okno.Pojmenovano = true;
            using (System.Windows.Forms.Timer odpoved = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Every 100 ms, each open modal form gets DialogResult Yes, which closes it and
                // answers the save prompt without a user.
                odpoved.Tick += (s, a) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.Yes);
                odpoved.Start();
                okno.Close();
            }
            Assert.False(okno.IsDisposed);
            okno.NazevSouboru = soubor;
            // The window is already named, so Uložit saves straight to NazevSouboru without
            // asking.
            Klikni("Soubor", "Uložit");
            Assert.True(okno.Ulozeno);
            Assert.Equal(soubor, okno.Text);
            using (Bitmap png = new Bitmap(soubor))
            {
                Assert.Equal(ImageFormat.Png.Guid, png.RawFormat.Guid);
                Assert.Equal(okno.BMP.GetPixel(8, 8).ToArgb(), png.GetPixel(8, 8).ToArgb());
            }
            // After a successful save, closing must not prompt again, so the inner window ends
            // disposed.
            hlavni.Close();
            Assert.True(okno.IsDisposed);
            File.Delete(soubor);
        }

        [Fact]
        public void NastaveniOkZapiseHodnotyAVelikost()
        {
            VnitrniOkno okno = NoveOkno();
            Potvrd(okno, nastaveni =>
            {
                Pole(nastaveni, "numSirka").Value = 300;
                Pole(nastaveni, "numVyska").Value = 200;
                Pole(nastaveni, "numMeritko").Value = 0.25M;
                Pole(nastaveni, "numStredR").Value = -0.75M;
                Pole(nastaveni, "numStredI").Value = 0.1M;
                Pole(nastaveni, "numIterace").Value = 100;
                Pole(nastaveni, "numPalG").Value = -2;
                ((CheckBox)nastaveni.Controls["chkVlastniPaleta"]).Checked = true;
                nastaveni.Controls["txtSouborPalety"].Text = "paleta.txt";
            });
            // The size changes only because OK also calls UpravRozmery.
            Assert.Equal(new Size(300, 200), okno.BMP.Size);
            Assert.Equal(0.25, okno.Meritko);
            Assert.Equal(-0.75, okno.Pos.R);
            Assert.Equal(0.1, okno.Pos.I);
            Assert.Equal(100, okno.Iterace);
            Assert.Equal(-2, okno.PalG);
            Assert.False(okno.Special);
            Assert.Equal("paleta.txt", okno.SouborPalety);
        }

        [Fact]
        public void NastaveniMimoRozsahNechaHodnotuOkna()
        {
            VnitrniOkno okno = NoveOkno();
            Potvrd(okno, nastaveni =>
            {
                // These values lie outside what the window accepts. The test expects it to keep a
                // scale of 1.0 and to cap iterations at 255.
                Pole(nastaveni, "numMeritko").Value = 0;
                Pole(nastaveni, "numIterace").Value = 300;
            });
            Assert.Equal(1.0, okno.Meritko);
            Assert.Equal(255, okno.Iterace);
        }
    }
}
