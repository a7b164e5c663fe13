/*
 * Writes the names of the files in a chosen folder, each without its extension and one per line,
 * into a text file in a chosen save folder. Three text boxes start with red placeholder text.
 * Their Enter and Leave handlers clear or restore that text and recolor it. CheckTextBoxes then
 * enables the generate button once the directory and save location hold real values.
 * btnGenerate_Click validates the inputs, creates a missing save folder and hands off to
 * createFile, which reads the text boxes directly.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace IterateFolder {
    public partial class frmMain : Form {
        public frmMain() {
            InitializeComponent();
        }

        /// <summary>
        /// Placeholder texts that match the designer's initial Text values, so a box still showing
        /// one counts as unfilled.
        /// </summary>
        private string strDirectoryText;
        private string strSaveLocText;
        private string strSaveNameText;

        private void frmMain_Load(object sender, EventArgs e) {
            strDirectoryText = "Please Choose a Directory...";
            strSaveLocText = "Please Choose a Save Location...";
            strSaveNameText = "Please Choose a File Name to Save As...";
        }

        /// <summary>
        /// Only the directory and save location are checked here; the save name is validated later
        /// in btnGenerate_Click. For example, a directory of "C:\Data" with the save location still
        /// on its placeholder leaves the button disabled.
        /// </summary>
        private void CheckTextBoxes() {
            bool folderMissing = txtDirectory.Text == string.Empty || txtSaveLoc.Text == string.Empty ||
                                 txtDirectory.Text == strDirectoryText || txtSaveLoc.Text == strSaveLocText;

            if (folderMissing) {
                btnGenerate.Enabled = false;
            } else {
                btnGenerate.Enabled = true;
            }
        }

        /// <summary>
        /// Clears only the placeholder, so a value the user already entered is kept when the box
        /// regains focus.
        /// </summary>
        private void txtEnter(TextBox textbox, string strDefaultText) {
            if (textbox.Text == strDefaultText) {
                textbox.Text = "";
                textbox.ForeColor = Color.Black;
            }

            CheckTextBoxes();
        }

        /// <summary>
        /// An emptied box gets its red placeholder back, which CheckTextBoxes then treats as
        /// missing.
        /// </summary>
        private void txtLeave(TextBox textbox, string strDefaultText) {
            if (textbox.Text == string.Empty) {
                textbox.Text = strDefaultText;
                textbox.ForeColor = Color.Red;
            }
            CheckTextBoxes();
        }

        /// <summary>
        /// The one dialog is shared by both browse buttons. Cancel leaves the box unchanged, and
        /// Reset clears the previous selection before the next use.
        /// </summary>
        private void OpenBrowserDialog(TextBox textBox, string defaultText) {
            if (fdrBrowser.ShowDialog() == DialogResult.OK) {
                string path = fdrBrowser.SelectedPath;
                if (path != string.Empty) {
                    textBox.ForeColor = Color.Black;
                    textBox.Text = path;
                } else {
                    textBox.ForeColor = Color.Red;
                    textBox.Text = defaultText;
                }
                    
            }
            CheckTextBoxes();
            fdrBrowser.Reset();
        }

        /// <summary>
        /// Lists only the folder's top-level files and cuts each name at its last dot.
        /// "report.final.txt" gives "report.final", "README" (LastIndexOf returns -1) stays whole,
        /// and ".gitignore" gives an empty line.
        /// </summary>
        private void createFile() {
            try {
                DirectoryInfo thisFolder = new DirectoryInfo(txtDirectory.Text);
                FileInfo[] files = thisFolder.GetFiles("*.*");

                string strFileContents = "";
                foreach (FileInfo file in files) {
                    int index = file.Name.LastIndexOf(".");
                    if (index < 0) {
                        index = file.Name.Length;
                    }
                    strFileContents += file.Name.Substring(0, index) + Environment.NewLine;
                }

                // For example, "C:\Out" and "list.txt" combine to "C:\Out\list.txt"; the
                // StreamWriter replaces any existing file at that path.
                string strSavePathLoc = Path.Combine(txtSaveLoc.Text, txtSaveName.Text);
                using (TextWriter twSave = new StreamWriter(strSavePathLoc)) {
                    if (!File.Exists(strSavePathLoc)) {
                        File.Create(strSavePathLoc);
                    }
                    twSave.Write(strFileContents);
                    twSave.Close();
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) {
                // Only IO and access errors are caught here and shown with the full exception
                // text; any other exception propagates to the caller.
                MessageBox.Show("Error:" + e, "Unexpected Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } 
        }

        private void btnBrowseDir_Click(object sender, EventArgs e) {
            OpenBrowserDialog(txtDirectory, strDirectoryText);
        }

        private void btnBrowseSaveLoc_Click(object sender, EventArgs e) {
            OpenBrowserDialog(txtSaveLoc, strSaveLocText);
        }

        /// <summary>
        /// Unlike txtEnter, this sets the color to black in every case and does not call
        /// CheckTextBoxes.
        /// </summary>
        private void txtSaveName_Enter(object sender, EventArgs e)
        {
            if (txtSaveName.Text == strSaveNameText)
            {
                txtSaveName.Text = "";
            }
            txtSaveName.ForeColor = Color.Black;
        }

        private void txtSaveName_Leave(object sender, EventArgs e)
        {
            if (txtSaveName.Text == string.Empty)
            {
                txtSaveName.Text = strSaveNameText;
                txtSaveName.ForeColor = Color.Red;
            }
            else
            {
                // The check is case-sensitive, so "list.TXT" becomes "list.TXT.txt".
                if (!txtSaveName.Text.EndsWith(".txt"))
                {
                    txtSaveName.Text += ".txt";
                }
            }
        }

        private void txtDirectory_Enter(object sender, EventArgs e) {
            txtEnter(txtDirectory, strDirectoryText);
        }

        private void txtDirectory_Leave(object sender, EventArgs e) {
            txtLeave(txtDirectory, strDirectoryText);
        }

        private void txtSaveLoc_Enter(object sender, EventArgs e) {
            txtEnter(txtSaveLoc, strSaveLocText);
        }

        private void txtSaveLoc_Leave(object sender, EventArgs e) {
            txtLeave(txtSaveLoc, strSaveLocText);
        }

        /// <summary>
        /// Checks run in this order: both folders missing, then the source folder missing, then no
        /// save name. The first failing check shows its message and returns.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e) {
            if (!Directory.Exists(txtDirectory.Text) && !Directory.Exists(txtSaveLoc.Text)) {
                MessageBox.Show("Both Directory & Save Location do not exist, please choose valid locations!", "Error: Invalid Directories", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } 
            
            if (!Directory.Exists(txtDirectory.Text)) {
                MessageBox.Show("Chosen Directory doesn't exist, choose another!", "Error: Invalid Directory", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } 
            
            if (txtSaveName.Text == string.Empty || txtSaveName.Text == strSaveNameText)
            {
                MessageBox.Show("No save name chosen, go back and enter one!", "Error: No Save Name chosen!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A missing save folder, along with any missing parent folders, is created before the
            // file is written; IO and access errors from this step are shown in the message box.
            if (!Directory.Exists(txtSaveLoc.Text)) {
                try {
                    Directory.CreateDirectory(txtSaveLoc.Text);
                    createFile();
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException) {
                    MessageBox.Show("Location: '" + ex + "' is not a valid", "Error: Invalid Save Location", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } 
            
            else {
                createFile();
            }
        }
    }
}
