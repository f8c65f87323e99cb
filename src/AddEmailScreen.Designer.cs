namespace TordaFen
{
    public partial class AddEmailScreen : Form
    {
        #region DESIGNER
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
        private Label label1;
        private TextBox textBoxEmail;
        private Button buttonAdd;
        private Label labelMessage;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem synchronizeToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEmailScreen));
            pictureBox1 = new PictureBox();
            label1 = new Label();
            textBoxEmail = new TextBox();
            buttonAdd = new Button();
            labelMessage = new Label();
            notifyIcon = new NotifyIcon(components);
            contextMenuStrip = new ContextMenuStrip(components);
            synchronizeToolStripMenuItem = new ToolStripMenuItem();
            exitToolStripMenuItem = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            contextMenuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(158, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(168, 58);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point);
            label1.Location = new Point(28, 85);
            label1.Name = "label1";
            label1.Size = new Size(428, 28);
            label1.TabIndex = 1;
            label1.Text = "Add Your Email Address";
            // 
            // textBoxEmail
            // 
            textBoxEmail.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            textBoxEmail.Location = new Point(28, 122);
            textBoxEmail.Name = "textBoxEmail";
            textBoxEmail.Size = new Size(310, 25);
            textBoxEmail.TabIndex = 2;
            // 
            // buttonAdd
            // 
            buttonAdd.BackColor = Color.PaleTurquoise;
            buttonAdd.FlatAppearance.BorderSize = 0;
            buttonAdd.FlatStyle = FlatStyle.Flat;
            buttonAdd.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            buttonAdd.Location = new Point(344, 118);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Size = new Size(112, 33);
            buttonAdd.TabIndex = 3;
            buttonAdd.Text = "Add";
            buttonAdd.UseVisualStyleBackColor = false;
            buttonAdd.Click += buttonAdd_Click;
            // 
            // labelMessage
            // 
            labelMessage.ForeColor = Color.Firebrick;
            labelMessage.Location = new Point(28, 160);
            labelMessage.Name = "labelMessage";
            labelMessage.Size = new Size(428, 40);
            labelMessage.TabIndex = 4;
            // 
            // notifyIcon
            // 
            notifyIcon.ContextMenuStrip = contextMenuStrip;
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
            // AddEmailScreen
            // 
            AcceptButton = buttonAdd;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(250, 250, 250);
            ClientSize = new Size(484, 221);
            Controls.Add(pictureBox1);
            Controls.Add(label1);
            Controls.Add(textBoxEmail);
            Controls.Add(buttonAdd);
            Controls.Add(labelMessage);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "AddEmailScreen";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TordaFen";
            FormClosing += AddEmailScreen_FormClosing;
            Load += AddEmailScreen_Load;
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            contextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
