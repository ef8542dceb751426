using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// The report readers that Form7_Load calls. Each reads its rows with the filters ticked on
    /// form2 that its table carries, fills its grid row by row and shows the count in label39.
    /// </summary>
    public partial class Form7 : Form
    {
        private string lang238, lang239, lang240, lang241, lang242, lang243, lang244, lang245, lang246;
        private string lang248, lang249, lang250, lang251, lang252, lang253, lang256, lang257, lang258, lang259;
        private string lang260, lang261, lang262, lang263, lang264, lang265, lang266, lang267, lang268, lang269, lang270, lang271;

        /// <summary>
        /// The filter columns of a table, in the order card, card group, department, terminal,
        /// reader (null where the table has none). A card column holding "{0}" takes the ticked
        /// main cards in its own expression.
        /// </summary>
        static readonly string[] HAREKET = { "kartno in (select kartno from kart_ekler where ana_kartno in ({0}))", "kart_grup", "bolum", "term_id", "reader_id" };
        static readonly string[] KART = { "kartno", "kart_grup", "bolum", null, null };
        static readonly string[] EK_KART = { "e.ana_kartno", "k.kart_grup", "k.bolum", null, null };
        static readonly string[] ANA_KART = { "ana_kartno", null, null, null, null };
        static readonly string[] KAPI_ISLEM = { null, null, null, "panel_id", "okuyucu_id" };
        static readonly string[] OKUYUCU = { null, null, null, "term_id", "reader_id" };
        static readonly string[] FILTRESIZ = { null, null, null, null, null };
        const string HAREKET_SQL = "SELECT tarih,ad,soyad,kartno,sicil,reader_tanim,term_tanim,gir_cik,kart_grup,bolum FROM kart_hareket where kartno > 0 and tarih >= @tarih1 and tarih <= @tarih2{0} order by kartno,tarih";

        public Form7()
        {
            InitializeComponent();
            enGB = new CultureInfo("en-GB");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            tools += 1;
            if (tools > 5)
            {
                rchmesaj.Text = "";
                rchmesaj.Visible = false;
                timer1.Enabled = false;
            }
        }

        private void button26_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs sql with the picked dates (@tarih1, @tarih2) and, in place of {0}, the where-part
        /// of the ticked filters on the given columns and, with saat, the daily window of
        /// textBox10-11 (split in two at midnight as hareket_icmal_kartoku does). Returns the
        /// first n fields of each row.
        /// </summary>
        List<object[]> oku(string sql, int n, string[] kolon, bool saat)
        {
            Dictionary<string, object> p = new Dictionary<string, object>();
            string kapi = kolon[4] == null ? null : "exists (select kapi from kapi where kapi in ({0}) and ((giris_id = " + kolon[3] + " and giris_rd = " + kolon[4] + ") or (cikis_id = " + kolon[3] + " and cikis_rd = " + kolon[4] + ")))";
            string where = liste(p, form2.dataGridView10, kolon[0], "@k") + liste(p, form2.dataGridView11, kolon[1], "@g") + liste(p, form2.dataGridView12, kolon[2], "@b")
                + liste(p, form2.dataGridView9, kolon[3], "@t") + liste(p, form2.dataGridView8, kapi, "@d");
            if (saat)
            {
                string sa1 = form2.textBox10.Text == "" ? "00:00" : form2.textBox10.Text;
                string sa4 = form2.textBox11.Text == "" ? "23:59" : form2.textBox11.Text;
                bool gece = Convert.ToDateTime(sa4, enGB) < Convert.ToDateTime(sa1, enGB);
                p["@sa1"] = sa1;
                p["@sa2"] = gece ? "23:59" : sa4;
                p["@sa3"] = gece ? "00:00" : sa1;
                p["@sa4"] = sa4;
                where += " and ((CONVERT(NVARCHAR(5),tarih,108) >= @sa1 and CONVERT(NVARCHAR(5),tarih,108) <= @sa2) or (CONVERT(NVARCHAR(5),tarih,108) >= @sa3 and CONVERT(NVARCHAR(5),tarih,108) <= @sa4))";
            }
            List<object[]> satirlar = new List<object[]>();
            using (SqlCeConnection con = new SqlCeConnection(conString))
            {
                con.Open();
                using (SqlCeCommand cmd = new SqlCeCommand(string.Format(sql, where), con))
                {
                    cmd.Parameters.AddWithValue("@tarih1", form2.dateTimePicker3.Value);
                    cmd.Parameters.AddWithValue("@tarih2", form2.dateTimePicker4.Value);
                    foreach (KeyValuePair<string, object> d in p) cmd.Parameters.AddWithValue(d.Key, d.Value);
                    SqlCeDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        object[] r = new object[n];
                        for (int i = 0; i < n; i++) r[i] = reader[i];
                        satirlar.Add(r);
                    }
                }
                con.Close();
            }
            return satirlar;
        }

        /// <summary>
        /// " and kolon in (@ad0,@ad1,...)" for the ticked rows of a filter grid (value in column
        /// 1), their values put in p; empty when none is ticked or the table has no such column.
        /// </summary>
        static string liste(Dictionary<string, object> p, DataGridView grid, string kolon, string ad)
        {
            string s = "";
            for (int i = 0; kolon != null && i < grid.RowCount; i++)
            {
                if (Convert.ToBoolean(grid[0, i].Value) && grid[1, i].Value != null)
                {
                    s += (s == "" ? "" : ",") + ad + i;
                    p[ad + i] = grid[1, i].Value;
                }
            }
            if (s == "") return "";
            return " and " + string.Format(kolon.Contains("{0}") ? kolon : kolon + " in ({0})", s);
        }

        void listele(DataGridView grid, string baslik, List<object[]> satirlar)
        {
            foreach (object[] r in satirlar) grid.Rows.Add(r);
            sonuc(grid, baslik, satirlar.Count);
        }

        void sonuc(DataGridView grid, string baslik, int sayi)
        {
            label39.Text = baslik + " : " + sayi;
            if (sayi == 0)
            {
                grid.Rows.Clear();
                rchmesaj.Text = lang255;
                timer1.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }
        }

        static int yon(object[] r)
        {
            return Convert.ToInt32(r[7]);
        }

        static string sure(object giris, object cikis)
        {
            if (giris == null || cikis == null || (DateTime)cikis < (DateTime)giris) return "*****";
            return ((DateTime)cikis - (DateTime)giris).ToString();
        }

        /// <summary>The movements (HAREKET_SQL fields), by card and time.</summary>
        List<object[]> hareketler(bool saat)
        {
            return oku(HAREKET_SQL, 10, HAREKET, saat);
        }

        List<object[]> giris_cikislar()
        {
            return hareketler(false).FindAll(r => yon(r) == 1 || yon(r) == 2);
        }

        /// <summary>
        /// Each card's last movement; with gir_cik 1 or 2, the cards whose last entry or exit is
        /// of that kind.
        /// </summary>
        List<object[]> son_hareket(int gir_cik)
        {
            List<object[]> son = new List<object[]>();
            foreach (object[] r in gir_cik == 0 ? hareketler(false) : giris_cikislar())
            {
                if (son.Count > 0 && Equals(son[son.Count - 1][3], r[3])) son[son.Count - 1] = r;
                else son.Add(r);
            }
            return gir_cik == 0 ? son : son.FindAll(r => yon(r) == gir_cik);
        }

        void hareket_listele(List<object[]> satirlar)
        {
            listele(dataGridView15, lang265, satirlar.ConvertAll(r => new object[] { r[0], r[1] + " " + r[2], r[3], r[4], r[5], r[6] }));
        }

        /// <summary>The rows counted by one field (8 card group, 9 department), the total in label39.</summary>
        void say(DataGridView grid, List<object[]> satirlar, int alan)
        {
            SortedDictionary<string, int> sayilar = new SortedDictionary<string, int>();
            foreach (object[] r in satirlar)
            {
                string k = Convert.ToString(r[alan]);
                sayilar[k] = (sayilar.ContainsKey(k) ? sayilar[k] : 0) + 1;
            }
            foreach (KeyValuePair<string, int> s in sayilar) grid.Rows.Add(s.Key, s.Value);
            sonuc(grid, lang254, satirlar.Count);
        }

        /// <summary>
        /// Each movement of kind ilk (1 entry, 2 exit) with the card's next movement when it is of
        /// the other kind, and the time between; "*****" where there is none.
        /// </summary>
        void kontrol(int ilk)
        {
            List<object[]> satirlar = giris_cikislar();
            List<object[]> rapor = new List<object[]>();
            for (int i = 0; i < satirlar.Count; i++)
            {
                object[] r = satirlar[i];
                if (yon(r) != ilk) continue;
                object sonraki = i + 1 < satirlar.Count && Equals(satirlar[i + 1][3], r[3]) && yon(satirlar[i + 1]) != ilk ? satirlar[i + 1][0] : null;
                rapor.Add(new object[] { r[1] + " " + r[2], r[3], r[4], r[0], sonraki ?? "*****", sure(r[0], sonraki) });
            }
            listele(dataGridView17, lang265, rapor);
        }

        void kontrol_oku()
        {
            kontrol(1);
        }

        void kontrol_oku_cikis()
        {
            kontrol(2);
        }

        /// <summary>Per card and day: the first entry, the last exit and the time between.</summary>
        void kontgun_oku()
        {
            List<object[]> satirlar = giris_cikislar();
            List<object[]> rapor = new List<object[]>();
            for (int i = 0; i < satirlar.Count;)
            {
                object[] r = satirlar[i];
                object giris = null, cikis = null;
                for (; i < satirlar.Count && Equals(satirlar[i][3], r[3]) && ((DateTime)satirlar[i][0]).Date == ((DateTime)r[0]).Date; i++)
                {
                    if (yon(satirlar[i]) == 1 && giris == null) giris = satirlar[i][0];
                    if (yon(satirlar[i]) == 2) cikis = satirlar[i][0];
                }
                rapor.Add(new object[] { r[1] + " " + r[2], r[3], r[9], r[4], giris ?? "*****", cikis ?? "*****", sure(giris, cikis) });
            }
            listele(dataGridView19, lang265, rapor);
        }

        void kartrapor_oku()
        {
            listele(dataGridView14, lang259, oku("SELECT ad,soyad,kartno,kod,bolum,kart_grup FROM kartlar where kartno > 0{0} order by kartno", 6, KART, false));
        }

        void ekkartrapor_oku()
        {
            listele(dataGridView5, lang260, oku("SELECT e.kartno,e.ad,e.soyad,e.kod,e.ana_kartno,k.ad,k.soyad,k.bolum,k.kart_grup FROM kart_ekler e left join kartlar k on k.kartno = e.ana_kartno where e.kartno > 0{0} order by e.kartno", 9, EK_KART, false)
                .ConvertAll(r => new object[] { r[0], r[1] + " " + r[2], r[3], r[4], r[5] + " " + r[6], r[7], r[8] }));
        }

        void hareket_oku()
        {
            hareket_listele(hareketler(false));
        }

        void saat_oku()
        {
            hareket_listele(hareketler(true));
        }

        void songecis_oku()
        {
            hareket_listele(son_hareket(0));
        }

        void icerdekiler_oku()
        {
            hareket_listele(son_hareket(1));
        }

        void disardakiler_oku()
        {
            hareket_listele(son_hareket(2));
        }

        void icerdekiler_grup_oku()
        {
            say(dataGridView22, son_hareket(1), 8);
        }

        void disardakiler_grup_oku()
        {
            say(dataGridView22, son_hareket(2), 8);
        }

        void hareket_icmal_oku()
        {
            say(dataGridView22, hareketler(true), 8);
        }

        void icerdekiler_bolum_oku()
        {
            say(dataGridView20, son_hareket(1), 9);
        }

        void disardakiler_bolum_oku()
        {
            say(dataGridView20, son_hareket(2), 9);
        }

        void hareket_icmal_bolumoku()
        {
            say(dataGridView20, hareketler(true), 9);
        }

        void tarih_kontor_oku()
        {
            listele(dataGridView23, lang265, oku("SELECT giris_tarih,kartno,ad,soyad,hesap,kapasite_kont,tarih1,tarih2,kullanici FROM kartlar where giris_tarih >= @tarih1 and giris_tarih <= @tarih2{0} order by giris_tarih", 9, KART, false)
                .ConvertAll(r => new object[] { r[0], r[1], r[2] + " " + r[3], r[4], r[5], r[6], r[7], r[8] }));
        }

        /// <summary>Cards with an end date and the days from today to it.</summary>
        void kalan_gun_oku()
        {
            listele(dataGridView7, lang265, oku("SELECT ad,soyad,kartno,tarih1,tarih2 FROM kartlar where tarih2 is not null{0} order by tarih2", 5, KART, false)
                .ConvertAll(r => new object[] { r[0] + " " + r[1], r[2], r[3], r[4], (((DateTime)r[4]).Date - DateTime.Today).Days }));
        }

        void ziyaretci_oku()
        {
            listele(dataGridView1, lang258, oku("SELECT giris_tarih,cikis_tarih,ad,soyad,sicil,firma,telefon,kisi_sayisi,personel,kullanici FROM ziyaretci where giris_tarih >= @tarih1 and giris_tarih <= @tarih2{0} order by giris_tarih", 10, FILTRESIZ, false));
        }

        void ziyaretci_hareket_oku()
        {
            listele(dataGridView3, lang265, oku("SELECT tarih,ad,soyad,kartno,reader_tanim FROM ziyaretci_hareket where tarih >= @tarih1 and tarih <= @tarih2{0} order by tarih", 5, OKUYUCU, false));
        }

        void kapi_ac()
        {
            listele(dataGridView2, lang256, oku("SELECT tarih,panel_id,okuyucu_id,okuyucu_adi,kullanici FROM kapi_ac where tarih >= @tarih1 and tarih <= @tarih2{0} order by tarih", 5, KAPI_ISLEM, false));
        }

        void kapi_kilit()
        {
            listele(dataGridView2, lang257, oku("SELECT tarih,panel_id,okuyucu_id,okuyucu_adi,kullanici FROM kapi_kilit where tarih >= @tarih1 and tarih <= @tarih2{0} order by tarih", 5, KAPI_ISLEM, false));
        }

        /// <summary>
        /// The movements at the doors of kapi, each matched by the door's entry or exit terminal
        /// and reader.
        /// </summary>
        void kapi_gecis(bool saat)
        {
            listele(dataGridView4, lang265, oku("SELECT h.tarih,h.ad,h.soyad,h.kartno,d.tanim,h.reader_tanim FROM kart_hareket h, kapi d where h.tarih >= @tarih1 and h.tarih <= @tarih2 and ((h.term_id = d.giris_id and h.reader_id = d.giris_rd) or (h.term_id = d.cikis_id and h.reader_id = d.cikis_rd)){0} order by h.tarih", 6, HAREKET, saat));
        }

        void kapi_hareket_oku()
        {
            kapi_gecis(false);
        }

        void kapi_saat_oku()
        {
            kapi_gecis(true);
        }

        /// <summary>
        /// Puts into form2.dataGridView33 the extra cards of the cards ticked in
        /// form2.dataGridView10, ticked: main card in column 1, card in column 2.
        /// </summary>
        void kart_ek_oku()
        {
            form2.dataGridView33.Rows.Clear();
            foreach (object[] r in oku("SELECT ana_kartno,kartno FROM kart_ekler where kartno > 0{0} order by kartno", 2, ANA_KART, false))
                form2.dataGridView33.Rows.Add(true, r[0], r[1]);
        }
    }
}
