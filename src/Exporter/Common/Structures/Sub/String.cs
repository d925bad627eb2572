/*
 * Fixed-length string fields for the bin layouts. Each sized subclass keeps its text in a private
 * field marked with its FixedString size, and its setter passes every value through FormatString,
 * which pads with '\0' or cuts to exactly that many characters. Implicit conversions let plain
 * strings be assigned to and read from these fields. The base class adds read-only views that
 * strip the padding and spaces for display or for use as file names.
 */
using System;
using System.IO;

using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures {
	public abstract class GarvenoString {
		public abstract string stringValue {
			get;
			set;
		}

		/// <summary>
		/// Character count every stored value is padded or cut to; each subclass returns the same
		/// number as its field's FixedString size.
		/// </summary>
		public abstract int stringSize {
			get;
		}

		/// <summary>
		/// Returns null for null; otherwise Array.Resize cuts the characters to stringSize or pads
		/// them with '\0'. With size 30, "abc" becomes "abc" followed by 27 '\0', and a
		/// 40-character input loses its last 10.
		/// </summary>
		protected string FormatString(string s) {
			if(s == null) return s;

			char[] chars = s.ToCharArray();
			Array.Resize<char>(ref chars, stringSize);

			return new string(chars);
		}

		/// <summary>
		/// formatedString in lowercase; null when no value is set.
		/// </summary>
		public string formatedLowerString {
			get {
				if(stringValue == null) {
					return null;
				}

				return formatedString.ToLower();
			}
		}

		/// <summary>
		/// Trims characters from Path.GetInvalidFileNameChars, which include the '\0' padding, off
		/// both ends, then trims spaces. For example, " ab" stored in a GarvenoString50 loses its
		/// 47 trailing '\0' in the first trim and its leading space in the second, leaving "ab".
		/// </summary>
		public string formatedString {
			get {
				if(stringValue == null) {
					return null;
				}

				return stringValue.Trim(Path.GetInvalidFileNameChars()).Trim(' ');
			}
		}

		/// <summary>
		/// Removes only spaces from both ends, so the '\0' padding added by the setter stays: "ab"
		/// in a GarvenoString50 comes back as "ab" followed by 48 '\0'.
		/// </summary>
		public string trimmedString {
			get {
				if(stringValue == null) {
					return null;
				}

				string temp = stringValue.TrimEnd(' ');
				return temp.TrimStart(' ');
			}
		}
	}

	[Serializable]
	public class GarvenoString30 : GarvenoString {
		/// <summary>
		/// TSVToBin.ParseString pads or cuts imported text to this FixedString size before storing
		/// it straight into the field.
		/// </summary>
		[FixedString(30)]
		private string _stringValue;

		/// <summary>
		/// Leaves the value null; only GarvenoString50 starts from an empty string.
		/// </summary>
		public GarvenoString30() {
		}

		public GarvenoString30(string s) {
			this.stringValue = s;
		}

		/// <summary>
		/// The conversion goes through the setter, so the text is padded or cut to 30 characters.
		/// </summary>
		public static implicit operator GarvenoString30(string s) {
			return new GarvenoString30(s);
		}

		/// <summary>
		/// Returns the stored value, padding included; a null instance throws
		/// NullReferenceException because stringValue is read from it.
		/// </summary>
		public static implicit operator string(GarvenoString30 s) {
			return s.stringValue;
		}

		public override string stringValue {
			get {
				return _stringValue;
			}
			set {
				_stringValue = FormatString(value);
			}
		}

		public override int stringSize {
			get {
				return 30;
			}
		}
	}

	[Serializable]
	public class GarvenoString50 : GarvenoString {
		[FixedString(50)]
		private string _stringValue;

		/// <summary>
		/// Sets an empty value, so a new instance holds 50 '\0' characters rather than null.
		/// </summary>
		public GarvenoString50() {
			this.stringValue = "";
		}

		public GarvenoString50(string s) {
			this.stringValue = s;
		}

		public static implicit operator GarvenoString50(string s) {
			return new GarvenoString50(s);
		}

		public static implicit operator string(GarvenoString50 s) {
			return s.stringValue;
		}

		public override string stringValue {
			get {
				return _stringValue;
			}
			set {
				_stringValue = FormatString(value);
			}
		}

		public override int stringSize {
			get {
				return 50;
			}
		}
	}

	[Serializable]
	public class GarvenoString100 : GarvenoString {
		[FixedString(100)]
		private string _stringValue;

		public GarvenoString100() {

		}

		public GarvenoString100(string s) {
			this.stringValue = s;
		}

		public static implicit operator GarvenoString100(string s) {
			return new GarvenoString100(s);
		}

		public static implicit operator string(GarvenoString100 s) {
			return s.stringValue;
		}

		public override string stringValue {
			get {
				return _stringValue;
			}
			set {
				_stringValue = FormatString(value);
			}
		}

		public override int stringSize {
			get {
				return 100;
			}
		}
	}

	[Serializable]
	public class GarvenoString128 : GarvenoString {
		[FixedString(128)]
		private string _stringValue;

		public GarvenoString128() {

		}

		public GarvenoString128(string s) {
			this.stringValue = s;
		}

		public static implicit operator GarvenoString128(string s) {
			return new GarvenoString128(s);
		}

		public static implicit operator string(GarvenoString128 s) {
			return s.stringValue;
		}

		public override string stringValue {
			get {
				return _stringValue;
			}
			set {
				_stringValue = FormatString(value);
			}
		}

		public override int stringSize {
			get {
				return 128;
			}
		}
	}

	[Serializable]
	public class GarvenoString200 : GarvenoString {
		[FixedString(200)]
		private string _stringValue;

		public GarvenoString200() {

		}

		public GarvenoString200(string s) {
			this.stringValue = s;
		}

		public static implicit operator GarvenoString200(string s) {
			return new GarvenoString200(s);
		}

		public static implicit operator string(GarvenoString200 s) {
			return s.stringValue;
		}

		public override string stringValue {
			get {
				return _stringValue;
			}
			set {
				_stringValue = FormatString(value);
			}
		}

		public override int stringSize {
			get	{
				return 200;
			}
		}
	}

	[Serializable]
	public class GarvenoString256 : GarvenoString {
		[FixedString(256)]
		private string _stringValue;

		public GarvenoString256() {

		}

		public GarvenoString256(string s) {
			this.stringValue = s;
		}

		public static implicit operator GarvenoString256(string s) {
			return new GarvenoString256(s);
		}

		public static implicit operator string(GarvenoString256 s) {
			return s.stringValue;
		}

		public override string stringValue {
			get {
				return _stringValue;
			}
			set {
				_stringValue = FormatString(value);
			}
		}

		public override int stringSize {
			get {
				return 256;
			}
		}
	}
}
