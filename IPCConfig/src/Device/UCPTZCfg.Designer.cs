namespace IPCConfig.Device
{
    partial class UCPTZCfg
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPnlSpeedConfig = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInputAutoSpeedRight = new DevComponents.Editors.IntegerInput();
            this.integerInputAutoSpeedDown = new DevComponents.Editors.IntegerInput();
            this.integerInputAutoSpeedLeft = new DevComponents.Editors.IntegerInput();
            this.lblRight = new DevComponents.DotNetBar.LabelX();
            this.integerInputSpeedUp = new DevComponents.Editors.IntegerInput();
            this.lblDown = new DevComponents.DotNetBar.LabelX();
            this.lblLeft = new DevComponents.DotNetBar.LabelX();
            this.lblUp = new DevComponents.DotNetBar.LabelX();
            this.lblAutoSpeed = new DevComponents.DotNetBar.LabelX();
            this.integerInputManualSpeed = new DevComponents.Editors.IntegerInput();
            this.lblManualSpeed = new DevComponents.DotNetBar.LabelX();
            this.integerInputAutoTimes = new DevComponents.Editors.IntegerInput();
            this.integerInputPresetValue = new DevComponents.Editors.IntegerInput();
            this.chkbPresetDisable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblAutoTimes = new DevComponents.DotNetBar.LabelX();
            this.chkbCenter = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSet = new DevComponents.DotNetBar.ButtonX();
            this.btnGet = new DevComponents.DotNetBar.ButtonX();
            this.chkbLED = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.grpPnlSpeedConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAutoSpeedRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAutoSpeedDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAutoSpeedLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputSpeedUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputManualSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAutoTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputPresetValue)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPnlSpeedConfig
            // 
            this.grpPnlSpeedConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            this.grpPnlSpeedConfig.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpPnlSpeedConfig.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grpPnlSpeedConfig.Controls.Add(this.integerInputAutoSpeedRight);
            this.grpPnlSpeedConfig.Controls.Add(this.integerInputAutoSpeedDown);
            this.grpPnlSpeedConfig.Controls.Add(this.integerInputAutoSpeedLeft);
            this.grpPnlSpeedConfig.Controls.Add(this.lblRight);
            this.grpPnlSpeedConfig.Controls.Add(this.integerInputSpeedUp);
            this.grpPnlSpeedConfig.Controls.Add(this.lblDown);
            this.grpPnlSpeedConfig.Controls.Add(this.lblLeft);
            this.grpPnlSpeedConfig.Controls.Add(this.lblUp);
            this.grpPnlSpeedConfig.Controls.Add(this.lblAutoSpeed);
            this.grpPnlSpeedConfig.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpPnlSpeedConfig.Location = new System.Drawing.Point(15, 216);
            this.grpPnlSpeedConfig.Name = "grpPnlSpeedConfig";
            this.grpPnlSpeedConfig.Size = new System.Drawing.Size(479, 127);
            // 
            // 
            // 
            this.grpPnlSpeedConfig.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.grpPnlSpeedConfig.Style.BackColorGradientAngle = 90;
            this.grpPnlSpeedConfig.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.grpPnlSpeedConfig.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPnlSpeedConfig.Style.BorderBottomWidth = 1;
            this.grpPnlSpeedConfig.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.grpPnlSpeedConfig.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPnlSpeedConfig.Style.BorderLeftWidth = 1;
            this.grpPnlSpeedConfig.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPnlSpeedConfig.Style.BorderRightWidth = 1;
            this.grpPnlSpeedConfig.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPnlSpeedConfig.Style.BorderTopWidth = 1;
            this.grpPnlSpeedConfig.Style.CornerDiameter = 4;
            this.grpPnlSpeedConfig.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpPnlSpeedConfig.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpPnlSpeedConfig.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.grpPnlSpeedConfig.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.grpPnlSpeedConfig.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.grpPnlSpeedConfig.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpPnlSpeedConfig.TabIndex = 58;
            this.grpPnlSpeedConfig.Text = "速度配置";
            this.grpPnlSpeedConfig.Visible = false;
            // 
            // integerInputAutoSpeedRight
            // 
            // 
            // 
            // 
            this.integerInputAutoSpeedRight.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputAutoSpeedRight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputAutoSpeedRight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputAutoSpeedRight.ForeColor = System.Drawing.Color.Black;
            this.integerInputAutoSpeedRight.Location = new System.Drawing.Point(283, 77);
            this.integerInputAutoSpeedRight.MaxValue = 10;
            this.integerInputAutoSpeedRight.MinValue = 1;
            this.integerInputAutoSpeedRight.Name = "integerInputAutoSpeedRight";
            this.integerInputAutoSpeedRight.ShowUpDown = true;
            this.integerInputAutoSpeedRight.Size = new System.Drawing.Size(80, 23);
            this.integerInputAutoSpeedRight.TabIndex = 4;
            this.integerInputAutoSpeedRight.Value = 1;
            // 
            // integerInputAutoSpeedDown
            // 
            // 
            // 
            // 
            this.integerInputAutoSpeedDown.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputAutoSpeedDown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputAutoSpeedDown.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputAutoSpeedDown.ForeColor = System.Drawing.Color.Black;
            this.integerInputAutoSpeedDown.Location = new System.Drawing.Point(283, 48);
            this.integerInputAutoSpeedDown.MaxValue = 10;
            this.integerInputAutoSpeedDown.MinValue = 1;
            this.integerInputAutoSpeedDown.Name = "integerInputAutoSpeedDown";
            this.integerInputAutoSpeedDown.ShowUpDown = true;
            this.integerInputAutoSpeedDown.Size = new System.Drawing.Size(80, 23);
            this.integerInputAutoSpeedDown.TabIndex = 3;
            this.integerInputAutoSpeedDown.Value = 1;
            // 
            // integerInputAutoSpeedLeft
            // 
            // 
            // 
            // 
            this.integerInputAutoSpeedLeft.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputAutoSpeedLeft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputAutoSpeedLeft.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputAutoSpeedLeft.ForeColor = System.Drawing.Color.Black;
            this.integerInputAutoSpeedLeft.Location = new System.Drawing.Point(143, 77);
            this.integerInputAutoSpeedLeft.MaxValue = 10;
            this.integerInputAutoSpeedLeft.MinValue = 1;
            this.integerInputAutoSpeedLeft.Name = "integerInputAutoSpeedLeft";
            this.integerInputAutoSpeedLeft.ShowUpDown = true;
            this.integerInputAutoSpeedLeft.Size = new System.Drawing.Size(80, 23);
            this.integerInputAutoSpeedLeft.TabIndex = 2;
            this.integerInputAutoSpeedLeft.Value = 1;
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            // 
            // 
            // 
            this.lblRight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRight.ForeColor = System.Drawing.Color.White;
            this.lblRight.Location = new System.Drawing.Point(238, 80);
            this.lblRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(19, 20);
            this.lblRight.TabIndex = 49;
            this.lblRight.Text = "右";
            // 
            // integerInputSpeedUp
            // 
            // 
            // 
            // 
            this.integerInputSpeedUp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputSpeedUp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputSpeedUp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputSpeedUp.ForeColor = System.Drawing.Color.Black;
            this.integerInputSpeedUp.Location = new System.Drawing.Point(143, 48);
            this.integerInputSpeedUp.MaxValue = 10;
            this.integerInputSpeedUp.MinValue = 1;
            this.integerInputSpeedUp.Name = "integerInputSpeedUp";
            this.integerInputSpeedUp.ShowUpDown = true;
            this.integerInputSpeedUp.Size = new System.Drawing.Size(80, 23);
            this.integerInputSpeedUp.TabIndex = 1;
            this.integerInputSpeedUp.Value = 1;
            // 
            // lblDown
            // 
            this.lblDown.AutoSize = true;
            // 
            // 
            // 
            this.lblDown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDown.ForeColor = System.Drawing.Color.White;
            this.lblDown.Location = new System.Drawing.Point(238, 51);
            this.lblDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDown.Name = "lblDown";
            this.lblDown.Size = new System.Drawing.Size(19, 20);
            this.lblDown.TabIndex = 49;
            this.lblDown.Text = "下";
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            // 
            // 
            // 
            this.lblLeft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLeft.ForeColor = System.Drawing.Color.White;
            this.lblLeft.Location = new System.Drawing.Point(103, 80);
            this.lblLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(19, 20);
            this.lblLeft.TabIndex = 49;
            this.lblLeft.Text = "左";
            // 
            // lblUp
            // 
            this.lblUp.AutoSize = true;
            // 
            // 
            // 
            this.lblUp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUp.ForeColor = System.Drawing.Color.White;
            this.lblUp.Location = new System.Drawing.Point(103, 51);
            this.lblUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUp.Name = "lblUp";
            this.lblUp.Size = new System.Drawing.Size(19, 20);
            this.lblUp.TabIndex = 49;
            this.lblUp.Text = "上";
            // 
            // lblAutoSpeed
            // 
            this.lblAutoSpeed.AutoSize = true;
            // 
            // 
            // 
            this.lblAutoSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAutoSpeed.ForeColor = System.Drawing.Color.White;
            this.lblAutoSpeed.Location = new System.Drawing.Point(21, 51);
            this.lblAutoSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAutoSpeed.Name = "lblAutoSpeed";
            this.lblAutoSpeed.Size = new System.Drawing.Size(56, 20);
            this.lblAutoSpeed.TabIndex = 49;
            this.lblAutoSpeed.Text = "巡航速度";
            // 
            // integerInputManualSpeed
            // 
            // 
            // 
            // 
            this.integerInputManualSpeed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputManualSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputManualSpeed.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputManualSpeed.ForeColor = System.Drawing.Color.Black;
            this.integerInputManualSpeed.Location = new System.Drawing.Point(160, 123);
            this.integerInputManualSpeed.MaxValue = 10;
            this.integerInputManualSpeed.MinValue = 1;
            this.integerInputManualSpeed.Name = "integerInputManualSpeed";
            this.integerInputManualSpeed.ShowUpDown = true;
            this.integerInputManualSpeed.Size = new System.Drawing.Size(80, 23);
            this.integerInputManualSpeed.TabIndex = 0;
            this.integerInputManualSpeed.Value = 1;
            // 
            // lblManualSpeed
            // 
            this.lblManualSpeed.AutoSize = true;
            // 
            // 
            // 
            this.lblManualSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblManualSpeed.ForeColor = System.Drawing.Color.White;
            this.lblManualSpeed.Location = new System.Drawing.Point(37, 124);
            this.lblManualSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblManualSpeed.Name = "lblManualSpeed";
            this.lblManualSpeed.Size = new System.Drawing.Size(81, 20);
            this.lblManualSpeed.TabIndex = 49;
            this.lblManualSpeed.Text = "手动操作速度";
            // 
            // integerInputAutoTimes
            // 
            // 
            // 
            // 
            this.integerInputAutoTimes.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputAutoTimes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputAutoTimes.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputAutoTimes.ForeColor = System.Drawing.Color.Black;
            this.integerInputAutoTimes.Location = new System.Drawing.Point(375, 94);
            this.integerInputAutoTimes.MinValue = 1;
            this.integerInputAutoTimes.Name = "integerInputAutoTimes";
            this.integerInputAutoTimes.ShowUpDown = true;
            this.integerInputAutoTimes.Size = new System.Drawing.Size(80, 23);
            this.integerInputAutoTimes.TabIndex = 3;
            this.integerInputAutoTimes.Value = 1;
            // 
            // integerInputPresetValue
            // 
            // 
            // 
            // 
            this.integerInputPresetValue.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputPresetValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputPresetValue.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputPresetValue.ForeColor = System.Drawing.Color.Black;
            this.integerInputPresetValue.Location = new System.Drawing.Point(160, 94);
            this.integerInputPresetValue.MaxValue = 16;
            this.integerInputPresetValue.MinValue = 1;
            this.integerInputPresetValue.Name = "integerInputPresetValue";
            this.integerInputPresetValue.ShowUpDown = true;
            this.integerInputPresetValue.Size = new System.Drawing.Size(80, 23);
            this.integerInputPresetValue.TabIndex = 2;
            this.integerInputPresetValue.Value = 1;
            // 
            // chkbPresetDisable
            // 
            this.chkbPresetDisable.AutoSize = true;
            // 
            // 
            // 
            this.chkbPresetDisable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbPresetDisable.Location = new System.Drawing.Point(38, 94);
            this.chkbPresetDisable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkbPresetDisable.Name = "chkbPresetDisable";
            this.chkbPresetDisable.Size = new System.Drawing.Size(89, 20);
            this.chkbPresetDisable.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkbPresetDisable.TabIndex = 1;
            this.chkbPresetDisable.Text = "禁止预置位";
            this.chkbPresetDisable.TextColor = System.Drawing.Color.White;
            this.chkbPresetDisable.CheckedChanged += new System.EventHandler(this.chkbPresetDisable_CheckedChanged);
            // 
            // lblAutoTimes
            // 
            this.lblAutoTimes.AutoSize = true;
            // 
            // 
            // 
            this.lblAutoTimes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAutoTimes.ForeColor = System.Drawing.Color.White;
            this.lblAutoTimes.Location = new System.Drawing.Point(255, 94);
            this.lblAutoTimes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAutoTimes.Name = "lblAutoTimes";
            this.lblAutoTimes.Size = new System.Drawing.Size(56, 20);
            this.lblAutoTimes.TabIndex = 49;
            this.lblAutoTimes.Text = "巡航次数";
            // 
            // chkbCenter
            // 
            this.chkbCenter.AutoSize = true;
            // 
            // 
            // 
            this.chkbCenter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbCenter.Location = new System.Drawing.Point(44, 189);
            this.chkbCenter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkbCenter.Name = "chkbCenter";
            this.chkbCenter.Size = new System.Drawing.Size(51, 20);
            this.chkbCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkbCenter.TabIndex = 0;
            this.chkbCenter.Text = "居中";
            this.chkbCenter.TextColor = System.Drawing.Color.White;
            this.chkbCenter.Visible = false;
            // 
            // btnSet
            // 
            this.btnSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSet.BackColor = System.Drawing.Color.Black;
            this.btnSet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSet.Location = new System.Drawing.Point(96, 15);
            this.btnSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSet.TabIndex = 2;
            this.btnSet.Text = "设置";
            this.btnSet.TextColor = System.Drawing.Color.White;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnGet
            // 
            this.btnGet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGet.BackColor = System.Drawing.Color.Black;
            this.btnGet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGet.Location = new System.Drawing.Point(15, 15);
            this.btnGet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 23);
            this.btnGet.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnGet.TabIndex = 1;
            this.btnGet.Text = "获取";
            this.btnGet.TextColor = System.Drawing.Color.White;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // chkbLED
            // 
            this.chkbLED.AutoSize = true;
            // 
            // 
            // 
            this.chkbLED.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbLED.Location = new System.Drawing.Point(38, 66);
            this.chkbLED.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkbLED.Name = "chkbLED";
            this.chkbLED.Size = new System.Drawing.Size(64, 20);
            this.chkbLED.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkbLED.TabIndex = 0;
            this.chkbLED.Text = "指示灯";
            this.chkbLED.TextColor = System.Drawing.Color.White;
            // 
            // UCPTZCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.integerInputAutoTimes);
            this.Controls.Add(this.integerInputPresetValue);
            this.Controls.Add(this.grpPnlSpeedConfig);
            this.Controls.Add(this.chkbPresetDisable);
            this.Controls.Add(this.lblAutoTimes);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.integerInputManualSpeed);
            this.Controls.Add(this.chkbCenter);
            this.Controls.Add(this.lblManualSpeed);
            this.Controls.Add(this.chkbLED);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCPTZCfg";
            this.Size = new System.Drawing.Size(511, 372);
            this.grpPnlSpeedConfig.ResumeLayout(false);
            this.grpPnlSpeedConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAutoSpeedRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAutoSpeedDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAutoSpeedLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputSpeedUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputManualSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAutoTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputPresetValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnSet;
        private DevComponents.DotNetBar.ButtonX btnGet;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbPresetDisable;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbCenter;
        private DevComponents.Editors.IntegerInput integerInputPresetValue;
        private DevComponents.Editors.IntegerInput integerInputAutoTimes;
        private DevComponents.DotNetBar.LabelX lblAutoTimes;
        private DevComponents.DotNetBar.Controls.GroupPanel grpPnlSpeedConfig;
        private DevComponents.Editors.IntegerInput integerInputSpeedUp;
        private DevComponents.Editors.IntegerInput integerInputManualSpeed;
        private DevComponents.DotNetBar.LabelX lblUp;
        private DevComponents.DotNetBar.LabelX lblAutoSpeed;
        private DevComponents.DotNetBar.LabelX lblManualSpeed;
        private DevComponents.Editors.IntegerInput integerInputAutoSpeedRight;
        private DevComponents.Editors.IntegerInput integerInputAutoSpeedDown;
        private DevComponents.Editors.IntegerInput integerInputAutoSpeedLeft;
        private DevComponents.DotNetBar.LabelX lblRight;
        private DevComponents.DotNetBar.LabelX lblDown;
        private DevComponents.DotNetBar.LabelX lblLeft;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbLED;
    }
}
