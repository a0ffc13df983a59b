using System;
using System.IO;
using System.Text;

namespace InstallTools
{
    /// <summary>
    /// Writes a Windows shell link (.lnk, the MS-SHLLINK format) that points at a local file:
    /// the header, a LinkInfo block holding the target path (ANSI and Unicode) and the working
    /// directory as string data.
    /// </summary>
    public class Shortcut
    {
        private const uint HasLinkInfo = 0x02;
        private const uint HasWorkingDir = 0x10;
        private const uint IsUnicode = 0x80;
        private const uint SwShowNormal = 1;
        private const uint DriveFixed = 3;
        private static readonly Guid LinkClsid = new Guid("00021401-0000-0000-C000-000000000046");

        /// <summary>
        /// 快捷方式指向的文件
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// 起始位置
        /// </summary>
        public string WorkingDirectory { get; set; }

        /// <summary>
        /// 保存快捷方式，已有文件被覆盖
        /// </summary>
        /// <param name="fileName">.lnk 文件路径</param>
        public void Save(string fileName)
        {
            using (var writer = new BinaryWriter(File.Create(fileName)))
            {
                uint flags = HasLinkInfo | IsUnicode;
                if (!string.IsNullOrEmpty(WorkingDirectory)) flags |= HasWorkingDir;

                // ShellLinkHeader, 76 bytes: times, size, icon and hot key stay zero.
                writer.Write(0x4C);
                writer.Write(LinkClsid.ToByteArray());
                writer.Write(flags);
                writer.Write(0u);
                writer.Write(new byte[24]);
                writer.Write(0u);
                writer.Write(0);
                writer.Write(SwShowNormal);
                writer.Write((ushort)0);
                writer.Write(new byte[10]);

                writer.Write(GetLinkInfo(Path));

                if ((flags & HasWorkingDir) != 0)
                {
                    writer.Write((ushort)WorkingDirectory.Length);
                    writer.Write(Encoding.Unicode.GetBytes(WorkingDirectory));
                }

                // TerminalBlock: no extra data.
                writer.Write(0);
            }
        }

        /// <summary>
        /// LinkInfo with VolumeIDAndLocalBasePath: a fixed-drive VolumeID with an empty label, the
        /// path as LocalBasePath and an empty CommonPathSuffix, each also in Unicode.
        /// </summary>
        private static byte[] GetLinkInfo(string path)
        {
            const int headerSize = 0x24;
            byte[] volumeId = { 0x11, 0, 0, 0, (byte)DriveFixed, 0, 0, 0, 0, 0, 0, 0, 0x10, 0, 0, 0, 0 };
            byte[] basePath = Encoding.Default.GetBytes(path + "\0");
            byte[] basePathUnicode = Encoding.Unicode.GetBytes(path + "\0");

            int basePathOffset = headerSize + volumeId.Length;
            int suffixOffset = basePathOffset + basePath.Length;
            int basePathUnicodeOffset = suffixOffset + 1;
            int suffixUnicodeOffset = basePathUnicodeOffset + basePathUnicode.Length;
            int size = suffixUnicodeOffset + 2;

            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                writer.Write(size);
                writer.Write(headerSize);
                writer.Write(1);
                writer.Write(headerSize);
                writer.Write(basePathOffset);
                writer.Write(0);
                writer.Write(suffixOffset);
                writer.Write(basePathUnicodeOffset);
                writer.Write(suffixUnicodeOffset);
                writer.Write(volumeId);
                writer.Write(basePath);
                writer.Write((byte)0);
                writer.Write(basePathUnicode);
                writer.Write((ushort)0);
                writer.Flush();
                return stream.ToArray();
            }
        }
    }
}
