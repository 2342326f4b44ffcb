/*
 * Converts dropped files between Japanese text encodings chosen with the From and To radio
 * buttons, and writes each result under its own name into a new timestamped folder beside the
 * first dropped file. OnDragDrop sets the shared OutputFolder once per drop, then calls
 * ConvertFile for each path; ConvertFile and GetOutputPath read that folder, so it must be set
 * before any conversion. When the unknown From choice is checked, DetectEncoding asks nkf32.dll to
 * guess the encoding. Paths that fail are listed in a failures text file in the same folder.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace CharCodeConverter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets the nkf options used by later NkfConvert calls; DetectEncoding calls it before each
        /// conversion.
        /// </summary>
        [DllImport("nkf32.dll")]
        private static extern int SetNkfOption(string optStr);

        /// <summary>
        /// Runs nkf over a NUL-terminated byte buffer and writes converted text into outStr;
        /// DetectEncoding uses it only so that NkfGetKanjiCode has a guess to report.
        /// </summary>
        [DllImport("nkf32.dll")]
        private static extern unsafe void NkfConvert(StringBuilder outStr, char* inStr);

        /// <summary>
        /// Returns the code nkf guessed during the last NkfConvert call; DetectEncoding maps codes
        /// 0 to 5 to encodings.
        /// </summary>
        [DllImport("nkf32.dll")]
        private static extern int NkfGetKanjiCode();

        public Form1()
        {
            InitializeComponent();

            // The title shows the assembly's product name and version.
            Text = Application.ProductName + " Ver." + Application.ProductVersion;
            AllowDrop = true;
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            // Only file drops get an effect; any other data keeps the default effect, so the form
            // does not accept it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }

            base.OnDragOver(e);
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            List<string> failurePaths = new List<string>();

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] filePaths
                     = (string[])e.Data.GetData(DataFormats.FileDrop);
                // The output folder comes from the first path only, so all files of one drop go
                // into one folder beside that first file, even if they came from different
                // folders.
                OutputFolder = GetOutputFolder(filePaths[0]);
                foreach (var filePath in filePaths)
                {
                    bool result;
                    try
                    {
                        result = ConvertFile(filePath);
                    }
                    catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                    {
                        // 読めない・書けないもの (ロック中のファイルやフォルダ) も失敗として報告し、残りのファイルを続ける。
                        result = false;
                    }
                    if (!result)
                    {
                        failurePaths.Add(filePath);
                    }
                }
            }

            // OutputFolder is always set here, because failures are only recorded inside the
            // file-drop branch above.
            if (failurePaths.Count > 0)
            {
                var now = DateTime.Now;
                // The timestamp down to the second keeps the failure lists of separate drops into
                // the same folder apart.
                string failuresFileName = "failures-" + now.ToString("yyyy-MM-dd-HH-mm-ss") + ".txt";
                string failureFilePath = OutputFolder + "\\" + failuresFileName;
                StreamWriter writer = new StreamWriter(failureFilePath);
                string content = "文字コードがわからなかったため、処理できませんでした。\n";
                content += String.Join("\n", failurePaths.ToArray());
                writer.Write(content);
                writer.Close();
            }
       
            base.OnDragDrop(e);
        }

        // 文字コード間で変換するメソッド
        private bool ConvertFile(string filePath)
        {
            // Radio buttons in one group box exclude each other, so at most one of these checks
            // sets fromEncoding.
            Encoding fromEncoding = null;
            // The Shift-JIS choice is Shift-JIS itself, whatever the machine's ANSI code page.
            if (radioButtonFromShiftJis.Checked) fromEncoding = Encoding.GetEncoding("shift_jis");
            if (radioButtonFromUTF8.Checked) fromEncoding = Encoding.UTF8;
            if (radioButtonFromUTF16LE.Checked) fromEncoding = Encoding.Unicode;
            if (radioButtonFromUTF16BE.Checked) fromEncoding = Encoding.BigEndianUnicode;
            if (radioButtonFromJIS.Checked) fromEncoding = Encoding.GetEncoding("iso-2022-jp");
            if (radioButtonFromEUC.Checked) fromEncoding = Encoding.GetEncoding("euc-jp");
            // Null here means nkf's guess had no mapped encoding; the check below then reports the
            // file as failed without reading or writing it.
            if (radioButtonFromUnknown.Checked) fromEncoding = DetectEncoding(filePath);

            Encoding toEncoding = null;
            if (radioButtonToShiftJis.Checked) toEncoding = Encoding.GetEncoding("shift_jis");
            if (radioButtonToUTF8.Checked) toEncoding = Encoding.UTF8;
            if (radioButtonToUTF16LE.Checked) toEncoding = Encoding.Unicode;
            if (radioButtonToUTF16BE.Checked) toEncoding = Encoding.BigEndianUnicode;
            if (radioButtonToJIS.Checked) toEncoding = Encoding.GetEncoding("iso-2022-jp");
            if (radioButtonToEUC.Checked) toEncoding = Encoding.GetEncoding("euc-jp");

            if (fromEncoding == null || toEncoding == null) return false;

            string text;
            // The whole file is decoded into one string before the output is opened, so a read
            // failure leaves no partial output file.
            using (StreamReader sr = new StreamReader(filePath,fromEncoding))
            {
                text = sr.ReadToEnd();
            }

            string outputPath = GetOutputPath(filePath);
            // Passing false overwrites any file of the same name in the output folder;
            // StreamWriter writes the target encoding's preamble, so UTF-8 and UTF-16 outputs
            // begin with a byte order mark.
            using (StreamWriter sw = new StreamWriter(outputPath,false,toEncoding))
            {
                sw.Write(text);
            }

            return true;
        }

        private string OutputFolder { get; set; }


        // 出力先のファイルパスを得る。
        private string GetOutputPath(string filePath)
        {
            FileInfo fileInfo = new FileInfo(filePath);
            return OutputFolder + "\\" + fileInfo.Name;
        }

        // 出力先のフォルダを取得する。
        private string GetOutputFolder(string filePath) {
            FileInfo fileInfo = new FileInfo(filePath);

            // The folder name follows the pattern output-yyyy-MMdd-HHmmss from the local clock, so
            // two drops from the same source folder within one second share one folder.
            string outputFolder = fileInfo.DirectoryName + "\\output-" + DateTime.Now.ToString("yyyy-MMdd-HHmmss");
            if (!Directory.Exists(outputFolder)) Directory.CreateDirectory(outputFolder);
            
            return outputFolder;
        }

        // 文字コード判別メソッド
        public Encoding DetectEncoding(string path)
        {
            // The options must be set before NkfConvert, which makes the guess that
            // NkfGetKanjiCode reads afterwards.
            SetNkfOption("-gt");

            // ファイルをbyte配列に読み込む。
            byte[] bs;
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                // The whole file is loaded at once, because nkf guesses the encoding from the full
                // byte sequence; the one byte more stays 0, the NUL that ends it for nkf.
                bs = new byte[fs.Length + 1];
                fs.Read(bs, 0, bs.Length);
            }
            unsafe
            {
                // fixed pins the array so the garbage collector cannot move it while nkf reads
                // through the pointer; the cast only retypes the pointer to match the import.
                fixed (byte* p = bs)
                {
                    StringBuilder ob = new StringBuilder(1);
                    NkfConvert(ob, (char*)p);
                }
            }

            // 文字コード取得
            int cs = NkfGetKanjiCode();
            // 文字コードがとれなかった場合
            if (cs == 2)
            {
                // Starting from ASCII, the scan switches to ISO-2022-JP only if an escape byte
                // (27) appears, since that encoding changes character sets with escape sequences.
                cs = 1001;
                for (int i = 0; i < bs.Length; i++)
                {
                    // ASCIIコードに27のコードが有る場合
                    if (bs[i] == 27)
                    {
                        cs = 2;
                        break;
                    }
                }
            }

            // Any code not listed here returns null, and ConvertFile then counts the file as a
            // failure.
            switch (cs)
            {
                case 0:
                    return Encoding.GetEncoding("shift_jis");
                case 1:
                    return Encoding.GetEncoding("euc-jp");
                case 2:
                    return Encoding.GetEncoding("iso-2022-jp");
                case 3:
                    return Encoding.UTF8;
                case 4:
                    // The name utf-16 gives little-endian UTF-16, the same as Encoding.Unicode.
                    return Encoding.GetEncoding("utf-16");
                case 5:
                    return Encoding.GetEncoding("utf-16BE");
                case 1001:
                    // 1001 is not an nkf code; it only comes from the escape-byte check above.
                    return Encoding.ASCII;
                default:
                    break;
            }
            return null;
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }
    }
}
