/*
 * Handles license activation. The form takes a serial key or a trial choice plus a mail address,
 * and the static calls send these with an SID from getSid and APPNAME, read code and message from
 * the XML reply, and store the result through SQLite. A code of "0" or "9" counts as success: the
 * message and mail are saved into row 1 of the license table for a full license, or row 2 for a
 * trial. Failures in request and trialRequest show the message and clear a row through resetKey.
 * isTryal later reads row 2 to tell whether a trial record is stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace AmebaBest {
    public class License : Form {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSerialKey;
        private System.Windows.Forms.TextBox txtMail;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAuth;
        private System.Windows.Forms.CheckBox chkTrial;

        public License() {
            InitializeComponent();
        }
        public const string APPNAME = "AUTOFOLLOW";
        /// <summary>
        /// Full-license activation. Code and message are taken from the children of the xml
        /// element; if a child repeats, the last one wins, and a reply without a code falls through
        /// to failure and shows whatever message was read. On success the trial row is also
        /// cleared, so a full license replaces a trial; on failure row 1 is cleared. LoadXml throws
        /// on a reply that isn't well-formed XML, and nothing here catches it.
        /// </summary>
        public static bool request(string key,string mail) {
            
            string sid=License.getSid();
            string url = "http://license.example/auth?key="+key+"&mail="+mail+"&sid="+sid+"&appname="+APPNAME;
            string str = WebClient.wc.Navigate(url);
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(str);
            XmlNodeList xnl = xml.GetElementsByTagName("xml");
            string code = "";
            string message = "";
            foreach (XmlNode xn in xnl) {//rootが早速xmlなので
                foreach (XmlNode nodee in xn.ChildNodes) {
                    switch (nodee.Name) {
                        case "code":
                            code = nodee.InnerText;
                            break;
                        case "message":
                            message = nodee.InnerText;
                            break;
                    }
                }
            }
            if (code == "0" || code == "9") {
                // Doubling single quotes keeps the values valid inside SQL string literals.
                if (!SQLite.execute("UPDATE license SET rsa='" + message.Replace("'", "''") + "',mail='" + mail.Replace("'", "''") + "' WHERE id=1;")) {
                    Common.alert("認証には成功しましたが、データベースへの接続に失敗しました。");
                    return false;
                }
                License.resetKey("2");
                return true;
            }
            Common.alert(message);
            License.resetKey("1");
            return false;
        }

        public static string rsa_xml_key = "<RSAKeyValue>RSA_KEY_PLACEHOLDER</RSAKeyValue>";

        /// <summary>
        /// Checks run in a fixed order: a key is needed only when the trial box is unchecked, a
        /// mail address is always needed, and the form closes only after a successful request. On
        /// failure it stays open for another try.
        /// </summary>
        private void btnAuth_Click(object sender, EventArgs e) {
            
            string k = this.txtSerialKey.Text;
            string m = this.txtMail.Text;
            
            if (k == "" && !chkTrial.Checked) {
                Common.alert("シリアルキーを入力して下さい。");
                return;
            }
            if (m == "") {
                Common.alert("メールアドレスを入力して下さい。");
                return;
            }
            if (chkTrial.Checked) {
                if (License.trialRequest(m)) {
                    Common.alert("試用版認証に成功しました。");
                    this.Close();
                }
            }
            else if (License.request(k, m)) {
                Common.alert("認証に成功しました。");
                this.Close();
            }
        }
        /// <summary>
        /// Trial activation. Reply handling is the same as in request, but the result goes into row
        /// 2, and a failure clears row 2; row 1 is left untouched either way.
        /// </summary>
        public static bool trialRequest(string mail) {

            string sid = License.getSid();
            string url = "http://license.example/tryuse?mail="+mail+"&sid=" + sid + "&appname=" + APPNAME;
            string str = WebClient.wc.Navigate(url);
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(str);
            XmlNodeList xnl = xml.GetElementsByTagName("xml");
            string code = "";
            string message = "";
            foreach (XmlNode xn in xnl) {//rootが早速xmlなので
                foreach (XmlNode nodee in xn.ChildNodes) {
                    switch (nodee.Name) {
                        case "code":
                            code = nodee.InnerText;
                            break;
                        case "message":
                            message = nodee.InnerText;
                            break;
                    }
                }
            }
            if (code == "0" || code == "9") {
                if (!SQLite.execute("UPDATE license SET rsa='" + message.Replace("'", "''") + "',mail='" + mail.Replace("'", "''") + "' WHERE id=2;")) {
                    Common.alert("認証には成功しましたが、データベースへの接続に失敗しました。");
                    return false;
                }
                return true;
            }
            Common.alert(message);
            License.resetKey("2");
            return false;
        }

        /// <summary>
        /// Re-checks a trial using only the SID and APPNAME; the mail is not sent and is only
        /// written to row 2 on success. Unlike trialRequest, a failure shows no alert and clears
        /// nothing.
        /// </summary>
        public static bool trialCheck(string mail) {

            string sid = License.getSid();
            string url = "http://license.example/tryuse?sid=" + sid + "&appname=" + APPNAME;
            string str = WebClient.wc.Navigate(url);
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(str);
            XmlNodeList xnl = xml.GetElementsByTagName("xml");
            string code = "";
            string message = "";
            foreach (XmlNode xn in xnl) {//rootが早速xmlなので
                foreach (XmlNode nodee in xn.ChildNodes) {
                    switch (nodee.Name) {
                        case "code":
                            code = nodee.InnerText;
                            break;
                        case "message":
                            message = nodee.InnerText;
                            break;
                    }
                }
            }
            if (code == "0" || code == "9") {
                if (!SQLite.execute("UPDATE license SET rsa='" + message.Replace("'", "''") + "',mail='" + mail.Replace("'", "''") + "' WHERE id=2;")) {
                    Common.alert("認証には成功しましたが、データベースへの接続に失敗しました。");
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// A trial needs no key, so the key box is disabled while the trial box is checked.
        /// </summary>
        private void chkTrial_CheckedChanged(object sender, EventArgs e) {
            if (chkTrial.Checked) {
                txtSerialKey.Enabled = false;
            } else {
                txtSerialKey.Enabled = true;
            }
        }

        /// <summary>
        /// Reads row 2's rsa column; any non-empty value counts as a stored trial, whatever its
        /// content. The query must return at least one row.
        /// </summary>
        public static bool isTryal() {
            string[][] res = SQLite.select("SELECT rsa,mail FROM license WHERE id=2");
            if (res[0][0] != "") {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps the current Windows user's SID but replaces its last number with 500:
        /// "S-1-5-21-1-2-3-1001" becomes "S-1-5-21-1-2-3-500". Local users of one machine therefore
        /// send the same value.
        /// </summary>
        public static string getSid() {
            string sid = WindowsIdentity.GetCurrent().User.ToString();
            sid = Regex.Replace(sid, "-[0-9]+$", "-500");
            return sid;

        }
        /// <summary>
        /// Empties rsa and mail of the given row; the calls in this class pass "1" for the full
        /// license or "2" for the trial. The return value is execute's success flag.
        /// </summary>
        public static bool resetKey(string id) {
            return SQLite.execute("UPDATE license SET rsa='',mail='' WHERE id=" + id + ";");
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size tool window and wires the button's click and the trial box's check
        /// change to their handlers.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.txtSerialKey = new System.Windows.Forms.TextBox();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAuth = new System.Windows.Forms.Button();
            this.chkTrial = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ライセンスキー";
            // 
            // txtSerialKey
            // 
            this.txtSerialKey.Location = new System.Drawing.Point(97, 19);
            this.txtSerialKey.Name = "txtSerialKey";
            this.txtSerialKey.Size = new System.Drawing.Size(147, 19);
            this.txtSerialKey.TabIndex = 1;
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(97, 55);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(147, 19);
            this.txtMail.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "メールアドレス";
            // 
            // btnAuth
            // 
            this.btnAuth.Location = new System.Drawing.Point(180, 92);
            this.btnAuth.Name = "btnAuth";
            this.btnAuth.Size = new System.Drawing.Size(75, 23);
            this.btnAuth.TabIndex = 4;
            this.btnAuth.Text = "認証";
            this.btnAuth.UseVisualStyleBackColor = true;
            this.btnAuth.Click += new System.EventHandler(this.btnAuth_Click);
            // 
            // chkTrial
            // 
            this.chkTrial.AutoSize = true;
            this.chkTrial.Location = new System.Drawing.Point(23, 96);
            this.chkTrial.Name = "chkTrial";
            this.chkTrial.Size = new System.Drawing.Size(105, 16);
            this.chkTrial.TabIndex = 5;
            this.chkTrial.Text = "試用する(7日間)";
            this.chkTrial.UseVisualStyleBackColor = true;
            this.chkTrial.CheckedChanged += new System.EventHandler(this.chkTrial_CheckedChanged);
            // 
            // License
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(267, 124);
            this.Controls.Add(this.chkTrial);
            this.Controls.Add(this.btnAuth);
            this.Controls.Add(this.txtMail);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSerialKey);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "License";
            this.Text = "License";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
