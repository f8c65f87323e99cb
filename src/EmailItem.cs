/*
 * A row control that shows one address in bold above its template names joined by commas. For
 * example, templates B1 and B2 appear as "B1, B2". Its layout is built in code.
 */
using TordaFen.ViewModels;

namespace TordaFen
{
    /// <summary>
    /// One stored address in MyEmailsScreen's list, with the names of its templates.
    /// </summary>
    public partial class EmailItem : UserControl
    {
        public EmailItem(EmailVM email)
        {
            InitializeComponent();
            labelEmail.Text = email.Email;
            labelTemplates.Text = string.Join(", ", email.Templates);
        }

        #region DESIGNER
        private Label labelEmail;
        private Label labelTemplates;

        private void InitializeComponent()
        {
            labelEmail = new Label();
            labelTemplates = new Label();
            SuspendLayout();
            // 
            // labelEmail
            // 
            labelEmail.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            labelEmail.Location = new Point(10, 6);
            labelEmail.Name = "labelEmail";
            labelEmail.Size = new Size(680, 20);
            labelEmail.TabIndex = 0;
            // 
            // labelTemplates
            // 
            labelTemplates.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            labelTemplates.Location = new Point(10, 28);
            labelTemplates.Name = "labelTemplates";
            labelTemplates.Size = new Size(680, 20);
            labelTemplates.TabIndex = 1;
            // 
            // EmailItem
            // 
            BackColor = Color.White;
            Controls.Add(labelEmail);
            Controls.Add(labelTemplates);
            Name = "EmailItem";
            Size = new Size(700, 54);
            ResumeLayout(false);
        }
        #endregion
    }
}
