/*
 * Shared helpers of the main window: duplicate removal that keeps first appearances, export and
 * import of ID lists through the file dialogs, the daily log file, the text of list box items,
 * alerts, exception output to the console, and number formatting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;

namespace AmebaBest
{
    class Common
    {
        /// <summary>
        /// Keeps the first appearance of each item, drops later ones and preserves order: [b, a, b,
        /// c, a] gives [b, a, c]. IndexOf scans the growing result for every input item, so the
        /// time grows with the square of the count. Matching uses Equals, so boxed values of
        /// different types, such as 1 and 1L, both stay.
        /// </summary>
        public static ArrayList array_unique(ArrayList array)
        {
            ArrayList uniqueArray = new ArrayList();
            foreach (var item in array)
            {
                if (uniqueArray.IndexOf(item) == -1)
                {
                    uniqueArray.Add(item);
                }
            }
            return uniqueArray;
        }
        /// <summary>
        /// Same first-appearance rule for strings. The comparison is ordinal and case-sensitive, so
        /// "A" and "a" are both kept.
        /// </summary>
        public static List<string> array_unique(List<string> array)
        {
            List<string> uniqueArray = new List<string>();
            foreach (var item in array)
            {
                if (uniqueArray.IndexOf(item) == -1)
                {
                    uniqueArray.Add(item);
                }
            }
            return uniqueArray;
        }
        /// <summary>
        /// Writes every ID as one comma-joined line with no trailing newline, which is the form
        /// import splits apart again. An empty array writes an empty file, and cancelling the
        /// dialog writes nothing.
        /// </summary>
        public static void export(string[] amebaids)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = "export.txt";
            sfd.Title = "エクスポート先のファイルを選択して下さい。";
            sfd.Filter = "Text Files (*.txt;*.csv)|*.txt;*.csv|All Files (*.*)|*.*";
            // FilterIndex counts from 1, so 2 selects the second entry, all files.
            sfd.FilterIndex = 2; //「すべてのファイル」を選択状態にする
            //ダイアログを表示する
            if (sfd.ShowDialog() == DialogResult.OK) {
                //OKボタンがクリックされたとき、選択されたファイルに書き込む
                string fileName = sfd.FileName;
                string line = string.Join(",", amebaids);
                // Passing false overwrites an existing file instead of appending to it.
                StreamWriter writer = new StreamWriter(fileName, false, System.Text.Encoding.UTF8);
                writer.Write(line);
                writer.Close();
            }
        }

        public static void write_log(string log)
        {
            DateTime date = DateTime.Now;
            // The file name carries the current date, so each calendar day gets its own file. The
            // log folder under the startup path must already exist, or the StreamWriter
            // constructor throws.
            string path = System.Windows.Forms.Application.StartupPath + "/log/log" + date.Date.ToString("yyyy-MM-dd") + ".txt";
            StreamWriter sw = new StreamWriter(path, true, System.Text.Encoding.UTF8);

            sw.WriteLine(log);
            sw.Close();

        }
        public static void export(CheckedListBox.CheckedItemCollection items)
        {
            // Only the checked items are exported, as their display text.
            export(Common.chklbParse(items));
        }
        public static void export(ListBox.ObjectCollection items)
        {
            // Every item in the list is exported, checked or not.
            export(Common.lbParse(items));
        }

        /// <summary>
        /// Reads the chosen file whole and treats line breaks like commas, so both export's output
        /// and one ID per line work: "a\r\nb\r\n" becomes "a,b," and then "a,b", giving [a, b].
        /// Only one leading and one trailing comma are stripped, so blank lines inside the file
        /// leave empty entries. An empty file yields one empty string, and a cancelled dialog
        /// yields an empty array.
        /// </summary>
        public static string[] import()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Text Files (*.txt;*.csv)|*.txt;*.csv|All Files (*.*)|*.*"; //テキストファイルのみ表示する
            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK) {
                //OKボタンがクリックされたとき、選択されたファイルを開く
                string fileName = ofd.FileName;
                var sr = new StreamReader(fileName);
                string str = sr.ReadToEnd();
                sr.Close();
                // "\r?\n" matches both CRLF and LF line endings.
                str = Regex.Replace(str, "\r?\n", ",");
                str = Regex.Replace(str, "^,|,$", "");
                return str.Split(',');
            }
            return new string[] { };
        }
        /// <summary>
        /// Turns each checked item into its ToString text, in the collection's order.
        /// </summary>
        public static string[] chklbParse(CheckedListBox.CheckedItemCollection items)
        {
            ArrayList texts = new ArrayList();
            foreach (object item in items) {
                texts.Add(item.ToString());
            }
            return (String[])texts.ToArray(typeof(string));
        }

        /// <summary>
        /// Same conversion for all items of a CheckedListBox, checked or not.
        /// </summary>
        public static string[] chklbParse(CheckedListBox.ObjectCollection items)
        {
            ArrayList texts = new ArrayList();
            foreach (object item in items) {
                texts.Add(item.ToString());
            }
            return (String[])texts.ToArray(typeof(string));
        }

        public static string[] lbParse(ListBox.ObjectCollection items)
        {
            ArrayList texts = new ArrayList();
            foreach (object item in items) {
                texts.Add(item.ToString());
            }
            return (String[])texts.ToArray(typeof(string));
        }

        /// <summary>
        /// Copies the keys in the dictionary's enumeration order into an array of exactly Count
        /// length.
        /// </summary>
        public static string[] keycParse(Dictionary<string, string>.KeyCollection keyc)
        {
            string[] keys = new string[keyc.Count];
            keyc.CopyTo(keys, 0);
            return keys;
        }
        public static void alert(String txt)
        {
            System.Windows.Forms.MessageBox.Show(txt);
        }
        /// <summary>
        /// Prints the stack trace before the message, padded with blank lines so it stands out in
        /// the console output. Nothing is rethrown, so callers carry on after calling it.
        /// </summary>
        public static void exception(Exception e)
        {
            Console.WriteLine();
            Console.WriteLine();
            Console.WriteLine();
            Console.WriteLine(e.StackTrace);
            Console.WriteLine();
            Console.WriteLine(e.Message);
            Console.WriteLine();
            Console.WriteLine();
        }
        /// <summary>
        /// "#,0" groups thousands with the current culture's separator and always shows at least
        /// one digit. For example, 1234567 gives "1,234,567" under a comma culture, and 0 gives
        /// "0".
        /// </summary>
        public static string number_format(int num)
        {
            return String.Format("{0:#,0}", num);
        }
    }
}
