// Stand-in for PreviewLabs' PlayerPrefs (a faster key/value store than Unity's): a plain headless replacement.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace PreviewLabs
{
	/// <summary>
	/// Typed values by key, kept in memory and written to one file, PlayerPrefs.txt under
	/// UnityEngine.Application.persistentDataPath, by Flush. The file is read on first use.
	/// Getters of a key that is missing or holds another type give 0, 0f or false.
	/// File: one entry a line, "key TAB type TAB value", type one of i l f s b; in key and
	/// value a backslash, tab, line feed or carriage return is written as \\ \t \n \r.
	/// </summary>
	public static class PlayerPrefs
	{
		public const string FileName = "PlayerPrefs.txt";

		private static Dictionary<string, object> values;

		private static string FilePath {
			get { return Path.Combine( UnityEngine.Application.persistentDataPath, FileName ); }
		}

		public static bool HasKey( string key ) { return Values.ContainsKey( key ); }

		public static int GetInt( string key ) { object v; return Values.TryGetValue( key, out v ) && v is int ? (int)v : 0; }
		public static long GetLong( string key ) { object v; return Values.TryGetValue( key, out v ) && v is long ? (long)v : 0L; }
		public static float GetFloat( string key ) { object v; return Values.TryGetValue( key, out v ) && v is float ? (float)v : 0f; }
		public static bool GetBool( string key ) { object v; return Values.TryGetValue( key, out v ) && v is bool ? (bool)v : false; }
		public static string GetString( string key, string defaultValue ) { object v; return Values.TryGetValue( key, out v ) && v is string ? (string)v : defaultValue; }

		public static void SetInt( string key, int value ) { Values[key] = value; }
		public static void SetLong( string key, long value ) { Values[key] = value; }
		public static void SetFloat( string key, float value ) { Values[key] = value; }
		public static void SetBool( string key, bool value ) { Values[key] = value; }
		public static void SetString( string key, string value ) { Values[key] = value ?? ""; }

		/// <summary>
		/// Writes every value to the file.
		/// </summary>
		public static void Flush()
		{
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, object> pair in Values) {
				string type, text;
				if (pair.Value is int) { type = "i"; text = ((int)pair.Value).ToString( CultureInfo.InvariantCulture ); }
				else if (pair.Value is long) { type = "l"; text = ((long)pair.Value).ToString( CultureInfo.InvariantCulture ); }
				else if (pair.Value is float) { type = "f"; text = ((float)pair.Value).ToString( "R", CultureInfo.InvariantCulture ); }
				else if (pair.Value is bool) { type = "b"; text = (bool)pair.Value ? "1" : "0"; }
				else { type = "s"; text = (string)pair.Value; }
				sb.Append( Escape( pair.Key ) ).Append( '\t' ).Append( type ).Append( '\t' ).Append( Escape( text ) ).Append( '\n' );
			}
			Directory.CreateDirectory( UnityEngine.Application.persistentDataPath );
			File.WriteAllText( FilePath, sb.ToString(), new UTF8Encoding( false ) );
		}

		/// <summary>
		/// Host/test hook: forgets the values in memory, so the next use reads the file again.
		/// Values set since the last Flush are lost.
		/// </summary>
		public static void Reload()
		{
			values = null;
		}

		private static Dictionary<string, object> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, object>();
					if (File.Exists( FilePath )) {
						foreach (string line in File.ReadAllText( FilePath, Encoding.UTF8 ).Split( '\n' )) {
							string[] parts = line.Split( '\t' );
							if (parts.Length != 3) {
								continue;
							}
							string key = Unescape( parts[0] ), text = Unescape( parts[2] );
							switch (parts[1]) {
							case "i": values[key] = int.Parse( text, CultureInfo.InvariantCulture ); break;
							case "l": values[key] = long.Parse( text, CultureInfo.InvariantCulture ); break;
							case "f": values[key] = float.Parse( text, CultureInfo.InvariantCulture ); break;
							case "b": values[key] = text == "1"; break;
							case "s": values[key] = text; break;
							}
						}
					}
				}
				return values;
			}
		}

		private static string Escape( string s )
		{
			return s.Replace( "\\", "\\\\" ).Replace( "\t", "\\t" ).Replace( "\n", "\\n" ).Replace( "\r", "\\r" );
		}

		private static string Unescape( string s )
		{
			StringBuilder sb = new StringBuilder( s.Length );
			for (int i = 0; i < s.Length; i++) {
				char c = s[i];
				if (c == '\\' && i + 1 < s.Length) {
					char n = s[++i];
					sb.Append( n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n );
				} else {
					sb.Append( c );
				}
			}
			return sb.ToString();
		}
	}
}
