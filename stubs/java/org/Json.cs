// Stand-in for org.json.JSONObject: keeps its keys in order and prints them as JSON.
using System.Collections.Generic;
using System.Linq;

namespace org.json {
	public class JSONObject {
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		readonly List<string> keys = new List<string> ();

		public JSONObject put (string name, object value)
		{
			if (!values.ContainsKey (name))
				keys.Add (name);
			// A null value is kept under its name here and printed as null, whereas org.json's put
			// removes the name.
			values [name] = value;
			return this;
		}

		public JSONObject put (string name, bool value) => put (name, (object) value);

		/// <summary>
		/// NaN and infinities are accepted here; org.json's put throws JSONException for them.
		/// </summary>
		public JSONObject put (string name, double value) => put (name, (object) value);

		public bool has (string name) => values.ContainsKey (name);

		public object get (string name) => values [name];

		public string getString (string name) => Format (values [name], false);

		public int length () => keys.Count;

		public override string ToString () =>
			"{" + string.Join (",", keys.Select (k => Format (k, true) + ":" + Format (values [k], true))) + "}";

		static string Format (object value, bool quoted)
		{
			switch (value) {
			case null:
				return "null";
			case bool b:
				return b ? "true" : "false";
			case string s:
				return quoted ? System.Text.Json.JsonSerializer.Serialize (s) : s;
			case double d:
				return d.ToString (System.Globalization.CultureInfo.InvariantCulture);
			default:
				return quoted && !(value is JSONObject) && !(value is java.lang.Integer) ? System.Text.Json.JsonSerializer.Serialize (value.ToString ()) : value.ToString ();
			}
		}
	}
}
