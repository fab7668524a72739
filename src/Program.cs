/*
 * Starts the WinForms application. The main window opens only when CheckActivation reports true or
 * the activation dialog closes with OK.
 */
using System;
using System.Windows.Forms;

namespace CNAS_DBSync
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：未激活时先显示激活窗口，激活成功后才进入主界面
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ActivationForm activationForm = new ActivationForm();
            // The dialog is shown only when the check fails. Any result other than OK ends the
            // program without the main window.
            if (!activationForm.CheckActivation() && activationForm.ShowDialog() != DialogResult.OK)
                return;
            Application.Run(new frmMain());
        }
    }
}
