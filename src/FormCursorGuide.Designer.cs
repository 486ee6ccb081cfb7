namespace CursorGuide
{
    partial class FormCursorGuide
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private melmetroLib.globalMouseHook mouseHook;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private FormCursorInfo formInfo;

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCursorGuide));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoClickEvent = new System.Windows.Forms.RadioButton();
            this.rdoMouseEvent = new System.Windows.Forms.RadioButton();
            this.rdoOptKey = new System.Windows.Forms.RadioButton();
            this.cbOptKeys = new melmetroLib.KeyDrawComboBox();
            this.lbToggleState = new System.Windows.Forms.Label();
            this.chkUpdateCheck = new System.Windows.Forms.CheckBox();
            this.tbkTransparency = new System.Windows.Forms.TrackBar();
            this.lbTransparency = new System.Windows.Forms.Label();
            this.keyHookTextbox1 = new melmetroLib.KeyHookTextbox();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbkTransparency)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(124, 76);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.settingToolStripMenuItem.Text = "Settings..";
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.trayIcon_DoubleClick);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.aboutToolStripMenuItem.Text = "About..";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(120, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(476, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultSettingsToolStripMenuItem,
            this.aboutToolStripMenuItem1,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem1});
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.menuToolStripMenuItem.Text = "Menu";
            // 
            // defaultSettingsToolStripMenuItem
            // 
            this.defaultSettingsToolStripMenuItem.Name = "defaultSettingsToolStripMenuItem";
            this.defaultSettingsToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.defaultSettingsToolStripMenuItem.Text = "Default Settings";
            this.defaultSettingsToolStripMenuItem.Click += new System.EventHandler(this.defaultSettingsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.aboutToolStripMenuItem1.Text = "About..";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoClickEvent);
            this.groupBox1.Controls.Add(this.rdoMouseEvent);
            this.groupBox1.Controls.Add(this.rdoOptKey);
            this.groupBox1.Controls.Add(this.cbOptKeys);
            this.groupBox1.Location = new System.Drawing.Point(12, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(452, 127);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Enable Options";
            // 
            // rdoClickEvent
            // 
            this.rdoClickEvent.AutoSize = true;
            this.rdoClickEvent.Location = new System.Drawing.Point(19, 90);
            this.rdoClickEvent.Name = "rdoClickEvent";
            this.rdoClickEvent.Size = new System.Drawing.Size(234, 16);
            this.rdoClickEvent.TabIndex = 0;
            this.rdoClickEvent.Text = "Only show up info when mouse click";
            this.rdoClickEvent.UseVisualStyleBackColor = true;
            this.rdoClickEvent.CheckedChanged += new System.EventHandler(this.rdoClickEvent_CheckedChanged);
            // 
            // rdoMouseEvent
            // 
            this.rdoMouseEvent.AutoSize = true;
            this.rdoMouseEvent.Location = new System.Drawing.Point(19, 52);
            this.rdoMouseEvent.Name = "rdoMouseEvent";
            this.rdoMouseEvent.Size = new System.Drawing.Size(192, 16);
            this.rdoMouseEvent.TabIndex = 0;
            this.rdoMouseEvent.Text = "Show up every mouse events";
            this.rdoMouseEvent.UseVisualStyleBackColor = true;
            this.rdoMouseEvent.CheckedChanged += new System.EventHandler(this.rdoMouseEvent_CheckedChanged);
            // 
            // rdoOptKey
            // 
            this.rdoOptKey.AutoSize = true;
            this.rdoOptKey.Checked = true;
            this.rdoOptKey.Location = new System.Drawing.Point(19, 30);
            this.rdoOptKey.Name = "rdoOptKey";
            this.rdoOptKey.Size = new System.Drawing.Size(154, 16);
            this.rdoOptKey.TabIndex = 5;
            this.rdoOptKey.TabStop = true;
            this.rdoOptKey.Text = "Shows on key pressed";
            this.rdoOptKey.UseVisualStyleBackColor = true;
            this.rdoOptKey.CheckedChanged += new System.EventHandler(this.rdoOptKey_CheckedChanged);
            // 
            // cbOptKeys
            // 
            this.cbOptKeys.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbOptKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOptKeys.FormattingEnabled = true;
            this.cbOptKeys.ItemHeight = 21;
            this.cbOptKeys.Location = new System.Drawing.Point(214, 30);
            this.cbOptKeys.Name = "cbOptKeys";
            this.cbOptKeys.Size = new System.Drawing.Size(232, 27);
            this.cbOptKeys.TabIndex = 4;
            // 
            // lbToggleState
            // 
            this.lbToggleState.AutoSize = true;
            this.lbToggleState.Location = new System.Drawing.Point(380, 56);
            this.lbToggleState.Name = "lbToggleState";
            this.lbToggleState.Size = new System.Drawing.Size(51, 12);
            this.lbToggleState.TabIndex = 1;
            this.lbToggleState.Text = "Enabled";
            // 
            // chkUpdateCheck
            // 
            this.chkUpdateCheck.AutoSize = true;
            this.chkUpdateCheck.Checked = true;
            this.chkUpdateCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUpdateCheck.Location = new System.Drawing.Point(12, 39);
            this.chkUpdateCheck.Name = "chkUpdateCheck";
            this.chkUpdateCheck.Size = new System.Drawing.Size(132, 16);
            this.chkUpdateCheck.TabIndex = 6;
            this.chkUpdateCheck.Text = "Auto Update Check";
            this.chkUpdateCheck.UseVisualStyleBackColor = true;
            this.chkUpdateCheck.CheckedChanged += new System.EventHandler(this.chkUpdateCheck_CheckedChanged);
            // 
            // tbkTransparency
            // 
            this.tbkTransparency.Location = new System.Drawing.Point(12, 243);
            this.tbkTransparency.Maximum = 100;
            this.tbkTransparency.Minimum = 10;
            this.tbkTransparency.Name = "tbkTransparency";
            this.tbkTransparency.Size = new System.Drawing.Size(452, 45);
            this.tbkTransparency.TabIndex = 7;
            this.tbkTransparency.Value = 100;
            this.tbkTransparency.Scroll += new System.EventHandler(this.tbkTransparency_Scroll);
            // 
            // lbTransparency
            // 
            this.lbTransparency.AutoSize = true;
            this.lbTransparency.Location = new System.Drawing.Point(12, 228);
            this.lbTransparency.Name = "lbTransparency";
            this.lbTransparency.Size = new System.Drawing.Size(126, 12);
            this.lbTransparency.TabIndex = 8;
            this.lbTransparency.Text = "Transparency (100%)";
            // 
            // keyHookTextbox1
            // 
            this.keyHookTextbox1.ForeColor = System.Drawing.Color.Silver;
            this.keyHookTextbox1.Location = new System.Drawing.Point(199, 71);
            this.keyHookTextbox1.Name = "keyHookTextbox1";
            this.keyHookTextbox1.Size = new System.Drawing.Size(232, 21);
            this.keyHookTextbox1.TabIndex = 7;
            this.keyHookTextbox1.Text = "key press here";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(165, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "Enable/Disable shortcut key";
            // 
            // FormCursorGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 295);
            this.Controls.Add(this.lbToggleState);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.keyHookTextbox1);
            this.Controls.Add(this.chkUpdateCheck);
            this.Controls.Add(this.lbTransparency);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tbkTransparency);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormCursorGuide";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CursorGuide";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCursorGuide_FormClosing);
            this.Load += new System.EventHandler(this.FormCursorGuide_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbkTransparency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;

        private melmetroLib.KeyDrawComboBox cbOptKeys;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoClickEvent;
        private System.Windows.Forms.RadioButton rdoMouseEvent;
        private System.Windows.Forms.RadioButton rdoOptKey;
        private melmetroLib.KeyHookTextbox keyHookTextbox1;

        private System.Windows.Forms.Label lbToggleState;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem defaultSettingsToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkUpdateCheck;
        private System.Windows.Forms.TrackBar tbkTransparency;
        private System.Windows.Forms.Label lbTransparency;
        private System.Windows.Forms.Label label1;
    }
}
