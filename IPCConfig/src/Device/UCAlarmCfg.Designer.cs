using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using IPCDriver.XmlDevCfg;
namespace IPCConfig.Device
{
    partial class UCAlarmCfg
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.btnSet = new DevComponents.DotNetBar.ButtonX();
            this.btnGet = new DevComponents.DotNetBar.ButtonX();
            this.lblMoveDetect = new DevComponents.DotNetBar.LabelX();
            this.chkbMotionEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblMotionSensitivity = new DevComponents.DotNetBar.LabelX();
            this.integerInputMotionSensitivity = new DevComponents.Editors.IntegerInput();
            this.lblIOControl = new DevComponents.DotNetBar.LabelX();
            this.lblAlarmLink = new DevComponents.DotNetBar.LabelX();
            this.lblPlan = new DevComponents.DotNetBar.LabelX();
            this.chkbIOEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.switchButtonAlarmTriggerLevel = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.chkbAlarmLinkEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.integerInputAlarmPreset = new DevComponents.Editors.IntegerInput();
            this.lblAlarmTriggerLevel = new DevComponents.DotNetBar.LabelX();
            this.lblAlarmPreset = new DevComponents.DotNetBar.LabelX();
            this.chkbLocalRecord = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblUploadPicture = new DevComponents.DotNetBar.LabelX();
            this.integerInputUploadPictureNum = new DevComponents.Editors.IntegerInput();
            this.chkbPlanEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblAlarmOutputLevel = new DevComponents.DotNetBar.LabelX();
            this.switchButtonAlarmOutputLevel = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.chkbPlaySound = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkbMail = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkbCapture = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkbSelectAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dgvRecordPlan = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputMotionSensitivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAlarmPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputUploadPictureNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecordPlan)).BeginInit();
            this.SuspendLayout();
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
            this.btnSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSet.TabIndex = 22;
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
            this.btnGet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGet.TabIndex = 21;
            this.btnGet.Text = "获取";
            this.btnGet.TextColor = System.Drawing.Color.White;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // lblMoveDetect
            // 
            this.lblMoveDetect.AutoSize = true;
            // 
            // 
            // 
            this.lblMoveDetect.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMoveDetect.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblMoveDetect.ForeColor = System.Drawing.Color.White;
            this.lblMoveDetect.Location = new System.Drawing.Point(15, 51);
            this.lblMoveDetect.Name = "lblMoveDetect";
            this.lblMoveDetect.Size = new System.Drawing.Size(62, 22);
            this.lblMoveDetect.TabIndex = 52;
            this.lblMoveDetect.Text = "移动侦测";
            // 
            // chkbMotionEnable
            // 
            this.chkbMotionEnable.AutoSize = true;
            // 
            // 
            // 
            this.chkbMotionEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbMotionEnable.Location = new System.Drawing.Point(96, 53);
            this.chkbMotionEnable.Name = "chkbMotionEnable";
            this.chkbMotionEnable.Size = new System.Drawing.Size(51, 20);
            this.chkbMotionEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbMotionEnable.TabIndex = 0;
            this.chkbMotionEnable.Text = "启动";
            this.chkbMotionEnable.TextColor = System.Drawing.Color.White;
            // 
            // lblMotionSensitivity
            // 
            this.lblMotionSensitivity.AutoSize = true;
            // 
            // 
            // 
            this.lblMotionSensitivity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMotionSensitivity.ForeColor = System.Drawing.Color.White;
            this.lblMotionSensitivity.Location = new System.Drawing.Point(172, 53);
            this.lblMotionSensitivity.Name = "lblMotionSensitivity";
            this.lblMotionSensitivity.Size = new System.Drawing.Size(44, 20);
            this.lblMotionSensitivity.TabIndex = 54;
            this.lblMotionSensitivity.Text = "灵敏度";
            // 
            // integerInputMotionSensitivity
            // 
            // 
            // 
            // 
            this.integerInputMotionSensitivity.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputMotionSensitivity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputMotionSensitivity.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputMotionSensitivity.ForeColor = System.Drawing.Color.Black;
            this.integerInputMotionSensitivity.Location = new System.Drawing.Point(262, 51);
            this.integerInputMotionSensitivity.MaxValue = 9;
            this.integerInputMotionSensitivity.MinValue = 0;
            this.integerInputMotionSensitivity.Name = "integerInputMotionSensitivity";
            this.integerInputMotionSensitivity.ShowUpDown = true;
            this.integerInputMotionSensitivity.Size = new System.Drawing.Size(80, 23);
            this.integerInputMotionSensitivity.TabIndex = 1;
            // 
            // lblIOControl
            // 
            this.lblIOControl.AutoSize = true;
            // 
            // 
            // 
            this.lblIOControl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIOControl.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblIOControl.ForeColor = System.Drawing.Color.White;
            this.lblIOControl.Location = new System.Drawing.Point(15, 79);
            this.lblIOControl.Name = "lblIOControl";
            this.lblIOControl.Size = new System.Drawing.Size(49, 22);
            this.lblIOControl.TabIndex = 52;
            this.lblIOControl.Text = "IO控制";
            // 
            // lblAlarmLink
            // 
            this.lblAlarmLink.AutoSize = true;
            // 
            // 
            // 
            this.lblAlarmLink.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAlarmLink.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblAlarmLink.ForeColor = System.Drawing.Color.White;
            this.lblAlarmLink.Location = new System.Drawing.Point(15, 120);
            this.lblAlarmLink.Name = "lblAlarmLink";
            this.lblAlarmLink.Size = new System.Drawing.Size(62, 22);
            this.lblAlarmLink.TabIndex = 52;
            this.lblAlarmLink.Text = "报警联动";
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            // 
            // 
            // 
            this.lblPlan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPlan.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblPlan.ForeColor = System.Drawing.Color.White;
            this.lblPlan.Location = new System.Drawing.Point(15, 234);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(62, 22);
            this.lblPlan.TabIndex = 52;
            this.lblPlan.Text = "布防计划";
            // 
            // chkbIOEnable
            // 
            this.chkbIOEnable.AutoSize = true;
            // 
            // 
            // 
            this.chkbIOEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbIOEnable.Location = new System.Drawing.Point(96, 80);
            this.chkbIOEnable.Name = "chkbIOEnable";
            this.chkbIOEnable.Size = new System.Drawing.Size(51, 20);
            this.chkbIOEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbIOEnable.TabIndex = 2;
            this.chkbIOEnable.Text = "启动";
            this.chkbIOEnable.TextColor = System.Drawing.Color.White;
            // 
            // switchButtonAlarmTriggerLevel
            // 
            // 
            // 
            // 
            this.switchButtonAlarmTriggerLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonAlarmTriggerLevel.Location = new System.Drawing.Point(262, 79);
            this.switchButtonAlarmTriggerLevel.Name = "switchButtonAlarmTriggerLevel";
            this.switchButtonAlarmTriggerLevel.OffText = "高";
            this.switchButtonAlarmTriggerLevel.OnText = "低";
            this.switchButtonAlarmTriggerLevel.Size = new System.Drawing.Size(80, 22);
            this.switchButtonAlarmTriggerLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonAlarmTriggerLevel.TabIndex = 3;
            // 
            // chkbAlarmLinkEnable
            // 
            this.chkbAlarmLinkEnable.AutoSize = true;
            // 
            // 
            // 
            this.chkbAlarmLinkEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbAlarmLinkEnable.Location = new System.Drawing.Point(96, 120);
            this.chkbAlarmLinkEnable.Name = "chkbAlarmLinkEnable";
            this.chkbAlarmLinkEnable.Size = new System.Drawing.Size(51, 20);
            this.chkbAlarmLinkEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbAlarmLinkEnable.TabIndex = 4;
            this.chkbAlarmLinkEnable.Text = "启动";
            this.chkbAlarmLinkEnable.TextColor = System.Drawing.Color.White;
            // 
            // integerInputAlarmPreset
            // 
            // 
            // 
            // 
            this.integerInputAlarmPreset.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputAlarmPreset.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputAlarmPreset.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputAlarmPreset.ForeColor = System.Drawing.Color.Black;
            this.integerInputAlarmPreset.Location = new System.Drawing.Point(202, 187);
            this.integerInputAlarmPreset.MaxValue = 15;
            this.integerInputAlarmPreset.MinValue = 0;
            this.integerInputAlarmPreset.Name = "integerInputAlarmPreset";
            this.integerInputAlarmPreset.ShowUpDown = true;
            this.integerInputAlarmPreset.Size = new System.Drawing.Size(80, 23);
            this.integerInputAlarmPreset.TabIndex = 11;
            // 
            // lblAlarmTriggerLevel
            // 
            this.lblAlarmTriggerLevel.AutoSize = true;
            // 
            // 
            // 
            this.lblAlarmTriggerLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAlarmTriggerLevel.ForeColor = System.Drawing.Color.White;
            this.lblAlarmTriggerLevel.Location = new System.Drawing.Point(172, 80);
            this.lblAlarmTriggerLevel.Name = "lblAlarmTriggerLevel";
            this.lblAlarmTriggerLevel.Size = new System.Drawing.Size(81, 20);
            this.lblAlarmTriggerLevel.TabIndex = 54;
            this.lblAlarmTriggerLevel.Text = "触发报警电平";
            // 
            // lblAlarmPreset
            // 
            this.lblAlarmPreset.AutoSize = true;
            // 
            // 
            // 
            this.lblAlarmPreset.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAlarmPreset.ForeColor = System.Drawing.Color.White;
            this.lblAlarmPreset.Location = new System.Drawing.Point(96, 187);
            this.lblAlarmPreset.Name = "lblAlarmPreset";
            this.lblAlarmPreset.Size = new System.Drawing.Size(69, 20);
            this.lblAlarmPreset.TabIndex = 54;
            this.lblAlarmPreset.Text = "报警预置位";
            // 
            // chkbLocalRecord
            // 
            this.chkbLocalRecord.AutoSize = true;
            // 
            // 
            // 
            this.chkbLocalRecord.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbLocalRecord.Location = new System.Drawing.Point(466, 120);
            this.chkbLocalRecord.Name = "chkbLocalRecord";
            this.chkbLocalRecord.Size = new System.Drawing.Size(76, 20);
            this.chkbLocalRecord.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbLocalRecord.TabIndex = 8;
            this.chkbLocalRecord.Text = "本地录像";
            this.chkbLocalRecord.TextColor = System.Drawing.Color.White;
            // 
            // lblUploadPicture
            // 
            this.lblUploadPicture.AutoSize = true;
            // 
            // 
            // 
            this.lblUploadPicture.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUploadPicture.ForeColor = System.Drawing.Color.White;
            this.lblUploadPicture.Location = new System.Drawing.Point(90, 155);
            this.lblUploadPicture.Name = "lblUploadPicture";
            this.lblUploadPicture.Size = new System.Drawing.Size(106, 20);
            this.lblUploadPicture.TabIndex = 54;
            this.lblUploadPicture.Text = "上传图片时间间隔";
            // 
            // integerInputUploadPictureNum
            // 
            // 
            // 
            // 
            this.integerInputUploadPictureNum.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputUploadPictureNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputUploadPictureNum.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputUploadPictureNum.ForeColor = System.Drawing.Color.Black;
            this.integerInputUploadPictureNum.Location = new System.Drawing.Point(202, 155);
            this.integerInputUploadPictureNum.MaxValue = 5;
            this.integerInputUploadPictureNum.MinValue = 0;
            this.integerInputUploadPictureNum.Name = "integerInputUploadPictureNum";
            this.integerInputUploadPictureNum.ShowUpDown = true;
            this.integerInputUploadPictureNum.Size = new System.Drawing.Size(80, 23);
            this.integerInputUploadPictureNum.TabIndex = 9;
            // 
            // chkbPlanEnable
            // 
            this.chkbPlanEnable.AutoSize = true;
            // 
            // 
            // 
            this.chkbPlanEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbPlanEnable.Location = new System.Drawing.Point(96, 236);
            this.chkbPlanEnable.Name = "chkbPlanEnable";
            this.chkbPlanEnable.Size = new System.Drawing.Size(51, 20);
            this.chkbPlanEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbPlanEnable.TabIndex = 12;
            this.chkbPlanEnable.Text = "启动";
            this.chkbPlanEnable.TextColor = System.Drawing.Color.White;
            // 
            // lblAlarmOutputLevel
            // 
            this.lblAlarmOutputLevel.AutoSize = true;
            // 
            // 
            // 
            this.lblAlarmOutputLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAlarmOutputLevel.ForeColor = System.Drawing.Color.White;
            this.lblAlarmOutputLevel.Location = new System.Drawing.Point(288, 158);
            this.lblAlarmOutputLevel.Name = "lblAlarmOutputLevel";
            this.lblAlarmOutputLevel.Size = new System.Drawing.Size(81, 20);
            this.lblAlarmOutputLevel.TabIndex = 54;
            this.lblAlarmOutputLevel.Text = "报警输出电平";
            // 
            // switchButtonAlarmOutputLevel
            // 
            // 
            // 
            // 
            this.switchButtonAlarmOutputLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonAlarmOutputLevel.Location = new System.Drawing.Point(375, 158);
            this.switchButtonAlarmOutputLevel.Name = "switchButtonAlarmOutputLevel";
            this.switchButtonAlarmOutputLevel.OffText = "高";
            this.switchButtonAlarmOutputLevel.OnText = "低";
            this.switchButtonAlarmOutputLevel.Size = new System.Drawing.Size(80, 22);
            this.switchButtonAlarmOutputLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonAlarmOutputLevel.TabIndex = 10;
            // 
            // chkbPlaySound
            // 
            this.chkbPlaySound.AutoSize = true;
            // 
            // 
            // 
            this.chkbPlaySound.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbPlaySound.Location = new System.Drawing.Point(369, 120);
            this.chkbPlaySound.Name = "chkbPlaySound";
            this.chkbPlaySound.Size = new System.Drawing.Size(76, 20);
            this.chkbPlaySound.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbPlaySound.TabIndex = 7;
            this.chkbPlaySound.Text = "播放声音";
            this.chkbPlaySound.TextColor = System.Drawing.Color.White;
            // 
            // chkbMail
            // 
            this.chkbMail.AutoSize = true;
            // 
            // 
            // 
            this.chkbMail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbMail.Location = new System.Drawing.Point(266, 120);
            this.chkbMail.Name = "chkbMail";
            this.chkbMail.Size = new System.Drawing.Size(76, 20);
            this.chkbMail.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbMail.TabIndex = 6;
            this.chkbMail.Text = "邮件通知";
            this.chkbMail.TextColor = System.Drawing.Color.White;
            // 
            // chkbCapture
            // 
            this.chkbCapture.AutoSize = true;
            // 
            // 
            // 
            this.chkbCapture.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbCapture.Location = new System.Drawing.Point(172, 120);
            this.chkbCapture.Name = "chkbCapture";
            this.chkbCapture.Size = new System.Drawing.Size(76, 20);
            this.chkbCapture.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbCapture.TabIndex = 5;
            this.chkbCapture.Text = "抓拍图片";
            this.chkbCapture.TextColor = System.Drawing.Color.White;
            // 
            // chkbSelectAll
            // 
            this.chkbSelectAll.AutoSize = true;
            // 
            // 
            // 
            this.chkbSelectAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbSelectAll.Location = new System.Drawing.Point(165, 236);
            this.chkbSelectAll.Name = "chkbSelectAll";
            this.chkbSelectAll.Size = new System.Drawing.Size(51, 20);
            this.chkbSelectAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbSelectAll.TabIndex = 12;
            this.chkbSelectAll.Text = "全选";
            this.chkbSelectAll.TextColor = System.Drawing.Color.White;
            this.chkbSelectAll.CheckedChanged += new System.EventHandler(this.chkbSelectAll_CheckedChanged);
            // 
            // dgvRecordPlan
            // 
            this.dgvRecordPlan.AllowUserToAddRows = false;
            this.dgvRecordPlan.AllowUserToDeleteRows = false;
            this.dgvRecordPlan.AllowUserToResizeColumns = false;
            this.dgvRecordPlan.AllowUserToResizeRows = false;
            this.dgvRecordPlan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRecordPlan.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecordPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRecordPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRecordPlan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.col15,
            this.Column15,
            this.Column16,
            this.Column17,
            this.Column18,
            this.Column19,
            this.Column20,
            this.Column21,
            this.Column22,
            this.Column23});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRecordPlan.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRecordPlan.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvRecordPlan.Location = new System.Drawing.Point(96, 262);
            this.dgvRecordPlan.Name = "dgvRecordPlan";
            this.dgvRecordPlan.ReadOnly = true;
            this.dgvRecordPlan.RowHeadersWidth = 75;
            this.dgvRecordPlan.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRecordPlan.RowTemplate.Height = 23;
            this.dgvRecordPlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvRecordPlan.Size = new System.Drawing.Size(520, 194);
            this.dgvRecordPlan.TabIndex = 63;
            this.dgvRecordPlan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRecordPlan_CellClick);
            this.dgvRecordPlan.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRecordPlan_CellMouseDown);
            this.dgvRecordPlan.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRecordPlan_CellMouseEnter);
            this.dgvRecordPlan.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.dgvRecordPlan_CellStateChanged);
            this.dgvRecordPlan.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvRecordPlan_RowsAdded);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "0";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.Width = 20;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "1";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.Width = 20;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "2";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.Width = 20;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "3";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.Width = 20;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "4";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.Width = 20;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "5";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column6.Width = 20;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "6";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column7.Width = 20;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "7";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column8.Width = 20;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "8";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column9.Width = 20;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "9";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column10.Width = 20;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "10";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column11.Width = 20;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "11";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column12.Width = 20;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "12";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column13.Width = 20;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "13";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column14.Width = 20;
            // 
            // col15
            // 
            this.col15.HeaderText = "14";
            this.col15.Name = "col15";
            this.col15.ReadOnly = true;
            this.col15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col15.Width = 20;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "15";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column15.Width = 20;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "16";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column16.Width = 20;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "17";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column17.Width = 20;
            // 
            // Column18
            // 
            this.Column18.HeaderText = "18";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column18.Width = 20;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "19";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column19.Width = 20;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "20";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column20.Width = 20;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "21";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column21.Width = 20;
            // 
            // Column22
            // 
            this.Column22.HeaderText = "22";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column22.Width = 20;
            // 
            // Column23
            // 
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Transparent;
            this.Column23.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column23.HeaderText = "23";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column23.Width = 20;
            // 
            // UCAlarmCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.dgvRecordPlan);
            this.Controls.Add(this.switchButtonAlarmOutputLevel);
            this.Controls.Add(this.switchButtonAlarmTriggerLevel);
            this.Controls.Add(this.integerInputUploadPictureNum);
            this.Controls.Add(this.integerInputAlarmPreset);
            this.Controls.Add(this.lblUploadPicture);
            this.Controls.Add(this.integerInputMotionSensitivity);
            this.Controls.Add(this.lblAlarmOutputLevel);
            this.Controls.Add(this.lblAlarmPreset);
            this.Controls.Add(this.lblAlarmTriggerLevel);
            this.Controls.Add(this.lblMotionSensitivity);
            this.Controls.Add(this.chkbCapture);
            this.Controls.Add(this.chkbMail);
            this.Controls.Add(this.chkbPlaySound);
            this.Controls.Add(this.chkbLocalRecord);
            this.Controls.Add(this.chkbSelectAll);
            this.Controls.Add(this.chkbPlanEnable);
            this.Controls.Add(this.chkbAlarmLinkEnable);
            this.Controls.Add(this.chkbIOEnable);
            this.Controls.Add(this.chkbMotionEnable);
            this.Controls.Add(this.lblPlan);
            this.Controls.Add(this.lblAlarmLink);
            this.Controls.Add(this.lblIOControl);
            this.Controls.Add(this.lblMoveDetect);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnGet);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCAlarmCfg";
            this.Size = new System.Drawing.Size(627, 467);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputMotionSensitivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAlarmPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputUploadPictureNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecordPlan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnSet;
        private DevComponents.DotNetBar.ButtonX btnGet;
        private DevComponents.DotNetBar.LabelX lblMoveDetect;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbMotionEnable;
        private DevComponents.DotNetBar.LabelX lblMotionSensitivity;
        private DevComponents.Editors.IntegerInput integerInputMotionSensitivity;
        private DevComponents.DotNetBar.LabelX lblIOControl;
        private DevComponents.DotNetBar.LabelX lblAlarmLink;
        private DevComponents.DotNetBar.LabelX lblPlan;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbIOEnable;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonAlarmTriggerLevel;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbAlarmLinkEnable;
        private DevComponents.Editors.IntegerInput integerInputAlarmPreset;
        private DevComponents.DotNetBar.LabelX lblAlarmTriggerLevel;
        private DevComponents.DotNetBar.LabelX lblAlarmPreset;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbLocalRecord;
        private DevComponents.DotNetBar.LabelX lblUploadPicture;
        private DevComponents.Editors.IntegerInput integerInputUploadPictureNum;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbPlanEnable;
        private DevComponents.DotNetBar.LabelX lblAlarmOutputLevel;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonAlarmOutputLevel;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbPlaySound;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbMail;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbCapture;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbSelectAll;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvRecordPlan;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn col15;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column23;
    }
}
