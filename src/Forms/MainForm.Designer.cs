using System.Drawing;
using System.Windows.Forms;

namespace winforms_swapzone.Forms
{
    partial class MainForm
    {
        /// <summary>
        ///  Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        ///  Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        ///  le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            itemListControl = new ItemListControl();
            SuspendLayout();
            // 
            // itemListControl
            // 
            itemListControl.Dock = DockStyle.Fill;
            itemListControl.Location = new Point(0, 0);
            itemListControl.Name = "itemListControl";
            itemListControl.Size = new Size(784, 561);
            itemListControl.TabIndex = 0;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 561);
            Controls.Add(itemListControl);
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Accueil";
            ResumeLayout(false);
        }

        #endregion

        private ItemListControl itemListControl;
    }
}
