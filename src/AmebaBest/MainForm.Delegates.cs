/*
 * Declares delegate types only, nested in MainForm. Each one pairs a control, such as a ListBox,
 * ProgressBar, WebBrowser, Label, CheckBox, TextBox, NumericUpDown or PictureBox, with the values
 * written to it or read from it, and the region names describe them as thread-safe UI access. No
 * methods are defined here.
 */
using System.Windows.Forms;
using AmebaBest.Ameba;

namespace AmebaBest
{
    public partial class MainForm : Form
    {
        #region threadの終了判定
        /// <summary>
        /// This takes the Button whose work has finished.
        /// </summary>
        public delegate void threadEndDelegate(Button btn);
        #endregion

        #region voidの超簡易指定delegate
        private delegate void voidDelegate();
        #endregion
        
        #region listboxへのスレッドセーフ書き込み
        /// <summary>
        /// This is private, unlike the public ListBox delegates, so only MainForm code can use it.
        /// </summary>
        private delegate void stringarrDelegate(string[] stringarr);
        public delegate void addRAngeListBoxDelegate(ListBox lb, string[] ids);
        #endregion

        #region clearListbox
        public delegate void clearListBoxDelegate(ListBox lb);
        #endregion

        #region countlist
        public delegate int countListBoxDelegate(ListBox lb);
        #endregion

        #region removelist
        public delegate void removeListBoxDelegate(ListBox lb, int index);
        #endregion
         
        #region getlist
        /// <summary>
        /// Returns the string at the given index of the ListBox.
        /// </summary>
        public delegate string getListBoxDelegate(ListBox lb, int index);
        #endregion

        #region progressBar
        public delegate void setProgressBarValueDelegate(ProgressBar progressbar, int val);
        #endregion

        #region webBrowser UI スレッド アクセス
        public delegate void webBrowserSetDocumentText(WebBrowser wb, string text);
        public delegate string webBrowserGetDocumentText(WebBrowser wb);
        public delegate string webBrowserstrDelegate(WebBrowser wb, string str);
        /// <summary>
        /// Takes a WebBrowser, a string and a byte array of post data, and returns a string.
        /// </summary>
        public delegate string webBrowserstrPostDelegate(WebBrowser wb, string str, byte[] post);
        public delegate void webBrowservoidPostDelegate(WebBrowser wb, string str, byte[] post);
        #endregion

        #region labelのイベント
        public delegate string labelvoidDelegate(Label lbl);
        public delegate void labelstrDelegate(Label lbl, string str);
        #endregion

        #region チェックボックス
        public delegate bool checkboxvoidDelegate(CheckBox checkBox);
        #endregion

        #region テキストボックス
        public delegate string textboxvoidDelegate(TextBox textbox);
        #endregion

        #region 数値アップダウン取得
        public delegate int numericupdownvoidDelegate(NumericUpDown numericUpDown);
        #endregion

        #region 画像のStyle指定
        public delegate void pictureBoxstrDelegate(PictureBox pb, string str);
        #endregion
    }
}
