/*
 * Declares the main window's controls and holds InitializeComponent. It creates every control,
 * calls InitializeComponentPart2 and InitializeComponentPart3, then lays out what those two leave
 * out (the window itself, the tabs, the account area, the ID list, and the extraction, ID-editing,
 * blacklist, now, article, auto-mode and settings tabs) and wires the events.
 */
using System;
using System.Windows.Forms;

namespace AmebaBest
{
    public partial class MainForm : Form
    {
        internal System.Windows.Forms.DataGridViewTextBoxColumn ID;
        internal System.Windows.Forms.DataGridViewTextBoxColumn PR;
        internal System.Windows.Forms.Button btnAddReaderDo;
        internal System.Windows.Forms.Button btnAmemberDo;
        internal System.Windows.Forms.Button btnArticleDo;
        internal System.Windows.Forms.Button btnArticleSend;
        internal System.Windows.Forms.Button btnArticleSocialSetting;
        internal System.Windows.Forms.Button btnAutoModeExtractionSetting;
        internal System.Windows.Forms.Button btnBlackListDelete;
        internal System.Windows.Forms.Button btnBlackListExport;
        internal System.Windows.Forms.Button btnBlackListImport;
        internal System.Windows.Forms.Button btnBlackListRegist;
        internal System.Windows.Forms.Button btnEditArticleChange;
        internal System.Windows.Forms.Button btnEditArticleGet;
        internal System.Windows.Forms.Button btnEditArticleSocialSetting;
        internal System.Windows.Forms.Button btnEditIdBlackList1;
        internal System.Windows.Forms.Button btnEditIdBlackList2;
        internal System.Windows.Forms.Button btnEditIdDelete1;
        internal System.Windows.Forms.Button btnEditIdDelete2;
        internal System.Windows.Forms.Button btnEditIdExport1;
        internal System.Windows.Forms.Button btnEditIdExport2;
        internal System.Windows.Forms.Button btnEditIdImport1;
        internal System.Windows.Forms.Button btnEditIdImport2;
        internal System.Windows.Forms.Button btnEditIdLeft1;
        internal System.Windows.Forms.Button btnEditIdLeft2;
        internal System.Windows.Forms.Button btnEditIdReleaseAll1;
        internal System.Windows.Forms.Button btnEditIdReleaseAll2;
        internal System.Windows.Forms.Button btnEditIdRight1;
        internal System.Windows.Forms.Button btnEditIdRight2;
        internal System.Windows.Forms.Button btnEditIdSelectAll1;
        internal System.Windows.Forms.Button btnEditIdSelectAll2;
        internal System.Windows.Forms.Button btnEditIdUnique1;
        internal System.Windows.Forms.Button btnEditIdUnique2;
        internal System.Windows.Forms.Button btnExtractionGroupSearch;
        internal System.Windows.Forms.Button btnExtractionStart;
        internal System.Windows.Forms.Button btnFollowDo;
        internal System.Windows.Forms.Button btnLikeDo;
        internal System.Windows.Forms.Button btnLoginDelete;
        internal System.Windows.Forms.Button btnLoginRegist;
        internal System.Windows.Forms.Button btnNowSocialSetting;
        internal System.Windows.Forms.Button btnNowTweet;
        internal System.Windows.Forms.Button btnPetaDo;
        internal System.Windows.Forms.Button btnPetaGroupDo;
        internal System.Windows.Forms.Button btnPetaGroupSearch;
        internal System.Windows.Forms.Button btnRemoveReaderClear;
        internal System.Windows.Forms.Button btnRemoveReaderDetail;
        internal System.Windows.Forms.Button btnRemoveReaderDifference;
        internal System.Windows.Forms.Button btnRemoveReaderDifferenceMove;
        internal System.Windows.Forms.Button btnRemoveReaderFavoriteHideSelect;
        internal System.Windows.Forms.Button btnRemoveReaderFavoriteMove;
        internal System.Windows.Forms.Button btnRemoveReaderGooglePageRank;
        internal System.Windows.Forms.Button btnRemoveReaderNotUpdateSelect;
        internal System.Windows.Forms.Button btnRemoveReaderPageRankSelect;
        internal System.Windows.Forms.Button btnRemoveReaderReaderHideSelect;
        internal System.Windows.Forms.Button btnRemoveReaderRelease;
        internal System.Windows.Forms.Button btnRemoveReaderReleaseAll;
        internal System.Windows.Forms.Button btnRemoveReaderReleaseBlackList;
        internal System.Windows.Forms.Button btnRemoveReaderSelectAll;
        internal System.Windows.Forms.Button btnSaveArticleAllRelease;
        internal System.Windows.Forms.Button btnSaveArticleAllSelect;
        internal System.Windows.Forms.Button btnSaveArticleBrowse;
        internal System.Windows.Forms.Button btnSaveArticleGet;
        internal System.Windows.Forms.Button btnSaveArticleSave;
        internal System.Windows.Forms.Button btnUnfollowDifference;
        internal System.Windows.Forms.Button btnUnfollowDifferenceMove;
        internal System.Windows.Forms.Button btnUnfollowRelease;
        internal System.Windows.Forms.Button btnUnfollowReleaseAll;
        internal System.Windows.Forms.Button btnUnfollowSelectAll;
        internal System.Windows.Forms.Button btnUpdate;
        internal System.Windows.Forms.CheckBox cbArticleMixi;
        internal System.Windows.Forms.CheckBox cbArticleNow;
        internal System.Windows.Forms.CheckBox cbArticleTwitter;
        internal System.Windows.Forms.CheckBox cbEditArticleMixi;
        internal System.Windows.Forms.CheckBox cbEditArticleNow;
        internal System.Windows.Forms.CheckBox cbEditArticleTwitter;
        internal System.Windows.Forms.ComboBox cbExtractionCategory;
        internal System.Windows.Forms.ComboBox cbExtractionMethod;
        internal System.Windows.Forms.CheckBox cbExtractionPetaBlog;
        internal System.Windows.Forms.CheckBox cbExtractionPetaGroup;
        internal System.Windows.Forms.CheckBox cbExtractionPetaMobile;
        internal System.Windows.Forms.CheckBox cbExtractionPetaNow;
        internal System.Windows.Forms.CheckBox cbExtractionPetaOther;
        internal System.Windows.Forms.CheckBox cbExtractionPetaPc;
        internal System.Windows.Forms.CheckBox cbExtractionPetaProfile;
        internal System.Windows.Forms.CheckBox cbExtractionPetaToday;
        internal System.Windows.Forms.CheckBox cbNowMixi;
        internal System.Windows.Forms.CheckBox cbNowNow;
        internal System.Windows.Forms.CheckBox cbNowTwitter;
        internal System.Windows.Forms.CheckBox cbSettingslbIdReset;
        internal System.Windows.Forms.CheckBox chkAddReaderFollowNow;
        internal System.Windows.Forms.CheckBox chkAddReaderInfoMailType;
        internal System.Windows.Forms.CheckBox chkAddReaderReadType;
        internal System.Windows.Forms.CheckBox chkAmemberFollowNow;
        internal System.Windows.Forms.CheckBox chkAmemberNotSendMail;
        internal System.Windows.Forms.CheckBox chkAmemberNotShow;
        internal System.Windows.Forms.CheckBox chkAmemberRegisterReader;
        internal System.Windows.Forms.CheckBox chkSettingsMyPage;
        internal System.Windows.Forms.CheckBox chkSettingsSkipLowPagerank;
        internal System.Windows.Forms.CheckBox chkSettingsSkipNotUpdate;
        internal System.Windows.Forms.CheckBox chkSettingsSkipNotViewFavorite;
        internal System.Windows.Forms.CheckBox chkSettingsSkipNotViewReader;
        internal System.Windows.Forms.CheckedListBox chklbAutoModeId;
        internal System.Windows.Forms.CheckedListBox chklbEditIdSpace1;
        internal System.Windows.Forms.CheckedListBox chklbEditIdSpace2;
        internal System.Windows.Forms.CheckedListBox chklbSaveArticleSummary;
        internal System.Windows.Forms.CheckedListBox chklbUnfollowReleaseList;
        internal System.Windows.Forms.ComboBox cmbExtractionSearchBlood;
        internal System.Windows.Forms.ComboBox cmbExtractionSearchHometown;
        internal System.Windows.Forms.ComboBox cmbExtractionSearchJob;
        internal System.Windows.Forms.DataGridView dgvRemoveReader;
        internal System.Windows.Forms.DateTimePicker dtpAutoModeWait;
        internal System.Windows.Forms.DateTimePicker dtpEditArticle;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn favorite;
        internal System.Windows.Forms.GroupBox gpExtractionKeyWord;
        internal System.Windows.Forms.GroupBox gpExtractionPeta;
        internal System.Windows.Forms.GroupBox gpExtractionSearch;
        internal System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label100;
        internal System.Windows.Forms.Label label101;
        internal System.Windows.Forms.Label label103;
        internal System.Windows.Forms.Label label106;
        internal System.Windows.Forms.Label label108;
        internal System.Windows.Forms.Label label109;
        internal System.Windows.Forms.Label label110;
        internal System.Windows.Forms.Label label114;
        internal System.Windows.Forms.Label label117;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.Label label15;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.Label label22;
        internal System.Windows.Forms.Label label23;
        internal System.Windows.Forms.Label label24;
        internal System.Windows.Forms.Label label25;
        internal System.Windows.Forms.Label label26;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Label label28;
        internal System.Windows.Forms.Label label29;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label30;
        internal System.Windows.Forms.Label label31;
        internal System.Windows.Forms.Label label32;
        internal System.Windows.Forms.Label label33;
        internal System.Windows.Forms.Label label34;
        internal System.Windows.Forms.Label label35;
        internal System.Windows.Forms.Label label36;
        internal System.Windows.Forms.Label label37;
        internal System.Windows.Forms.Label label38;
        internal System.Windows.Forms.Label label39;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label40;
        internal System.Windows.Forms.Label label41;
        internal System.Windows.Forms.Label label42;
        internal System.Windows.Forms.Label label43;
        internal System.Windows.Forms.Label label44;
        internal System.Windows.Forms.Label label45;
        internal System.Windows.Forms.Label label46;
        internal System.Windows.Forms.Label label47;
        internal System.Windows.Forms.Label label48;
        internal System.Windows.Forms.Label label49;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label50;
        internal System.Windows.Forms.Label label51;
        internal System.Windows.Forms.Label label52;
        internal System.Windows.Forms.Label label54;
        internal System.Windows.Forms.Label label55;
        internal System.Windows.Forms.Label label57;
        internal System.Windows.Forms.Label label58;
        internal System.Windows.Forms.Label label59;
        internal System.Windows.Forms.Label label60;
        internal System.Windows.Forms.Label label61;
        internal System.Windows.Forms.Label label63;
        internal System.Windows.Forms.Label label64;
        internal System.Windows.Forms.Label label65;
        internal System.Windows.Forms.Label label67;
        internal System.Windows.Forms.Label label68;
        internal System.Windows.Forms.Label label69;
        internal System.Windows.Forms.Label label70;
        internal System.Windows.Forms.Label label72;
        internal System.Windows.Forms.Label label73;
        internal System.Windows.Forms.Label label74;
        internal System.Windows.Forms.Label label75;
        internal System.Windows.Forms.Label label94;
        internal System.Windows.Forms.Label label95;
        internal System.Windows.Forms.Label label96;
        internal System.Windows.Forms.Label label97;
        internal System.Windows.Forms.Label label99;
        internal System.Windows.Forms.DataGridViewTextBoxColumn lastUpdate;
        internal System.Windows.Forms.ListBox lbBlackListId;
        internal System.Windows.Forms.ListBox lbEditArticleSummary;
        internal System.Windows.Forms.ListBox lbId;
        internal System.Windows.Forms.ListBox lbLoginId;
        internal System.Windows.Forms.ListBox lbRemoveReaderDifference;
        internal System.Windows.Forms.ListBox lbRemoveReaderFavorite;
        internal System.Windows.Forms.ListBox lbRemoveReaderReader;
        internal System.Windows.Forms.ListBox lbUnfollowDifference;
        internal System.Windows.Forms.ListBox lbUnfollowFollowers;
        internal System.Windows.Forms.ListBox lbUnfollowFollowing;
        internal System.Windows.Forms.Label lblAddReaderCountAlready;
        internal System.Windows.Forms.Label lblAddReaderCountBlackList;
        internal System.Windows.Forms.Label lblAddReaderCountEntire;
        internal System.Windows.Forms.Label lblAddReaderCountNow;
        internal System.Windows.Forms.Label lblAddReaderCountSuccess;
        internal System.Windows.Forms.Label lblAddReaderInumber;
        internal System.Windows.Forms.Label lblAmemberCountAlready;
        internal System.Windows.Forms.Label lblAmemberCountBlackList;
        internal System.Windows.Forms.Label lblAmemberCountDenied;
        internal System.Windows.Forms.Label lblAmemberCountEntire;
        internal System.Windows.Forms.Label lblAmemberCountNow;
        internal System.Windows.Forms.Label lblAmemberCountSuccess;
        internal System.Windows.Forms.Label lblAmemberInumber;
        internal System.Windows.Forms.Label lblAutoModeExtraction;
        internal System.Windows.Forms.Label lblAutoModeId;
        internal System.Windows.Forms.Label lblAutoModeWait;
        internal System.Windows.Forms.Label lblCommentName;
        internal System.Windows.Forms.Label lblCommentUrl;
        internal System.Windows.Forms.Label lblEditIdSpace1;
        internal System.Windows.Forms.Label lblEditIdSpace2;
        internal System.Windows.Forms.Label lblExtractId;
        internal System.Windows.Forms.Label lblExtractionLike;
        internal System.Windows.Forms.Label lblExtractionName;
        internal System.Windows.Forms.Label lblExtractionSearchAge;
        internal System.Windows.Forms.Label lblExtractionSearchBlood;
        internal System.Windows.Forms.Label lblExtractionSearchHometown;
        internal System.Windows.Forms.Label lblExtractionSearchJob;
        internal System.Windows.Forms.Label lblExtractionSearchKeyword;
        internal System.Windows.Forms.Label lblFollowCountAlready;
        internal System.Windows.Forms.Label lblFollowCountBlackList;
        internal System.Windows.Forms.Label lblFollowCountEntire;
        internal System.Windows.Forms.Label lblFollowCountError;
        internal System.Windows.Forms.Label lblFollowCountNow;
        internal System.Windows.Forms.Label lblFollowCountSuccess;
        internal System.Windows.Forms.Label lblId;
        internal System.Windows.Forms.Label lblIdCount;
        internal System.Windows.Forms.Label lblLikeCountAlready;
        internal System.Windows.Forms.Label lblLikeCountBlackList;
        internal System.Windows.Forms.Label lblLikeCountDenied;
        internal System.Windows.Forms.Label lblLikeCountEntire;
        internal System.Windows.Forms.Label lblLikeCountNow;
        internal System.Windows.Forms.Label lblLikeCountSuccess;
        internal System.Windows.Forms.Label lblLoginId;
        internal System.Windows.Forms.Label lblLoginIdInput;
        internal System.Windows.Forms.Label lblLoginPassword;
        internal System.Windows.Forms.Label lblNowCountLength;
        internal System.Windows.Forms.Label lblPetaCountAlready;
        internal System.Windows.Forms.Label lblPetaCountBlackList;
        internal System.Windows.Forms.Label lblPetaCountDenied;
        internal System.Windows.Forms.Label lblPetaCountEntire;
        internal System.Windows.Forms.Label lblPetaCountNow;
        internal System.Windows.Forms.Label lblPetaCountSuccess;
        internal System.Windows.Forms.Label lblPetaGroupCountAlready;
        internal System.Windows.Forms.Label lblPetaGroupCountBlackList;
        internal System.Windows.Forms.Label lblPetaGroupCountDenied;
        internal System.Windows.Forms.Label lblPetaGroupCountError;
        internal System.Windows.Forms.Label lblPetaGroupCountSuccess;
        internal System.Windows.Forms.Label lblRemoveReaderCountEntire;
        internal System.Windows.Forms.Label lblRemoveReaderCountNow;
        internal System.Windows.Forms.Label lblRemoveReaderDifference;
        internal System.Windows.Forms.Label lblRemoveReaderFavorite;
        internal System.Windows.Forms.Label lblRemoveReaderReader;
        internal System.Windows.Forms.Label lblSettingsSkipWait;
        internal System.Windows.Forms.Label lblUnfollowCountEntire;
        internal System.Windows.Forms.Label lblUnfollowCountError;
        internal System.Windows.Forms.Label lblUnfollowCountNow;
        internal System.Windows.Forms.Label lblUnfollowCountSuccess;
        internal System.Windows.Forms.Label lblUnfollowDifference;
        internal System.Windows.Forms.Label lblUnfollowFollowers;
        internal System.Windows.Forms.Label lblUnfollowFollowing;
        internal System.Windows.Forms.Label lblUnfollowReleaseList;
        internal System.Windows.Forms.NumericUpDown nudAmemberMaxNum;
        internal System.Windows.Forms.NumericUpDown nudExtractId;
        internal System.Windows.Forms.NumericUpDown nudExtractionLike;
        internal System.Windows.Forms.NumericUpDown nudExtractionSearchAgefrom;
        internal System.Windows.Forms.NumericUpDown nudExtractionSearchAgeto;
        internal System.Windows.Forms.NumericUpDown nudFollowMax;
        internal System.Windows.Forms.NumericUpDown nudFollowMaxNum;
        internal System.Windows.Forms.NumericUpDown nudFollowMin;
        internal System.Windows.Forms.NumericUpDown nudLikeMax;
        internal System.Windows.Forms.NumericUpDown nudLikeMaxNum;
        internal System.Windows.Forms.NumericUpDown nudLikeMin;
        internal System.Windows.Forms.NumericUpDown nudPetaGroupMax;
        internal System.Windows.Forms.NumericUpDown nudPetaGroupMaxNum;
        internal System.Windows.Forms.NumericUpDown nudPetaGroupMin;
        internal System.Windows.Forms.NumericUpDown nudPetaGroupPage;
        internal System.Windows.Forms.NumericUpDown nudPetaGroupPeople;
        internal System.Windows.Forms.NumericUpDown nudPetaGroupRestTime;
        internal System.Windows.Forms.NumericUpDown nudPetaMax;
        internal System.Windows.Forms.NumericUpDown nudPetaMaxNum;
        internal System.Windows.Forms.NumericUpDown nudPetaMin;
        internal System.Windows.Forms.NumericUpDown nudPetaPeople;
        internal System.Windows.Forms.NumericUpDown nudPetaRestTime;
        internal System.Windows.Forms.NumericUpDown nudRemoveReaderNotUpdate;
        internal System.Windows.Forms.NumericUpDown nudRemoveReaderPageRank;
        internal System.Windows.Forms.NumericUpDown nudSettingsSkipLowPagerank;
        internal System.Windows.Forms.NumericUpDown nudSettingsSkipMax;
        internal System.Windows.Forms.NumericUpDown nudSettingsSkipMin;
        internal System.Windows.Forms.NumericUpDown nudSettingsSkipNotUpdate;
        internal System.Windows.Forms.PictureBox pbAddReaderNumber;
        internal System.Windows.Forms.PictureBox pbAmemberNumber;
        internal System.Windows.Forms.RadioButton rbEditArticleDate;
        internal System.Windows.Forms.RadioButton rbEditArticleNow;
        internal System.Windows.Forms.RadioButton rbExtractionArticle;
        internal System.Windows.Forms.RadioButton rbExtractionSearchMAW;
        internal System.Windows.Forms.RadioButton rbExtractionSearchMan;
        internal System.Windows.Forms.RadioButton rbExtractionSearchWoman;
        internal System.Windows.Forms.RadioButton rbExtractionTitle;
        internal System.Windows.Forms.RadioButton rbPetaBlog;
        internal System.Windows.Forms.RadioButton rbPetaNow;
        internal System.Windows.Forms.RadioButton rbPetaProfile;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn reader;
        internal System.Windows.Forms.RichTextBox rtbAutoModeLog;
        internal System.Windows.Forms.RichTextBox rtbNowTweet;
        internal System.Windows.Forms.SplitContainer splitContainer17;
        internal System.Windows.Forms.SplitContainer splitContainer18;
        internal System.Windows.Forms.SplitContainer splitContainer19;
        internal System.Windows.Forms.SplitContainer splitContainer3;
        internal System.Windows.Forms.SplitContainer splitContainer4;
        internal System.Windows.Forms.SplitContainer splitContainer5;
        internal System.Windows.Forms.SplitContainer splitContainer6;
        internal System.Windows.Forms.SplitContainer splitContainer7;
        internal System.Windows.Forms.TabPage tabAddReader;
        internal System.Windows.Forms.TabPage tabAmember;
        internal System.Windows.Forms.TabPage tabArticle;
        internal System.Windows.Forms.TabPage tabAutoMode;
        internal System.Windows.Forms.TabPage tabBlackList;
        internal System.Windows.Forms.TabControl tabControl1;
        internal System.Windows.Forms.TabPage tabEditArticle;
        internal System.Windows.Forms.TabPage tabEditId;
        internal System.Windows.Forms.TabPage tabExtraction;
        internal System.Windows.Forms.TabPage tabFollow;
        internal System.Windows.Forms.TabPage tabLike;
        internal System.Windows.Forms.TabPage tabNow;
        internal System.Windows.Forms.TabPage tabPeta;
        internal System.Windows.Forms.TabPage tabPetaGroup;
        internal System.Windows.Forms.TabPage tabRemoveReader;
        internal System.Windows.Forms.TabPage tabSaveArticle;
        internal System.Windows.Forms.TabPage tabSettings;
        internal System.Windows.Forms.TabPage tabUnfollow;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn target;
        internal System.Windows.Forms.TextBox txtAddReaderInumber;
        internal System.Windows.Forms.TextBox txtAmemberInumber;
        internal System.Windows.Forms.TextBox txtBlackListId;
        internal System.Windows.Forms.TextBox txtCommentName;
        internal System.Windows.Forms.TextBox txtCommentUrl;
        internal System.Windows.Forms.TextBox txtExtractionGroupId;
        internal System.Windows.Forms.TextBox txtExtractionKeyWord;
        internal System.Windows.Forms.TextBox txtExtractionOtherId;
        internal System.Windows.Forms.TextBox txtExtractionSearchKeyword;
        internal System.Windows.Forms.TextBox txtLoginId;
        internal System.Windows.Forms.TextBox txtLoginPassword;
        internal System.Windows.Forms.TextBox txtPetaGroupId;
        internal System.Windows.Forms.TextBox txtSaveArticleDirectory;
        internal System.Windows.Forms.DataGridViewLinkColumn view;
        internal System.Windows.Forms.WebBrowser wbAddReader;
        internal System.Windows.Forms.WebBrowser wbAmember;
        internal System.Windows.Forms.WebBrowser wbArticle;
        internal System.Windows.Forms.WebBrowser wbFollow;
        internal System.Windows.Forms.WebBrowser wbLike;
        internal System.Windows.Forms.WebBrowser wbMain;
        internal System.Windows.Forms.WebBrowser wbPeta;
        internal System.Windows.Forms.WebBrowser wbPetaGroup;
        internal System.Windows.Forms.WebBrowser wbProfile;
        internal System.Windows.Forms.ListBox lbAutoModeUpdateExtraction;

