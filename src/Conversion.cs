/*
 * Static helpers with no shared state that convert between text, hexadecimal and binary-coded
 * decimal, and do small UI chores. Received strings are cut at fixed character positions into
 * formatted time and date text. TextBox contents in fixed-length layouts are split into two-digit
 * fields that pass through ConvertValueToBCD. The two date/time checksum methods sum those BCD
 * fields plus 84 and keep the low byte, and checkSum sums the Latin-1 bytes of two strings the
 * same way. The ComboBox helpers shift entries in place to add or drop an entry at the front.
 */
using System;
using System.Windows.Forms;

namespace QuasaVio
{
    class Conversion
    {

        /// <summary>
        /// Each character becomes its code in lowercase hex, padded to at least two digits, so
        /// "A\n" gives "410a"; codes above 0xFF give more than two digits.
        /// </summary>
        public static string ConvertToHex(string asciiString)
        {
            string hex = "";
            foreach (char c in asciiString)
            {
                hex += String.Format("{0:x2}", (int)c);

            }
            return hex;
        }

        /// <summary>
        /// Unlike ConvertToHex there is no zero padding, so "\n" gives "a" rather than "0a", and
        /// the output cannot be split back into fixed-width pairs.
        /// </summary>
        public static string charToHex(string text)
        {

            char[] values = text.ToCharArray();
            System.Text.StringBuilder hexOutput = new System.Text.StringBuilder();
            foreach (char letter in values)
            {

                hexOutput.Append(((short)letter).ToString("x"));
            }
            return hexOutput.ToString();
        }

        /// <summary>
        /// Needs at least 24 characters and reads only positions 12 to 23. The counter i tracks how
        /// many characters have been copied, so separators land after the 2nd, 4th, 6th, 8th and
        /// 10th. Characters abcdefghijkl at those positions become "ab:cd:ef   gh/ij/kl". Shorter
        /// input gives an empty string.
        /// </summary>
        public static string displayDateTime(string data)
        {
            string str = "";
            int i = 1;
            if (data.Length > 23)
            {
                for (int j = 12; j < 24; j++)
                {
                    str += data[j];
                    if (i == 2 || i == 4)
                    {
                        str += ":";
                    }
                    else if (i == 6)
                    {
                        str += "   ";
                    }
                    else if (i == 8 || i == 10)
                    {
                        str += "/";
                    }
                    i++;
                }
                return (str);
            }
            else
                return ("");
        }


        /// <summary>
        /// Needs at least 19 characters and formats positions 12 to 17 as "ab:cd:ef", the same time
        /// part that displayDateTime produces.
        /// </summary>
        public static string displayTime(string data)
        {
            string str = "";
            int i = 1;
            if (data.Length > 18)
            {
                for (int j = 12; j < 18; j++)
                {
                    str += data[j];
                    if (i == 2 || i == 4)
                    {
                        str += ":";
                    }
                    i++;
                }

                // Any lowercase 'f' in the result replaces the whole time with "00:00:00"; an
                // uppercase 'F' is left as it is.
                for (int j = 0; j < str.Length; j++)
                {
                    if (str[j] == 'f')
                    {
                        str = "00:00:00";
                        break;
                    }

                }
                return (str);
            }
            else
                return ("");

        }


        /// <summary>
        /// Reads positions 18 to 23, the date part of displayDateTime. The counter i starts at 7 so
        /// that the slash tests at 8 and 10 match that method's numbering and fire after the 2nd
        /// and 4th character, giving "gh/ij/kl".
        /// </summary>
        public static string displayDate(string data)
        {
            string str = ""; int i = 7;
            if (data.Length > 23)
            {
                for (int j = 18; j < 24; j++)
                {
                    str += data[j];
                    if (i == 8 || i == 10)
                    {
                        str += "/";
                    }
                    i++;
                }

                // As in displayTime, a lowercase 'f' anywhere turns the result into "00/00/00".
                for (int j = 0; j < str.Length; j++)
                {
                    if (str[j] == 'f')
                    {
                        str = "00/00/00";
                        break;
                    }

                }
                return (str);
            }
            else
                return ("");

        }

