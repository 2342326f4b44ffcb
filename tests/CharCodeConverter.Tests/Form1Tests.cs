/*
 * Tests Form1's drag-and-drop conversion end to end: each test writes sample files into its own
 * temporary folder, ticks the source and target radio buttons, and drops paths straight into the
 * form. It then reads back what landed in the output-* folder next to the dropped files. DropForm
 * supplies the button choice and the drop, Write and Bytes build the inputs, and Output finds a
 * converted file among any number of output folders.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CharCodeConverter.Tests
{
    // Form1 のまま、ドロップだけをテストから呼べるようにする。
    class DropForm : Form1
    {
        /// <summary>
        /// Control names are built from the label, so an unknown label gives an empty Find result
        /// and [0] throws before any drop happens.
        /// </summary>
        public DropForm(string from, string to)
        {
            ((RadioButton)Controls.Find("radioButtonFrom" + from, true)[0]).Checked = true;
            ((RadioButton)Controls.Find("radioButtonTo" + to, true)[0]).Checked = true;
        }

        public void Drop(params string[] paths)
        {
            // The FileDrop format carries the paths as a string array, which is the shape a drop
            // from the shell has.
            var data = new DataObject(DataFormats.FileDrop, paths);
            // Calling OnDragDrop directly skips the drag-enter step, so the form's drop handling
            // runs with no real mouse input.
            OnDragDrop(new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
        }
    }

    public class Form1Tests : IDisposable
    {
        const string Text = "日本語のテキスト、ｶﾀｶﾅと ASCII も。\r\n二行目";
        static readonly Encoding ShiftJis = Encoding.GetEncoding("shift_jis");
        /// <summary>
        /// The initializer runs once per test, since xUnit builds a new class instance for each
        /// test, so no two tests share files or output folders.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        string Write(string name, byte[] bytes)
        {
            string path = Path.Combine(dir, name);
            // Needed for names with a subfolder such as "sub/b.txt"; for a plain name it makes
            // dir, which already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
            return path;
        }

        static byte[] Bytes(Encoding encoding, string text)
        {
            // Prepends the BOM: UTF8Encoding(true) adds EF BB BF, while Shift_JIS has an empty
            // preamble and yields only the text bytes.
            return encoding.GetPreamble().Concat(encoding.GetBytes(text)).ToArray();
        }

        // 出力フォルダは秒ごとの名前なので、ドロップが何回あってもその名のファイルを探す。
        byte[] Output(string name)
        {
            return File.ReadAllBytes(Directory.GetDirectories(dir, "output-*").Select(d => Path.Combine(d, name)).Single(File.Exists));
        }

        [Fact]
        public void DroppedFilesAreWrittenInTheToEncodingIntoOneFolderBesideTheFirst()
        {
            string first = Write("a.txt", Bytes(Encoding.UTF8, Text));
            // The second file sits in a subfolder, yet the test expects b.txt at the top of the
            // single output folder.
            string second = Write("sub/b.txt", Encoding.UTF8.GetBytes("二つ目"));
            // An empty folder dropped among the files must not stop the files after it.
            string folder = Directory.CreateDirectory(Path.Combine(dir, "folder")).FullName;
            using (var form = new DropForm("UTF8", "ShiftJis"))
            {
                form.Drop(first, folder, second);
            }

            string output = Directory.GetDirectories(dir, "output-*").Single();
            // The source had a UTF-8 BOM, but the expected Shift_JIS bytes have none, so the BOM
            // must not be carried over.
            Assert.Equal(ShiftJis.GetBytes(Text), File.ReadAllBytes(Path.Combine(output, "a.txt")));
            Assert.Equal(ShiftJis.GetBytes("二つ目"), File.ReadAllBytes(Path.Combine(output, "b.txt")));
        }

        [Fact]
        public void EachChoiceReadsAndWritesTheEncodingOfItsLabel()
        {
            // The true flags ask for a BOM, so UTF-8 and both UTF-16 outputs are expected to start
            // with one.
            var choices = new[]
            {
                Tuple.Create("ShiftJis", ShiftJis),
                Tuple.Create("UTF8", (Encoding)new UTF8Encoding(true)),
                Tuple.Create("UTF16LE", (Encoding)new UnicodeEncoding(false, true)),
                Tuple.Create("UTF16BE", (Encoding)new UnicodeEncoding(true, true)),
                Tuple.Create("JIS", Encoding.GetEncoding("iso-2022-jp")),
                Tuple.Create("EUC", Encoding.GetEncoding("euc-jp")),
            };
            string text = "漢字とかな、ASCII";
            foreach (var choice in choices)
            {
                string from = Write("from-" + choice.Item1 + ".txt", Bytes(choice.Item2, text));
                string to = Write("to-" + choice.Item1 + ".txt", Bytes(Encoding.UTF8, text));
                using (var form = new DropForm(choice.Item1, "UTF8"))
                {
                    form.Drop(from);
                }
                using (var form = new DropForm("UTF8", choice.Item1))
                {
                    form.Drop(to);
                }
                // Both directions are checked for each choice, so a label that reads one encoding
                // but writes another still fails.
                Assert.Equal(Bytes(Encoding.UTF8, text), Output("from-" + choice.Item1 + ".txt"));
                Assert.Equal(Bytes(choice.Item2, text), Output("to-" + choice.Item1 + ".txt"));
            }
        }

        [Fact]
        public void UnknownDetectsTheEncodingOfEachFile()
        {
            var files = new[]
            {
                Write("sjis.txt", ShiftJis.GetBytes(Text)),
                Write("euc.txt", Encoding.GetEncoding("euc-jp").GetBytes(Text)),
                // 長さが 8 の倍数なので、NUL で終わらないと nkf はその先のメモリまで読む。
                Write("jis.txt", Encoding.GetEncoding("iso-2022-jp").GetBytes("日本語のテキスト、カタカナ。ABCDEF")),
                Write("utf8.txt", Encoding.UTF8.GetBytes(Text)),
                Write("utf16.txt", Bytes(new UnicodeEncoding(false, true), Text)),
                Write("utf16be.txt", Bytes(new UnicodeEncoding(true, true), Text)),
                Write("ascii.txt", Encoding.ASCII.GetBytes("plain ASCII\r\n")),
            };
            // If the JIS sample text is edited, this fails first, rather than the test no longer
            // covering the length the comment above describes.
            Assert.Equal(0, new FileInfo(files[2]).Length % 8);
            using (var form = new DropForm("Unknown", "UTF8"))
            {
                form.Drop(files);
            }

            Assert.Equal(Bytes(Encoding.UTF8, Text), Output("sjis.txt"));
            Assert.Equal(Bytes(Encoding.UTF8, Text), Output("euc.txt"));
            Assert.Equal(Bytes(Encoding.UTF8, "日本語のテキスト、カタカナ。ABCDEF"), Output("jis.txt"));
            Assert.Equal(Bytes(Encoding.UTF8, Text), Output("utf8.txt"));
            Assert.Equal(Bytes(Encoding.UTF8, Text), Output("utf16.txt"));
            Assert.Equal(Bytes(Encoding.UTF8, Text), Output("utf16be.txt"));
            Assert.Equal(Bytes(Encoding.UTF8, "plain ASCII\r\n"), Output("ascii.txt"));
            // Every sample, including BOM-less UTF-8 and plain ASCII, has to be detected, so no
            // failure report may exist anywhere under dir.
            Assert.Empty(Directory.GetFiles(dir, "failures-*", SearchOption.AllDirectories));
        }

        [Fact]
        public void UndetectableFilesAreReportedInTheOutputFolderOfTheDrop()
        {
            string good = Write("good.txt", Encoding.UTF8.GetBytes(Text));
            var bytes = new byte[256];
            new Random(1).NextBytes(bytes);
            // Setting the top bit turns, for example, 0x41 into 0xC1, so no byte is ASCII; seed 1
            // keeps the bytes the same on every run.
            string bad = Write("other/random.bin", bytes.Select(b => (byte)(b | 0x80)).ToArray());
            string folder = Directory.CreateDirectory(Path.Combine(dir, "folder")).FullName;
            using (var form = new DropForm("Unknown", "UTF8"))
            {
                form.Drop(good, folder, bad);
            }

            string output = Directory.GetDirectories(dir, "output-*").Single();
            Assert.Equal(Bytes(Encoding.UTF8, Text), File.ReadAllBytes(Path.Combine(output, "good.txt")));
            Assert.False(File.Exists(Path.Combine(output, "random.bin")));
            string report = Directory.GetFiles(output, "failures-*.txt").Single();
            // The report lists a header line, then each path that failed in drop order, joined by
            // "\n"; the empty folder counts as a failure too.
            Assert.Equal("文字コードがわからなかったため、処理できませんでした。\n" + folder + "\n" + bad, File.ReadAllText(report));
        }
    }
}
