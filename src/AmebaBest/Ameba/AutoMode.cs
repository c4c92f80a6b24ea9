/*
 * Auto-mode progress reporting. report appends a time-stamped line to the auto-mode log box on the
 * form's UI thread, whichever thread calls it, and also writes the text to the daily log file;
 * a failure to write the file is only reported to the console.
 */
using System;
using System.Windows.Forms;

namespace AmebaBest.Ameba
{
    class AutoMode
    {
        /// <summary>
        /// ログ欄に「HH:mm:ss テキスト」を一行追加
        /// </summary>
        public static void report(string text)
        {
            string line = DateTime.Now.ToString("HH:mm:ss ") + text;
            RichTextBox rtb = MainForm.mainform.rtbAutoModeLog;
            if (rtb.InvokeRequired)
            {
                rtb.Invoke((MethodInvoker)(() => appendLine(rtb, line)));
            }
            else
            {
                appendLine(rtb, line);
            }

            try
            {
                Common.write_log(text);
            }
            catch (Exception e)
            {
                Common.exception(e);
            }
        }

        private static void appendLine(RichTextBox rtb, string line)
        {
            rtb.AppendText(line + Environment.NewLine);
            // 最新行までスクロール
            rtb.SelectionStart = rtb.TextLength;
            rtb.ScrollToCaret();
        }
    }
}
