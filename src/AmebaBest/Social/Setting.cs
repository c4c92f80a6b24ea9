/*
 * Dialog for entering the Twitter and mixi access tokens used when posting announcements. The
 * tokens are kept in the social table, one row per service ('twitter', 'mixi'). Opening the
 * dialog shows the saved tokens; 保存 writes both boxes back, deleting the row of a service whose
 * box was left empty, and closes. token returns a service's saved token, or "" when none is set.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AmebaBest.Social
{
    class Setting : Form
    {
        internal System.Windows.Forms.TextBox txtTwitterToken;
        internal System.Windows.Forms.TextBox txtMixiToken;
        internal System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// The text boxes exist only after InitializeComponent, so the saved tokens are read after
        /// it.
        /// </summary>
        public Setting()
        {
            InitializeComponent();
            // 保存済みのトークンを表示
            this.txtTwitterToken.Text = token("twitter");
            this.txtMixiToken.Text = token("mixi");
        }

        /// <summary>
        /// 保存済みのアクセストークン（無ければ空文字）
        /// </summary>
        internal static string token(string service)
        {
            var rows = SQLite.select("SELECT token FROM social WHERE service=@p0;", service);
            if (rows.Length == 0)
            {
                return "";
            }
            // Only the first matching row is used; a NULL token reads as "" through select.
            return rows[0][0];
        }

        /// <summary>
        /// 保存したトークンで status API に投稿する。トークンが無ければ何も送らない。
        /// 失敗はコンソールに出すだけなので、呼び出し側は例外を扱わなくてよい。
        /// </summary>
        internal static async Task postStatus(string service, string url, string scheme, string text)
        {
            // The token is read on every call, so a token saved in the dialog is used by the next
            // post.
            try
            {
                string saved = token(service);
                if (saved == "")
                {
                    return;
                }
                using (var http = new HttpClient())
                using (var request = new HttpRequestMessage(HttpMethod.Post, url))
                {
                    // The header becomes the caller's scheme, a space and the token, e.g. Bearer
                    // followed by the saved value.
                    request.Headers.Authorization = new AuthenticationHeaderValue(scheme, saved);
                    request.Content = new FormUrlEncodedContent(new Dictionary<string, string>() {
                        {"status", text},
                    });
                    using (var response = await http.SendAsync(request))
                    {
                        // A non-success status becomes an exception, caught below like a failed
                        // token read or send.
                        response.EnsureSuccessStatusCode();
                    }
                }
            }
            catch (Exception e)
            {
                Common.exception(e);
            }
        }

        /// <summary>
        /// 空なら行を削除、そうでなければ保存（上書き）
        /// </summary>
        private static bool save(string service, string value)
        {
            // Trimming makes a box of only spaces count as empty, so it deletes the row; a stored
            // token never has surrounding spaces.
            value = value.Trim();
            if (value == "")
            {
                return SQLite.execute("DELETE FROM social WHERE service=@p0;", service);
            }
            return SQLite.execute("INSERT OR REPLACE INTO social (service, token) VALUES (@p0, @p1);", service, value);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool ok = save("twitter", this.txtTwitterToken.Text);
            // The mixi save is the left operand of &&, so it runs even when the Twitter save
            // failed; ok ends true only if both succeeded.
            ok = save("mixi", this.txtMixiToken.Text) && ok;
            if (!ok)
            {
                Common.alert("保存に失敗しました。");
                return;
            }
            // On failure the dialog stays open with the entered text, so the user can retry.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtTwitterToken = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMixiToken = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Twitter アクセストークン";
            // 
            // txtTwitterToken
            // 
            this.txtTwitterToken.Location = new System.Drawing.Point(14, 32);
            this.txtTwitterToken.Name = "txtTwitterToken";
            this.txtTwitterToken.Size = new System.Drawing.Size(320, 19);
            this.txtTwitterToken.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "mixi アクセストークン";
            // 
            // txtMixiToken
            // 
            this.txtMixiToken.Location = new System.Drawing.Point(14, 82);
            this.txtMixiToken.Name = "txtMixiToken";
            this.txtMixiToken.Size = new System.Drawing.Size(320, 19);
            this.txtMixiToken.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(259, 115);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Setting
            // 
            this.ClientSize = new System.Drawing.Size(348, 150);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTwitterToken);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMixiToken);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ソーシャル設定";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
