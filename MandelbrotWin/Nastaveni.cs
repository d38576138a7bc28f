/*
 * Edits one inner window's drawing settings in a dialog. The constructor copies the window's
 * values into the controls. Only the OK handler copies them back, converting each decimal to int
 * or double, and then has the window resize its bitmap. Cancel therefore changes nothing.
 */
using System;
using System.Windows.Forms;
using MandelbrotLib;

namespace MandelbrotWin
{
    public partial class Nastaveni : Form
    {
        /// <summary>
        /// Nastavované okno.
        /// </summary>
        private VnitrniOkno okno;

        /// <summary>
        /// Otevře nastavení s aktuálními hodnotami okna.
        /// </summary>
        /// <param name="okno">Nastavované okno.</param>
        public Nastaveni(VnitrniOkno okno)
        {
            InitializeComponent();
            this.okno = okno;
            // A NumericUpDown throws when given a value outside its Minimum and Maximum, so the
            // window's values must fit those limits, such as a scale from 0 to 10.
            numSirka.Value = okno.Sirka;
            numVyska.Value = okno.Vyska;
            numRealna.Value = (decimal)okno.Realna;
            numImaginarni.Value = (decimal)okno.Imaginarni;
            numMeritko.Value = (decimal)okno.Meritko;
            numStredR.Value = (decimal)okno.Pos.R;
            numStredI.Value = (decimal)okno.Pos.I;
            numExponent.Value = okno.Exponent;
            numIterace.Value = okno.Iterace;
            // A ticked box means a palette file, which is the opposite of Special, so the value is
            // inverted here and again on OK.
            chkVlastniPaleta.Checked = !okno.Special;
            txtSouborPalety.Text = okno.SouborPalety;
            numPalR.Value = okno.PalR;
            numPalG.Value = okno.PalG;
            numPalB.Value = okno.PalB;
        }

        /// <summary>
        /// Zapíše hodnoty do okna a upraví jeho rozměry.
        /// </summary>
        private void ok_Click(object sender, EventArgs e)
        {
            okno.Sirka = (int)numSirka.Value;
            okno.Vyska = (int)numVyska.Value;
            okno.Realna = (double)numRealna.Value;
            okno.Imaginarni = (double)numImaginarni.Value;
            okno.Meritko = (double)numMeritko.Value;
            okno.Pos = new ComplexNumber((double)numStredR.Value, (double)numStredI.Value);
            okno.Exponent = (int)numExponent.Value;
            okno.Iterace = (int)numIterace.Value;
            okno.Special = !chkVlastniPaleta.Checked;
            okno.SouborPalety = txtSouborPalety.Text;
            okno.PalR = (int)numPalR.Value;
            okno.PalG = (int)numPalG.Value;
            okno.PalB = (int)numPalB.Value;
            // This is called after every field is written, so the bitmap takes the new width and
            // height rather than the old ones.
            okno.UpravRozmery();
        }
    }
}
