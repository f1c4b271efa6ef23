using System.Drawing;
using System.Windows.Forms;

namespace winforms_swapzone.Forms
{
    partial class LoginForm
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
            emailLabel = new Label();
            emailInput = new TextBox();
            passwordLabel = new Label();
            passwordInput = new TextBox();
            loginBtn = new Button();
            cancelBtn = new Button();
            SuspendLayout();
            // 
            // emailLabel
            // 
            emailLabel.AutoSize = true;
            emailLabel.Location = new Point(20, 23);
            emailLabel.Name = "emailLabel";
            emailLabel.Size = new Size(38, 13);
            emailLabel.TabIndex = 0;
            emailLabel.Text = "Email :";
            // 
            // emailInput
            // 
            emailInput.Location = new Point(110, 20);
            emailInput.Name = "emailInput";
            emailInput.Size = new Size(200, 20);
            emailInput.TabIndex = 1;
            // 
            // passwordLabel
            // 
            passwordLabel.AutoSize = true;
            passwordLabel.Location = new Point(20, 57);
            passwordLabel.Name = "passwordLabel";
            passwordLabel.Size = new Size(77, 13);
            passwordLabel.TabIndex = 2;
            passwordLabel.Text = "Mot de passe :";
            // 
            // passwordInput
            // 
            passwordInput.Location = new Point(110, 54);
            passwordInput.Name = "passwordInput";
            passwordInput.Size = new Size(200, 20);
            passwordInput.TabIndex = 3;
            passwordInput.UseSystemPasswordChar = true;
            // 
            // loginBtn
            // 
            loginBtn.Location = new Point(110, 92);
            loginBtn.Name = "loginBtn";
            loginBtn.Size = new Size(95, 30);
            loginBtn.TabIndex = 4;
            loginBtn.Text = "Connexion";
            loginBtn.UseVisualStyleBackColor = true;
            loginBtn.Click += loginBtn_Click;
            // 
            // cancelBtn
            // 
            cancelBtn.DialogResult = DialogResult.Cancel;
            cancelBtn.Location = new Point(215, 92);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Size = new Size(95, 30);
            cancelBtn.TabIndex = 5;
            cancelBtn.Text = "Annuler";
            cancelBtn.UseVisualStyleBackColor = true;
            // 
            // LoginForm
            // 
            AcceptButton = loginBtn;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelBtn;
            ClientSize = new Size(334, 141);
            Controls.Add(emailLabel);
            Controls.Add(emailInput);
            Controls.Add(passwordLabel);
            Controls.Add(passwordInput);
            Controls.Add(loginBtn);
            Controls.Add(cancelBtn);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LoginForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Connexion";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label emailLabel;
        private TextBox emailInput;
        private Label passwordLabel;
        private TextBox passwordInput;
        private Button loginBtn;
        private Button cancelBtn;
    }
}
