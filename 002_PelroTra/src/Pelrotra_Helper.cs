/*
 * Extension methods that pack values into int arrays and unpack them again. Numbers widen to one
 * int each, a long splits into two words, and floating values are scaled by a power of ten and
 * truncated. Strings are packed as ASCII, four bytes per int, most significant byte first.
 * Pelrotra_ToString reverses the string packing, and ResultAll joins several packed results into
 * one array in argument order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PelroTra
{
    public static class Pelrotra_Helper
    {
        #region 轉數組
        public static int[] Pelrotra_ConvertResult(this bool data)
        {
            return new int[] { data ? 1 : 0 };
        }
        public static int[] Pelrotra_ConvertResult(this byte data)
        {
            return new int[] { data };
        }
        public static int[] Pelrotra_ConvertResult(this short data)
        {
            return new int[] { data };
        }
        public static int[] Pelrotra_ConvertResult(this int data)
        {
            return new int[] { data };
        }
        /// <summary>
        /// For example 0x0000000100000002 gives [1, 2]. The low word keeps its bits even when it
        /// reads as negative.
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this long data)
        {
            //高位在前
            return new int[] { (int)(data >> 32), (int)data };
        }
        /// <summary>
        /// Multiplies by ten to the given power and truncates toward zero, so 3.14159f with power 2
        /// gives [314]. v stays exact only up to power 9.
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this float data, byte power)
        {
            int v = 1;

            for (byte k = 0; k < power; k++)
            {
                v *= 10;
            }

            return new int[]
            {
                    (int)(data*v)
            };
        }
        public static int[] Pelrotra_ConvertResult(this double data, byte power)
        {
            int v = 1;

            for (byte k = 0; k < power; k++)
            {
                v *= 10;
            }

            return new int[]
            {
                    (int)(data*v)
            };
        }
        /// <summary>
        /// Packs up to lenght ASCII characters big-endian, four per int, with a partial last group
        /// left-aligned and zero-filled. A null string or a lenght of 0 gives null.
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this string data, int lenght)
        {
            if (data == null || lenght == 0)
            {
                return null;
            }

            int len = data.Length < lenght ? data.Length : lenght;

            // Encoding.ASCII writes non-ASCII characters as '?'.
            byte[] bytes = Encoding.ASCII.GetBytes(data.Substring(0, len));

            // Worked example: "ABCDE" with lenght 10 gives len 5, dataL 1 and unDataL 1, so ints
            // becomes [0x41424344, 0x45000000].
            int dataL = len / 4;

            // Fewer than four characters fill one int from the top byte down, so "AB" gives
            // [0x41420000] and an empty string gives [0].
            if (dataL == 0)
            {
                int tmp = 0;

                for (int k = 0; k < len; k++)
                {
                    tmp |= (bytes[k] << (24 - k * 8));
                }


                return new int[] { tmp };
            }

            int[] ints;

            int unDataL = len % 4;

            if (unDataL == 0)
            {
                ints = new int[dataL];
                for (int k = 0; k < len; k += 4)
                {
                    ints[k / 4] = (bytes[k]) << 24 |
                              (bytes[k + 1]) << 16 |
                              (bytes[k + 2]) << 8 |
                              (bytes[k + 3]);
                }

            }
            else
            {
                ints = new int[dataL + 1];
                int lastL = dataL * 4;
                for (int k = 0; k < lastL; k += 4)
                {
                    ints[k / 4] = (bytes[k]) << 24 |
                              (bytes[k + 1]) << 16 |
                              (bytes[k + 2]) << 8 |
                              (bytes[k + 3]);
                }

                int tmp = 0;

                for (int k = 0; k < unDataL; k++)
                {
                    tmp |= (bytes[lastL + k] << (24 - k * 8));
                }

                ints[dataL] = tmp;

            }


            return ints;
        }
        /// <summary>
        /// Widens each byte to an int. Null gives null, and an empty array gives an empty array.
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this byte[] data)
        {
            if (data == null)
            {
                return null;
            }

            int l = data.Length;

            int[] ints = new int[l];

            for (int k = 0; k < l; k++)
            {
                ints[k] = data[k];
            }


            return ints;

        }
        public static int[] Pelrotra_ConvertResult(this short[] data)
        {
            if (data == null)
            {
                return null;
            }

            int l = data.Length;

            int[] ints = new int[l];

            for (int k = 0; k < l; k++)
            {
                ints[k] = data[k];
            }


            return ints;
        }
        /// <summary>
        /// Scales and truncates each element the same way as the single float overload.
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this float[] data, byte power)
        {
            if (data == null)
            {
                return null;
            }

            int l = data.Length;

            int[] ints = new int[l];
            int v = 1;
            for (byte k = 0; k < power; k++)
            {
                v *= 10;
            }

            for (int k = 0; k < l; k++)
            {
                ints[k] = (int)(data[k] * v);
            }


            return ints;
        }
        /// <summary>
        /// Same scaling for doubles; null input gives null.
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this double[] data, byte power)
        {
            if (data == null)
            {
                return null;
            }

            int l = data.Length;

            int[] ints = new int[l];
            int v = 1;
            for (byte k = 0; k < power; k++)
            {
                v *= 10;
            }

            for (int k = 0; k < l; k++)
            {
                ints[k] = (int)(data[k] * v);
            }


            return ints;
        }
        #endregion


        #region 數組轉
        /// <summary>
        /// Reverses the string packing for count ints starting at startIndex. Each int yields four
        /// bytes, high byte first, and trailing NULs from a zero-filled last group are trimmed, so
        /// [0x41424344, 0x45000000] reads back as "ABCDE".
        /// </summary>
        public static string Pelrotra_ToString(this int[] data, int startIndex, int count)
        {
            byte[] bytes = new byte[count * 4];

            for (int k = 0; k < count; k++)
            {
                int tmp = data[k + startIndex];

                bytes[k * 4] = (byte)(tmp >> 24);
                bytes[k * 4 + 1] = (byte)(tmp >> 16);
                bytes[k * 4 + 2] = (byte)(tmp >> 8);
                bytes[k * 4 + 3] = (byte)tmp;
            }

            return Encoding.ASCII.GetString(bytes).TrimEnd('\0');
        }
        public static int[] Pelrotra_ToInts(this int[] data, int startIndex)
        {
            // A startIndex equal to data.Length yields an empty array.
            int count = data.Length - startIndex;
            int[] result = new int[count];

            for (int k = 0; k < count; k++)
            {
                result[k] = data[startIndex + k];
            }

            return result;
        }
        /// <summary>
        /// Type 0 decodes the first 64 ints, up to 256 characters, as one string, so the array
        /// needs at least 64 elements. Any other type gives null.
        /// </summary>
        public static object[] Pelrotra_ToAll(this int[] data, byte type)
        {
            if (type == 0)
            {
                return new object[]
                {
                    data.Pelrotra_ToString(0, 64),
                };
            }

            return null;
        }
        #endregion

        #region 結果
        /// <summary>
        /// 結果數組集合
        /// </summary>
        public static int[] ResultAll(params int[][] results)
        {
            // Concatenates the arrays in argument order, so [1] and [2, 3] give [1, 2, 3]. A null
            // array list gives null, while a null element makes AddRange throw.
            if (results == null)
            {
                return null;
            }

            List<int> datas = new List<int>();

            foreach (var item in results)
            {
                datas.AddRange(item);
            }

            return datas.ToArray();
        }
        #endregion

    }

}
