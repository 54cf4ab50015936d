/*
 * NUnit tests that drive the KB TEXTER main window end to end through its menus and toolbar,
 * checking the text area, font, colours, opacity, clipboard and files afterwards. Each test gets a
 * freshly shown form from the set-up and loses it in the tear-down. Click performs a menu item or
 * button. A polling timer finds the modal dialog the click opens and passes it to a callback. That
 * callback uses Press, Fill, Choose or Swatch, which locate controls inside the dialog through the
 * recursive Find.
 */
namespace WindowsFormsApplication1.Tests
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using NUnit.Framework;

    /// <summary>
    /// Drives Form1 under Mono and Xvfb: clicks its menu items and toolbar buttons, and answers
    /// the modal dialogs they open from a timer, as a user would.
    /// </summary>
    [TestFixture]
    public class Form1Tests
    {
        /// <summary>
        /// Replaced before every test, and mid-test by the exit test, so nothing else should hold
        /// on to an old instance.
        /// </summary>
        private Form1 form;

        private RichTextBox TextArea
        {
            // Looked up by name on every access, searching nested containers; if no such control
            // exists, indexing the empty result throws.
            get { return (RichTextBox) this.form.Controls.Find("richTextBox1", true)[0]; }
        }

        /// <summary>
        /// Runs once before any form exists, because SetCompatibleTextRenderingDefault throws once
        /// a window has been created.
        /// </summary>
        [TestFixtureSetUp]
        public void StartAsProgramMainDoes()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }

        [SetUp]
        public void ShowForm()
        {
            // A new form per test keeps text, colours and opacity from leaking between tests.
            this.form = new Form1();
            this.form.Show();
        }

        [TearDown]
        public void CloseForm()
        {
            this.form.Dispose();
        }

        [Test]
        public void Start_ShowsTitleMenusToolbarTextAreaAndLogo()
        {
            Assert.AreEqual("KB TEXTER", this.form.Text);
            string[] menus = new string[this.form.MainMenuStrip.Items.Count];
            for (int i = 0; i < menus.Length; i++)
            {
                menus[i] = this.form.MainMenuStrip.Items[i].Text;
            }
            // Order matters: the top-level items must appear exactly in this sequence.
            Assert.AreEqual(new string[] { "Soubor", "Úpravy", "Zobrazit", "Nápověda" }, menus);
            foreach (string name in new string[] { "novy", "open", "save", "close", "button1", "richTextBox1", "logo" })
            {
                // The control name is the assertion message, so a failure names the missing or
                // hidden control.
                Assert.IsTrue(this.form.Controls.Find(name, true)[0].Visible, name);
            }
        }

        [Test]
        public void NewDocument_ClearsTheText()
        {
            // Each action is checked once through its menu item and once through its toolbar
            // button, resetting the state before each pass.
            foreach (string item in new string[] { "novýToolStripMenuItem", "novy" })
            {
                this.TextArea.Text = "text";
                // A non-null result proves a message box actually appeared before the text was
                // cleared.
                Assert.IsNotNull(this.Click(item, delegate (Form box) { Press(box, "OK"); }), item);
                Assert.AreEqual("", this.TextArea.Text, item);
            }
        }

        [Test]
        public void Open_LoadsTheTxtFileAsPlainText()
        {
            string path = Path.Combine(Path.GetTempPath(), "kbtexter-open.txt");
            // Written fresh each run, so the test does not depend on leftovers in the temp folder.
            File.WriteAllText(path, "první řádek\ndruhý řádek");
            foreach (string item in new string[] { "otevřítToolStripMenuItem", "open" })
            {
                this.TextArea.Text = "";
                this.Click(item, delegate (Form dialog) { Fill(dialog, path); Press(dialog, "Open"); });
                Assert.AreEqual("první řádek\ndruhý řádek", this.TextArea.Text, item);
            }
        }

        [Test]
        public void Open_Cancelled_LeavesTheText()
        {
            this.TextArea.Text = "text";
            // No dialog is returned, but the timer still answers the file dialog so the click can
            // return.
            this.Click("otevřítToolStripMenuItem", delegate (Form dialog) { Press(dialog, "Cancel"); });
            Assert.AreEqual("text", this.TextArea.Text);
        }

        [Test]
        public void Save_WritesTheTextToTheChosenFile()
        {
            foreach (string item in new string[] { "uložitToolStripMenuItem", "save" })
            {
                // A separate file per item keeps the two passes from reading each other's output.
                string path = Path.Combine(Path.GetTempPath(), "kbtexter-" + item + ".txt");
                // Deleting first means the read below can only succeed on what this click wrote.
                File.Delete(path);
                // ASCII only: Mono's RichTextBox writes plain text as ASCII, so "ž" comes out as "?".
                this.TextArea.Text = "saved text";
                this.Click(item, delegate (Form dialog) { Fill(dialog, path); Press(dialog, "Save"); });
                Assert.AreEqual("saved text", File.ReadAllText(path), item);
            }
        }

        [Test]
        public void Exit_ClosesTheWindowAfterTheMessage()
        {
            foreach (string item in new string[] { "konecToolStripMenuItem", "close" })
            {
                // Exiting disposes the form, so each pass needs a new one; the tear-down then
                // disposes the last.
                this.CloseForm();
                this.ShowForm();
                Assert.IsNotNull(this.Click(item, delegate (Form box) { Press(box, "OK"); }), item);
                Assert.IsTrue(this.form.IsDisposed, item);
            }
        }

        [Test]
        public void Font_GoesOnTheWholeText()
        {
            foreach (string item in new string[] { "výběrFontuToolStripMenuItem", "button1" })
            {
                // Starting from size 8 means a size of 20 afterwards can only come from the
                // dialog.
                this.TextArea.Font = new Font(FontFamily.GenericSansSerif, 8);
                this.Click(item, delegate (Form dialog) { Choose(dialog, "20"); Press(dialog, "OK"); });
                Assert.AreEqual(20f, this.TextArea.Font.Size, item);
            }
        }

        [Test]
        public void Colours_GoOnTheTextAndTheBackground()
        {
            this.Click("výběrBarvyToolStripMenuItem", delegate (Form dialog) { Swatch(dialog, Color.Red); Press(dialog, "OK"); });
            // Compared as ARGB because Color equality also compares names, and a named Red differs
            // from an equal unnamed value.
            Assert.AreEqual(Color.Red.ToArgb(), this.TextArea.ForeColor.ToArgb());
            this.Click("barvaPozadíToolStripMenuItem", delegate (Form dialog) { Swatch(dialog, Color.Yellow); Press(dialog, "OK"); });
            Assert.AreEqual(Color.Yellow.ToArgb(), this.TextArea.BackColor.ToArgb());
        }

        [Test]
        public void Clipboard_CopiesPastesAndCuts()
        {
            this.TextArea.Text = "abc def";
            this.TextArea.Select(0, 3);
            this.Click("kopírovatToolStripMenuItem", null);
            // Position 7 is the end of "abc def", so the paste gives "abc defabc"; then Select(3,
            // 4) takes " def", leaving "abcabc".
            this.TextArea.Select(7, 0);
            this.Click("vložitToolStripMenuItem", null);
            // Mono's RichTextBox pastes its own copy as RTF, which ends the text with a line break.
            StringAssert.StartsWith("abc defabc", this.TextArea.Text);
            this.TextArea.Select(3, 4);
            this.Click("výjmoutToolStripMenuItem", null);
            StringAssert.StartsWith("abcabc", this.TextArea.Text);
            Assert.AreEqual(" def", Clipboard.GetText());
        }

        [Test]
        public void UndoAndRedo_RevertAndRepeatAnEdit()
        {
            this.TextArea.Text = "abc";
            this.TextArea.Select(3, 0);
            // The undo and redo below must act on this insertion.
            this.TextArea.SelectedText = "def";
            this.Click("zpátkyToolStripMenuItem", null);
            Assert.AreEqual("abc", this.TextArea.Text);
            this.Click("vpředToolStripMenuItem", null);
            Assert.AreEqual("abcdef", this.TextArea.Text);
        }

        [Test]
        public void SelectAllAndDeselectAll()
        {
            this.TextArea.Text = "abc def";
            this.Click("vybratVšeToolStripMenuItem", null);
            Assert.AreEqual("abc def", this.TextArea.SelectedText);
            this.Click("odznačitVšeToolStripMenuItem", null);
            Assert.AreEqual(0, this.TextArea.SelectionLength);
        }

        [Test]
        public void TimeAndDate_AreAppendedToTheText()
        {
            this.TextArea.Text = "text ";
            // The time is built before and after the click, so a minute or date change during it
            // still passes.
            string before = "text čas " + DateTime.Now.ToShortTimeString() + " datum " + DateTime.Now.ToShortDateString();
            this.Click("časADatumToolStripMenuItem", null);
            string after = "text čas " + DateTime.Now.ToShortTimeString() + " datum " + DateTime.Now.ToShortDateString();
            Assert.That(this.TextArea.Text, Is.EqualTo(before).Or.EqualTo(after));
        }

        [Test]
        public void TransparentMode_TogglesCheckAndOpacity()
        {
            ToolStripMenuItem item = (ToolStripMenuItem) Item(this.form.MainMenuStrip.Items, "průhlednýMódToolStripMenuItem");
            this.Click(item.Name, null);
            Assert.IsTrue(item.Checked);
            // Opacity is compared within 0.01 rather than exactly.
            Assert.AreEqual(0.5, this.form.Opacity, 0.01);
            this.Click(item.Name, null);
            Assert.IsFalse(item.Checked);
            Assert.AreEqual(1.0, this.form.Opacity, 0.01);
        }

        [Test]
        public void AuthorsAndLogo_ShowAMessage()
        {
            foreach (string item in new string[] { "autořiToolStripMenuItem", "logo" })
            {
                Assert.IsNotNull(this.Click(item, delegate (Form box) { Press(box, "OK"); }), item);
            }
        }

        /// <summary>
        /// Clicks the menu item or button of that name. A timer meanwhile waits for the modal
        /// dialog that the click opens and hands it to answer; returns that dialog, or null.
        /// </summary>
        private Form Click(string name, Action<Form> answer)
        {
            Form dialog = null;
            Timer timer = new Timer();
            // Polls every 100 ms; the timer ticks while the modal dialog runs its own message loop
            // inside PerformClick.
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    // Skips the main form and any hidden form, taking the first other visible one.
                    if (open != this.form && open.Visible)
                    {
                        // Stopped before answering, so a later tick cannot hand over the same
                        // dialog again while the callback runs.
                        timer.Stop();
                        dialog = open;
                        answer(open);
                        // Leaves the loop at once, since answering may close the dialog and change
                        // OpenForms during enumeration.
                        return;
                    }
                }
            };
            // With no callback the timer never starts, so a null answer is never invoked and the
            // method returns null.
            timer.Enabled = answer != null;
            // Menu items are tried first; any other name must be a Button on the form, or the cast
            // or indexing throws.
            ToolStripItem item = Item(this.form.MainMenuStrip.Items, name);
            if (item != null)
            {
                item.PerformClick();
            }
            else
            {
                ((Button) this.form.Controls.Find(name, true)[0]).PerformClick();
            }
            // Reached only after the click handler, and any dialog it showed, has returned.
            timer.Dispose();
            return dialog;
        }

        /// <summary>Finds the menu item of that name, in the submenus too.</summary>
        private static ToolStripItem Item(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                // Depth-first: an item's own name is checked before its drop-down, and non-menu
                // items such as separators are not searched further.
                ToolStripItem found = item.Name == name ? item : (menu == null ? null : Item(menu.DropDownItems, name));
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static T Find<T>(Control parent, Predicate<T> match) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                // A child of the right type that fails the match is still searched, so the first
                // pre-order match is returned; null means none, and callers then fail on
                // dereference.
                T found = (child is T && match((T) child)) ? (T) child : Find(child, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static void Press(Form dialog, string text)
        {
            // Matches the exact caption, such as "OK", "Open", "Save" or "Cancel".
            Find<Button>(dialog, delegate (Button b) { return b.Text == text; }).PerformClick();
        }

        /// <summary>Types the path into the file dialog's "File name" box.</summary>
        private static void Fill(Form dialog, string path)
        {
            // Takes the first editable drop-down combo box found in the dialog.
            Find<ComboBox>(dialog, delegate (ComboBox c) { return c.DropDownStyle == ComboBoxStyle.DropDown; }).Text = path;
        }

        /// <summary>Picks that size in the font dialog's size list.</summary>
        private static void Choose(Form dialog, string size)
        {
            // Contains uses Equals, so only a list holding the string "20" as an item matches.
            Find<ListBox>(dialog, delegate (ListBox l) { return l.Items.Contains(size); }).SelectedItem = size;
        }

        /// <summary>Clicks the colour dialog's basic swatch of that colour.</summary>
        private static void Swatch(Form dialog, Color colour)
        {
            Control swatch = Find<Control>(dialog, delegate (Control c)
            {
                // Finds controls that expose a public InternalColor property, comparing its ARGB
                // with the wanted colour.
                PropertyInfo shown = c.GetType().GetProperty("InternalColor", BindingFlags.Instance | BindingFlags.Public);
                return shown != null && ((Color) shown.GetValue(c, null)).ToArgb() == colour.ToArgb();
            });
            // OnClick is protected, so it is invoked by reflection to raise Click on the swatch.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(swatch, new object[] { EventArgs.Empty });
        }
    }
}
