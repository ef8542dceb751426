// The records file of the panel stand-in (--records FILE): the pass records and the cards the
// panel holds when it starts. One item a line; empty lines and lines starting with # are skipped.
//
//   R <MM-dd-yy> <HH:mm:ss> <card> <terminal id> <reader id> [flags [money [counter]]]
//   C <card> [counter [balance]]
//
// R  a stored pass record. The date is month first, as the panel keeps it (a four-digit year is
//    cut to two digits). card 0..4294967295, terminal id 0..255, reader id 0..15.
//    flags: the high bits of the reader byte, a number (0x20 or 32; 0 = none) or one of the
//    names gecis1 (0x80), gecis2 (0x40), gecis3 (0x20). The program stores them as the pass type
//    gecis_tip 1, 2, 3 of kart_hareket (0x40 wins over 0x80, 0x80 over 0x20); for gecis3 it
//    swaps the reader's entry and exit function.
//    money in tenths (300 = 30.0) and counter: 0..65535, 65535 (the default) = none, shown as 0.
// C  a card the panel knows, for the card read (command 25) and the card delete (136/33):
//    counter and balance in tenths, 0..65535, 65535 (the default) = none.
//
// Example:
//   R 12-14-26 08:30:05 1234567 1 1
//   R 03-02-26 17:45:00 1234567 1 2 gecis3 300 12
//   C 1234567 12 250
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace PanelStub
{
    class Card
    {
        public ushort Counter = 65535;
        public ushort Balance = 65535;
    }

    static class RecordsFile
    {
        public static void Load(string path, List<byte[]> records, Dictionary<uint, Card> cards)
        {
            int lineNo = 0;
            foreach (string raw in File.ReadAllLines(path))
            {
                lineNo++;
                string line = raw.Trim();
                if (line == "" || line.StartsWith("#")) continue;
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    if (f[0] == "R" || f[0] == "r") records.Add(ParseRecord(f));
                    else if (f[0] == "C" || f[0] == "c")
                    {
                        if (f.Length < 2 || f.Length > 4) throw new FormatException("C <card> [counter [balance]]");
                        var card = new Card();
                        if (f.Length > 2) card.Counter = (ushort)Number(f[2], 65535);
                        if (f.Length > 3) card.Balance = (ushort)Number(f[3], 65535);
                        cards[(uint)Number(f[1], uint.MaxValue)] = card;
                    }
                    else throw new FormatException("a line starts with R or C");
                }
                catch (Exception e)
                {
                    throw new FormatException(path + " line " + lineNo + ": " + e.Message);
                }
            }
        }

        // The 16 bytes of a record, as timer18_Tick decodes them: month, day, year % 100, hour,
        // minute, second, card (high byte first), terminal id, reader id | flags, money low and
        // high, counter low and high. All plain binary.
        static byte[] ParseRecord(string[] f)
        {
            if (f.Length < 6 || f.Length > 9)
                throw new FormatException("R <MM-dd-yy> <HH:mm:ss> <card> <terminal> <reader> [flags [money [counter]]]");
            string[] d = f[1].Split('-');
            string[] t = f[2].Split(':');
            if (d.Length != 3 || t.Length != 3) throw new FormatException("date MM-dd-yy and time HH:mm:ss");
            int month = (int)Number(d[0], 12), day = (int)Number(d[1], 31), year = (int)Number(d[2], 9999) % 100;
            int hour = (int)Number(t[0], 23), minute = (int)Number(t[1], 59), second = (int)Number(t[2], 59);
            if (month < 1 || day < 1 || day > DateTime.DaysInMonth(2000 + year, month)) throw new FormatException("no such day: " + f[1]);
            uint card = (uint)Number(f[3], uint.MaxValue);
            int flags = f.Length > 6 ? Flags(f[6]) : 0;
            int money = f.Length > 7 ? (int)Number(f[7], 65535) : 65535;
            int counter = f.Length > 8 ? (int)Number(f[8], 65535) : 65535;
            return new byte[]
            {
                (byte)month, (byte)day, (byte)year, (byte)hour, (byte)minute, (byte)second,
                (byte)(card >> 24), (byte)(card >> 16), (byte)(card >> 8), (byte)card,
                (byte)Number(f[4], 255), (byte)((int)Number(f[5], 15) | flags),
                (byte)money, (byte)(money >> 8), (byte)counter, (byte)(counter >> 8)
            };
        }

        static int Flags(string s)
        {
            switch (s)
            {
                case "gecis1": return 0x80;
                case "gecis2": return 0x40;
                case "gecis3": return 0x20;
            }
            int v = (int)Number(s, 255);
            if ((v & 0x0F) != 0) throw new FormatException("flags use the high four bits only: " + s);
            return v;
        }

        // A decimal number, or a hex one with 0x, from 0 to max.
        public static long Number(string s, long max)
        {
            long v;
            bool ok = s.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? long.TryParse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v)
                : long.TryParse(s, NumberStyles.None, CultureInfo.InvariantCulture, out v);
            if (!ok || v < 0 || v > max) throw new FormatException("not a number from 0 to " + max + ": " + s);
            return v;
        }
    }
}
