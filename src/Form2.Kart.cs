/*
 * Runs the card screen of Form2. button27 opens the code entry of the card import and lists the
 * card groups found in grup_okuyucu and kartlar. kartlar_oku rebuilds the card grid, and five
 * buttons hand off to the card load and delete routines. sonuc_goster shows a result icon that
 * timer2_Tick hides on its next tick. Each database read opens and closes its own connection built
 * from conString.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Shows the code entry of the card import with a new six-digit challenge in label113;
        /// textBox138_KeyPress decides on the typed code. comboBox12 gets the card groups.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            // Random.Next excludes its upper bound, so the challenge is always 100000..999999, six
            // digits. A new Random is created on each click.
            label113.Text = new Random().Next(100000, 1000000).ToString();
            label112.Visible = true;
            label113.Visible = true;
            label114.Visible = true;
            // The entry starts empty for each new challenge.
            textBox138.Text = "";
            textBox138.Visible = true;
            // The list is cleared before refilling, so repeated clicks do not pile up duplicate
            // groups.
            comboBox12.Items.Clear();
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();
                // UNION drops duplicates, so a group present in both tables is listed once. The
                // NULL filter covers only the kartlar side, and a NULL from grup_okuyucu becomes
                // an empty item through DBNull's ToString.
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT kart_grup FROM grup_okuyucu UNION SELECT kart_grup FROM kartlar WHERE kart_grup IS NOT NULL", conn))
                {
                    SqlCeDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        comboBox12.Items.Add(reader[0].ToString());
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Fills the card list of panelkart from kartlar.
        /// </summary>
        void kartlar_oku()
        {
            // Cleared first, because buttonkartlar_Click calls this every time the screen opens
            // and the list is rebuilt in full.
            dataGridView3.Rows.Clear();
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT kartno,ad,soyad,kart_grup,tarih1,tarih2 FROM kartlar order by kartno", conn))
                {
                    SqlCeDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // Values go in positionally, so the grid's first six columns must follow
                        // the SELECT order.
                        dataGridView3.Rows.Add(reader[0], reader[1], reader[2], reader[3], reader[4], reader[5]);
                    }
                }
                conn.Close();
            }
        }

        private void button22_Click(object sender, EventArgs e)
        {
            kartoku_yukle();
        }

        private void button23_Click(object sender, EventArgs e)
        {
            kartoku_yukletoplu();
        }

        private void button24_Click(object sender, EventArgs e)
        {
            kartsil();
        }

        private void button25_Click(object sender, EventArgs e)
        {
            kartsil_ekler();
        }

        private void button26_Click(object sender, EventArgs e)
        {
            kartsilziyaretci();
        }

        /// <summary>
        /// The result icons of the card delete (pictureBox1) and of the visitor card delete
        /// (pictureBox7), hidden again by timer2, as olumlu11 shows pictureBox33.
        /// </summary>
        void sonuc_goster(PictureBox resim, Bitmap ikon)
        {
            resim.Image = ikon;
            resim.Visible = true;
            // Starting timer2 schedules the hide. Its tick hides both boxes at once, so a second
            // result shown before the tick disappears together with the first.
            timer2.Enabled = true;
        }

        void olumlu1()
        {
            sonuc_goster(pictureBox1, global::w_panel_opr.Properties.Resources.checked__1_);
        }

        void olumsuz1()
        {
            sonuc_goster(pictureBox1, global::w_panel_opr.Properties.Resources.cancel);
        }

        void olumlu7()
        {
            sonuc_goster(pictureBox7, global::w_panel_opr.Properties.Resources.checked__1_);
        }

        void olumsuz7()
        {
            sonuc_goster(pictureBox7, global::w_panel_opr.Properties.Resources.cancel);
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            pictureBox1.Visible = false;
            pictureBox7.Visible = false;
            // The timer stops itself, so it fires once per sonuc_goster call.
            timer2.Enabled = false;
        }
    }
}
