using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Choosing a panel: its address into textBox40, "id name" into label75 and "n name" into
        /// each door label, the name of reader n of that panel; the door states are then polled.
        /// </summary>
        private void dataGridView28_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || Convert.ToString(dataGridView28[1, e.RowIndex].Value) == "") return;
            Label[] kapilar = { label34, label35, label36, label37, label115, label116, label117, label118 };
            string[] adlar = new string[8];
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT r_id,tanim FROM reader where r_termid=@r_termid", conn))
                {
                    cmd.Parameters.AddWithValue("@r_termid", dataGridView28[0, e.RowIndex].Value);
                    SqlCeDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        int r_id = Convert.ToInt32(reader[0]);
                        if (r_id >= 1 && r_id <= 8) adlar[r_id - 1] = reader[1].ToString();
                    }
                }
                conn.Close();
            }
            for (int i = 0; i < 8; i++)
            {
                kapilar[i].Text = (i + 1) + " " + adlar[i];
            }
            textBox40.Text = Convert.ToString(dataGridView28[1, e.RowIndex].Value);
            label75.Text = dataGridView28[0, e.RowIndex].Value + " " + dataGridView28[3, e.RowIndex].Value;
            timer11.Enabled = true;
        }

        /// <summary>
        /// Switches the second row of door buttons between opening (54-57) and locking (50-53).
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            foreach (Button b in new Button[] { button50, button51, button52, button53, button54, button55, button56, button57 })
            {
                b.Visible = false;
            }
            linkLabel1.BackColor = linkLabel1.BackColor == System.Drawing.SystemColors.ActiveBorder ? System.Drawing.SystemColors.Control : System.Drawing.SystemColors.ActiveBorder;
            label75_TextChanged(sender, e);
        }

        /// <summary>
        /// Polls the door states of the chosen panel; every door command pauses it.
        /// </summary>
        private void timer11_Tick(object sender, EventArgs e)
        {
            timer11.Enabled = false;
            acik_oku();
            timer11.Enabled = true;
        }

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
