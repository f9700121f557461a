using System.Globalization;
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
                    Assert.Equal("Nom du profil Outlook :", Find("label3").Text);
                    Assert.Equal("Adresse e-mail :", Find("label1").Text);
                    Assert.Equal("Suivant", Find("bConfigure").Text);

                    Click(link);
                    Assert.Equal("Outlook Profile Configuration", form.Text);
                    Assert.Equal("Français", link.Text);
                    Assert.Equal("Outlook Profile Name:", Find("label3").Text);
                    Assert.Equal("Next", Find("bConfigure").Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        private static void Click(LinkLabel link)
        {
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }
    }
}
