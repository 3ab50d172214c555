/*
 * A document window whose rich text box loads and saves RTF files, setting the window title to the
 * file path after each. Cut, copy and paste move RTF through the clipboard. A context menu on the
 * box, with Ctrl+X, Ctrl+C and Ctrl+V shortcuts, routes to the same public methods that code
 * outside the form can call.
 */
namespace _6ManyWindow
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form2 : Form
    {
        private RichTextBox richTextBox1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem вырезатьToolStripMenuItem;
        private ToolStripMenuItem копироватьToolStripMenuItem;
        private ToolStripMenuItem вставитьToolStripMenuItem;
        private IContainer components = null;

        public Form2()
        {
            this.InitializeComponent();
        }

        public void Open(string fileName)
        {
            // The title changes only after LoadFile returns, so a failed load leaves the old
            // title.
            this.richTextBox1.LoadFile(fileName, RichTextBoxStreamType.RichText);
            base.Text = fileName;
        }

        public void Save(string fileName)
        {
            // As with Open, the title updates only once the save succeeds.
            this.richTextBox1.SaveFile(fileName, RichTextBoxStreamType.RichText);
            base.Text = fileName;
        }

        public void Cut()
        {
            // Only the RTF format is placed on the clipboard, not plain text.
            Clipboard.SetText(this.richTextBox1.SelectedRtf, TextDataFormat.Rtf);
            this.richTextBox1.SelectedRtf = "";
        }

        public void Copy()
        {
            Clipboard.SetText(this.richTextBox1.SelectedRtf, TextDataFormat.Rtf);
        }

        public void Paste()
        {
            // Replaces the selection with clipboard RTF, then pastes a bitmap if the clipboard
            // holds one; both steps run on every paste.
            // Where the clipboard holds no RTF, its plain text replaces the selection.
            if (Clipboard.ContainsText(TextDataFormat.Rtf))
            {
                this.richTextBox1.SelectedRtf = Clipboard.GetText(TextDataFormat.Rtf);
            }
            else
            {
                this.richTextBox1.SelectedText = Clipboard.GetText();
            }
            this.richTextBox1.Paste(DataFormats.GetFormat(DataFormats.Bitmap));
        }

        private void вырезатьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cut();
        }

        private void копироватьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Copy();
        }

        private void вставитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Paste();
        }

        /// <summary>
        /// The components container owns the context menu, so disposing it frees the menu.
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
        /// The box is anchored on all sides, so it grows with the window from 292x273. Word wrap is
        /// off and both scrollbars always show.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form2));
            this.richTextBox1 = new RichTextBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.вырезатьToolStripMenuItem = new ToolStripMenuItem();
            this.копироватьToolStripMenuItem = new ToolStripMenuItem();
            this.вставитьToolStripMenuItem = new ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            base.SuspendLayout();
            this.richTextBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | (AnchorStyles.Left | AnchorStyles.Right);
            this.richTextBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox1.EnableAutoDragDrop = true;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ScrollBars = RichTextBoxScrollBars.ForcedBoth;
            this.richTextBox1.Size = new System.Drawing.Size(292, 273);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            this.richTextBox1.WordWrap = false;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.вырезатьToolStripMenuItem, this.копироватьToolStripMenuItem, this.вставитьToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 92);
            this.вырезатьToolStripMenuItem.Image = (Image) resources.GetObject("вырезатьToolStripMenuItem.Image");
            this.вырезатьToolStripMenuItem.Name = "вырезатьToolStripMenuItem";
            this.вырезатьToolStripMenuItem.ShortcutKeys = Keys.X | Keys.Control;
            this.вырезатьToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.вырезатьToolStripMenuItem.Text = "&Вырезать";
            this.вырезатьToolStripMenuItem.Click += new EventHandler(this.вырезатьToolStripMenuItem_Click);
            this.копироватьToolStripMenuItem.Image = (Image) resources.GetObject("копироватьToolStripMenuItem.Image");
            this.копироватьToolStripMenuItem.Name = "копироватьToolStripMenuItem";
            this.копироватьToolStripMenuItem.ShortcutKeys = Keys.C | Keys.Control;
            this.копироватьToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.копироватьToolStripMenuItem.Text = "&Копировать";
            this.копироватьToolStripMenuItem.Click += new EventHandler(this.копироватьToolStripMenuItem_Click);
            this.вставитьToolStripMenuItem.Image = (Image) resources.GetObject("вставитьToolStripMenuItem.Image");
            this.вставитьToolStripMenuItem.Name = "вставитьToolStripMenuItem";
            this.вставитьToolStripMenuItem.ShortcutKeys = Keys.V | Keys.Control;
            this.вставитьToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.вставитьToolStripMenuItem.Text = "Вст&авить";
            this.вставитьToolStripMenuItem.Click += new EventHandler(this.вставитьToolStripMenuItem_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(292, 273);
            base.Controls.Add(this.richTextBox1);
            base.Name = "Form2";
            this.Text = "Form2";
            this.contextMenuStrip1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
