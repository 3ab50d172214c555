/*
 * Builds an MDI container window with a File menu whose items open Form2 child windows. Create
 * adds an empty child, Open asks for an .rtf file and loads it into a new child, and Save writes
 * the active child to a chosen file. All reading and writing goes through Form2's Open and Save.
 */
namespace _6ManyWindow
{
    using System;
    using System.Windows.Forms;

    public class Form1 : Form
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem файлToolStripMenuItem;
        private ToolStripMenuItem создатьToolStripMenuItem;
        private ToolStripMenuItem открытьToolStripMenuItem;
        private ToolStripMenuItem сохранитьToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;

        public Form1()
        {
            this.InitializeComponent();
        }

        private void создатьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form2 form = new Form2();
            // MdiParent must be set before Show so the child appears inside this window; it needs
            // IsMdiContainer, which InitializeComponent sets.
            form.MdiParent = this;
            form.Show();
        }

        private void открытьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Form2 form = new Form2();
                form.MdiParent = this;
                // If Open throws, Show is never reached, so the child is not displayed.
                form.Open(this.openFileDialog1.FileName);
                form.Show();
            }
        }

        private void сохранитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no child open, or a child that is not a Form2, the cast gives null and
            // short-circuiting skips the save dialog entirely.
            Form2 form = base.ActiveMdiChild as Form2;
            if ((form != null) && (this.saveFileDialog1.ShowDialog() == DialogResult.OK))
            {
                form.Save(this.saveFileDialog1.FileName);
            }
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.файлToolStripMenuItem = new ToolStripMenuItem();
            this.создатьToolStripMenuItem = new ToolStripMenuItem();
            this.открытьToolStripMenuItem = new ToolStripMenuItem();
            this.сохранитьToolStripMenuItem = new ToolStripMenuItem();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            base.SuspendLayout();
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.файлToolStripMenuItem });
            this.menuStrip1.Name = "menuStrip1";
            this.файлToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.создатьToolStripMenuItem, this.открытьToolStripMenuItem, this.сохранитьToolStripMenuItem });
            this.файлToolStripMenuItem.Name = "файлToolStripMenuItem";
            this.файлToolStripMenuItem.Text = "&Файл";
            this.создатьToolStripMenuItem.Name = "создатьToolStripMenuItem";
            this.создатьToolStripMenuItem.Text = "&Создать";
            this.создатьToolStripMenuItem.Click += new EventHandler(this.создатьToolStripMenuItem_Click);
            this.открытьToolStripMenuItem.Name = "открытьToolStripMenuItem";
            this.открытьToolStripMenuItem.Text = "&Открыть...";
            this.открытьToolStripMenuItem.Click += new EventHandler(this.открытьToolStripMenuItem_Click);
            this.сохранитьToolStripMenuItem.Name = "сохранитьToolStripMenuItem";
            this.сохранитьToolStripMenuItem.Text = "&Сохранить...";
            this.сохранитьToolStripMenuItem.Click += new EventHandler(this.сохранитьToolStripMenuItem_Click);
            this.openFileDialog1.Filter = "Файлы RTF|*.rtf";
            this.saveFileDialog1.Filter = "Файлы RTF|*.rtf";
            base.ClientSize = new System.Drawing.Size(600, 400);
            base.Controls.Add(this.menuStrip1);
            base.IsMdiContainer = true;
            base.MainMenuStrip = this.menuStrip1;
            base.Name = "Form1";
            this.Text = "Form1";
            this.menuStrip1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
