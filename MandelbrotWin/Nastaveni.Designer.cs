namespace MandelbrotWin
{
    partial class Nastaveni
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se spravované prostředky měly odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný Návrhářem Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.numSirka = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numVyska = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numRealna = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numImaginarni = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numMeritko = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numStredR = new System.Windows.Forms.NumericUpDown();
            this.numStredI = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numExponent = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numIterace = new System.Windows.Forms.NumericUpDown();
            this.chkVlastniPaleta = new System.Windows.Forms.CheckBox();
            this.txtSouborPalety = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numPalR = new System.Windows.Forms.NumericUpDown();
            this.numPalG = new System.Windows.Forms.NumericUpDown();
            this.numPalB = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnZrusit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Text = "Šířka [px]:";
            // 
            // numSirka
            // 
            this.numSirka.Location = new System.Drawing.Point(200, 12);
            this.numSirka.Maximum = 10000;
            this.numSirka.Name = "numSirka";
            this.numSirka.Size = new System.Drawing.Size(174, 20);
            this.numSirka.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Text = "Výška [px]:";
            // 
            // numVyska
            // 
            this.numVyska.Location = new System.Drawing.Point(200, 38);
            this.numVyska.Maximum = 10000;
            this.numVyska.Name = "numVyska";
            this.numVyska.Size = new System.Drawing.Size(174, 20);
            this.numVyska.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Text = "Šířka v reálném směru (0; 2]:";
            // 
            // numRealna
            // 
            this.numRealna.DecimalPlaces = 6;
            this.numRealna.Increment = 0.1M;
            this.numRealna.Location = new System.Drawing.Point(200, 64);
            this.numRealna.Maximum = 10;
            this.numRealna.Name = "numRealna";
            this.numRealna.Size = new System.Drawing.Size(174, 20);
            this.numRealna.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 92);
            this.label4.Name = "label4";
            this.label4.Text = "Šířka v imaginárním směru (0; 2]:";
            // 
            // numImaginarni
            // 
            this.numImaginarni.DecimalPlaces = 6;
            this.numImaginarni.Increment = 0.1M;
            this.numImaginarni.Location = new System.Drawing.Point(200, 90);
            this.numImaginarni.Maximum = 10;
            this.numImaginarni.Name = "numImaginarni";
            this.numImaginarni.Size = new System.Drawing.Size(174, 20);
            this.numImaginarni.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 118);
            this.label5.Name = "label5";
            this.label5.Text = "Měřítko (0; 1]:";
            // 
            // numMeritko
            // 
            this.numMeritko.DecimalPlaces = 6;
            this.numMeritko.Increment = 0.1M;
            this.numMeritko.Location = new System.Drawing.Point(200, 116);
            this.numMeritko.Maximum = 10;
            this.numMeritko.Name = "numMeritko";
            this.numMeritko.Size = new System.Drawing.Size(174, 20);
            this.numMeritko.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 144);
            this.label6.Name = "label6";
            this.label6.Text = "Střed (reálná, imaginární část):";
            // 
            // numStredR
            // 
            this.numStredR.DecimalPlaces = 6;
            this.numStredR.Increment = 0.1M;
            this.numStredR.Location = new System.Drawing.Point(200, 142);
            this.numStredR.Maximum = 10;
            this.numStredR.Minimum = -10;
            this.numStredR.Name = "numStredR";
            this.numStredR.Size = new System.Drawing.Size(84, 20);
            this.numStredR.TabIndex = 5;
            // 
            // numStredI
            // 
            this.numStredI.DecimalPlaces = 6;
            this.numStredI.Increment = 0.1M;
            this.numStredI.Location = new System.Drawing.Point(290, 142);
            this.numStredI.Maximum = 10;
            this.numStredI.Minimum = -10;
            this.numStredI.Name = "numStredI";
            this.numStredI.Size = new System.Drawing.Size(84, 20);
            this.numStredI.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 170);
            this.label7.Name = "label7";
            this.label7.Text = "Exponent (>= 2):";
            // 
            // numExponent
            // 
            this.numExponent.Location = new System.Drawing.Point(200, 168);
            this.numExponent.Maximum = 100;
            this.numExponent.Name = "numExponent";
            this.numExponent.Size = new System.Drawing.Size(174, 20);
            this.numExponent.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 196);
            this.label8.Name = "label8";
            this.label8.Text = "Iterace (0-255):";
            // 
            // numIterace
            // 
            this.numIterace.Location = new System.Drawing.Point(200, 194);
            this.numIterace.Maximum = 1000;
            this.numIterace.Name = "numIterace";
            this.numIterace.Size = new System.Drawing.Size(174, 20);
            this.numIterace.TabIndex = 8;
            // 
            // chkVlastniPaleta
            // 
            this.chkVlastniPaleta.Location = new System.Drawing.Point(12, 220);
            this.chkVlastniPaleta.Name = "chkVlastniPaleta";
            this.chkVlastniPaleta.Size = new System.Drawing.Size(185, 20);
            this.chkVlastniPaleta.TabIndex = 9;
            this.chkVlastniPaleta.Text = "Vlastní paleta ze souboru:";
            // 
            // txtSouborPalety
            // 
            this.txtSouborPalety.Location = new System.Drawing.Point(200, 220);
            this.txtSouborPalety.Name = "txtSouborPalety";
            this.txtSouborPalety.Size = new System.Drawing.Size(174, 20);
            this.txtSouborPalety.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 248);
            this.label9.Name = "label9";
            this.label9.Text = "Speciální barvy R, G, B:";
            // 
            // numPalR
            // 
            this.numPalR.Location = new System.Drawing.Point(200, 246);
            this.numPalR.Maximum = 255;
            this.numPalR.Minimum = -2;
            this.numPalR.Name = "numPalR";
            this.numPalR.Size = new System.Drawing.Size(56, 20);
            this.numPalR.TabIndex = 11;
            // 
            // numPalG
            // 
            this.numPalG.Location = new System.Drawing.Point(259, 246);
            this.numPalG.Maximum = 255;
            this.numPalG.Minimum = -2;
            this.numPalG.Name = "numPalG";
            this.numPalG.Size = new System.Drawing.Size(56, 20);
            this.numPalG.TabIndex = 12;
            // 
            // numPalB
            // 
            this.numPalB.Location = new System.Drawing.Point(318, 246);
            this.numPalB.Maximum = 255;
            this.numPalB.Minimum = -2;
            this.numPalB.Name = "numPalB";
            this.numPalB.Size = new System.Drawing.Size(56, 20);
            this.numPalB.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 274);
            this.label10.Name = "label10";
            this.label10.Text = "(-1 = + roste, -2 = - klesá, 0-255 = stálá hodnota)";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(218, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.ok_Click);
            // 
            // btnZrusit
            // 
            this.btnZrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZrusit.Location = new System.Drawing.Point(299, 300);
            this.btnZrusit.Name = "btnZrusit";
            this.btnZrusit.Size = new System.Drawing.Size(75, 23);
            this.btnZrusit.TabIndex = 15;
            this.btnZrusit.Text = "Zrušit";
            // 
            // Nastaveni
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZrusit;
            this.ClientSize = new System.Drawing.Size(386, 335);
            this.Controls.Add(this.btnZrusit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.numPalB);
            this.Controls.Add(this.numPalG);
            this.Controls.Add(this.numPalR);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtSouborPalety);
            this.Controls.Add(this.chkVlastniPaleta);
            this.Controls.Add(this.numIterace);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.numExponent);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numStredI);
            this.Controls.Add(this.numStredR);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numMeritko);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numImaginarni);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numRealna);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numVyska);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numSirka);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Nastaveni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nastavení";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numSirka;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numVyska;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numRealna;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numImaginarni;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numMeritko;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numStredR;
        private System.Windows.Forms.NumericUpDown numStredI;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numExponent;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numIterace;
        private System.Windows.Forms.CheckBox chkVlastniPaleta;
        private System.Windows.Forms.TextBox txtSouborPalety;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numPalR;
        private System.Windows.Forms.NumericUpDown numPalG;
        private System.Windows.Forms.NumericUpDown numPalB;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnZrusit;
    }
}
