namespace CrossRetrieval
{
    partial class MainForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox_カテゴリ = new System.Windows.Forms.ComboBox();
            this.textBox_キーワード = new System.Windows.Forms.TextBox();
            this.button_検索 = new System.Windows.Forms.Button();
            this.button_編集 = new System.Windows.Forms.Button();
            this.listBox_サイト = new System.Windows.Forms.ListBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox_カテゴリ);
            this.panel1.Controls.Add(this.textBox_キーワード);
            this.panel1.Controls.Add(this.button_検索);
            this.panel1.Controls.Add(this.button_編集);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 32);
            this.panel1.TabIndex = 0;
            // 
            // comboBox_カテゴリ
            // 
            this.comboBox_カテゴリ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_カテゴリ.FormattingEnabled = true;
            this.comboBox_カテゴリ.Location = new System.Drawing.Point(12, 6);
            this.comboBox_カテゴリ.Name = "comboBox_カテゴリ";
            this.comboBox_カテゴリ.Size = new System.Drawing.Size(121, 20);
            this.comboBox_カテゴリ.TabIndex = 0;
            this.comboBox_カテゴリ.SelectedIndexChanged += new System.EventHandler(this.comboBox_カテゴリ_SelectedIndexChanged);
            // 
            // textBox_キーワード
            // 
            this.textBox_キーワード.Location = new System.Drawing.Point(139, 6);
            this.textBox_キーワード.Name = "textBox_キーワード";
            this.textBox_キーワード.Size = new System.Drawing.Size(250, 19);
            this.textBox_キーワード.TabIndex = 1;
            // 
            // button_検索
            // 
            this.button_検索.Location = new System.Drawing.Point(395, 4);
            this.button_検索.Name = "button_検索";
            this.button_検索.Size = new System.Drawing.Size(71, 23);
            this.button_検索.TabIndex = 2;
            this.button_検索.Text = "検索(&S)";
            this.button_検索.UseVisualStyleBackColor = true;
            this.button_検索.Click += new System.EventHandler(this.button_検索_Click);
            // 
            // button_編集
            // 
            this.button_編集.Location = new System.Drawing.Point(472, 4);
            this.button_編集.Name = "button_編集";
            this.button_編集.Size = new System.Drawing.Size(71, 23);
            this.button_編集.TabIndex = 3;
            this.button_編集.Text = "編集(&E)";
            this.button_編集.UseVisualStyleBackColor = true;
            this.button_編集.Click += new System.EventHandler(this.button_編集_Click);
            // 
            // listBox_サイト
            // 
            this.listBox_サイト.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBox_サイト.FormattingEnabled = true;
            this.listBox_サイト.ItemHeight = 12;
            this.listBox_サイト.Location = new System.Drawing.Point(0, 32);
            this.listBox_サイト.Name = "listBox_サイト";
            this.listBox_サイト.Size = new System.Drawing.Size(160, 507);
            this.listBox_サイト.TabIndex = 1;
            this.listBox_サイト.DoubleClick += new System.EventHandler(this.button_編集_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(160, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(624, 507);
            this.tabControl1.TabIndex = 2;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 539);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(784, 22);
            this.statusBar1.TabIndex = 3;
            // 
            // MainForm
            // 
            this.AcceptButton = this.button_検索;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.listBox_サイト);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusBar1);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CrossRetrieval";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox_カテゴリ;
        private System.Windows.Forms.TextBox textBox_キーワード;
        private System.Windows.Forms.Button button_検索;
        private System.Windows.Forms.Button button_編集;
        private System.Windows.Forms.ListBox listBox_サイト;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.StatusBar statusBar1;
    }
}
