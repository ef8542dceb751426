using System;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace w_panel_opr
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The download builds and reads its dates month first (MM-dd-yyyy) through Convert.ToDateTime.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
            Application.Run(new Form1());
        }

        /// <summary>
        /// The connection string of the database named in the settings. A missing file is created
        /// from schema.sql, which also seeds the admin account.
        /// </summary>
        public static string baglanti()
        {
            string klasor = AppDomain.CurrentDomain.BaseDirectory;
            string dosya = Path.Combine(klasor, Properties.Settings.Default.veritabani);
            string conString = "Data Source=" + dosya;
            if (!File.Exists(dosya))
            {
                using (SqlCeConnection conn = new SqlCeConnection(conString))
                {
                    conn.Open();
                    foreach (string komut in File.ReadAllText(Path.Combine(klasor, "schema.sql")).Split(';'))
                    {
                        if (komut.Trim() == "") continue;
                        using (SqlCeCommand cmd = new SqlCeCommand(komut, conn))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                    conn.Close();
                }
            }
            return conString;
        }
    }
}
