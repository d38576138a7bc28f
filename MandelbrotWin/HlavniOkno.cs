using System;
using System.Windows.Forms;

namespace MandelbrotWin
{
    public partial class HlavniOkno : Form
    {
        public HlavniOkno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Aktivní vnitřní okno, nebo null.
        /// </summary>
        VnitrniOkno Aktivni
        {
            get
            {
                // Null when no child is active or the active child is not a VnitrniOkno; every
                // handler checks this.
                return ActiveMdiChild as VnitrniOkno;
            }
        }

        /// <summary>
        /// Otevře nové vnitřní okno.
        /// </summary>
        private void novy_Click(object sender, EventArgs e)
        {
            VnitrniOkno okno = new VnitrniOkno();
            // Setting MdiParent before Show opens the window inside this MDI container.
            okno.MdiParent = this;
            okno.Show();
        }

        /// <summary>
        /// Uloží aktivní obrázek, nepojmenovaný se zeptá na název.
        /// </summary>
        private void uloz_Click(object sender, EventArgs e)
        {
            if (Aktivni != null)
            {
                // The argument is true only for a window that is not yet named.
                Aktivni.Uloz(!Aktivni.Pojmenovano);
            }
        }

        /// <summary>
        /// Uloží aktivní obrázek pod novým názvem.
        /// </summary>
        private void ulozJako_Click(object sender, EventArgs e)
        {
            if (Aktivni != null)
            {
                Aktivni.Uloz(true);
            }
        }

        /// <summary>
        /// Otevře nastavení aktivního okna.
        /// </summary>
        private void nastaveni_Click(object sender, EventArgs e)
        {
            if (Aktivni != null)
            {
                // A form shown with ShowDialog is not disposed on close, so using releases it.
                using (Nastaveni nastaveni = new Nastaveni(Aktivni))
                {
                    nastaveni.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Vykreslí množinu v aktivním okně.
        /// </summary>
        private void vykreslit_Click(object sender, EventArgs e)
        {
            if (Aktivni != null)
            {
                Aktivni.ZacniVykreslovat();
            }
        }
    }
}
