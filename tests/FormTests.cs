using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Outlook.ProfileConfiguration.Tests
{
    public class FormTests
    {
        [Fact]
        public void LanguageLinkSwitchesToFrenchAndBack()
        {
            var culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                using (var form = new ApplicationForm())
                {
                    var link = (LinkLabel)form.Controls["lbLanguage"];
                    Control Find(string name) => form.Controls.Find(name, true)[0];
                    Assert.Equal(Properties.Resource.DefaultProfileName, Find("tbProfileName").Text);

                    Click(link);
                    Assert.Equal("Configuration du profil Outlook", form.Text);
                    Assert.Equal("English", link.Text);
                    Assert.Equal("Nom du profil Outlook :", Find("lblProfileName").Text);
                    Assert.Equal("Adresse e-mail :", Find("lblEmailAddress").Text);
                    Assert.Equal("Suivant", Find("bConfigure").Text);

                    Click(link);
                    Assert.Equal("Outlook Profile Configuration", form.Text);
                    Assert.Equal("Français", link.Text);
                    Assert.Equal("Outlook Profile Name:", Find("lblProfileName").Text);
                    Assert.Equal("Next", Find("bConfigure").Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void ReturnKeyAndProtocolOkCheckTheProfileNameFirst()
        {
            using (var form = new ApplicationForm())
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                var shown = new List<string>();
                timer.Tick += (sender, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(open => open != form).ToList())
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                var email = form.Controls.Find("tbEmailAddress", true)[0];
                form.Controls.Find("tbProfileName", true)[0].Text = " ";
                email.Text = "jane@example.com";

                Raise(email, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Raise(form.Controls.Find("btOkPopSetting", true)[0], "OnClick", EventArgs.Empty);

                Assert.Equal(new[] { Properties.Message.InvalidProfileName, Properties.Message.InvalidProfileName }, shown);
            }
        }

        private static void Click(LinkLabel link)
        {
            Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        private static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
        }
    }
}
