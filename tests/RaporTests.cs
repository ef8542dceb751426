/*
 * Checks the report views. Hazirla fills a fresh database with two card holders, extra cards, two
 * terminals and doors, card movements, and visitor and manual door records, then opens the report
 * page. Ac picks a report in comboBox10, sets the day and an optional hour range, clicks button6,
 * and returns the Form7 that displays the result. Assertions read the shown grid, its row count,
 * the count label label39 and single cells. Filters are ticked with Isaretle on one Form2 and must
 * be unticked again before the next report.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using w_panel_opr;
using Xunit;

namespace tests
{
    public class RaporTests : Ui
    {
        /// <summary>
        /// Builds one kart_hareket VALUES tuple. A card below 2000 gets the first holder's fixed
        /// columns with group 1, any other card the second holder's with group 2. The reader and
        /// terminal labels come from rd and term: H(1001, t, 1, 3, 3) gives 'Okuyucu 3' and 'T1'.
        /// The function appends ":00", so tarih is passed without seconds.
        /// </summary>
        static string H(long kart, string tarih, int term, int rd, int gir_cik)
        {
            string kisi = kart < 2000 ? "'Ali','Kaya','A1','Üretim',1" : "'Ayşe','Demir','B2','Muhasebe',2";
            return "(" + kart + ",'" + tarih + ":00'," + term + "," + rd + "," + kisi + ",'Okuyucu " + rd + "','T" + term + "',0," + gir_cik + ",0,0,0)";
        }

        /// <summary>
        /// Ali (card 100, extra cards 1001 and 1002, group 1, Üretim) and Ayşe (200, 2001, group
        /// 2, Muhasebe); doors 1 (terminal 1) and 2 (terminal 2); movements on 5 and 6 January.
        /// </summary>
        Form2 Hazirla()
        {
            Calistir("INSERT INTO kartlar(kartno,ad,soyad,tarih1,tarih2,kart_grup,hesap,giris_tarih,kapasite_kont,bolum,kod,kullanici) VALUES " +
                "(100,'Ali','Kaya','2026-01-01 00:00:00','2026-12-31 00:00:00',1,50,'2026-01-05 09:00:00',10,'Üretim','A1','admin')," +
                "(200,'Ayşe','Demir','2025-12-01 00:00:00','2026-06-30 00:00:00',2,0,'2025-12-01 00:00:00',0,'Muhasebe','B2','admin')");
            Calistir("INSERT INTO kart_ekler VALUES (1001,100,'Ali','Kaya','A1'),(1002,100,'Ali','Kaya','A1'),(2001,200,'Ayşe','Demir','B2')");
            Calistir("INSERT INTO terminal VALUES (1,'PANEL',1),(2,'DEPO',1)");
            Calistir("INSERT INTO kapi VALUES (1,1,1,1,2,'Ana kapı'),(2,2,1,2,2,'Depo kapısı')");
            // Card 1001 has four movements on the first day, one of them with rd 3. Card 2001
            // continues into the next day and ends late in the evening, which the midnight test
            // relies on.
            Calistir("INSERT INTO kart_hareket VALUES " + H(1001, "2026-01-05 08:00", 1, 1, 1) + "," + H(1001, "2026-01-05 10:00", 1, 3, 3) + "," +
                H(1001, "2026-01-05 12:00", 1, 2, 2) + "," + H(1001, "2026-01-05 13:00", 1, 1, 1) + "," + H(2001, "2026-01-05 09:00", 2, 1, 1) + "," +
                H(2001, "2026-01-05 17:30", 2, 2, 2) + "," + H(2001, "2026-01-06 05:30", 2, 1, 1) + "," + H(2001, "2026-01-06 12:00", 2, 2, 2) + "," +
                H(2001, "2026-01-06 22:30", 2, 1, 1));
            Calistir("INSERT INTO ziyaretci VALUES (5000,'Veli','Can','2026-01-05 10:00:00','2026-01-05 11:00:00','S1','ACME','555',2,'Ali Kaya','admin')");
            Calistir("INSERT INTO ziyaretci_hareket VALUES (5000,'2026-01-05 10:05:00',1,1,'Veli','Can','Giriş','PANEL')");
            Calistir("INSERT INTO kapi_ac VALUES ('2026-01-05 10:00:00',1,1,'Giriş','admin')");
            Calistir("INSERT INTO kapi_kilit VALUES ('2026-01-05 11:00:00',1,2,'Çıkış','admin')");
            Form2 form2 = Giris();
            Tikla(form2, "buttonrapor");
            return form2;
        }

        Form7 Ac(Form2 form2, string rapor, string saat1 = "", string saat2 = "", string gun = "2026-01-05")
        {
            // The button text turning into the report name plus " GÖRÜNTÜLE" confirms the
            // selection was handled before the click.
            Al<ComboBox>(form2, "comboBox10").SelectedItem = rapor;
            Assert.Equal(rapor + " GÖRÜNTÜLE", form2.button6.Text);
            // The range covers the whole given day, from 00:00 to 23:59. Empty saat1 and saat2
            // leave the hour range blank.
            form2.dateTimePicker3.Value = DateTime.Parse(gun + " 00:00", CultureInfo.InvariantCulture);
            form2.dateTimePicker4.Value = DateTime.Parse(gun + " 23:59", CultureInfo.InvariantCulture);
            form2.textBox10.Text = saat1;
            form2.textBox11.Text = saat2;
            Tikla(form2, "button6");
            Form7 form7 = (Form7)Application.OpenForms["Form7"];
            // The report form is looked up in OpenForms and must refer back to the form that
            // opened it.
            Assert.Same(form2, form7.form2);
            return form7;
        }

        static void Isaretle(DataGridView grid, object deger, bool secili = true)
        {
            // Compares as text, so int, long and string cells all match. Passing secili as false
            // unticks the matching rows.
            for (int i = 0; i < grid.RowCount; i++)
                if (Convert.ToString(grid[1, i].Value) == Convert.ToString(deger)) grid[0, i].Value = secili;
        }

        static string Hucre(Form7 form7, string grid, int kolon, int satir)
        {
            // Converting with Convert.ToString turns a null cell into an empty string.
            return Convert.ToString(Al<DataGridView>(form7, grid)[kolon, satir].Value);
        }

        /// <summary>
        /// Each row gives the report name, the grid expected to be visible, its row count, the
        /// count label text, one cell as column and row with its value, and an optional start hour.
        /// </summary>
        [Theory]
        [InlineData("PERSONEL KART LİSTESİ", "dataGridView14", 2, "Personel Kart Sayısı : 2", 0, 0, "Ali", "")]
        [InlineData("EK KART LİSTESİ", "dataGridView5", 3, "Ek Kart Sayısı : 3", 4, 2, "Ayşe Demir", "")]
        [InlineData("HAREKET RAPORU", "dataGridView15", 6, "Kayıt Sayısı : 6", 1, 0, "Ali Kaya", "")]
        [InlineData("SON GEÇİŞ RAPORU", "dataGridView15", 2, "Kayıt Sayısı : 2", 4, 0, "Okuyucu 1", "")]
        [InlineData("GİRİŞ KONTROL RAPORU", "dataGridView17", 3, "Kayıt Sayısı : 3", 5, 0, "04:00:00", "")]
        [InlineData("ÇIKIŞ KONTROL RAPORU", "dataGridView17", 2, "Kayıt Sayısı : 2", 5, 0, "01:00:00", "")]
        [InlineData("GÜNLÜK GİRİŞ-ÇIKIŞ RAPORU", "dataGridView19", 2, "Kayıt Sayısı : 2", 6, 1, "08:30:00", "")]
        [InlineData("TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ RAPORU", "dataGridView6", 2, "Kayıt Sayısı : 2", 4, 0, "04:00:00", "")]
        [InlineData("İÇERDEKİLER RAPORU", "dataGridView15", 1, "Kayıt Sayısı : 1", 2, 0, "1001", "")]
        [InlineData("İÇERDEKİLER RAPORU(grup)", "dataGridView22", 1, "Geçiş Sayısı : 1", 0, 0, "1", "")]
        [InlineData("İÇERDEKİLER RAPORU(bölüm)", "dataGridView20", 1, "Geçiş Sayısı : 1", 0, 0, "Üretim", "")]
        [InlineData("DIŞARDAKİLER RAPORU", "dataGridView15", 1, "Kayıt Sayısı : 1", 2, 0, "2001", "")]
        [InlineData("DIŞARDAKİLER RAPORU(grup)", "dataGridView22", 1, "Geçiş Sayısı : 1", 0, 0, "2", "")]
        [InlineData("DIŞARDAKİLER RAPORU(bölüm)", "dataGridView20", 1, "Geçiş Sayısı : 1", 0, 0, "Muhasebe", "")]
        [InlineData("SAAT ARALIĞI HAREKET RAPORU", "dataGridView15", 3, "Kayıt Sayısı : 3", 2, 2, "2001", "08:30")]
        [InlineData("PARA-KONTÖR-TARİH GİRİŞ RAPORU", "dataGridView23", 1, "Kayıt Sayısı : 1", 3, 0, "50", "")]
        [InlineData("KALAN TARİH RAPORU", "dataGridView7", 2, "Kayıt Sayısı : 2", 0, 0, "Ayşe Demir", "")]
        [InlineData("TOPLAM GEÇİŞ RAPORU (bölüme göre)", "dataGridView20", 2, "Geçiş Sayısı : 6", 1, 1, "4", "")]
        [InlineData("TOPLAM GEÇİŞ RAPORU (karta göre)", "dataGridView21", 2, "Geçiş Sayısı : 6", 2, 0, "4", "")]
        [InlineData("TOPLAM GEÇİŞ RAPORU (geçiş grubuna göre)", "dataGridView22", 2, "Geçiş Sayısı : 6", 1, 0, "4", "")]
        [InlineData("ZİYARETÇİ RAPORU", "dataGridView1", 1, "Ziyaretçi İşlemi : 1", 5, 0, "ACME", "")]
        [InlineData("MANUEL KAPI AÇMA RAPORU", "dataGridView2", 1, "Manuel Kapı Açma İşlemi : 1", 3, 0, "Giriş", "")]
        [InlineData("MANUEL KAPI KİLİTLEME RAPORU", "dataGridView2", 1, "Manuel Kapı Kilitleme İşlemi : 1", 3, 0, "Çıkış", "")]
        [InlineData("ZİYARETÇİ HAREKET RAPORU", "dataGridView3", 1, "Kayıt Sayısı : 1", 1, 0, "Veli", "")]
        [InlineData("KAPI GEÇİŞ RAPORU", "dataGridView4", 5, "Kayıt Sayısı : 5", 4, 0, "Ana kapı", "")]
        [InlineData("SAAT ARALIĞI GEÇİŞ RAPORU", "dataGridView4", 2, "Kayıt Sayısı : 2", 4, 0, "Depo kapısı", "08:30")]
        public void Rapor_Form2den_acilir_ve_dolar(string rapor, string grid, int satir, string sayi, int kolon, int sira, string hucre, string saat1)
        {
            // A start hour always comes with the end hour 12:30. For example, the hour-range
            // movement report over 08:30–12:30 expects three rows.
            Form7 form7 = Ac(Hazirla(), rapor, saat1, saat1 == "" ? "" : "12:30");
            Assert.True(Al<DataGridView>(form7, grid).Visible);
            Assert.Equal(satir, Al<DataGridView>(form7, grid).RowCount);
            Assert.Equal(sayi, Al<Label>(form7, "label39").Text);
            Assert.Equal(hucre, Hucre(form7, grid, kolon, sira));
        }

        [Fact]
        public void Kapi_terminal_grup_bolum_ve_kart_filtreleri()
        {
            Form2 form2 = Hazirla();
            // Each entry holds a filter grid, the value to tick in its column 1, and the expected
            // movement rows. Ticking terminal 1 in dataGridView9 keeps the four movements of card
            // 1001.
            foreach (object[] f in new[] { new object[] { form2.dataGridView8, 2, 2 }, new object[] { form2.dataGridView9, 1, 4 },
                new object[] { form2.dataGridView11, 2, 2 }, new object[] { form2.dataGridView12, "Üretim", 4 }, new object[] { form2.dataGridView10, 100, 4 } })
            {
                Isaretle((DataGridView)f[0], f[1]);
                Assert.Equal((int)f[2], Al<DataGridView>(Ac(form2, "HAREKET RAPORU"), "dataGridView15").RowCount);
                // Unticking restores the unfiltered state before the next entry.
                Isaretle((DataGridView)f[0], f[1], false);
            }
            Isaretle(form2.dataGridView9, 1);
            Assert.Equal("1001", Hucre(Ac(form2, "TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ RAPORU"), "dataGridView6", 1, 0));
            Isaretle(form2.dataGridView9, 1, false);
            Isaretle(form2.dataGridView10, 100);
            Assert.Equal(1, Al<DataGridView>(Ac(form2, "TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ RAPORU"), "dataGridView6").RowCount);
            // Ticking card 100 lists its two extra cards in dataGridView33, and the reports then
            // cover movements of those cards.
            Assert.Equal(2, form2.dataGridView33.RowCount);
            Assert.Equal("1002", Convert.ToString(form2.dataGridView33[2, 1].Value));
            Assert.Equal(3, Al<DataGridView>(Ac(form2, "KAPI GEÇİŞ RAPORU"), "dataGridView4").RowCount);
        }

        [Fact]
        public void Terminal_99_ve_ustu_ile_25ten_cok_kapi_suzulur()
        {
            // Terminal 120 and doors 3 through 27 go beyond the limits named in the test. Both
            // movements on terminal 120 belong to card 1002.
            Calistir("INSERT INTO terminal VALUES (120,'UZAK',1)");
            Calistir("INSERT INTO kart_hareket VALUES " + H(1002, "2026-01-05 14:00", 120, 1, 1) + "," + H(1002, "2026-01-05 15:00", 120, 2, 2));
            for (int kapi = 3; kapi <= 27; kapi++) Calistir("INSERT INTO kapi VALUES (" + kapi + ",9,1,9,2,'Kapı " + kapi + "')");
            Form2 form2 = Hazirla();
            Isaretle(form2.dataGridView9, 120);
            Assert.Equal("1002", Hucre(Ac(form2, "TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ RAPORU"), "dataGridView6", 1, 0));
            Assert.Equal("Geçiş Sayısı : 2", Al<Label>(Ac(form2, "TOPLAM GEÇİŞ RAPORU (karta göre)"), "label39").Text);
            Isaretle(form2.dataGridView9, 120, false);
            // Every door row is ticked at once, and the row and pass counts below are pinned for
            // that state.
            for (int i = 0; i < form2.dataGridView8.RowCount; i++) form2.dataGridView8[0, i].Value = true;
            Assert.Equal(2, Al<DataGridView>(Ac(form2, "TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ RAPORU"), "dataGridView6").RowCount);
            Assert.Equal("Geçiş Sayısı : 5", Al<Label>(Ac(form2, "TOPLAM GEÇİŞ RAPORU (karta göre)"), "label39").Text);
        }

        [Fact]
        public void Gece_yarisini_asan_saat_araligi()
        {
            Form2 form2 = Hazirla();
            // A start hour later than the end hour gives a range that spans midnight. On the
            // second day, 22:00–06:00 matches the 05:30 and 22:30 movements of card 2001, so two
            // rows are shown.
            Assert.Equal(2, Al<DataGridView>(Ac(form2, "SAAT ARALIĞI HAREKET RAPORU", "22:00", "06:00", "2026-01-06"), "dataGridView15").RowCount);
            Assert.Equal(2, Al<DataGridView>(Ac(form2, "SAAT ARALIĞI GEÇİŞ RAPORU", "22:00", "06:00", "2026-01-06"), "dataGridView4").RowCount);
            Assert.Equal("Geçiş Sayısı : 2", Al<Label>(Ac(form2, "TOPLAM GEÇİŞ RAPORU (geçiş grubuna göre)", "22:00", "06:00", "2026-01-06"), "label39").Text);
        }

        [Fact]
        public void Eslesmeyen_hareket_yildizla_gosterilir()
        {
            // Adds an extra entry movement for card 2001 and an early one for card 1002, so some
            // movements have no partner; their missing cells show as five asterisks.
            Calistir("INSERT INTO kart_hareket VALUES " + H(2001, "2026-01-05 10:00", 2, 1, 1) + "," + H(1002, "2026-01-05 07:00", 1, 1, 1));
            Form2 form2 = Hazirla();
            Form7 form7 = Ac(form2, "TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ RAPORU");
            Assert.Equal("*****", Hucre(form7, "dataGridView6", 4, 2));
            form7 = Ac(form2, "GÜNLÜK GİRİŞ-ÇIKIŞ RAPORU");
            Assert.Equal("1002", Hucre(form7, "dataGridView19", 1, 1));
            Assert.Equal("*****", Hucre(form7, "dataGridView19", 5, 1));
            Assert.Equal("*****", Hucre(form7, "dataGridView19", 6, 1));
        }

        [Fact]
        public void Bos_sonuc_tabloyu_bosaltir_ve_uyarir()
        {
            // A day with no movements empties the grid, sets the count label to zero and shows the
            // warning text.
            Form7 form7 = Ac(Hazirla(), "HAREKET RAPORU", "", "", "2025-01-01");
            TextBox mesaj = Al<TextBox>(form7, "rchmesaj");
            Assert.Equal(0, Al<DataGridView>(form7, "dataGridView15").RowCount);
            Assert.Equal("Kayıt Sayısı : 0", Al<Label>(form7, "label39").Text);
            Assert.Equal("Panel ID, Kartlar ve Tarih Aralığını kontrol ediniz", mesaj.Text);
            Assert.True(mesaj.Visible);
            // Shortening the timer interval lets Bekle observe the warning being hidden within its
            // wait.
            Al<Timer>(form7, "timer1").Interval = 10;
            Bekle(500);
            Assert.False(mesaj.Visible);
        }
    }
}
