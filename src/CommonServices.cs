/*
 * Helpers and shared settings for the byte formats the rest of the program sends and receives.
 * They compute checksums and run a text codec that swaps listed Windows-1250 byte values for
 * paired ones and back. They also convert numbers to and from fixed-length byte arrays with the
 * least significant byte first. The static properties are process-wide values that any caller can
 * read or overwrite, and Form1 writes ComPort from its port list. ConvertLongToByte and
 * ConvertByteToLong share an 8-byte layout that splits a decimal number at its last eight digits.
 * ToByteArray and ByteToString apply opposite substitutions.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Globalization;
using System.Management;

namespace Jalbetor
{
    public static class CommonServices
    {
        /// <summary>
        /// Holds the text of the entry chosen in Form1, one of "1" to "9". Form1 also reads it to
        /// preselect that entry, so any other value leaves the dialog on its first entry.
        /// </summary>
        public static string ComPort
        { get; set;}

        public static int Baud
        { get; set;}

        public static string StorePath
        { get; set; }

        public static string StoreName
        { get; set; }

        public static string WholeStorePath
        { get; set; }

        public static string EcrType
        { get; set; }

        public static int PluNumber
        { get; set; }

        public static string MrpPath
        { get; set; }

        public static bool SendAllPlu
        { get; set; }   

        /// <summary>
        /// Adds every byte into a uint, then inverts the low eight bits of the sum with XOR 0xFF.
        /// The cast keeps only those bits, so the uint wrapping around never changes the result.
        /// Example: {0x01, 0x02} sums to 3, and 3 ^ 0xFF gives 0xFC. An empty array gives 0xFF, and
        /// a null array throws.
        /// </summary>
        public static byte Crc(byte[] bytes)
        {
            uint Crc = 0;
            for (int i = 0; i < bytes.Length; i++)
            Crc += bytes[i];
	        return (byte)(Crc ^ 0xFF);
        }

        /// <summary>
        /// Gives the same value Crc would give for bytes1 followed by bytes2, without building a
        /// joined array. The sum does not depend on where the data is split. Both arguments must be
        /// non-null.
        /// </summary>
        public static byte Crc2(byte[] bytes1, byte[] bytes2)
        {
            uint Crc = 0;
            for (int i = 0; i < bytes1.Length; i++)
                Crc += bytes1[i];
            for (int i = 0; i < bytes2.Length; i++)
                Crc += bytes2[i];
            return (byte)(Crc ^ 0xFF);
        }

        /// <summary>
        /// Extends Crc2 to three arrays, and the result equals Crc over their concatenation, so
        /// callers may split the data wherever is convenient.
        /// </summary>
        public static byte Crc3(byte[] bytes1, byte[] bytes2,byte[] bytes3)
        {
            uint Crc = 0;
            for (int i = 0; i < bytes1.Length; i++)
                Crc += bytes1[i];
            for (int i = 0; i < bytes2.Length; i++)
                Crc += bytes2[i];
            for (int i = 0; i < bytes3.Length; i++)
                Crc += bytes3[i];
            return (byte)(Crc ^ 0xFF);
        }

        /// <summary>
        /// Encodes the string with code page 1250, then replaces each byte found in the table below
        /// with its paired value. Bytes not in the table pass through unchanged. Each byte is
        /// tested once, so a replaced value is never looked up again in the same call: 0xE8 becomes
        /// 0xDB, even though 0xFD becomes 0xE8. Characters that code page 1250 cannot represent go
        /// through the encoding's fallback before the table is applied.
        /// </summary>
        public static byte[] ToByteArray(String str)
        {
            byte[] bytes = Encoding.GetEncoding(1250).GetBytes(str);
            for (int i = 0; i < bytes.Length; i++)
            {
                // The else-if chain lets each byte match at most one entry. A new pair must also
                // be added, reversed, to ByteToString, or text read back will differ from what was
                // sent.
                if(bytes[i]==0xC9)
                {
                    bytes[i]=0x0F;
                }
                else if (bytes[i] == 0xC1)
                {
                    bytes[i] = 0x0E;
                }
                else if (bytes[i] == 0xCD)
                {
                    bytes[i] = 0x10;
                }
                else if (bytes[i] == 0xD3)
                {
                    bytes[i] = 0x11;
                }
                else if (bytes[i] == 0xDA)
                {
                    bytes[i] = 0x12;
                }
                else if (bytes[i] == 0XDD)
                {
                    bytes[i] = 0x0B;
                }
                else if (bytes[i] == 0x8D)
                {
                    bytes[i] = 0x0D;
                }
                else if (bytes[i] == 0x8A)
                {
                    bytes[i] = 0x09;
                }
                else if (bytes[i] == 0xC8)
                {
                    bytes[i] = 0x0A;
                }
                else if (bytes[i] == 0xCF)
                {
                    bytes[i] = 0x06;
                }
                else if (bytes[i] == 0x8E)
                {
                    bytes[i] = 0x07;
                }
                else if (bytes[i] == 0xBC)
                {
                    bytes[i] = 0x13;
                }
                else if (bytes[i] == 0xD2)
                {
                    bytes[i] = 0x0C;
                }
                else if (bytes[i] == 0xD4)
                {
                    bytes[i] = 0x15;
                }
                else if (bytes[i] == 0xC4)
                {
                    bytes[i] = 0x14;
                }
                else if (bytes[i] == 0xC0)
                {
                    bytes[i] = 0x16;
                }
                else if (bytes[i] == 0xC5)
                {
                    bytes[i] = 0x08;
                }
                else if (bytes[i] == 0xd6)
                {
                    bytes[i] = 0x99;
                }
                else if (bytes[i] == 0xE1)
                {
                    bytes[i] = 0xA0;
                }
                else if (bytes[i] == 0xe9)
                {
                    bytes[i] = 0x82;
                }
                else if (bytes[i] == 0xED)
                {
                    bytes[i] = 0xa1;
                }
                else if (bytes[i] == 0xF3)
                {
                    bytes[i] = 0xa2;
                }
                else if (bytes[i] == 0xFA)
                {
                    bytes[i] = 0xa3;
                }
                else if (bytes[i] == 0xf4)
                {
                    bytes[i] = 0x93;
                }
                else if (bytes[i] == 0xe4)
                {
                    bytes[i] = 0x84;
                }
                else if (bytes[i] == 0x80)
                {
                    bytes[i] = 0x1f;
                }
                else if (bytes[i] == 0x9a)
                {
                    bytes[i] = 0xE5;
                }
                else if (bytes[i] == 0xFD)
                {
                    bytes[i] = 0xE8;
                }
                else if (bytes[i] == 0xE8)
                {
                    bytes[i] = 0xDB;
                }
                else if (bytes[i] == 0x9d)
                {
                    bytes[i] = 0xE6;
                }
                else if (bytes[i] == 0xef)
                {
                    bytes[i] = 0xDC;
                }
                else if (bytes[i] == 0xbe)
                {
                    bytes[i] = 0xDF;
                }
                else if (bytes[i] == 0x9E)
                {
                    bytes[i] = 0xE9;
                }
                else if (bytes[i] == 0xF2)
                {
                    bytes[i] = 0xE1;
                }
                else if (bytes[i] == 0xE0)
                {
                    bytes[i] = 0xE4;
                }
                else if (bytes[i] == 0xE5)
                {
                    bytes[i] = 0xE0;
                }
                else if (bytes[i] == 0xF6)
                {
                    bytes[i] = 0x94;
                }
                else if (bytes[i] == 0xFB)
                {
                    bytes[i] = 0x17;
                }
                else if (bytes[i] == 0xFC)
                {
                    bytes[i] = 0x81;
                }
            }
           
            return bytes;
        }

        /// <summary>
        /// Undoes ToByteArray's substitutions in place, so the caller's array is overwritten and
        /// must be copied first if it is needed afterwards. It then decodes the result with code
        /// page 1250. Every pair here reverses one in ToByteArray. A byte that was already equal to
        /// one of the table's target values before encoding, such as 0x0D, is still turned into its
        /// paired source value on the way back.
        /// </summary>
        public static String ByteToString(byte[] bytes)
        {
            for (int i = 0; i < bytes.Length; i++)
            {
                // Order matters as in ToByteArray: 0xE8 goes to 0xFD while 0xDB goes to 0xE8. The
                // single test per byte keeps the second rule from firing on the result of the
                // first.
                if (bytes[i] == 0x0F)
                {
                    bytes[i] = 0xC9;
                }
                else if (bytes[i] == 0x0E)
                {
                    bytes[i] = 0xC1;
                }
                else if (bytes[i] == 0x10)
                {
                    bytes[i] = 0xCD;
                }
                else if (bytes[i] == 0x11)
                {
                    bytes[i] = 0xD3;
                }
                else if (bytes[i] == 0x12)
                {
                    bytes[i] = 0xDA;
                }
                else if (bytes[i] == 0XB)
                {
                    bytes[i] = 0xDD;
                }
                else if (bytes[i] == 0x0D)
                {
                    bytes[i] = 0x8D;
                }
                else if (bytes[i] == 0x09)
                {
                    bytes[i] = 0x8A;
                }
                else if (bytes[i] == 0x0A)
                {
                    bytes[i] = 0xC8;
                }
                else if (bytes[i] == 0x06)
                {
                    bytes[i] = 0xCF;
                }
                else if (bytes[i] == 0x07)
                {
                    bytes[i] = 0x8E;
                }
                else if (bytes[i] == 0x13)
                {
                    bytes[i] = 0xBC;
                }
                else if (bytes[i] == 0x0C)
                {
                    bytes[i] = 0xD2;
                }
                else if (bytes[i] == 0x15)
                {
                    bytes[i] = 0xD4;
                }
                else if (bytes[i] == 0x14)
                {
                    bytes[i] = 0xC4;
                }
                else if (bytes[i] == 0x16)
                {
                    bytes[i] = 0xC0;
                }
                else if (bytes[i] == 0x08)
                {
                    bytes[i] = 0xC5;
                }
                else if (bytes[i] == 0x99)
                {
                    bytes[i] = 0xd6;
                }
                else if (bytes[i] == 0xA0)
                {
                    bytes[i] = 0xE1;
                }
                else if (bytes[i] == 0x82)
                {
                    bytes[i] = 0xe9;
                }
                else if (bytes[i] == 0xa1)
                {
                    bytes[i] = 0xED;
                }
                else if (bytes[i] == 0xa2)
                {
                    bytes[i] = 0xF3;
                }
                else if (bytes[i] == 0xa3)
                {
                    bytes[i] = 0xFA;
                }
                else if (bytes[i] == 0x93)
                {
                    bytes[i] = 0xf4;
                }
                else if (bytes[i] == 0x84)
                {
                    bytes[i] = 0xe4;
                }
                else if (bytes[i] == 0x1f)
                {
                    bytes[i] = 0x80;
                }
                else if (bytes[i] == 0xE5)
                {
                    bytes[i] = 0x9a;
                }
                else if (bytes[i] == 0xE8)
                {
                    bytes[i] = 0xFD;
                }
                else if (bytes[i] == 0xDB)
                {
                    bytes[i] = 0xE8;
                }
                else if (bytes[i] == 0xE6)
                {
                    bytes[i] = 0x9d;
                }
                else if (bytes[i] == 0xDC)
                {
                    bytes[i] = 0xef;
                }
                else if (bytes[i] == 0xDF)
                {
                    bytes[i] = 0xbe;
                }
                else if (bytes[i] == 0xE9)
                {
                    bytes[i] = 0x9E;
                }
                else if (bytes[i] == 0xE1)
                {
                    bytes[i] = 0xF2;
                }
                else if (bytes[i] == 0xE4)
                {
                    bytes[i] = 0xE0;
                }
                else if (bytes[i] == 0xE0)
                {
                    bytes[i] = 0xE5;
                }
                else if (bytes[i] == 0x94)
                {
                    bytes[i] = 0xF6;
                }
                else if (bytes[i] == 0x17)
                {
                    bytes[i] = 0xFB;
                }
                else if (bytes[i] == 0x81)
                {
                    bytes[i] = 0xFC;
                }
            }           
            return Encoding.GetEncoding(1250).GetString(bytes);
        }

        /// <summary>
        /// Writes num into four bytes, least significant first, by formatting it as uppercase hex
        /// and slicing two digits at a time from the right. An odd leading digit becomes its own
        /// byte. Example: 4660 is "1234", giving res[0]=0x34, res[1]=0x12 and res[2]=res[3]=0. A
        /// negative num formats as the eight hex digits of its two's complement, so -1 gives four
        /// 0xFF bytes.
        /// </summary>
        public static byte[] ConvertHexToByte(int num)
        {
            byte[] res = new byte[4];
            string hexnum = String.Format("{0:X}", num);
            // One or two hex digits fit in a single byte. Each longer branch puts the low two
            // digits in res[0] and moves the remaining digits up one byte at a time.
            if (hexnum.Length < 3)
            { res[0] = Convert.ToByte(hexnum, 16); }
            else if (hexnum.Length == 3)
            {
                res[0] = Convert.ToByte(hexnum.Substring(1, 2), 16);
                res[1] = Convert.ToByte(hexnum.Substring(0, 1), 16);
            }
            else if (hexnum.Length == 4)
            {
                res[0] = Convert.ToByte(hexnum.Substring(2, 2), 16);
                res[1] = Convert.ToByte(hexnum.Substring(0, 2), 16);
            }
            else if (hexnum.Length == 5)
            {
                res[0] = Convert.ToByte(hexnum.Substring(3, 2), 16);
                res[1] = Convert.ToByte(hexnum.Substring(1, 2), 16);
                res[2] = Convert.ToByte(hexnum.Substring(0, 1), 16);
            }
            else if (hexnum.Length == 6)
            {
                res[0] = Convert.ToByte(hexnum.Substring(4, 2), 16);
                res[1] = Convert.ToByte(hexnum.Substring(2, 2), 16);
                res[2] = Convert.ToByte(hexnum.Substring(0, 2), 16);
            }
            else if (hexnum.Length == 7)
            {
                res[0] = Convert.ToByte(hexnum.Substring(5, 2), 16);
                res[1] = Convert.ToByte(hexnum.Substring(3, 2), 16);
                res[2] = Convert.ToByte(hexnum.Substring(1, 2), 16);
                res[3] = Convert.ToByte(hexnum.Substring(0, 1), 16);
            }
            else if (hexnum.Length == 8)
            {
                res[0] = Convert.ToByte(hexnum.Substring(6, 2), 16);
                res[1] = Convert.ToByte(hexnum.Substring(4, 2), 16);
                res[2] = Convert.ToByte(hexnum.Substring(2, 2), 16);
                res[3] = Convert.ToByte(hexnum.Substring(0, 2), 16);
            }
            return res;
        }

        /// <summary>
        /// Two-byte form of ConvertHexToByte, least significant byte first: 300 is "12C", giving
        /// res[0]=0x2C and res[1]=0x01. Values needing more than four hex digits, meaning above
        /// 0xFFFF or negative, match no branch and come back as two zero bytes.
        /// </summary>
        public static byte[] ConvertHexToTwoBytes(int num)
        {
            byte[] res = new byte[2];
            string hexnum = String.Format("{0:X}", num);
            if (hexnum.Length < 3)
            { res[0] = Convert.ToByte(hexnum, 16); }
            else if (hexnum.Length == 3)
            {
                res[0] = Convert.ToByte(hexnum.Substring(1, 2), 16);
                res[1] = Convert.ToByte(hexnum.Substring(0, 1), 16);
            }
            else if (hexnum.Length == 4)
            {
                res[0] = Convert.ToByte(hexnum.Substring(2, 2), 16);
                res[1] = Convert.ToByte(hexnum.Substring(0, 2), 16);
            }          
            return res;
        }

        /// <summary>
        /// Packs a decimal digit string into eight bytes as two little-endian 32-bit halves, split
        /// on decimal digits rather than bits. The last eight digits go into res[4..7], and any
        /// digits before them go into res[0..3]. Example: "123456789" splits into "1" (res[0]=0x01)
        /// and "23456789", which is hex 165EC15, giving res[4]=0x15, res[5]=0xEC, res[6]=0x65 and
        /// res[7]=0x01. Int32.Parse throws on an empty string, on non-digits, or when the leading
        /// part exceeds Int32.MaxValue.
        /// </summary>
        public static byte[] ConvertLongToByte(string num)
        {
            byte[] res = new byte[8];
            // Eight digits are at most 99999999, which fits in an Int32, so short input fills only
            // the upper half and res[0..3] stay zero.
            if (num.Length <= 8)
            {
                string hexnum = String.Format("{0:X}", Int32.Parse(num));
                if (hexnum.Length < 3)
                { res[4] = Convert.ToByte(hexnum, 16); }
                else if (hexnum.Length == 3)
                {
                    res[4] = Convert.ToByte(hexnum.Substring(1, 2), 16);
                    res[5] = Convert.ToByte(hexnum.Substring(0, 1), 16);
                }
                else if (hexnum.Length == 4)
                {
                    res[4] = Convert.ToByte(hexnum.Substring(2, 2), 16);
                    res[5] = Convert.ToByte(hexnum.Substring(0, 2), 16);
                }
                else if (hexnum.Length == 5)
                {
                    res[4] = Convert.ToByte(hexnum.Substring(3, 2), 16);
                    res[5] = Convert.ToByte(hexnum.Substring(1, 2), 16);
                    res[6] = Convert.ToByte(hexnum.Substring(0, 1), 16);
                }
                else if (hexnum.Length == 6)
                {
                    res[4] = Convert.ToByte(hexnum.Substring(4, 2), 16);
                    res[5] = Convert.ToByte(hexnum.Substring(2, 2), 16);
                    res[6] = Convert.ToByte(hexnum.Substring(0, 2), 16);
                }
                else if (hexnum.Length == 7)
                {
                    res[4] = Convert.ToByte(hexnum.Substring(5, 2), 16);
                    res[5] = Convert.ToByte(hexnum.Substring(3, 2), 16);
                    res[6] = Convert.ToByte(hexnum.Substring(1, 2), 16);
                    res[7] = Convert.ToByte(hexnum.Substring(0, 1), 16);
                }
                else if (hexnum.Length == 8)
                {
                    res[4] = Convert.ToByte(hexnum.Substring(6, 2), 16);
                    res[5] = Convert.ToByte(hexnum.Substring(4, 2), 16);
                    res[6] = Convert.ToByte(hexnum.Substring(2, 2), 16);
                    res[7] = Convert.ToByte(hexnum.Substring(0, 2), 16);
                }
            }
            else //když je zadán delší řetězec, než 8 znaků, tak bude první konvertován na bajt a druhý taky
            {
                // The leading part is everything before the last eight characters, so "1234567890"
                // gives "12" here and "34567890" below.
                string hexnum = String.Format("{0:X}", Int32.Parse(num.Substring(0, num.Length-8)));
                if (hexnum.Length < 3)
                { res[0] = Convert.ToByte(hexnum, 16); }
                else if (hexnum.Length == 3)
                {
                    res[0] = Convert.ToByte(hexnum.Substring(1, 2), 16);
                    res[1] = Convert.ToByte(hexnum.Substring(0, 1), 16);
                }
                else if (hexnum.Length == 4)
                {
                    res[0] = Convert.ToByte(hexnum.Substring(2, 2), 16);
                    res[1] = Convert.ToByte(hexnum.Substring(0, 2), 16);
                }
                else if (hexnum.Length == 5)
                {
                    res[0] = Convert.ToByte(hexnum.Substring(3, 2), 16);
                    res[1] = Convert.ToByte(hexnum.Substring(1, 2), 16);
                    res[2] = Convert.ToByte(hexnum.Substring(0, 1), 16);
                }
                else if (hexnum.Length == 6)
                {
                    res[0] = Convert.ToByte(hexnum.Substring(4, 2), 16);
                    res[1] = Convert.ToByte(hexnum.Substring(2, 2), 16);
                    res[2] = Convert.ToByte(hexnum.Substring(0, 2), 16);
                }
                else if (hexnum.Length == 7)
                {
                    res[0] = Convert.ToByte(hexnum.Substring(5, 2), 16);
                    res[1] = Convert.ToByte(hexnum.Substring(3, 2), 16);
                    res[2] = Convert.ToByte(hexnum.Substring(1, 2), 16);
                    res[3] = Convert.ToByte(hexnum.Substring(0, 1), 16);
                }
                else if (hexnum.Length == 8)
                {
                    res[0] = Convert.ToByte(hexnum.Substring(6, 2), 16);
                    res[1] = Convert.ToByte(hexnum.Substring(4, 2), 16);
                    res[2] = Convert.ToByte(hexnum.Substring(2, 2), 16);
                    res[3] = Convert.ToByte(hexnum.Substring(0, 2), 16);
                }

                 // The last eight digits may begin with zeros, as in "00000042", which parses as
                 // 42. ConvertByteToLong restores those zeros with PadLeft(8, '0').
                 hexnum = String.Format("{0:X}", Int32.Parse(num.Substring(num.Length-8,8)));
                if (hexnum.Length < 3)
                { res[4] = Convert.ToByte(hexnum, 16); }
                else if (hexnum.Length == 3)
                {
                    res[4] = Convert.ToByte(hexnum.Substring(1, 2), 16);
                    res[5] = Convert.ToByte(hexnum.Substring(0, 1), 16);
                }
                else if (hexnum.Length == 4)
                {
                    res[4] = Convert.ToByte(hexnum.Substring(2, 2), 16);
                    res[5] = Convert.ToByte(hexnum.Substring(0, 2), 16);
                }
                else if (hexnum.Length == 5)
                {
                    res[4] = Convert.ToByte(hexnum.Substring(3, 2), 16);
                    res[5] = Convert.ToByte(hexnum.Substring(1, 2), 16);
                    res[6] = Convert.ToByte(hexnum.Substring(0, 1), 16);
                }
                else if (hexnum.Length == 6)
                {
                    res[4] = Convert.ToByte(hexnum.Substring(4, 2), 16);
                    res[5] = Convert.ToByte(hexnum.Substring(2, 2), 16);
                    res[6] = Convert.ToByte(hexnum.Substring(0, 2), 16);
                }
                else if (hexnum.Length == 7)
                {
                    res[4] = Convert.ToByte(hexnum.Substring(5, 2), 16);
                    res[5] = Convert.ToByte(hexnum.Substring(3, 2), 16);
                    res[6] = Convert.ToByte(hexnum.Substring(1, 2), 16);
                    res[7] = Convert.ToByte(hexnum.Substring(0, 1), 16);
                }
            else if (hexnum.Length == 8)
                {
                    res[4] = Convert.ToByte(hexnum.Substring(6, 2), 16);
                    res[5] = Convert.ToByte(hexnum.Substring(4, 2), 16);
                    res[6] = Convert.ToByte(hexnum.Substring(2, 2), 16);
                    res[7] = Convert.ToByte(hexnum.Substring(0, 2), 16);
                }                
            }
            return res;
        }

        /// <summary>
        /// Reverses ConvertLongToByte. It reads data[0..3] and data[4..7] each as a little-endian
        /// 32-bit value by writing the bytes as hex from most to least significant and parsing that
        /// text. It then places the high value's decimal digits in front of the low value, padded
        /// to eight digits. Example: high 1 and low 23456789 give "1" + "23456789" = 123456789.
        /// data must hold at least eight bytes.
        /// </summary>
        public static long ConvertByteToLong(byte[] data)
        {
            // Parsing eight hex digits into an int with AllowHexSpecifier treats a set top bit as
            // a sign, so a half of 0x80000000 or more comes out negative.
            int byte1 = Int32.Parse(String.Format("{0:X2}", data[3])
                            + String.Format("{0:X2}", data[2]) + String.Format("{0:X2}", data[1]) + String.Format("{0:X2}", data[0]), NumberStyles.AllowHexSpecifier);
            int byte2 = Int32.Parse(String.Format("{0:X2}", data[7])
                + String.Format("{0:X2}", data[6]) + String.Format("{0:X2}", data[5]) + String.Format("{0:X2}", data[4]), NumberStyles.AllowHexSpecifier);
            // A zero high half means the number had at most eight digits, so the low half is the
            // value as it stands.
            if (byte1 == 0)  //prvni num v hex je nula
            {
                return byte2;
            }
            else if (byte1 > 0 && byte2 == 0) //v prvním je nejaká konverze ,v druhém je 0, tak se vynulují záznamy poslední
            {
                // Appending eight zeros multiplies by 100000000, so high 5 and low 0 give
                // 500000000.
                return Int64.Parse(byte1.ToString() + "00000000");
            }
            else if (byte1 > 0 && byte2 > 0) //1) v prvni je to co by melo byt 2) v druhém jsou zapsány nejaké záznamy
            {
                // PadLeft restores leading zeros lost from the low half, so high 1 and low 42 give
                // "1" + "00000042" = 100000042.
                return Int64.Parse(byte1.ToString()+byte2.ToString().PadLeft(8,'0'));
            }
            // Reached only when the high half is negative, or when it is positive and the low half
            // is negative.
            return 0;
        }

        /// <summary>
        /// Same decoding as ConvertByteToLong, returned as a double. The parsed text is whole
        /// digits, so results above 2^53 may be rounded to the nearest representable double.
        /// </summary>
        public static double ConvertByteToDouble(byte[] data)
        {
            int byte1 = Int32.Parse(String.Format("{0:X2}", data[3])
                            + String.Format("{0:X2}", data[2]) + String.Format("{0:X2}", data[1]) + String.Format("{0:X2}", data[0]), NumberStyles.AllowHexSpecifier);
            int byte2 = Int32.Parse(String.Format("{0:X2}", data[7])
                + String.Format("{0:X2}", data[6]) + String.Format("{0:X2}", data[5]) + String.Format("{0:X2}", data[4]), NumberStyles.AllowHexSpecifier);
            if (byte1 == 0)  //prvni num v hex je nula
            {
                return byte2;
            }
            else if (byte1 > 0 && byte2 == 0) //v prvním je nejaká konverze ,v druhém je 0, tak se vynulují záznamy poslední
            {
                return Double.Parse(byte1.ToString() + "00000000");
            }
            else if (byte1 > 0 && byte2 > 0) //1) v prvni je to co by melo byt 2) v druhém jsou zapsány nejaké záznamy
            {
                return Double.Parse(byte1.ToString() + byte2.ToString().PadLeft(8, '0'));
            }
            return 0;
        }

        /// <summary>
        /// Turns each character of num into its digit value, not its character code, in a fixed
        /// 12-byte array: "405" gives {4, 0, 5, 0, ...}. Unused positions stay zero, so trailing
        /// zeros cannot be told apart from them, and "405" and "4050" give the same array. More
        /// than 12 characters throws IndexOutOfRangeException, and a non-digit character throws
        /// FormatException.
        /// </summary>
        public static byte[] NumberToByteArray(String num)
        {
            byte[] bytes = new byte[12];
            for (int i = 0; i < num.Length; i++)
            bytes[i] = Convert.ToByte(num.Substring(i, 1));
            return bytes;
        }

        /// <summary>
        /// Splits each accented letter into its base letter plus combining marks (FormD) and keeps
        /// every character except those marks, so "é" becomes "e". Letters with no canonical
        /// decomposition pass through unchanged.
        /// </summary>
        public static String RemoveDiacritics(String s)
        {
            String normalizedString = s.Normalize(NormalizationForm.FormD);
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < normalizedString.Length; i++)
            {
                Char c = normalizedString[i];
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    stringBuilder.Append(c);
            }
            return stringBuilder.ToString();
        }

        public static void ShowProgressForm()
        {
        
        }

        /// <summary>
        /// Expands the low four bits of bajt into four flags: bit 0x01 sets bajty[0], 0x02 sets
        /// [1], 0x04 sets [2] and 0x08 sets [3]. For example, 0x0A sets [1] and [3]. The chain
        /// lists every value from 0x01 to 0x0F, so zero and any byte of 0x10 or more return all
        /// four flags false; high bits are not masked off.
        /// </summary>
        public static bool[] FillCheckBoxes(byte bajt)
        {
            bool[] bajty = new bool[4];
            if (bajt == 0x08)
            {                
                bajty[3] = true;
            }
            else if (bajt == 0x04)
            {
                bajty[2] = true;
            }
            else if (bajt == 0x0c)
            {
                bajty[2] = true;
                bajty[3] = true;
            }
            else if (bajt == 0x02)
            {
                bajty[1] = true;
            }
            else if (bajt == 0x0A)
            {
                bajty[1] = true;
                bajty[3] = true;
            }
            else if (bajt == 0x06)
            {
                bajty[1] = true;
                bajty[2] = true;
            }
            else if (bajt == 0x0E)
            {
                bajty[1] = true;
                bajty[2] = true;
                bajty[3] = true;
            }
            else if (bajt == 0x01)
            {
                bajty[0] = true;
            }
            else if (bajt == 0x09)
            {
                bajty[0] = true;
                bajty[3] = true;
            }
            else if (bajt == 0x05)
            {
                bajty[0] = true;
                bajty[2] = true;
            }
            else if (bajt == 0x0D)
            {
                bajty[0] = true;
                bajty[2] = true;
                bajty[3] = true;
            }
            else if (bajt == 0x03)
            {
                bajty[0] = true;
                bajty[1] = true;
            }
            else if (bajt == 0x0B)
            {
                bajty[0] = true;
                bajty[1] = true;
                bajty[3] = true;
            }
            else if (bajt == 0x07)
            {
                bajty[0] = true;
                bajty[1] = true;
                bajty[2] = true;
            }
            else if (bajt == 0x0F)
            {
                bajty[0] = true;
                bajty[1] = true;
                bajty[2] = true;
                bajty[3] = true;
            }
            return bajty;
        }
    }
}
