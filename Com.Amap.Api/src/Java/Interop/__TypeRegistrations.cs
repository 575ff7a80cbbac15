/*
 * Registers an empty set of Java package mappings with TypeManager. Lookup resolves a Java type
 * name to a .NET Type through a mapping array and returns null when either the mapping or the type
 * lookup finds nothing.
 */
using System;
#pragma warning disable CS8019
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages(
				new string[]{
				},
				new global::System.Converter<string, global::System.Type> [] {
				}
			);
		}
		
		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			string? type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) {
				return null;
			}
		
			return global::System.Type.GetType (type);
		}
	}
}
