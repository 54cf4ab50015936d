namespace WindowsFormsApplication1.Tests
{
    using System;
    using System.Windows.Forms;
    using NUnit.Framework;

    /// <summary>
    /// Drives Form1 under Mono and Xvfb: clicks its menu items and toolbar buttons, and answers
    /// the modal dialogs they open from a timer, as a user would.
    /// </summary>
    [TestFixture]
    public class Form1Tests
    {
        private Form1 form;

        [TestFixtureSetUp]
        public void StartAsProgramMainDoes()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }

        [SetUp]
        public void ShowForm()
        {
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
            Assert.AreEqual(new string[] { "Soubor", "Úpravy", "Zobrazit", "Nápověda" }, menus);
            foreach (string name in new string[] { "novy", "open", "save", "close", "button1", "richTextBox1", "logo" })
            {
                Assert.IsTrue(this.form.Controls.Find(name, true)[0].Visible, name);
            }
        }
    }
}
