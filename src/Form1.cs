/*
 * A single-window plain-text editor on Windows Forms in which every menu item and toolbar button
 * is wired in InitializeComponent to a handler that acts on one RichTextBox. File handlers move
 * text between that box and .txt files through open and save dialogs. Edit handlers call the box's
 * own clipboard, selection and undo methods, and format handlers replace the whole box's font or
 * colours. The form's opacity follows the check mark on one menu item, which the Load handler
 * resets. Four toolbar buttons run the same code as a menu handler, so a change to one needs the
 * same change to its pair.
 */
namespace WindowsFormsApplication1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Security.Permissions;
    using System.Windows.Forms;

    public class Form1 : Form
    {
        private ColorDialog colorDialog1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem souborToolStripMenuItem;
        private ToolStripMenuItem novýToolStripMenuItem;
        private ToolStripMenuItem otevřítToolStripMenuItem;
        private ToolStripMenuItem uložitToolStripMenuItem;
        private ToolStripMenuItem konecToolStripMenuItem;
        private ToolStripMenuItem úpravyToolStripMenuItem;
        private ToolStripMenuItem výběrFontuToolStripMenuItem;
        private ToolStripMenuItem výběrBarvyToolStripMenuItem;
        private ToolStripMenuItem zobrazitToolStripMenuItem;
        private ToolStripMenuItem průhlednýMódToolStripMenuItem;
        private ToolStripMenuItem nápovědaToolStripMenuItem;
        private ToolStripMenuItem autořiToolStripMenuItem;
        /// <summary>
        /// The only document: every file, edit and format handler reads or writes this control, and
        /// anchoring on all four sides makes it follow the form's size.
        /// </summary>
        private RichTextBox richTextBox1;
        private Panel panel1;
        private Button novy;
        private ToolStripMenuItem barvaPozadíToolStripMenuItem;
        private Button open;
        private Button save;
        private Button close;
        private Panel panel2;
        private Button logo;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem doTextuToolStripMenuItem;
        private ToolStripMenuItem časADatumToolStripMenuItem;
        private ToolStripMenuItem kopírovatToolStripMenuItem;
        private ToolStripMenuItem vložitToolStripMenuItem;
        private ToolStripMenuItem výjmoutToolStripMenuItem;
        private ToolStripMenuItem zpátkyToolStripMenuItem;
        private ToolStripMenuItem vpředToolStripMenuItem;
        private ToolStripMenuItem vybratVšeToolStripMenuItem;
        private ToolStripMenuItem odznačitVšeToolStripMenuItem;
        private Button button1;
        /// <summary>
        /// Dispose checks it for null before disposing it.
        /// </summary>
        private IContainer components = null;

        public Form1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The container is disposed only on an explicit dispose and only when it exists;
        /// base.Dispose runs in both cases so the form and its child controls are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows a fixed credits message and changes no state.
        /// </summary>
        private void autořiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Autoři:Novák Petr(Pepa)ICQ : 100000001 - grafika , Dvořák Karel (Kája) ICQ : 100000002 - Vše kromě grafiky");
        }

        /// <summary>
        /// Changes only the editing area's background, not the form's. FullOpen opens the dialog
        /// with the custom-colour section expanded, and the dialog does not start on the current
        /// background. Cancel leaves the colour unchanged.
        /// </summary>
        private void barvaPozadíToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.FullOpen = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.richTextBox1.BackColor = dialog.Color;
            }
        }

        /// <summary>
        /// Same code as výběrFontuToolStripMenuItem_Click. Setting Font on the control restyles all
        /// of the text at once.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FontDialog fdlg = new FontDialog();
            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                this.richTextBox1.Font = fdlg.Font;
            }
        }

        private void časADatumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Always appends at the end, whatever the caret position, with no separator before
            // "čas ". The time and date use the current culture's short formats.
            // Assigning Text replaces the whole content, so the caret moves to the start.
            this.richTextBox1.Text = this.richTextBox1.Text + "čas " + DateTime.Now.ToShortTimeString() + " datum " + DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// MessageBox.Show blocks until it is dismissed, so the form closes only afterwards;
        /// because Program runs this form through Application.Run, closing it ends the application.
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Zavřeno....");
            base.Close();
        }

        /// <summary>
        /// Keeps the check mark in step with the form's starting full opacity, which
        /// průhlednýMódToolStripMenuItem_Click relies on to toggle correctly.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.průhlednýMódToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Creates the menus, the toolbar panel, the editor and the logo panel, and hooks each
        /// Click to its handler. Layout is suspended while properties are set and resumed at the
        /// end. Button images and the icon are loaded by literal resource keys that match the
        /// control names. The maximum and minimum sizes differ by one pixel each way, which holds
        /// the window at an almost fixed size.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new MenuStrip();
            this.souborToolStripMenuItem = new ToolStripMenuItem();
            this.novýToolStripMenuItem = new ToolStripMenuItem();
            this.otevřítToolStripMenuItem = new ToolStripMenuItem();
            this.uložitToolStripMenuItem = new ToolStripMenuItem();
            this.konecToolStripMenuItem = new ToolStripMenuItem();
            this.úpravyToolStripMenuItem = new ToolStripMenuItem();
            this.výběrFontuToolStripMenuItem = new ToolStripMenuItem();
            this.výběrBarvyToolStripMenuItem = new ToolStripMenuItem();
            this.barvaPozadíToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.kopírovatToolStripMenuItem = new ToolStripMenuItem();
            this.vložitToolStripMenuItem = new ToolStripMenuItem();
            this.výjmoutToolStripMenuItem = new ToolStripMenuItem();
            this.zpátkyToolStripMenuItem = new ToolStripMenuItem();
            this.vpředToolStripMenuItem = new ToolStripMenuItem();
            this.vybratVšeToolStripMenuItem = new ToolStripMenuItem();
            this.odznačitVšeToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.doTextuToolStripMenuItem = new ToolStripMenuItem();
            this.časADatumToolStripMenuItem = new ToolStripMenuItem();
            this.zobrazitToolStripMenuItem = new ToolStripMenuItem();
            this.průhlednýMódToolStripMenuItem = new ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new ToolStripMenuItem();
            this.autořiToolStripMenuItem = new ToolStripMenuItem();
            this.richTextBox1 = new RichTextBox();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.close = new Button();
            this.save = new Button();
            this.open = new Button();
            this.novy = new Button();
            this.panel2 = new Panel();
            this.logo = new Button();
            this.colorDialog1 = new ColorDialog();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.souborToolStripMenuItem, this.úpravyToolStripMenuItem, this.zobrazitToolStripMenuItem, this.nápovědaToolStripMenuItem });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = ToolStripRenderMode.System;
            this.menuStrip1.Size = new Size(0x315, 0x18);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.souborToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.novýToolStripMenuItem, this.otevřítToolStripMenuItem, this.uložitToolStripMenuItem, this.konecToolStripMenuItem });
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.Size = new Size(0x35, 20);
            this.souborToolStripMenuItem.Text = "Soubor";
            this.souborToolStripMenuItem.Click += new EventHandler(this.souborToolStripMenuItem_Click);
            this.novýToolStripMenuItem.Name = "novýToolStripMenuItem";
            this.novýToolStripMenuItem.Size = new Size(0x77, 0x16);
            this.novýToolStripMenuItem.Text = "Nový";
            this.novýToolStripMenuItem.Click += new EventHandler(this.novýToolStripMenuItem_Click);
            this.otevřítToolStripMenuItem.Name = "otevřítToolStripMenuItem";
            this.otevřítToolStripMenuItem.Size = new Size(0x77, 0x16);
            this.otevřítToolStripMenuItem.Text = "Otevřít";
            this.otevřítToolStripMenuItem.Click += new EventHandler(this.otevřítToolStripMenuItem_Click);
            this.uložitToolStripMenuItem.Name = "uložitToolStripMenuItem";
            this.uložitToolStripMenuItem.Size = new Size(0x77, 0x16);
            this.uložitToolStripMenuItem.Text = "Uložit";
            this.uložitToolStripMenuItem.Click += new EventHandler(this.uložitToolStripMenuItem_Click);
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            this.konecToolStripMenuItem.Size = new Size(0x77, 0x16);
            this.konecToolStripMenuItem.Text = "Konec";
            this.konecToolStripMenuItem.Click += new EventHandler(this.konecToolStripMenuItem_Click);
            this.úpravyToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 
                this.výběrFontuToolStripMenuItem, this.výběrBarvyToolStripMenuItem, this.barvaPozadíToolStripMenuItem, this.toolStripSeparator1, this.kopírovatToolStripMenuItem, this.vložitToolStripMenuItem, this.výjmoutToolStripMenuItem, this.zpátkyToolStripMenuItem, this.vpředToolStripMenuItem, this.vybratVšeToolStripMenuItem, 
                this.odznačitVšeToolStripMenuItem, this.toolStripSeparator2, this.doTextuToolStripMenuItem
             });
            this.úpravyToolStripMenuItem.Name = "úpravyToolStripMenuItem";
            this.úpravyToolStripMenuItem.Size = new Size(0x36, 20);
            this.úpravyToolStripMenuItem.Text = "Úpravy";
            this.výběrFontuToolStripMenuItem.Name = "výběrFontuToolStripMenuItem";
            this.výběrFontuToolStripMenuItem.Size = new Size(0x93, 0x16);
            this.výběrFontuToolStripMenuItem.Text = "Výběr fontu";
            this.výběrFontuToolStripMenuItem.Click += new EventHandler(this.výběrFontuToolStripMenuItem_Click);
            this.výběrBarvyToolStripMenuItem.Name = "výběrBarvyToolStripMenuItem";
            this.výběrBarvyToolStripMenuItem.Size = new Size(0x93, 0x16);
            this.výběrBarvyToolStripMenuItem.Text = "Výběr barvy";
            this.výběrBarvyToolStripMenuItem.Click += new EventHandler(this.výběrBarvyToolStripMenuItem_Click);
            this.barvaPozadíToolStripMenuItem.Name = "barvaPozadíToolStripMenuItem";
            this.barvaPozadíToolStripMenuItem.Size = new Size(0x93, 0x16);
            this.barvaPozadíToolStripMenuItem.Text = "Barva pozadí";
            this.barvaPozadíToolStripMenuItem.Click += new EventHandler(this.barvaPozadíToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(0x90, 6);
            this.kopírovatToolStripMenuItem.Name = "kopírovatToolStripMenuItem";
            this.kopírovatToolStripMenuItem.Size = new Size(0x93, 0x16);
            this.kopírovatToolStripMenuItem.Text = "Kopírovat";
            this.kopírovatToolStripMenuItem.Click += new EventHandler(this.kopírovatToolStripMenuItem_Click);
            this.vložitToolStripMenuItem.Name = "vložitToolStripMenuItem";
            this.vložitToolStripMenuItem.Size = new Size(0x93, 0x16);
            this.vložitToolStripMenuItem.Text = "Vložit";
            this.vložitToolStripMenuItem.Click += new EventHandler(this.vložitToolStripMenuItem_Click);
            this.výjmoutToolStripMenuItem.Name = "výjmoutToolStripMenuItem";
            this.výjmoutToolStripMenuItem.Size = new Size(0x93, 0x16);
            this.výjmoutToolStripMenuItem.Text = "Vyjmout";
            this.výjmoutToolStripMenuItem.Click += new EventHandler(this.výjmoutToolStripMenuItem_Click);
            this.zpátkyToolStripMenuItem.Name = "zpátkyToolStripMenuItem";
            this.zpátkyToolStripMenuItem.Size = new Size(0x93, 0x16);
            this.zpátkyToolStripMenuItem.Text = "Zpátky";
            this.zpátkyToolStripMenuItem.Click += new EventHandler(this.zpátkyToolStripMenuItem_Click);
            this.vpředToolStripMenuItem.Name = "vpředToolStripMenuItem";
            this.vpředToolStripMenuItem.Size = new Size(0x93, 0x16);
            this.vpředToolStripMenuItem.Text = "Vpřed";
            this.vpředToolStripMenuItem.Click += new EventHandler(this.vpředToolStripMenuItem_Click);
            this.vybratVšeToolStripMenuItem.Name = "vybratVšeToolStripMenuItem";
            this.vybratVšeToolStripMenuItem.Size = new Size(0x93, 0x16);
            this.vybratVšeToolStripMenuItem.Text = "Označit vše";
            this.vybratVšeToolStripMenuItem.Click += new EventHandler(this.vybratVšeToolStripMenuItem_Click);
            this.odznačitVšeToolStripMenuItem.Name = "odznačitVšeToolStripMenuItem";
            this.odznačitVšeToolStripMenuItem.Size = new Size(0x93, 0x16);
            this.odznačitVšeToolStripMenuItem.Text = "Odznačit vše";
            this.odznačitVšeToolStripMenuItem.Click += new EventHandler(this.odznačitVšeToolStripMenuItem_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(0x90, 6);
            this.doTextuToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.časADatumToolStripMenuItem });
            this.doTextuToolStripMenuItem.Name = "doTextuToolStripMenuItem";
            this.doTextuToolStripMenuItem.Size = new Size(0x93, 0x16);
            this.doTextuToolStripMenuItem.Text = "do textu";
            this.časADatumToolStripMenuItem.Name = "časADatumToolStripMenuItem";
            this.časADatumToolStripMenuItem.Size = new Size(0x91, 0x16);
            this.časADatumToolStripMenuItem.Text = "Čas a datum";
            this.časADatumToolStripMenuItem.Click += new EventHandler(this.časADatumToolStripMenuItem_Click);
            this.zobrazitToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.průhlednýMódToolStripMenuItem });
            this.zobrazitToolStripMenuItem.Name = "zobrazitToolStripMenuItem";
            this.zobrazitToolStripMenuItem.Size = new Size(0x3a, 20);
            this.zobrazitToolStripMenuItem.Text = "Zobrazit";
            this.průhlednýMódToolStripMenuItem.Name = "průhlednýMódToolStripMenuItem";
            this.průhlednýMódToolStripMenuItem.Size = new Size(0x9c, 0x16);
            this.průhlednýMódToolStripMenuItem.Text = "Průhledný mód";
            this.průhlednýMódToolStripMenuItem.Click += new EventHandler(this.průhlednýMódToolStripMenuItem_Click);
            this.nápovědaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.autořiToolStripMenuItem });
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new Size(0x44, 20);
            this.nápovědaToolStripMenuItem.Text = "Nápověda";
            this.autořiToolStripMenuItem.Name = "autořiToolStripMenuItem";
            this.autořiToolStripMenuItem.Size = new Size(0x98, 0x16);
            this.autořiToolStripMenuItem.Text = "Autoři";
            this.autořiToolStripMenuItem.Click += new EventHandler(this.autořiToolStripMenuItem_Click);
            this.richTextBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.richTextBox1.Location = new Point(0, 0x40);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(0x29f, 0x256);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            this.panel1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.panel1.BackColor = SystemColors.ActiveBorder;
            this.panel1.Controls.AddRange(new Control[] { this.button1, this.close, this.save, this.open, this.novy });
            this.panel1.Location = new Point(0, 0x1a);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0xd5, 0x20);
            this.panel1.TabIndex = 2;
            this.button1.BackgroundImage = (Image) resources.GetObject("button1.BackgroundImage");
            this.button1.Location = new Point(0x73, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x20, 0x20);
            this.button1.TabIndex = 4;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.close.BackgroundImage = (Image) resources.GetObject("close.BackgroundImage");
            this.close.Location = new Point(0x99, 0);
            this.close.Name = "close";
            this.close.Size = new Size(0x20, 0x20);
            this.close.TabIndex = 3;
            this.close.UseVisualStyleBackColor = true;
            this.close.Click += new EventHandler(this.close_Click);
            this.save.BackgroundImage = (Image) resources.GetObject("save.BackgroundImage");
            this.save.Location = new Point(0x4d, 0);
            this.save.Name = "save";
            this.save.Size = new Size(0x20, 0x20);
            this.save.TabIndex = 2;
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new EventHandler(this.save_Click);
            this.open.BackgroundImage = (Image) resources.GetObject("open.BackgroundImage");
            this.open.Location = new Point(0x27, 1);
            this.open.Name = "open";
            this.open.Size = new Size(0x20, 0x20);
            this.open.TabIndex = 1;
            this.open.UseVisualStyleBackColor = true;
            this.open.Click += new EventHandler(this.open_Click);
            this.novy.BackgroundImage = (Image) resources.GetObject("novy.BackgroundImage");
            this.novy.Location = new Point(1, 1);
            this.novy.Name = "novy";
            this.novy.Size = new Size(0x20, 0x20);
            this.novy.TabIndex = 0;
            this.novy.UseVisualStyleBackColor = true;
            this.novy.Click += new EventHandler(this.novy_Click);
            this.panel2.Controls.Add(this.logo);
            this.panel2.Location = new Point(0x295, 0x40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x80, 0x80);
            this.panel2.TabIndex = 4;
            this.logo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.logo.BackgroundImage = (Image) resources.GetObject("logo.BackgroundImage");
            this.logo.Location = new Point(0, 0);
            this.logo.Name = "logo";
            this.logo.Size = new Size(0x80, 0x80);
            this.logo.TabIndex = 0;
            this.logo.UseVisualStyleBackColor = true;
            this.logo.Click += new EventHandler(this.logo_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x315, 0x28f);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.richTextBox1);
            base.Controls.Add(this.menuStrip1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MainMenuStrip = this.menuStrip1;
            base.MaximumSize = new Size(0x31e, 0x2b2);
            base.MinimumSize = new Size(0x31d, 0x2b1);
            base.Name = "Form1";
            this.Text = "KB TEXTER";
            base.Load += new EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void kopírovatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBox1.Copy();
        }

        /// <summary>
        /// Menu counterpart of close_Click; only the message text differs.
        /// </summary>
        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Zavřeno...");
            base.Close();
        }

        /// <summary>
        /// Only shows a fixed message; nothing is opened.
        /// </summary>
        private void logo_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Promiňte,ale webová stránka ve výstavbě.Až bude aktivní,stáhněte si verzi ve které bude HL stránka už na načtení připravená.Děkujeme.");
        }

        /// <summary>
        /// Clears all text and then confirms; same code as novýToolStripMenuItem_Click.
        /// </summary>
        private void novy_Click(object sender, EventArgs e)
        {
            this.richTextBox1.Text = "";
            MessageBox.Show("vytvořeno...");
        }

        private void novýToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBox1.Text = "";
            MessageBox.Show("vytvořeno...");
        }

        /// <summary>
        /// Clears the selection only; the text stays.
        /// </summary>
        private void odznačitVšeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBox1.DeselectAll();
        }

        /// <summary>
        /// The filter limits the dialog to *.txt files. LoadFile with PlainText replaces the whole
        /// content with the file's text. Font and colours stay as they were, because they are set
        /// on the control. Read errors are not caught here. Same code as
        /// otevřítToolStripMenuItem_Click.
        /// </summary>
        private void open_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Textový dokument (.txt)|*.txt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.richTextBox1.LoadFile(dialog.FileName, RichTextBoxStreamType.PlainText);
            }
        }

        private void otevřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Textový dokument (.txt)|*.txt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.richTextBox1.LoadFile(dialog.FileName, RichTextBoxStreamType.PlainText);
            }
        }

        /// <summary>
        /// Checked is the only toggle state: checked means half opacity (0.5), unchecked means full
        /// (1.0). For example, the first click after load finds false, then sets true and 0.5; the
        /// next click restores 1.0.
        /// </summary>
        private void průhlednýMódToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.průhlednýMódToolStripMenuItem.Checked)
            {
                this.průhlednýMódToolStripMenuItem.Checked = false;
                base.Opacity = 1.0;
            }
            else
            {
                this.průhlednýMódToolStripMenuItem.Checked = true;
                base.Opacity = 0.5;
            }
        }

        /// <summary>
        /// PlainText writes only the characters, so font and colour choices are not stored in the
        /// file. Same code as uložitToolStripMenuItem_Click.
        /// </summary>
        private void save_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Textový dokument (.txt)|*.txt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.richTextBox1.SaveFile(dialog.FileName, RichTextBoxStreamType.PlainText);
            }
        }

        /// <summary>
        /// Empty; clicking the header still opens its drop-down.
        /// </summary>
        private void souborToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void uložitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Textový dokument (.txt)|*.txt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.richTextBox1.SaveFile(dialog.FileName, RichTextBoxStreamType.PlainText);
            }
        }

        /// <summary>
        /// Sets the text colour of the whole control. The dialog starts on the current ForeColor,
        /// AllowFullOpen false hides custom colours, and ShowHelp adds a Help button.
        /// </summary>
        private void výběrBarvyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.AllowFullOpen = false;
            dialog.ShowHelp = true;
            dialog.Color = this.richTextBox1.ForeColor;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.richTextBox1.ForeColor = dialog.Color;
            }
        }

        private void výběrFontuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontDialog dialog = new FontDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.richTextBox1.Font = dialog.Font;
            }
        }

        /// <summary>
        /// Moves the selection to the clipboard.
        /// </summary>
        private void výjmoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBox1.Cut();
        }

        private void vložitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBox1.Paste();
        }

        private void vpředToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBox1.Redo();
        }

        private void vybratVšeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBox1.SelectAll();
        }

        /// <summary>
        /// Steps back through the control's own undo history; the form keeps no history of its own.
        /// </summary>
        private void zpátkyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBox1.Undo();
        }
    }
}
