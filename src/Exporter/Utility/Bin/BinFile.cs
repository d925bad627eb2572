using Garveno.BinEditor.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Timers;

namespace Garveno.BinEditor {
	public class BinFile {
		/// <summary>
		/// Keyed by the exact name in each BinFile attribute; lookups lowercase their input, so
		/// only lowercase names can be found.
		/// </summary>
		private static SortedDictionary<string, Type> _binFileTypes;
		private static HashSet<string> _availableBins;
		private static HashSet<string> _availableXls;

		private Structures.BinEntry[] _entries;
		private Type _type;

		public BinFile(Structures.BinEntry[] entries, Type type) {
			_entries = entries;
			_type = type;
		}

		static BinFile() {

			_binFileTypes = new SortedDictionary<string, Type>();
			
			Assembly assembly = Assembly.GetAssembly(typeof(Structures.BinEntry));
			BinFileAttribute binFileAttribute;

			foreach(Type type in assembly.GetTypes()) {
				binFileAttribute = type.GetCustomAttribute<BinFileAttribute>();
				if(binFileAttribute != null) {
					// Add throws on a duplicate name; because this runs in a static constructor,
					// the failure appears as TypeInitializationException on first use of BinFile.
					_binFileTypes.Add(binFileAttribute.binFileName, type);
				}
			}

			// Runs once before the timer starts, so both lists are set before first use.
			UpdateFileList();

			// The System.Timers.Timer interval is in milliseconds, so the directory is rescanned
			// about every 5 ms on a thread-pool thread; each scan replaces the sets with new
			// HashSet instances.
			Timer timer = new Timer(5);
			timer.Elapsed += (obj, args) => {
				UpdateFileList();
			};
			timer.AutoReset = true;
			timer.Start();
		}
		
		private static void UpdateFileList() {
			// Keeps only .bin files whose lowercased name is registered, storing each name in its
			// original case.
			_availableBins = new HashSet<string>(Directory.GetFiles(Directory.GetCurrentDirectory()).Where(file => file.EndsWith(".bin", StringComparison.OrdinalIgnoreCase) && _binFileTypes.ContainsKey((Path.GetFileName(file).ToLower()))).Select(file => Path.GetFileName(file)));
			// Here the extension check is case-sensitive; "arenaoption.xls" counts when
			// "arenaoption.bin" is registered.
			_availableXls = new HashSet<string>(Directory.GetFiles(Directory.GetCurrentDirectory()).Where(file => file.EndsWith(".xls") && _binFileTypes.ContainsKey((Path.GetFileNameWithoutExtension(file).ToLower() + ".bin"))).Select(file => Path.GetFileName(file)));
		}



		public Structures.BinEntry[] binEntries {
			get {
				return _entries.Copy();
			}
		}

		public Type binType {
			get {
				return _type;
			}
		}

		
		/// <summary>
		/// Lowercases the name before the lookup and returns null for unknown names.
		/// </summary>
		public static Type GetBinType(string binName) {
			if(_binFileTypes.ContainsKey(binName.ToLower())) {
				return _binFileTypes[binName.ToLower()];
			}

			return null;
		}
		
		public static string[] availableBins {
			get {
				return _availableBins.ToArray();
			}
		}

		public static string[] availableXls {
			get {
				return _availableXls.ToArray();
			}
		}


		public static bool IsValidBin(string binName) {
			return _binFileTypes.ContainsKey(binName.ToLower());
		}

		/// <summary>
		/// Compares against the latest scan ignoring case, so the answer follows files added or
		/// removed within about one timer tick.
		/// </summary>
		public static bool IsAvailableBin(string binName) {
			return _availableBins.Contains(binName, StringComparer.OrdinalIgnoreCase);
		}


		/// <summary>
		/// Chooses the type by file name alone and builds AReader for it by reflection, since the
		/// type is known only at run time; then it calls the parameterless Read. An unregistered
		/// name or any exception from Read returns null, while File.ReadAllBytes can still throw,
		/// for example on a missing file.
		/// </summary>
		public static BinFile Decompile(string path) {
			string fileName = Path.GetFileName(path);

			if(!_binFileTypes.ContainsKey(fileName.ToLower())) {
				return null;
			}

			Type binType = _binFileTypes[fileName.ToLower()];

			Type streamType = typeof(Reflection.Reader.AReader<>).MakeGenericType(new Type[] { binType });
			object stream = Activator.CreateInstance(streamType, File.ReadAllBytes(path));
			Structures.BinEntry[] entries = null;

			try {
				entries = (Structures.BinEntry[])streamType.GetMethod("Read", new Type[] { }).Invoke(stream, new object[] { });
			} catch(Exception) {
				return null;
			}

			return new BinFile(entries, binType);
		}

		/// <summary>
		/// The runtime type of each entry picks its AWriter, whose WriteEntry returns that entry's
		/// bytes; the buffers are appended in entry order.
		/// </summary>
		public void CompileBin(BinFile file, string outputPath) {
			using(MemoryStream memoryStream = new MemoryStream()) {
				using(BinaryWriter writer = new BinaryWriter(memoryStream)) {
					for(int i = 0; i < _entries.Length; i++) {
						Type writerType = typeof(Reflection.Reader.AWriter<>).MakeGenericType(new Type[] { _entries[i].GetType() });
						object writerInstance = Activator.CreateInstance(writerType);

						MethodInfo writeMethod = writerType.GetMethod("WriteEntry", new Type[] { _entries[i].GetType() });
						byte[] buffer = (byte[])writeMethod.Invoke(writerInstance, new object[] { _entries[i] });

						writer.Write(buffer);
					}

					// GetBuffer returns the whole internal buffer, which can be longer than the
					// data, so only the first Position bytes are copied out and written.
					long length = writer.BaseStream.Position;
					byte[] copy = new byte[length];

					Array.Copy(memoryStream.GetBuffer(), 0, copy, 0, length);
					File.WriteAllBytes(outputPath, copy);
				}
			}

		}
	}
}
