/*
 * Checks, against the static gf state in a fresh temporary data folder, which start-up dialog
 * gf.DataFolderDialog returns for each missing piece of setup. It also checks that a chosen data
 * folder is saved to the initial config file and then receives only the selected lyric sets.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Dornerex.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartChoosesTheDataFolderDialog()
        {
            string Dir = TestHelpers.NewDataFolder();
            gf.AppSettings.InitialConfigFileMissing = true;
            Assert.IsType<FrmInstallDataFolder>(gf.DataFolderDialog());
            // Each flag is cleared before the next case, so only the next missing piece is under
            // test.
            gf.AppSettings.InitialConfigFileMissing = false;
            gf.ApplicationFirstRun = true;
            Assert.IsType<FrmInstallDataFolder>(gf.DataFolderDialog());
            gf.ApplicationFirstRun = false;
            // This is a path inside the fresh folder that is never created; choosing its dialog
            // also copies the path into gf.AssignedDorneRexDir.
            gf.AppSettings.DataLocPath = Path.Combine(Dir, "gone");
            Assert.IsType<FrmDataFolderMissing>(gf.DataFolderDialog());
            Assert.Equal(gf.AppSettings.DataLocPath, gf.AssignedDorneRexDir);
            gf.AppSettings.DataLocPath = Dir;
            Assert.IsType<FrmDatabaseMissing>(gf.DataFolderDialog());
            // Once the lyrics database folder exists nothing is missing, so no dialog is returned.
            Directory.CreateDirectory(gf.LyricsDatabaseDir);
            Assert.Null(gf.DataFolderDialog());
        }

        [Fact]
        public void ChosenFolderIsStoredAndGetsTheChosenLyrics()
        {
            string Dir = TestHelpers.NewDataFolder();
            string Chosen = Path.Combine(Dir, "chosen");
            Directory.CreateDirectory(Chosen);
            gf.AssignedDorneRexDir = Chosen;
            gf.DataFolderChanged = true;
            gf.StoreDataFolder();
            // A new settings object reading the same initial config file shows that the location
            // was written to disk, not only held in memory.
            ApplicationSettings Next = new ApplicationSettings();
            Next.InitialConfigFile = gf.AppSettings.InitialConfigFile;
            Assert.Equal(Chosen, Next.GetInitialConfigValue("DataLocation"));
            Assert.StartsWith(Chosen, gf.AppSettings.SettingsFile);
            Assert.True(File.Exists(gf.AppSettings.SettingsFile));

            gf.RestoreSongsDatabase = true;
            gf.InstallLyrics1English = true;
            gf.InstallLyrics2Cantonese = gf.InstallLyrics3Mandarin = gf.InstallLyrics4CantoneseEnglish = false;
            gf.InstallLyrics5MandarinEnglish = true;
            Assert.Equal(ui.GlobalFunction_DatabaseInstalled, gf.InstallLyricsDatabase());
            // Only the two sets flagged true, English and MandarinEnglish, end up in the Lyrics
            // folder; the other three are absent.
            Assert.Equal(new[] { "English.txt", "MandarinEnglish.txt" }, Directory.GetFiles(Path.Combine(Chosen, "Lyrics")).Select(Path.GetFileName).OrderBy(n => n));
            // A second install into the same folder is expected to return null rather than the
            // installed message.
            Assert.Null(gf.InstallLyricsDatabase());
        }
    }
}
