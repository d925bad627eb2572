/*
 * Builds the expected binary records and sheet lines for the UITextBin and MonsterBin layouts,
 * along with small nested types for testing the flattening of headers. The assembly attribute
 * turns off parallel tests because tests redirect Console.Out and change the current directory,
 * both of which are shared by the whole process. The byte builders and the row builders list
 * fields in the same order, so MonsterRow(id, grade) is the sheet form of Monster(id, grade).
 * Helpers join cell sequences with tabs and generate indexed column names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Garveno.BinEditor;
using Garveno.BinEditor.Reflection.Reader;
using Garveno.BinEditor.Structures;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BinExcelator.Tests
{
    // Records and sheets written by hand, field for field, from the layouts UITextBin and MonsterBin.
    public static class Records
    {
        /// <summary>
        /// Every header cell, the last one included, is followed by a tab.
        /// </summary>
        public const string UiTextHeader = "id\ttext\t";

        /// <summary>
        /// Latin-1 gives one byte per character, copied into a zero-filled buffer; "Goblin" in 50
        /// bytes is 6 bytes of text followed by 44 zeros.
        /// </summary>
        public static byte[] Text(string text, int size)
        {
            byte[] bytes = new byte[size];
            Encoding.Latin1.GetBytes(text).CopyTo(bytes, 0);
            return bytes;
        }

        public static byte[] UiText(int id, string text)
        {
            // A 4-byte id followed by 256 bytes of text, 260 bytes in all.
            return BitConverter.GetBytes(id).Concat(Text(text, 256)).ToArray();
        }

        public static byte[] Monster(int id, EMonsterGrade grade)
        {
            // BinaryWriter writes numbers little-endian, 4 bytes for an int and 2 for a short, and
            // byte arrays as they are.
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(1);                       // disable
            writer.Write(id);
            writer.Write(Text("\u00b0\u00ed", 50)); // monsterName.koreanName
            writer.Write(Text("Goblin", 50));       // monsterName.name
            writer.Write((short)3);                 // monsterGroup
            writer.Write(Text("goblin.nif", 50));
            writer.Write(new byte[4]);              // moveType, standType
            writer.Write((short)grade);
            writer.Write((short)12);                // level
            // 50 zero bytes: seven 2-byte fields and nine 4-byte fields.
            writer.Write(new byte[2 * 7 + 4 * 9]);  // attackShape .. attackRange, stats, criticalRate, moneyMin, moneyMax
            foreach (int ability in new[] { 10, 11, 20, 21 })
            {
                writer.Write(ability);
            }
            writer.Write(new byte[4 + 20 + 10]);    // elementLevels, skills
            // These two bytes have no cell in the sheet.
            writer.Write(new byte[2]);              // padding before useScript
            writer.Write(0);                        // useScript
            writer.Write(1);                        // stunResist
            writer.Write(new byte[4 * 113]);        // ai .. honorDropTable
            writer.Write(Text("face.dds", 50));
            writer.Write((short)EColliderType.Mesh);
            writer.Write((short)70);
            writer.Write((short)150);
            writer.Write((short)4);
            return stream.ToArray();
        }

        public static string MonsterRow(int id, EMonsterGrade grade)
        {
            // Cells follow fields, not bytes: Zeros(7 + 9) covers the 50 bytes above, the padding
            // gets no cell, and the 113 ints of the drop tables become 113 cells. Unlike the
            // header, the row has no trailing tab.
            return Join(new[] { "True", id.ToString(), "\u00b0\u00ed", "Goblin", "3", "goblin.nif", "0", "0", ((int)grade).ToString(), "12" },
                Zeros(7 + 9), new[] { "10", "11", "20", "21" }, Zeros(4 + 20), new[] { "False", "True" }, Zeros(113),
                new[] { "face.dds", "2", "70", "150", "4" });
        }

        public static string MonsterHeader()
        {
            // Two-dimensional fields are named by row and column, and the string ends with the
            // extra tab that headers carry.
            return Join(new[] { "disable", "id", "koreanName", "name", "monsterGroup", "fileName", "moveType", "standType", "grade", "level",
                    "attackShape", "attackType", "battleType", "moveSpeed", "sightRange", "attackSpeed", "attackRange",
                    "strength", "dexterity", "vitality", "intelligence", "mentality", "agility", "criticalRate", "moneyMin", "moneyMax" },
                Indexed("abilities", 2, 2), Indexed("elementLevels", 4), Indexed("skillKind", 10), Indexed("skillLevel", 10),
                new[] { "useScript", "stunResist" }, Indexed("ai", 2, 2), Indexed("weaponDrops", 2, 15), Indexed("armorShieldDrops", 2, 9),
                Indexed("potionScrollDrops", 2, 9), Indexed("etcDrops", 2, 7), Indexed("specialDrops", 2, 5), Indexed("accessoryDrops", 2, 3),
                Indexed("keyDropTable", 10), Indexed("honorDropTable", 3),
                new[] { "faceFile", "collisionType", "collisionRadius", "scenegraphRadius", "actorLodType" }) + "\t";
        }

        public static string TempFolder()
        {
            // The GUID in N format makes each folder unique under a shared parent in the temp
            // directory.
            string folder = Path.Combine(Path.GetTempPath(), "BinExcelator.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static string Join(params IEnumerable<string>[] parts)
        {
            // Flattens the parts in order and puts a tab between each pair of cells.
            return string.Join("\t", parts.SelectMany(part => part));
        }

        private static IEnumerable<string> Zeros(int count)
        {
            return Enumerable.Repeat("0", count);
        }

        // A layout whose array elements hold an array and a record of their own, as no table's layout does yet.
        public class Nested : BinEntry
        {
            /// <summary>
            /// Two fixed elements, each flattened into its own columns.
            /// </summary>
            [FixedArray(2)]
            public NestedPart[] parts;
            public int after;
        }

        public struct NestedPart
        {
            [FixedArray(2)]
            public int[] values;
            /// <summary>
            /// A record inside an array element; its field x takes its column name from the element
            /// index.
            /// </summary>
            public NestedValue inner;
        }

        public struct NestedValue
        {
            public int x;
        }

        public static NestedPart Part(int first, int second, int x)
        {
            return new NestedPart { values = new[] { first, second }, inner = new NestedValue { x = x } };
        }

        private static IEnumerable<string> Indexed(string name, int length)
        {
            // Gives name[0] to name[length - 1].
            return Enumerable.Range(0, length).Select(i => name + "[" + i + "]");
        }

        private static IEnumerable<string> Indexed(string name, int rows, int columns)
        {
            // Row-major order: name[0,0], name[0,1], then name[1,0].
            return from row in Enumerable.Range(0, rows) from column in Enumerable.Range(0, columns) select name + "[" + row + "," + column + "]";
        }
    }
}
