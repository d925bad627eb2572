/*
 * Turns a BinFile into tab-separated text lines: a header line of column names built from the
 * entry type alone, then one line per entry. The header and value writers walk the field list that
 * AStream.BuildFormat returns in the same order. They recurse into nested objects and expand fixed
 * arrays into one column per element, last dimension fastest. Every column is followed by a tab,
 * and Export cuts the final tab off each entry line but not off the header.
 */
using Garveno.BinEditor.Extension;
using Garveno.BinEditor.Reflection.Reader;
using Garveno.BinEditor.Structures;
using System;
using System.Collections.Generic;

namespace Garveno.BinEditor.Formatter {
	public static class BinToTSV {
		
		/// <summary>
		/// Each of these is deleted from string values first; Environment.NewLine comes first, so a
		/// full line break is removed as a unit.
		/// </summary>
		private static string[] _invalidStrings = new string[] { Environment.NewLine, "\t", "\n", "\x03", "\0", "\x19", "\x1b" };
		/// <summary>
		/// Replaced with spaces after the deletions; those have already removed every listed
		/// character except '\r', so this pass only turns a '\r' outside Environment.NewLine into a
		/// space.
		/// </summary>
		private static char[] _invalidCharacters = new char[] { '\r', '\t', '\n', '\x03', '\0', '\x19', '\x1b' };

		/// <summary>
		/// Row 0 is the header and row i + 1 is entry i, so a file with no entries gives a one-line
		/// result holding only the header.
		/// </summary>
		public static string[] Export(BinFile binFile) {
			BinEntry[] entries = binFile.binEntries;
			string[] result = new string[entries.Length + 1];
			result[0] = WriteObjectHeader(binFile.binType, false, null);

			for(int i = 0; i < entries.Length; i++) {
				result[i + 1] = FormatObject(entries[i]);
				result[i + 1] = result[i + 1].Remove(result[i + 1].Length - 1, 1);
			}

			return result;
		}

		/// <summary>
		/// Primitives, GarvenoString subclasses and enums take one column named after the field
		/// plus the current suffix. Arrays expand per element, and other types recurse with the
		/// same suffix without the parent field's name. A MinMax field gives "min" and "max" at top
		/// level, and "min[1]" and "max[1]" inside array element [1].
		/// </summary>
		private static string WriteObjectHeader(Type type, bool hasIndex, string index) {
			ObjectFormat format = AStream.BuildFormat(type);
			string output = "";

			for(int i = 0; i < format.fieldFormats.Length; i++) {
				FieldFormat fieldFormat = format.fieldFormats[i];

				if(fieldFormat.fieldType.IsPrimitive || fieldFormat.fieldType.IsSubclassOf(typeof(GarvenoString)) || fieldFormat.fieldType.IsEnum) {
					output += fieldFormat.field.Name + (hasIndex ? index : "") + "\t";
				} else if(fieldFormat.fieldType.IsArray) {
					output += WriteArrayHeader(fieldFormat, index);
				} else {
					output += WriteObjectHeader(fieldFormat.fieldType, hasIndex, index);
				}
			}

			return output;
		}

		/// <summary>
		/// Lengths come from the FixedArray attribute rather than from an array instance, so the
		/// header can be built from the type alone.
		/// </summary>
		private static string WriteArrayHeader(FieldFormat format, string presentIndex) {
			int[] lengths = format.fixedArray.lengths;
			int[] indices = new int[lengths.Length];

			return ProcessArrayHeader(format, lengths, 1, format.fieldType.GetElementType(), indices, presentIndex);
		}

