/*
 * An embeddable browser control that wraps a WebBrowser with a toolbar for history, stop, refresh,
 * home, opening the page in the shell, a find dialog, keyword highlighting and an Amazon search
 * box. The host pushes a URL through Set_Navigate and a keyword string through Set_Keyword, which
 * fills gKeyWordArr and builds the matching spans in gハイライトタグArr. When a load completes with a new
 * title, the control records the URL and title and raises aDocumentCompleted. Highlighting
 * rewrites the body HTML line by line, and the clear button reloads gURL to restore the page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace CrossRetrieval.MyControl
{
	public class UserBrowser : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Raised from webBrowser1_ProgressChanged after gStatusText is updated, so handlers can
		/// read Get_StatusText.
		/// </summary>
		public event System.EventHandler aStatusTextChanged;
		/// <summary>
		/// Raised only when a completed document's title differs from the last recorded one.
		/// </summary>
		public event System.EventHandler aDocumentCompleted;
		/// <summary>
		/// Raised when button_お気に入り is clicked; the control stores nothing itself.
		/// </summary>
		public event System.EventHandler aお気に入りClick;
		string	gSetURL="";
		string	gSetKeyword="";
		string	gWebDocumentTitle="";
		/// <summary>
		/// Set on every DocumentCompleted; read by button_IE_Click and by the highlight-clear
		/// reload.
		/// </summary>
		string	gURL="";
		string	gStatusText="";
		/// <summary>
		/// Category code substituted into the Amazon URL's mode parameter; the default matches
		/// combo index 0.
		/// </summary>
		string	gMode="blended";

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.WebBrowser webBrowser1;
		private System.Windows.Forms.Button button_進む;
		private System.Windows.Forms.Button button_戻る;
		private System.Windows.Forms.Button button_amazon;
		private System.Windows.Forms.Button button_中止;
		private System.Windows.Forms.Button button_ホーム;
		private System.Windows.Forms.Button button_更新;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button button_IE;
		private System.Windows.Forms.Button button_キーワードハイライト;
		private System.Windows.Forms.Button button_文字列検索画面;
		private System.Windows.Forms.Button button_お気に入り;
		private System.Windows.Forms.ComboBox comboBox_Amazon;
		private System.Windows.Forms.TextBox textBox_amazon;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button button_ハイライトOFF;
		private System.Windows.Forms.TextBox textBox_Title;
		private System.Windows.Forms.PictureBox pictureBox1;

		/// <summary>
		/// Any assigned value, true or false, disposes webBrowser1; the value itself is not read.
		/// </summary>
		public bool Set_Close
		{
			set
			{
				webBrowser1.Dispose();
			}
		}
		public string Set_Navigate
		{
			set
			{
				gSetURL=value;
				mBrowserNavigate(gSetURL);
			}
		}
		/// <summary>
		/// An empty separator array splits on whitespace and drops empty entries, so "foo  bar"
		/// gives ["foo","bar"]. mColorHtml then rebuilds the spans to match. The text also goes to
		/// textBox_amazon, so an Amazon search uses the same words.
		/// </summary>
		public string Set_Keyword
		{
			set
			{
				gSetKeyword=value ;
				textBox_amazon.Text = value;
				gKeyWordArr=gSetKeyword.Split(new char[]{}, StringSplitOptions.RemoveEmptyEntries);
				mColorHtml(gSetKeyword);
			}
		}
		public string Get_WebDocumentTitle
		{
			get {return gWebDocumentTitle;}
		}
		public string Get_URL
		{
			get {return gURL;}
		}
		public string Get_StatusText
		{
			get {return gStatusText;}
		}
		public UserBrowser()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserBrowser));
			this.panel9 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.textBox_Title = new System.Windows.Forms.TextBox();
			this.button_ハイライトOFF = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.button_キーワードハイライト = new System.Windows.Forms.Button();
			this.button_文字列検索画面 = new System.Windows.Forms.Button();
			this.button_お気に入り = new System.Windows.Forms.Button();
			this.button_IE = new System.Windows.Forms.Button();
			this.button_ホーム = new System.Windows.Forms.Button();
			this.button_更新 = new System.Windows.Forms.Button();
			this.button_中止 = new System.Windows.Forms.Button();
			this.button_進む = new System.Windows.Forms.Button();
			this.button_戻る = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.textBox_amazon = new System.Windows.Forms.TextBox();
			this.comboBox_Amazon = new System.Windows.Forms.ComboBox();
			this.button_amazon = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel9.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.panel2);
			this.panel9.Controls.Add(this.panel1);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel9.Location = new System.Drawing.Point(0, 0);
			this.panel9.Name = "panel9";
			this.panel9.Padding = new System.Windows.Forms.Padding(0, 0, 7, 0);
			this.panel9.Size = new System.Drawing.Size(751, 316);
			this.panel9.TabIndex = 2;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.webBrowser1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 27);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(744, 289);
			this.panel2.TabIndex = 1;
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(0, 0);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(744, 289);
			this.webBrowser1.TabIndex = 0;
			this.webBrowser1.Url = new System.Uri("http://home.example/soft/CrossRetrieval1_1/index.htm", System.UriKind.Absolute);
			this.webBrowser1.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser1_Navigated);
			this.webBrowser1.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.webBrowser1_ProgressChanged);
			this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
			this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(744, 27);
			this.panel1.TabIndex = 0;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.pictureBox1);
			this.panel4.Controls.Add(this.textBox_Title);
			this.panel4.Controls.Add(this.button_ハイライトOFF);
			this.panel4.Controls.Add(this.button_キーワードハイライト);
			this.panel4.Controls.Add(this.button_文字列検索画面);
			this.panel4.Controls.Add(this.button_お気に入り);
			this.panel4.Controls.Add(this.button_IE);
			this.panel4.Controls.Add(this.button_ホーム);
			this.panel4.Controls.Add(this.button_更新);
			this.panel4.Controls.Add(this.button_中止);
			this.panel4.Controls.Add(this.button_進む);
			this.panel4.Controls.Add(this.button_戻る);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(468, 27);
			this.panel4.TabIndex = 1;
			this.panel4.ClientSizeChanged += new System.EventHandler(this.panel4_ClientSizeChanged);
			// 
			// textBox_Title
			// 
			this.textBox_Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox_Title.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBox_Title.ForeColor = System.Drawing.SystemColors.Menu;
			this.textBox_Title.Location = new System.Drawing.Point(444, 4);
			this.textBox_Title.Name = "textBox_Title";
			this.textBox_Title.ReadOnly = true;
			this.textBox_Title.Size = new System.Drawing.Size(54, 18);
			this.textBox_Title.TabIndex = 21;
			this.textBox_Title.TabStop = false;
			// 
			// button_ハイライトOFF
			// 
			this.button_ハイライトOFF.ImageIndex = 13;
			this.button_ハイライトOFF.ImageList = this.imageList1;
			this.button_ハイライトOFF.Location = new System.Drawing.Point(382, 0);
			this.button_ハイライトOFF.Name = "button_ハイライトOFF";
			this.button_ハイライトOFF.Size = new System.Drawing.Size(42, 24);
			this.button_ハイライトOFF.TabIndex = 20;
			this.button_ハイライトOFF.TabStop = false;
			this.toolTip1.SetToolTip(this.button_ハイライトOFF, "文字ハイライト解除");
			this.button_ハイライトOFF.UseVisualStyleBackColor = true;
			this.button_ハイライトOFF.Click += new System.EventHandler(this.button_ハイライトOFF_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "NavForward.png");
			this.imageList1.Images.SetKeyName(2, "NavBack.png");
			this.imageList1.Images.SetKeyName(3, "IE XP2.ico");
			this.imageList1.Images.SetKeyName(4, "Add to Favourites.ico");
			this.imageList1.Images.SetKeyName(5, "WebInsertHyperlinkHS.png");
			this.imageList1.Images.SetKeyName(6, "StopHS.png");
			this.imageList1.Images.SetKeyName(7, "entire_network.ico");
			this.imageList1.Images.SetKeyName(8, "activex_cache.ico");
			this.imageList1.Images.SetKeyName(9, "file_explore.ico");
			this.imageList1.Images.SetKeyName(10, "Find.ico");
			this.imageList1.Images.SetKeyName(11, "web_find.ico");
			this.imageList1.Images.SetKeyName(12, "LineColorHS.png");
			this.imageList1.Images.SetKeyName(13, "RepeatHS.png");
			// 
			// button_キーワードハイライト
			// 
			this.button_キーワードハイライト.ImageIndex = 12;
			this.button_キーワードハイライト.ImageList = this.imageList1;
			this.button_キーワードハイライト.Location = new System.Drawing.Point(340, 0);
			this.button_キーワードハイライト.Name = "button_キーワードハイライト";
			this.button_キーワードハイライト.Size = new System.Drawing.Size(42, 24);
			this.button_キーワードハイライト.TabIndex = 19;
			this.button_キーワードハイライト.TabStop = false;
			this.toolTip1.SetToolTip(this.button_キーワードハイライト, "文字ハイライト");
			this.button_キーワードハイライト.UseVisualStyleBackColor = true;
			this.button_キーワードハイライト.Click += new System.EventHandler(this.button_キーワードハイライト_Click);
			// 
			// button_文字列検索画面
			// 
			this.button_文字列検索画面.ImageIndex = 9;
			this.button_文字列検索画面.ImageList = this.imageList1;
			this.button_文字列検索画面.Location = new System.Drawing.Point(298, 0);
			this.button_文字列検索画面.Name = "button_文字列検索画面";
			this.button_文字列検索画面.Size = new System.Drawing.Size(42, 24);
			this.button_文字列検索画面.TabIndex = 18;
			this.button_文字列検索画面.TabStop = false;
			this.toolTip1.SetToolTip(this.button_文字列検索画面, "文字列検索ダイアログ");
			this.button_文字列検索画面.UseVisualStyleBackColor = true;
			this.button_文字列検索画面.Click += new System.EventHandler(this.button_文字列検索画面_Click);
			// 
			// button_お気に入り
			// 
			this.button_お気に入り.ImageIndex = 4;
			this.button_お気に入り.ImageList = this.imageList1;
			this.button_お気に入り.Location = new System.Drawing.Point(256, 0);
			this.button_お気に入り.Name = "button_お気に入り";
			this.button_お気に入り.Size = new System.Drawing.Size(42, 24);
			this.button_お気に入り.TabIndex = 17;
			this.button_お気に入り.TabStop = false;
			this.toolTip1.SetToolTip(this.button_お気に入り, "お気に入り追加");
			this.button_お気に入り.UseVisualStyleBackColor = true;
			this.button_お気に入り.Click += new System.EventHandler(this.button_お気に入り_Click);
			// 
			// button_IE
			// 
			this.button_IE.Image = ((System.Drawing.Image)(resources.GetObject("button_IE.Image")));
			this.button_IE.Location = new System.Drawing.Point(214, 0);
			this.button_IE.Name = "button_IE";
			this.button_IE.Size = new System.Drawing.Size(42, 24);
			this.button_IE.TabIndex = 16;
			this.button_IE.TabStop = false;
			this.toolTip1.SetToolTip(this.button_IE, "通常ブラウザ");
			this.button_IE.UseVisualStyleBackColor = true;
			this.button_IE.Click += new System.EventHandler(this.button_IE_Click);
			// 
			// button_ホーム
			// 
			this.button_ホーム.Image = ((System.Drawing.Image)(resources.GetObject("button_ホーム.Image")));
			this.button_ホーム.Location = new System.Drawing.Point(168, 0);
			this.button_ホーム.Name = "button_ホーム";
			this.button_ホーム.Size = new System.Drawing.Size(42, 24);
			this.button_ホーム.TabIndex = 14;
			this.button_ホーム.TabStop = false;
			this.toolTip1.SetToolTip(this.button_ホーム, "ホーム");
			this.button_ホーム.UseVisualStyleBackColor = true;
			this.button_ホーム.Click += new System.EventHandler(this.button_ホーム_Click);
			// 
			// button_更新
			// 
			this.button_更新.Image = ((System.Drawing.Image)(resources.GetObject("button_更新.Image")));
			this.button_更新.Location = new System.Drawing.Point(126, 0);
			this.button_更新.Name = "button_更新";
			this.button_更新.Size = new System.Drawing.Size(42, 24);
			this.button_更新.TabIndex = 13;
			this.button_更新.TabStop = false;
			this.toolTip1.SetToolTip(this.button_更新, "更新");
			this.button_更新.UseVisualStyleBackColor = true;
			this.button_更新.Click += new System.EventHandler(this.button_更新_Click);
			// 
			// button_中止
			// 
			this.button_中止.Image = ((System.Drawing.Image)(resources.GetObject("button_中止.Image")));
			this.button_中止.Location = new System.Drawing.Point(84, 0);
			this.button_中止.Name = "button_中止";
			this.button_中止.Size = new System.Drawing.Size(42, 24);
			this.button_中止.TabIndex = 12;
			this.button_中止.TabStop = false;
			this.toolTip1.SetToolTip(this.button_中止, "中止");
			this.button_中止.UseVisualStyleBackColor = true;
			this.button_中止.Click += new System.EventHandler(this.button_中止_Click);
			// 
			// button_進む
			// 
			this.button_進む.ImageIndex = 1;
			this.button_進む.ImageList = this.imageList1;
			this.button_進む.Location = new System.Drawing.Point(42, 0);
			this.button_進む.Name = "button_進む";
			this.button_進む.Size = new System.Drawing.Size(42, 24);
			this.button_進む.TabIndex = 11;
			this.button_進む.TabStop = false;
			this.toolTip1.SetToolTip(this.button_進む, "進む");
			this.button_進む.UseVisualStyleBackColor = true;
			this.button_進む.Click += new System.EventHandler(this.button_進む_Click);
			// 
			// button_戻る
			// 
			this.button_戻る.ImageIndex = 2;
			this.button_戻る.ImageList = this.imageList1;
			this.button_戻る.Location = new System.Drawing.Point(0, 0);
			this.button_戻る.Name = "button_戻る";
			this.button_戻る.Size = new System.Drawing.Size(42, 24);
			this.button_戻る.TabIndex = 10;
			this.button_戻る.TabStop = false;
			this.toolTip1.SetToolTip(this.button_戻る, "戻る");
			this.button_戻る.UseVisualStyleBackColor = true;
			this.button_戻る.Click += new System.EventHandler(this.button_戻る_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.textBox_amazon);
			this.panel3.Controls.Add(this.comboBox_Amazon);
			this.panel3.Controls.Add(this.button_amazon);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(468, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(276, 27);
			this.panel3.TabIndex = 0;
			// 
			// textBox_amazon
			// 
			this.textBox_amazon.Font = new System.Drawing.Font("ＭＳ 明朝", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_amazon.Location = new System.Drawing.Point(112, 3);
			this.textBox_amazon.Name = "textBox_amazon";
			this.textBox_amazon.Size = new System.Drawing.Size(119, 19);
			this.textBox_amazon.TabIndex = 14;
			this.textBox_amazon.TabStop = false;
			this.textBox_amazon.Text = "Amazon.co.jp";
			// 
			// comboBox_Amazon
			// 
			this.comboBox_Amazon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Amazon.FormattingEnabled = true;
			this.comboBox_Amazon.Items.AddRange(new object[] {
			"すべての商品",
			"和書",
			"洋書",
			"エレクトロニクス",
			"コンピュータ",
			"ホーム&キッチン",
			"ポピュラー音楽",
			"クラシック音楽",
			"DVD",
			"ビデオ",
			"ソフトウェア",
			"ゲーム",
			"おもちゃ&ホビー",
			"スポーツ",
			"ヘルス＆ビューティー"});
			this.comboBox_Amazon.Location = new System.Drawing.Point(3, 2);
			this.comboBox_Amazon.Name = "comboBox_Amazon";
			this.comboBox_Amazon.Size = new System.Drawing.Size(106, 20);
			this.comboBox_Amazon.TabIndex = 13;
			this.comboBox_Amazon.TabStop = false;
			this.toolTip1.SetToolTip(this.comboBox_Amazon, "Amazonカテゴリ");
			this.comboBox_Amazon.SelectedIndexChanged += new System.EventHandler(this.comboBox_Amazon_SelectedIndexChanged);
			// 
			// button_amazon
			// 
			this.button_amazon.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_amazon.Font = new System.Drawing.Font("ＭＳ 明朝", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_amazon.Image = ((System.Drawing.Image)(resources.GetObject("button_amazon.Image")));
			this.button_amazon.Location = new System.Drawing.Point(234, 2);
			this.button_amazon.Name = "button_amazon";
			this.button_amazon.Size = new System.Drawing.Size(26, 22);
			this.button_amazon.TabIndex = 11;
			this.button_amazon.TabStop = false;
			this.button_amazon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.button_amazon, "Amazon検索");
			this.button_amazon.UseVisualStyleBackColor = true;
			this.button_amazon.Click += new System.EventHandler(this.button_amazon_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(428, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 17);
			this.pictureBox1.TabIndex = 22;
			this.pictureBox1.TabStop = false;
			// 
			// UserBrowser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel9);
			this.Name = "UserBrowser";
			this.Size = new System.Drawing.Size(751, 316);
			this.Load += new System.EventHandler(this.UserBrowser_Load);
			this.panel9.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Setting index 0 fires comboBox_Amazon_SelectedIndexChanged, which sets gMode to
		/// "blended".
		/// </summary>
		private void UserBrowser_Load(object sender, System.EventArgs e)
		{
			comboBox_Amazon.SelectedIndex=0;
		}
		private void button_戻る_Click(object sender, System.EventArgs e)
		{
			mWebBrowser("戻る");
		}
		private void button_進む_Click(object sender, System.EventArgs e)
		{
			mWebBrowser("進む");
		}
		private void button_中止_Click(object sender, System.EventArgs e)
		{
			mWebBrowser("中止");
		}
		private void button_更新_Click(object sender, System.EventArgs e)
		{
			mWebBrowser("更新");
		}
		private void button_ホーム_Click(object sender, System.EventArgs e)
		{
			mWebBrowser("ホーム");
		}
		/// <summary>
		/// Dispatches a toolbar action by its label. Exceptions from each browser call are
		/// swallowed, and an unknown label does nothing.
		/// </summary>
		private void mWebBrowser(string p操作)
		{
			switch(p操作)
			{
				case "戻る":
					try{webBrowser1.GoBack();}catch{}
					break;
				case "進む":
					try{webBrowser1.GoForward();}catch{}
					break;
				case "中止":
					try{webBrowser1.Stop();}catch{}
					break;
				case "更新":
					try{webBrowser1.Refresh();}catch{}
					break;
				case "ホーム":
					try
					{
						string	wURL="http://home.example/soft/CrossRetrieval1_1/index.htm";
						mBrowserNavigate(wURL);
					}
					catch{}
					break;
			}
		}
		/// <summary>
		/// Navigation errors are swallowed, so a failed call leaves the current page shown.
		/// </summary>
		private void mBrowserNavigate(string pURL)
		{
			try
			{	
				webBrowser1.Navigate(pURL);
			}
			catch{}
		}
		private void button_IE_Click(object sender, System.EventArgs e)
		{
			// Before any page completes, gURL is empty, so this call fails and the exception is
			// swallowed.
			try{Process.Start(gURL);}catch{}
		}
		private void webBrowser1_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
		{
		}

		private void webBrowser1_Navigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
		{
		
		}

		/// <summary>
		/// gURL is refreshed on every completion. The title check means that reloading a page with
		/// an unchanged title raises no event and leaves focus where it was.
		/// </summary>
		private void webBrowser1_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
			gURL=webBrowser1.Document.Url.AbsoluteUri;
			if(gWebDocumentTitle!=webBrowser1.DocumentTitle)
			{
				gWebDocumentTitle=webBrowser1.DocumentTitle;
				textBox_Title.Text=gWebDocumentTitle ;
				gURL=webBrowser1.Document.Url.AbsoluteUri;
				webBrowser1.Focus();
				aDocumentCompleted(sender,e);
			}
		}

		private void webBrowser1_ProgressChanged(object sender, System.Windows.Forms.WebBrowserProgressChangedEventArgs e)
		{
			gStatusText=webBrowser1.StatusText;
			aStatusTextChanged(sender,e);
		}

		/// <summary>
		/// Indices follow the order of the items added to comboBox_Amazon in InitializeComponent.
		/// Case 4 carries an extra query parameter inside the mode string; it survives because
		/// button_amazon_Click inserts gMode without encoding.
		/// </summary>
		private void comboBox_Amazon_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(comboBox_Amazon.SelectedIndex)
			{
				case 0:
					gMode="blended";
					break;
				case 1:
					gMode="books-jp";
					break;
				case 2:
					gMode="books-us";
					break;
				case 3:
					gMode="electronics-jp";
					break;
				case 4:
					gMode="electronics-jp&field-browse=3371341";
					break;
				case 5:
					gMode="kitchen-jp";
					break;
				case 6:
					gMode="music-jp";
					break;
				case 7:
					gMode="classical-jp";
					break;
				case 8:
					gMode="dvd-jp";
					break;
				case 9:
					gMode="vhs-jp";
					break;
				case 10:
					gMode="software-jp";
					break;
				case 11:
					gMode="videogames-jp";
					break;
				case 12:
					gMode="toys-jp";
					break;
				case 13:
					gMode="sporting-goods-jp";
					break;
				case 14:
					gMode="hpc-jp";
					break;
			}
		}

		/// <summary>
		/// The keyword is URL-encoded as UTF-8, with spaces becoming "+". If encoding throws, the
		/// keyword stays empty and the search runs with an empty keyword.
		/// </summary>
		private void button_amazon_Click(object sender, System.EventArgs e)
		{
			string	wURL="http://www.amazon.co.jp/exec/obidos/external-search?tag=YOUR_ASSOCIATE_TAG&keyword=!keyword!&mode=!mode!";
			string	wKeyword="";
			string	wInput=textBox_amazon.Text;
			try{wKeyword=System.Web.HttpUtility.UrlEncode(wInput,System.Text.Encoding.UTF8);}catch{}
			wURL=wURL.Replace("!keyword!",wKeyword);
			wURL=wURL.Replace("!mode!",gMode);
			mBrowserNavigate(wURL);
		}

		/// <summary>
		/// Gives the title box the width left after the 410 px taken by the buttons and icon. For
		/// example, a 468 px wide panel4 gives a 58 px box.
		/// </summary>
		private void panel4_ClientSizeChanged(object sender, System.EventArgs e)
		{
			int	wWidth,wHeight;
			wWidth=panel4.Size.Width;
			wHeight=textBox_Title.Size.Height ;
			textBox_Title.Size=new Size(wWidth-410,wHeight);
		}

		private void button_お気に入り_Click(object sender, System.EventArgs e)
		{
			aお気に入りClick(sender,e);
		}

		/// <summary>
		/// The browser must have focus first so that the Ctrl+F sent by SendKeys reaches it.
		/// </summary>
		private void button_文字列検索画面_Click(object sender, System.EventArgs e)
		{
			webBrowser1.Focus();
			SendKeys.SendWait("^f");
		
		}
        string[]   gKeyWordArr;
        /// <summary>
        /// During highlighting this points at the page body, which m検索文字出現CK uses as a scratch
        /// parser. The body therefore holds only the last tested line until the rebuilt HTML is
        /// written back.
        /// </summary>
        System.Windows.Forms.HtmlElement  _HtmlElement;
        StringReader  sr;
        /// <summary>
        /// With no keywords set, this returns at once. Otherwise each line of the body HTML is
        /// copied, highlighted if any keyword appears in its text, and joined with NewLine. The
        /// whole result then replaces the body.
        /// </summary>
        private void button_キーワードハイライト_Click(object sender, System.EventArgs e)
		{
			if (gKeyWordArr==null){return;}
        	HtmlDocument  wHd=webBrowser1.Document;
        	// The source must be read before the loop, because m検索文字出現CK overwrites the body.
        	string  wSource=wHd.Body.InnerHtml;
            _HtmlElement=wHd.Body;
        	string  wline;
        	string  wResult="";
        	string  wrecord="";
        	try
        	{
	        	sr=new StringReader(wSource);
	        	while((wline=sr.ReadLine())!=null)
        		{
	        		if(m検索文字出現CK(wline))
	        		{
			        	wrecord=mバックカラー変更(wline);
	        		}
	        		else
	        		{
		        		wrecord=wline; 
	        		}
	        		wResult=wResult + wrecord + Environment.NewLine;
        		}
        	}
        	finally
        	{
	        	sr.Close();
        	}
        	wHd.Body.InnerHtml=wResult;
            return;
        }

        /// <summary>
        /// Parses the line as HTML and tests its plain text with culture-sensitive IndexOf. For
        /// example, "&lt;b&gt;foo&lt;/b&gt; bar" has the text "foo bar" and matches the keyword
        /// "bar". Empty text never matches.
        /// </summary>
        private bool m検索文字出現CK(string pLine)
        {
        	bool Result=false;
            _HtmlElement.InnerText="";
        	_HtmlElement.InnerHtml=pLine;
        	string	wLine=_HtmlElement.InnerText;
        	if(wLine!=null && wLine!="")
        	{
	        	for(int lx=0;lx<gKeyWordArr.Length;lx++)
	        	{
	                int	wFCount=wLine.IndexOf(gKeyWordArr[lx]);
	                if(wFCount!=-1)
		            {
	                    Result=true;
	                    break;
		            }
	        	}
        	}
        	return Result;
        }

        string[]  gハイライトタグArr;
        /// <summary>
        /// Example: "x&lt;b&gt;key&lt;/b&gt;" splits on '&gt;' into "x&lt;b", "key&lt;/b" and "".
        /// The pieces yield "x", "&lt;b&gt;", "key", "&lt;/b&gt;", and only the text pieces are
        /// searched. The result is "x&lt;b&gt;" followed by the span for "key", then "&lt;/b&gt;".
        /// </summary>
        private string mバックカラー変更(string pline)
        {
         	string 	Result="";
        	string 	wrecord="";
        	// Splits the line into pieces at '>' and then '<', restoring each bracket only where
        	// the piece still holds its partner, so tags stay intact and only text between tags
        	// gets keyword replacement.
        	string[] 	lx=pline.Split('>');
        	for (int ly=0;ly<lx.Length;ly++)
        	{
            	if(lx[ly]!=null && lx[ly]!="")
            	{
            		if(lx[ly].IndexOf('<')!=-1)
            		{
            			wrecord=lx[ly]+'>';
            		}
            		else
            		{
            			wrecord=lx[ly];
            		}
            	}
            	else
            	{	
            		wrecord=lx[ly];
            	}
	            string[] lz=wrecord.Split('<');
                for (int la=0;la<lz.Length;la++)
                {
                    if(lz[la].IndexOf('>')!=-1)
                    {
                    	wrecord='<'+lz[la];
                    }
                    else
                    {
                    	wrecord=lz[la];
                    }                        
                    // Only the first character is checked, so any piece that begins with '<' is
                    // treated as a tag and copied unchanged.
                    if (wrecord!="" && wrecord!=null && wrecord.IndexOf("<",0,1)==-1)
                    {
                        for(int lb=0;lb<gKeyWordArr.Length;lb++)
	                    {
	                        // Each keyword first becomes a mark of tabs between line feeds, which
	                        // no keyword (split on whitespace) and no line holds, so a later
	                        // keyword is never replaced inside an earlier span's markup.
	                        wrecord=wrecord.Replace(gKeyWordArr[lb],"\n"+new string('\t',lb+1)+"\n");
	                    }
                        // Marks become spans in a second pass, so the text inside an inserted span
                        // is never searched again.
                        for(int lb=0;lb<gKeyWordArr.Length;lb++)
	                    {
	                        wrecord=wrecord.Replace("\n"+new string('\t',lb+1)+"\n",gハイライトタグArr[lb]);
	                    }
                    }
                    Result=Result+wrecord;
               }
            }
            return Result;
        }
        private void mColorHtml(string pKeyword)
        {
    	   // Builds one highlight span per keyword, indexed like gKeyWordArr: keywords 0–4 get
    	   // their own colours (0 and 4 share yellow), every later keyword shares one colour. Must
    	   // run after gKeyWordArr is replaced, or gハイライトタグArr and gKeyWordArr differ in
    	   // length and mバックカラー変更 indexes past gハイライトタグArr.
    	   gハイライトタグArr=new string[gKeyWordArr.Length];
	       // Example: six keywords get yellow, cyan, green, magenta, yellow and teal in turn.
	       for(int ly=0;ly<gKeyWordArr.Length;ly++)
	       {
	           switch(ly)
	           {
		           case 0:
		               gハイライトタグArr[ly]="<span style=\"background-color: #FFFF00\">"+gKeyWordArr[ly]+ "</span>";
		                break;
		           case 1:
		               gハイライトタグArr[ly]="<span style=\"background-color: #00FFFF\">"+gKeyWordArr[ly]+ "</span>";
		               break;
		           case 2:
		               gハイライトタグArr[ly]="<span style=\"background-color: #00FF00\">"+gKeyWordArr[ly]+ "</span>";
		               break;
		           case 3:
		               gハイライトタグArr[ly]="<span style=\"background-color: #FF00FF\">"+gKeyWordArr[ly]+ "</span>";
		               break;
		           case 4:
		               gハイライトタグArr[ly]="<span style=\"background-color: #FFFF00\">"+gKeyWordArr[ly]+ "</span>";
		               break;
		           default:
		               gハイライトタグArr[ly]="<span style=\"background-color: #008080\">"+gKeyWordArr[ly]+ "</span>";
		               break;
		           }
	           }   
        }


		/// <summary>
		/// Reloading the page from gURL brings back the original HTML without spans. With no
		/// keywords set, nothing could have been highlighted, so it returns.
		/// </summary>
		private void button_ハイライトOFF_Click(object sender, System.EventArgs e)
		{
			if (gKeyWordArr==null){return;}
			mBrowserNavigate(gURL);
			
		}
	}
}
