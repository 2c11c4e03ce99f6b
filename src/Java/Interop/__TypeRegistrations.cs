/*
 * Registers an empty package list with the runtime. It can also map a Java type name to a managed
 * Type through a mapping table.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Lang;

using JavaObject = Java.Lang.Object;
using JavaException = Java.Lang.Exception;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [0], new Converter<string, Type> [0]);
		}

		private static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			// No mapping gives null.
			if (type == null)
				return null;
			return Type.GetType (type);
		}
	}
}
