using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// The login window. The name that logs in stays in text, which Form2 reads.
    /// </summary>
    public class Form1 : Form
    {
        public string text = "";
        public TextBox textBox1;
        public TextBox textBox2;
        public Button button1;

        public Form1()
        {
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            button1 = new Button();
            Label label1 = new Label();
            Label label2 = new Label();
            label1.Text = "Kullanıcı";
            label1.Location = new Point(12, 15);
            textBox1.Location = new Point(110, 12);
            textBox1.Size = new Size(150, 20);
            label2.Text = "Şifre";
            label2.Location = new Point(12, 45);
            textBox2.Location = new Point(110, 42);
            textBox2.Size = new Size(150, 20);
            textBox2.PasswordChar = '*';
            button1.Text = "Giriş";
            button1.Location = new Point(110, 72);
            button1.Click += new EventHandler(button1_Click);
            Controls.AddRange(new Control[] { label1, textBox1, label2, textBox2, button1 });
            AcceptButton = button1;
            Text = "Giriş";
            ClientSize = new Size(280, 110);
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int bulundu = 0;
            using (SqlCeConnection conn = new SqlCeConnection(Program.baglanti()))
            {
                conn.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT kullanici FROM kullanici where kullanici=@kullanici and sifre=@sifre", conn))
                {
                    cmd.Parameters.AddWithValue("@kullanici", textBox1.Text);
                    cmd.Parameters.AddWithValue("@sifre", textBox2.Text);
                    SqlCeDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        bulundu = 1;
                    }
                }
                conn.Close();
            }
            if (bulundu == 0)
            {
                MessageBox.Show("Kullanıcı adı veya şifre hatalı");
                return;
            }
            text = textBox1.Text;
            Form2 form2 = new Form2();
            form2.form1 = this;
            form2.FormClosed += delegate { Close(); };
            Hide();
            form2.Show();
        }
    }
}
