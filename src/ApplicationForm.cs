/*
 * A two-step form that creates an Outlook profile from a profile name and an e-mail address.
 * Process disables input, and CreateProfile validates the address, looks up the mailbox with
 * Profile.GetMailboxInfo and builds the profile. A mailbox that is not of Exchange type swaps the
 * first panel for a protocol panel. Its OK button re-runs the same path, and the profile is then
 * created with the chosen protocol. The language link switches the thread's UI culture and reloads
 * the captions from resources.
 */
#region using

using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace Outlook.ProfileConfiguration
{
    /// <summary>
    /// Application form.
    /// </summary>
    public partial class ApplicationForm : Form
    {
        #region constructors

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="ApplicationForm"/>
        /// class.
        /// </summary>
        public ApplicationForm()
        {
            // The designer sets the default logo, icon and title, so the overrides below must come
            // after InitializeComponent or they would be overwritten.
            InitializeComponent();

            this.tbProfileName.Text = Properties.Resource.DefaultProfileName;
            // The icon is replaced only when the lowercased executable file name contains this
            // text; otherwise the icon from the form's resources stays.
            if (System.IO.Path.GetFileName(Application.ExecutablePath).ToLower().Contains("zenbenix"))
            {
                this.Icon = ConfigurationSettings.Icon;
            }
          
            this.pictureLogo.Image = ConfigurationSettings.Logo;
            if (!String.IsNullOrEmpty(ConfigurationSettings.CompanyName))
            {
                // With a company name X the title becomes the App resource followed by " (X)"; an
                // empty name keeps the designer title.
                this.Text = Properties.Application.App + string.Format(" ({0})", ConfigurationSettings.CompanyName);
            }
        }

        #endregion

        #region operations

        /// <summary>
        /// Configure event handler.
        /// </summary>
        /// <param name="sender">Configure button.</param>
        /// <param name="e">Event arguments.</param>
        private void bConfigure_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty; focus goes back to the box so the user can
            // correct it.
            if (tbProfileName.Text.Trim().Length == 0)
            {
                MessageBox.Show(
                    Properties.Message.InvalidProfileName,
                    Properties.Message.Exchange,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.tbProfileName.Focus();
                return;
            }

            // The Return key in the e-mail box and the OK button of the protocol panel call this
            // handler too, so all three follow the same validation and error handling.
            this.Process();
        }

        private void Process()
        {
            try
            {
                // The finally block restores the cursor and input whether CreateProfile succeeds,
                // returns false or throws.
                this.Cursor = Cursors.WaitCursor;
                this.tbEmailAddress.Enabled = false;
                this.bConfigure.Enabled = false;


                // A false result (bad address, declined confirmation, or protocol panel just
                // shown) leaves the form open for another attempt.
                if (this.CreateProfile())
                {
                    MessageBox.Show(
                            Properties.Message.ProfileConfigured + Environment.NewLine + Properties.Message.RestartOutlook,
                            Properties.Message.Exchange,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Asterisk);
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    Properties.Message.Exchange,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                // Only a message containing "rename" (case-sensitive) swaps back to the first
                // panel so the profile name can be changed; other errors keep the current panel.
                if (ex.Message.Contains("rename"))
                {
                    this.panelPop3ImapSettings.Hide();
                    this.panelInformation.Visible = true;
                }

            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.tbEmailAddress.Enabled = true;
                this.bConfigure.Enabled = true;
            }
        }

        /// <summary>
        /// Create the profile.
        /// </summary>
        private bool CreateProfile()
        {
            // Becomes true only when profile.CreateProfile returns without throwing.
            bool returnValue = false;
            Profile profile = new Profile();

            string emailAddress = this.tbEmailAddress.Text.Trim();

            if (OutlookHelper.ValidateEmailAddress(emailAddress))
            {
                var result = DialogResult.Yes;
                // The confirmation is asked only when ReplaceHostFileAutoDiscover is set;
                // otherwise result stays Yes.
                if (ConfigurationSettings.ReplaceHostFileAutoDiscover)
                {
                    result = MessageBox.Show(Properties.Message.Exchange2007MigrationConfirmation, Properties.Application.App,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }

                if (result == DialogResult.Yes)
                {
                    MailboxInformation mailboxInfo = Profile.GetMailboxInfo(emailAddress);
                    // GetMailboxType is evaluated first on every pass and throws for "", "Forward"
                    // or "Resource", which Process shows as an error. On the second pass the
                    // visible protocol panel lets a non-Exchange mailbox through.
                    if (mailboxInfo.GetMailboxType() == MailType.ExchangeMail || this.panelPop3ImapSettings.Visible)
                    {
                        // Exchange mailboxes also receive the combo value, "Pop3" unless changed,
                        // because Load preselects the first item.
                        mailboxInfo.PopProtocol = cbPopProtocol.SelectedItem.ToString();
                        profile.CreateProfile(mailboxInfo,this.tbProfileName.Text);
                        returnValue = true;
                    }
                    else
                    {
                        // Both panels share location and size, so this swaps the form's contents;
                        // the next attempt comes from btOkPopSetting.
                        this.panelInformation.Hide();
                        this.panelPop3ImapSettings.Visible = true;
                    }
                }

            }
            else
            {
                MessageBox.Show(Properties.Message.InvalidEmail);
            }

            return returnValue;
        }

        /// <summary>
        /// Application form load event handler.
        /// </summary>
        /// <param name="sender">Application form.</param>
        /// <param name="e">Event arguments.</param>
        private void ApplicationForm_Load(object sender, EventArgs e)
        {
            this.tbEmailAddress.Focus();
            // The preselection keeps SelectedItem non-null when CreateProfile reads it.
            this.cbPopProtocol.SelectedItem = cbPopProtocol.Items[0];
        }

        #endregion

        private void tbEmailAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
            {
                // The KeyEventArgs is passed on as plain EventArgs; the rest of the flow does not
                // use it.
                bConfigure_Click(sender, e);
            }
        }
  
        private void lbLanguage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.tbEmailAddress.Focus();
            // Tag holds a culture name, "FR" at start. The next tag and text are then read from
            // resources in the new culture, so each click switches to whatever culture they name.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(this.lbLanguage.Tag.ToString());
            this.Text = Properties.Application.App;
            if (!String.IsNullOrEmpty(ConfigurationSettings.CompanyName))
            {
                this.Text += string.Format(" ({0})", ConfigurationSettings.CompanyName);
            }
            this.lbLanguage.Tag = Properties.Application.lbLanguageTag;
            this.lbLanguage.Text = Properties.Application.lbLanguageText;

            // Resource lookups with no fixed culture follow CurrentUICulture, so these captions
            // and later messages appear in the new language.
            this.lblEmailAddress.Text = Properties.Application.lblEmailAddress;
            this.lblProfileName.Text = Properties.Application.lblProfileName;
            this.bConfigure.Text = Properties.Application.bConfigure;
            this.lblPopProtocol.Text = Properties.Application.lblPopProtocol;
        }

        private void btOkPopSetting_Click(object sender, EventArgs e)
        {
            // This goes through bConfigure_Click, so the profile-name check also applies to the
            // second step.
            this.bConfigure_Click(sender, e);
        }
    }
}
