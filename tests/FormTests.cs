/*
 * Tests frmMain end to end, with each test getting a fresh form and a fresh random temp folder
 * that Dispose removes. Type moves focus into and out of a box so the form's enter and leave
 * handling runs. Click answers any modal form a button opens from a timer. Tests check box text
 * and colour, whether btnGenerate is enabled, modal captions and the list file written.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IterateFolder.Tests {
    /// <summary>
    /// Drives the real frmMain as a user does: focus moved with ActiveControl, buttons clicked,
    /// and the modal forms they open (message boxes, the folder dialog) answered from a timer.
    /// </summary>
    public class FormTests : IDisposable {
        private readonly frmMain form = new frmMain();
        /// <summary>
        /// xUnit builds one instance per test, so each test gets its own folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        public FormTests() {
            Directory.CreateDirectory(root);
            form.Show();
        }

        public void Dispose() {
            form.Close();
            Directory.Delete(root, true);
        }

        private TextBox Box(string name) {
            return (TextBox)form.Controls[name];
        }

        /// <summary>
        /// Moving focus to btnBrowseDir afterwards runs the leave handling that the tests expect to
        /// restore placeholders, append .txt and update btnGenerate.
        /// </summary>
        private void Type(string box, string text) {
            form.ActiveControl = Box(box);
            Box(box).Text = text;
            form.ActiveControl = form.Controls["btnBrowseDir"];
        }

        /// <summary>
        /// Clicks the button and hands the first modal form it opens to answer (or closes it);
        /// returns that form's caption, or null when none opened.
        /// </summary>
        private string Click(string button, Action<Form> answer = null) {
            string caption = null;
            // PerformClick does not return until a modal it opens closes, so ticks come from that
            // form's message loop; if no modal opens, the timer is disposed before any tick and
            // caption stays null.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) => {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (modal == null) {
                    return;
                }
                // Stopping first keeps a later tick from handing the same closing form to answer
                // again.
                timer.Stop();
                caption = modal.Text;
                (answer ?? (f => f.Close()))(modal);
            };
            timer.Start();
            ((Button)form.Controls[button]).PerformClick();
            timer.Dispose();
            return caption;
        }

        /// <summary>
        /// Answers the folder dialog with one of its buttons, after choosing the first folder
        /// under Desktop, the home folder, when pickHome is set.
        /// </summary>
        private static Action<Form> Press(string text, bool pickHome = false) {
            return dialog => {
                // Single throws, failing the test, unless there is exactly one tree view and one
                // button with that text.
                TreeView tree = dialog.Controls.OfType<TreeView>().Single();
                if (pickHome) {
                    tree.SelectedNode = tree.Nodes[0].Nodes[0];
                }
                dialog.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
            };
        }

        private void AssertBox(string name, string text, Color color) {
            Assert.Equal(text, Box(name).Text);
            Assert.Equal(color, Box(name).ForeColor);
        }

        /// <summary>
        /// Entering the box clears its placeholder; leaving it empty brings the placeholder back.
        /// </summary>
        private void AssertPlaceholderClearedAndBack(string box, string placeholder) {
            form.ActiveControl = Box(box);
            AssertBox(box, "", Color.Black);
            form.ActiveControl = form.Controls["btnBrowseDir"];
            AssertBox(box, placeholder, Color.Red);
        }

        [Fact]
        public void Start_ShowsRedPlaceholdersWithGenerateDisabled() {
            AssertBox("txtDirectory", "Please Choose a Directory...", Color.Red);
            AssertBox("txtSaveLoc", "Please Choose a Save Location...", Color.Red);
            AssertBox("txtSaveName", "Please Choose a File Name to Save As...", Color.Red);
            Assert.False(form.Controls["btnGenerate"].Enabled);
        }

        [Fact]
        public void Browse_PutsTheChosenFolderInItsBox() {
            // Only the directory is set here, so Generate stays disabled.
            Assert.Equal("Browse For Folder", Click("btnBrowseDir", Press("OK", true)));
            AssertBox("txtDirectory", home, Color.Black);
            Assert.False(form.Controls["btnGenerate"].Enabled);

            Click("btnBrowseDir", Press("Cancel"));
            AssertBox("txtDirectory", home, Color.Black);

            Assert.Equal("Browse For Folder", Click("btnBrowseSaveLoc", Press("OK", true)));
            AssertBox("txtSaveLoc", home, Color.Black);
            Assert.True(form.Controls["btnGenerate"].Enabled);

            // OK with no node selected is expected to reset the box to its placeholder, disabling
            // Generate again.
            Click("btnBrowseDir", Press("OK"));
            AssertBox("txtDirectory", "Please Choose a Directory...", Color.Red);
            Assert.False(form.Controls["btnGenerate"].Enabled);
        }

        [Fact]
        public void TypeFolders_GenerateEnabledOnlyWhenBothHoldAPath() {
            AssertPlaceholderClearedAndBack("txtDirectory", "Please Choose a Directory...");

            Type("txtDirectory", root);
            Assert.False(form.Controls["btnGenerate"].Enabled);
            Type("txtSaveLoc", root);
            AssertBox("txtSaveLoc", root, Color.Black);
            Assert.True(form.Controls["btnGenerate"].Enabled);

            // Clearing a box brings its placeholder back, and the placeholder does not count as a
            // path.
            Type("txtSaveLoc", "");
            AssertBox("txtSaveLoc", "Please Choose a Save Location...", Color.Red);
            Assert.False(form.Controls["btnGenerate"].Enabled);
        }

        [Fact]
        public void NameFile_PlaceholderComesBackAndTxtIsAppendedOnce() {
            AssertPlaceholderClearedAndBack("txtSaveName", "Please Choose a File Name to Save As...");

            // A name without .txt gets it appended on leaving; one already ending in .txt is kept
            // as typed.
            Type("txtSaveName", "list");
            AssertBox("txtSaveName", "list.txt", Color.Black);
            Type("txtSaveName", "names.txt");
            Assert.Equal("names.txt", Box("txtSaveName").Text);
        }

        [Fact]
        public void Generate_WritesTheNamesWithoutTheirLastExtension() {
            string folder = Directory.CreateDirectory(Path.Combine(root, "in")).FullName;
            // Only the last extension is dropped: a.tar.gz gives a.tar, README stays, .gitignore
            // gives an empty line, b.txt gives b; the subfolder's c.txt is not expected.
            foreach (string name in new[] { "a.tar.gz", "README", ".gitignore", "b.txt" }) {
                File.WriteAllText(Path.Combine(folder, name), "x");
            }
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "sub", "c.txt"), "x");
            // out/new does not exist yet; Generate is expected to create it.
            string saveLoc = Path.Combine(root, "out", "new");

            Type("txtDirectory", folder);
            Type("txtSaveLoc", saveLoc);
            Type("txtSaveName", "list");
            Assert.Null(Click("btnGenerate"));

            string written = File.ReadAllText(Path.Combine(saveLoc, "list.txt"));
            Assert.EndsWith(Environment.NewLine, written);
            // Every name, the last one included, ends with a newline, so the final one is cut
            // before splitting.
            string[] lines = written.Substring(0, written.Length - Environment.NewLine.Length)
                .Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            // Ordinal sorting puts the empty line first, then README before a.tar, since uppercase
            // R sorts below lowercase a.
            Assert.Equal(new[] { "", "README", "a.tar", "b" }, lines.OrderBy(l => l, StringComparer.Ordinal));

            // root/out holds only the folder new, so no names are listed and the file is empty.
            Type("txtDirectory", Path.Combine(root, "out"));
            Type("txtSaveName", "empty");
            Assert.Null(Click("btnGenerate"));
            Assert.Equal("", File.ReadAllText(Path.Combine(saveLoc, "empty.txt")));
        }

        [Fact]
        public void Generate_RefusesBadInputAndWritesNothing() {
            string missing = Path.Combine(root, "missing");
            Type("txtDirectory", missing);
            Type("txtSaveLoc", Path.Combine(root, "missing too"));
            Type("txtSaveName", "list");
            Assert.Equal("Error: Invalid Directories", Click("btnGenerate"));

            Type("txtSaveLoc", root);
            Assert.Equal("Error: Invalid Directory", Click("btnGenerate"));

            Type("txtDirectory", root);
            // An empty name falls back to the placeholder, which counts as no name, and this error
            // still wins when the save location is missing.
            Type("txtSaveName", "");
            Assert.Equal("Error: No Save Name chosen!", Click("btnGenerate"));
            Type("txtSaveLoc", missing);
            Assert.Equal("Error: No Save Name chosen!", Click("btnGenerate"));
            Assert.Empty(Directory.GetFileSystemEntries(root));

            // A file at the save location path is not a folder, so it is rejected.
            File.WriteAllText(missing, "x");
            Type("txtSaveName", "list");
            Assert.Equal("Error: Invalid Save Location", Click("btnGenerate"));
            // A folder named list.txt blocks writing the file, which gives the generic error
            // caption.
            Directory.CreateDirectory(Path.Combine(root, "list.txt"));
            Type("txtSaveLoc", root);
            Assert.Equal("Unexpected Error", Click("btnGenerate"));
        }
    }
}
