/*
 * Exercises the card screens of Form2 through the Ui helpers. Each test logs in with Giris, opens
 * the card panel with buttonkartlar, fills controls it reaches by reflection and clicks. It then
 * checks control values, database rows and the message-box texts collected in Mesajlar. Tests that
 * talk to a panel start a Cihaz first and write its port into an ipler row before Giris, so the
 * Form2 they get is created after that row exists.
 */
using System.Windows.Forms;
using w_panel_opr;
using Xunit;

namespace tests
{
    public class KartTests : Ui
    {
        /// <summary>
        /// Writes one ipler row for the loopback address with the given port, then logs in. The row
        /// is written before Giris so that the returned form is built with the panel already
        /// registered.
        /// </summary>
        Form2 Hazirla(int port)
        {
            Calistir("INSERT INTO ipler VALUES (1,'127.0.0.1','Kartlı geçiş'," + port + ",'PANEL',4)");
            return Giris();
        }

        [Fact]
        public void Yanlis_aktarma_kodu_reddedilir()
        {
            Form2 form2 = Giris();
            Tikla(form2, "buttonkartlar");
            Tikla(form2, "button27");
            // Before any input is checked, the label already shows a code of exactly six
            // characters.
            Assert.Equal(6, Al<Label>(form2, "label113").Text.Length);
            Al<TextBox>(form2, "textBox138").Text = "1";
            // Invokes the private KeyPress handler by reflection with a carriage return, which
            // simulates pressing Enter. A wrong code yields exactly one message and leaves the
            // import button button49 hidden.
            Yanitla(() => Cagir(form2, "textBox138_KeyPress", null, new KeyPressEventArgs('\r')));
            Assert.Equal(new[] { "Kod hatalı" }, Mesajlar.ToArray());
            Assert.False(Al<Button>(form2, "button49").Visible);
        }

        [Fact]
        public void Aktarma_kartlari_ekler_hatali_satirlari_bildirir_listeyi_yeniler()
        {
            // Card 7 exists beforehand so that a grid row with the same number runs into the
            // duplicate check.
            Calistir("INSERT INTO kartlar(kartno,ad,soyad,kart_grup) VALUES (7,'Eski','Kart',2)");
            Form2 form2 = Giris();
            Tikla(form2, "buttonkartlar");
            Tikla(form2, "button27");
            // The test starts behind the code check: the import controls are shown directly.
            ComboBox grup = Al<ComboBox>(form2, "comboBox12");
            grup.Visible = true;
            Al<DataGridView>(form2, "dataGridView31").Visible = true;
            Al<Button>(form2, "button49").Visible = true;
            // The first click comes with no group selected and produces Mesajlar[0]. The combo's
            // single item is "2", the same group as the existing card.
            Tikla(form2, "button49");
            Assert.Equal("Kart grubu seçilmedi", Mesajlar[0]);
            Assert.Equal("2", grup.Items[0]);
            grup.SelectedIndex = 0;
            DataGridView grid = Al<DataGridView>(form2, "dataGridView31");
            // This seven-cell row supplies number, name, surname, group and an entry time, and is
            // the only row expected to reach kartlar.
            grid.Rows.Add("1234", "Ali", "Veli", "2", new System.DateTime(2026, 1, 1), null, "1");
            // Each following row breaks one rule: a zero number, a number above the limit, the
            // duplicate card 7, digits mixed with a letter, and a non-numeric group cell.
            grid.Rows.Add("0", "Sıfır");
            grid.Rows.Add("4294967295", "Büyük");
            grid.Rows.Add("7", "Aynı");
            grid.Rows.Add("12a", "Harf");
            grid.Rows.Add("1235", "Grup", "Harf", "x");
            Tikla(form2, "button49");
            // Index 0 holds the earlier no-group message, hence GetRange from 1. The next six
            // messages follow the grid order. A number containing a letter gets the same message
            // as zero.
            Assert.Equal(new[] { "Kart numarası 0 olamaz", "Kart numarası 4294967294'ten büyük olamaz", "Kart zaten kayıtlı: 7", "Kart numarası 0 olamaz", "Kart grubu seçilmedi", "Kart numarası 0 olamaz" }, Mesajlar.GetRange(1, 6).ToArray());
            // The accepted row is stored with its own group cell and the entry time from its fifth
            // cell, in the text form shown.
            Assert.Equal("Ali Veli 2 2026-01-01 00:00:00", Sorgu("SELECT ad||' '||soyad||' '||kart_grup||' '||giris_tarih FROM kartlar WHERE kartno=1234"));
            DataGridView liste = Al<DataGridView>(form2, "dataGridView3");
            // After the import the card list is reloaded and shows the existing card 7 first and
            // the new card 1234 second.
            Assert.Equal(new object[] { 7, 1234 }, new[] { liste[0, 0].Value, liste[0, 1].Value });
        }