        /// <summary>
        /// Expects eight characters laid out like "12:34:56" and reads the pair at positions 6 and
        /// 7, so that example returns 0x56, i.e. 86. Any other length returns 0, and non-digit
        /// characters in the pair make Convert.ToInt32 throw.
        /// </summary>
        public static int secondes(TextBox txt)
        {
            string txt1 = "";
            if (txt.Text.Length == 8)
            {

                for (int i = 6; i < 8; i++)
                {
                    txt1 += txt.Text[i];
                }
                return ConvertValueToBCD(Convert.ToInt32(txt1));
            }
            else
                return (0);
        }

        /// <summary>
        /// Same as secondes but reads positions 3 and 4, so "12:34:56" gives 0x34, i.e. 52.
        /// </summary>
        public static int minutes(TextBox txt)
        {
            string txt1 = "";
            if (txt.Text.Length == 8)
            {

                for (int i = 3; i < 5; i++)
                {
                    txt1 += txt.Text[i];
                }
                return ConvertValueToBCD(Convert.ToInt32(txt1));
            }
            else
                return (0);
        }

        /// <summary>
        /// Reads positions 0 and 1, so "12:34:56" gives 0x12, i.e. 18.
        /// </summary>
        public static int houres(TextBox txt)
        {
            string txt1 = "";
            if (txt.Text.Length == 8)
            {

                for (int i = 0; i < 2; i++)
                {
                    txt1 += txt.Text[i];
                }
                return ConvertValueToBCD(Convert.ToInt32(txt1));
            }
            else
                return (0);
        }

        /// <summary>
        /// Both boxes must hold exactly eight characters or 0 is returned. Positions 2 and 5 of
        /// each are dropped as separators, leaving six digits that are read as three pairs. The
        /// time gives hour, minute and second, and the date gives day, month and year.
        /// </summary>
        public static int cheksumSetDateTime(TextBox txtTime, TextBox txtDate)
        {
            string h1 = "";
            string m1 = "";
            string s1 = "";
            string d1 = "";
            string mo1 = "";
            string y1 = "";
            string time = "";
            string date = "";
            int check = 0;
            if (txtTime.Text.Length == 8 && txtDate.Text.Length == 8)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (i == 2 || i == 5) continue;
                    time += txtTime.Text[i];
                }
                for (int i = 0; i < 2; i++)
                {
                    h1 += time[i];
                }
                // int.Parse throws on a non-numeric pair, and the exception is not caught here.
                int heurs = int.Parse(h1);
                check += ConvertValueToBCD(heurs);

                for (int i = 2; i < 4; i++)
                {
                    m1 += time[i];
                }
                int minutes = int.Parse(m1);
                check += ConvertValueToBCD(minutes);

                for (int i = 4; i < 6; i++)
                {
                    s1 += time[i];
                }
                int secondes = int.Parse(s1);
                check += ConvertValueToBCD(secondes);





                for (int i = 0; i < 8; i++)
                {
                    if (i == 2 || i == 5) continue;
                    date += txtDate.Text[i];
                }
                for (int i = 0; i < 2; i++)
                {
                    d1 += date[i];
                }
                int day = int.Parse(d1);
                check += ConvertValueToBCD(day);

                for (int i = 2; i < 4; i++)
                {
                    mo1 += date[i];
                }
                int month = int.Parse(mo1);
                check += ConvertValueToBCD(month);

