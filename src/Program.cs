#region using

using System;
using System.Windows.Forms;

#endregion

namespace Outlook.ProfileConfiguration
{
    /// <summary>
    /// Application start.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Runs the application form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ApplicationForm());
        }
    }
}
