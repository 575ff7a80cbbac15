using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Provides the type mapping required to support Java-to-.NET direct subclassing and .NET delegate to Java
	/// listeners.
	/// </summary>
	/// <remarks>
	/// Provides the type mapping required to support Java-to-.NET direct subclassing and .NET delegate to Java
	/// listeners.
	/// </remarks>
	internal class __TypeRegistrations {

		/// <summary>
		/// Filled on the first lookup for this package and reused after that. The null check takes
		/// no lock, so two threads racing on the first call may each build their own identical
		/// array.
		/// </summary>
		static   string[]   package_com_qmuiteam_qmui_arch_record_mappings;

		public static void RegisterPackages ()
		{
			// Package prefixes and converters are paired by index, so both arrays must keep the
			// same length and order.
			TypeManager.RegisterPackages (
					new string[]{ 
						"com/qmuiteam/qmui/arch/record",
					},
					new Converter<String, Type>[]{ 
						lookup_com_qmuiteam_qmui_arch_record_package
					}
			);
		}
	
		static Type Lookup (string[] mappings, string javaType)
		{
			var typeName = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java class yields null, not an exception. Type.GetType also returns null
			// if the mapped .NET type cannot be loaded.
			if (typeName == null) {
				return null;
			}
			return Type.GetType (typeName);
		}

		static Type lookup_com_qmuiteam_qmui_arch_record_package (string klass)
		{
			if (package_com_qmuiteam_qmui_arch_record_mappings == null) {
				package_com_qmuiteam_qmui_arch_record_mappings = new string[] {
					"com/qmuiteam/qmui/arch/record/RecordArgumentEditor$Argument:Com.Qmuiteam.Qmui.Arch.Record.RecordArgumentEditorArgument",
				};
			}
			return Lookup (package_com_qmuiteam_qmui_arch_record_mappings, klass);
		}
	}
}
