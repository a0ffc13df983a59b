/*
 * Packs values into int arrays for the host and unpacks them again. A scalar becomes one element
 * and a long becomes two, high word first. Fractional values are scaled by 10^power and truncated
 * toward zero. Strings are packed four ASCII bytes per int, most significant byte first, and
 * Pelrotra_ToString reverses that packing. ResultAll joins several packed results into one reply,
 * as Pelrotra_GetInfo does.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PelroTra
{
    public static class Pelrotra_Helper
    {
        /// <summary>
        /// 转换bool类型结果
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this bool data)
        {
            return new int[] { data ? 1 : 0 };
        }

        /// <summary>
        /// 转换byte类型结果
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this byte data)
        {
            return new int[] { data };
        }

        /// <summary>
        /// 转换short类型结果
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this short data)
        {
            return new int[] { data };
        }

        /// <summary>
        /// 转换int类型结果
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this int data)
        {
            return new int[] { data };
        }

        /// <summary>
        /// 转换long类型结果
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this long data)
        {
            // High 32 bits first, then the low bits. For example, 0x0000000100000002 becomes {1,
            // 2}, and -1 becomes {-1, -1}.
            return new int[] { (int)(data >> 32), (int)data };
        }

        /// <summary>
        /// 转换float类型结果
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this float data, byte power)
        {
            // k is 10^power, exact up to power 9. From 10 on, the int product wraps in the default
            // unchecked context. For example, 1.234 with power 2 gives (int)123.4 = 123, and
            // -1.239 gives -123.
            int k = 1;
            for (byte i = 0; i < power; i++)
            {
                k *= 10;
            }
            return new int[] { (int)(data * k) };
        }

        /// <summary>
        /// 转换double类型结果
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this double data, byte power)
        {
            int k = 1;
            for (byte i = 0; i < power; i++)
            {
                k *= 10;
            }
            return new int[] { (int)(data * k) };
        }

        /// <summary>
        /// 将字符串转换为标准结构体
        /// </summary>
        /// <param name="data">待转换的字符串（限ASCII字符）</param>
        /// <param name="lenght">字符串预期长度</param>
        public static int[] Pelrotra_ConvertResult(this string data, int lenght)
        {
            // A negative lenght makes size negative, and Substring then throws
            // ArgumentOutOfRangeException.
            if (data == null || lenght == 0)
                return null;

            int size = data.Length < lenght ? data.Length : lenght;
            // At most lenght characters are encoded. Under Encoding.ASCII, characters outside
            // ASCII become '?'.
            byte[] bytes = Encoding.ASCII.GetBytes(data.Substring(0, size));
            int count = size / 4;
            // Fewer than four bytes are packed left-aligned with zero fill. For example, "AB"
            // gives 0x41420000, and an empty string with lenght above 0 gives {0}.
            if (count == 0)
            {
                int result = 0;
                for (int n = 0; n < size; n++)
                {
                    result |= bytes[n] << (24 - n * 8);
                }
                return new int[] { result };
            }
            int[] results;
            int remainder = size % 4;
            int i;
            if (remainder == 0)
            {
                results = new int[count];
                for (i = 0; i < size; i += 4)
                {
                    // Most significant byte first. For example, "ABCD" gives 0x41424344.
                    results[i / 4] = (bytes[i] << 24) | (bytes[i + 1] << 16) | (bytes[i + 2] << 8) | bytes[i + 3];
                }
            }
            else
            {
                // One extra int holds the leftover bytes, zero-padded on the right. For example,
                // "ABCDE" gives {0x41424344, 0x45000000}.
                results = new int[count + 1];
                int maxIndex = count * 4;
                for (i = 0; i < maxIndex; i += 4)
                {
                    results[i / 4] = (bytes[i] << 24) | (bytes[i + 1] << 16) | (bytes[i + 2] << 8) | bytes[i + 3];
                }
                int result = 0;
                for (i = 0; i < remainder; i++)
                {
                    result |= bytes[maxIndex + i] << (24 - i * 8);
                }
                results[count] = result;
            }
            return results;
        }

        /// <summary>
        /// 转换byte数组类型结果
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this byte[] data)
        {
            if (data == null)
                return null;

            int lenght = data.Length;
            int[] result = new int[lenght];
            for (int i = 0; i < lenght; i++)
            {
                result[i] = data[i];
            }
            return result;
        }

        /// <summary>
        /// 转换short数组类型结果
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this short[] data)
        {
            if (data == null)
                return null;

            int lenght = data.Length;
            int[] result = new int[lenght];
            for (int i = 0; i < lenght; i++)
            {
                result[i] = data[i];
            }
            return result;
        }

        /// <summary>
        /// 转换float数组类型结果
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this float[] data, byte power)
        {
            if (data == null)
                return null;

            int lenght = data.Length;
            int[] result = new int[lenght];
            int k = 1;
            for (byte i = 0; i < power; i++)
            {
                k *= 10;
            }
            for (int i = 0; i < lenght; i++)
            {
                result[i] = (int)(data[i] * k);
            }
            return result;
        }

        /// <summary>
        /// 转换double数组类型结果
        /// </summary>
        public static int[] Pelrotra_ConvertResult(this double[] data, byte power)
        {
            if (data == null)
                return null;

            int lenght = data.Length;
            int[] result = new int[lenght];
            int k = 1;
            for (byte i = 0; i < power; i++)
            {
                k *= 10;
            }
            for (int i = 0; i < lenght; i++)
            {
                result[i] = (int)(data[i] * k);
            }
            return result;
        }

        /// <summary>
        /// Expands count ints from startIndex into 4 bytes each and drops trailing NULs, so the
        /// zero padding added by the string packing disappears. If data holds fewer than startIndex
        /// + count elements, it throws IndexOutOfRangeException.
        /// </summary>
        public static string Pelrotra_ToString(this int[] data, int startIndex, int count)
        {
            byte[] bytes = new byte[count * 4];
            for (int i = 0; i < count; i++)
            {
                int d = data[i + startIndex];
                bytes[i * 4] = (byte)(d >> 24);
                bytes[i * 4 + 1] = (byte)(d >> 16);
                bytes[i * 4 + 2] = (byte)(d >> 8);
                bytes[i * 4 + 3] = (byte)d;
            }
            return Encoding.ASCII.GetString(bytes).TrimEnd('\0');
        }

        /// <summary>
        /// Copies everything from startIndex to the end. A startIndex equal to Length gives an
        /// empty array, and a larger one makes the size negative, so the allocation throws
        /// OverflowException.
        /// </summary>
        public static int[] Pelrotra_ToInts(this int[] data, int startIndex)
        {
            int lenght = data.Length - startIndex;
            int[] ints = new int[lenght];
            for (int i = 0; i < lenght; i++)
            {
                ints[i] = data[startIndex + i];
            }
            return ints;
        }

        /// <summary>
        /// Only type 0 is decoded: the first 64 ints, up to 256 ASCII characters, as one string.
        /// Every other type gives null, and data shorter than 64 ints throws.
        /// </summary>
        public static object[] Pelrotra_ToAll(this int[] data, byte type)
        {
            if (type == 0)
            {
                return new object[] { data.Pelrotra_ToString(0, 64) };
            }
            return null;
        }

        /// <summary>
        /// Joins the parts in order. For example, {1} and {2, 3} give {1, 2, 3}. A null results
        /// gives null, but a null part makes AddRange throw ArgumentNullException.
        /// </summary>
        public static int[] ResultAll(params int[][] results)
        {
            if (results == null)
                return null;

            List<int> ints = new List<int>();
            foreach (int[] item in results)
            {
                ints.AddRange(item);
            }
            return ints.ToArray();
        }
    }
}
