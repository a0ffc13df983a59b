/*
 * Tests the rules the installer's jobs rely on. These cover the language tables and their lookups,
 * enum descriptions, the install-path check, the missing-file check, the general.json update,
 * unzip failure and the shell-link bytes Shortcut writes. Private form members are reached by
 * name. LanguageData is static, so a test that changes it restores the defaults before it ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using InstallTools;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The installer's rules that its jobs rest on.
    /// </summary>
    public class RulesTests
    {
        [Fact]
        public void LangText_TranslatesKnownKeys_GivesBackUnknownOnes()
        {
            // Loads the built-in tables. A known key translates in either direction.
            LanguageData.Init();
            Assert.Equal("Browse", "浏览".GetLangText(LanguageType.English));
            Assert.Equal("浏览", "Browse".GetLangText(LanguageType.China));
            // A key found in neither table comes back unchanged.
            Assert.Equal("安装失败: ", "安装失败: ".GetLangText(LanguageType.English));
        }

        [Fact]
        public void LangInit_SuppliedEntriesWin_MissingOnesComeFromTheDefaults_OtherLanguagesAreDropped()
        {
            // Only the English table is supplied, with one entry overridden. English entries it
            // leaves out still come from the defaults.
            LanguageData.Init(() => new Dictionary<LanguageType, Dictionary<string, string>>
            {
                { LanguageType.English, new Dictionary<string, string> { { "浏览", "Pick" } } }
            });
            Assert.Equal("Pick", "浏览".GetLangText(LanguageType.English));
            Assert.Equal("Install", "立即安装".GetLangText(LanguageType.English));
            // The China table is dropped because none was supplied, so the key comes back as is.
            Assert.Equal("Browse", "Browse".GetLangText(LanguageType.China));
            // Restores the defaults, since the tables are static and later tests read them.
            LanguageData.Init();
        }

        /// <summary>
        /// One member has no Description attribute, to show what happens in that case.
        /// </summary>
        enum Mixed { Plain = 1, [Description("d")] Described = 2 }

        [Fact]
        public void EnumDescriptions_ReadTheAttribute_UnknownGivesTheZeroValue_AMemberWithoutOneGivesTheTypeName()
        {
            Assert.Equal("English", LanguageType.English.GetDescription());
            Assert.Equal(LanguageType.China, EnumHelper.GetEnumByDescription<LanguageType>("中文"));
            // An unknown description gives the enum's zero value, even though LanguageType names
            // no member 0.
            Assert.Equal(0, (int)EnumHelper.GetEnumByDescription<LanguageType>("Deutsch"));
            Assert.Equal(new[] { "中文:China", "English:English" }, typeof(LanguageType).ToArrayList().Select(d => d.Desc + ":" + d.Obj));
            // A type that is not an enum gives null.
            Assert.Null(typeof(string).ToArrayList());

            Assert.Equal(Mixed.Described, EnumHelper.GetEnumByDescription<Mixed>("d"));
            // A member without a description falls back to the enum type's full name, not to the
            // member's own name.
            Assert.Equal(new[] { typeof(Mixed) + ":Plain", "d:Described" }, typeof(Mixed).ToArrayList().Select(d => d.Desc + ":" + d.Obj));
        }

        [Fact]
        public void InstallPath_NeedsADriveFromCToZAndAFolderWithoutReservedChars()
        {
            Frm_VRPark form = Ui.Open();
            // The drive letter may be lower case, and folders may contain spaces or end with a
            // backslash.
            foreach (string good in new[] { @"D:\", @"e:\Games\VR", @"Z:\PelroTra S\" })
                Assert.True((bool)Ui.Call(form, "CheckPathValidity", good), good);
            // Invalid cases: empty, a drive with no backslash, drive A, a reserved '|' or '*', and
            // a Unix-style path.
            foreach (string bad in new[] { "", "D:", @"A:\x", @"D:\a|b", @"D:\a*", "/tmp/x" })
                Assert.False((bool)Ui.Call(form, "CheckPathValidity", bad), bad);
        }

        [Fact]
        public void CheckCopyFiles_FindsASelectedPartsMissingFile()
        {
            Frm_VRPark form = Ui.Open();
            Frm_VRPark.selectFiles = new List<string> { "S" };
            // Starts as true, so the assertion shows the call really assigned false.
            bool result = true;
            Assert.Equal("检测到安装文件缺失，请检查 InstallFiles 文件夹！", InstallerTests.MessageOf(() => result = form.CheckCopyFiles()));
            Assert.False(result);
        }

        [Fact]
        public void UpdateGeneral_SetsAnExistingLangType_KeepsTheOtherKeys_AddsNone()
        {
            Frm_VRPark form = Ui.Open();
            Ui.Get<System.Windows.Forms.ComboBox>(form, "cmbLanguage").SelectedValue = LanguageType.English.ToString();
            string dir = Ui.NewFolder();
            string withLang = Path.Combine(dir, "a.json"), without = Path.Combine(dir, "b.json");
            File.WriteAllText(withLang, "{\"LangType\":15,\"Port\":8080}");
            File.WriteAllText(without, "{\"Port\":8080}");

            // Only a file that already has LangType is changed: 15 becomes 16 for English. Port is
            // kept, and the file without the key gains nothing.
            Ui.Call(form, "UpdateGeneral", withLang);
            Ui.Call(form, "UpdateGeneral", without);
            // DeepEquals compares the JSON tokens, so whitespace and key order in the rewritten
            // files do not matter.
            Assert.True(JToken.DeepEquals(JObject.Parse("{\"LangType\":16,\"Port\":8080}"), JObject.Parse(File.ReadAllText(withLang))));
            Assert.True(JToken.DeepEquals(JObject.Parse("{\"Port\":8080}"), JObject.Parse(File.ReadAllText(without))));
        }

        [Fact]
        public void Unzip_OfAMissingZip_FailsWithAMessage_AndCountsMinusOne()
        {
            Frm_VRPark form = Ui.Open();
            string zip = Path.Combine(Ui.NewFolder(), "S.zip");
            // The fourth slot is filled in by the call, which is how the error message comes back
            // through a reflective call.
            var args = new object[] { zip, "", "", null };
            Assert.False((bool)Ui.Call(form, "UnZipOneDir", args));
            Assert.Equal("压缩文件不存在！", args[3]);
            // Asking for the entry count of a zip that does not exist gives -1.
            Assert.Equal(-1, Ui.Call(form, "GetUnZipFileCount", zip));
        }

        [Fact]
        public void Shortcut_WritesAShellLinkToTheTargetWithItsWorkingDirectory()
        {
            string link = Path.Combine(Ui.NewFolder(), "客户端.lnk");
            new Shortcut { Path = @"D:\PelroTra S\C\bin\monitor\PelroTraCMonitor.exe", WorkingDirectory = @"D:\PelroTra S\C\bin\monitor" }.Save(link);

            byte[] b = File.ReadAllBytes(link);
            // The header opens with its own size, 0x4C, and the shell link class id. The flag word
            // at byte 20 must be exactly 0x92.
            Assert.Equal(0x4C, BitConverter.ToInt32(b, 0));
            Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(b.Skip(4).Take(16).ToArray()));
            Assert.Equal(0x92, BitConverter.ToInt32(b, 20));

            // LinkInfo follows the header: its Unicode base path, then the working directory.
            int info = 76, infoSize = BitConverter.ToInt32(b, info);
            // The int 28 bytes into LinkInfo is an offset from LinkInfo's start to the
            // NUL-terminated UTF-16 target path.
            Assert.Equal(@"D:\PelroTra S\C\bin\monitor\PelroTraCMonitor.exe", Unicode(b, info + BitConverter.ToInt32(b, info + 28), '\0'));
            int dir = info + infoSize;
            // The working directory follows LinkInfo as a 16-bit character count followed by that
            // many UTF-16 characters.
            Assert.Equal(@"D:\PelroTra S\C\bin\monitor", Encoding.Unicode.GetString(b, dir + 2, BitConverter.ToUInt16(b, dir) * 2));
            // The file must end with a zero 32-bit value.
            Assert.Equal(0, BitConverter.ToInt32(b, b.Length - 4));
        }

        static string Unicode(byte[] b, int offset, char end)
        {
            // Decodes UTF-16 from offset to the end of the buffer, then keeps the text before the
            // first end character.
            return Encoding.Unicode.GetString(b, offset, b.Length - offset).Split(end)[0];
        }
    }
}
