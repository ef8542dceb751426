/*
 * Gives every test its own environment. The constructor fixes culture and language and points the
 * program's settings at a new database file in the temp folder; Dispose disposes every open form
 * and deletes that file. Controls and handlers are reached by reflection through Al, Ata and
 * Cagir. Every action that can raise a message box runs inside Yanitla, which collects the box
 * texts into Mesajlar. Calistir and Sorgu open their own connections to the same file, and
 * Calistir calls Program.baglanti before each statement.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using w_panel_opr;

namespace tests
{
    /// <summary>
    /// Drives the program's forms as a user does: a fresh database for each test, clicks and
    /// right clicks on its controls, and the message boxes answered and read.
    /// </summary>
    public class Ui : IDisposable
    {
        /// <summary>
        /// Includes non-public members, so private controls and event handlers can be reached by
        /// name.
        /// </summary>
        const BindingFlags Hepsi = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        public readonly List<string> Mesajlar = new List<string>();
        public string Veritabani;

        public Ui()
        {
            // The en-US culture keeps number text stable, so a balance is shown as 25.5 rather
            // than with a decimal comma.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // A GUID in the file name gives each test instance a distinct database.
            Veritabani = Path.Combine(Path.GetTempPath(), "w_panel_opr_test_" + Guid.NewGuid().ToString("N") + ".db");
            w_panel_opr.Properties.Settings.Default.veritabani = Veritabani;
            w_panel_opr.Properties.Settings.Default.dil = "TÜRKÇE";
        }

        public void Dispose()
        {
            // Copies the forms to an array first, because disposing them changes
            // Application.OpenForms while it is being enumerated.
            foreach (Form f in ToArray()) f.Dispose();
            // Errors from deleting the file are swallowed, so disposal always completes.
            try { File.Delete(Veritabani); } catch { }
        }

        static Form[] ToArray()
        {
            List<Form> f = new List<Form>();
            foreach (Form form in Application.OpenForms) f.Add(form);
            return f.ToArray();
        }

        /// <summary>Logs in through Form1 and returns the Form2 that opens.</summary>
        public Form2 Giris(string kullanici = "admin", string sifre = "admin")
        {
            Form1 form1 = new Form1();
            form1.Show();
            form1.textBox1.Text = kullanici;
            form1.textBox2.Text = sifre;
            Yanitla(() => form1.button1.PerformClick());
            // Returns the first open Form2, or null when the login failed and none opened.
            foreach (Form f in ToArray()) if (f is Form2) return (Form2)f;
            return null;
        }

        public static T Al<T>(object nesne, string ad)
        {
            // GetField returns null for an unknown name, so a misspelled control name ends in a
            // NullReferenceException.
            return (T)nesne.GetType().GetField(ad, Hepsi).GetValue(nesne);
        }

        public static void Ata(object nesne, string ad, object deger)
        {
            nesne.GetType().GetField(ad, Hepsi).SetValue(nesne, deger);
        }

        public static object Cagir(object nesne, string ad, params object[] p)
        {
            return nesne.GetType().GetMethod(ad, Hepsi).Invoke(nesne, p);
        }

        public void Tikla(object form, string ad)
        {
            // PerformClick runs the Click handlers synchronously, so the answering timer must
            // already be running when a handler shows a modal box.
            Yanitla(() => Al<Button>(form, ad).PerformClick());
        }

        public void SagTikla(object form, string ad)
        {
            Control c = Al<Control>(form, ad);
            // Invokes the protected OnMouseDown with a right-button event at (1, 1), which raises
            // MouseDown just as a user click would.
            Yanitla(() => typeof(Control).GetMethod("OnMouseDown", Hepsi).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0) }));
        }

        /// <summary>
        /// Runs the action while a timer answers every message box with OK and keeps its text.
        /// </summary>
        public void Yanitla(Action action)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 30;
            // A modal message box runs its own message loop on this thread, and that loop lets
            // this WinForms timer tick and answer the box.
            t.Tick += delegate
            {
                foreach (Form f in ToArray())
                {
                    // Only forms whose type is named MessageBoxForm are answered, and their text
                    // is read from the msgbox_text field.
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    Mesajlar.Add(Convert.ToString(f.GetType().GetField("msgbox_text", Hepsi).GetValue(f)));
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            t.Start();
            try
            {
                action();
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps exceptions thrown by invoked methods; rethrowing the inner one
                // lets a test see the program's own exception type.
                throw e.InnerException;
            }
            finally
            {
                // Stopping the timer in finally means a failing action leaves no timer answering
                // boxes in later steps.
                t.Stop();
                t.Dispose();
            }
        }

        /// <summary>Lets the program's timers run for the given time.</summary>
        public static void Bekle(int ms)
        {
            DateTime son = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < son)
            {
                // DoEvents processes pending messages so the program's WinForms timers fire during
                // the wait; the short sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public object Sorgu(string sql)
        {
            using (SqlCeConnection conn = new SqlCeConnection("Data Source=" + Veritabani))
            {
                conn.Open();
                using (SqlCeCommand cmd = new SqlCeCommand(sql, conn))
                {
                    SqlCeDataReader r = cmd.ExecuteReader();
                    // Returns the first column of the first row, or null when the query returns no
                    // row. A NULL column value comes back as DBNull.
                    return r.Read() ? r[0] : null;
                }
            }
        }

        public void Calistir(string sql)
        {
            Program.baglanti();
            using (SqlCeConnection conn = new SqlCeConnection("Data Source=" + Veritabani))
            {
                conn.Open();
                using (SqlCeCommand cmd = new SqlCeCommand(sql, conn)) cmd.ExecuteNonQuery();
            }
        }
    }
}
