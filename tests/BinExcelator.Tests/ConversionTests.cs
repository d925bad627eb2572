using System;
using System.IO;
using System.Linq;
using Garveno.BinEditor;
using Garveno.BinEditor.Formatter;
using Garveno.BinEditor.Structures;
using Xunit;

namespace BinExcelator.Tests
{
    public class ConversionTests : IDisposable
    {
        /// <summary>
        /// A new unique folder per test instance, so tests never see each other's files.
        /// </summary>
        private readonly string _folder = Records.TempFolder();

        public void Dispose()
        {
            // The true flag deletes recursively, which removes every file the test wrote.
            Directory.Delete(_folder, true);
        }

        private string Write(string name, byte[] bytes)
        {
            string path = Path.Combine(_folder, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        private string Write(string name, params string[] lines)
        {
            string path = Path.Combine(_folder, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void BinToSheet_GivesHeaderAndRowsFieldForField()
        {
            // The first text holds a tab and the second record has an empty text, so both edge
            // cases reach the export.
            string uitext = Write("uitext.bin", Records.UiText(1, "Hello\tworld").Concat(Records.UiText(42, "")).ToArray());
            string monster = Write("monster.bin", Records.Monster(7, EMonsterGrade.Group));

            // The tab inside the text is dropped from the cell, so the row keeps exactly two
            // columns; the empty text leaves a cell with nothing after the separator.
            Assert.Equal(new[] { Records.UiTextHeader, "1\tHelloworld", "42\t" }, BinToTSV.Export(BinFile.Decompile(uitext)));
            Assert.Equal(new[] { Records.MonsterHeader(), Records.MonsterRow(7, EMonsterGrade.Group) }, BinToTSV.Export(BinFile.Decompile(monster)));

            // Built in memory rather than decoded from bytes, so only the flattening of nested
            // fields is tested here.
            Records.Nested nested = new Records.Nested { after = 7, parts = new[] { Records.Part(1, 2, 3), Records.Part(4, 5, 6) } };
            // Each element of parts is flattened in order: its two values, then the field of its
            // inner record, which is named x with the element index. The header ends with a tab
            // and the data row does not.
            Assert.Equal(new[] { "values[0][0]\tvalues[0][1]\tx[0]\tvalues[1][0]\tvalues[1][1]\tx[1]\tafter\t", "1\t2\t3\t4\t5\t6\t7" },
                BinToTSV.Export(new BinFile(new BinEntry[] { nested }, typeof(Records.Nested))));
        }

        [Fact]
        public void SheetToBin_GivesExpectedBytes()
        {
            // The .xls files are plain tab-separated text lines.
            string uitext = Write("uitext.xls", Records.UiTextHeader, "5\tEdited", "6\tTwo");
            string monster = Write("monster.xls", Records.MonsterHeader(), Records.MonsterRow(7, EMonsterGrade.Boss), Records.MonsterRow(8, EMonsterGrade.InstanceDungeon));

            // The uitext table is compiled with null as the first argument and the monster table
            // with the file itself, and both must give the hand-written bytes.
            TSVToBin.Import(uitext, typeof(UITextBin)).CompileBin(null, Path.Combine(_folder, "uitext.bin"));
            BinFile monsterFile = TSVToBin.Import(monster, typeof(MonsterBin));
            monsterFile.CompileBin(monsterFile, Path.Combine(_folder, "monster.bin"));

            // The expected bytes are the records concatenated in row order, with no header or gap
            // between them.
            Assert.Equal(Records.UiText(5, "Edited").Concat(Records.UiText(6, "Two")), File.ReadAllBytes(Path.Combine(_folder, "uitext.bin")));
            Assert.Equal(Records.Monster(7, EMonsterGrade.Boss).Concat(Records.Monster(8, EMonsterGrade.InstanceDungeon)), File.ReadAllBytes(Path.Combine(_folder, "monster.bin")));
        }

        [Fact]
        public void BinToSheetToBin_GivesBackTheSameBytes()
        {
            byte[] bytes = Records.Monster(7, EMonsterGrade.Single).Concat(Records.Monster(9, EMonsterGrade.Boss)).ToArray();
            string sheet = Write("monster.xls", BinToTSV.Export(BinFile.Decompile(Write("monster.bin", bytes))));

            // GetBinType maps the file name to the layout type, so the sheet is read with the
            // layout it was exported from.
            BinFile file = TSVToBin.Import(sheet, BinFile.GetBinType("monster.bin"));
            file.CompileBin(file, Path.Combine(_folder, "copy.bin"));

            // Equality byte for byte means every field, including the Latin-1 name and the
            // padding, survives the round trip.
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(_folder, "copy.bin")));
        }

        [Fact]
        public void UnknownTable_IsNotFound_AndLookupsIgnoreCase()
        {
            Assert.Null(BinFile.Decompile(Write("notes.bin", Records.UiText(1, "x"))));
            Assert.Null(BinFile.GetBinType("notes.bin"));
            Assert.False(BinFile.IsValidBin("notes.bin"));

            // Name lookups ignore case in both the base name and the extension.
            Assert.Equal(typeof(UITextBin), BinFile.GetBinType("UIText.BIN"));
            Assert.True(BinFile.IsValidBin("MONSTER.bin"));
            Assert.Equal(typeof(UITextBin), BinFile.Decompile(Write("UITEXT.BIN", Records.UiText(1, "x"))).binType);
        }

        [Fact]
        public void CellThatDoesNotParse_IsReported_AndTheNextEntryIsRead()
        {
            // The grade cell, column 9 when counted from one, becomes text that is not a number.
            string row = Records.MonsterRow(7, EMonsterGrade.Boss).Replace("\t0\t12\t", "\tboss\t12\t");
            // The level cell, column 10, gets a trailing letter.
            string badNumber = Records.MonsterRow(9, EMonsterGrade.Single).Replace("\t12\t", "\t12x\t");
            // Entries are counted from one after the header, so the bad rows are entries 1 and 3.
            string sheet = Write("monster.xls", Records.MonsterHeader(), row, Records.MonsterRow(8, EMonsterGrade.Group), badNumber);
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // Import reports errors on Console.Out, so output is captured and the console is
            // restored in finally even if Import throws.
            Console.SetOut(output);
            BinEntry[] entries;
            try
            {
                entries = TSVToBin.Import(sheet, typeof(MonsterBin)).binEntries;
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Contains("[monster.xls] Error while parsing entry 1 at column 9", output.ToString());
            Assert.Contains("[monster.xls] Error while parsing entry 3 at column 10", output.ToString());
            // A row with a bad cell still yields an entry, and its id 7 is kept.
            Assert.Equal(3, entries.Length);
            Assert.Equal(7, ((MonsterBin)entries[0]).id);
            Assert.Equal(8, ((MonsterBin)entries[1]).id);
            // The correct grade on the row after a bad one shows that reading starts again at the
            // first field of the next row.
            Assert.Equal(EMonsterGrade.Group, ((MonsterBin)entries[1]).grade);
        }

        [Fact]
        public void RowCutShort_StillTakesAWholeRecord_SoTheNextStaysInPlace()
        {
            // Keeps only the first ten cells, from disable to level.
            string cut = string.Join("\t", Records.MonsterRow(7, EMonsterGrade.Boss).Split('\t').Take(10));
            BinFile file = TSVToBin.Import(Write("monster.xls", Records.MonsterHeader(), cut, Records.MonsterRow(8, EMonsterGrade.Group)), typeof(MonsterBin));
            file.CompileBin(file, Path.Combine(_folder, "monster.bin"));

            byte[] record = Records.Monster(8, EMonsterGrade.Group);
            byte[] bytes = File.ReadAllBytes(Path.Combine(_folder, "monster.bin"));
            // The short row still compiles to a record of full length.
            Assert.Equal(2 * record.Length, bytes.Length);
            // The second record matches the hand-written bytes, so it is not shifted by the short
            // row before it.
            Assert.Equal(record, bytes.Skip(record.Length));
        }

        [Fact]
        public void BytesPastTheLastWholeRecord_AreNotAnEntry()
        {
            // A UiText record is 4 + 256 = 260 bytes, so 259 extra zero bytes are one short of a
            // third record.
            string path = Write("uitext.bin", Records.UiText(1, "a").Concat(Records.UiText(2, "b")).Concat(new byte[259]).ToArray());

            Assert.Equal(2, BinFile.Decompile(path).binEntries.Length);
        }
    }
}
