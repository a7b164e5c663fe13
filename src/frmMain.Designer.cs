namespace IterateFolder {
    partial class frmMain {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnBrowseDir = new System.Windows.Forms.Button();
            this.txtDirectory = new System.Windows.Forms.TextBox();
            this.txtSaveLoc = new System.Windows.Forms.TextBox();
            this.btnBrowseSaveLoc = new System.Windows.Forms.Button();
            this.fdrBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.txtSaveName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnGenerate
            // 
            this.btnGenerate.Enabled = false;
            this.btnGenerate.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(13, 94);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(309, 41);
            this.btnGenerate.TabIndex = 0;
            this.btnGenerate.Text = "Generate Ordered Text File";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnBrowseDir
            // 
            this.btnBrowseDir.Location = new System.Drawing.Point(12, 14);
            this.btnBrowseDir.Name = "btnBrowseDir";
            this.btnBrowseDir.Size = new System.Drawing.Size(27, 22);
            this.btnBrowseDir.TabIndex = 1;
            this.btnBrowseDir.Text = "...";
            this.btnBrowseDir.UseVisualStyleBackColor = true;
            this.btnBrowseDir.Click += new System.EventHandler(this.btnBrowseDir_Click);
            // 
            // txtDirectory
            // 
            this.txtDirectory.BackColor = System.Drawing.Color.White;
            this.txtDirectory.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDirectory.ForeColor = System.Drawing.Color.Red;
            this.txtDirectory.Location = new System.Drawing.Point(37, 15);
            this.txtDirectory.Multiline = true;
            this.txtDirectory.Name = "txtDirectory";
            this.txtDirectory.Size = new System.Drawing.Size(284, 20);
            this.txtDirectory.TabIndex = 2;
            this.txtDirectory.Text = "Please Choose a Directory...";
            this.txtDirectory.Enter += new System.EventHandler(this.txtDirectory_Enter);
            this.txtDirectory.Leave += new System.EventHandler(this.txtDirectory_Leave);
            // 
            // txtSaveLoc
            // 
            this.txtSaveLoc.BackColor = System.Drawing.Color.White;
            this.txtSaveLoc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaveLoc.ForeColor = System.Drawing.Color.Red;
            this.txtSaveLoc.Location = new System.Drawing.Point(37, 42);
            this.txtSaveLoc.Multiline = true;
            this.txtSaveLoc.Name = "txtSaveLoc";
            this.txtSaveLoc.Size = new System.Drawing.Size(284, 20);
            this.txtSaveLoc.TabIndex = 4;
            this.txtSaveLoc.Text = "Please Choose a Save Location...";
            this.txtSaveLoc.Enter += new System.EventHandler(this.txtSaveLoc_Enter);
            this.txtSaveLoc.Leave += new System.EventHandler(this.txtSaveLoc_Leave);
            // 
            // btnBrowseSaveLoc
            // 
            this.btnBrowseSaveLoc.Location = new System.Drawing.Point(12, 41);
            this.btnBrowseSaveLoc.Name = "btnBrowseSaveLoc";
            this.btnBrowseSaveLoc.Size = new System.Drawing.Size(27, 22);
            this.btnBrowseSaveLoc.TabIndex = 3;
            this.btnBrowseSaveLoc.Text = "...";
            this.btnBrowseSaveLoc.UseVisualStyleBackColor = true;
            this.btnBrowseSaveLoc.Click += new System.EventHandler(this.btnBrowseSaveLoc_Click);
            // 
            // txtSaveName
            // 
            this.txtSaveName.BackColor = System.Drawing.Color.White;
            this.txtSaveName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaveName.ForeColor = System.Drawing.Color.Red;
            this.txtSaveName.Location = new System.Drawing.Point(14, 68);
            this.txtSaveName.Multiline = true;
            this.txtSaveName.Name = "txtSaveName";
            this.txtSaveName.Size = new System.Drawing.Size(307, 20);
            this.txtSaveName.TabIndex = 5;
            this.txtSaveName.Text = "Please Choose a File Name to Save As...";
            this.txtSaveName.Enter += new System.EventHandler(this.txtSaveName_Enter);
            this.txtSaveName.Leave += new System.EventHandler(this.txtSaveName_Leave);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 146);
            this.Controls.Add(this.txtSaveName);
            this.Controls.Add(this.txtSaveLoc);
            this.Controls.Add(this.btnBrowseSaveLoc);
            this.Controls.Add(this.txtDirectory);
            this.Controls.Add(this.btnBrowseDir);
            this.Controls.Add(this.btnGenerate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "Folder Iterator: It Iterates Through Folders!";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnBrowseDir;
        private System.Windows.Forms.TextBox txtDirectory;
        private System.Windows.Forms.TextBox txtSaveLoc;
        private System.Windows.Forms.Button btnBrowseSaveLoc;
        private System.Windows.Forms.FolderBrowserDialog fdrBrowser;
        private System.Windows.Forms.TextBox txtSaveName;
    }
}
