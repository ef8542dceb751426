/*
 * Tests the record download view of Form2 against Cihaz panels loaded with text records. Hazirla
 * fills the register, terminal, readers, card, extra-card and visitor tables, opens the view and
 * ticks the first panel. Indir then starts a download and waits until tusaktif drops from 1. The
 * checks cover the listed lines, the date pickers, the status list, the movement tables written by
 * button18, and refusals.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using w_panel_opr;
using Xunit;

namespace tests
{
    public class DataTests : Ui
    {
        Form2 Hazirla(int port, int panel_sayisi = 1)
        {
            // Every panel row uses the same address and port, so several ticked rows all reach the
            // one Cihaz.
            for (int i = 1; i <= panel_sayisi; i++) Calistir("INSERT INTO ipler VALUES (" + i + ",'127.0.0.1','Kartlı geçiş'," + port + ",'PANEL'," + 4 + ")");
            Calistir("INSERT INTO terminal VALUES (1,'Bina',1)");
            Calistir("INSERT INTO reader VALUES (1,1,'Giriş',1),(1,2,'Çıkış',2)");
            Calistir("INSERT INTO kartlar(kartno,ad,soyad,kart_grup,bolum) VALUES (5001,'Ayşe','Kaya',3,'Muhasebe')");
            // Card 1001 is tied to card 5001 with S-17, so records for 1001 are expected to be
            // saved with 5001's names, group and department.
            Calistir("INSERT INTO kart_ekler VALUES (1001,5001,'Ayşe','Kaya','S-17')");
            Calistir("INSERT INTO ziyaretci(kartno,ad,soyad,giris_tarih) VALUES (2002,'Can','Ak','2026-01-01 00:00:00')");
            Form2 form2 = Giris();
            Tikla(form2, "buttondataindir");
            // Ticks the checkbox column of the first panel row, the one that downloads act on.
            Al<DataGridView>(form2, "dataGridView1")[0, 0].Value = true;
            return form2;
        }

        void Indir(Form2 form2)
        {
            SagTikla(form2, "pictureBox12");
            // Waits at most 20 seconds for tusaktif to leave 1, so a download that hangs cannot
            // stall the test.
            DateTime son = DateTime.Now.AddSeconds(20);
            while (Al<int>(form2, "tusaktif") == 1 && DateTime.Now < son) Bekle(20);
        }

        static string Kayitlar()
        {
            StringBuilder s = new StringBuilder();
            // Twenty card-1001 records on reader 1 run from 08:10:05 to 08:29:05. The next loop
            // adds twenty visitor-2002 records on reader 2 from 17:10:30 to 17:29:30, 41 lines in
            // all with the last one.
            for (int i = 0; i < 20; i++) s.AppendLine("R 12-11-26 08:" + (10 + i) + ":05 1001 1 1 0 300 12");
            for (int i = 0; i < 20; i++) s.AppendLine("R 12-14-26 17:" + (10 + i) + ":30 2002 1 2");
            // Card 3003 is in neither the card table nor the visitor table.
            s.AppendLine("R 12-14-26 18:00:00 3003 1 1");
            return s.ToString();
        }

        [Fact]
        public void Birden_cok_paketli_indirme_listeleri_ve_tarihleri_doldurur()
        {
            using (Cihaz panel = new Cihaz(Kayitlar()))
            {
                Form2 form2 = Hazirla(panel.Port);
                Al<RadioButton>(form2, "radioButton13").Checked = true;
                Indir(form2);
                ListBox liste = Al<ListBox>(form2, "listBox5");
                Assert.Equal(41, liste.Items.Count);
                Assert.Equal("41", Al<TextBox>(form2, "textBox31").Text);
                // The first date field is the month: 12-11-26 shows as 12-11-2026 and sets the
                // start picker to 11 December 2026. The 300 of the record is expected as 30.
                Assert.Equal("12-11-2026  08:10:05  0000001001  01  01     12       30", liste.Items[0].ToString());
                Assert.Equal("12-14-2026  17:29:30  0000002002  02  01      0        0", liste.Items[39].ToString());
                Assert.EndsWith("  0", Al<ListBox>(form2, "listBox12").Items[0].ToString());
                // The pickers are expected to span the first record's day from midnight to the
                // last record's day at 23:59:59.
                Assert.Equal(new DateTime(2026, 12, 11), Al<DateTimePicker>(form2, "dateTimePicker15").Value);
                Assert.Equal(new DateTime(2026, 12, 14, 23, 59, 59), Al<DateTimePicker>(form2, "dateTimePicker16").Value);
                Assert.Equal("Kayıtlar indirildi", Al<ListBox>(form2, "listBox6").Items[0]);

                Al<RadioButton>(form2, "radioButton13").Checked = false;
                Indir(form2);
                // With radioButton13 off, the time is listed without seconds.
                Assert.Equal("12-11-2026  08:10  0000001001  01  01     12       30", liste.Items[0].ToString());
            }
        }

        [Fact]
        public void Kaydet_tarih_araligindaki_personel_ve_ziyaretci_hareketlerini_yazar_tekrari_atlar()
        {
            using (Cihaz panel = new Cihaz(Kayitlar()))
            {
                Form2 form2 = Hazirla(panel.Port);
                Indir(form2);
                // Moving the start to 08:15:00 drops the first five card records (08:10 to 08:14),
                // which leaves 15.
                Al<DateTimePicker>(form2, "dateTimePicker15").Value = new DateTime(2026, 12, 11, 8, 15, 0);
                Tikla(form2, "button18");
                Assert.Equal(15L, Convert.ToInt64(Sorgu("SELECT count(*) FROM kart_hareket")));
                // para 300 from the record is stored as 30.0 and kontor as 12.
                Assert.Equal("Ayşe Kaya S-17 Muhasebe 3 Giriş Bina 1 30.0 12", Sorgu("SELECT ad||' '||soyad||' '||sicil||' '||bolum||' '||kart_grup||' '||reader_tanim||' '||term_tanim||' '||gir_cik||' '||para||' '||kontor FROM kart_hareket WHERE tarih='2026-12-11 08:15:05'"));
                Assert.Equal(20L, Convert.ToInt64(Sorgu("SELECT count(*) FROM ziyaretci_hareket WHERE ad='Can' AND reader_tanim='Çıkış' AND tarih>='2026-12-14 17:10:30'")));
                // kurtar.txt is read as UTF-16 (Encoding.Unicode).
                Assert.Equal(36, File.ReadAllLines("kurtar.txt", Encoding.Unicode).Length);
                // Saving the same download again is expected to add no rows to either table.
                Tikla(form2, "button18");
                Assert.Equal(15L, Convert.ToInt64(Sorgu("SELECT count(*) FROM kart_hareket")));
                Assert.Equal(20L, Convert.ToInt64(Sorgu("SELECT count(*) FROM ziyaretci_hareket")));
            }
        }

        [Fact]
        public void Bozuk_toplamli_paket_aktarim_hatasi_verir()
        {
            TcpListener dinleyici = new TcpListener(IPAddress.Loopback, Cihaz.Bos(21000));
            dinleyici.Start();
            // A one-shot listener on a free port from 21000 up replaces Cihaz, so the reply bytes
            // can be set by hand.
            Thread panel = new Thread(() =>
            {
                using (TcpClient istemci = dinleyici.AcceptTcpClient())
                {
                    istemci.GetStream().Read(new byte[9], 0, 9);
                    // The reply is 516 bytes filled with spaces, with byte 0, one 16-byte record
                    // at offsets 1 to 16, and bytes 17 to 19 set.
                    byte[] cevap = Encoding.ASCII.GetBytes(new string(' ', 516));
                    byte[] kayit = { 12, 14, 26, 8, 0, 0, 0, 0, 3, 233, 1, 1, 255, 255, 255, 255 };
                    cevap[0] = 0x32;
                    Array.Copy(kayit, 0, cevap, 1, 16);
                    cevap[17] = 64;
                    cevap[18] = 0;
                    cevap[19] = 16;
                    istemci.GetStream().Write(cevap, 0, 516);
                }
            });
            panel.Start();
            Form2 form2 = Hazirla(((IPEndPoint)dinleyici.LocalEndpoint).Port);
            Indir(form2);
            // Join makes sure the thread has accepted, read and written before the listener stops.
            panel.Join();
            dinleyici.Stop();
            Assert.Equal("Aktarım hatası", Al<ListBox>(form2, "listBox6").Items[0]);
            // The form is expected to reject the whole reply and list nothing.
            Assert.Empty(Al<ListBox>(form2, "listBox5").Items);
        }

        [Fact]
        public void Panel_kayitlari_silinir_secim_yoksa_veya_ikiyse_reddedilir()
        {
            using (Cihaz panel = new Cihaz(Kayitlar()))
            {
                Form2 form2 = Hazirla(panel.Port, 2);
                DataGridView grid = Al<DataGridView>(form2, "dataGridView1");
                grid[0, 1].Value = true;
                // Two ticked panels make the right-click refused, and the refusal becomes the
                // first message.
                SagTikla(form2, "btndatalarikaydet");
                Assert.Equal("Yalnızca bir panel seçiniz", Mesajlar[0]);
                grid[0, 0].Value = false;
                grid[0, 1].Value = false;
                SagTikla(form2, "pictureBox12");
                Assert.Equal("Panel seçilmedi", Mesajlar[1]);
                grid[0, 0].Value = true;
                // With one panel ticked, the right-click deletes the panel's records, so the next
                // download is expected to find none.
                SagTikla(form2, "btndatalarikaydet");
                Assert.Equal("Paneldeki kayıtlar silindi", Al<ListBox>(form2, "listBox6").Items[0]);
                Indir(form2);
                Assert.Equal("Panelde kayıt yok", Al<ListBox>(form2, "listBox6").Items[0]);
            }
        }
    }
}