		/// <summary>
		/// Each call handles one rank, storing its position in indices; at the last rank it builds
		/// a suffix like "[1,2]" after any outer suffix, so an array inside array element [0]
		/// yields "[0][1,2]".
		/// </summary>
		private static string ProcessArrayHeader(FieldFormat format, int[] lengths, int rank, Type type, int[] indices, string presentIndex) {
			string output = "";
			for(int i = 0; i < lengths[rank - 1]; i++) {
				indices[rank - 1] = i;
				if(lengths.Length == rank) {
					string index = presentIndex == null ? "[" : presentIndex + "[";
					for(int j = 0; j < indices.Length; j++) {
						index += indices[j] + (j < indices.Length - 1 ? "," : "]");
					}

					if(type.IsPrimitive || type.IsSubclassOf(typeof(GarvenoString)) || type.IsEnum) {
						output += format.field.Name + index + "\t";
					} else {
						output += WriteObjectHeader(type, true, index);
					}
				} else {
					output += ProcessArrayHeader(format, lengths, rank + 1, type, indices, presentIndex);
				}
			}

			return output;
		}


		/// <summary>
		/// Writes values in the header's field order: primitives via ToString, plain string fields
		/// with control characters removed, enums as numbers, and arrays per element. Any other
		/// type, GarvenoString included, is written by recursing into the fields BuildFormat lists
		/// for it.
		/// </summary>
		private static string FormatObject(object instance) {
			ObjectFormat format = AStream.BuildFormat(instance.GetType());
			string output = "";

			for(int i = 0; i < format.fieldFormats.Length; i++) {
				FieldFormat fieldFormat = format.fieldFormats[i];

				if(fieldFormat.fieldType.IsPrimitive) {
					// ToString follows the current culture, so a float can carry a comma as its
					// decimal separator; import parses with the same culture.
					output += fieldFormat.field.GetValue(instance).ToString() + "\t";
				} else if(fieldFormat.fieldType == typeof(string)) {
					string value = fieldFormat.field.GetValue(instance).ToString();

					foreach(string invalidString in _invalidStrings)
						value = value.Replace(invalidString, "");
					foreach(char invalidCharacter in _invalidCharacters)
						value = value.Replace(invalidCharacter, ' ');

					output += value + "\t";
				} else if(fieldFormat.fieldType.IsEnum) {
					// Converting to the underlying type writes the number, so an enum member whose
					// value is 3 exports as "3", not as its name.
					output += Convert.ChangeType(fieldFormat.field.GetValue(instance), Enum.GetUnderlyingType(fieldFormat.fieldType)).ToString() + "\t";
				} else if(fieldFormat.fieldType.IsArray) {
					output += FormatArray(fieldFormat.field.GetValue(instance) as Array);
				} else {
					output += FormatObject(fieldFormat.field.GetValue(instance));
				}
			}

			return output;
		}

		/// <summary>
		/// Lengths come from the array instance through the GetLengths extension, one per
		/// dimension.
		/// </summary>
		private static string FormatArray(Array array) {
			int[] lengths = array.GetLengths();
			int[] indices = new int[array.Rank];

			return ProcessArray(lengths, 1, array, array.GetType().GetElementType(), indices);
		}
		
		/// <summary>
		/// Uses the same rank-by-rank walk as ProcessArrayHeader; a two-by-three array is written
		/// in the order [0,0], [0,1], [0,2], [1,0], [1,1], [1,2].
		/// </summary>
		private static string ProcessArray(int[] lengths, int rank, Array array, Type type, int[] indices) {
			string output = "";
			for(int i = 0; i < lengths[rank - 1]; i++) {
				indices[rank - 1] = i;

				if(lengths.Length == rank) {
					if(type.IsPrimitive) {
						output += array.GetValue(indices).ToString() + "\t";
					} else if(type == typeof(string)) {

						string value = array.GetValue(indices).ToString();

						foreach(string invalidString in _invalidStrings)
							value = value.Replace(invalidString, "");
						foreach(char invalidCharacter in _invalidCharacters)
							value = value.Replace(invalidCharacter, ' ');

						output += value + "\t";
					} else if(type.IsEnum) {
						output += Convert.ChangeType(array.GetValue(indices), Enum.GetUnderlyingType(type)).ToString() + "\t";
					} else {
						output += FormatObject(array.GetValue(indices));
					}
				} else {
					output += ProcessArray(lengths, rank + 1, array, type, indices);
				}
			}

			return output;
		}
	}
}
