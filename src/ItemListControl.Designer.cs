using System.Drawing;
using System.Windows.Forms;

namespace winforms_swapzone
{
    partial class ItemListControl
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        ///  Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        ///  le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            itemData = new DataGridView();
            panel2 = new Panel();
            contextMenuStrip1 = new ContextMenuStrip(components);
            contextMenuStrip2 = new ContextMenuStrip(components);
            panel6 = new Panel();
            prevBtn = new Button();
            nextBtn = new Button();
            panel4 = new Panel();
            panel8 = new Panel();
            panel9 = new Panel();
            labelCurrentPage = new Label();
            PageVal = new Label();
            panel7 = new Panel();
            labelTotalPage = new Label();
            TotalPageVal = new Label();
            panel1 = new Panel();
            panel5 = new Panel();
            refresh = new Button();
            panel3 = new Panel();
            label2 = new Label();
            panel10 = new Panel();
            listObjectLabel = new Label();
            SearchInput = new TextBox();
            searchBtn = new Button();
            ((System.ComponentModel.ISupportInitialize)itemData).BeginInit();
            panel2.SuspendLayout();
            panel6.SuspendLayout();
            panel4.SuspendLayout();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            panel7.SuspendLayout();
            panel1.SuspendLayout();
            panel5.SuspendLayout();
            panel3.SuspendLayout();
            panel10.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(279, 183);
            label1.Margin = new Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new Size(37, 13);
            label1.TabIndex = 0;
            label1.Text = "Objets";
            // 
            // itemData 
            // 
            itemData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            itemData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllHeaders;
            itemData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            itemData.Dock = DockStyle.Fill;
            itemData.Location = new Point(0, 0);
            itemData.Name = "itemData";
            itemData.Size = new Size(751, 530);
            itemData.TabIndex = 0;
            itemData.CellContentClick += itemData_CellContentClick;
            // 
            // panel2
            // 
            panel2.Controls.Add(itemData);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(751, 530);
            panel2.TabIndex = 2;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(61, 4);
            // 
            // contextMenuStrip2
            // 
            contextMenuStrip2.Name = "contextMenuStrip2";
            contextMenuStrip2.Size = new Size(61, 4);
            // 
            // panel6
            // 
            panel6.Controls.Add(nextBtn);
            panel6.Controls.Add(prevBtn);
            panel6.Dock = DockStyle.Right;
            panel6.Location = new Point(563, 0);
            panel6.Name = "panel6";
            panel6.Size = new Size(188, 80);
            panel6.TabIndex = 2;
            // 
            // prevBtn
            // 
            prevBtn.Location = new Point(16, 9);
            prevBtn.Name = "prevBtn";
            prevBtn.Size = new Size(75, 39);
            prevBtn.TabIndex = 0;
            prevBtn.Text = "Précedent";
            prevBtn.UseVisualStyleBackColor = true;
            prevBtn.Click += prevBtn_Click;
            // 
            // nextBtn
            // 
            nextBtn.Location = new Point(101, 9);
            nextBtn.Name = "nextBtn";
            nextBtn.Size = new Size(75, 39);
            nextBtn.TabIndex = 1;
            nextBtn.Text = "Suivant";
            nextBtn.UseVisualStyleBackColor = true;
            nextBtn.Click += nextBtn_Click;
            // 
            // panel4
            // 
            panel4.Controls.Add(panel8);
            panel4.Controls.Add(panel6);
            panel4.Dock = DockStyle.Bottom;
            panel4.Location = new Point(0, 450);
            panel4.Name = "panel4";
            panel4.Size = new Size(751, 80);
            panel4.TabIndex = 3;
            // 
            // panel8
            // 
            panel8.Controls.Add(panel9);
            panel8.Controls.Add(panel7);
            panel8.Dock = DockStyle.Right;
            panel8.Location = new Point(334, 0);
            panel8.Name = "panel8";
            panel8.Size = new Size(229, 80);
            panel8.TabIndex = 4;
            // 
            // panel9
            // 
            panel9.Controls.Add(PageVal);
            panel9.Controls.Add(labelCurrentPage);
            panel9.Location = new Point(132, 8);
            panel9.Name = "panel9";
            panel9.Size = new Size(94, 40);
            panel9.TabIndex = 6;
            // 
            // labelCurrentPage
            // 
            labelCurrentPage.AutoSize = true;
            labelCurrentPage.Location = new Point(16, 14);
            labelCurrentPage.Name = "labelCurrentPage";
            labelCurrentPage.Size = new Size(41, 13);
            labelCurrentPage.TabIndex = 0;
            labelCurrentPage.Text = "Page : ";
            // 
            // PageVal
            // 
            PageVal.AutoSize = true;
            PageVal.Location = new Point(54, 15);
            PageVal.Name = "PageVal";
            PageVal.Size = new Size(13, 13);
            PageVal.TabIndex = 1;
            PageVal.Text = "1";
            // 
            // panel7
            // 
            panel7.Controls.Add(TotalPageVal);
            panel7.Controls.Add(labelTotalPage);
            panel7.Location = new Point(22, 8);
            panel7.Name = "panel7";
            panel7.Size = new Size(97, 40);
            panel7.TabIndex = 5;
            // 
            // labelTotalPage
            // 
            labelTotalPage.AutoSize = true;
            labelTotalPage.Location = new Point(11, 14);
            labelTotalPage.Name = "labelTotalPage";
            labelTotalPage.Size = new Size(67, 13);
            labelTotalPage.TabIndex = 0;
            labelTotalPage.Text = "Total page : ";
            // 
            // TotalPageVal
            // 
            TotalPageVal.AutoSize = true;
            TotalPageVal.Location = new Point(76, 15);
            TotalPageVal.Name = "TotalPageVal";
            TotalPageVal.Size = new Size(13, 13);
            TotalPageVal.TabIndex = 1;
            TotalPageVal.Text = "0";
            // 
            // panel1
            // 
            panel1.Controls.Add(panel5);
            panel1.Controls.Add(panel3);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(751, 113);
            panel1.TabIndex = 4;
            // 
            // panel5
            // 
            panel5.Controls.Add(refresh);
            panel5.Dock = DockStyle.Bottom;
            panel5.Location = new Point(0, 58);
            panel5.Name = "panel5";
            panel5.Size = new Size(751, 55);
            panel5.TabIndex = 6;
            // 
            // refresh
            // 
            refresh.Location = new Point(17, 9);
            refresh.Name = "refresh";
            refresh.Size = new Size(75, 34);
            refresh.TabIndex = 0;
            refresh.Text = "Rafraîchir";
            refresh.UseVisualStyleBackColor = true;
            refresh.Click += refreshBtn_Click;
            // 
            // panel3
            // 
            panel3.AutoSize = true;
            panel3.BackColor = SystemColors.ActiveCaption;
            panel3.Controls.Add(listObjectLabel);
            panel3.Controls.Add(panel10);
            panel3.Dock = DockStyle.Top;
            panel3.ForeColor = SystemColors.ButtonHighlight;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(751, 45);
            panel3.TabIndex = 5;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            label2.Location = new Point(10, 14);
            label2.Name = "label2";
            label2.Size = new Size(86, 17);
            label2.TabIndex = 1;
            label2.Text = "Recherche";
            // 
            // panel10
            // 
            panel10.Controls.Add(searchBtn);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(SearchInput);
            panel10.Dock = DockStyle.Right;
            panel10.Location = new Point(485, 0);
            panel10.Name = "panel10";
            panel10.Size = new Size(266, 45);
            panel10.TabIndex = 0;
            // 
            // listObjectLabel
            // 
            listObjectLabel.AutoSize = true;
            listObjectLabel.Font = new Font("Microsoft Sans Serif", 22.2F, FontStyle.Bold);
            listObjectLabel.Location = new Point(11, 9);
            listObjectLabel.Name = "listObjectLabel";
            listObjectLabel.Size = new Size(187, 36);
            listObjectLabel.TabIndex = 2;
            listObjectLabel.Text = "Liste d'objet";
            // 
            // SearchInput
            // 
            SearchInput.Font = new Font("Microsoft Sans Serif", 10F);
            SearchInput.Location = new Point(99, 11);
            SearchInput.Name = "SearchInput";
            SearchInput.Size = new Size(100, 23);
            SearchInput.TabIndex = 0;
            SearchInput.TextChanged += SearchInput_TextChanged;
            // 
            // searchBtn
            // 
            searchBtn.Location = new Point(205, 10);
            searchBtn.Name = "searchBtn";
            searchBtn.Size = new Size(45, 24);
            searchBtn.TabIndex = 1;
            searchBtn.Text = "Ok";
            searchBtn.UseVisualStyleBackColor = true;
            searchBtn.Click += searchBtn_Click;
            // 
            // ItemListControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Snow;
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(panel4);
            Controls.Add(label1);
            Margin = new Padding(2);
            Name = "ItemListControl";
            Size = new Size(751, 530);
            Load += ItemListControl_Load;
            ((System.ComponentModel.ISupportInitialize)itemData).EndInit();
            panel2.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel5.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }



        #endregion

        private Label label1;
        private DataGridView itemData;
        private Panel panel2;
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;
        private Panel panel6;
        private Button nextBtn;
        private Button prevBtn;
        private Panel panel4;
        private Panel panel8;
        private Panel panel9;
        private Label PageVal;
        private Label labelCurrentPage;
        private Panel panel7;
        private Label TotalPageVal;
        private Label labelTotalPage;
        private Panel panel1;
        private Panel panel5;
        private Button refresh;
        private Panel panel3;
        private Label listObjectLabel;
        private Panel panel10;
        private Button searchBtn;
        private Label label2;
        private TextBox SearchInput;
    }
}
