/*
 * InitializeComponentPart2 of the main window: the extraction options (profile search, keyword,
 * group, like count, footprint sources, category and method) and the ペタ, グルっぽペタ, いいね and
 * アメンバー tabs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AmebaBest
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// This method only sets properties, so every control it touches must already have been
        /// created before it is called.
        /// </summary>
        private void InitializeComponentPart2()
        {
            //ID抽出 > 検索ジョブ
            this.cmbExtractionSearchJob.Name = "cmbExtractionSearchJob";
            this.cmbExtractionSearchJob.Size = new System.Drawing.Size(121, 20);
            this.cmbExtractionSearchJob.TabIndex = 7;
            //ID抽出 > 検索出身地
            this.cmbExtractionSearchHometown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExtractionSearchHometown.FormattingEnabled = true;
            this.cmbExtractionSearchHometown.Items.AddRange(new object[] {
            "--",
            "不明",
            "北海道",
            "青森県",
            "岩手県",
            "宮城県",
            "秋田県",
            "山形県",
            "福島県",
            "茨城県",
            "栃木県",
            "群馬県",
            "埼玉県",
            "千葉県",
            "東京都",
            "神奈川県",
            "新潟県",
            "富山県",
            "石川県",
            "福井県",
            "山梨県",
            "長野県",
            "岐阜県",
            "静岡県",
            "愛知県",
            "三重県",
            "滋賀県",
            "京都府",
            "大阪府",
            "兵庫県",
            "奈良県",
            "和歌山県\\t",
            "鳥取県",
            "島根県",
            "岡山県",
            "広島県",
            "山口県",
            "徳島県",
            "香川県",
            "愛媛県",
            "高知県",
            "福岡県",
            "佐賀県",
            "長崎県",
            "熊本県",
            "大分県",
            "宮崎県",
            "鹿児島県",
            "沖縄県",
            "海外"});
            this.cmbExtractionSearchHometown.Location = new System.Drawing.Point(366, 29);
            this.cmbExtractionSearchHometown.Name = "cmbExtractionSearchHometown";
            this.cmbExtractionSearchHometown.Size = new System.Drawing.Size(121, 20);
            this.cmbExtractionSearchHometown.TabIndex = 6;
            //ID抽出 > 検索血液型
            this.cmbExtractionSearchBlood.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExtractionSearchBlood.FormattingEnabled = true;
            this.cmbExtractionSearchBlood.Items.AddRange(new object[] {
            "--",
            "A型",
            "B型",
            "O型",
            "AB型",
            "不明"});
            this.cmbExtractionSearchBlood.Location = new System.Drawing.Point(87, 99);
            this.cmbExtractionSearchBlood.Name = "cmbExtractionSearchBlood";
            this.cmbExtractionSearchBlood.Size = new System.Drawing.Size(121, 20);
            this.cmbExtractionSearchBlood.TabIndex = 5;
            // ID抽出 > 歳
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(217, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "歳";
            // ID抽出 > ~
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(144, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "-";
            //キーワードのグループ
            this.gpExtractionKeyWord.Controls.Add(this.rbExtractionArticle);
            this.gpExtractionKeyWord.Controls.Add(this.rbExtractionTitle);
            this.gpExtractionKeyWord.Controls.Add(this.txtExtractionKeyWord);
            this.gpExtractionKeyWord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpExtractionKeyWord.Location = new System.Drawing.Point(93, 460);
            this.gpExtractionKeyWord.Name = "gpExtractionKeyWord";
            this.gpExtractionKeyWord.Size = new System.Drawing.Size(515, 45);
            this.gpExtractionKeyWord.TabIndex = 14;
            this.gpExtractionKeyWord.TabStop = false;
            this.gpExtractionKeyWord.Visible = false;
            //キーワードの記事
            this.rbExtractionArticle.AutoSize = true;
            this.rbExtractionArticle.Checked = true;
            this.rbExtractionArticle.Location = new System.Drawing.Point(269, 17);
            this.rbExtractionArticle.Name = "rbExtractionArticle";
            this.rbExtractionArticle.Size = new System.Drawing.Size(92, 16);
            this.rbExtractionArticle.TabIndex = 12;
            this.rbExtractionArticle.TabStop = true;
            this.rbExtractionArticle.Text = "ブログ記事から";
            this.rbExtractionArticle.UseVisualStyleBackColor = true;
            //キーワードのタイトル
            this.rbExtractionTitle.AutoSize = true;
            this.rbExtractionTitle.Location = new System.Drawing.Point(384, 17);
            this.rbExtractionTitle.Name = "rbExtractionTitle";
            this.rbExtractionTitle.Size = new System.Drawing.Size(103, 16);
            this.rbExtractionTitle.TabIndex = 13;
            this.rbExtractionTitle.Text = "ブログタイトルから";
            this.rbExtractionTitle.UseVisualStyleBackColor = true;
            // キーワード > 入力
            this.txtExtractionKeyWord.Location = new System.Drawing.Point(4, 16);
            this.txtExtractionKeyWord.Name = "txtExtractionKeyWord";
            this.txtExtractionKeyWord.Size = new System.Drawing.Size(244, 19);
            this.txtExtractionKeyWord.TabIndex = 11;
            //グループ抽出検索ボタン
            this.btnExtractionGroupSearch.Location = new System.Drawing.Point(281, 428);
            this.btnExtractionGroupSearch.Name = "btnExtractionGroupSearch";
            this.btnExtractionGroupSearch.Size = new System.Drawing.Size(56, 23);
            this.btnExtractionGroupSearch.TabIndex = 10;
            this.btnExtractionGroupSearch.Text = "Search";
            this.btnExtractionGroupSearch.UseVisualStyleBackColor = true;
            this.btnExtractionGroupSearch.Visible = false;
            this.btnExtractionGroupSearch.Click += new System.EventHandler(this.btnExtractionGroupSearch_Click);
            //いいね回数以上テキスト
            this.lblExtractionLike.AutoSize = true;
            this.lblExtractionLike.Location = new System.Drawing.Point(140, 405);
            this.lblExtractionLike.Name = "lblExtractionLike";
            this.lblExtractionLike.Size = new System.Drawing.Size(41, 12);
            this.lblExtractionLike.TabIndex = 8;
            this.lblExtractionLike.Text = "回以上";
            this.lblExtractionLike.Visible = false;
            //いいね回数以上
            this.nudExtractionLike.Location = new System.Drawing.Point(93, 400);
            this.nudExtractionLike.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudExtractionLike.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudExtractionLike.Name = "nudExtractionLike";
            this.nudExtractionLike.Size = new System.Drawing.Size(35, 19);
            this.nudExtractionLike.TabIndex = 7;
            this.nudExtractionLike.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudExtractionLike.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudExtractionLike.Visible = false;
            //条件のグループ
            this.gpExtractionPeta.Controls.Add(this.cbExtractionPetaToday);
            this.gpExtractionPeta.Controls.Add(this.cbExtractionPetaGroup);
            this.gpExtractionPeta.Controls.Add(this.cbExtractionPetaOther);
            this.gpExtractionPeta.Controls.Add(cbExtractionPetaMobile);
            this.gpExtractionPeta.Controls.Add(this.cbExtractionPetaProfile);
            this.gpExtractionPeta.Controls.Add(this.cbExtractionPetaBlog);
            this.gpExtractionPeta.Controls.Add(this.cbExtractionPetaNow);
            this.gpExtractionPeta.Controls.Add(this.cbExtractionPetaPc);
            this.gpExtractionPeta.Location = new System.Drawing.Point(93, 280);
            this.gpExtractionPeta.Name = "gpExtractionPeta";
            this.gpExtractionPeta.Size = new System.Drawing.Size(641, 99);
            this.gpExtractionPeta.TabIndex = 6;
            this.gpExtractionPeta.TabStop = false;
            this.gpExtractionPeta.Text = "条件";
            this.gpExtractionPeta.Visible = false;
            // ぺたから今日のペタチェックボックス
            this.cbExtractionPetaToday.AutoSize = true;
            this.cbExtractionPetaToday.Location = new System.Drawing.Point(26, 71);
            this.cbExtractionPetaToday.Name = "cbExtractionPetaToday";
            this.cbExtractionPetaToday.Size = new System.Drawing.Size(76, 16);
            this.cbExtractionPetaToday.TabIndex = 9;
            this.cbExtractionPetaToday.Text = "今日のペタ";
            this.cbExtractionPetaToday.UseVisualStyleBackColor = true;
            // ぺたからグルっぽチェックボックス
            this.cbExtractionPetaGroup.AutoSize = true;
            this.cbExtractionPetaGroup.Checked = true;
            this.cbExtractionPetaGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExtractionPetaGroup.Location = new System.Drawing.Point(273, 47);
            this.cbExtractionPetaGroup.Name = "cbExtractionPetaGroup";
            this.cbExtractionPetaGroup.Size = new System.Drawing.Size(77, 16);
            this.cbExtractionPetaGroup.TabIndex = 7;
            this.cbExtractionPetaGroup.Text = "ぐるっぽから";
            this.cbExtractionPetaGroup.UseVisualStyleBackColor = true;
            // ぺたからその他
            this.cbExtractionPetaOther.AutoSize = true;
            this.cbExtractionPetaOther.Location = new System.Drawing.Point(356, 47);
            this.cbExtractionPetaOther.Name = "cbExtractionPetaOther";
            this.cbExtractionPetaOther.Size = new System.Drawing.Size(55, 16);
            this.cbExtractionPetaOther.TabIndex = 6;
            this.cbExtractionPetaOther.Text = "その他";
            this.cbExtractionPetaOther.UseVisualStyleBackColor = true;
            // ぺたからモバイルチェックボックス
            cbExtractionPetaMobile.AutoSize = true;
            cbExtractionPetaMobile.Checked = true;
            cbExtractionPetaMobile.CheckState = System.Windows.Forms.CheckState.Checked;
            cbExtractionPetaMobile.Location = new System.Drawing.Point(129, 24);
            cbExtractionPetaMobile.Name = "cbExtractionPetaMobile";
            cbExtractionPetaMobile.Size = new System.Drawing.Size(80, 16);
            cbExtractionPetaMobile.TabIndex = 5;
            cbExtractionPetaMobile.Text = "モバイルから";
            cbExtractionPetaMobile.UseVisualStyleBackColor = true;
            cbExtractionPetaMobile.Visible = false;
            // ぺたからプロファイルチェックボックス
            this.cbExtractionPetaProfile.AutoSize = true;
            this.cbExtractionPetaProfile.Checked = true;
            this.cbExtractionPetaProfile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExtractionPetaProfile.Location = new System.Drawing.Point(26, 47);
            this.cbExtractionPetaProfile.Name = "cbExtractionPetaProfile";
            this.cbExtractionPetaProfile.Size = new System.Drawing.Size(95, 16);
            this.cbExtractionPetaProfile.TabIndex = 4;
            this.cbExtractionPetaProfile.Text = "プロフィールから";
            this.cbExtractionPetaProfile.UseVisualStyleBackColor = true;
            // ぺたからブログチェックボックス
            this.cbExtractionPetaBlog.AutoSize = true;
            this.cbExtractionPetaBlog.Checked = true;
            this.cbExtractionPetaBlog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExtractionPetaBlog.Location = new System.Drawing.Point(129, 47);
            this.cbExtractionPetaBlog.Name = "cbExtractionPetaBlog";
            this.cbExtractionPetaBlog.Size = new System.Drawing.Size(69, 16);
            this.cbExtractionPetaBlog.TabIndex = 3;
            this.cbExtractionPetaBlog.Text = "ブログから";
            this.cbExtractionPetaBlog.UseVisualStyleBackColor = true;
            // ぺたからなうチェックボック
            this.cbExtractionPetaNow.AutoSize = true;
            this.cbExtractionPetaNow.Checked = true;
            this.cbExtractionPetaNow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExtractionPetaNow.Location = new System.Drawing.Point(208, 47);
            this.cbExtractionPetaNow.Name = "cbExtractionPetaNow";
            this.cbExtractionPetaNow.Size = new System.Drawing.Size(59, 16);
            this.cbExtractionPetaNow.TabIndex = 1;
            this.cbExtractionPetaNow.Text = "なうから";
            this.cbExtractionPetaNow.UseVisualStyleBackColor = true;
            // ぺたからPCチェックボックス
            this.cbExtractionPetaPc.AutoSize = true;
            this.cbExtractionPetaPc.Checked = true;
            this.cbExtractionPetaPc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExtractionPetaPc.Location = new System.Drawing.Point(26, 24);
            this.cbExtractionPetaPc.Name = "cbExtractionPetaPc";
            this.cbExtractionPetaPc.Size = new System.Drawing.Size(57, 16);
            this.cbExtractionPetaPc.TabIndex = 0;
            this.cbExtractionPetaPc.Text = "PCから";
            this.cbExtractionPetaPc.UseVisualStyleBackColor = true;
            this.cbExtractionPetaPc.Visible = false;
            //名称
            this.lblExtractionName.AutoSize = true;
            this.lblExtractionName.Location = new System.Drawing.Point(23, 80);
            this.lblExtractionName.Name = "lblExtractionName";
            this.lblExtractionName.Size = new System.Drawing.Size(0, 12);
            this.lblExtractionName.TabIndex = 4;
            // カテゴリー
            this.cbExtractionCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExtractionCategory.FormattingEnabled = true;
            this.cbExtractionCategory.Items.AddRange(new object[] {
            "取得失敗"});
            this.cbExtractionCategory.Location = new System.Drawing.Point(93, 200);
            this.cbExtractionCategory.Name = "cbExtractionCategory";
            this.cbExtractionCategory.Size = new System.Drawing.Size(244, 20);
            this.cbExtractionCategory.TabIndex = 3;
            this.cbExtractionCategory.Visible = false;
            // スタートボタン
            this.btnExtractionStart.Location = new System.Drawing.Point(427, 21);
            this.btnExtractionStart.Name = "btnExtractionStart";
            this.btnExtractionStart.Size = new System.Drawing.Size(99, 34);
            this.btnExtractionStart.TabIndex = 2;
            this.btnExtractionStart.Text = "Start";
            this.btnExtractionStart.UseVisualStyleBackColor = true;
            this.btnExtractionStart.Click += new System.EventHandler(this.btnExtractionStart_Click);
            // 抽出方法
            this.cbExtractionMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExtractionMethod.ForeColor = System.Drawing.Color.Black;
            this.cbExtractionMethod.FormattingEnabled = true;
            this.cbExtractionMethod.Items.AddRange(new object[] {
            "ランキング(デイリー総合)",
            "ランキング(月間総合)",
            "ランキング",
            "読者になったブログ",
            "あなたのブログの読者",
            "他IDの読者",
            "ついたペタ",
            "つけたペタ",
            "アメンバー(承認した人)",
            "アメンバー(申請した人)",
            "アメーバなう(フォローしている人)",
            "アメーバなう(フォローされている人)",
            "グルっぽ",
            "キーワード",
            "プロフィール検索"});
            this.cbExtractionMethod.Location = new System.Drawing.Point(93, 28);
            this.cbExtractionMethod.Name = "cbExtractionMethod";
            this.cbExtractionMethod.Size = new System.Drawing.Size(244, 20);
            this.cbExtractionMethod.TabIndex = 1;
            this.cbExtractionMethod.SelectedIndexChanged += new System.EventHandler(this.cbExtractionMethod_SelectedIndexChanged);
            // ID抽出方法
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "ID抽出方法";
            //ブログID入力
            this.txtExtractionOtherId.Location = new System.Drawing.Point(93, 240);
            this.txtExtractionOtherId.Name = "txtExtractionOtherId";
            this.txtExtractionOtherId.Size = new System.Drawing.Size(244, 19);
            this.txtExtractionOtherId.TabIndex = 5;
            this.txtExtractionOtherId.Visible = false;

            // ペタのタブ
            this.tabPeta.Controls.Add(splitContainer3);
            this.tabPeta.Location = new System.Drawing.Point(4, 40);
            this.tabPeta.Name = "tabPeta";
            this.tabPeta.Padding = new System.Windows.Forms.Padding(3);
            this.tabPeta.Size = new System.Drawing.Size(892, 824);
            this.tabPeta.TabIndex = 2;
            this.tabPeta.Text = "ペタ";
            this.tabPeta.UseVisualStyleBackColor = true;
            // スプリットコンテナ3
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // スプリットコンテナ3 > パネル1
            this.splitContainer3.Panel1.Controls.Add(this.lblPetaCountBlackList);
            this.splitContainer3.Panel1.Controls.Add(this.label55);
            this.splitContainer3.Panel1.Controls.Add(this.lblPetaCountAlready);
            this.splitContainer3.Panel1.Controls.Add(this.lblPetaCountDenied);
            this.splitContainer3.Panel1.Controls.Add(this.lblPetaCountSuccess);
            this.splitContainer3.Panel1.Controls.Add(this.label20);
            this.splitContainer3.Panel1.Controls.Add(this.label19);
            this.splitContainer3.Panel1.Controls.Add(this.label21);
            this.splitContainer3.Panel1.Controls.Add(this.lblPetaCountNow);
            this.splitContainer3.Panel1.Controls.Add(this.label18);
            this.splitContainer3.Panel1.Controls.Add(this.lblPetaCountEntire);
            this.splitContainer3.Panel1.Controls.Add(this.btnPetaDo);
            this.splitContainer3.Panel1.Controls.Add(this.label17);
            this.splitContainer3.Panel1.Controls.Add(this.label12);
            this.splitContainer3.Panel1.Controls.Add(this.label16);
            this.splitContainer3.Panel1.Controls.Add(this.nudPetaMin);
            this.splitContainer3.Panel1.Controls.Add(this.nudPetaRestTime);
            this.splitContainer3.Panel1.Controls.Add(this.nudPetaMax);
            this.splitContainer3.Panel1.Controls.Add(this.nudPetaPeople);
            this.splitContainer3.Panel1.Controls.Add(this.label13);
            this.splitContainer3.Panel1.Controls.Add(this.label15);
            this.splitContainer3.Panel1.Controls.Add(this.label14);
            this.splitContainer3.Panel1.Controls.Add(this.nudPetaMaxNum);
            this.splitContainer3.Panel1.Controls.Add(this.groupBox1);
            // スプリットコンテナ3 > パネル2
            this.splitContainer3.Panel2.Controls.Add(this.wbPeta);
            this.splitContainer3.Size = new System.Drawing.Size(886, 818);
            this.splitContainer3.SplitterDistance = 165;
            this.splitContainer3.TabIndex = 13;
            // スプリットコンテナ3 > パネル1 > ペタブラックリストカウント
            this.lblPetaCountBlackList.AutoSize = true;
            this.lblPetaCountBlackList.Location = new System.Drawing.Point(816, 103);
            this.lblPetaCountBlackList.Name = "lblPetaCountBlackList";
            this.lblPetaCountBlackList.Size = new System.Drawing.Size(11, 12);
            this.lblPetaCountBlackList.TabIndex = 23;
            this.lblPetaCountBlackList.Text = "0";
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(756, 103);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(63, 12);
            this.label55.TabIndex = 22;
            this.label55.Text = "ブラックリスト:";
            // スプリットコンテナ3 > パネル1 > ペタ済カウント
            this.lblPetaCountAlready.AutoSize = true;
            this.lblPetaCountAlready.Location = new System.Drawing.Point(816, 60);
            this.lblPetaCountAlready.Name = "lblPetaCountAlready";
            this.lblPetaCountAlready.Size = new System.Drawing.Size(11, 12);
            this.lblPetaCountAlready.TabIndex = 21;
            this.lblPetaCountAlready.Text = "0";
            // スプリットコンテナ3 > パネル1 > ペタ拒否カウント
            this.lblPetaCountDenied.AutoSize = true;
            this.lblPetaCountDenied.Location = new System.Drawing.Point(816, 82);
            this.lblPetaCountDenied.Name = "lblPetaCountDenied";
            this.lblPetaCountDenied.Size = new System.Drawing.Size(11, 12);
            this.lblPetaCountDenied.TabIndex = 20;
            this.lblPetaCountDenied.Text = "0";
            // スプリットコンテナ3 > パネル1 > ペタ成功カウント
            this.lblPetaCountSuccess.AutoSize = true;
            this.lblPetaCountSuccess.Location = new System.Drawing.Point(816, 35);
            this.lblPetaCountSuccess.Name = "lblPetaCountSuccess";
            this.lblPetaCountSuccess.Size = new System.Drawing.Size(11, 12);
            this.lblPetaCountSuccess.TabIndex = 19;
            this.lblPetaCountSuccess.Text = "0";
            // スプリットコンテナ3 > パネル1 > ペタ済
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(759, 60);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(23, 12);
            this.label20.TabIndex = 18;
            this.label20.Text = "済 :";
            // スプリットコンテナ3 > パネル1 > ペタ拒否
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(757, 82);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(43, 12);
            this.label19.TabIndex = 17;
            this.label19.Text = "拒否   :";
            // スプリットコンテナ3 > パネル1 > ペタ成功
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(760, 35);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 12);
            this.label21.TabIndex = 16;
            this.label21.Text = "成功 :";
            // スプリットコンテナ3 > パネル1 > 現在ページ数/全ページ数
            this.lblPetaCountNow.Location = new System.Drawing.Point(662, 12);
            this.lblPetaCountNow.Name = "lblPetaCountNow";
            this.lblPetaCountNow.Size = new System.Drawing.Size(136, 10);
            this.lblPetaCountNow.TabIndex = 15;
            this.lblPetaCountNow.Text = "0";
            this.lblPetaCountNow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // スプリットコンテナ3 > パネル1 > /
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(804, 12);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 12);
            this.label18.TabIndex = 14;
            this.label18.Text = "/";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // スプリットコンテナ3 > パネル1 > ペタ全ページ数
            this.lblPetaCountEntire.AutoSize = true;
            this.lblPetaCountEntire.Location = new System.Drawing.Point(817, 12);
            this.lblPetaCountEntire.Name = "lblPetaCountEntire";
            this.lblPetaCountEntire.Size = new System.Drawing.Size(11, 12);
            this.lblPetaCountEntire.TabIndex = 13;
            this.lblPetaCountEntire.Text = "0";
            // スプリットコンテナ3 > パネル1 > ボタン
            this.btnPetaDo.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPetaDo.Location = new System.Drawing.Point(23, 12);
            this.btnPetaDo.Name = "btnPetaDo";
            this.btnPetaDo.Size = new System.Drawing.Size(123, 47);
            this.btnPetaDo.TabIndex = 0;
            this.btnPetaDo.Text = "START";
            this.btnPetaDo.UseVisualStyleBackColor = true;
            this.btnPetaDo.Click += new System.EventHandler(this.btnPetaDo_Click);
            // スプリットコンテナ3 > パネル1 > ペタ秒中断する
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(463, 86);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 12);
            this.label17.TabIndex = 12;
            this.label17.Text = "秒中断する";
            // スプリットコンテナ3 > パネル1 > ペタ間隔
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(21, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "ペタ間隔";
            // スプリットコンテナ3 > パネル1 > 人ペタしたら
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(349, 86);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 12);
            this.label16.TabIndex = 11;
            this.label16.Text = "人ペタしたら";
            // スプリットコンテナ3 > パネル1 > ペタ間隔(最小秒数)
            this.nudPetaMin.Location = new System.Drawing.Point(74, 82);
            this.nudPetaMin.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudPetaMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPetaMin.Name = "nudPetaMin";
            this.nudPetaMin.Size = new System.Drawing.Size(62, 19);
            this.nudPetaMin.TabIndex = 2;
            this.nudPetaMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPetaMin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPetaMin.ValueChanged += new System.EventHandler(this.nudPetaMin_ValueChanged);
            // スプリットコンテナ3 > パネル1 > ペタ中断間隔
            this.nudPetaRestTime.Location = new System.Drawing.Point(416, 82);
            this.nudPetaRestTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudPetaRestTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPetaRestTime.Name = "nudPetaRestTime";
            this.nudPetaRestTime.Size = new System.Drawing.Size(41, 19);
            this.nudPetaRestTime.TabIndex = 10;
            this.nudPetaRestTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPetaRestTime.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // スプリットコンテナ3 > パネル1 > ペタ間隔(最大秒数)
            this.nudPetaMax.Location = new System.Drawing.Point(163, 82);
            this.nudPetaMax.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudPetaMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPetaMax.Name = "nudPetaMax";
            this.nudPetaMax.Size = new System.Drawing.Size(62, 19);
            this.nudPetaMax.TabIndex = 3;
            this.nudPetaMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPetaMax.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudPetaMax.ValueChanged += new System.EventHandler(this.nudPetaMax_ValueChanged);
            // スプリットコンテナ3 > パネル1 > ペタ中断人数
            this.nudPetaPeople.Location = new System.Drawing.Point(302, 82);
            this.nudPetaPeople.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPetaPeople.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPetaPeople.Name = "nudPetaPeople";
            this.nudPetaPeople.Size = new System.Drawing.Size(41, 19);
            this.nudPetaPeople.TabIndex = 9;
            this.nudPetaPeople.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPetaPeople.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // スプリットコンテナ3 > パネル1 > ～
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(142, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 4;
            this.label13.Text = "～";
            // スプリットコンテナ3 > パネル1 > 最大ペタ数
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(199, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 8;
            this.label15.Text = "最大ペタ数";
            // スプリットコンテナ3 > パネル1 > 秒
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(231, 86);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "秒";
            //スプリットコンテナ3 > パネル1 > 最大ペタ数入力
            this.nudPetaMaxNum.Location = new System.Drawing.Point(264, 31);
            this.nudPetaMaxNum.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPetaMaxNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPetaMaxNum.Name = "nudPetaMaxNum";
            this.nudPetaMaxNum.Size = new System.Drawing.Size(44, 19);
            this.nudPetaMaxNum.TabIndex = 7;
            this.nudPetaMaxNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPetaMaxNum.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // ペタ元グループ
            this.groupBox1.Controls.Add(this.rbPetaNow);
            this.groupBox1.Controls.Add(this.rbPetaBlog);
            this.groupBox1.Controls.Add(this.rbPetaProfile);
            this.groupBox1.Location = new System.Drawing.Point(16, 107);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(257, 49);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // ペタラジオボタン(なう)
            this.rbPetaNow.AutoSize = true;
            this.rbPetaNow.Location = new System.Drawing.Point(186, 18);
            this.rbPetaNow.Name = "rbPetaNow";
            this.rbPetaNow.Size = new System.Drawing.Size(58, 16);
            this.rbPetaNow.TabIndex = 2;
            this.rbPetaNow.Text = "なうから";
            this.rbPetaNow.UseVisualStyleBackColor = true;
            // ペタラジオボタン(ブログ)
            this.rbPetaBlog.AutoSize = true;
            this.rbPetaBlog.Checked = true;
            this.rbPetaBlog.Location = new System.Drawing.Point(110, 18);
            this.rbPetaBlog.Name = "rbPetaBlog";
            this.rbPetaBlog.Size = new System.Drawing.Size(68, 16);
            this.rbPetaBlog.TabIndex = 1;
            this.rbPetaBlog.TabStop = true;
            this.rbPetaBlog.Text = "ブログから";
            this.rbPetaBlog.UseVisualStyleBackColor = true;
            // ペタラジオボタン(プロフィール)
            this.rbPetaProfile.AutoSize = true;
            this.rbPetaProfile.Location = new System.Drawing.Point(7, 18);
            this.rbPetaProfile.Name = "rbPetaProfile";
            this.rbPetaProfile.Size = new System.Drawing.Size(94, 16);
            this.rbPetaProfile.TabIndex = 0;
            this.rbPetaProfile.Text = "プロフィールから";
            this.rbPetaProfile.UseVisualStyleBackColor = true;
            // スプリットコンテナ3 > パネル2 > ブラウザ
            this.wbPeta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbPeta.Location = new System.Drawing.Point(0, 0);
            this.wbPeta.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbPeta.Name = "wbPeta";
            this.wbPeta.ScriptErrorsSuppressed = true;
            this.wbPeta.Size = new System.Drawing.Size(886, 649);
            this.wbPeta.TabIndex = 9;

            // グルっぽペタのタブ
            this.tabPetaGroup.Controls.Add(splitContainer4);
            this.tabPetaGroup.Location = new System.Drawing.Point(4, 40);
            this.tabPetaGroup.Name = "tabPetaGroup";
            this.tabPetaGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPetaGroup.Size = new System.Drawing.Size(892, 824);
            this.tabPetaGroup.TabIndex = 3;
            this.tabPetaGroup.Text = "グルっぽペタ";
            this.tabPetaGroup.UseVisualStyleBackColor = true;
            // スプリットコンテナ4
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //スプリットコンテナ4 > パネル1
            this.splitContainer4.Panel1.Controls.Add(this.lblPetaGroupCountError);
            this.splitContainer4.Panel1.Controls.Add(this.label114);
            this.splitContainer4.Panel1.Controls.Add(this.lblPetaGroupCountBlackList);
            this.splitContainer4.Panel1.Controls.Add(this.label59);
            this.splitContainer4.Panel1.Controls.Add(this.txtPetaGroupId);
            this.splitContainer4.Panel1.Controls.Add(this.btnPetaGroupSearch);
            this.splitContainer4.Panel1.Controls.Add(this.label37);
            this.splitContainer4.Panel1.Controls.Add(this.nudPetaGroupPage);
            this.splitContainer4.Panel1.Controls.Add(this.lblPetaGroupCountAlready);
            this.splitContainer4.Panel1.Controls.Add(this.lblPetaGroupCountDenied);
            this.splitContainer4.Panel1.Controls.Add(this.lblPetaGroupCountSuccess);
            this.splitContainer4.Panel1.Controls.Add(this.label25);
            this.splitContainer4.Panel1.Controls.Add(this.label26);
            this.splitContainer4.Panel1.Controls.Add(this.label27);
            this.splitContainer4.Panel1.Controls.Add(this.btnPetaGroupDo);
            this.splitContainer4.Panel1.Controls.Add(this.label31);
            this.splitContainer4.Panel1.Controls.Add(this.label32);
            this.splitContainer4.Panel1.Controls.Add(this.label33);
            this.splitContainer4.Panel1.Controls.Add(this.nudPetaGroupMin);
            this.splitContainer4.Panel1.Controls.Add(this.nudPetaGroupRestTime);
            this.splitContainer4.Panel1.Controls.Add(this.nudPetaGroupMax);
            this.splitContainer4.Panel1.Controls.Add(this.nudPetaGroupPeople);
            this.splitContainer4.Panel1.Controls.Add(this.label34);
            this.splitContainer4.Panel1.Controls.Add(this.label35);
            this.splitContainer4.Panel1.Controls.Add(this.label36);
            this.splitContainer4.Panel1.Controls.Add(this.nudPetaGroupMaxNum);
            //スプリットコンテナ4 > パネル2
            this.splitContainer4.Panel2.Controls.Add(this.wbPetaGroup);
            this.splitContainer4.Size = new System.Drawing.Size(886, 818);
            this.splitContainer4.SplitterDistance = 165;
            this.splitContainer4.TabIndex = 0;
            // ペタエラーカウント
            this.lblPetaGroupCountError.AutoSize = true;
            this.lblPetaGroupCountError.Location = new System.Drawing.Point(817, 52);
            this.lblPetaGroupCountError.Name = "lblPetaGroupCountError";
            this.lblPetaGroupCountError.Size = new System.Drawing.Size(11, 12);
            this.lblPetaGroupCountError.TabIndex = 51;
            this.lblPetaGroupCountError.Text = "0";
            // ペタエラー
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(757, 52);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(42, 12);
            this.label114.TabIndex = 50;
            this.label114.Text = "エラー  :";
            // ペタブラックリストカウント
            this.lblPetaGroupCountBlackList.AutoSize = true;
            this.lblPetaGroupCountBlackList.Location = new System.Drawing.Point(817, 111);
            this.lblPetaGroupCountBlackList.Name = "lblPetaGroupCountBlackList";
            this.lblPetaGroupCountBlackList.Size = new System.Drawing.Size(11, 12);
            this.lblPetaGroupCountBlackList.TabIndex = 49;
            this.lblPetaGroupCountBlackList.Text = "0";
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(756, 111);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(63, 12);
            this.label59.TabIndex = 48;
            this.label59.Text = "ブラックリスト:";
            // URLもしくはグルっぽID入力
            this.txtPetaGroupId.Location = new System.Drawing.Point(23, 127);
            this.txtPetaGroupId.Name = "txtPetaGroupId";
            this.txtPetaGroupId.Size = new System.Drawing.Size(182, 19);
            this.txtPetaGroupId.TabIndex = 47;
            // 参加者リスト検索
            this.btnPetaGroupSearch.Location = new System.Drawing.Point(211, 125);
            this.btnPetaGroupSearch.Name = "btnPetaGroupSearch";
            this.btnPetaGroupSearch.Size = new System.Drawing.Size(56, 23);
            this.btnPetaGroupSearch.TabIndex = 46;
            this.btnPetaGroupSearch.Text = "Search";
            this.btnPetaGroupSearch.UseVisualStyleBackColor = true;
            this.btnPetaGroupSearch.Click += new System.EventHandler(this.btnPetaGroupSearch_Click);
            // 人ペタする
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(376, 35);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(54, 12);
            this.label37.TabIndex = 44;
            this.label37.Text = "人ペタする";
            // ページ目から
            this.nudPetaGroupPage.Location = new System.Drawing.Point(210, 32);
            this.nudPetaGroupPage.Maximum = new decimal(new int[] {
            285,
            0,
            0,
            0});
            this.nudPetaGroupPage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPetaGroupPage.Name = "nudPetaGroupPage";
            this.nudPetaGroupPage.Size = new System.Drawing.Size(44, 19);
            this.nudPetaGroupPage.TabIndex = 43;
            this.nudPetaGroupPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPetaGroupPage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // ペタ済カウント
            this.lblPetaGroupCountAlready.AutoSize = true;
            this.lblPetaGroupCountAlready.Location = new System.Drawing.Point(817, 70);
            this.lblPetaGroupCountAlready.Name = "lblPetaGroupCountAlready";
            this.lblPetaGroupCountAlready.Size = new System.Drawing.Size(11, 12);
            this.lblPetaGroupCountAlready.TabIndex = 42;
            this.lblPetaGroupCountAlready.Text = "0";
            // ペタ拒否カウント
            this.lblPetaGroupCountDenied.AutoSize = true;
            this.lblPetaGroupCountDenied.Location = new System.Drawing.Point(817, 90);
            this.lblPetaGroupCountDenied.Name = "lblPetaGroupCountDenied";
            this.lblPetaGroupCountDenied.Size = new System.Drawing.Size(11, 12);
            this.lblPetaGroupCountDenied.TabIndex = 41;
            this.lblPetaGroupCountDenied.Text = "0";
            // ペタ成功カウント
            this.lblPetaGroupCountSuccess.AutoSize = true;
            this.lblPetaGroupCountSuccess.Location = new System.Drawing.Point(817, 35);
            this.lblPetaGroupCountSuccess.Name = "lblPetaGroupCountSuccess";
            this.lblPetaGroupCountSuccess.Size = new System.Drawing.Size(11, 12);
            this.lblPetaGroupCountSuccess.TabIndex = 40;
            this.lblPetaGroupCountSuccess.Text = "0";
            // ペタ済
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(757, 71);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(27, 12);
            this.label25.TabIndex = 39;
            this.label25.Text = "済  :";
            // ペタ拒否
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(757, 90);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(39, 12);
            this.label26.TabIndex = 38;
            this.label26.Text = "拒否  :";
            // ペタ成功
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(757, 35);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 12);
            this.label27.TabIndex = 37;
            this.label27.Text = "成功 :";
            // ボタン
            this.btnPetaGroupDo.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPetaGroupDo.Location = new System.Drawing.Point(23, 12);
            this.btnPetaGroupDo.Name = "btnPetaGroupDo";
            this.btnPetaGroupDo.Size = new System.Drawing.Size(123, 47);
            this.btnPetaGroupDo.TabIndex = 22;
            this.btnPetaGroupDo.Text = "START";
            this.btnPetaGroupDo.UseVisualStyleBackColor = true;
            this.btnPetaGroupDo.Click += new System.EventHandler(this.btnPetaGroupDo_Click);
            // 秒中断する
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(463, 86);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 12);
            this.label31.TabIndex = 33;
            this.label31.Text = "秒中断する";
            // ペタ間隔
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(21, 86);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(47, 12);
            this.label32.TabIndex = 23;
            this.label32.Text = "ペタ間隔";
            // 人ペタしたら
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(349, 86);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(61, 12);
            this.label33.TabIndex = 32;
            this.label33.Text = "人ペタしたら";
            // ペタ間隔(最小秒数)
            this.nudPetaGroupMin.Location = new System.Drawing.Point(74, 82);
            this.nudPetaGroupMin.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudPetaGroupMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPetaGroupMin.Name = "nudPetaGroupMin";
            this.nudPetaGroupMin.Size = new System.Drawing.Size(62, 19);
            this.nudPetaGroupMin.TabIndex = 24;
            this.nudPetaGroupMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPetaGroupMin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPetaGroupMin.ValueChanged += new System.EventHandler(this.nudPetaGroupMin_ValueChanged);
            // ペタ中断間隔
            this.nudPetaGroupRestTime.Location = new System.Drawing.Point(416, 82);
            this.nudPetaGroupRestTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudPetaGroupRestTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPetaGroupRestTime.Name = "nudPetaGroupRestTime";
            this.nudPetaGroupRestTime.Size = new System.Drawing.Size(41, 19);
            this.nudPetaGroupRestTime.TabIndex = 31;
            this.nudPetaGroupRestTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPetaGroupRestTime.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // ペタ間隔(最大秒数)
            this.nudPetaGroupMax.Location = new System.Drawing.Point(163, 82);
            this.nudPetaGroupMax.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudPetaGroupMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPetaGroupMax.Name = "nudPetaGroupMax";
            this.nudPetaGroupMax.Size = new System.Drawing.Size(62, 19);
            this.nudPetaGroupMax.TabIndex = 25;
            this.nudPetaGroupMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPetaGroupMax.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudPetaGroupMax.ValueChanged += new System.EventHandler(this.nudPetaGroupMax_ValueChanged);
            // ペタ中断人数
            this.nudPetaGroupPeople.Location = new System.Drawing.Point(302, 82);
            this.nudPetaGroupPeople.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPetaGroupPeople.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPetaGroupPeople.Name = "nudPetaGroupPeople";
            this.nudPetaGroupPeople.Size = new System.Drawing.Size(41, 19);
            this.nudPetaGroupPeople.TabIndex = 30;
            this.nudPetaGroupPeople.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPetaGroupPeople.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // ～
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(142, 86);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 12);
            this.label34.TabIndex = 26;
            this.label34.Text = "～";
            // ページ目から
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(260, 35);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 12);
            this.label35.TabIndex = 29;
            this.label35.Text = "ページ目から";
            // 秒
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(231, 86);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(17, 12);
            this.label36.TabIndex = 27;
            this.label36.Text = "秒";
            // 最大ペタ数
            this.nudPetaGroupMaxNum.Location = new System.Drawing.Point(325, 31);
            this.nudPetaGroupMaxNum.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPetaGroupMaxNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPetaGroupMaxNum.Name = "nudPetaGroupMaxNum";
            this.nudPetaGroupMaxNum.Size = new System.Drawing.Size(44, 19);
            this.nudPetaGroupMaxNum.TabIndex = 28;
            this.nudPetaGroupMaxNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPetaGroupMaxNum.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // ブラウザ
            this.wbPetaGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbPetaGroup.Location = new System.Drawing.Point(0, 0);
            this.wbPetaGroup.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbPetaGroup.Name = "wbPetaGroup";
            this.wbPetaGroup.ScriptErrorsSuppressed = true;
            this.wbPetaGroup.Size = new System.Drawing.Size(886, 649);
            this.wbPetaGroup.TabIndex = 10;

            //いいねのタブ
            this.tabLike.Controls.Add(splitContainer17);
            this.tabLike.Location = new System.Drawing.Point(4, 40);
            this.tabLike.Name = "tabLike";
            this.tabLike.Padding = new System.Windows.Forms.Padding(3);
            this.tabLike.Size = new System.Drawing.Size(892, 824);
            this.tabLike.TabIndex = 19;
            this.tabLike.Text = "いいね";
            this.tabLike.UseVisualStyleBackColor = true;
            //スプリットコンテナ17
            this.splitContainer17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer17.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer17.IsSplitterFixed = true;
            this.splitContainer17.Location = new System.Drawing.Point(3, 3);
            this.splitContainer17.Name = "splitContainer17";
            this.splitContainer17.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //スプリットコンテナ17 > パネル1
            this.splitContainer17.Panel1.Controls.Add(this.nudLikeMax);
            this.splitContainer17.Panel1.Controls.Add(this.nudLikeMin);
            this.splitContainer17.Panel1.Controls.Add(this.nudLikeMaxNum);
            this.splitContainer17.Panel1.Controls.Add(this.lblLikeCountBlackList);
            this.splitContainer17.Panel1.Controls.Add(this.label95);
            this.splitContainer17.Panel1.Controls.Add(this.lblLikeCountAlready);
            this.splitContainer17.Panel1.Controls.Add(this.lblLikeCountDenied);
            this.splitContainer17.Panel1.Controls.Add(this.lblLikeCountSuccess);
            this.splitContainer17.Panel1.Controls.Add(this.label99);
            this.splitContainer17.Panel1.Controls.Add(this.label100);
            this.splitContainer17.Panel1.Controls.Add(this.label101);
            this.splitContainer17.Panel1.Controls.Add(this.lblLikeCountNow);
            this.splitContainer17.Panel1.Controls.Add(this.label103);
            this.splitContainer17.Panel1.Controls.Add(this.lblLikeCountEntire);
            this.splitContainer17.Panel1.Controls.Add(this.btnLikeDo);
            this.splitContainer17.Panel1.Controls.Add(this.label106);
            this.splitContainer17.Panel1.Controls.Add(this.label108);
            this.splitContainer17.Panel1.Controls.Add(this.label109);
            this.splitContainer17.Panel1.Controls.Add(this.label110);
            //スプリットコンテナ17 > パネル2
            this.splitContainer17.Panel2.Controls.Add(this.wbLike);
            this.splitContainer17.Size = new System.Drawing.Size(886, 818);
            this.splitContainer17.SplitterDistance = 165;
            this.splitContainer17.TabIndex = 14;
            //スプリットコンテナ17 > パネル1 > いいね間隔の最大値
            this.nudLikeMax.Location = new System.Drawing.Point(163, 82);
            this.nudLikeMax.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudLikeMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLikeMax.Name = "nudLikeMax";
            this.nudLikeMax.Size = new System.Drawing.Size(62, 19);
            this.nudLikeMax.TabIndex = 26;
            this.nudLikeMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudLikeMax.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            //スプリットコンテナ17 > パネル1 > いいね間隔の最小値
            this.nudLikeMin.Location = new System.Drawing.Point(74, 82);
            this.nudLikeMin.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudLikeMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLikeMin.Name = "nudLikeMin";
            this.nudLikeMin.Size = new System.Drawing.Size(62, 19);
            this.nudLikeMin.TabIndex = 25;
            this.nudLikeMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudLikeMin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            //スプリットコンテナ17 > パネル1 > いいね最大数
            this.nudLikeMaxNum.Location = new System.Drawing.Point(264, 31);
            this.nudLikeMaxNum.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudLikeMaxNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLikeMaxNum.Name = "nudLikeMaxNum";
            this.nudLikeMaxNum.Size = new System.Drawing.Size(44, 19);
            this.nudLikeMaxNum.TabIndex = 24;
            this.nudLikeMaxNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudLikeMaxNum.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            //スプリットコンテナ17 > パネル1 > いいねブラックリストカウント
            this.lblLikeCountBlackList.AutoSize = true;
            this.lblLikeCountBlackList.Location = new System.Drawing.Point(818, 103);
            this.lblLikeCountBlackList.Name = "lblLikeCountBlackList";
            this.lblLikeCountBlackList.Size = new System.Drawing.Size(11, 12);
            this.lblLikeCountBlackList.TabIndex = 23;
            this.lblLikeCountBlackList.Text = "0";
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(756, 103);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(63, 12);
            this.label95.TabIndex = 22;
            this.label95.Text = "ブラックリスト:";
            //スプリットコンテナ17 > パネル1 > いいね済カウント
            this.lblLikeCountAlready.AutoSize = true;
            this.lblLikeCountAlready.Location = new System.Drawing.Point(818, 60);
            this.lblLikeCountAlready.Name = "lblLikeCountAlready";
            this.lblLikeCountAlready.Size = new System.Drawing.Size(11, 12);
            this.lblLikeCountAlready.TabIndex = 21;
            this.lblLikeCountAlready.Text = "0";
            //スプリットコンテナ17 > パネル1 > いいね拒否カウント
            this.lblLikeCountDenied.AutoSize = true;
            this.lblLikeCountDenied.Location = new System.Drawing.Point(818, 82);
            this.lblLikeCountDenied.Name = "lblLikeCountDenied";
            this.lblLikeCountDenied.Size = new System.Drawing.Size(11, 12);
            this.lblLikeCountDenied.TabIndex = 20;
            this.lblLikeCountDenied.Text = "0";
            //スプリットコンテナ17 > パネル1 > いいね成功カウント
            this.lblLikeCountSuccess.AutoSize = true;
            this.lblLikeCountSuccess.Location = new System.Drawing.Point(818, 35);
            this.lblLikeCountSuccess.Name = "lblLikeCountSuccess";
            this.lblLikeCountSuccess.Size = new System.Drawing.Size(11, 12);
            this.lblLikeCountSuccess.TabIndex = 19;
            this.lblLikeCountSuccess.Text = "0";
            //スプリットコンテナ17 > パネル1 > いいね済
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(757, 60);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(27, 12);
            this.label99.TabIndex = 18;
            this.label99.Text = "済  :";
            //スプリットコンテナ17 > パネル1 > いいね拒否
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(757, 82);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(43, 12);
            this.label100.TabIndex = 17;
            this.label100.Text = "拒否   :";
            //スプリットコンテナ17 > パネル1 > いいね成功
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(757, 35);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(35, 12);
            this.label101.TabIndex = 16;
            this.label101.Text = "成功 :";
            //スプリットコンテナ17 > パネル1 > 現在ページ数
            this.lblLikeCountNow.Location = new System.Drawing.Point(662, 12);
            this.lblLikeCountNow.Name = "lblLikeCountNow";
            this.lblLikeCountNow.Size = new System.Drawing.Size(136, 10);
            this.lblLikeCountNow.TabIndex = 15;
            this.lblLikeCountNow.Text = "0";
            this.lblLikeCountNow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //スプリットコンテナ17 > パネル1 > /
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(804, 12);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(11, 12);
            this.label103.TabIndex = 14;
            this.label103.Text = "/";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //スプリットコンテナ17 > パネル1 > いいね済全ページ数
            this.lblLikeCountEntire.AutoSize = true;
            this.lblLikeCountEntire.Location = new System.Drawing.Point(817, 12);
            this.lblLikeCountEntire.Name = "lblLikeCountEntire";
            this.lblLikeCountEntire.Size = new System.Drawing.Size(11, 12);
            this.lblLikeCountEntire.TabIndex = 13;
            this.lblLikeCountEntire.Text = "0";
            //スプリットコンテナ17 > パネル1 > いいねボタン
            this.btnLikeDo.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnLikeDo.Location = new System.Drawing.Point(23, 12);
            this.btnLikeDo.Name = "btnLikeDo";
            this.btnLikeDo.Size = new System.Drawing.Size(123, 47);
            this.btnLikeDo.TabIndex = 0;
            this.btnLikeDo.Text = "START";
            this.btnLikeDo.UseVisualStyleBackColor = true;
            this.btnLikeDo.Click += new System.EventHandler(this.btnLikeDo_Click);
            //スプリットコンテナ17 > パネル1 > いいね間隔
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(8, 86);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(60, 12);
            this.label106.TabIndex = 1;
            this.label106.Text = "いいね間隔";
            //スプリットコンテナ17 > パネル1 > ～
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(142, 86);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(17, 12);
            this.label108.TabIndex = 4;
            this.label108.Text = "～";
            //スプリットコンテナ17 > パネル1 > 最大いいね数
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(186, 35);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(72, 12);
            this.label109.TabIndex = 8;
            this.label109.Text = "最大いいね数";
            //スプリットコンテナ17 > パネル1 > 秒
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(231, 86);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(17, 12);
            this.label110.TabIndex = 5;
            this.label110.Text = "秒";
            //スプリットコンテナ17 > パネル2 > ブラウザ
            this.wbLike.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbLike.Location = new System.Drawing.Point(0, 0);
            this.wbLike.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbLike.Name = "wbLike";
            this.wbLike.ScriptErrorsSuppressed = true;
            this.wbLike.Size = new System.Drawing.Size(886, 649);
            this.wbLike.TabIndex = 9;

            // アメンバー申請のタブ
            this.tabAmember.Controls.Add(splitContainer5);
            this.tabAmember.Location = new System.Drawing.Point(4, 40);
            this.tabAmember.Name = "tabAmember";
            this.tabAmember.Padding = new System.Windows.Forms.Padding(3);
            this.tabAmember.Size = new System.Drawing.Size(892, 824);
            this.tabAmember.TabIndex = 4;
            this.tabAmember.Text = "アメンバー";
            this.tabAmember.UseVisualStyleBackColor = true;
            // スプリットコンテナ5
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.IsSplitterFixed = true;
            this.splitContainer5.Location = new System.Drawing.Point(3, 3);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // スプリットコンテナ5 > パネル1
            this.splitContainer5.Panel1.Controls.Add(this.label117);
            this.splitContainer5.Panel1.Controls.Add(this.nudAmemberMaxNum);
            this.splitContainer5.Panel1.Controls.Add(this.lblAmemberCountDenied);
            this.splitContainer5.Panel1.Controls.Add(this.label75);
            this.splitContainer5.Panel1.Controls.Add(this.lblAmemberCountBlackList);
            this.splitContainer5.Panel1.Controls.Add(this.label64);
            this.splitContainer5.Panel1.Controls.Add(this.lblAmemberInumber);
            this.splitContainer5.Panel1.Controls.Add(this.lblAmemberCountNow);
            this.splitContainer5.Panel1.Controls.Add(this.label24);
            this.splitContainer5.Panel1.Controls.Add(this.lblAmemberCountEntire);
            this.splitContainer5.Panel1.Controls.Add(this.pbAmemberNumber);
            this.splitContainer5.Panel1.Controls.Add(this.txtAmemberInumber);
            this.splitContainer5.Panel1.Controls.Add(this.chkAmemberNotShow);
            this.splitContainer5.Panel1.Controls.Add(this.chkAmemberRegisterReader);
            this.splitContainer5.Panel1.Controls.Add(this.chkAmemberFollowNow);
            this.splitContainer5.Panel1.Controls.Add(this.chkAmemberNotSendMail);
            this.splitContainer5.Panel1.Controls.Add(this.lblAmemberCountAlready);
            this.splitContainer5.Panel1.Controls.Add(this.lblAmemberCountSuccess);
            this.splitContainer5.Panel1.Controls.Add(this.label29);
            this.splitContainer5.Panel1.Controls.Add(this.label38);
            this.splitContainer5.Panel1.Controls.Add(this.btnAmemberDo);
            // スプリットコンテナ5 > パネル2
            this.splitContainer5.Panel2.Controls.Add(this.wbAmember);
            this.splitContainer5.Size = new System.Drawing.Size(886, 818);
            this.splitContainer5.SplitterDistance = 165;
            this.splitContainer5.TabIndex = 1;
            // アメンバー最大申請数
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(257, 86);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(111, 12);
            this.label117.TabIndex = 58;
            this.label117.Text = "最大アメンバー申請数";
            // アメンバー最大申請数テキストボックス
            this.nudAmemberMaxNum.Location = new System.Drawing.Point(374, 82);
            this.nudAmemberMaxNum.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudAmemberMaxNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAmemberMaxNum.Name = "nudAmemberMaxNum";
            this.nudAmemberMaxNum.Size = new System.Drawing.Size(44, 19);
            this.nudAmemberMaxNum.TabIndex = 57;
            this.nudAmemberMaxNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAmemberMaxNum.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // アメンバー拒否
            this.lblAmemberCountDenied.AutoSize = true;
            this.lblAmemberCountDenied.Location = new System.Drawing.Point(817, 50);
            this.lblAmemberCountDenied.Name = "lblAmemberCountDenied";
            this.lblAmemberCountDenied.Size = new System.Drawing.Size(11, 12);
            this.lblAmemberCountDenied.TabIndex = 56;
            this.lblAmemberCountDenied.Text = "0";
            // アメンバー拒否
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(757, 50);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(35, 12);
            this.label75.TabIndex = 55;
            this.label75.Text = "拒否 :";
            // アメンバーブラックリスト
            this.lblAmemberCountBlackList.AutoSize = true;
            this.lblAmemberCountBlackList.Location = new System.Drawing.Point(817, 86);
            this.lblAmemberCountBlackList.Name = "lblAmemberCountBlackList";
            this.lblAmemberCountBlackList.Size = new System.Drawing.Size(11, 12);
            this.lblAmemberCountBlackList.TabIndex = 54;
            this.lblAmemberCountBlackList.Text = "0";
            // アメンバーブラックリスト
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(757, 86);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(63, 12);
            this.label64.TabIndex = 53;
            this.label64.Text = "ブラックリスト:";
            // アメンバーにチェックを入れた数
            this.lblAmemberInumber.AutoSize = true;
            this.lblAmemberInumber.Location = new System.Drawing.Point(701, 145);
            this.lblAmemberInumber.Name = "lblAmemberInumber";
            this.lblAmemberInumber.Size = new System.Drawing.Size(0, 12);
            this.lblAmemberInumber.TabIndex = 52;
            // スプリットコンテナ5 > パネル1 > 現在ページ数
            this.lblAmemberCountNow.Location = new System.Drawing.Point(662, 12);
            this.lblAmemberCountNow.Name = "lblAmemberCountNow";
            this.lblAmemberCountNow.Size = new System.Drawing.Size(136, 10);
            this.lblAmemberCountNow.TabIndex = 51;
            this.lblAmemberCountNow.Text = "0";
            this.lblAmemberCountNow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // スプリットコンテナ5 > パネル1 > /
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(804, 12);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(11, 12);
            this.label24.TabIndex = 50;
            this.label24.Text = "/";
        }
    }
}
