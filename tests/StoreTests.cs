using System;
using System.IO;
using Dalraren.@base;
using Xunit;

// The program keeps its settings, open return and constants in statics (Constants,
// DalraRenApplet.Settings2, TaxReturn), so test classes that set them must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The return store and the settings store (002): a return written to its file by one
    /// TaxReturnHashtable and read by the next, and the file operations of the Start page
    /// (copy, delete, backup, restore) through IniSettings.
    /// </summary>
    public class StoreTests
    {
        // Fresh settings in a new folder (Constants.defaultdir, as the program's start names it),
        // with the working folder for the returns set below it.
        private static IniSettings NewSettings()
        {
            Constants.initConstants();
            string home = Path.Combine(Path.GetTempPath(), "h2store-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(home + "returns");
            Constants.defaultdir = home;
            Constants.defaultini = "dalraren.ini";
            Constants.defaultext = ".dal";
            Constants.defaultfilename = "return";
            IniSettings ini = new IniSettings();
            ini.setDir(home + "returns" + Path.DirectorySeparatorChar);
            return ini;
        }

        private static string NewReturnFile(IniSettings ini, string name)
        {
            string file = ini.getNewFile();
            TaxReturnHashtable tr = new TaxReturnHashtable(ini.getDir() + file, ini);
            tr.setField("rCONAME", name);
            tr.flush();
            return file;
        }

        [Fact]
        public void FlushedReturnIsReadBackWithFieldsOverridesAndStatements()
        {
            string file = Path.Combine(Path.GetTempPath(), "h2store-" + Guid.NewGuid().ToString("N") + ".dal");
            TaxReturnHashtable tr = new TaxReturnHashtable(file, null);
            tr.setField("rCONAME", "Acme = Sons: #1 \\ Müller");
            tr.setField("einCOID", "12-3456789");
            tr.setOverrideField("mF1040_0100", "1234");
            tr.setDate("dF8879_0010", new java.util.Date("4/15/2010"));
            string stmt = tr.getNextStmt();
            tr.setField(stmt + "d1", "Rent");
            tr.setLong(stmt + "a1", 500L);
            tr.flush();

            TaxReturnHashtable back = new TaxReturnHashtable(file, null);
            Assert.Equal("Acme = Sons: #1 \\ Müller", back.getField("rCONAME"));
            Assert.Equal("12-3456789", back.getField("einCOID"));
            Assert.True(back.isOverride("mF1040_0100"));
            Assert.False(back.isOverride("einCOID"));
            Assert.Equal(1234L, back.getLong("mF1040_0100"));
            Assert.Equal(new java.util.Date("4/15/2010").getTime(), back.getDate("dF8879_0010").getTime());
            Assert.Equal("Rent", back.getField("STM001d1"));
            Assert.Equal(500L, back.getLong("STM001a1"));
            // The statement read back is taken, so the next one is the second.
            Assert.Equal("STM002", back.getNextStmt());
            File.Delete(file);
        }

        [Fact]
        public void StartCopiesAndDeletesAReturnFile()
        {
            IniSettings ini = NewSettings();
            // The working folder is kept in the settings file and read by the next start.
            Assert.Equal(ini.getDir(), new IniSettings().getDir());
            NewReturnFile(ini, "First Co");
            string[] slist = ini.listDir();
            Assert.Single(slist);

            // As Copy_MouseClicked: the copy gets a new name in the same folder.
            string l = ini.getDir() + slist[0];
            string new_file = ini.getDir() + ini.getNewFile();
            Assert.NotEqual(l, new_file);
            Assert.True(ini.copyFile(l, new_file));
            Assert.Equal(2, ini.listDir().Length);
            Assert.Equal("First Co", new TaxReturnHashtable(new_file, null).getField("rCONAME"));
            // A copy never overwrites a file that is there.
            Assert.False(ini.copyFile(l, new_file));

            // As Delete_MouseClicked.
            Assert.True(ini.deleteFile(l));
            Assert.Equal(new[] { Path.GetFileName(new_file) }, ini.listDir());
            Assert.False(ini.deleteFile(l));
        }

        [Fact]
        public void BackupIsRestoredWithItsPasswordAndRefusedWithAnother()
        {
            IniSettings ini = NewSettings();
            string file = ini.getNewFile();
            TaxReturnHashtable tr = new TaxReturnHashtable(ini.getDir() + file, ini);
            // Big enough for the backup to take more than one encrypted block of the stream.
            for (int i = 0; i < 3000; i++)
            {
                tr.setField("sFBIG_" + i.ToString("0000") + "_1", "line " + i + " of the return");
            }
            tr.flush();
            byte[] original = File.ReadAllBytes(ini.getDir() + file);
            Assert.True(original.Length > 64000);

            // As Save_MouseClicked and Load_MouseClicked with the Password field.
            Assert.True(ini.saveFile(ini.getDir() + file, "s3cret"));
            Assert.DoesNotContain("line 7 of", File.ReadAllText(ini.getDir() + "backup.bak"));
            File.Delete(ini.getDir() + file);

            Assert.False(ini.loadFile("wrong"));
            Assert.False(File.Exists(ini.getDir() + file));

            Assert.True(ini.loadFile("s3cret"));
            Assert.Equal(original, File.ReadAllBytes(ini.getDir() + file));
            Assert.Equal("line 2999 of the return", new TaxReturnHashtable(ini.getDir() + file, null).getField("sFBIG_2999_1"));
        }
    }
}
