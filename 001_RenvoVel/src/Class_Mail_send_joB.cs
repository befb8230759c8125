/*
 * Sends one e-mail through Outlook COM automation during construction. It creates the application,
 * builds a mail item with a subject, a body, one recipient and up to four attachments, resolves
 * the recipients and sends. Each step writes a line through Form1's Class_log_job. Any exception
 * is caught, logged and recorded as result 1, which get_mail_send_result returns; 0 means Send
 * completed. The mail item and application references are released in finally.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace Invoice_controll_system
{
    public class Class_Mail_send_joB
    {
        Form1 fm1;
        int mail_send_result;

        public Class_Mail_send_joB(Form1 sfm1,string s_title, string s_msg, string s_addr,
                                string s_attached0, string s_attached1, string s_attached2, string s_attached3)
        {
            fm1 = sfm1;

            // Reset to 0 before any work and changed only by the catch.
            mail_send_result = 0;

            Microsoft.Office.Interop.Outlook.Application o1 = null;
            Microsoft.Office.Interop.Outlook.MailItem mail = null;
            try
            {
                        //new Outlook
                    o1 =
                                    (Microsoft.Office.Interop.Outlook.Application)
                                    System.Activator.CreateInstance(
                                    System.Type.GetTypeFromCLSID(
                                    new Guid("0006F03A-0000-0000-C000-000000000046")));
                    put_log("o1=new OutLook.Appication()");

                    mail =
                    o1.CreateItem(
                    Microsoft.Office.Interop.Outlook.OlItemType.olMailItem) as
                        Microsoft.Office.Interop.Outlook.MailItem;
                    put_log("Outlook.MailItem mail cleated");



            mail.Subject = s_title;
                Microsoft.Office.Interop.Outlook.AddressEntry currentUser = o1.Session.CurrentUser.AddressEntry;
                put_log("Outlook.AddressEntry currentUser cleated");

                mail.Body = s_msg;
                mail.Recipients.Add(s_addr);
                put_log("mail.Body=" + s_msg + " Recipients.add" + s_addr);


                // An empty string skips that attachment slot. A null value does not equal "", so
                // Add is called with it.
                if (s_attached0 != "")
                {
                    mail.Attachments.Add(s_attached0, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                    put_log("attached0 " + s_attached0);
                }

                if (s_attached1 != "")
                {
                    mail.Attachments.Add(s_attached1, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                    put_log("attached1 " + s_attached1);
                }

                if (s_attached2 != "")
                {
                    mail.Attachments.Add(s_attached2, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                    put_log("attached2 " + s_attached2);
                }

                if (s_attached3 != "")
                {
                    mail.Attachments.Add(s_attached3, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                    put_log("attached3 " + s_attached3);
                }


                // Resolves recipients before Send, which is when Outlook checks the address given
                // above.
                mail.Recipients.ResolveAll();

                put_log("mail.Recipients.ResolveAll() end");

                mail.Send();

                put_log("mail.Send() end");


                //送信過密回避・・
                System.Threading.Thread.Sleep(500);
            }
            catch
            {
                put_log("System-err at mail send use Outlook");
                // Every failure, including an Outlook that cannot be created, ends here with
                // result 1.
                mail_send_result = 1;
             }
            finally
            {
                // Only the COM references are released; the Outlook application is not told to
                // quit.
                if (mail != null) Marshal.ReleaseComObject(mail);
                if (o1 != null) Marshal.ReleaseComObject(o1);
            }
        }

        private void put_log(string logmsg)
        {
            fm1.Class_log_job.append_log(Class_Log_joB.Log_typE.Normal_log, logmsg);
        }
        public int get_mail_send_result()
        {
            return mail_send_result;
        }

    }
}
