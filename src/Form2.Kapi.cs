using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Logs a door opened by hand: the panel id from label75, the door from textBox61, its
        /// name from textBox63 and the logged-in user.
        /// </summary>
        void kapi_ac_yaz()
        {
            islem_yaz("INSERT INTO kapi_ac(tarih,panel_id,okuyucu_id,okuyucu_adi,kullanici) VALUES (@tarih,@panel_id,@okuyucu_id,@okuyucu_adi,@kullanici)");
        }

        /// <summary>
        /// Logs the opening of all doors; textBox61 then holds the minutes.
        /// </summary>
        void kapi_ac_yaz_tum()
        {
            kapi_ac_yaz();
        }

        /// <summary>
        /// Logs a door locked or unlocked by hand.
        /// </summary>
        void kilitle_yaz()
        {
            islem_yaz("INSERT INTO kapi_kilit(tarih,panel_id,okuyucu_id,okuyucu_adi,kullanici) VALUES (@tarih,@panel_id,@okuyucu_id,@okuyucu_adi,@kullanici)");
        }

        void islem_yaz(string sql)
        {
            string panel = label75.Text;
            if (panel.IndexOf(" ") > 0) panel = panel.Substring(0, panel.IndexOf(" "));
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();
                using (SqlCeCommand cmd = new SqlCeCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@tarih", DateTime.Now);
                    cmd.Parameters.AddWithValue("@panel_id", panel);
                    cmd.Parameters.AddWithValue("@okuyucu_id", textBox61.Text);
                    cmd.Parameters.AddWithValue("@okuyucu_adi", textBox63.Text);
                    cmd.Parameters.AddWithValue("@kullanici", form1.text);
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }
    }
}
