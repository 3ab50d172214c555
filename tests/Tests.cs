/*
 * xUnit tests for Form2's Open, Save, Copy, Cut and Paste, driven through its first control, and
 * for Form1's Create menu item.
 */
namespace _6ManyWindow
{
    using System.IO;
    using System.Windows.Forms;
    using Xunit;

    public class Tests
    {
        /// <summary>
        /// Assumes Form2's first control is a RichTextBox. It selects the first five characters,
        /// which is the range that clipboard operations act on.
        /// </summary>
        private static RichTextBox Box(Form2 form, string text)
        {
            RichTextBox box = (RichTextBox) form.Controls[0];
            box.Text = text;
            box.Select(0, 5);
            return box;
        }

        [Fact]
        public void SaveThenOpenBringsTheTextBackAndSetsTheTitle()
        {
            // A random name keeps runs from colliding. The file is deleted before the asserts run.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".rtf");
            Form2 saved = new Form2();
            Box(saved, "Hello world");
            saved.Save(path);
            Form2 opened = new Form2();
            RichTextBox box = Box(opened, "");
            opened.Open(path);
            File.Delete(path);
            // TrimEnd ignores any trailing whitespace that the RTF round trip may add.
            Assert.Equal("Hello world", box.Text.TrimEnd());
            Assert.Equal(path, saved.Text);
            Assert.Equal(path, opened.Text);
        }

        [Fact]
        public void OpenOfAMissingFileThrowsAndKeepsTheTitle()
        {
            Form2 form = new Form2();
            // ThrowsAny also accepts subclasses such as FileNotFoundException. The title check
            // requires Open to leave Text unchanged when reading fails.
            Assert.ThrowsAny<IOException>(() => form.Open(Path.Combine(Path.GetTempPath(), "missing.rtf")));
            Assert.Equal("Form2", form.Text);
        }

        [Fact]
        public void CutCopyAndPasteGoThroughTheClipboardAsRtf()
        {
            Form2 form = new Form2();
            RichTextBox box = Box(form, "Hello world");
            form.Copy();
            Assert.Contains("Hello", Clipboard.GetText(TextDataFormat.Rtf));
            Assert.Equal("Hello world", box.Text.TrimEnd());
            form.Cut();
            Assert.Contains("Hello", Clipboard.GetText(TextDataFormat.Rtf));
            Assert.Equal(" world", box.Text.TrimEnd());
            // "Bye   world" has three spaces, so the selection is "Bye" plus two spaces. Pasting
            // "Hello" over it gives "Hello world".
            Box(form, "Bye   world");
            form.Paste();
            Assert.Equal("Hello world", box.Text.TrimEnd());
            // The clipboard now holds only plain text, so Paste must also accept that format.
            Clipboard.SetText("Plain");
            Box(form, "Bye   world");
            form.Paste();
            Assert.Equal("Plain world", box.Text.TrimEnd());
        }

        [Fact]
        public void CreateOpensANewDocumentWindowEachClick()
        {
            Form1 main = new Form1();
            // Reaches Create as the first item under the first menu, so reordering the menu breaks
            // this test. Two clicks must give two children.
            ToolStripItem create = ((ToolStripMenuItem) main.MainMenuStrip.Items[0]).DropDownItems[0];
            create.PerformClick();
            create.PerformClick();
            Assert.Equal(2, main.MdiChildren.Length);
            Assert.All(main.MdiChildren, child => Assert.IsType<Form2>(child));
        }
    }
}
