/*
 * Converts each file named on the command line between a .bin table and an .xls sheet, choosing
 * the direction by its extension. With no arguments it lists the names in BinFile.availableBins
 * and availableXls instead. Main collects per-file error messages from Convert and turns them into
 * the exit code.
 */
using System;
using System.IO;
using Garveno.BinEditor;
using Garveno.BinEditor.Formatter;

namespace BinExcelator
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Listing mode converts nothing and always exits with 0.
            if (args.Length == 0)
            {
                Console.WriteLine("Tables (.bin):");
                foreach (string bin in BinFile.availableBins)
                {
                    Console.WriteLine(bin);
                }

                Console.WriteLine("Sheets (.xls):");
                foreach (string xls in BinFile.availableXls)
                {
                    Console.WriteLine(xls);
                }

                return 0;
            }

            int result = 0;
            // Every path is tried even after an earlier one fails; any failure makes the exit code
            // 1.
            foreach (string path in args)
            {
                string error = Convert(path);
                if (error != null)
                {
                    Console.WriteLine(path + ": " + error);
                    result = 1;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null on success, otherwise a short message; the checks run in order: extension,
        /// known table, then existence.
        /// </summary>
        private static string Convert(string path)
        {
            string extension = Path.GetExtension(path).ToLower();
            if (extension != ".bin" && extension != ".xls")
            {
                return "not a .bin or .xls file";
            }

            // The table is looked up by base name for both directions, so "Items.xls" is checked
            // as "Items.bin".
            string binName = Path.GetFileNameWithoutExtension(path) + ".bin";
            if (!BinFile.IsValidBin(binName))
            {
                return "no known table";
            }

            if (!File.Exists(path))
            {
                return "file not found";
            }

            string outputPath;
            if (extension == ".bin")
            {
                BinFile binFile = BinFile.Decompile(path);
                if (binFile == null)
                {
                    return "cannot be read as " + binName;
                }

                // The output goes beside the input with only the extension swapped, overwriting an
                // existing file of that name.
                outputPath = Path.ChangeExtension(path, ".xls");
                File.WriteAllLines(outputPath, BinToTSV.Export(binFile));
            }
            else
            {
                // The sheet is parsed according to the table type registered for binName.
                BinFile binFile = TSVToBin.Import(path, BinFile.GetBinType(binName));
                outputPath = Path.ChangeExtension(path, ".bin");
                binFile.CompileBin(binFile, outputPath);
            }

            Console.WriteLine("Wrote " + outputPath);
            return null;
        }
    }
}
