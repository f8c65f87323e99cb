namespace TordaFen
{
    public partial class MyEmailsScreen : Form
    {
        #region DESIGNER
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Panel panel2;
        private Label label1;
        private Label labelVersion;
        private Button buttonAddEmail;
        private Button buttonSyncNow;
        private Label labelSyncTime;
        private FlowLayoutPanel flowLayoutPanel;
        private PictureBox pictureBoxLoading;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem synchronizeToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private Label label4;
        /// <summary>
        /// Its interval of 43,200,000 ms is 12 hours (12 × 60 × 60 × 1000).
        /// </summary>
        private System.Windows.Forms.Timer timer;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the tray icon, its context menu and the timer, so
            // disposing it removes the icon from the tray and stops the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyEmailsScreen));
            panel1 = new Panel();
            label4 = new Label();
            pictureBox1 = new PictureBox();
            panel2 = new Panel();
            pictureBoxLoading = new PictureBox();
            flowLayoutPanel = new FlowLayoutPanel();
            buttonSyncNow = new Button();
            labelSyncTime = new Label();
            labelVersion = new Label();
            buttonAddEmail = new Button();
            label1 = new Label();
            notifyIcon = new NotifyIcon(components);
            contextMenuStrip = new ContextMenuStrip(components);
            synchronizeToolStripMenuItem = new ToolStripMenuItem();
            exitToolStripMenuItem = new ToolStripMenuItem();
            timer = new System.Windows.Forms.Timer(components);
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLoading).BeginInit();
            contextMenuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(240, 240, 240);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(784, 100);
            panel1.TabIndex = 0;
            // 
            // label4
            // 
            label4.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            label4.Location = new Point(247, 70);
            label4.Name = "label4";
            label4.Size = new Size(290, 23);
            label4.TabIndex = 2;
            label4.Text = "Professional Email Signature Sync Tool";
            label4.TextAlign = ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = AnchorStyles.None;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(308, 9);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(168, 58);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(250, 250, 250);
            panel2.Controls.Add(pictureBoxLoading);
            panel2.Controls.Add(flowLayoutPanel);
            panel2.Controls.Add(buttonSyncNow);
            panel2.Controls.Add(labelSyncTime);
            panel2.Controls.Add(labelVersion);
            panel2.Controls.Add(buttonAddEmail);
            panel2.Controls.Add(label1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 100);
            panel2.Name = "panel2";
            panel2.Size = new Size(784, 461);
            panel2.TabIndex = 1;
            // 
            // pictureBoxLoading
            // 
            pictureBoxLoading.Image = (Image)resources.GetObject("pictureBoxLoading.Image");
            pictureBoxLoading.Location = new Point(558, 16);
            pictureBoxLoading.Name = "pictureBoxLoading";
            pictureBoxLoading.Size = new Size(63, 33);
            pictureBoxLoading.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxLoading.TabIndex = 9;
            pictureBoxLoading.TabStop = false;
            pictureBoxLoading.Visible = false;
            // 
            // flowLayoutPanel
            // 
            flowLayoutPanel.AutoScroll = true;
            flowLayoutPanel.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel.Location = new Point(28, 67);
            flowLayoutPanel.Name = "flowLayoutPanel";
            flowLayoutPanel.Size = new Size(728, 300);
            flowLayoutPanel.TabIndex = 8;
            flowLayoutPanel.WrapContents = false;
            // 
            // buttonSyncNow
            // 
            buttonSyncNow.BackColor = Color.PaleTurquoise;
            buttonSyncNow.FlatAppearance.BorderColor = Color.DodgerBlue;
            buttonSyncNow.FlatAppearance.BorderSize = 0;
            buttonSyncNow.FlatStyle = FlatStyle.Flat;
            buttonSyncNow.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            buttonSyncNow.Location = new Point(627, 15);
            buttonSyncNow.Name = "buttonSyncNow";
            buttonSyncNow.Size = new Size(129, 33);
            buttonSyncNow.TabIndex = 7;
            buttonSyncNow.Text = "Synchronize Now";
            buttonSyncNow.UseVisualStyleBackColor = false;
            buttonSyncNow.Click += buttonSyncNow_Click;
            // 
            // labelSyncTime
            // 
            labelSyncTime.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            labelSyncTime.Location = new Point(346, 16);
            labelSyncTime.Name = "labelSyncTime";
            labelSyncTime.Size = new Size(275, 33);
            labelSyncTime.TabIndex = 6;
            labelSyncTime.Text = "Last Sync: 24.7.2024 at 12:00 AM";
            labelSyncTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelVersion
            // 
            labelVersion.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            labelVersion.Location = new Point(187, 433);
            labelVersion.Name = "labelVersion";
            labelVersion.Size = new Size(410, 14);
            labelVersion.TabIndex = 5;
            labelVersion.Text = "Version";
            labelVersion.TextAlign = ContentAlignment.TopCenter;
            // 
            // buttonAddEmail
            // 
            buttonAddEmail.BackColor = Color.PaleTurquoise;
            buttonAddEmail.FlatAppearance.BorderColor = Color.DodgerBlue;
            buttonAddEmail.FlatAppearance.BorderSize = 0;
            buttonAddEmail.FlatStyle = FlatStyle.Flat;
            buttonAddEmail.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            buttonAddEmail.Location = new Point(336, 395);
            buttonAddEmail.Name = "buttonAddEmail";
            buttonAddEmail.Size = new Size(112, 33);
            buttonAddEmail.TabIndex = 3;
            buttonAddEmail.Text = "Add Email";
            buttonAddEmail.UseVisualStyleBackColor = false;
            buttonAddEmail.Click += buttonAddEmail_Click;
            // 
            // label1
            // 
            label1.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point);
            label1.Location = new Point(28, 15);
            label1.Name = "label1";
            label1.Size = new Size(191, 33);
            label1.TabIndex = 0;
            label1.Text = "Your Email Addresses";
            label1.TextAlign = ContentAlignment.BottomLeft;
            // 
            // notifyIcon
            // 
            notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon.BalloonTipText = "Email Signature Synchronization App";
            notifyIcon.BalloonTipTitle = "TordaFen";
            notifyIcon.Icon = (Icon)resources.GetObject("notifyIcon.Icon");
            notifyIcon.Text = "TordaFen";
            notifyIcon.MouseClick += notifyIcon_MouseClick;
            // 
            // contextMenuStrip
            // 
            contextMenuStrip.Items.AddRange(new ToolStripItem[] { synchronizeToolStripMenuItem, exitToolStripMenuItem });
            contextMenuStrip.Name = "contextMenuStrip";
            contextMenuStrip.Size = new Size(139, 48);
            // 
            // synchronizeToolStripMenuItem
            // 
            synchronizeToolStripMenuItem.Name = "synchronizeToolStripMenuItem";
            synchronizeToolStripMenuItem.Size = new Size(138, 22);
            synchronizeToolStripMenuItem.Text = "Synchronize";
            synchronizeToolStripMenuItem.Click += synchronizeToolStripMenuItem_Click;
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new Size(138, 22);
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Click += exitToolStripMenuItem_Click;
            // 
            // timer
            // 
            timer.Interval = 43200000;
            timer.Tick += timer_Tick;
            // 
            // MyEmailsScreen
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 561);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(800, 600);
            MinimumSize = new Size(800, 600);
            Name = "MyEmailsScreen";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TordaFen";
            Activated += MyEmailsScreen_Activated;
            FormClosing += MyEmailsScreen_FormClosing;
            Load += MyEmailsScreen_Load;
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxLoading).EndInit();
            contextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
