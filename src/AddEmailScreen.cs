/*
 * A form that adds a mail address only after the signature server returns templates for it. The
 * Add click trims the text and asks ApiClient.GetTemplates for the address. On success it adds an
 * Email to the shared context, lets SyncManager.StoreTemplates attach the templates and write
 * their .htm files, saves, and then switches to MyEmailsScreen. Closing the window only hides it
 * and records it in Global, so a left click on the tray icon can bring it back. The tray menu can
 * run a full synchronization or end the process.
 */
using TordaFen.DataAccess.Context;
using TordaFen.DataAccess.Models;
using TordaFen.Managers;
using TordaFen.Tools;

namespace TordaFen
{
    public partial class AddEmailScreen : Form
    {
        /// <summary>
        /// The form is built on whichever thread first reads Instance.
        /// </summary>
        private static readonly Lazy<AddEmailScreen> lazy = new Lazy<AddEmailScreen>(() => new AddEmailScreen());
        public static AddEmailScreen Instance { get { return lazy.Value; } }

        public AddEmailScreen()
        {
            InitializeComponent();
        }

        #region DEFAULT_EVENTS

        /// <summary>
        /// The check compares the launcher with Instance, not with this, so a form made through the
        /// public constructor would not show the icon.
        /// </summary>
        private void AddEmailScreen_Load(object sender, EventArgs e)
        {
            // As on MyEmailsScreen, only the launcher shows the tray icon.
            if (Global.LAUNCHER_INSTANCE == Instance)
            {
                notifyIcon.Visible = true;
            }
        }

        /// <summary>
        /// Stores the address only when the signature server knows it, with the templates it sent.
        /// </summary>
        private async void buttonAdd_Click(object sender, EventArgs e)
        {
            // Trimming makes an input of "  " count as empty, so it is refused before any request
            // is sent.
            string emailAddress = textBoxEmail.Text.Trim();
            if (emailAddress.Length == 0)
            {
                labelMessage.Text = "Please enter an email address.";
                return;
            }

            // The button is disabled while the request runs so a second click can't start another
            // lookup. ApiClient catches its own exceptions, so the button is enabled again after
            // every outcome.
            buttonAdd.Enabled = false;
            // The old message is cleared so that any later text comes from this attempt.
            labelMessage.Text = "";
            var result = await ApiClient.GetTemplates(emailAddress);
            buttonAdd.Enabled = true;

            // Nothing is added on failure, and the form stays open with the server's message or
            // the exception's message.
            if (!result.IsSuccess)
            {
                labelMessage.Text = result.ErrorMessage;
                return;
            }

            var email = new Email { EmailAddress = emailAddress };
            ApplicationDbContext.Instance.Tbl_Emails.Add(email);
            // For a new Email, the RemoveRange inside StoreTemplates gets an empty list, so this
            // call only attaches the templates and writes their files. The save below then stores
            // the address and its templates together.
            SyncManager.Instance.StoreTemplates(email, result.Data);
            await ApplicationDbContext.Instance.SaveChangesAsync();

            // The box is cleared so the form is empty when it is shown again.
            textBoxEmail.Text = "";
            Hide();
            MyEmailsScreen.Instance.Show();
        }
        #endregion

        #region TRAY_ICON

        private void AddEmailScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the window, as on MyEmailsScreen.
            e.Cancel = true;

            Hide();

            // The tray icon's left click reopens the form recorded here.
            Global.CURRENT_STATE_INSTANCE = Instance;
        }

        private async void synchronizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing on this form is refreshed after the sync.
            await SyncManager.Instance.Synchronize();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disposing the icon removes it from the tray before the process ends.
            // Environment.Exit does not raise FormClosing, so the cancel there can't stop it.
            notifyIcon.Dispose();
            Environment.Exit(0);
        }

        /// <summary>
        /// Only the left button is handled; a right click opens the icon's context menu.
        /// </summary>
        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Shows the screen the user closed last, else this one.
            if (e.Button == MouseButtons.Left)
            {
                (Global.CURRENT_STATE_INSTANCE ?? Instance).Show();
            }
        }
        #endregion
    }
}
