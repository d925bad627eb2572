/*
 * Runs Program.Main in-process with the console captured, and checks its exit code, its output and
 * the files left in a temporary folder per test. With no arguments Main lists the convertible
 * files of the current directory. With paths it turns each .bin into a .xls beside it, and each
 * .xls into a .bin. Arguments it cannot convert are named in the output and give exit code 1. Run
 * restores Console.Out in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Garveno.BinEditor;
using Xunit;

namespace BinExcelator.Tests
{
    public class ProgramTests : IDisposable
    {
        private readonly string _folder = Records.TempFolder();

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private string PathOf(string name)
        {
            return Path.Combine(_folder, name);
        }

        /// <summary>
        /// The output is read in finally, so it holds whatever Main wrote even when Main throws.
        /// </summary>
        private static int Run(out string output, params string[] args)
        {
            StringWriter writer = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(writer);
            try
            {
                return Program.Main(args);
            }
            finally
            {
                Console.SetOut(console);
                output = writer.ToString();
            }
        }

        [Fact]
        public void NoArgument_ListsTheTablesAndSheetsOfTheCurrentFolder()
        {
            // Valid and invalid names are mixed, with a real record in notes.bin, to show that the
            // listing is decided by name and not by content.
            File.WriteAllBytes(PathOf("uitext.bin"), Records.UiText(1, "a"));
            File.WriteAllLines(PathOf("monster.xls"), new[] { Records.MonsterHeader() });
            // An empty file with an upper-case extension still counts as a table.
            File.WriteAllBytes(PathOf("ItemEnchant.BIN"), new byte[0]);
            File.WriteAllBytes(PathOf("notes.bin"), Records.UiText(1, "a"));
            File.WriteAllLines(PathOf("notes.xls"), new[] { Records.UiTextHeader });
            string previous = Directory.GetCurrentDirectory();
            // Main lists the current directory, so the folder is set here and the old one is
            // restored in finally.
            Directory.SetCurrentDirectory(_folder);
            try
            {
                // Polls every 10 ms, for at most 5000 ms, until BinFile.availableXls contains
                // monster.xls, so Main is not run before that list includes the new sheet. After
                // the timeout the asserts decide.
                Stopwatch watch = Stopwatch.StartNew();
                while (!BinFile.availableXls.Contains("monster.xls") && watch.ElapsedMilliseconds < 5000)
                {
                    Thread.Sleep(10);
                }

                Assert.Equal(0, Run(out string output));
                // One file name per line, so whole lines are compared.
                string[] lines = output.Split(Environment.NewLine);
                Assert.Contains("uitext.bin", lines);
                Assert.Contains("monster.xls", lines);
                Assert.Contains("ItemEnchant.BIN", lines);
                Assert.True(BinFile.IsAvailableBin("ItemEnchant.BIN"));
                Assert.DoesNotContain("notes.bin", lines);
                Assert.DoesNotContain("notes.xls", lines);
            }
            finally
            {
                Directory.SetCurrentDirectory(previous);
            }
        }

        [Fact]
        public void BinArgument_WritesTheSheetBesideIt()
        {
            File.WriteAllBytes(PathOf("uitext.bin"), Records.UiText(3, "Quest"));

            // A single .bin path converts it and returns 0.
            Assert.Equal(0, Run(out _, PathOf("uitext.bin")));
            Assert.Equal(new[] { Records.UiTextHeader, "3\tQuest" }, File.ReadAllLines(PathOf("uitext.xls")));
        }

        [Fact]
        public void XlsArgument_WritesTheTableBesideIt()
        {
            File.WriteAllLines(PathOf("uitext.xls"), new[] { Records.UiTextHeader, "4\tEdited" });

            Assert.Equal(0, Run(out _, PathOf("uitext.xls")));
            Assert.Equal(Records.UiText(4, "Edited"), File.ReadAllBytes(PathOf("uitext.bin")));
        }

        [Fact]
        public void WhatCannotBeConverted_IsNamed_ReturnsOne_AndWritesNothing()
        {
            File.WriteAllBytes(PathOf("notes.bin"), Records.UiText(1, "a"));
            File.WriteAllText(PathOf("uitext.txt"), "");

            // The three arguments are a name that matches no table, a file that does not exist and
            // a wrong extension.
            Assert.Equal(1, Run(out string output, PathOf("notes.bin"), PathOf("monster.bin"), PathOf("uitext.txt")));
            string[] lines = output.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            // Each line starts with the full path followed by ": ", in argument order.
            Assert.Equal(new[] { PathOf("notes.bin"), PathOf("monster.bin"), PathOf("uitext.txt") }, lines.Select(line => line.Substring(0, line.IndexOf(": "))));
            // Only the two input files remain, so a failed conversion writes nothing.
            Assert.Equal(new[] { "notes.bin", "uitext.txt" }, Directory.GetFiles(_folder).Select(Path.GetFileName).OrderBy(name => name));
        }
    }
}
