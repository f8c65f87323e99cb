using TordaFen.Config;
using TordaFen.DataAccess.Context;
using TordaFen.DataAccess.Models;
using TordaFen.Managers;
using TordaFen.Tools;
using TordaFen.ViewModels;
using Microsoft.EntityFrameworkCore;
using System.Reflection;

namespace TordaFen
{
    public partial class MyEmailsScreen : Form
    {
        /// <summary>
        /// Lazy creates one form per process; Program, Global and the Instance checks below all
        /// rely on this same object.
        /// </summary>
        private static readonly Lazy<MyEmailsScreen> lazy = new Lazy<MyEmailsScreen>(() => new MyEmailsScreen());
        public static MyEmailsScreen Instance { get { return lazy.Value; } }

        private bool startupHidden;

        public MyEmailsScreen()
        {
            InitializeComponent();
            notifyIcon.ContextMenuStrip = contextMenuStrip;
            // The timer starts when the form is created, not when it is shown, so the twelve-hour
            // count runs even while the window is hidden.
            timer.Start();
        }

        #region DEFAULT_EVENTS

        private async void MyEmailsScreen_Load(object sender, EventArgs e)
        {
            // Only the form the program launched with shows the tray icon, so there is never a
            // second icon for this screen.
            if (Global.LAUNCHER_INSTANCE == Instance)
            {
                notifyIcon.Visible = true;
            }

            labelVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            await UpdateUI();

            // This runs after UpdateUI, so the list is loaded before the window is minimized and
            // removed from the taskbar, leaving only the tray icon. Under Mono, a window minimized
            // before it is first shown comes up normal, hence the yield; Mono raises Load again for
            // the new window that ShowInTaskbar makes, hence the flag; and it would wait forever to
            // show that window minimized, hence the taskbar first.
            if (Global.IS_STARTUP && !startupHidden)
            {
                startupHidden = true;
                await Task.Yield();
                Instance.ShowInTaskbar = false;
                Instance.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Activated fires on every focus, so the list is reloaded from the database each time, for
        /// example after returning from AddEmailScreen.
        /// </summary>
        private async void MyEmailsScreen_Activated(object? sender, EventArgs e)
        {
            await UpdateUI();
        }

        private void buttonAddEmail_Click(object sender, EventArgs e)
        {
            Hide();
            AddEmailScreen.Instance.Show();
        }

        private async void buttonSyncNow_Click(object sender, EventArgs e)
        {
            pictureBoxLoading.Visible = true;
            labelSyncTime.Visible = false;

            // The list stays empty while the sync runs.
            flowLayoutPanel.Controls.Clear();
            await SyncManager.Instance.Synchronize();
            await PopulateLayout();

            pictureBoxLoading.Visible = false;
            labelSyncTime.Visible = true;

            UpdateLastSyncLabel();
        }
        #endregion

        #region UI_METHODS
        private async Task UpdateUI()
        {
            pictureBoxLoading.Visible = true;
            labelSyncTime.Visible = false;
            flowLayoutPanel.Controls.Clear();

            await PopulateLayout();

            UpdateLastSyncLabel();

            pictureBoxLoading.Visible = false;
            labelSyncTime.Visible = true;
        }

        /// <summary>
        /// Callers cannot await this, so the text may change after the label is already visible
        /// again.
        /// </summary>
        private async void UpdateLastSyncLabel()
        {
            DateTime lastSyncDate = await SyncManager.Instance.GetLastSyncDateTime();
            // "f" gives the long date and short time in the current culture.
            labelSyncTime.Text = "Last Sync: " + lastSyncDate.ToString("f");
        }

        private async Task PopulateLayout()
        {
            List<EmailVM> emailModels = await ApplicationDbContext.Instance.Tbl_Emails
                .Include(e => e.Templates)
                .Select(e => new EmailVM
                {
                    EmailID = e.ID,
                    Email = e.EmailAddress,
                    Templates = e.Templates
                            .Select(t => t.TemplateName)
                            .ToList()
                })
                .ToListAsync();

            // Cleared after the await, so a reload that ran in the meantime is replaced, not doubled.
            flowLayoutPanel.Controls.Clear();

            foreach (var email in emailModels)
            {
                EmailItem emailItem = new EmailItem(email);

                flowLayoutPanel.Controls.Add(emailItem);
            }
        }
        #endregion

        #region TRAY_ICON

        private void MyEmailsScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the process and tray icon alive; closing only hides the window.
            e.Cancel = true;

            Hide();

            Global.CURRENT_STATE_INSTANCE = Instance;
        }

        private async void synchronizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            await SyncManager.Instance.Synchronize();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Environment.Exit ends the process without going through FormClosing, which would
            // otherwise cancel the exit, and without disposing the icon, which would stay in the tray.
            notifyIcon.Dispose();
            Environment.Exit(0);
        }

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (Global.LAUNCHER_INSTANCE != null)
                {
                    Global.LAUNCHER_INSTANCE.Show();
                }
                // Reverses the minimized, taskbar-hidden state set at startup.
                if (Global.IS_STARTUP)
                {
                    Instance.WindowState = FormWindowState.Normal;
                    Instance.ShowInTaskbar = true;
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip.Show();
            }
        }

        private async void timer_Tick(object sender, EventArgs e)
        {
            // UpdateUI hides the loading image again once the list is rebuilt.
            pictureBoxLoading.Visible = true;
            labelSyncTime.Visible = false;

            await SyncManager.Instance.Synchronize();
            await UpdateUI();
        }


        #endregion
    }
}
