/*
 * Covers login and the user administration screen. It tests the password check in Form1, the
 * admin-only gate, saving dataGridView25 rows into the kullanici table, right-click deletion, and
 * closing Form5 from the user button. Each fresh database already holds the admin account with
 * password admin, which is why Giris works without arguments and the user count starts at one.
 */
using System.Windows.Forms;
using w_panel_opr;
using Xunit;

namespace tests
{
    public class KullaniciTests : Ui
    {
        [Fact]
        public void Giris_dogru_sifreyle_Form2yi_acar_yanlis_sifreyle_mesaj_verir()
        {
            // With a wrong password no Form2 opens, so Giris returns null, and exactly one message
            // box is captured.
            Assert.Null(Giris("admin", "yanlis"));
            Assert.Single(Mesajlar);
            Form2 form2 = Giris();
            Assert.NotNull(form2);
            // After a successful login, form1.text holds the name that was entered.
            Assert.Equal("admin", form2.form1.text);
        }

        [Fact]
        public void Kullanici_ekrani_yalnizca_admine_acilir()
        {
            // The sistemler value for this user is a string of twenty zero characters.
            Calistir("INSERT INTO kullanici(kullanici,sifre,sistemler) VALUES ('ali','1','00000000000000000000')");
            Form2 form2 = Giris("ali", "1");
            Tikla(form2, "buttonkullanici");
            Assert.Equal(new[] { "Bu ekran yalnızca admin kullanıcısına açıktır" }, Mesajlar.ToArray());
            Assert.False(Al<Panel>(form2, "panelkullanici").Visible);
        }

        [Fact]
        public void Kaydet_ekler_maskeyle_sifreyi_korur_degisen_sifreyi_yazar()
        {
            Form2 form2 = Giris();
            Tikla(form2, "buttonkullanici");
            DataGridView grid = Al<DataGridView>(form2, "dataGridView25");
            Assert.Equal("admin", grid[0, 0].Value);
            // Passwords never appear in the grid; the cell shows six asterisks instead.
            Assert.Equal("******", grid[1, 0].Value);
            int j = grid.Rows.Add();
            grid[0, j].Value = "veli";
            grid[1, j].Value = "gizli";
            // Ticking column 4 sets the second character of sistemler, as the expected "0100…"
            // value shows.
            grid[4, j].Value = true;
            Tikla(form2, "btnkaydetkullanici");
            Assert.Equal("gizli", Sorgu("SELECT sifre FROM kullanici WHERE kullanici='veli'"));
            Assert.Equal("01000000000000000000", Sorgu("SELECT sistemler FROM kullanici WHERE kullanici='veli'"));
            // After saving, the new row's password cell is masked as well.
            Assert.Equal("******", grid[1, 1].Value);

            // Column 15 is saved as aciklama. Saving while the password cell still holds the mask
            // must keep the stored password.
            grid[15, 1].Value = "depo";
            Tikla(form2, "btnkaydetkullanici");
            Assert.Equal("gizli", Sorgu("SELECT sifre FROM kullanici WHERE kullanici='veli'"));
            Assert.Equal("depo", Sorgu("SELECT aciklama FROM kullanici WHERE kullanici='veli'"));

            // Only typing a new value over the mask updates the stored password.
            grid[1, 1].Value = "yeni";
            Tikla(form2, "btnkaydetkullanici");
            Assert.Equal("yeni", Sorgu("SELECT sifre FROM kullanici WHERE kullanici='veli'"));
            Assert.Empty(Mesajlar);
        }

        [Fact]
        public void Kaydet_bos_adda_durur()
        {
            Form2 form2 = Giris();
            Tikla(form2, "buttonkullanici");
            DataGridView grid = Al<DataGridView>(form2, "dataGridView25");
            int j = grid.Rows.Add();
            // A row with a password but an empty name is rejected with one message, and nothing is
            // inserted.
            grid[1, j].Value = "sifre";
            Tikla(form2, "btnkaydetkullanici");
            Assert.Equal(new[] { "Kullanıcı adı ve şifre boş olamaz" }, Mesajlar.ToArray());
            Assert.Equal(1L, System.Convert.ToInt64(Sorgu("SELECT count(*) FROM kullanici")));

            // An insert error other than a duplicate name is shown, not reported as saved.
            Calistir("CREATE TRIGGER dolu BEFORE INSERT ON kullanici WHEN NEW.kullanici = 'veli' BEGIN SELECT RAISE(ABORT, 'dolu'); END");
            grid[0, j].Value = "veli";
            Tikla(form2, "btnkaydetkullanici");
            // The trigger's abort reaches the user as this message rather than as a successful
            // save.
            Assert.Equal("INS 19", Mesajlar[1]);
        }

        [Fact]
        public void Sag_tik_kullaniciyi_siler_admini_silmez()
        {
            Calistir("INSERT INTO kullanici(kullanici,sifre,sistemler) VALUES ('ali','1','00000000000000000000')");
            Form2 form2 = Giris();
            Tikla(form2, "buttonkullanici");
            DataGridView grid = Al<DataGridView>(form2, "dataGridView25");
            // The right click acts on the current cell's row, so the test sets it first. Row 0 is
            // admin, and deleting it is refused.
            grid.CurrentCell = grid[0, 0];
            SagTikla(form2, "dataGridView25");
            Assert.Equal("admin", grid[0, 0].Value);
            Assert.Equal("admin kullanıcısı silinemez", Mesajlar[1]);
            grid.CurrentCell = grid[0, 1];
            SagTikla(form2, "dataGridView25");
            Assert.Null(Sorgu("SELECT kullanici FROM kullanici WHERE kullanici='ali'"));
            // After the delete, the row for 'ali' is gone from the table and the grid is left with
            // two rows.
            Assert.Equal(2, grid.RowCount);
        }

        [Fact]
        public void Ayarlar_Form5i_acar_kullanici_dugmesi_kapatir()
        {
            Form2 form2 = Giris();
            Tikla(form2, "buttonayar");
            Form5 form5 = (Form5)Application.OpenForms["Form5"];
            Assert.NotNull(form5);
            // Form5 opens with its right edge aligned to Form2's right edge.
            Assert.Equal(form2.Right, form5.Right);
            Tikla(form2, "buttonkullanici");
            // Clicking the user button closes Form5 and leaves panelkullanici hidden, without any
            // message.
            Assert.Null(Application.OpenForms["Form5"]);
            Assert.False(Al<Panel>(form2, "panelkullanici").Visible);
            Assert.Empty(Mesajlar);
        }
    }
}
