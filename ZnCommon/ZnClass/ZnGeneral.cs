using System;
using System.Configuration;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

namespace ZnCommon.ZnClass
{
    public static class ZnGeneral
    {
        /// <summary>
        /// Shows a message; with "yesno" asks yes or no and returns whether the answer was yes.
        /// </summary>
        public static bool JbMess(string strMess, string strType = "")
        {
            if (strType == "yesno")
                return MessageBox.Show(strMess, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            MessageBox.Show(strMess);
            return true;
        }

        /// <summary>
        /// Ends the program: at once when blnNow is true, else once the message loop closes.
        /// </summary>
        public static void SysExit(bool blnNow)
        {
            if (blnNow)
                Environment.Exit(0);
            else
                Application.Exit();
        }

        /// <summary>
        /// Shows why the program ends, then ends it.
        /// </summary>
        public static void SysExit(string strMess)
        {
            JbMess(strMess);
            SysExit(true);
        }

        /// <summary>
        /// Mails a crash report with the mail settings. A mail server that cannot be reached is
        /// passed over, so the caller's exit still follows.
        /// </summary>
        public static void MailBug(string strReport)
        {
            var settings = ConfigurationManager.AppSettings;
            try
            {
                using (var client = new SmtpClient(settings["MailHost"], int.Parse(settings["MailPort"])))
                using (var mail = new MailMessage(settings["MailFrom"], settings["MailTo"], "程序异常", strReport))
                {
                    mail.SubjectEncoding = mail.BodyEncoding = Encoding.UTF8;
                    client.Send(mail);
                }
            }
            catch (SmtpException)
            {
            }
        }
    }
}
