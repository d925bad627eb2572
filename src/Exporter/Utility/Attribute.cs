/*
 * Tags an entry class with its bin file name and a relative path; BinFile keys classes by that
 * name, and lookups match it only in lowercase.
 */
using System;

namespace Garveno.BinEditor {
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
	public class BinFileAttribute : Attribute {
		public readonly string binFileName;
		public readonly string relativeUnityPath;

		public BinFileAttribute(string binFileName, string relativeUnityPath) {
			this.binFileName = binFileName;
			this.relativeUnityPath = relativeUnityPath;
		}
	}
}
