using System;
using System.Windows.Forms;
using MandelbrotLib;
using System.Drawing;
using System.Drawing.Imaging;

namespace MandelbrotWin
{
    public partial class VnitrniOkno : Form
    {
        #region Atributy

        /// <summary>
        /// This is the initial window title. Tests detect the end of drawing when the title returns
        /// to it.
        /// </summary>
        private string nazevSouboru = "nepojmenovaný";

        /// <summary>
        /// Je obrázek uložený?
        /// </summary>
        private bool ulozeno = true;

        /// <summary>
        /// Je obrázek pojmenovaný?
        /// </summary>
        private bool pojmenovano = false;

        /// <summary>
        /// Šířka.
        /// </summary>
        private int sirka = MandelbrotSet.WIDTH;

        /// <summary>
        /// Výška.
        /// </summary>
        private int vyska = MandelbrotSet.HEIGHT;

        /// <summary>
        /// Šířka v realném směru z intervalu (0; 2].
        /// </summary>
        private double realna = MandelbrotSet.WIDTHX;

        /// <summary>
        /// Šířka v imaginárním směru z intervalu (0; 2].
        /// </summary>
        private double imaginarni = MandelbrotSet.WIDTHY;

        /// <summary>
        /// Měřítko z intervalu (0; 1].
        /// </summary>
        private double meritko = MandelbrotSet.SCALE;

        /// <summary>
        /// Pozice.
        /// </summary>
        private ComplexNumber pos = new ComplexNumber(MandelbrotSet.POSR, MandelbrotSet.POSI);

        /// <summary>
        /// Exponent.
        /// </summary>
        private int exponent = MandelbrotSet.EXPONENT;

        /// <summary>
        /// Maximální počet iterací.
        /// </summary>
        private int iterace = MandelbrotSet.MAXITER;

        /// <summary>
        /// Speciální barvy.
        /// </summary>
        private string[] spec = new string[] { MandelbrotSet.SPECCOL,
            MandelbrotSet.SPECCOL, MandelbrotSet.SPECCOL };

        /// <summary>
        /// Soubor palety.
        /// </summary>
        private string souborPalety = "";

        /// <summary>
        /// Používat obyčejnou paletu?
        /// </summary>
        private bool special = !MandelbrotSet.OWNPALETTE;

        #endregion

        #region Vlastnosti

        /// <summary>
        /// Vrací název souboru.
        /// </summary>
        public string NazevSouboru
        {
            get
            {
                return nazevSouboru;
            }
            set
            {
                nazevSouboru = value;
            }
        }

        /// <summary>
        /// Je obrázek uložený?
        /// </summary>
        public bool Ulozeno
        {
            get
            {
                return ulozeno;
            }
            set
            {
                ulozeno = value;
            }
        }

        /// <summary>
        /// Je obrázek pojmenovaný?
        /// </summary>
        public bool Pojmenovano
        {
            get
            {
                return pojmenovano;
            }
            set
            {
                pojmenovano = value;
            }
        }

        /// <summary>
        /// Šířka obrázku množiny [pixely].
        /// </summary>
        public int Sirka
        {
            get
            {
                return sirka;
            }
            set
            {
                // Non-positive sizes are ignored and the previous value stays, so the bitmap in
                // UpravRozmery always gets positive dimensions.
                sirka = value > 0 ? value : sirka;
            }
        }

        /// <summary>
        /// Výška obrázku množiny [pixely].
        /// </summary>
        public int Vyska
        {
            get
            {
                return vyska;
            }
            set
            {
                vyska = value > 0 ? value : vyska;
            }
        }

        /// <summary>
        /// Šířka v realném směru [komplexní jednotky]. Povolen interval (0; 2].
        /// </summary>
        public double Realna
        {
            get
            {
                return realna;
            }
            set
            {
                // The upper bound is the library default WIDTHX. Out-of-range values are dropped
                // without error.
                realna = value > 0 && value <= MandelbrotSet.WIDTHX ? value : realna;
            }
        }

        /// <summary>
        /// Šířka v imaginárním směru [komplexní jednotky]. Povolen interval (0; 2].
        /// </summary>
        public double Imaginarni
        {
            get
            {
                return imaginarni;
            }
            set
            {
                imaginarni = value > 0 && value <= MandelbrotSet.WIDTHY ? value : imaginarni;
            }
        }