        private void InitializeComponent()
        {
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddReaderDo = new System.Windows.Forms.Button();
            this.btnAmemberDo = new System.Windows.Forms.Button();
            this.btnArticleDo = new System.Windows.Forms.Button();
            this.btnArticleSend = new System.Windows.Forms.Button();
            this.btnArticleSocialSetting = new System.Windows.Forms.Button();
            this.btnAutoModeExtractionSetting = new System.Windows.Forms.Button();
            this.btnBlackListDelete = new System.Windows.Forms.Button();
            this.btnBlackListExport = new System.Windows.Forms.Button();
            this.btnBlackListImport = new System.Windows.Forms.Button();
            this.btnBlackListRegist = new System.Windows.Forms.Button();
            this.btnEditArticleChange = new System.Windows.Forms.Button();
            this.btnEditArticleGet = new System.Windows.Forms.Button();
            this.btnEditArticleSocialSetting = new System.Windows.Forms.Button();
            this.btnEditIdBlackList1 = new System.Windows.Forms.Button();
            this.btnEditIdBlackList2 = new System.Windows.Forms.Button();
            this.btnEditIdDelete1 = new System.Windows.Forms.Button();
            this.btnEditIdDelete2 = new System.Windows.Forms.Button();
            this.btnEditIdExport1 = new System.Windows.Forms.Button();
            this.btnEditIdExport2 = new System.Windows.Forms.Button();
            this.btnEditIdImport1 = new System.Windows.Forms.Button();
            this.btnEditIdImport2 = new System.Windows.Forms.Button();
            this.btnEditIdLeft1 = new System.Windows.Forms.Button();
            this.btnEditIdLeft2 = new System.Windows.Forms.Button();
            this.btnEditIdReleaseAll1 = new System.Windows.Forms.Button();
            this.btnEditIdReleaseAll2 = new System.Windows.Forms.Button();
            this.btnEditIdRight1 = new System.Windows.Forms.Button();
            this.btnEditIdRight2 = new System.Windows.Forms.Button();
            this.btnEditIdSelectAll1 = new System.Windows.Forms.Button();
            this.btnEditIdSelectAll2 = new System.Windows.Forms.Button();
            this.btnEditIdUnique1 = new System.Windows.Forms.Button();
            this.btnEditIdUnique2 = new System.Windows.Forms.Button();
            this.btnExtractionGroupSearch = new System.Windows.Forms.Button();
            this.btnExtractionStart = new System.Windows.Forms.Button();
            this.btnFollowDo = new System.Windows.Forms.Button();
            this.btnLikeDo = new System.Windows.Forms.Button();
            this.btnLoginDelete = new System.Windows.Forms.Button();
            this.btnLoginRegist = new System.Windows.Forms.Button();
            this.btnNowSocialSetting = new System.Windows.Forms.Button();
            this.btnNowTweet = new System.Windows.Forms.Button();
            this.btnPetaDo = new System.Windows.Forms.Button();
            this.btnPetaGroupDo = new System.Windows.Forms.Button();
            this.btnPetaGroupSearch = new System.Windows.Forms.Button();
            this.btnRemoveReaderClear = new System.Windows.Forms.Button();
            this.btnRemoveReaderDetail = new System.Windows.Forms.Button();
            this.btnRemoveReaderDifference = new System.Windows.Forms.Button();
            this.btnRemoveReaderDifferenceMove = new System.Windows.Forms.Button();
            this.btnRemoveReaderFavoriteHideSelect = new System.Windows.Forms.Button();
            this.btnRemoveReaderFavoriteMove = new System.Windows.Forms.Button();
            this.btnRemoveReaderGooglePageRank = new System.Windows.Forms.Button();
            this.btnRemoveReaderNotUpdateSelect = new System.Windows.Forms.Button();
            this.btnRemoveReaderPageRankSelect = new System.Windows.Forms.Button();
            this.btnRemoveReaderReaderHideSelect = new System.Windows.Forms.Button();
            this.btnRemoveReaderRelease = new System.Windows.Forms.Button();
            this.btnRemoveReaderReleaseAll = new System.Windows.Forms.Button();
            this.btnRemoveReaderReleaseBlackList = new System.Windows.Forms.Button();
            this.btnRemoveReaderSelectAll = new System.Windows.Forms.Button();
            this.btnSaveArticleAllRelease = new System.Windows.Forms.Button();
            this.btnSaveArticleAllSelect = new System.Windows.Forms.Button();
            this.btnSaveArticleBrowse = new System.Windows.Forms.Button();
            this.btnSaveArticleGet = new System.Windows.Forms.Button();
            this.btnSaveArticleSave = new System.Windows.Forms.Button();
            this.btnUnfollowDifference = new System.Windows.Forms.Button();
            this.btnUnfollowDifferenceMove = new System.Windows.Forms.Button();
            this.btnUnfollowRelease = new System.Windows.Forms.Button();
            this.btnUnfollowReleaseAll = new System.Windows.Forms.Button();
            this.btnUnfollowSelectAll = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.cbArticleMixi = new System.Windows.Forms.CheckBox();
            this.cbArticleNow = new System.Windows.Forms.CheckBox();
            this.cbArticleTwitter = new System.Windows.Forms.CheckBox();
            this.cbEditArticleMixi = new System.Windows.Forms.CheckBox();
            this.cbEditArticleNow = new System.Windows.Forms.CheckBox();
            this.cbEditArticleTwitter = new System.Windows.Forms.CheckBox();
            this.cbExtractionCategory = new System.Windows.Forms.ComboBox();
            this.cbExtractionMethod = new System.Windows.Forms.ComboBox();
            this.cbExtractionPetaBlog = new System.Windows.Forms.CheckBox();
            this.cbExtractionPetaGroup = new System.Windows.Forms.CheckBox();
            this.cbExtractionPetaMobile = new System.Windows.Forms.CheckBox();
            this.cbExtractionPetaNow = new System.Windows.Forms.CheckBox();
            this.cbExtractionPetaOther = new System.Windows.Forms.CheckBox();
            this.cbExtractionPetaPc = new System.Windows.Forms.CheckBox();
            this.cbExtractionPetaProfile = new System.Windows.Forms.CheckBox();
            this.cbExtractionPetaToday = new System.Windows.Forms.CheckBox();
            this.cbNowMixi = new System.Windows.Forms.CheckBox();
            this.cbNowNow = new System.Windows.Forms.CheckBox();
            this.cbNowTwitter = new System.Windows.Forms.CheckBox();
            this.cbSettingslbIdReset = new System.Windows.Forms.CheckBox();
            this.chkAddReaderFollowNow = new System.Windows.Forms.CheckBox();
            this.chkAddReaderInfoMailType = new System.Windows.Forms.CheckBox();
            this.chkAddReaderReadType = new System.Windows.Forms.CheckBox();
            this.chkAmemberFollowNow = new System.Windows.Forms.CheckBox();
            this.chkAmemberNotSendMail = new System.Windows.Forms.CheckBox();
            this.chkAmemberNotShow = new System.Windows.Forms.CheckBox();
            this.chkAmemberRegisterReader = new System.Windows.Forms.CheckBox();
            this.chkSettingsMyPage = new System.Windows.Forms.CheckBox();
            this.chkSettingsSkipLowPagerank = new System.Windows.Forms.CheckBox();
            this.chkSettingsSkipNotUpdate = new System.Windows.Forms.CheckBox();
            this.chkSettingsSkipNotViewFavorite = new System.Windows.Forms.CheckBox();
            this.chkSettingsSkipNotViewReader = new System.Windows.Forms.CheckBox();
            this.chklbAutoModeId = new System.Windows.Forms.CheckedListBox();
            this.chklbEditIdSpace1 = new System.Windows.Forms.CheckedListBox();
            this.chklbEditIdSpace2 = new System.Windows.Forms.CheckedListBox();
            this.chklbSaveArticleSummary = new System.Windows.Forms.CheckedListBox();
            this.chklbUnfollowReleaseList = new System.Windows.Forms.CheckedListBox();
            this.cmbExtractionSearchBlood = new System.Windows.Forms.ComboBox();
            this.cmbExtractionSearchHometown = new System.Windows.Forms.ComboBox();
            this.cmbExtractionSearchJob = new System.Windows.Forms.ComboBox();
            this.dgvRemoveReader = new System.Windows.Forms.DataGridView();
            this.dtpAutoModeWait = new System.Windows.Forms.DateTimePicker();
            this.dtpEditArticle = new System.Windows.Forms.DateTimePicker();
            this.favorite = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gpExtractionKeyWord = new System.Windows.Forms.GroupBox();
            this.gpExtractionPeta = new System.Windows.Forms.GroupBox();
            this.gpExtractionSearch = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.lastUpdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbBlackListId = new System.Windows.Forms.ListBox();
            this.lbEditArticleSummary = new System.Windows.Forms.ListBox();
            this.lbId = new System.Windows.Forms.ListBox();
            this.lbLoginId = new System.Windows.Forms.ListBox();
            this.lbRemoveReaderDifference = new System.Windows.Forms.ListBox();
            this.lbRemoveReaderFavorite = new System.Windows.Forms.ListBox();
            this.lbRemoveReaderReader = new System.Windows.Forms.ListBox();
            this.lbUnfollowDifference = new System.Windows.Forms.ListBox();
            this.lbUnfollowFollowers = new System.Windows.Forms.ListBox();
            this.lbUnfollowFollowing = new System.Windows.Forms.ListBox();
            this.lblAddReaderCountAlready = new System.Windows.Forms.Label();
            this.lblAddReaderCountBlackList = new System.Windows.Forms.Label();
            this.lblAddReaderCountEntire = new System.Windows.Forms.Label();
            this.lblAddReaderCountNow = new System.Windows.Forms.Label();
            this.lblAddReaderCountSuccess = new System.Windows.Forms.Label();
            this.lblAddReaderInumber = new System.Windows.Forms.Label();
            this.lblAmemberCountAlready = new System.Windows.Forms.Label();
            this.lblAmemberCountBlackList = new System.Windows.Forms.Label();
            this.lblAmemberCountDenied = new System.Windows.Forms.Label();
            this.lblAmemberCountEntire = new System.Windows.Forms.Label();
            this.lblAmemberCountNow = new System.Windows.Forms.Label();
            this.lblAmemberCountSuccess = new System.Windows.Forms.Label();
            this.lblAmemberInumber = new System.Windows.Forms.Label();
            this.lblAutoModeExtraction = new System.Windows.Forms.Label();
            this.lblAutoModeId = new System.Windows.Forms.Label();
            this.lblAutoModeWait = new System.Windows.Forms.Label();
            this.lblCommentName = new System.Windows.Forms.Label();
            this.lblCommentUrl = new System.Windows.Forms.Label();
            this.lblEditIdSpace1 = new System.Windows.Forms.Label();
            this.lblEditIdSpace2 = new System.Windows.Forms.Label();
            this.lblExtractId = new System.Windows.Forms.Label();
            this.lblExtractionLike = new System.Windows.Forms.Label();
            this.lblExtractionName = new System.Windows.Forms.Label();
            this.lblExtractionSearchAge = new System.Windows.Forms.Label();
            this.lblExtractionSearchBlood = new System.Windows.Forms.Label();
            this.lblExtractionSearchHometown = new System.Windows.Forms.Label();
            this.lblExtractionSearchJob = new System.Windows.Forms.Label();
            this.lblExtractionSearchKeyword = new System.Windows.Forms.Label();
            this.lblFollowCountAlready = new System.Windows.Forms.Label();
            this.lblFollowCountBlackList = new System.Windows.Forms.Label();
            this.lblFollowCountEntire = new System.Windows.Forms.Label();
            this.lblFollowCountError = new System.Windows.Forms.Label();
            this.lblFollowCountNow = new System.Windows.Forms.Label();
            this.lblFollowCountSuccess = new System.Windows.Forms.Label();
            this.lblId = new System.Windows.Forms.Label();
            this.lblIdCount = new System.Windows.Forms.Label();
            this.lblLikeCountAlready = new System.Windows.Forms.Label();
            this.lblLikeCountBlackList = new System.Windows.Forms.Label();
            this.lblLikeCountDenied = new System.Windows.Forms.Label();
            this.lblLikeCountEntire = new System.Windows.Forms.Label();
            this.lblLikeCountNow = new System.Windows.Forms.Label();
            this.lblLikeCountSuccess = new System.Windows.Forms.Label();
            this.lblLoginId = new System.Windows.Forms.Label();
            this.lblLoginIdInput = new System.Windows.Forms.Label();
            this.lblLoginPassword = new System.Windows.Forms.Label();
            this.lblNowCountLength = new System.Windows.Forms.Label();
            this.lblPetaCountAlready = new System.Windows.Forms.Label();
            this.lblPetaCountBlackList = new System.Windows.Forms.Label();
            this.lblPetaCountDenied = new System.Windows.Forms.Label();
            this.lblPetaCountEntire = new System.Windows.Forms.Label();
            this.lblPetaCountNow = new System.Windows.Forms.Label();
            this.lblPetaCountSuccess = new System.Windows.Forms.Label();
            this.lblPetaGroupCountAlready = new System.Windows.Forms.Label();
            this.lblPetaGroupCountBlackList = new System.Windows.Forms.Label();
            this.lblPetaGroupCountDenied = new System.Windows.Forms.Label();
            this.lblPetaGroupCountError = new System.Windows.Forms.Label();
            this.lblPetaGroupCountSuccess = new System.Windows.Forms.Label();
            this.lblRemoveReaderCountEntire = new System.Windows.Forms.Label();
            this.lblRemoveReaderCountNow = new System.Windows.Forms.Label();
            this.lblRemoveReaderDifference = new System.Windows.Forms.Label();
            this.lblRemoveReaderFavorite = new System.Windows.Forms.Label();
            this.lblRemoveReaderReader = new System.Windows.Forms.Label();
            this.lblSettingsSkipWait = new System.Windows.Forms.Label();
            this.lblUnfollowCountEntire = new System.Windows.Forms.Label();
            this.lblUnfollowCountError = new System.Windows.Forms.Label();
            this.lblUnfollowCountNow = new System.Windows.Forms.Label();
            this.lblUnfollowCountSuccess = new System.Windows.Forms.Label();
            this.lblUnfollowDifference = new System.Windows.Forms.Label();
            this.lblUnfollowFollowers = new System.Windows.Forms.Label();
            this.lblUnfollowFollowing = new System.Windows.Forms.Label();
            this.lblUnfollowReleaseList = new System.Windows.Forms.Label();
            this.nudAmemberMaxNum = new System.Windows.Forms.NumericUpDown();
            this.nudExtractId = new System.Windows.Forms.NumericUpDown();
            this.nudExtractionLike = new System.Windows.Forms.NumericUpDown();
            this.nudExtractionSearchAgefrom = new System.Windows.Forms.NumericUpDown();
            this.nudExtractionSearchAgeto = new System.Windows.Forms.NumericUpDown();
            this.nudFollowMax = new System.Windows.Forms.NumericUpDown();
            this.nudFollowMaxNum = new System.Windows.Forms.NumericUpDown();
            this.nudFollowMin = new System.Windows.Forms.NumericUpDown();
            this.nudLikeMax = new System.Windows.Forms.NumericUpDown();
            this.nudLikeMaxNum = new System.Windows.Forms.NumericUpDown();
            this.nudLikeMin = new System.Windows.Forms.NumericUpDown();
            this.nudPetaGroupMax = new System.Windows.Forms.NumericUpDown();
            this.nudPetaGroupMaxNum = new System.Windows.Forms.NumericUpDown();
            this.nudPetaGroupMin = new System.Windows.Forms.NumericUpDown();
            this.nudPetaGroupPage = new System.Windows.Forms.NumericUpDown();
            this.nudPetaGroupPeople = new System.Windows.Forms.NumericUpDown();
            this.nudPetaGroupRestTime = new System.Windows.Forms.NumericUpDown();
            this.nudPetaMax = new System.Windows.Forms.NumericUpDown();
            this.nudPetaMaxNum = new System.Windows.Forms.NumericUpDown();
            this.nudPetaMin = new System.Windows.Forms.NumericUpDown();
            this.nudPetaPeople = new System.Windows.Forms.NumericUpDown();
            this.nudPetaRestTime = new System.Windows.Forms.NumericUpDown();
            this.nudRemoveReaderNotUpdate = new System.Windows.Forms.NumericUpDown();
            this.nudRemoveReaderPageRank = new System.Windows.Forms.NumericUpDown();
            this.nudSettingsSkipLowPagerank = new System.Windows.Forms.NumericUpDown();
            this.nudSettingsSkipMax = new System.Windows.Forms.NumericUpDown();
            this.nudSettingsSkipMin = new System.Windows.Forms.NumericUpDown();
            this.nudSettingsSkipNotUpdate = new System.Windows.Forms.NumericUpDown();
            this.pbAddReaderNumber = new System.Windows.Forms.PictureBox();
            this.pbAmemberNumber = new System.Windows.Forms.PictureBox();
            this.rbEditArticleDate = new System.Windows.Forms.RadioButton();
            this.rbEditArticleNow = new System.Windows.Forms.RadioButton();
            this.rbExtractionArticle = new System.Windows.Forms.RadioButton();
            this.rbExtractionSearchMAW = new System.Windows.Forms.RadioButton();
            this.rbExtractionSearchMan = new System.Windows.Forms.RadioButton();
            this.rbExtractionSearchWoman = new System.Windows.Forms.RadioButton();
            this.rbExtractionTitle = new System.Windows.Forms.RadioButton();
            this.rbPetaBlog = new System.Windows.Forms.RadioButton();
            this.rbPetaNow = new System.Windows.Forms.RadioButton();
            this.rbPetaProfile = new System.Windows.Forms.RadioButton();
            this.reader = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.rtbAutoModeLog = new System.Windows.Forms.RichTextBox();
            this.rtbNowTweet = new System.Windows.Forms.RichTextBox();
            this.splitContainer17 = new System.Windows.Forms.SplitContainer();
            this.splitContainer18 = new System.Windows.Forms.SplitContainer();
            this.splitContainer19 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.tabAddReader = new System.Windows.Forms.TabPage();
            this.tabAmember = new System.Windows.Forms.TabPage();
            this.tabArticle = new System.Windows.Forms.TabPage();
            this.tabAutoMode = new System.Windows.Forms.TabPage();
            this.tabBlackList = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabEditArticle = new System.Windows.Forms.TabPage();
            this.tabEditId = new System.Windows.Forms.TabPage();
            this.tabExtraction = new System.Windows.Forms.TabPage();
            this.tabFollow = new System.Windows.Forms.TabPage();
            this.tabLike = new System.Windows.Forms.TabPage();
            this.tabNow = new System.Windows.Forms.TabPage();
            this.tabPeta = new System.Windows.Forms.TabPage();
            this.tabPetaGroup = new System.Windows.Forms.TabPage();
            this.tabRemoveReader = new System.Windows.Forms.TabPage();
            this.tabSaveArticle = new System.Windows.Forms.TabPage();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.tabUnfollow = new System.Windows.Forms.TabPage();
            this.target = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txtAddReaderInumber = new System.Windows.Forms.TextBox();
            this.txtAmemberInumber = new System.Windows.Forms.TextBox();
            this.txtBlackListId = new System.Windows.Forms.TextBox();
            this.txtCommentName = new System.Windows.Forms.TextBox();
            this.txtCommentUrl = new System.Windows.Forms.TextBox();
            this.txtExtractionGroupId = new System.Windows.Forms.TextBox();
            this.txtExtractionKeyWord = new System.Windows.Forms.TextBox();
            this.txtExtractionOtherId = new System.Windows.Forms.TextBox();
            this.txtExtractionSearchKeyword = new System.Windows.Forms.TextBox();
            this.txtLoginId = new System.Windows.Forms.TextBox();
            this.txtLoginPassword = new System.Windows.Forms.TextBox();
            this.txtPetaGroupId = new System.Windows.Forms.TextBox();
            this.txtSaveArticleDirectory = new System.Windows.Forms.TextBox();
            this.view = new System.Windows.Forms.DataGridViewLinkColumn();
            this.wbAddReader = new System.Windows.Forms.WebBrowser();
            this.wbAmember = new System.Windows.Forms.WebBrowser();
            this.wbArticle = new System.Windows.Forms.WebBrowser();
            this.wbFollow = new System.Windows.Forms.WebBrowser();
            this.wbLike = new System.Windows.Forms.WebBrowser();
            this.wbMain = new System.Windows.Forms.WebBrowser();
            this.wbPeta = new System.Windows.Forms.WebBrowser();
            this.wbPetaGroup = new System.Windows.Forms.WebBrowser();
            this.wbProfile = new System.Windows.Forms.WebBrowser();
            this.lbAutoModeUpdateExtraction = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            // lblLoginId
            this.Controls.Add(this.lblLoginId);
            this.lblLoginId.AutoSize = true;
            this.lblLoginId.Location = new System.Drawing.Point(8, 8);
            this.lblLoginId.Name = "lblLoginId";
            this.lblLoginId.Text = "アカウント";
            // lbLoginId
            this.Controls.Add(this.lbLoginId);
            this.lbLoginId.Location = new System.Drawing.Point(8, 24);
            this.lbLoginId.Name = "lbLoginId";
            this.lbLoginId.Size = new System.Drawing.Size(254, 76);
            this.lbLoginId.FormattingEnabled = true;
            this.lbLoginId.ItemHeight = 12;
            // lblLoginIdInput
            this.Controls.Add(this.lblLoginIdInput);
            this.lblLoginIdInput.AutoSize = true;
            this.lblLoginIdInput.Location = new System.Drawing.Point(8, 106);
            this.lblLoginIdInput.Name = "lblLoginIdInput";
            this.lblLoginIdInput.Text = "ID";
            // txtLoginId
            this.Controls.Add(this.txtLoginId);
            this.txtLoginId.Location = new System.Drawing.Point(70, 103);
            this.txtLoginId.Name = "txtLoginId";
            this.txtLoginId.Size = new System.Drawing.Size(192, 19);
            // lblLoginPassword
            this.Controls.Add(this.lblLoginPassword);
            this.lblLoginPassword.AutoSize = true;
            this.lblLoginPassword.Location = new System.Drawing.Point(8, 130);
            this.lblLoginPassword.Name = "lblLoginPassword";
            this.lblLoginPassword.Text = "パスワード";
            // txtLoginPassword
            this.Controls.Add(this.txtLoginPassword);
            this.txtLoginPassword.Location = new System.Drawing.Point(70, 127);
            this.txtLoginPassword.Name = "txtLoginPassword";
            this.txtLoginPassword.Size = new System.Drawing.Size(192, 19);
            this.txtLoginPassword.PasswordChar = '*';
            // btnLoginRegist
            this.Controls.Add(this.btnLoginRegist);
            this.btnLoginRegist.Location = new System.Drawing.Point(8, 152);
            this.btnLoginRegist.Name = "btnLoginRegist";
            this.btnLoginRegist.Size = new System.Drawing.Size(80, 23);
            this.btnLoginRegist.Text = "登録";
            this.btnLoginRegist.Click += new System.EventHandler(this.btnLoginRegist_Click);
            // btnLoginDelete
            this.Controls.Add(this.btnLoginDelete);
            this.btnLoginDelete.Location = new System.Drawing.Point(94, 152);
            this.btnLoginDelete.Name = "btnLoginDelete";
            this.btnLoginDelete.Size = new System.Drawing.Size(80, 23);
            this.btnLoginDelete.Text = "削除";
            this.btnLoginDelete.Click += new System.EventHandler(this.btnLoginDelete_Click);
            // btnUpdate
            this.Controls.Add(this.btnUpdate);
            this.btnUpdate.Location = new System.Drawing.Point(180, 152);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(82, 23);
            this.btnUpdate.Text = "ログイン";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // wbProfile
            this.Controls.Add(this.wbProfile);
            this.wbProfile.Location = new System.Drawing.Point(8, 181);
            this.wbProfile.Name = "wbProfile";
            this.wbProfile.Size = new System.Drawing.Size(254, 70);
            this.wbProfile.ScriptErrorsSuppressed = true;
            // lblId
            this.Controls.Add(this.lblId);
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(8, 258);
            this.lblId.Name = "lblId";
            this.lblId.Text = "ID一覧";
            // lblIdCount
            this.Controls.Add(this.lblIdCount);
            this.lblIdCount.AutoSize = true;
            this.lblIdCount.Location = new System.Drawing.Point(200, 258);
            this.lblIdCount.Name = "lblIdCount";
            this.lblIdCount.Text = "0";
            // lbId
            this.Controls.Add(this.lbId);
            this.lbId.Location = new System.Drawing.Point(8, 274);
            this.lbId.Name = "lbId";
            this.lbId.Size = new System.Drawing.Size(254, 590);
            this.lbId.FormattingEnabled = true;
            this.lbId.ItemHeight = 12;
            // tabControl1
            this.Controls.Add(this.tabControl1);
            this.tabControl1.Location = new System.Drawing.Point(274, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(900, 868);
            this.tabControl1.Multiline = true;
            this.tabControl1.SelectedIndex = 0;
            // tabExtraction
            this.tabControl1.Controls.Add(this.tabExtraction);
            this.tabExtraction.Location = new System.Drawing.Point(4, 40);
            this.tabExtraction.Name = "tabExtraction";
            this.tabExtraction.Size = new System.Drawing.Size(892, 824);
            this.tabExtraction.Text = "ID抽出";
            this.tabExtraction.UseVisualStyleBackColor = true;
            // tabEditId
            this.tabControl1.Controls.Add(this.tabEditId);
            this.tabEditId.Location = new System.Drawing.Point(4, 40);
            this.tabEditId.Name = "tabEditId";
            this.tabEditId.Size = new System.Drawing.Size(892, 824);
            this.tabEditId.Text = "ID編集";
            this.tabEditId.UseVisualStyleBackColor = true;
            // tabPeta
            this.tabControl1.Controls.Add(this.tabPeta);
            // tabPetaGroup
            this.tabControl1.Controls.Add(this.tabPetaGroup);
            // tabLike
            this.tabControl1.Controls.Add(this.tabLike);
            // tabAmember
            this.tabControl1.Controls.Add(this.tabAmember);
            // tabAddReader
            this.tabControl1.Controls.Add(this.tabAddReader);
            // tabRemoveReader
            this.tabControl1.Controls.Add(this.tabRemoveReader);
            // tabFollow
            this.tabControl1.Controls.Add(this.tabFollow);
            // tabUnfollow
            this.tabControl1.Controls.Add(this.tabUnfollow);
            // tabBlackList
            this.tabControl1.Controls.Add(this.tabBlackList);
            // tabNow
            this.tabControl1.Controls.Add(this.tabNow);
            this.tabNow.Location = new System.Drawing.Point(4, 40);
            this.tabNow.Name = "tabNow";
            this.tabNow.Size = new System.Drawing.Size(892, 824);
            this.tabNow.Text = "なう";
            this.tabNow.UseVisualStyleBackColor = true;
            // tabArticle
            this.tabControl1.Controls.Add(this.tabArticle);
            this.tabArticle.Location = new System.Drawing.Point(4, 40);
            this.tabArticle.Name = "tabArticle";
            this.tabArticle.Size = new System.Drawing.Size(892, 824);
            this.tabArticle.Text = "記事投稿";
            this.tabArticle.UseVisualStyleBackColor = true;
            // tabEditArticle
            this.tabControl1.Controls.Add(this.tabEditArticle);
            this.tabEditArticle.Location = new System.Drawing.Point(4, 40);
            this.tabEditArticle.Name = "tabEditArticle";
            this.tabEditArticle.Size = new System.Drawing.Size(892, 824);
            this.tabEditArticle.Text = "記事一括変更";
            this.tabEditArticle.UseVisualStyleBackColor = true;
            // tabSaveArticle
            this.tabControl1.Controls.Add(this.tabSaveArticle);
            this.tabSaveArticle.Location = new System.Drawing.Point(4, 40);
            this.tabSaveArticle.Name = "tabSaveArticle";
            this.tabSaveArticle.Size = new System.Drawing.Size(892, 824);
            this.tabSaveArticle.Text = "記事一括保存";
            this.tabSaveArticle.UseVisualStyleBackColor = true;
            // tabAutoMode
            this.tabControl1.Controls.Add(this.tabAutoMode);
            this.tabAutoMode.Location = new System.Drawing.Point(4, 40);
            this.tabAutoMode.Name = "tabAutoMode";
            this.tabAutoMode.Size = new System.Drawing.Size(892, 824);
            this.tabAutoMode.Text = "自動モード";
            this.tabAutoMode.UseVisualStyleBackColor = true;
            // tabSettings
            this.tabControl1.Controls.Add(this.tabSettings);
            this.tabSettings.Location = new System.Drawing.Point(4, 40);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(892, 824);
            this.tabSettings.Text = "設定";
            this.tabSettings.UseVisualStyleBackColor = true;
            // label3
            this.tabExtraction.Controls.Add(this.label3);
            // cbExtractionMethod
            this.tabExtraction.Controls.Add(this.cbExtractionMethod);
            this.cbExtractionMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnExtractionStart
            this.tabExtraction.Controls.Add(this.btnExtractionStart);
            // lblExtractId
            this.tabExtraction.Controls.Add(this.lblExtractId);
            this.lblExtractId.AutoSize = true;
            this.lblExtractId.Location = new System.Drawing.Point(545, 31);
            this.lblExtractId.Name = "lblExtractId";
            this.lblExtractId.Text = "抽出数";
            // nudExtractId
            this.tabExtraction.Controls.Add(this.nudExtractId);
            this.nudExtractId.Location = new System.Drawing.Point(590, 28);
            this.nudExtractId.Name = "nudExtractId";
            this.nudExtractId.Size = new System.Drawing.Size(60, 19);
            this.nudExtractId.Maximum = new decimal(99999);
            this.nudExtractId.Minimum = new decimal(1);
            this.nudExtractId.Value = new decimal(100);
            // lblExtractionName
            this.tabExtraction.Controls.Add(this.lblExtractionName);
            // cbExtractionCategory
            this.tabExtraction.Controls.Add(this.cbExtractionCategory);
            this.cbExtractionCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // txtExtractionOtherId
            this.tabExtraction.Controls.Add(this.txtExtractionOtherId);
            // gpExtractionPeta
            this.tabExtraction.Controls.Add(this.gpExtractionPeta);
            // nudExtractionLike
            this.tabExtraction.Controls.Add(this.nudExtractionLike);
            // lblExtractionLike
            this.tabExtraction.Controls.Add(this.lblExtractionLike);
            // txtExtractionGroupId
            this.tabExtraction.Controls.Add(this.txtExtractionGroupId);
            this.txtExtractionGroupId.Location = new System.Drawing.Point(93, 430);
            this.txtExtractionGroupId.Name = "txtExtractionGroupId";
            this.txtExtractionGroupId.Size = new System.Drawing.Size(180, 19);
            this.txtExtractionGroupId.Visible = false;
            // btnExtractionGroupSearch
            this.tabExtraction.Controls.Add(this.btnExtractionGroupSearch);
            // gpExtractionKeyWord
            this.tabExtraction.Controls.Add(this.gpExtractionKeyWord);
            // gpExtractionSearch
            this.tabExtraction.Controls.Add(this.gpExtractionSearch);
            this.gpExtractionSearch.Location = new System.Drawing.Point(93, 520);
            this.gpExtractionSearch.Name = "gpExtractionSearch";
            this.gpExtractionSearch.Size = new System.Drawing.Size(641, 130);
            this.gpExtractionSearch.Text = "プロフィール検索";
            this.gpExtractionSearch.Visible = false;
            // lblExtractionSearchKeyword
            this.gpExtractionSearch.Controls.Add(this.lblExtractionSearchKeyword);
            this.lblExtractionSearchKeyword.AutoSize = true;
            this.lblExtractionSearchKeyword.Location = new System.Drawing.Point(10, 32);
            this.lblExtractionSearchKeyword.Name = "lblExtractionSearchKeyword";
            this.lblExtractionSearchKeyword.Text = "キーワード";
            // txtExtractionSearchKeyword
            this.gpExtractionSearch.Controls.Add(this.txtExtractionSearchKeyword);
            this.txtExtractionSearchKeyword.Location = new System.Drawing.Point(87, 29);
            this.txtExtractionSearchKeyword.Name = "txtExtractionSearchKeyword";
            this.txtExtractionSearchKeyword.Size = new System.Drawing.Size(200, 19);
            // lblExtractionSearchHometown
            this.gpExtractionSearch.Controls.Add(this.lblExtractionSearchHometown);
            this.lblExtractionSearchHometown.AutoSize = true;
            this.lblExtractionSearchHometown.Location = new System.Drawing.Point(310, 32);
            this.lblExtractionSearchHometown.Name = "lblExtractionSearchHometown";
            this.lblExtractionSearchHometown.Text = "出身地";
            // cmbExtractionSearchHometown
            this.gpExtractionSearch.Controls.Add(this.cmbExtractionSearchHometown);
            this.cmbExtractionSearchHometown.SelectedIndex = 0;
            // lblExtractionSearchAge
            this.gpExtractionSearch.Controls.Add(this.lblExtractionSearchAge);
            this.lblExtractionSearchAge.AutoSize = true;
            this.lblExtractionSearchAge.Location = new System.Drawing.Point(10, 70);
            this.lblExtractionSearchAge.Name = "lblExtractionSearchAge";
            this.lblExtractionSearchAge.Text = "年齢";
            // nudExtractionSearchAgefrom
            this.gpExtractionSearch.Controls.Add(this.nudExtractionSearchAgefrom);
            this.nudExtractionSearchAgefrom.Location = new System.Drawing.Point(87, 68);
            this.nudExtractionSearchAgefrom.Name = "nudExtractionSearchAgefrom";
            this.nudExtractionSearchAgefrom.Size = new System.Drawing.Size(50, 19);
            this.nudExtractionSearchAgefrom.Maximum = new decimal(120);
            // label4
            this.gpExtractionSearch.Controls.Add(this.label4);
            // nudExtractionSearchAgeto
            this.gpExtractionSearch.Controls.Add(this.nudExtractionSearchAgeto);
            this.nudExtractionSearchAgeto.Location = new System.Drawing.Point(161, 68);
            this.nudExtractionSearchAgeto.Name = "nudExtractionSearchAgeto";
            this.nudExtractionSearchAgeto.Size = new System.Drawing.Size(50, 19);
            this.nudExtractionSearchAgeto.Maximum = new decimal(120);
            this.nudExtractionSearchAgeto.Value = new decimal(120);
            // label5
            this.gpExtractionSearch.Controls.Add(this.label5);
            // rbExtractionSearchMAW
            this.gpExtractionSearch.Controls.Add(this.rbExtractionSearchMAW);
            this.rbExtractionSearchMAW.AutoSize = true;
            this.rbExtractionSearchMAW.Location = new System.Drawing.Point(250, 68);
            this.rbExtractionSearchMAW.Name = "rbExtractionSearchMAW";
            this.rbExtractionSearchMAW.Size = new System.Drawing.Size(71, 16);
            this.rbExtractionSearchMAW.Text = "指定なし";
            this.rbExtractionSearchMAW.Checked = true;
            // rbExtractionSearchMan
            this.gpExtractionSearch.Controls.Add(this.rbExtractionSearchMan);
            this.rbExtractionSearchMan.AutoSize = true;
            this.rbExtractionSearchMan.Location = new System.Drawing.Point(330, 68);
            this.rbExtractionSearchMan.Name = "rbExtractionSearchMan";
            this.rbExtractionSearchMan.Size = new System.Drawing.Size(47, 16);
            this.rbExtractionSearchMan.Text = "男性";
            // rbExtractionSearchWoman
            this.gpExtractionSearch.Controls.Add(this.rbExtractionSearchWoman);
            this.rbExtractionSearchWoman.AutoSize = true;
            this.rbExtractionSearchWoman.Location = new System.Drawing.Point(390, 68);
            this.rbExtractionSearchWoman.Name = "rbExtractionSearchWoman";
            this.rbExtractionSearchWoman.Size = new System.Drawing.Size(47, 16);
            this.rbExtractionSearchWoman.Text = "女性";
            // lblExtractionSearchBlood
            this.gpExtractionSearch.Controls.Add(this.lblExtractionSearchBlood);
            this.lblExtractionSearchBlood.AutoSize = true;
            this.lblExtractionSearchBlood.Location = new System.Drawing.Point(10, 102);
            this.lblExtractionSearchBlood.Name = "lblExtractionSearchBlood";
            this.lblExtractionSearchBlood.Text = "血液型";
            // cmbExtractionSearchBlood
            this.gpExtractionSearch.Controls.Add(this.cmbExtractionSearchBlood);
            this.cmbExtractionSearchBlood.SelectedIndex = 0;
            // lblExtractionSearchJob
            this.gpExtractionSearch.Controls.Add(this.lblExtractionSearchJob);
            this.lblExtractionSearchJob.AutoSize = true;
            this.lblExtractionSearchJob.Location = new System.Drawing.Point(310, 102);
            this.lblExtractionSearchJob.Name = "lblExtractionSearchJob";
            this.lblExtractionSearchJob.Text = "職業";
            // cmbExtractionSearchJob
            this.gpExtractionSearch.Controls.Add(this.cmbExtractionSearchJob);
            this.cmbExtractionSearchJob.Location = new System.Drawing.Point(366, 99);
            this.cmbExtractionSearchJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExtractionSearchJob.Items.AddRange(new object[] { "--", "会社員", "公務員", "自営業", "学生", "主婦", "その他" });
            this.cmbExtractionSearchJob.SelectedIndex = 0;
            // lblEditIdSpace1
            this.tabEditId.Controls.Add(this.lblEditIdSpace1);
            this.lblEditIdSpace1.AutoSize = true;
            this.lblEditIdSpace1.Location = new System.Drawing.Point(20, 20);
            this.lblEditIdSpace1.Name = "lblEditIdSpace1";
            this.lblEditIdSpace1.Text = "スペース1";
            // chklbEditIdSpace1
            this.tabEditId.Controls.Add(this.chklbEditIdSpace1);
            this.chklbEditIdSpace1.Location = new System.Drawing.Point(20, 40);
            this.chklbEditIdSpace1.Name = "chklbEditIdSpace1";
            this.chklbEditIdSpace1.Size = new System.Drawing.Size(200, 500);
            this.chklbEditIdSpace1.FormattingEnabled = true;
            // btnEditIdRight1
            this.tabEditId.Controls.Add(this.btnEditIdRight1);
            this.btnEditIdRight1.Location = new System.Drawing.Point(230, 40);
            this.btnEditIdRight1.Name = "btnEditIdRight1";
            this.btnEditIdRight1.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdRight1.Text = "→";
            this.btnEditIdRight1.Click += new System.EventHandler(this.btnEditIdRight1_Click);
            // btnEditIdLeft1
            this.tabEditId.Controls.Add(this.btnEditIdLeft1);
            this.btnEditIdLeft1.Location = new System.Drawing.Point(230, 69);
            this.btnEditIdLeft1.Name = "btnEditIdLeft1";
            this.btnEditIdLeft1.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdLeft1.Text = "←";
            this.btnEditIdLeft1.Click += new System.EventHandler(this.btnEditIdLeft1_Click);
            // btnEditIdSelectAll1
            this.tabEditId.Controls.Add(this.btnEditIdSelectAll1);
            this.btnEditIdSelectAll1.Location = new System.Drawing.Point(230, 98);
            this.btnEditIdSelectAll1.Name = "btnEditIdSelectAll1";
            this.btnEditIdSelectAll1.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdSelectAll1.Text = "全選択";
            this.btnEditIdSelectAll1.Click += new System.EventHandler(this.btnEditIdSelectAll1_Click);
            // btnEditIdReleaseAll1
            this.tabEditId.Controls.Add(this.btnEditIdReleaseAll1);
            this.btnEditIdReleaseAll1.Location = new System.Drawing.Point(230, 127);
            this.btnEditIdReleaseAll1.Name = "btnEditIdReleaseAll1";
            this.btnEditIdReleaseAll1.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdReleaseAll1.Text = "全解除";
            this.btnEditIdReleaseAll1.Click += new System.EventHandler(this.btnEditIdReleaseAll1_Click);
            // btnEditIdDelete1
            this.tabEditId.Controls.Add(this.btnEditIdDelete1);
            this.btnEditIdDelete1.Location = new System.Drawing.Point(230, 156);
            this.btnEditIdDelete1.Name = "btnEditIdDelete1";
            this.btnEditIdDelete1.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdDelete1.Text = "削除";
            this.btnEditIdDelete1.Click += new System.EventHandler(this.btnEditIdDelete1_Click);
            // btnEditIdUnique1
            this.tabEditId.Controls.Add(this.btnEditIdUnique1);
            this.btnEditIdUnique1.Location = new System.Drawing.Point(230, 185);
            this.btnEditIdUnique1.Name = "btnEditIdUnique1";
            this.btnEditIdUnique1.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdUnique1.Text = "重複削除";
            this.btnEditIdUnique1.Click += new System.EventHandler(this.btnEditIdUnique1_Click);
            // btnEditIdBlackList1
            this.tabEditId.Controls.Add(this.btnEditIdBlackList1);
            this.btnEditIdBlackList1.Location = new System.Drawing.Point(230, 214);
            this.btnEditIdBlackList1.Name = "btnEditIdBlackList1";
            this.btnEditIdBlackList1.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdBlackList1.Text = "ブラックリスト";
            this.btnEditIdBlackList1.Click += new System.EventHandler(this.btnEditIdBlackList1_Click);
            // btnEditIdImport1
            this.tabEditId.Controls.Add(this.btnEditIdImport1);
            this.btnEditIdImport1.Location = new System.Drawing.Point(230, 243);
            this.btnEditIdImport1.Name = "btnEditIdImport1";
            this.btnEditIdImport1.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdImport1.Text = "Import";
            this.btnEditIdImport1.Click += new System.EventHandler(this.btnEditIdImport1_Click);
            // btnEditIdExport1
            this.tabEditId.Controls.Add(this.btnEditIdExport1);
            this.btnEditIdExport1.Location = new System.Drawing.Point(230, 272);
            this.btnEditIdExport1.Name = "btnEditIdExport1";
            this.btnEditIdExport1.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdExport1.Text = "Export";
            this.btnEditIdExport1.Click += new System.EventHandler(this.btnEditIdExport1_Click);
            // lblEditIdSpace2
            this.tabEditId.Controls.Add(this.lblEditIdSpace2);
            this.lblEditIdSpace2.AutoSize = true;
            this.lblEditIdSpace2.Location = new System.Drawing.Point(340, 20);
            this.lblEditIdSpace2.Name = "lblEditIdSpace2";
            this.lblEditIdSpace2.Text = "スペース2";
            // chklbEditIdSpace2
            this.tabEditId.Controls.Add(this.chklbEditIdSpace2);
            this.chklbEditIdSpace2.Location = new System.Drawing.Point(340, 40);
            this.chklbEditIdSpace2.Name = "chklbEditIdSpace2";
            this.chklbEditIdSpace2.Size = new System.Drawing.Size(200, 500);
            this.chklbEditIdSpace2.FormattingEnabled = true;
            // btnEditIdRight2
            this.tabEditId.Controls.Add(this.btnEditIdRight2);
            this.btnEditIdRight2.Location = new System.Drawing.Point(550, 40);
            this.btnEditIdRight2.Name = "btnEditIdRight2";
            this.btnEditIdRight2.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdRight2.Text = "→";
            this.btnEditIdRight2.Click += new System.EventHandler(this.btnEditIdRight2_Click);
            // btnEditIdLeft2
            this.tabEditId.Controls.Add(this.btnEditIdLeft2);
            this.btnEditIdLeft2.Location = new System.Drawing.Point(550, 69);
            this.btnEditIdLeft2.Name = "btnEditIdLeft2";
            this.btnEditIdLeft2.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdLeft2.Text = "←";
            this.btnEditIdLeft2.Click += new System.EventHandler(this.btnEditIdLeft2_Click);
            // btnEditIdSelectAll2
            this.tabEditId.Controls.Add(this.btnEditIdSelectAll2);
            this.btnEditIdSelectAll2.Location = new System.Drawing.Point(550, 98);
            this.btnEditIdSelectAll2.Name = "btnEditIdSelectAll2";
            this.btnEditIdSelectAll2.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdSelectAll2.Text = "全選択";
            this.btnEditIdSelectAll2.Click += new System.EventHandler(this.btnEditIdSelectAll2_Click);
            // btnEditIdReleaseAll2
            this.tabEditId.Controls.Add(this.btnEditIdReleaseAll2);
            this.btnEditIdReleaseAll2.Location = new System.Drawing.Point(550, 127);
            this.btnEditIdReleaseAll2.Name = "btnEditIdReleaseAll2";
            this.btnEditIdReleaseAll2.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdReleaseAll2.Text = "全解除";
            this.btnEditIdReleaseAll2.Click += new System.EventHandler(this.btnEditIdReleaseAll2_Click);
            // btnEditIdDelete2
            this.tabEditId.Controls.Add(this.btnEditIdDelete2);
            this.btnEditIdDelete2.Location = new System.Drawing.Point(550, 156);
            this.btnEditIdDelete2.Name = "btnEditIdDelete2";
            this.btnEditIdDelete2.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdDelete2.Text = "削除";
            this.btnEditIdDelete2.Click += new System.EventHandler(this.btnEditIdDelete2_Click);
            // btnEditIdUnique2
            this.tabEditId.Controls.Add(this.btnEditIdUnique2);
            this.btnEditIdUnique2.Location = new System.Drawing.Point(550, 185);
            this.btnEditIdUnique2.Name = "btnEditIdUnique2";
            this.btnEditIdUnique2.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdUnique2.Text = "重複削除";
            this.btnEditIdUnique2.Click += new System.EventHandler(this.btnEditIdUnique2_Click);
            // btnEditIdBlackList2
            this.tabEditId.Controls.Add(this.btnEditIdBlackList2);
            this.btnEditIdBlackList2.Location = new System.Drawing.Point(550, 214);
            this.btnEditIdBlackList2.Name = "btnEditIdBlackList2";
            this.btnEditIdBlackList2.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdBlackList2.Text = "ブラックリスト";
            this.btnEditIdBlackList2.Click += new System.EventHandler(this.btnEditIdBlackList2_Click);
            // btnEditIdImport2
            this.tabEditId.Controls.Add(this.btnEditIdImport2);
            this.btnEditIdImport2.Location = new System.Drawing.Point(550, 243);
            this.btnEditIdImport2.Name = "btnEditIdImport2";
            this.btnEditIdImport2.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdImport2.Text = "Import";
            this.btnEditIdImport2.Click += new System.EventHandler(this.btnEditIdImport2_Click);
            // btnEditIdExport2
            this.tabEditId.Controls.Add(this.btnEditIdExport2);
            this.btnEditIdExport2.Location = new System.Drawing.Point(550, 272);
            this.btnEditIdExport2.Name = "btnEditIdExport2";
            this.btnEditIdExport2.Size = new System.Drawing.Size(90, 23);
            this.btnEditIdExport2.Text = "Export";
            this.btnEditIdExport2.Click += new System.EventHandler(this.btnEditIdExport2_Click);
            // label54
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(20, 20);
            this.label54.Name = "label54";
            this.label54.Text = "ブラックリストに登録するID";
            // txtBlackListId
            this.txtBlackListId.Location = new System.Drawing.Point(20, 40);
            this.txtBlackListId.Name = "txtBlackListId";
            this.txtBlackListId.Size = new System.Drawing.Size(150, 19);
            // btnBlackListRegist
            this.btnBlackListRegist.Location = new System.Drawing.Point(176, 38);
            this.btnBlackListRegist.Name = "btnBlackListRegist";
            this.btnBlackListRegist.Size = new System.Drawing.Size(74, 23);
            this.btnBlackListRegist.Text = "登録";
            this.btnBlackListRegist.Click += new System.EventHandler(this.btnBlackListRegist_Click);
            // lbBlackListId
            this.lbBlackListId.Location = new System.Drawing.Point(20, 70);
            this.lbBlackListId.Name = "lbBlackListId";
            this.lbBlackListId.Size = new System.Drawing.Size(230, 388);
            this.lbBlackListId.FormattingEnabled = true;
            this.lbBlackListId.ItemHeight = 12;
            // btnBlackListExport
            this.btnBlackListExport.Text = "Export";
            this.btnBlackListExport.Click += new System.EventHandler(this.btnBlackListExport_Click);
            // btnBlackListDelete
            this.btnBlackListDelete.Location = new System.Drawing.Point(180, 463);
            this.btnBlackListDelete.Name = "btnBlackListDelete";
            this.btnBlackListDelete.Size = new System.Drawing.Size(74, 23);
            this.btnBlackListDelete.Text = "削除";
            this.btnBlackListDelete.Click += new System.EventHandler(this.btnBlackListDelete_Click);
            // rtbNowTweet
            this.tabNow.Controls.Add(this.rtbNowTweet);
            this.rtbNowTweet.Location = new System.Drawing.Point(20, 20);
            this.rtbNowTweet.Name = "rtbNowTweet";
            this.rtbNowTweet.Size = new System.Drawing.Size(500, 100);
            this.rtbNowTweet.TextChanged += new System.EventHandler(this.rtbNowTweet_TextChanged);
            // lblNowCountLength
            this.tabNow.Controls.Add(this.lblNowCountLength);
            this.lblNowCountLength.AutoSize = true;
            this.lblNowCountLength.Location = new System.Drawing.Point(526, 104);
            this.lblNowCountLength.Name = "lblNowCountLength";
            this.lblNowCountLength.Text = "0";
            // cbNowNow
            this.tabNow.Controls.Add(this.cbNowNow);
            this.cbNowNow.AutoSize = true;
            this.cbNowNow.Location = new System.Drawing.Point(20, 130);
            this.cbNowNow.Name = "cbNowNow";
            this.cbNowNow.Text = "なう";
            this.cbNowNow.Checked = true;
            // cbNowMixi
            this.tabNow.Controls.Add(this.cbNowMixi);
            this.cbNowMixi.AutoSize = true;
            this.cbNowMixi.Location = new System.Drawing.Point(100, 130);
            this.cbNowMixi.Name = "cbNowMixi";
            this.cbNowMixi.Text = "mixi";
            // cbNowTwitter
            this.tabNow.Controls.Add(this.cbNowTwitter);
            this.cbNowTwitter.AutoSize = true;
            this.cbNowTwitter.Location = new System.Drawing.Point(180, 130);
            this.cbNowTwitter.Name = "cbNowTwitter";
            this.cbNowTwitter.Text = "Twitter";
            // btnNowTweet
            this.tabNow.Controls.Add(this.btnNowTweet);
            this.btnNowTweet.Location = new System.Drawing.Point(420, 126);
            this.btnNowTweet.Name = "btnNowTweet";
            this.btnNowTweet.Size = new System.Drawing.Size(100, 23);
            this.btnNowTweet.Text = "投稿";
            this.btnNowTweet.Click += new System.EventHandler(this.btnNowTweet_Click);
            // btnNowSocialSetting
            this.tabNow.Controls.Add(this.btnNowSocialSetting);
            this.btnNowSocialSetting.Location = new System.Drawing.Point(420, 155);
            this.btnNowSocialSetting.Name = "btnNowSocialSetting";
            this.btnNowSocialSetting.Size = new System.Drawing.Size(100, 23);
            this.btnNowSocialSetting.Text = "ソーシャル設定";
            this.btnNowSocialSetting.Click += new System.EventHandler(this.btnNowSocialSetting_Click);
            // btnArticleDo
            this.tabArticle.Controls.Add(this.btnArticleDo);
            this.btnArticleDo.Location = new System.Drawing.Point(20, 10);
            this.btnArticleDo.Name = "btnArticleDo";
            this.btnArticleDo.Size = new System.Drawing.Size(100, 23);
            this.btnArticleDo.Text = "記事作成";
            this.btnArticleDo.Click += new System.EventHandler(this.btnArticleDo_Click);
            // btnArticleSend
            this.tabArticle.Controls.Add(this.btnArticleSend);
            this.btnArticleSend.Location = new System.Drawing.Point(126, 10);
            this.btnArticleSend.Name = "btnArticleSend";
            this.btnArticleSend.Size = new System.Drawing.Size(100, 23);
            this.btnArticleSend.Text = "投稿";
            this.btnArticleSend.Click += new System.EventHandler(this.btnArticleSend_Click);
            // cbArticleNow
            this.tabArticle.Controls.Add(this.cbArticleNow);
            this.cbArticleNow.AutoSize = true;
            this.cbArticleNow.Location = new System.Drawing.Point(240, 14);
            this.cbArticleNow.Name = "cbArticleNow";
            this.cbArticleNow.Text = "なう";
            // cbArticleMixi
            this.tabArticle.Controls.Add(this.cbArticleMixi);
            this.cbArticleMixi.AutoSize = true;
            this.cbArticleMixi.Location = new System.Drawing.Point(300, 14);
            this.cbArticleMixi.Name = "cbArticleMixi";
            this.cbArticleMixi.Text = "mixi";
            // cbArticleTwitter
            this.tabArticle.Controls.Add(this.cbArticleTwitter);
            this.cbArticleTwitter.AutoSize = true;
            this.cbArticleTwitter.Location = new System.Drawing.Point(360, 14);
            this.cbArticleTwitter.Name = "cbArticleTwitter";
            this.cbArticleTwitter.Text = "Twitter";
            // btnArticleSocialSetting
            this.tabArticle.Controls.Add(this.btnArticleSocialSetting);
            this.btnArticleSocialSetting.Location = new System.Drawing.Point(440, 10);
            this.btnArticleSocialSetting.Name = "btnArticleSocialSetting";
            this.btnArticleSocialSetting.Size = new System.Drawing.Size(100, 23);
            this.btnArticleSocialSetting.Text = "ソーシャル設定";
            this.btnArticleSocialSetting.Click += new System.EventHandler(this.btnArticleSocialSetting_Click);
            // wbArticle
            this.tabArticle.Controls.Add(this.wbArticle);
            this.wbArticle.Location = new System.Drawing.Point(20, 40);
            this.wbArticle.Name = "wbArticle";
            this.wbArticle.Size = new System.Drawing.Size(850, 760);
            this.wbArticle.ScriptErrorsSuppressed = true;
            // btnEditArticleGet
            this.tabEditArticle.Controls.Add(this.btnEditArticleGet);
            this.btnEditArticleGet.Location = new System.Drawing.Point(20, 10);
            this.btnEditArticleGet.Name = "btnEditArticleGet";
            this.btnEditArticleGet.Size = new System.Drawing.Size(100, 23);
            this.btnEditArticleGet.Text = "記事一覧取得";
            this.btnEditArticleGet.Click += new System.EventHandler(this.btnEditArticleGet_Click);
            // lbEditArticleSummary
            this.tabEditArticle.Controls.Add(this.lbEditArticleSummary);
            this.lbEditArticleSummary.Location = new System.Drawing.Point(20, 40);
            this.lbEditArticleSummary.Name = "lbEditArticleSummary";
            this.lbEditArticleSummary.Size = new System.Drawing.Size(600, 500);
            this.lbEditArticleSummary.FormattingEnabled = true;
            this.lbEditArticleSummary.ItemHeight = 12;
            // rbEditArticleNow
            this.tabEditArticle.Controls.Add(this.rbEditArticleNow);
            this.rbEditArticleNow.AutoSize = true;
            this.rbEditArticleNow.Location = new System.Drawing.Point(640, 40);
            this.rbEditArticleNow.Name = "rbEditArticleNow";
            this.rbEditArticleNow.Text = "現在日時";
            this.rbEditArticleNow.Checked = true;
            // rbEditArticleDate
            this.tabEditArticle.Controls.Add(this.rbEditArticleDate);
            this.rbEditArticleDate.AutoSize = true;
            this.rbEditArticleDate.Location = new System.Drawing.Point(640, 64);
            this.rbEditArticleDate.Name = "rbEditArticleDate";
            this.rbEditArticleDate.Text = "指定日時";
            // dtpEditArticle
            this.tabEditArticle.Controls.Add(this.dtpEditArticle);
            this.dtpEditArticle.Location = new System.Drawing.Point(640, 88);
            this.dtpEditArticle.Name = "dtpEditArticle";
            this.dtpEditArticle.Size = new System.Drawing.Size(200, 19);
            this.dtpEditArticle.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEditArticle.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            // cbEditArticleNow
            this.tabEditArticle.Controls.Add(this.cbEditArticleNow);
            this.cbEditArticleNow.AutoSize = true;
            this.cbEditArticleNow.Location = new System.Drawing.Point(640, 120);
            this.cbEditArticleNow.Name = "cbEditArticleNow";
            this.cbEditArticleNow.Text = "なうで紹介";
            // cbEditArticleMixi
            this.tabEditArticle.Controls.Add(this.cbEditArticleMixi);
            this.cbEditArticleMixi.AutoSize = true;
            this.cbEditArticleMixi.Location = new System.Drawing.Point(640, 144);
            this.cbEditArticleMixi.Name = "cbEditArticleMixi";
            this.cbEditArticleMixi.Text = "mixiで紹介";
            // cbEditArticleTwitter
            this.tabEditArticle.Controls.Add(this.cbEditArticleTwitter);
            this.cbEditArticleTwitter.AutoSize = true;
            this.cbEditArticleTwitter.Location = new System.Drawing.Point(640, 168);
            this.cbEditArticleTwitter.Name = "cbEditArticleTwitter";
            this.cbEditArticleTwitter.Text = "Twitterで紹介";
            // btnEditArticleChange
            this.tabEditArticle.Controls.Add(this.btnEditArticleChange);
            this.btnEditArticleChange.Location = new System.Drawing.Point(640, 200);
            this.btnEditArticleChange.Name = "btnEditArticleChange";
            this.btnEditArticleChange.Size = new System.Drawing.Size(100, 23);
            this.btnEditArticleChange.Text = "変更";
            this.btnEditArticleChange.Click += new System.EventHandler(this.btnEditArticleChange_Click);
            // btnEditArticleSocialSetting
            this.tabEditArticle.Controls.Add(this.btnEditArticleSocialSetting);
            this.btnEditArticleSocialSetting.Location = new System.Drawing.Point(640, 229);
            this.btnEditArticleSocialSetting.Name = "btnEditArticleSocialSetting";
            this.btnEditArticleSocialSetting.Size = new System.Drawing.Size(100, 23);
            this.btnEditArticleSocialSetting.Text = "ソーシャル設定";
            this.btnEditArticleSocialSetting.Click += new System.EventHandler(this.btnEditArticleSocialSetting_Click);
            // btnSaveArticleGet
            this.tabSaveArticle.Controls.Add(this.btnSaveArticleGet);
            this.btnSaveArticleGet.Location = new System.Drawing.Point(20, 10);
            this.btnSaveArticleGet.Name = "btnSaveArticleGet";
            this.btnSaveArticleGet.Size = new System.Drawing.Size(100, 23);
            this.btnSaveArticleGet.Text = "記事一覧取得";
            this.btnSaveArticleGet.Click += new System.EventHandler(this.btnSaveArticleGet_Click);
            // chklbSaveArticleSummary
            this.tabSaveArticle.Controls.Add(this.chklbSaveArticleSummary);
            this.chklbSaveArticleSummary.Location = new System.Drawing.Point(20, 40);
            this.chklbSaveArticleSummary.Name = "chklbSaveArticleSummary";
            this.chklbSaveArticleSummary.Size = new System.Drawing.Size(600, 500);
            this.chklbSaveArticleSummary.FormattingEnabled = true;
            // btnSaveArticleAllSelect
            this.tabSaveArticle.Controls.Add(this.btnSaveArticleAllSelect);
            this.btnSaveArticleAllSelect.Location = new System.Drawing.Point(640, 40);
            this.btnSaveArticleAllSelect.Name = "btnSaveArticleAllSelect";
            this.btnSaveArticleAllSelect.Size = new System.Drawing.Size(100, 23);
            this.btnSaveArticleAllSelect.Text = "全選択";
            this.btnSaveArticleAllSelect.Click += new System.EventHandler(this.btnSaveArticleAllSelect_Click);
            // btnSaveArticleAllRelease
            this.tabSaveArticle.Controls.Add(this.btnSaveArticleAllRelease);
            this.btnSaveArticleAllRelease.Location = new System.Drawing.Point(640, 69);
            this.btnSaveArticleAllRelease.Name = "btnSaveArticleAllRelease";
            this.btnSaveArticleAllRelease.Size = new System.Drawing.Size(100, 23);
            this.btnSaveArticleAllRelease.Text = "全解除";
            this.btnSaveArticleAllRelease.Click += new System.EventHandler(this.btnSaveArticleAllRelease_Click);
            // txtSaveArticleDirectory
            this.tabSaveArticle.Controls.Add(this.txtSaveArticleDirectory);
            this.txtSaveArticleDirectory.Location = new System.Drawing.Point(640, 110);
            this.txtSaveArticleDirectory.Name = "txtSaveArticleDirectory";
            this.txtSaveArticleDirectory.Size = new System.Drawing.Size(200, 19);
            // btnSaveArticleBrowse
            this.tabSaveArticle.Controls.Add(this.btnSaveArticleBrowse);
            this.btnSaveArticleBrowse.Location = new System.Drawing.Point(846, 108);
            this.btnSaveArticleBrowse.Name = "btnSaveArticleBrowse";
            this.btnSaveArticleBrowse.Size = new System.Drawing.Size(40, 23);
            this.btnSaveArticleBrowse.Text = "参照";
            this.btnSaveArticleBrowse.Click += new System.EventHandler(this.btnSaveArticleBrowse_Click);
            // btnSaveArticleSave
            this.tabSaveArticle.Controls.Add(this.btnSaveArticleSave);
            this.btnSaveArticleSave.Location = new System.Drawing.Point(640, 140);
            this.btnSaveArticleSave.Name = "btnSaveArticleSave";
            this.btnSaveArticleSave.Size = new System.Drawing.Size(100, 23);
            this.btnSaveArticleSave.Text = "保存";
            this.btnSaveArticleSave.Click += new System.EventHandler(this.btnSaveArticleSave_Click);
            // lblAutoModeId
            this.tabAutoMode.Controls.Add(this.lblAutoModeId);
            this.lblAutoModeId.AutoSize = true;
            this.lblAutoModeId.Location = new System.Drawing.Point(20, 10);
            this.lblAutoModeId.Name = "lblAutoModeId";
            this.lblAutoModeId.Text = "アカウント";
            // chklbAutoModeId
            this.tabAutoMode.Controls.Add(this.chklbAutoModeId);
            this.chklbAutoModeId.Location = new System.Drawing.Point(20, 28);
            this.chklbAutoModeId.Name = "chklbAutoModeId";
            this.chklbAutoModeId.Size = new System.Drawing.Size(200, 200);
            this.chklbAutoModeId.FormattingEnabled = true;
            // lblAutoModeExtraction
            this.tabAutoMode.Controls.Add(this.lblAutoModeExtraction);
            this.lblAutoModeExtraction.AutoSize = true;
            this.lblAutoModeExtraction.Location = new System.Drawing.Point(240, 10);
            this.lblAutoModeExtraction.Name = "lblAutoModeExtraction";
            this.lblAutoModeExtraction.Text = "抽出設定";
            // lbAutoModeUpdateExtraction
            this.tabAutoMode.Controls.Add(this.lbAutoModeUpdateExtraction);
            this.lbAutoModeUpdateExtraction.Location = new System.Drawing.Point(240, 28);
            this.lbAutoModeUpdateExtraction.Size = new System.Drawing.Size(300, 200);
            this.lbAutoModeUpdateExtraction.Name = "lbAutoModeUpdateExtraction";
            this.lbAutoModeUpdateExtraction.FormattingEnabled = true;
            this.lbAutoModeUpdateExtraction.ItemHeight = 12;
            // btnAutoModeExtractionSetting
            this.tabAutoMode.Controls.Add(this.btnAutoModeExtractionSetting);
            this.btnAutoModeExtractionSetting.Location = new System.Drawing.Point(550, 28);
            this.btnAutoModeExtractionSetting.Name = "btnAutoModeExtractionSetting";
            this.btnAutoModeExtractionSetting.Size = new System.Drawing.Size(100, 23);
            this.btnAutoModeExtractionSetting.Text = "抽出設定追加";
            this.btnAutoModeExtractionSetting.Click += new System.EventHandler(this.btnAutoModeExtractionSetting_Click);
            // lblAutoModeWait
            this.tabAutoMode.Controls.Add(this.lblAutoModeWait);
            this.lblAutoModeWait.AutoSize = true;
            this.lblAutoModeWait.Location = new System.Drawing.Point(20, 240);
            this.lblAutoModeWait.Name = "lblAutoModeWait";
            this.lblAutoModeWait.Text = "待機日";
            // dtpAutoModeWait
            this.tabAutoMode.Controls.Add(this.dtpAutoModeWait);
            this.dtpAutoModeWait.Location = new System.Drawing.Point(80, 236);
            this.dtpAutoModeWait.Name = "dtpAutoModeWait";
            this.dtpAutoModeWait.Size = new System.Drawing.Size(150, 19);
            this.dtpAutoModeWait.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAutoModeWait.CustomFormat = "yyyy/MM/dd";
            // rtbAutoModeLog
            this.tabAutoMode.Controls.Add(this.rtbAutoModeLog);
            this.rtbAutoModeLog.Location = new System.Drawing.Point(20, 270);
            this.rtbAutoModeLog.Name = "rtbAutoModeLog";
            this.rtbAutoModeLog.Size = new System.Drawing.Size(850, 520);
            this.rtbAutoModeLog.ReadOnly = true;
            // chkSettingsMyPage
            this.tabSettings.Controls.Add(this.chkSettingsMyPage);
            this.chkSettingsMyPage.AutoSize = true;
            this.chkSettingsMyPage.Location = new System.Drawing.Point(20, 20);
            this.chkSettingsMyPage.Name = "chkSettingsMyPage";
            this.chkSettingsMyPage.Text = "マイページを表示する";
            this.chkSettingsMyPage.CheckedChanged += new System.EventHandler(this.chkSettingsMyPage_CheckedChanged);
            // chkSettingsSkipNotUpdate
            this.tabSettings.Controls.Add(this.chkSettingsSkipNotUpdate);
            this.chkSettingsSkipNotUpdate.AutoSize = true;
            this.chkSettingsSkipNotUpdate.Location = new System.Drawing.Point(20, 50);
            this.chkSettingsSkipNotUpdate.Name = "chkSettingsSkipNotUpdate";
            this.chkSettingsSkipNotUpdate.Text = "更新されていない日数でスキップ";
            // nudSettingsSkipNotUpdate
            this.tabSettings.Controls.Add(this.nudSettingsSkipNotUpdate);
            this.nudSettingsSkipNotUpdate.Location = new System.Drawing.Point(300, 48);
            this.nudSettingsSkipNotUpdate.Name = "nudSettingsSkipNotUpdate";
            this.nudSettingsSkipNotUpdate.Size = new System.Drawing.Size(60, 19);
            this.nudSettingsSkipNotUpdate.Maximum = new decimal(3650);
            this.nudSettingsSkipNotUpdate.Value = new decimal(30);
            // chkSettingsSkipLowPagerank
            this.tabSettings.Controls.Add(this.chkSettingsSkipLowPagerank);
            this.chkSettingsSkipLowPagerank.AutoSize = true;
            this.chkSettingsSkipLowPagerank.Location = new System.Drawing.Point(20, 76);
            this.chkSettingsSkipLowPagerank.Name = "chkSettingsSkipLowPagerank";
            this.chkSettingsSkipLowPagerank.Text = "ページランクが以下ならスキップ";
            // nudSettingsSkipLowPagerank
            this.tabSettings.Controls.Add(this.nudSettingsSkipLowPagerank);
            this.nudSettingsSkipLowPagerank.Location = new System.Drawing.Point(300, 74);
            this.nudSettingsSkipLowPagerank.Name = "nudSettingsSkipLowPagerank";
            this.nudSettingsSkipLowPagerank.Size = new System.Drawing.Size(60, 19);
            this.nudSettingsSkipLowPagerank.Maximum = new decimal(10);
            // chkSettingsSkipNotViewFavorite
            this.tabSettings.Controls.Add(this.chkSettingsSkipNotViewFavorite);
            this.chkSettingsSkipNotViewFavorite.AutoSize = true;
            this.chkSettingsSkipNotViewFavorite.Location = new System.Drawing.Point(20, 102);
            this.chkSettingsSkipNotViewFavorite.Name = "chkSettingsSkipNotViewFavorite";
            this.chkSettingsSkipNotViewFavorite.Text = "お気に入り非表示ならスキップ";
            // chkSettingsSkipNotViewReader
            this.tabSettings.Controls.Add(this.chkSettingsSkipNotViewReader);
            this.chkSettingsSkipNotViewReader.AutoSize = true;
            this.chkSettingsSkipNotViewReader.Location = new System.Drawing.Point(20, 128);
            this.chkSettingsSkipNotViewReader.Name = "chkSettingsSkipNotViewReader";
            this.chkSettingsSkipNotViewReader.Text = "読者非表示ならスキップ";
            // lblSettingsSkipWait
            this.tabSettings.Controls.Add(this.lblSettingsSkipWait);
            this.lblSettingsSkipWait.AutoSize = true;
            this.lblSettingsSkipWait.Location = new System.Drawing.Point(20, 156);
            this.lblSettingsSkipWait.Name = "lblSettingsSkipWait";
            this.lblSettingsSkipWait.Text = "スキップ時の待機(秒)";
            // nudSettingsSkipMin
            this.tabSettings.Controls.Add(this.nudSettingsSkipMin);
            this.nudSettingsSkipMin.Location = new System.Drawing.Point(160, 154);
            this.nudSettingsSkipMin.Name = "nudSettingsSkipMin";
            this.nudSettingsSkipMin.Size = new System.Drawing.Size(50, 19);
            this.nudSettingsSkipMin.Value = new decimal(1);
            // nudSettingsSkipMax
            this.tabSettings.Controls.Add(this.nudSettingsSkipMax);
            this.nudSettingsSkipMax.Location = new System.Drawing.Point(230, 154);
            this.nudSettingsSkipMax.Name = "nudSettingsSkipMax";
            this.nudSettingsSkipMax.Size = new System.Drawing.Size(50, 19);
            this.nudSettingsSkipMax.Value = new decimal(2);
            // cbSettingslbIdReset
            this.tabSettings.Controls.Add(this.cbSettingslbIdReset);
            this.cbSettingslbIdReset.AutoSize = true;
            this.cbSettingslbIdReset.Location = new System.Drawing.Point(20, 184);
            this.cbSettingslbIdReset.Name = "cbSettingslbIdReset";
            this.cbSettingslbIdReset.Text = "抽出前にID一覧をクリアする";
            // lblCommentName
            this.tabSettings.Controls.Add(this.lblCommentName);
            this.lblCommentName.AutoSize = true;
            this.lblCommentName.Location = new System.Drawing.Point(20, 214);
            this.lblCommentName.Name = "lblCommentName";
            this.lblCommentName.Text = "コメント名";
            // txtCommentName
            this.tabSettings.Controls.Add(this.txtCommentName);
            this.txtCommentName.Location = new System.Drawing.Point(100, 211);
            this.txtCommentName.Name = "txtCommentName";
            this.txtCommentName.Size = new System.Drawing.Size(200, 19);
            // lblCommentUrl
            this.tabSettings.Controls.Add(this.lblCommentUrl);
            this.lblCommentUrl.AutoSize = true;
            this.lblCommentUrl.Location = new System.Drawing.Point(20, 238);
            this.lblCommentUrl.Name = "lblCommentUrl";
            this.lblCommentUrl.Text = "コメントURL";
            // txtCommentUrl
            this.tabSettings.Controls.Add(this.txtCommentUrl);
            this.txtCommentUrl.Location = new System.Drawing.Point(100, 235);
            this.txtCommentUrl.Name = "txtCommentUrl";
            this.txtCommentUrl.Size = new System.Drawing.Size(300, 19);
            // wbMain
            this.tabSettings.Controls.Add(this.wbMain);
            this.wbMain.Location = new System.Drawing.Point(20, 270);
            this.wbMain.Name = "wbMain";
            this.wbMain.Size = new System.Drawing.Size(850, 520);
            this.wbMain.ScriptErrorsSuppressed = true;
            this.wbMain.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 872);
            this.Name = "MainForm";
            this.Text = "AmebaBest";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
