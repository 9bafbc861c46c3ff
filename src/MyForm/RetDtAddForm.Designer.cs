namespace CrossRetrieval.MyForm
{
    partial class RetDtAddForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetDtAddForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_カテゴリ = new System.Windows.Forms.ComboBox();
            this.textBox_サイト名 = new System.Windows.Forms.TextBox();
            this.textBox_URL = new System.Windows.Forms.TextBox();
            this.comboBox_エンコード文字 = new System.Windows.Forms.ComboBox();
            this.button_新規 = new System.Windows.Forms.Button();
            this.button_削除 = new System.Windows.Forms.Button();
            this.button_キャンセル = new System.Windows.Forms.Button();
            this.button_修正 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_キーワード = new System.Windows.Forms.TextBox();
            this.button_テスト = new System.Windows.Forms.Button();
            this.button_help = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "カテゴリ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "サイト名";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(56, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "URL";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "エンコード文字";
            // 
            // comboBox_カテゴリ
            // 
            this.comboBox_カテゴリ.FormattingEnabled = true;
            this.comboBox_カテゴリ.Location = new System.Drawing.Point(89, 16);
            this.comboBox_カテゴリ.Name = "comboBox_カテゴリ";
            this.comboBox_カテゴリ.Size = new System.Drawing.Size(121, 20);
            this.comboBox_カテゴリ.TabIndex = 0;
            // 
            // textBox_サイト名
            // 
            this.textBox_サイト名.Location = new System.Drawing.Point(89, 50);
            this.textBox_サイト名.Name = "textBox_サイト名";
            this.textBox_サイト名.Size = new System.Drawing.Size(371, 19);
            this.textBox_サイト名.TabIndex = 1;
            // 
            // textBox_URL
            // 
            this.textBox_URL.Location = new System.Drawing.Point(89, 83);
            this.textBox_URL.Name = "textBox_URL";
            this.textBox_URL.Size = new System.Drawing.Size(371, 19);
            this.textBox_URL.TabIndex = 2;
            // 
            // comboBox_エンコード文字
            // 
            this.comboBox_エンコード文字.FormattingEnabled = true;
            this.comboBox_エンコード文字.Items.AddRange(new object[] {
            "UTF-8",
            "EUC-JP",
            "Shift_JIS",
            "x-euc-jp",
            "x-sjis",
            "utf-16",
            "x-mac-japanese",
            "iso-2022-jp",
            "csISO2022JP",
            "iso-2022-jp",
            "utf-7",
            "utf-32"});
            this.comboBox_エンコード文字.Location = new System.Drawing.Point(89, 115);
            this.comboBox_エンコード文字.Name = "comboBox_エンコード文字";
            this.comboBox_エンコード文字.Size = new System.Drawing.Size(121, 20);
            this.comboBox_エンコード文字.TabIndex = 3;
            // 
            // button_新規
            // 
            this.button_新規.Location = new System.Drawing.Point(161, 228);
            this.button_新規.Name = "button_新規";
            this.button_新規.Size = new System.Drawing.Size(71, 23);
            this.button_新規.TabIndex = 5;
            this.button_新規.Text = "新規(&N)";
            this.button_新規.UseVisualStyleBackColor = true;
            this.button_新規.Click += new System.EventHandler(this.button_新規_Click);
            // 
            // button_削除
            // 
            this.button_削除.Location = new System.Drawing.Point(314, 228);
            this.button_削除.Name = "button_削除";
            this.button_削除.Size = new System.Drawing.Size(71, 23);
            this.button_削除.TabIndex = 7;
            this.button_削除.Text = "削除(&D)";
            this.button_削除.UseVisualStyleBackColor = true;
            this.button_削除.Click += new System.EventHandler(this.button_削除_Click);
            // 
            // button_キャンセル
            // 
            this.button_キャンセル.Location = new System.Drawing.Point(390, 228);
            this.button_キャンセル.Name = "button_キャンセル";
            this.button_キャンセル.Size = new System.Drawing.Size(71, 23);
            this.button_キャンセル.TabIndex = 8;
            this.button_キャンセル.Text = "ｷｬﾝｾﾙ(&C)";
            this.button_キャンセル.UseVisualStyleBackColor = true;
            this.button_キャンセル.Click += new System.EventHandler(this.button_キャンセル_Click);
            // 
            // button_修正
            // 
            this.button_修正.Location = new System.Drawing.Point(238, 228);
            this.button_修正.Name = "button_修正";
            this.button_修正.Size = new System.Drawing.Size(71, 23);
            this.button_修正.TabIndex = 6;
            this.button_修正.Text = "修正(&U)";
            this.button_修正.UseVisualStyleBackColor = true;
            this.button_修正.Click += new System.EventHandler(this.button_修正_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.textBox_キーワード);
            this.panel1.Controls.Add(this.button_テスト);
            this.panel1.Location = new System.Drawing.Point(11, 152);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(449, 53);
            this.panel1.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(200, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "(全角文字列指定)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(16, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(335, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "下記のテスト文字でURLおよびエンコード文字のテストが実行できます。";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label5.Location = new System.Drawing.Point(16, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "テスト文字";
            // 
            // textBox_キーワード
            // 
            this.textBox_キーワード.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_キーワード.Location = new System.Drawing.Point(77, 26);
            this.textBox_キーワード.Name = "textBox_キーワード";
            this.textBox_キーワード.Size = new System.Drawing.Size(121, 19);
            this.textBox_キーワード.TabIndex = 12;
            this.textBox_キーワード.TabStop = false;
            this.textBox_キーワード.Text = "徳川　家康";
            // 
            // button_テスト
            // 
            this.button_テスト.Location = new System.Drawing.Point(378, 24);
            this.button_テスト.Name = "button_テスト";
            this.button_テスト.Size = new System.Drawing.Size(51, 23);
            this.button_テスト.TabIndex = 11;
            this.button_テスト.TabStop = false;
            this.button_テスト.Text = "テスト";
            this.button_テスト.UseVisualStyleBackColor = true;
            this.button_テスト.Click += new System.EventHandler(this.button_テスト_Click);
            // 
            // button_help
            // 
            this.button_help.Image = ((System.Drawing.Image)(resources.GetObject("button_help.Image")));
            this.button_help.Location = new System.Drawing.Point(434, 14);
            this.button_help.Name = "button_help";
            this.button_help.Size = new System.Drawing.Size(26, 23);
            this.button_help.TabIndex = 12;
            this.button_help.TabStop = false;
            this.button_help.UseVisualStyleBackColor = true;
            this.button_help.Click += new System.EventHandler(this.button_help_Click);
            // 
            // RetDtAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 261);
            this.Controls.Add(this.button_help);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button_修正);
            this.Controls.Add(this.button_キャンセル);
            this.Controls.Add(this.button_削除);
            this.Controls.Add(this.button_新規);
            this.Controls.Add(this.comboBox_エンコード文字);
            this.Controls.Add(this.textBox_URL);
            this.Controls.Add(this.textBox_サイト名);
            this.Controls.Add(this.comboBox_カテゴリ);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RetDtAddForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "検索サイト情報 編集";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_カテゴリ;
        private System.Windows.Forms.TextBox textBox_サイト名;
        private System.Windows.Forms.TextBox textBox_URL;
        private System.Windows.Forms.ComboBox comboBox_エンコード文字;
        private System.Windows.Forms.Button button_新規;
        private System.Windows.Forms.Button button_削除;
        private System.Windows.Forms.Button button_キャンセル;
        private System.Windows.Forms.Button button_修正;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_キーワード;
        private System.Windows.Forms.Button button_テスト;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_help;
    }
}