        /// <summary>
        /// Zoom množiny. Povolen interval (0; 1].
        /// </summary>
        public double Meritko
        {
            get
            {
                return meritko;
            }
            set
            {
                meritko = value > 0 && value <= 1.0 ? value : meritko;
            }
        }

        /// <summary>
        /// Pozice v komplexní rovině, jež je vykreslena. Musí ležet v mezích &lt;-Realna; Realna&gt; a &lt;-Imaginarni; Imaginarni&gt;.
        /// </summary>
        public ComplexNumber Pos
        {
            get
            {
                return pos;
            }
            set
            {
                // Pos is checked against the current Realna and Imaginarni, so set those first.
                // Otherwise a valid position can be rejected and the old one silently kept.
                pos = value.R >= -Realna && value.R <= Realna && value.I >= -Imaginarni && value.I <= Imaginarni ? value : pos;
            }
        }

        /// <summary>
        /// Exponent množiny. Povoleny hodnoty &gt;= 2.
        /// </summary>
        public int Exponent
        {
            get
            {
                return exponent;
            }
            set
            {
                // The library default exponent is also the minimum; smaller values keep the
                // current exponent.
                exponent = value >= MandelbrotSet.EXPONENT ? value : exponent;
            }
        }

        /// <summary>
        /// Nejvyšší možný počet iterací. Povoleny hodnoty z intervalu 0-255.
        /// </summary>
        public int Iterace
        {
            get
            {
                return iterace;
            }
            set
            {
                // The library default MAXITER is also the upper bound. A test sets 300 and expects
                // the previous value to remain.
                iterace = value >= 0 && value <= MandelbrotSet.MAXITER ? value : iterace;
            }
        }

        /// <summary>
        /// Název souboru palety.
        /// </summary>
        public string SouborPalety
        {
            get
            {
                return souborPalety;
            }
            set
            {
                souborPalety = value;
            }
        }

        /// <summary>
        /// Dif. barva používá speciální paletu?
        /// </summary>
        public bool Special
        {
            get
            {
                return special;
            }
            set
            {
                special = value;
            }
        }