        [Fact]
        public void Kart_okuma_sayac_ve_bakiyeyi_gosterir_bilinmeyen_kart_sifir()
        {
            // Each text line given to Cihaz holds a card number and two values. For card 1001 the
            // first value, 12, appears as the counter and the second, 255, appears divided by ten
            // as 25.5.
            using (Cihaz panel = new Cihaz("C 1001 12 255\nC 1002 4 65535\n"))
            {
                Form2 form2 = Hazirla(panel.Port);
                Tikla(form2, "buttonkartlar");
                Al<TextBox>(form2, "textBox107").Text = "1001";
                Tikla(form2, "button22");
                Assert.Equal("12 25.5", Al<TextBox>(form2, "textBox102").Text + " " + Al<TextBox>(form2, "textBox100").Text);
                Al<TextBox>(form2, "textBox107").Text = "999";
                Tikla(form2, "button22");
                // An unknown card number shows zero in both boxes and raises no message, as the
                // final Assert.Empty confirms.
                Assert.Equal("0 0", Al<TextBox>(form2, "textBox102").Text + " " + Al<TextBox>(form2, "textBox100").Text);
                Al<TextBox>(form2, "textBox115").Text = "1002";
                // A second reading path writes to a different pair of text boxes: card 1002 shows
                // counter 4.
                Tikla(form2, "button23");
                Assert.Equal("4", Al<TextBox>(form2, "textBox116").Text);
                Assert.Equal("0", Al<TextBox>(form2, "textBox117").Text);
                Assert.Empty(Mesajlar);
            }
        }

        [Fact]
        public void Kart_her_panelden_silinir_listede_olmayan_ve_cevapsiz_panel_basarisiz()
        {
            // The third ipler row reuses the second panel's port on an address where no Cihaz
            // listens, so connecting to it always fails.
            using (Cihaz panel1 = new Cihaz("C 1001 12 255\n", ilk: 40000))
            using (Cihaz panel2 = new Cihaz("C 1001 3 10\n", 2, 0, 1, "127.0.0.2"))
            {
                Calistir("INSERT INTO ipler VALUES (1,'127.0.0.1','Kartlı geçiş'," + panel1.Port + ",'PANEL1',4)");
                Calistir("INSERT INTO ipler VALUES (2,'127.0.0.2','Kartlı geçiş'," + panel2.Port + ",'PANEL2',4)");
                Calistir("INSERT INTO ipler VALUES (3,'127.0.0.3','Kartlı geçiş'," + panel2.Port + ",'PANEL3',4)");
                Form2 form2 = Giris();
                Tikla(form2, "buttonkartlar");
                Al<TextBox>(form2, "textBox1").Text = "1001";
                Tikla(form2, "button24");
                Al<DataGridView>(form2, "dataGridView1").Rows.RemoveAt(1);
                Al<TextBox>(form2, "textBox128").Text = "1001";
                Tikla(form2, "button25");
                Assert.Equal(new object[] { "127.0.0.1 kart 1001 silindi", "127.0.0.2 kart 1001 silindi", "Panel 127.0.0.3 bağlantı kurulamadı",
                    "127.0.0.1 kart 1001 silindi", "Panel 127.0.0.2 bağlantı kurulamadı", "Panel 127.0.0.3 bağlantı kurulamadı" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>(Al<ListBox>(form2, "listBox1").Items)));
                Assert.True(Al<PictureBox>(form2, "pictureBox1").Visible);
                Al<TextBox>(form2, "textBox107").Text = "1001";
                Tikla(form2, "button22");
                // A later read returns counter 0, which shows the delete reached the simulated
                // panel.
                Assert.Equal("0", Al<TextBox>(form2, "textBox102").Text);
            }
        }

        [Fact]
        public void Ziyaretci_karti_her_panelden_silinir()
        {
            using (Cihaz panel = new Cihaz("C 2002 1 1\n"))
            {
                // Visitor cards go through their own button and log list, and the log line has the
                // same format as for staff cards.
                Form2 form2 = Hazirla(panel.Port);
                Tikla(form2, "buttonziyaretci");
                Al<TextBox>(form2, "textBox74").Text = "2002";
                Tikla(form2, "button26");
                Assert.Equal("127.0.0.1 kart 2002 silindi", Al<ListBox>(form2, "listBox8").Items[0]);
                Assert.True(Al<PictureBox>(form2, "pictureBox7").Visible);
            }
        }
    }
}
