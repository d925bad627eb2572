/*
 * Rebuilds a BinFile from a tab-separated file in the layout BinToTSV writes. The first line is
 * skipped as the header, and each later line becomes one new entry of the given type.
 * HandleObjectFields walks the same BuildFormat field list. A single column cursor, passed by ref
 * through it, the array walk and nested objects, consumes the columns from left to right, so
 * values are matched to fields by position, not by header name.
 */
using Garveno.BinEditor.Extension;
using Garveno.BinEditor.Reflection.Reader;
using Garveno.BinEditor.Structures;
using System;
using System.Collections.Generic;
using System.IO;

namespace Garveno.BinEditor.Formatter {
	public static class TSVToBin {

		public static BinFile Import(string tsvFilePath, Type binType) {
			string[] lines = File.ReadAllLines(tsvFilePath);

			BinEntry[] entries = new BinEntry[lines.Length - 1];

			for(int i = 0; i < entries.Length; i++) {
				entries[i] = (BinEntry)Activator.CreateInstance(binType);

				int curIndex = 0;

				// A bad row does not stop the import: the exception, the data row number and the
				// cursor are printed, and the partly filled entry stays in the result. Because
				// columns[curIndex++] advances the cursor before parsing, a bad value in the first
				// column reports column 1.
				try {
					HandleObjectFields(entries[i], lines[i + 1].Split('\t'), ref curIndex);
				} catch(Exception exception) {
					Console.WriteLine(exception);
					Console.WriteLine("[" + Path.GetFileName(tsvFilePath) + "] Error while parsing entry " + (i + 1) + " at column " + curIndex);
				}
			}

			return new BinFile(entries, binType);
		}
		

		/// <summary>
		/// Checks run in this order: primitive, array, enum, plain string. Any other field type
		/// gets a new instance filled recursively; this covers GarvenoString fields and groups such
		/// as MinMax, and Activator.CreateInstance needs a public parameterless constructor for it.
		/// </summary>
		private static void HandleObjectFields(object instance, string[] columns, ref int curIndex) {
			ObjectFormat format = AStream.BuildFormat(instance.GetType());

			foreach(FieldFormat fieldFormat in format.fieldFormats) {
				if(fieldFormat.fieldType.IsPrimitive) {
					fieldFormat.field.SetValue(instance, ParsePrimitive(fieldFormat.fieldType, columns[curIndex++]));
				} else if(fieldFormat.fieldType.IsArray) {
					HandleArray(instance, fieldFormat, columns, ref curIndex);
				} else if(fieldFormat.fieldType.IsEnum) {
					fieldFormat.field.SetValue(instance, Enum.ToObject(fieldFormat.fieldType, ParsePrimitive(Enum.GetUnderlyingType(fieldFormat.fieldType), columns[curIndex++])));
				} else if(fieldFormat.fieldType == typeof(string)) {
					fieldFormat.field.SetValue(instance, ParseString(fieldFormat, instance, columns[curIndex++]));
				} else {
					object childObject = Activator.CreateInstance(fieldFormat.fieldType);
					HandleObjectFields(childObject, columns, ref curIndex);
					fieldFormat.field.SetValue(instance, childObject);
				}
			}
		}

		/// <summary>
		/// Allocates the array from the FixedArray lengths and the field's element type, fills it,
		/// then stores it on the field; FixedArray(2, 3) builds an int[2,3] and reads six columns.
		/// </summary>
		private static void HandleArray(object instance, FieldFormat fieldFormat, string[] columns, ref int curIndex) {
			int[] lengths = fieldFormat.fixedArray.lengths;
			Array array = Array.CreateInstance(fieldFormat.elementType, lengths);
			int[] indices = new int[array.Rank];

			ProcessArray(lengths, 1, array, fieldFormat.elementType, indices, columns, ref curIndex);
			fieldFormat.field.SetValue(instance, array);
		}		

		/// <summary>
		/// Reads in export order, last dimension fastest. Primitive and enum elements take one
		/// column each, and any other element type, such as GarvenoString50 in the mesh arrays, is
		/// created and filled from the columns that follow.
		/// </summary>
		private static void ProcessArray(int[] lengths, int rank, Array array, Type type, int[] indices, string[] columns, ref int curIndex) {
			for(int i = 0; i < lengths[rank - 1]; i++) {
				indices[rank - 1] = i;

				if(lengths.Length == rank) {
					if(type.IsPrimitive) {
						array.SetValue(ParsePrimitive(type, columns[curIndex++]), indices);
					} else if(type.IsEnum) {
						array.SetValue(Enum.ToObject(type, ParsePrimitive(Enum.GetUnderlyingType(type), columns[curIndex++])), indices);
					} else {
						object child = Activator.CreateInstance(type);
						HandleObjectFields(child, columns, ref curIndex);
						array.SetValue(child, indices);
					}
				} else {
					ProcessArray(lengths, rank + 1, array, type, indices, columns, ref curIndex);
				}
			}
		}
		

		/// <summary>
		/// With a FixedString size, the text is copied into a char array of exactly that size, cut
		/// if longer and padded with '\0' if shorter, as the GarvenoString setters do; "ab" at size
		/// 50 becomes "ab" plus 48 '\0'. Without one, the column is returned unchanged. The caller
		/// stores the result on the field by reflection, so no property setter runs.
		/// </summary>
		private static object ParseString(FieldFormat fieldFormat, object instance, string column) {
			if(fieldFormat.fixedString != null) {
				int size = fieldFormat.fixedString.size;
				char[] charArray = new char[size];

				for(int i = 0; i < column.Length && i < size; i++) {
					charArray[i] = column[i];
				}

				return new string(charArray);
			}
				
			return column;
		}
		
		/// <summary>
		/// Maps each primitive type to its Parse call; primitive types missing here, such as
		/// IntPtr, make ParsePrimitive return null.
		/// </summary>
		private static Dictionary<Type, Func<string, object>> _parsers;

		static TSVToBin() {
			_parsers = new Dictionary<Type, Func<string, object>>();

			_parsers.Add(typeof(byte), (column) => byte.Parse(column));
			_parsers.Add(typeof(char), (column) => char.Parse(column));
			_parsers.Add(typeof(sbyte), (column) => sbyte.Parse(column));
			// Accepts the "True"/"False" text that bool.ToString writes on export, but not 0 or 1.
			_parsers.Add(typeof(bool), (column) => bool.Parse(column));
			_parsers.Add(typeof(float), (column) => float.Parse(column));
			_parsers.Add(typeof(double), (column) => double.Parse(column));
			_parsers.Add(typeof(Int16), (column) => Int16.Parse(column));
			_parsers.Add(typeof(UInt16), (column) => UInt16.Parse(column));
			_parsers.Add(typeof(Int32), (column) => Int32.Parse(column));
			_parsers.Add(typeof(UInt32), (column) => UInt32.Parse(column));
			_parsers.Add(typeof(Int64), (column) => Int64.Parse(column));
			_parsers.Add(typeof(UInt64), (column) => UInt64.Parse(column));
		}

		/// <summary>
		/// Parse errors such as FormatException or OverflowException are not caught here; they
		/// reach the try block in Import.
		/// </summary>
		private static object ParsePrimitive(Type type, string column) {
			if(_parsers.ContainsKey(type)) {
				return _parsers[type].Invoke(column);
			}

			return null;
		}
	}
}
