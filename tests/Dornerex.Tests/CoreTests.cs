/*
 * Tests for the core pieces the rest of the program builds on. They check that a socket message
 * packs and reads back, and that a tab-separated language file loads. They also check that a
 * settings value reaches the settings file, and that registry options move into that file. Tests
 * that touch gf or files first call TestHelpers.NewDataFolder.
 */
using System.IO;
using System.Text;
using Microsoft.Win32;
using Xunit;

namespace Dornerex.Tests
{
    public class CoreTests
    {
        [Fact]
        public void PackedHeaderReadsBack()
        {
            SocketCommand Writer = new SocketCommand();
            // Each header argument has a distinct value (client 3, slide 2, item 17, total 5,
            // transition 1), so a field read back from the wrong position fails an assert.
            // MessageData1 holds a '>' to check that the text survives packing.
            string Packed = Writer.Command_ToCompleteXMLString(SocketCommandType.ToClient_SlideChanged, 3, true, 2, 17, 5, 1, "2>John 3:16", "extra");
            Assert.StartsWith(SocketCommand.SOC, Packed);
            Assert.EndsWith(SocketCommand.EOF, Packed);

            SocketCommand Reader = new SocketCommand();
            Reader.LoadSocketHeader_FromXMLString(Packed);
            Assert.Equal(SocketCommandType.ToClient_SlideChanged, Reader.HeaderInfo.Command);
            Assert.Equal(3, Reader.HeaderInfo.ClientNo);
            Assert.True(Reader.HeaderInfo.ShowRunning);
            Assert.Equal(2, Reader.HeaderInfo.CurSlideNo);
            Assert.Equal(17, Reader.HeaderInfo.RemoteItemID);
            Assert.Equal(5, Reader.HeaderInfo.TotalItems);
            Assert.Equal(1, Reader.HeaderInfo.SlideTransition);
            Assert.Equal("2>John 3:16", Reader.HeaderInfo.MessageData1);
            Assert.Equal("extra", Reader.HeaderInfo.MessageData2);

            // The same Reader is reused, so this shows that text without the SOC/EOF framing
            // leaves Command at Nothing rather than at the earlier ToClient_SlideChanged.
            Reader.LoadSocketHeader_FromXMLString("not a message");
            Assert.Equal(SocketCommandType.Nothing, Reader.HeaderInfo.Command);
        }

        [Fact]
        public void LanguageFileTranslatesAllButSystemRows()
        {
            string Dir = TestHelpers.NewDataFolder();
            LanguageInterface Language = new LanguageInterface();
            Language.InitAll();
            string File1 = Path.Combine(Dir, "test.txt");
            // Each row holds a number, the English text and the translation, separated by tabs,
            // and the file is UTF-16. Row 4001 is the Netcast settings title. Row 101 is the main
            // title and keeps "DorneRex" despite its "Autre" column. The Cancel button has no row
            // and keeps its English default.
            File.WriteAllText(File1, "1\tdornerex\tdornerex\r\n2\t4.1\t4.1\r\n3\tName of Language\tTestish\r\n" +
                "4001\tNetcast Server Settings\tReglages\r\n101\tDorneRex\tAutre\r\n", Encoding.Unicode);
            Assert.Equal("Testish", Language.LoadLanguageFile(File1, true));
            Assert.Equal("Reglages", Language.uiArray[(int)ui.NetcastSettings_FormTitleText, 2]);
            Assert.Equal("DorneRex", Language.uiArray[(int)ui.Main_FormTitleText, 2]);
            Assert.Equal("Cancel", Language.uiArray[(int)ui.NetcastSettings_BtnCancel, 2]);

            // The first row no longer reads dornerex and the text is not UTF-16. The load returns
            // "English" and puts the earlier translated title back to its English default.
            File.WriteAllText(File1, "1\tsomething\telse\r\n2\t4.1\t4.1\r\n3\tName of Language\tTestish\r\n4001\tx\tBad\r\n");
            Assert.Equal("English", Language.LoadLanguageFile(File1, true));
            Assert.Equal("Netcast Server Settings", Language.uiArray[(int)ui.NetcastSettings_FormTitleText, 2]);
        }

        [Fact]
        public void SettingValueReadsBackFromTheFile()
        {
            TestHelpers.NewDataFolder();
            gf.AppSettings.SetValue("Netcast", "LMPort", "9801");
            // A separate instance pointed at the same file sees the value, so SetValue wrote it to
            // disk. A key that is not there reads as an empty string.
            ApplicationSettings Fresh = new ApplicationSettings();
            Fresh.SettingsFile = gf.AppSettings.SettingsFile;
            Assert.Equal("9801", Fresh.GetValue("Netcast", "LMPort"));
            Assert.Equal("", Fresh.GetValue("Netcast", "Missing"));
        }

        [Fact]
        public void RegistrySettingsAreDeletedOnlyOnceAllAreSaved()
        {
            TestHelpers.NewDataFolder();
            RegistryKey Key = Registry.CurrentUser.CreateSubKey("Software\\DorneRex\\options");
            Key.SetValue("Language", "SysLang\\test");
            // Spaces are not allowed in an XML element name, so this value cannot be stored. The
            // first conversion must then leave the whole registry key in place.
            Key.SetValue("not an element name", "x");
            gf.AppSettings.ConvertRegistry();
            Assert.NotNull(Registry.CurrentUser.OpenSubKey("Software\\DorneRex"));

            Key.DeleteValue("not an element name");
            Key.Close();
            // With only storable values left, conversion deletes Software\DorneRex and files the
            // Language value under Options.
            gf.AppSettings.ConvertRegistry();
            Assert.Null(Registry.CurrentUser.OpenSubKey("Software\\DorneRex"));
            Assert.Equal("SysLang\\test", gf.AppSettings.GetValue("Options", "Language"));
        }
    }
}