        /// <summary>
        /// Red z palety.
        /// </summary>
        public int PalR
        {
            get
            {
                // The stored text "+" maps to -1, "-" maps to -2, and anything else goes through
                // int.Parse, which throws on non-numeric text. A library test shows the meaning:
                // with "+", "-", "7" and iteration 10 the color is (10, 245, 7).
                switch (spec[0])
                {
                    case "+": return -1;
                    case "-": return -2;
                    default: return int.Parse(spec[0]);
                }
            }
            set
            {
                // The setter inverts the getter's mapping, so the values read back are always -1,
                // -2 or the number written.
                switch (value)
                {
                    case -1:
                        spec[0] = "+";
                        break;
                    case -2:
                        spec[0] = "-";
                        break;
                    default:
                        spec[0] = value.ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// Green z palety.
        /// </summary>
        public int PalG
        {
            get
            {
                switch (spec[1])
                {
                    case "+": return -1;
                    case "-": return -2;
                    default: return int.Parse(spec[1]);
                }
            }
            set
            {
                
                switch (value)
                {
                    case -1:
                        spec[1] = "+";
                        break;
                    case -2:
                        spec[1] = "-";
                        break;
                    default:
                        spec[1] = value.ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// Blue z palety.
        /// </summary>
        public int PalB
        {
            get
            {
                switch (spec[2])
                {
                    case "+": return -1;
                    case "-": return -2;
                    default: return int.Parse(spec[2]);
                }
            }
            set
            {
                
                switch (value)
                {
                    case -1:
                        spec[2] = "+";
                        break;
                    case -2:
                        spec[2] = "-";
                        break;
                    default:
                        spec[2] = value.ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// BMP.
        /// </summary>
        public Bitmap BMP
        {
            get
            {
                // This returns whatever image was set last, either the blank bitmap or the drawn
                // one.
                return (Bitmap)pictureBox1.Image;
            }
        }

        #endregion

        #region Delegáti
        /// <summary>
        /// Nastavuje obrázek v oknu bez nutnosti použití invokace.
        /// </summary>
        delegate void nastavObrazekCallback(Bitmap bmp);
        #endregion
        public VnitrniOkno()
        {
            InitializeComponent();
            this.Text = nazevSouboru;
            UpravRozmery();
        }

        /// <summary>
        /// Nastaví velikost okna podle aktuálních hodnot šířky a výšky.
        /// </summary>
        public void UpravRozmery()
        {
            // This replaces the image with a blank bitmap of the current size. The picture box is
            // sized to match so the scrolling panel fits it.
            pictureBox1.Image = new Bitmap(Sirka, Vyska, PixelFormat.Format24bppRgb); //vytvoříme bitmapu určitého formátu, s oběma rozměry
            pictureBox1.Width = Sirka;
            pictureBox1.Height = Vyska;
            // The picture has changed, so closing will ask whether to save.
            Ulozeno = false;
        }

        /// <summary>
        /// Je volána, pokud je bitmapa vykreslená.
        /// </summary>
        /// <param name="sender">Odesílatel.</param>
        /// <param name="bmp">Vykreslená bitmapa.</param>
        void vykresleno(object sender, Bitmap bmp)
        {
            nastavObrazek(bmp);
        }

        /// <summary>
        /// Nastaví obrázek okna.
        /// </summary>
        /// <param name="bmp">Nová bitmapa.</param>
        void nastavObrazek(Bitmap bmp)
        {
            // When the event arrives on a thread that does not own the control, Invoke marshals
            // the call back to the UI thread. It blocks until the UI thread has run it.
            if (pictureBox1.InvokeRequired)
            {
                nastavObrazekCallback d = new nastavObrazekCallback(nastavObrazek);
                this.Invoke(d, new object[] { bmp });
            }
            else
            {
                pictureBox1.Image = bmp;
                pictureBox1.Refresh();
                Ulozeno = false;
                // This restores the title from the drawing message, so the title change marks that
                // drawing is finished.
                this.Text = NazevSouboru;
            }
        }

        /// <summary>
        /// Zahájí proces vykreslování množiny.
        /// </summary>
        public void ZacniVykreslovat()
        {
            // The title is the only progress indicator; nastavObrazek replaces it when the bitmap
            // arrives.
            this.Text = "Vykreslování množiny...";
            Palette pal;
            // Special set to true means no palette file is read at all. SouborPalety is only used
            // when Special is false.
            if (!Special)
            {
                pal = new Palette(SouborPalety, Special);
                pal.LoadFromFile();
            }
            else
            {
                pal = new Palette("", Special);
            }
            // The special channel settings are applied after loading, so they also take effect for
            // a palette loaded from a file.
            pal.SetSpecial(spec[0], spec[1], spec[2]);
            MandelbrotSet set = new MandelbrotSet(Sirka, Vyska, Realna, Imaginarni, Meritko, Pos, Exponent, Iterace, pal);
            // Each call builds a new set. The handler is attached before BeginDraw so the finished
            // bitmap cannot be missed.
            set.OnBitmapDrawed += new onBitmapDrawed(vykresleno);
            set.BeginDraw();
        }

        /// <summary>
        /// Uloží množinu.
        /// </summary>
        /// <param name="ulozitJako">Nastavit na true, pokud má být ukládáno se zmenou názvu souboru.</param>
        public void Uloz(bool ulozitJako)
        {
            if (ulozitJako)
            {
                // A cancelled dialog returns with the name, Ulozeno and Pojmenovano all unchanged.
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    NazevSouboru = this.saveFileDialog1.FileName;
                }
                else return;
            }
            try
            {
                // Save throws on an unwritable path. The catch leaves Ulozeno false, and kontrola
                // relies on that to cancel closing.
                BMP.Save(NazevSouboru, ImageFormat.Png);
                Ulozeno = true;
                Pojmenovano = true;
                this.Text = NazevSouboru;
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Při ukládání obrázku došlo k chybě:{0}", e.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Kontroluje, zda-li je obrázek uložený.
        /// </summary>
        private void kontrola(object sender, FormClosingEventArgs e)
        {
            if (!Ulozeno)
            {
                if (MessageBox.Show("Obrázek není uložený. Přejete si jej uložit?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Unnamed images go through the save dialog first.
                    Uloz(!Pojmenovano);
                    // If saving failed or the dialog was cancelled, the window stays open.
                    // Answering No closes it without saving.
                    e.Cancel = !Ulozeno;
                }
            }
        }
    }
}
