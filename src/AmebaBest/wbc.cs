/*
 * Navigates an embedded WebBrowser from any thread. The call is marshalled onto the browser's UI
 * thread when needed; with post data the page is requested as a form POST, otherwise as a plain
 * GET.
 */
using System;
using System.Windows.Forms;

namespace AmebaBest
{
    class wbc
    {
        public static void Navigate(WebBrowser wb, string url, byte[] post = null)
        {
            if (wb.InvokeRequired)
            {
                wb.Invoke(new MainForm.webBrowservoidPostDelegate(Navigate), new object[] { wb, url, post });
                return;
            }
            if (post != null)
            {
                // フォーム送信として開く
                wb.Navigate(url, "", post, "Content-Type: application/x-www-form-urlencoded\r\n");
            }
            else
            {
                wb.Navigate(url);
            }
        }
    }
}
