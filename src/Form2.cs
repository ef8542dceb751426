/*
 * Connects over TCP to hosts taken from the form's grids, fills a fixed-size frame, calls no, and
 * then acts on the contents of bytes. Depending on the method, it shows or hides status pictures,
 * fills two number boxes, or logs a result for each row. The methods share the tcpClient slots
 * indexed by nbag, the frames ethtx9 and ethtx511, and the fields tps and port. A frame has to be
 * complete before no is called, and bytes is read only after no returns. Each connect blocks the
 * UI thread for at most one second, and every close ignores its errors.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;

namespace w_panel_opr
{
	public partial class Form2 : Form
	{
		/// <summary>
		/// Makes one pass. It finds the dataGridView28 row for the host in textBox40, connects,
		/// sends a fixed nine-byte frame, and sets pictures, label109, textBox137 and button44 from
		/// bytes[1] to bytes[8]. A failed or slow connect shows a message box and returns before
		/// tpse is set.
		/// </summary>
		private void acik_oku()
		{
			// Closes the slot left by the previous call. The second Close below repeats it without
			// the null check, so a null slot throws there and the empty catch absorbs it.
			try
			{
				if (this.tcpClient[this.nbag] != null)
				{
					this.tcpClient[this.nbag].Close();
				}
			}
			catch
			{
			}
			try
			{
				this.tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			// The body runs once. nbag goes from 0 to 1 inside it before the client is created,
			// and to 2 at its end, so the condition then fails.
			this.nbag = 0;
			while (this.nbag < 1)
			{
				if (this.tcpClient[this.nbag] != null)
				{
					try
					{
						if (this.tcpClient[this.nbag].Connected)
						{
							this.tcpClient[this.nbag].Close();
						}
					}
					catch
					{
					}
				}
				int i = 0;
				int secili = 0;
				i = 0;
				// This picks the dataGridView28 row whose column 1 matches textBox40. If several
				// rows match, the last one wins. If none match, secili stays 0 and the first row is
				// used.
				while (i < this.dataGridView28.RowCount - 1)
				{
					if (Convert.ToString(this.dataGridView28[1, i].Value) == this.textBox40.Text)
					{
						secili = i;
					}
					i++;
				}
				// Because of this increment, slot 1 receives the new client while slot 0 is only
				// closed. tcpClient needs at least two entries, since the assignment below is
				// outside any try.
				this.nbag++;
				this.tcpClient[this.nbag] = new TcpClient();
				// Column 1 of the chosen row is used as the host and column 2 as the port. A port
				// cell that is not a number makes Convert.ToInt32 throw out of the method.
				this.tps = Convert.ToString(this.dataGridView28[1, secili].Value);
				this.port = Convert.ToInt32(this.dataGridView28[2, secili].Value);
				try
				{
					// Wait(1000) returns false when the connect has not finished within one
					// second. A refused or unresolvable host instead throws from Wait and reaches
					// the catch, so both cases show the same message.
					if (!this.tcpClient[this.nbag].ConnectAsync(this.tps, this.port).Wait(1000))
					{
						MessageBox.Show(this.lang32 + " " + this.tps + " " + this.lang33, this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					this.tcpClient[this.nbag].ReceiveBufferSize = 516;
				}
				catch
				{
					MessageBox.Show(this.lang32 + " " + this.tps + " " + this.lang33, this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				this.progressBar1.Value = 0;
				// Bytes 0 and 1 take fixed values, bytes 2 to 6 are zero, byte 7 is the sum of
				// bytes 0 to 6 modulo 256, and byte 8 is fixed at 9. Here 40 + 29 = 69, so
				// ethtx9[7] is 69. The sum is formed as an int before % 256, so Convert.ToByte
				// never receives more than 255.
				this.ethtx9[0] = 40;
				this.ethtx9[1] = 29;
				this.ethtx9[2] = 0;
				this.ethtx9[3] = 0;
				this.ethtx9[4] = 0;
				this.ethtx9[5] = 0;
				this.ethtx9[6] = 0;
				this.ethtx9[7] = Convert.ToByte((this.ethtx9[0] + this.ethtx9[1] + this.ethtx9[2] + this.ethtx9[3] + this.ethtx9[4] + this.ethtx9[5] + this.ethtx9[6]) % 256);
				this.ethtx9[8] = 9;
				// bytes is examined only after no(1) returns. bytes[0] == 49 gates every display
				// change, and any other value leaves the form as it was.
				this.no(1);
				if (this.bytes[0] == 49)
				{
					bool fourDoors = false;
					// label75 is read as an id, a space, then a name: "12 Gate" gives panel_id
					// "12" and panel_ad "Gate". Text without a space makes IndexOf return -1, and
					// Substring(0, -1) then throws ArgumentOutOfRangeException.
					if (this.label75.Text != "" && this.label75.Text != null)
					{
						int boslukyeri = this.label75.Text.IndexOf(" ");
						string panel_id = this.label75.Text.Substring(0, boslukyeri);
						string panel_ad = this.label75.Text.Substring(boslukyeri + 1);
						// A row matches when column 3 equals the name and column 5 is "4", empty
						// or null. The first matching row selects the four-set layout and ends the
						// loop; rows with any other column 5 value are skipped.
						for (int j = 0; j < this.dataGridView28.Rows.Count; j++)
						{
							if (!(panel_ad == Convert.ToString(this.dataGridView28[3, j].Value)))
							{
								continue;
							}
							if (Convert.ToString(this.dataGridView28[5, j].Value) != "4" && !(Convert.ToString(this.dataGridView28[5, j].Value) == "") && !(Convert.ToString(this.dataGridView28[5, j].Value) == null))
							{
								continue;
							}
							// Each block sets its own three pictures and then overwrites label109,
							// textBox137 and button44, so those three end up following bytes[4]
							// alone. A value of 1 shows the first picture and lang170; anything
							// else shows the second picture and lang171. The third picture in each
							// set is hidden in both cases.
							if (this.bytes[1] == 1)
							{
								this.pictureBox24.Visible = true;
								this.pictureBox23.Visible = false;
								this.pictureBox68.Visible = false;
								this.label109.Visible = false;
								this.textBox137.Visible = false;
								this.button44.Text = this.lang170;
							}
							else
							{
								this.pictureBox24.Visible = false;
								this.pictureBox23.Visible = true;
								this.pictureBox68.Visible = false;
								this.label109.Visible = true;
								this.textBox137.Visible = true;
								this.button44.Text = this.lang171;
							}
							if (this.bytes[2] == 1)
							{
								this.pictureBox25.Visible = true;
								this.pictureBox22.Visible = false;
								this.pictureBox69.Visible = false;
								this.label109.Visible = false;
								this.textBox137.Visible = false;
								this.button44.Text = this.lang170;
							}
							else
							{
								this.pictureBox25.Visible = false;
								this.pictureBox22.Visible = true;
								this.pictureBox69.Visible = false;
								this.label109.Visible = true;
								this.textBox137.Visible = true;
								this.button44.Text = this.lang171;
							}
							if (this.bytes[3] == 1)
							{
								this.pictureBox26.Visible = true;
								this.pictureBox21.Visible = false;
								this.pictureBox70.Visible = false;
								this.label109.Visible = false;
								this.textBox137.Visible = false;
								this.button44.Text = this.lang170;
							}
							else
							{
								this.pictureBox26.Visible = false;
								this.pictureBox21.Visible = true;
								this.pictureBox70.Visible = false;
								this.label109.Visible = true;
								this.textBox137.Visible = true;
								this.button44.Text = this.lang171;
							}
							if (this.bytes[4] == 1)
							{
								this.pictureBox27.Visible = true;
								this.pictureBox20.Visible = false;
								this.pictureBox71.Visible = false;
								this.label109.Visible = false;
								this.textBox137.Visible = false;
								this.button44.Text = this.lang170;
							}
							else
							{
								this.pictureBox27.Visible = false;
								this.pictureBox20.Visible = true;
								this.pictureBox71.Visible = false;
								this.label109.Visible = true;
								this.textBox137.Visible = true;
								this.button44.Text = this.lang171;
							}
							fourDoors = true;
							break;
						}
					}
					// This path is taken when label75 is empty or no row matches. bytes[1] to
					// bytes[8] then drive eight picture sets in the same pattern, and label109,
					// textBox137 and button44 finish in the state set by bytes[8].
					if (!fourDoors)
					{
						if (this.bytes[1] == 1)
						{
							this.pictureBox24.Visible = true;
							this.pictureBox23.Visible = false;
							this.pictureBox68.Visible = false;
							this.label109.Visible = false;
							this.textBox137.Visible = false;
							this.button44.Text = this.lang170;
						}
						else
						{
							this.pictureBox24.Visible = false;
							this.pictureBox23.Visible = true;
							this.pictureBox68.Visible = false;
							this.label109.Visible = true;
							this.textBox137.Visible = true;
							this.button44.Text = this.lang171;
						}
						if (this.bytes[2] == 1)
						{
							this.pictureBox25.Visible = true;
							this.pictureBox22.Visible = false;
							this.pictureBox69.Visible = false;
							this.label109.Visible = false;
							this.textBox137.Visible = false;
							this.button44.Text = this.lang170;
						}
						else
						{
							this.pictureBox25.Visible = false;
							this.pictureBox22.Visible = true;
							this.pictureBox69.Visible = false;
							this.label109.Visible = true;
							this.textBox137.Visible = true;
							this.button44.Text = this.lang171;
						}
						if (this.bytes[3] == 1)
						{
							this.pictureBox26.Visible = true;
							this.pictureBox21.Visible = false;
							this.pictureBox70.Visible = false;
							this.label109.Visible = false;
							this.textBox137.Visible = false;
							this.button44.Text = this.lang170;
						}
						else
						{
							this.pictureBox26.Visible = false;
							this.pictureBox21.Visible = true;
							this.pictureBox70.Visible = false;
							this.label109.Visible = true;
							this.textBox137.Visible = true;
							this.button44.Text = this.lang171;
						}
						if (this.bytes[4] == 1)
						{
							this.pictureBox27.Visible = true;
							this.pictureBox20.Visible = false;
							this.pictureBox71.Visible = false;
							this.label109.Visible = false;
							this.textBox137.Visible = false;
							this.button44.Text = this.lang170;
						}
						else
						{
							this.pictureBox27.Visible = false;
							this.pictureBox20.Visible = true;
							this.pictureBox71.Visible = false;
							this.label109.Visible = true;
							this.textBox137.Visible = true;
							this.button44.Text = this.lang171;
						}
						if (this.bytes[5] == 1)
						{
							this.pictureBox76.Visible = true;
							this.pictureBox74.Visible = false;
							this.pictureBox82.Visible = false;
							this.label109.Visible = false;
							this.textBox137.Visible = false;
							this.button44.Text = this.lang170;
						}
						else
						{
							this.pictureBox76.Visible = false;
							this.pictureBox74.Visible = true;
							this.pictureBox82.Visible = false;
							this.label109.Visible = true;
							this.textBox137.Visible = true;
							this.button44.Text = this.lang171;
						}
						if (this.bytes[6] == 1)
						{
							this.pictureBox79.Visible = true;
							this.pictureBox78.Visible = false;
							this.pictureBox83.Visible = false;
							this.label109.Visible = false;
							this.textBox137.Visible = false;
							this.button44.Text = this.lang170;
						}
						else
						{
							this.pictureBox79.Visible = false;
							this.pictureBox78.Visible = true;
							this.pictureBox83.Visible = false;
							this.label109.Visible = true;
							this.textBox137.Visible = true;
							this.button44.Text = this.lang171;
						}
						if (this.bytes[7] == 1)
						{
							this.pictureBox81.Visible = true;
							this.pictureBox80.Visible = false;
							this.pictureBox84.Visible = false;
							this.label109.Visible = false;
							this.textBox137.Visible = false;
							this.button44.Text = this.lang170;
						}
						else
						{
							this.pictureBox81.Visible = false;
							this.pictureBox80.Visible = true;
							this.pictureBox84.Visible = false;
							this.label109.Visible = true;
							this.textBox137.Visible = true;
							this.button44.Text = this.lang171;
						}
						if (this.bytes[8] == 1)
						{
							this.pictureBox77.Visible = true;
							this.pictureBox75.Visible = false;
							this.pictureBox85.Visible = false;
							this.label109.Visible = false;
							this.textBox137.Visible = false;
							this.button44.Text = this.lang170;
						}
						else
						{
							this.pictureBox77.Visible = false;
							this.pictureBox75.Visible = true;
							this.pictureBox85.Visible = false;
							this.label109.Visible = true;
							this.textBox137.Visible = true;
							this.button44.Text = this.lang171;
						}
					}
				}
				// Closes slot 1 before nbag moves to 2 and the loop ends.
				try
				{
					this.tcpClient[this.nbag].Close();
				}
				catch
				{
				}
				this.nbag++;
			}
			// After the loop nbag is 2, so this Close targets slot 2. An empty or missing slot
			// throws here and the error is ignored.
			try
			{
				this.tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			// tpse gets this fixed string only on paths that reach the end. The early returns
			// after a failed connect leave it unchanged.
			this.tpse = "1.1.1.1";
		}

		/// <summary>
		/// Reads two numbers for the card in textBox107 from the host in row 0 of dataGridView1 and
		/// writes them to textBox102 and textBox100. If that row's column 5 text equals lang165, no
		/// connection is made.
		/// </summary>
		private void kartoku_yukle()
		{
			try
			{
				if (this.tcpClient[this.nbag] != null)
				{
					this.tcpClient[this.nbag].Close();
				}
			}
			catch
			{
			}
			try
			{
				this.tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			// nbag starts at 0 and rises once per pass, so the body handles row 0 and slot 0 only.
			this.nbag = 0;
			while (this.nbag < 1)
			{
				if (this.tcpClient[this.nbag] != null)
				{
					try
					{
						if (this.tcpClient[this.nbag].Connected)
						{
							this.tcpClient[this.nbag].Close();
						}
					}
					catch
					{
					}
				}
				// When column 5 equals lang165, the connect and the frame are skipped. The slot is
				// still closed below and nbag still advances.
				if (Convert.ToString(this.dataGridView1[5, this.nbag].Value) != this.lang165)
				{
					this.tcpClient[this.nbag] = new TcpClient();
					this.tps = Convert.ToString(this.dataGridView1[1, this.nbag].Value);
					this.port = Convert.ToInt32(this.dataGridView1[2, this.nbag].Value);
					try
					{
						if (!this.tcpClient[this.nbag].ConnectAsync(this.tps, this.port).Wait(1000))
						{
							MessageBox.Show(this.lang32 + " " + this.tps + " " + this.lang33, this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						this.tcpClient[this.nbag].ReceiveBufferSize = 516;
					}
					catch
					{
						MessageBox.Show(this.lang32 + " " + this.tps + " " + this.lang33, this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					this.progressBar1.Value = 0;
					// Text that is not a decimal number throws FormatException out of the method.
					// A number above 0xFFFFFFFFFF, such as 1099511627776 with 11 hex digits,
					// shifts the substrings so they no longer pick the lowest four bytes. A
					// negative number formats as 16 hex digits, with the same effect.
					long kartno = Convert.ToInt64(this.textBox107.Text);
					string kart_hex = string.Format("{0:x}", kartno);
					while (kart_hex.Length < 10)
					{
						kart_hex = "0" + kart_hex;
					}
					byte kart3 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(2, 2), 16));
					byte kart2 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(4, 2), 16));
					byte kart1 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(6, 2), 16));
					byte kart0 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(8, 2), 16));
					// Only indices 0 to 5 of ethtx511 are written here; the rest keep their
					// earlier contents. The call below is no(1), made after ethtx9 has been built
					// in full.
					this.ethtx511[0] = 136;
					this.ethtx511[1] = 34;
					this.ethtx511[2] = kart0;
					this.ethtx511[3] = kart1;
					this.ethtx511[4] = kart2;
					this.ethtx511[5] = kart3;
					this.ethtx9[0] = 25;
					this.ethtx9[1] = 0;
					this.ethtx9[2] = kart0;
					this.ethtx9[3] = kart1;
					this.ethtx9[4] = kart2;
					this.ethtx9[5] = kart3;
					this.ethtx9[6] = 0;
					// For 1234567 the bytes are 25, 0, 0x87, 0xD6, 0x12, 0 and 0, which sum to
					// 392. 392 % 256 = 136, so ethtx9[7] is 136.
					this.ethtx9[7] = Convert.ToByte((this.ethtx9[0] + this.ethtx9[1] + this.ethtx9[2] + this.ethtx9[3] + this.ethtx9[4] + this.ethtx9[5] + this.ethtx9[6]) % 256);
					this.ethtx9[8] = 9;
					this.no(1);
					if (this.bytes[0] == 49)
					{
						// Each number is two bytes, low byte first: bytes[18] = 1 and bytes[17] =
						// 44 give 300. A value of 65535, meaning both bytes are 255, is shown as
						// 0.
						this.textBox102.Text = (this.bytes[18] * 256 + this.bytes[17]).ToString();
						if (Convert.ToInt32(this.textBox102.Text) == 65535)
						{
							this.textBox102.Text = "0";
						}
						this.textBox100.Text = (this.bytes[20] * 256 + this.bytes[19]).ToString();
						if (Convert.ToInt32(this.textBox100.Text) == 65535)
						{
							this.textBox100.Text = "0";
						}
						// The second number is shown in tenths: raw 300 becomes "30" and 305
						// becomes "30.5", with the decimal separator of the current culture.
						this.textBox100.Text = (Convert.ToDouble(this.textBox100.Text) / 10.0).ToString();
					}
					else if (this.bytes[0] == 48)
					{
						if (this.bytes[1] != 49 && this.bytes[1] != 50)
						{
							break;
						}
						this.textBox102.Text = "0";
						this.textBox100.Text = "0";
					}
				}
				try
				{
					this.tcpClient[this.nbag].Close();
				}
				catch
				{
				}
				this.nbag++;
			}
			try
			{
				this.tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			this.tpse = "1.1.1.1";
		}

		/// <summary>
		/// Runs the same exchange as kartoku_yukle for the number in textBox115, writing to
		/// textBox116 and textBox117. It connects to row 0 of dataGridView1 without checking column
		/// 5.
		/// </summary>
		private void kartoku_yukletoplu()
		{
			try
			{
				if (this.tcpClient[this.nbag] != null)
				{
					this.tcpClient[this.nbag].Close();
				}
			}
			catch
			{
			}
			try
			{
				this.tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			this.nbag = 0;
			while (this.nbag < 1)
			{
				if (this.tcpClient[this.nbag] != null)
				{
					try
					{
						if (this.tcpClient[this.nbag].Connected)
						{
							this.tcpClient[this.nbag].Close();
						}
					}
					catch
					{
					}
				}
				this.tcpClient[this.nbag] = new TcpClient();
				this.tps = Convert.ToString(this.dataGridView1[1, this.nbag].Value);
				this.port = Convert.ToInt32(this.dataGridView1[2, this.nbag].Value);
				try
				{
					if (!this.tcpClient[this.nbag].ConnectAsync(this.tps, this.port).Wait(1000))
					{
						MessageBox.Show(this.lang32 + " " + this.tps + " " + this.lang33, this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					this.tcpClient[this.nbag].ReceiveBufferSize = 516;
				}
				catch
				{
					MessageBox.Show(this.lang32 + " " + this.tps + " " + this.lang33, this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				this.progressBar1.Value = 0;
				// The same parsing limits as in kartoku_yukle apply: the text must be a decimal
				// number, and values above ten hex digits shift the chosen bytes.
				long kartno = Convert.ToInt64(this.textBox115.Text);
				string kart_hex = string.Format("{0:x}", kartno);
				while (kart_hex.Length < 10)
				{
					kart_hex = "0" + kart_hex;
				}
				byte kart3 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(2, 2), 16));
				byte kart2 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(4, 2), 16));
				byte kart1 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(6, 2), 16));
				byte kart0 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(8, 2), 16));
				this.ethtx511[0] = 136;
				this.ethtx511[1] = 34;
				this.ethtx511[2] = kart0;
				this.ethtx511[3] = kart1;
				this.ethtx511[4] = kart2;
				this.ethtx511[5] = kart3;
				this.ethtx9[0] = 25;
				this.ethtx9[1] = 0;
				this.ethtx9[2] = kart0;
				this.ethtx9[3] = kart1;
				this.ethtx9[4] = kart2;
				this.ethtx9[5] = kart3;
				this.ethtx9[6] = 0;
				this.ethtx9[7] = Convert.ToByte((this.ethtx9[0] + this.ethtx9[1] + this.ethtx9[2] + this.ethtx9[3] + this.ethtx9[4] + this.ethtx9[5] + this.ethtx9[6]) % 256);
				this.ethtx9[8] = 9;
				this.no(1);
				// Decoding matches kartoku_yukle. Bytes 17 and 18, then 19 and 20, are read low
				// byte first; 65535 is shown as 0, and the second value is divided by 10.
				if (this.bytes[0] == 49)
				{
					this.textBox116.Text = (this.bytes[18] * 256 + this.bytes[17]).ToString();
					if (Convert.ToInt32(this.textBox116.Text) == 65535)
					{
						this.textBox116.Text = "0";
					}
					this.textBox117.Text = (this.bytes[20] * 256 + this.bytes[19]).ToString();
					if (Convert.ToInt32(this.textBox117.Text) == 65535)
					{
						this.textBox117.Text = "0";
					}
					this.textBox117.Text = (Convert.ToDouble(this.textBox117.Text) / 10.0).ToString();
				}
				else if (this.bytes[0] == 48)
				{
					// Any other bytes[1] breaks out before the in-loop Close. nbag stays 0, so the
					// Close after the loop still targets the slot just used.
					if (this.bytes[1] != 49 && this.bytes[1] != 50)
					{
						break;
					}
					this.textBox116.Text = "0";
					this.textBox117.Text = "0";
				}
				try
				{
					this.tcpClient[this.nbag].Close();
				}
				catch
				{
				}
				this.nbag++;
			}
			try
			{
				this.tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			this.tpse = "1.1.1.1";
		}

		/// <summary>
		/// Handles each row of dataGridView4 except the last. It takes the host from column 5 and
		/// the port from column 14, checks that the host appears in column 1 of dataGridView1,
		/// connects, and sends a 511-byte frame built from the card number in textBox1, logging
		/// each outcome to listBox1. Each failure calls olumsuz1 and sets kartsils to 0. The shown
		/// code sets no other value, so kartsils keeps its earlier value only if every row
		/// succeeds.
		/// </summary>
		private void kartsil()
		{
			try
			{
				if (this.tcpClient[this.nbag] != null)
				{
					this.tcpClient[this.nbag].Close();
				}
			}
			catch
			{
			}
			// The loop stops one short of Rows.Count, so with fewer than two rows nothing would
			// run; lang143 is logged instead.
			if (this.dataGridView4.Rows.Count < 2)
			{
				this.listBox1.Items.Add(this.lang143);
				// Keeps the newest item in view: with 20 items and visibleItems 8, TopIndex =
				// max(20 - 8 + 1, 0) = 13. While the list is short, the value is clamped to 0.
				this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - this.visibleItems + 1, 0);
			}
			else
			{
				this.nbag = 0;
				// nbag is both the grid row and the tcpClient slot, so tcpClient needs an entry
				// for every row processed. Its assignment below is outside any try.
				while (this.nbag < this.dataGridView4.Rows.Count - 1)
				{
					int bulundu = 0;
					int i = 0;
					// Every row of dataGridView1 is scanned, even after a match. A duplicate host
					// changes nothing, because bulundu can only become 1.
					while (i < this.dataGridView1.RowCount)
					{
						if (Convert.ToString(this.dataGridView4[5, this.nbag].Value) == Convert.ToString(this.dataGridView1[1, i].Value))
						{
							bulundu = 1;
						}
						i++;
					}
					// A host that is not in dataGridView1 is logged as a failure without any
					// connect attempt, and nbag still moves to the next row.
					if (bulundu == 0)
					{
						this.listBox1.Items.Add(this.lang32 + " " + Convert.ToString(this.dataGridView4[5, this.nbag].Value) + " " + this.lang138);
						this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - this.visibleItems + 1, 0);
						this.olumsuz1();
						this.kartsils = 0;
					}
					else
					{
						if (this.tcpClient[this.nbag] != null)
						{
							try
							{
								this.tcpClient[this.nbag].Close();
							}
							catch
							{
							}
						}
						this.tcpClient[this.nbag] = new TcpClient();
						this.tps = Convert.ToString(this.dataGridView4[5, this.nbag].Value);
						this.port = Convert.ToInt32(this.dataGridView4[14, this.nbag].Value);
						// A timeout and a connect exception lead to the same log entry and failure
						// handling. Either way the frame is skipped, and the slot is still closed
						// below.
						bool connected = true;
						try
						{
							if (!this.tcpClient[this.nbag].ConnectAsync(this.tps, this.port).Wait(1000))
							{
								this.listBox1.Items.Add(this.lang32 + " " + this.tps + " " + this.lang138);
								this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - this.visibleItems + 1, 0);
								this.olumsuz1();
								this.kartsils = 0;
								connected = false;
							}
							else
							{
								this.tcpClient[this.nbag].ReceiveBufferSize = 516;
							}
						}
						catch
						{
							this.listBox1.Items.Add(this.lang32 + " " + this.tps + " " + this.lang138);
							this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - this.visibleItems + 1, 0);
							this.olumsuz1();
							this.kartsils = 0;
							connected = false;
						}
						if (connected)
						{
							this.progressBar1.Value = 0;
							// The card number must be decimal digits, or Convert.ToInt64 throws
							// out of this method. It is written as hex and padded to 10 digits,
							// and its low four bytes kart3..kart0 are read. Example: 1234567 is
							// 0x12D687, padded to "000012d687", so kart3=00 kart2=12 kart1=D6 kart0=87.
							// Bytes 2 to 5 are sent lowest first (87 D6 12 00); the highest byte is not sent.
							long kartno = Convert.ToInt64(this.textBox1.Text);
							string kart_hex = string.Format("{0:x}", kartno);
							while (kart_hex.Length < 10)
							{
								kart_hex = "0" + kart_hex;
							}
							byte kart3 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(2, 2), 16));
							byte kart2 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(4, 2), 16));
							byte kart1 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(6, 2), 16));
							byte kart0 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(8, 2), 16));
							this.ethtx511[0] = 136;
							this.ethtx511[1] = 33;
							this.ethtx511[2] = kart0;
							this.ethtx511[3] = kart1;
							this.ethtx511[4] = kart2;
							this.ethtx511[5] = kart3;
							// Bytes 6 to 508 are cleared on every row, so nothing left by an
							// earlier frame, including the six bytes the card reading methods
							// write, enters the checksum.
							for (int j = 6; j < 509; j++)
							{
								this.ethtx511[j] = 0;
							}
							// toplam is a byte, so += wraps modulo 256. For 1234567 the sum is 136
							// + 33 + 0x87 + 0xD6 + 0x12 + 0 = 536, stored as 24 in byte 509; byte
							// 510 is fixed at 255.
							byte toplam = 0;
							for (int j = 0; j < 509; j++)
							{
								toplam += this.ethtx511[j];
							}
							this.ethtx511[509] = toplam;
							this.ethtx511[510] = 255;
							// no(7) is called only once the whole frame is filled. Afterwards
							// bytes[0] == 49 counts as success and any other value as failure.
							this.no(7);
							if (this.bytes[0] == 49)
							{
								this.olumlu1();
								this.listBox1.Items.Add(this.tps + " " + this.lang166 + " " + this.textBox1.Text + " " + this.lang153);
								this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - this.visibleItems + 1, 0);
							}
							else
							{
								this.kartsils = 0;
								this.olumsuz1();
								this.listBox1.Items.Add(this.tps + " " + this.lang166 + " " + this.textBox1.Text + " " + this.lang154);
								this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - this.visibleItems + 1, 0);
							}
						}
						// The slot is closed whether or not the connect worked, so each row starts
						// with a new client.
						try
						{
							this.tcpClient[this.nbag].Close();
						}
						catch
						{
						}
					}
					this.nbag++;
				}
			}
			// After the loop nbag is one past the last slot used. An empty or missing slot there
			// throws and the error is ignored.
			try
			{
				this.tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			this.tpse = "1.1.1.1";
		}

		/// <summary>
		/// Follows the same per-row flow, frame and logging as kartsil, taking the card number from
		/// textBox128.
		/// </summary>
		private void kartsil_ekler()
		{
			try
			{
				if (this.tcpClient[this.nbag] != null)
				{
					this.tcpClient[this.nbag].Close();
				}
			}
			catch
			{
			}
			if (this.dataGridView4.Rows.Count < 2)
			{
				this.listBox1.Items.Add(this.lang143);
				this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - this.visibleItems + 1, 0);
			}
			else
			{
				this.nbag = 0;
				while (this.nbag < this.dataGridView4.Rows.Count - 1)
				{
					int bulundu = 0;
					int i = 0;
					while (i < this.dataGridView1.RowCount)
					{
						if (Convert.ToString(this.dataGridView4[5, this.nbag].Value) == Convert.ToString(this.dataGridView1[1, i].Value))
						{
							bulundu = 1;
						}
						i++;
					}
					if (bulundu == 0)
					{
						this.listBox1.Items.Add(this.lang32 + " " + Convert.ToString(this.dataGridView4[5, this.nbag].Value) + " " + this.lang138);
						this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - this.visibleItems + 1, 0);
						this.olumsuz1();
						this.kartsils = 0;
					}
					else
					{
						if (this.tcpClient[this.nbag] != null)
						{
							try
							{
								this.tcpClient[this.nbag].Close();
							}
							catch
							{
							}
						}
						this.tcpClient[this.nbag] = new TcpClient();
						this.tps = Convert.ToString(this.dataGridView4[5, this.nbag].Value);
						this.port = Convert.ToInt32(this.dataGridView4[14, this.nbag].Value);
						bool connected = true;
						try
						{
							if (!this.tcpClient[this.nbag].ConnectAsync(this.tps, this.port).Wait(1000))
							{
								this.listBox1.Items.Add(this.lang32 + " " + this.tps + " " + this.lang138);
								this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - this.visibleItems + 1, 0);
								this.olumsuz1();
								this.kartsils = 0;
								connected = false;
							}
							else
							{
								this.tcpClient[this.nbag].ReceiveBufferSize = 516;
							}
						}
						catch
						{
							this.listBox1.Items.Add(this.lang32 + " " + this.tps + " " + this.lang138);
							this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - this.visibleItems + 1, 0);
							this.olumsuz1();
							this.kartsils = 0;
							connected = false;
						}
						if (connected)
						{
							this.progressBar1.Value = 0;
							// textBox128 must hold a decimal number. Otherwise Convert.ToInt64
							// throws out of the method, and the remaining rows are not processed.
							long kartno = Convert.ToInt64(this.textBox128.Text);
							string kart_hex = string.Format("{0:x}", kartno);
							while (kart_hex.Length < 10)
							{
								kart_hex = "0" + kart_hex;
							}
							byte kart3 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(2, 2), 16));
							byte kart2 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(4, 2), 16));
							byte kart1 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(6, 2), 16));
							byte kart0 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(8, 2), 16));
							this.ethtx511[0] = 136;
							this.ethtx511[1] = 33;
							this.ethtx511[2] = kart0;
							this.ethtx511[3] = kart1;
							this.ethtx511[4] = kart2;
							this.ethtx511[5] = kart3;
							for (int j = 6; j < 509; j++)
							{
								this.ethtx511[j] = 0;
							}
							byte toplam = 0;
							for (int j = 0; j < 509; j++)
							{
								toplam += this.ethtx511[j];
							}
							this.ethtx511[509] = toplam;
							this.ethtx511[510] = 255;
							this.no(7);
							if (this.bytes[0] == 49)
							{
								this.olumlu1();
								this.listBox1.Items.Add(this.tps + " " + this.lang166 + " " + this.textBox128.Text + " " + this.lang153);
								this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - this.visibleItems + 1, 0);
							}
							else
							{
								this.kartsils = 0;
								this.olumsuz1();
								this.listBox1.Items.Add(this.tps + " " + this.lang166 + " " + this.textBox128.Text + " " + this.lang154);
								this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - this.visibleItems + 1, 0);
							}
						}
						try
						{
							this.tcpClient[this.nbag].Close();
						}
						catch
						{
						}
					}
					this.nbag++;
				}
			}
			try
			{
				this.tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			this.tpse = "1.1.1.1";
		}

		/// <summary>
		/// Follows the same flow as kartsil with the number from textBox74. It logs to listBox8,
		/// scrolled using visibleItems8, and calls olumsuz7 or olumlu7 in place of the listBox1
		/// variants.
		/// </summary>
		private void kartsilziyaretci()
		{
			// nbag may be -1 on entry. Raising it to 0 makes the first Close look at slot 0
			// instead of indexing at -1.
			if (this.nbag == -1)
			{
				this.nbag++;
			}
			try
			{
				if (this.tcpClient[this.nbag] != null)
				{
					this.tcpClient[this.nbag].Close();
				}
			}
			catch
			{
			}
			if (this.dataGridView4.Rows.Count < 2)
			{
				this.listBox8.Items.Add(this.lang143);
				this.listBox8.TopIndex = Math.Max(this.listBox8.Items.Count - this.visibleItems8 + 1, 0);
			}
			else
			{
				this.nbag = 0;
				while (this.nbag < this.dataGridView4.Rows.Count - 1)
				{
					int bulundu = 0;
					int i = 0;
					while (i < this.dataGridView1.RowCount)
					{
						if (Convert.ToString(this.dataGridView4[5, this.nbag].Value) == Convert.ToString(this.dataGridView1[1, i].Value))
						{
							bulundu = 1;
						}
						i++;
					}
					if (bulundu == 0)
					{
						this.listBox8.Items.Add(this.lang32 + " " + Convert.ToString(this.dataGridView4[5, this.nbag].Value) + " " + this.lang138);
						this.listBox8.TopIndex = Math.Max(this.listBox8.Items.Count - this.visibleItems8 + 1, 0);
						this.olumsuz7();
						this.kartsils = 0;
					}
					else
					{
						if (this.tcpClient[this.nbag] != null)
						{
							try
							{
								this.tcpClient[this.nbag].Close();
							}
							catch
							{
							}
						}
						this.tcpClient[this.nbag] = new TcpClient();
						this.tps = Convert.ToString(this.dataGridView4[5, this.nbag].Value);
						this.port = Convert.ToInt32(this.dataGridView4[14, this.nbag].Value);
						bool connected = true;
						try
						{
							if (!this.tcpClient[this.nbag].ConnectAsync(this.tps, this.port).Wait(1000))
							{
								this.listBox8.Items.Add(this.lang32 + " " + this.tps + " " + this.lang138);
								this.listBox8.TopIndex = Math.Max(this.listBox8.Items.Count - this.visibleItems8 + 1, 0);
								this.olumsuz7();
								this.kartsils = 0;
								connected = false;
							}
							else
							{
								this.tcpClient[this.nbag].ReceiveBufferSize = 516;
							}
						}
						catch
						{
							this.listBox8.Items.Add(this.lang32 + " " + this.tps + " " + this.lang138);
							this.listBox8.TopIndex = Math.Max(this.listBox8.Items.Count - this.visibleItems8 + 1, 0);
							this.olumsuz7();
							this.kartsils = 0;
							connected = false;
						}
						if (connected)
						{
							this.progressBar1.Value = 0;
							// textBox74 must hold a decimal number. Values above ten hex digits
							// shift the chosen bytes, as in the other card methods.
							long kartno = Convert.ToInt64(this.textBox74.Text);
							string kart_hex = string.Format("{0:x}", kartno);
							while (kart_hex.Length < 10)
							{
								kart_hex = "0" + kart_hex;
							}
							byte kart3 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(2, 2), 16));
							byte kart2 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(4, 2), 16));
							byte kart1 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(6, 2), 16));
							byte kart0 = Convert.ToByte(Convert.ToInt16(kart_hex.Substring(8, 2), 16));
							this.ethtx511[0] = 136;
							this.ethtx511[1] = 33;
							this.ethtx511[2] = kart0;
							this.ethtx511[3] = kart1;
							this.ethtx511[4] = kart2;
							this.ethtx511[5] = kart3;
							for (int j = 6; j < 509; j++)
							{
								this.ethtx511[j] = 0;
							}
							byte toplam = 0;
							for (int j = 0; j < 509; j++)
							{
								toplam += this.ethtx511[j];
							}
							this.ethtx511[509] = toplam;
							this.ethtx511[510] = 255;
							this.no(7);
							if (this.bytes[0] == 49)
							{
								this.olumlu7();
								this.listBox8.Items.Add(this.tps + " " + this.lang166 + " " + this.textBox74.Text + " " + this.lang153);
								this.listBox8.TopIndex = Math.Max(this.listBox8.Items.Count - this.visibleItems8 + 1, 0);
							}
							else
							{
								this.kartsils = 0;
								this.olumsuz7();
								this.listBox8.Items.Add(this.tps + " " + this.lang166 + " " + this.textBox74.Text + " " + this.lang154);
								this.listBox8.TopIndex = Math.Max(this.listBox8.Items.Count - this.visibleItems8 + 1, 0);
							}
						}
						try
						{
							this.tcpClient[this.nbag].Close();
						}
						catch
						{
						}
					}
					this.nbag++;
				}
			}
			try
			{
				this.tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			this.tpse = "1.1.1.1";
		}

		/// <summary>
		/// Read after each no call. Index 0 decides success, 1 to 8 drive the pictures in acik_oku,
		/// and 17 to 20 hold the two numbers in the card reading methods, so the array needs at
		/// least 21 entries for those reads.
		/// </summary>
		public byte[] bytes;

		/// <summary>
		/// Host of the current connection, also placed in message and log texts.
		/// </summary>
		public string tps;

		/// <summary>
		/// Subtracted from the item count when scrolling listBox1 to its end.
		/// </summary>
		private int visibleItems;

		/// <summary>
		/// Plays the same role as visibleItems, for listBox8.
		/// </summary>
		private int visibleItems8;

		/// <summary>
		/// Column 1 is a host, column 2 a port, and column 5 is compared with lang165. Row 0 is the
		/// device for the card reading methods, and column 1 is the list of known hosts for the
		/// delete methods.
		/// </summary>
		private DataGridView dataGridView1;

		private ListBox listBox1;

		private PictureBox pictureBox23;

		private PictureBox pictureBox22;

		private PictureBox pictureBox21;

		private PictureBox pictureBox20;

		private PictureBox pictureBox27;

		private PictureBox pictureBox26;

		private PictureBox pictureBox25;

		private PictureBox pictureBox24;

		private TextBox textBox40;

		public ProgressBar progressBar1;

		private TextBox textBox74;

		private ListBox listBox8;

		/// <summary>
		/// Rows processed by the delete methods, with the host in column 5 and the port in column
		/// 14. The last row is not processed.
		/// </summary>
		public DataGridView dataGridView4;

		private TextBox textBox100;

		private TextBox textBox102;

		private TextBox textBox107;

		private TextBox textBox116;

		private TextBox textBox115;

		private TextBox textBox117;

		public TextBox textBox1;

		private TextBox textBox128;

		private Label label75;

		/// <summary>
		/// Column 1 is a host, column 2 a port, column 3 a name matched against label75, and column
		/// 5 is compared with "4".
		/// </summary>
		public DataGridView dataGridView28;

		private PictureBox pictureBox68;

		private PictureBox pictureBox71;

		private PictureBox pictureBox70;

		private PictureBox pictureBox69;

		private Label label109;

		private TextBox textBox137;

		private Button button44;

		private PictureBox pictureBox74;

		private PictureBox pictureBox75;

		private PictureBox pictureBox76;

		private PictureBox pictureBox77;

		private PictureBox pictureBox78;

		private PictureBox pictureBox79;

		private PictureBox pictureBox80;

		private PictureBox pictureBox81;

		private PictureBox pictureBox82;

		private PictureBox pictureBox83;

		private PictureBox pictureBox84;

		private PictureBox pictureBox85;

		/// <summary>
		/// Nine-byte frame: bytes 0 to 6 are data, byte 7 is their sum modulo 256, and byte 8 is
		/// fixed at 9.
		/// </summary>
		public byte[] ethtx9;

		/// <summary>
		/// 511-byte frame: bytes 0 to 508 are data, byte 509 is their wrapped byte sum, and byte
		/// 510 is fixed at 255.
		/// </summary>
		public byte[] ethtx511;

		/// <summary>
		/// Shared index into tcpClient, and into dataGridView4 rows in the delete methods. Each
		/// method's first Close uses whatever value the previous call left.
		/// </summary>
		public int nbag;

		public string tpse;

		/// <summary>
		/// Port of the current connection, taken from column 2 of dataGridView1 or dataGridView28,
		/// or from column 14 of dataGridView4.
		/// </summary>
		public int port;

		/// <summary>
		/// Set to 0 by the card delete methods on each failure; nothing shown here sets another
		/// value.
		/// </summary>
		public int kartsils;

		/// <summary>
		/// Holds one client per slot. A new client is created for each connection and closed after
		/// use.
		/// </summary>
		private TcpClient[] tcpClient;

		/// <summary>
		/// The lang fields hold texts combined into message boxes, log entries and button44.
		/// lang165 is also compared with a grid cell to skip a device.
		/// </summary>
		private string lang4;

		private string lang32;

		private string lang33;

		private string lang138;

		private string lang143;

		private string lang153;

		private string lang154;

		private string lang165;

		private string lang166;

		private string lang170;

		private string lang171;
	}
}
