// Stand-in for the java.lang and java.util classes that the binding reaches. A Java String is a
// System.String and java.lang.Object is System.Object.
using System.Collections.Generic;

namespace java.lang {
	public abstract class Enum {
		readonly string enumName;
		readonly int enumOrdinal;

		protected Enum (string name, int ordinal)
		{
			enumName = name;
			enumOrdinal = ordinal;
		}

		public string name () => enumName;
		public int ordinal () => enumOrdinal;
		public override string ToString () => enumName;

		// Enum.valueOf: the constant of that name, else IllegalArgumentException.
		protected static T valueOf<T> (T[] values, string name) where T : Enum =>
			System.Array.Find (values, value => value.name () == name) ?? throw new System.ArgumentException ("No enum constant " + typeof (T).Name + "." + name);
	}

	public sealed class Integer {
		readonly int value;

		public Integer (int value)
		{
			this.value = value;
		}

		public int intValue () => value;
		public override string ToString () => value.ToString ();
	}
}

namespace java.util {
	public class ArrayList : List<object> {
		public ArrayList () {}
		public ArrayList (IEnumerable<object> items) : base (items) {}

		public bool add (object item)
		{
			Add (item);
			return true;
		}

		public int size () => Count;
	}

	public class HashSet : HashSet<object> {
		public bool add (object item) => Add (item);
		public bool contains (object item) => Contains (item);
		public int size () => Count;
	}
}
