namespace MandelbrotWin
{
    partial class HlavniOkno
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ulozToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ulozJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnozinaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nastaveniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vykreslitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem,
            this.mnozinaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novyToolStripMenuItem,
            this.ulozToolStripMenuItem,
            this.ulozJakoToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.Text = "Soubor";
            // 
            // novyToolStripMenuItem
            // 
            this.novyToolStripMenuItem.Name = "novyToolStripMenuItem";
            this.novyToolStripMenuItem.Text = "Nový";
            this.novyToolStripMenuItem.Click += new System.EventHandler(this.novy_Click);
            // 
            // ulozToolStripMenuItem
            // 
            this.ulozToolStripMenuItem.Name = "ulozToolStripMenuItem";
            this.ulozToolStripMenuItem.Text = "Uložit";
            this.ulozToolStripMenuItem.Click += new System.EventHandler(this.uloz_Click);
            // 
            // ulozJakoToolStripMenuItem
            // 
            this.ulozJakoToolStripMenuItem.Name = "ulozJakoToolStripMenuItem";
            this.ulozJakoToolStripMenuItem.Text = "Uložit jako...";
            this.ulozJakoToolStripMenuItem.Click += new System.EventHandler(this.ulozJako_Click);
            // 
            // mnozinaToolStripMenuItem
            // 
            this.mnozinaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nastaveniToolStripMenuItem,
            this.vykreslitToolStripMenuItem});
            this.mnozinaToolStripMenuItem.Name = "mnozinaToolStripMenuItem";
            this.mnozinaToolStripMenuItem.Text = "Množina";
            // 
            // nastaveniToolStripMenuItem
            // 
            this.nastaveniToolStripMenuItem.Name = "nastaveniToolStripMenuItem";
            this.nastaveniToolStripMenuItem.Text = "Nastavení...";
            this.nastaveniToolStripMenuItem.Click += new System.EventHandler(this.nastaveni_Click);
            // 
            // vykreslitToolStripMenuItem
            // 
            this.vykreslitToolStripMenuItem.Name = "vykreslitToolStripMenuItem";
            this.vykreslitToolStripMenuItem.Text = "Vykreslit";
            this.vykreslitToolStripMenuItem.Click += new System.EventHandler(this.vykreslit_Click);
            // 
            // HlavniOkno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "HlavniOkno";
            this.Text = "Mandelbrotova množina";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem souborToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ulozToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ulozJakoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnozinaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nastaveniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vykreslitToolStripMenuItem;
    }
}