                for (int i = 4; i < 6; i++)
                {
                    y1 += date[i];
                }
                int year = int.Parse(y1);
                check += ConvertValueToBCD(year);
                // For time "12:34:56" and date fields 1, 2 and 3, the BCD sum is 18+52+86+1+2+3 =
                // 162. Adding 84 gives 246, which modulo 256 stays 246.
                check += 84;
                return (check % 256);


            }
            else
                return (0);
        }

        /// <summary>
        /// Expects 19 characters and keeps positions 0-1, 3-4, 6-7, 11-12, 14-15 and 17-18, the
        /// same pairs the Pc* methods read; every other position, including 8 to 10, is skipped.
        /// </summary>
        public static int cheksumSyncDateTime(TextBox txt)
        {
            string d1 = "";
            string mo1 = "";
            string y1 = "";
            string hor1 = "";
            string min1 = "";
            string sec1 = "";

            string timeDate = "";
            int check = 0;
            if (txt.Text.Length == 19)
            {
                for (int i = 0; i < 19; i++)
                {
                    if (i == 2 || i == 5 || i == 8)
                        continue;
                    if (i == 9 || i == 10 || i == 13 || i == 16)
                        continue;
                    timeDate += txt.Text[i];
                }

                // The 12 kept digits are read in order as day, month, year, hour, minute and
                // second, and each pair is converted to BCD and summed.
                for (int i = 0; i < 2; i++)
                {
                    d1 += timeDate[i];
                }
                int day = int.Parse(d1);
                check += ConvertValueToBCD(day);

                for (int i = 2; i < 4; i++)
                {
                    mo1 += timeDate[i];
                }
                int month = int.Parse(mo1);
                check += ConvertValueToBCD(month);

                for (int i = 4; i < 6; i++)
                {
                    y1 += timeDate[i];
                }
                int year = int.Parse(y1);
                check += ConvertValueToBCD(year);

                for (int i = 6; i < 8; i++)
                {
                    hor1 += timeDate[i];
                }
                int heurs = int.Parse(hor1);
                check += ConvertValueToBCD(heurs);

                for (int i = 8; i < 10; i++)
                {
                    min1 += timeDate[i];
                }
                int minutes = int.Parse(min1);
                check += ConvertValueToBCD(minutes);

                for (int i = 10; i < 12; i++)
                {
                    sec1 += timeDate[i];
                }
                int secondes = int.Parse(sec1);
                check += ConvertValueToBCD(secondes);

                // The same constant 84 is added as in cheksumSetDateTime and only the low byte is
                // returned, so both methods give the same value for the same six field values.
                check += 84;

                return (check % 256);
            }
            else
                return (0);
        }

        /// <summary>
        /// Each Pc* method reads one fixed two-digit field from exactly 19 characters and returns
        /// it as BCD; any other length gives 0. This one reads positions 0 and 1.
        /// </summary>
        public static int Pcday(TextBox txt)
        {
            string txt1 = ""; 
            if (txt.Text.Length == 19)
            {

                for (int i = 0; i < 2; i++)
                {
                    txt1 += txt.Text[i];
                }
                return ConvertValueToBCD(Convert.ToInt32(txt1));
            }
            else
                return (0);
        }

        /// <summary>
        /// Reads positions 3 and 4.
        /// </summary>
        public static int Pcmth(TextBox txt)
        {
            string txt1 = "";
            if (txt.Text.Length == 19)
            {

                for (int i = 3; i < 5; i++)
                {
                    txt1 += txt.Text[i];
                }
                return ConvertValueToBCD(Convert.ToInt32(txt1));
            }
            else
                return (0);
        }

        /// <summary>
        /// Reads positions 6 and 7.
        /// </summary>
        public static int Pcyear(TextBox txt)
        {
            string txt1 = "";
            if (txt.Text.Length == 19)
            {

                for (int i = 6; i < 8; i++)
                {
                    txt1 += txt.Text[i];
                }
                return ConvertValueToBCD(Convert.ToInt32(txt1));
            }
            else
                return (0);
        }

        /// <summary>
        /// Reads positions 11 and 12.
        /// </summary>
        public static int Pchoures(TextBox txt)
        {
            string txt1 = "";
            if (txt.Text.Length == 19)
            {

                for (int i = 11; i < 13; i++)
                {
                    txt1 += txt.Text[i];
                }
                return ConvertValueToBCD(Convert.ToInt32(txt1));
            }
            else
                return (0);
        }

        /// <summary>
        /// Reads positions 14 and 15.
        /// </summary>
        public static int Pcminute(TextBox txt)
        {
            string txt1 = "";
            if (txt.Text.Length == 19)
            {

                for (int i = 14; i < 16; i++)
                {
                    txt1 += txt.Text[i];
                }
                return ConvertValueToBCD(Convert.ToInt32(txt1));
            }
            else
                return (0);
        }

        /// <summary>
        /// Reads positions 17 and 18.
        /// </summary>
        public static int Pcsecond(TextBox txt)
        {
            string txt1 = "";
            if (txt.Text.Length == 19)
            {

                for (int i = 17; i < 19; i++)
                {
                    txt1 += txt.Text[i];
                }
                return ConvertValueToBCD(Convert.ToInt32(txt1));
            }
            else
                return (0);
        }

        /// <summary>
        /// Packs the hundreds, tens and ones digits into separate nibbles, so 59 gives 0x59 (89)
        /// and 123 gives 0x123 (291). Only inputs from 0 to 999 give valid BCD; 1000 puts 10 into
        /// the hundreds nibble and yields 0xA00.
        /// </summary>
        public static int ConvertValueToBCD(int u8ValIn)
        {
            int u16Result = (u8ValIn / 100) << 8;
            u16Result |= ((u8ValIn % 100) / 10) << 4;
            u16Result |= (u8ValIn % 10);

            return u16Result;
        }

        /// <summary>
        /// Inserts "TTNEW" at the front. An empty slot is appended, every entry is copied one slot
        /// toward the end starting from the last, and slot 0 is then overwritten. Copying from the
        /// end keeps entries from being overwritten before they move. On an empty box, only "TTNEW"
        /// remains.
        /// </summary>
        public static void reclassify(ComboBox cmb)
        {
            cmb.Items.Add("");

            for (int i = cmb.Items.Count - 1; i > 0; i--)
            {
                cmb.Items[i] = cmb.Items[i - 1];
            }
            cmb.Items[0] = ("TTNEW");
        }
        /// <summary>
        /// Copies each entry one slot toward the front, dropping entry 0. The count does not
        /// change, so [A, B, C] becomes [B, C, C].
        /// </summary>
        public static void Rereclassify(ComboBox cmb)
        {


            for (int i = 0; i < cmb.Items.Count - 1; i++)
            {
                cmb.Items[i] = cmb.Items[i + 1];
            }

        }

        /// <summary>
        /// Removes the item equal to s through the collection's Remove.
        /// </summary>
        public static void removeItem(string s, ComboBox a)
        {

            a.Items.Remove(s);
        }







        /// <summary>
        /// Reads the characters at positions 3 and 4 as a hexadecimal number, so "abc1Aef" gives
        /// 26. Input of six characters or fewer, and any parse failure, both end up returning 0.
        /// </summary>
        public static int dataLength(string data)
        {

            string dt = "";

            if (data.Length > 5)
            {
                dt += (data[3].ToString() + data[4].ToString());
            }
            try
            {
                return Convert.ToInt32(dt, 16);
            }
            catch
            {
                return (0);
            }


        }

        /// <summary>
        /// Code page 28591 is ISO-8859-1, which maps each character to one byte, so the byte arrays
        /// match the string lengths used as loop bounds. All bytes of data and then commande are
        /// summed and the low byte is returned: "A" and "B" give 65+66 = 131.
        /// </summary>
        public static int checkSum(string data, string commande)
        {
            int checksum = 0;
            int i = 0;
            byte[] c = System.Text.Encoding.GetEncoding(28591).GetBytes(commande);
            byte[] d = System.Text.Encoding.GetEncoding(28591).GetBytes(data);
            if (data.Length > 0)
            {
                for (i = 0; i < data.Length; i++)
                {
                    checksum += d[i];

                }
            }

            if (commande.Length > 0)
            {
                for (i = 0; i < commande.Length; i++)
                {
                    checksum += c[i];
                }
            }


            return (checksum % 256);
        }


        /// <summary>
        /// Gives uppercase hex with no padding: 10 gives "A", 255 gives "FF", and a negative value
        /// gives its 32-bit two's complement, such as "FFFFFFFF" for -1.
        /// </summary>
        public static string intToHexString(int val)
        {
            return val.ToString("X");
        }



    }
}
