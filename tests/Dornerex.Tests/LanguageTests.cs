/*
 * End-to-end test of interface language selection. A language file placed under SysLang in a
 * temporary ProgramDir is listed and applied, then exported through the export form and loaded
 * back. An unknown selection falls back to English. The finally block restores gf.ProgramDir so
 * later tests see the original folder.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;

namespace Dornerex.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void SelectedLanguageShowsAndExportsAndLoadsBack()
        {
            string Dir = TestHelpers.NewDataFolder();
            string ProgramDir = gf.ProgramDir;
            gf.ProgramDir = Dir;
            try
            {
                Directory.CreateDirectory(Path.Combine(Dir, "SysLang"));
                File.WriteAllText(Path.Combine(Dir, "SysLang", "testish.txt"), "1\tdornerex\tdornerex\r\n2\t4.1\t4.1\r\n3\tName of Language\tTestish\r\n" +
                    "4001\tNetcast Server Settings\tReglages\r\n", Encoding.Unicode);
                gf.SelectedLanguage = "Testish";
                // An empty return means no error. The two languages are built-in English plus
                // testish, whose list entry is its path relative to ProgramDir without the
                // extension.
                Assert.Equal("", gf.LoadInterfaceLanguage());
                Assert.Equal(2, gf.TotalLanguages);
                Assert.Equal("SysLang\\testish", gf.LanguagesList[1, 1]);
                Assert.Equal("Reglages", gf.GetuiUserDefault(ui.NetcastSettings_FormTitleText));
                Assert.Equal("Cancel", gf.GetuiUserDefault(ui.NetcastSettings_BtnCancel));

                gf.ExtractTextDir = Path.Combine(Dir, "export");
                Directory.CreateDirectory(gf.ExtractTextDir);
                using (FrmExportLanguageFile Export = new FrmExportLanguageFile())
                    typeof(FrmExportLanguageFile).GetMethod("ExportCurrentLanguage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Export, null);
                string Exported = Path.Combine(gf.ExtractTextDir, "testish.txt");
                // The export keeps UTF-16 encoding, shown by the little-endian byte order mark at
                // the start of the file.
                Assert.Equal(Encoding.Unicode.GetPreamble(), File.ReadAllBytes(Exported).Take(2));

                LanguageInterface Loaded = new LanguageInterface();
                Loaded.InitAll();
                Assert.Equal("Testish", Loaded.LoadLanguageFile(Exported, false));
                Assert.Equal("Reglages", Loaded.uiArray[(int)ui.NetcastSettings_FormTitleText, 2]);
                Assert.Equal("Cancel", Loaded.uiArray[(int)ui.NetcastSettings_BtnCancel, 2]);

                gf.SelectedLanguage = "Nowhere";
                // The returned message quotes the unknown name. The selection resets to English
                // and interface texts go back to their English defaults.
                Assert.Contains("'Nowhere'", gf.LoadInterfaceLanguage());
                Assert.Equal("English", gf.SelectedLanguage);
                Assert.Equal("Netcast Server Settings", gf.GetuiUserDefault(ui.NetcastSettings_FormTitleText));
            }
            finally
            {
                gf.ProgramDir = ProgramDir;
            }
        }
    }
}
