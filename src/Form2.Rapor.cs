/*
 * Fills the report screen. Opening it adds the report names once and reloads five filter grids,
 * each with a tick column followed by database values. Picking a report sets button6's caption,
 * and button6 opens Form7 with this form attached.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// The report captions that Form7_Load compares with, without the " GÖRÜNTÜLE" it adds.
        /// </summary>
        static readonly string[] raporlar = {
            "PERSONEL KART LİSTESİ", "EK KART LİSTESİ", "HAREKET RAPORU", "SON GEÇİŞ RAPORU",
            "GİRİŞ KONTROL RAPORU", "ÇIKIŞ KONTROL RAPORU", "GÜNLÜK GİRİŞ-ÇIKIŞ RAPORU", "TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ RAPORU",
            "İÇERDEKİLER RAPORU", "İÇERDEKİLER RAPORU(grup)", "İÇERDEKİLER RAPORU(bölüm)",
            "DIŞARDAKİLER RAPORU", "DIŞARDAKİLER RAPORU(grup)", "DIŞARDAKİLER RAPORU(bölüm)",
            "SAAT ARALIĞI HAREKET RAPORU", "PARA-KONTÖR-TARİH GİRİŞ RAPORU", "KALAN TARİH RAPORU",
            "TOPLAM GEÇİŞ RAPORU (bölüme göre)", "TOPLAM GEÇİŞ RAPORU (karta göre)", "TOPLAM GEÇİŞ RAPORU (geçiş grubuna göre)",
            "ZİYARETÇİ RAPORU", "MANUEL KAPI AÇMA RAPORU", "MANUEL KAPI KİLİTLEME RAPORU", "ZİYARETÇİ HAREKET RAPORU",
            "KAPI GEÇİŞ RAPORU", "SAAT ARALIĞI GEÇİŞ RAPORU" };

        /// <summary>
        /// Fills the report list once and the filter grids (doors, terminals, cards, card groups,
        /// departments) from the database, all unticked.
        /// </summary>
        void rapor_filtre_oku()
        {
            // Names are added only while the list is empty, so repeated visits do not duplicate
            // them. The grids below are rebuilt every time.
            if (comboBox10.Items.Count == 0) comboBox10.Items.AddRange(raporlar);
            filtre_doldur(dataGridView8, "SELECT kapi,tanim FROM kapi order by kapi");
            filtre_doldur(dataGridView9, "SELECT term_id,tanim FROM terminal order by term_id");
            filtre_doldur(dataGridView10, "SELECT kartno,ad,soyad FROM kartlar order by kartno");
            // DISTINCT lists each group once. NULL groups are excluded.
            filtre_doldur(dataGridView11, "SELECT distinct kart_grup FROM kartlar where kart_grup is not null order by kart_grup");
            // A NULL bolum also drops out, because NULL <> '' is never true in SQL.
            filtre_doldur(dataGridView12, "SELECT distinct bolum FROM kartlar where bolum <> '' order by bolum");
        }

        void filtre_doldur(DataGridView grid, string sql)
        {
            // Clearing first means every row that follows starts unticked.
            grid.Rows.Clear();
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();
                using (SqlCeCommand cmd = new SqlCeCommand(sql, conn))
                {
                    SqlCeDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        int j = grid.Rows.Add();
                        grid[0, j].Value = false;
                        // Grid column i takes reader field i-1, so the columns after the tick must
                        // match the SELECT list. For example, dataGridView10 needs four columns
                        // for the tick, kartno, ad and soyad. A grid with more columns than fields
                        // makes the reader throw.
                        for (int i = 1; i < grid.ColumnCount; i++) grid[i, j].Value = reader[i - 1];
                    }
                }
                conn.Close();
            }
        }

        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no item selected, the caption is just " GÖRÜNTÜLE".
            button6.Text = comboBox10.SelectedItem + " GÖRÜNTÜLE";
        }

        /// <summary>
        /// Opens the chosen report in Form7, in place of one already open.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // Nothing happens until a report is chosen.
            if (comboBox10.SelectedIndex < 0) return;
            // OpenForms is looked up by form name. Closing the match first keeps a single report
            // window.
            Form acik = Application.OpenForms["Form7"];
            if (acik != null) acik.Close();
            Form7 form7 = new Form7();
            // form2 is set before Show, because Load runs during Show and needs this reference.
            form7.form2 = this;
            form7.Show();
        }
    }
}
