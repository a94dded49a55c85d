using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DorsaVia.Windows.Forms
{
	/// <summary>
	/// Holds a table for each language, read from UTF-8 lines "English text=translation".
	/// Lookups try the current language, then the default one.
	/// </summary>
	class LanguageManager
	{
		string defaultLang;
		string currentLang;
		Dictionary<string, Dictionary<string, string>> tables = new Dictionary<string, Dictionary<string, string>>();

		public LanguageManager(string defaultLang, string currentLang)
		{
			this.defaultLang = defaultLang;
			this.currentLang = currentLang;
		}

		/// <summary>
		/// A null stream, as from a misnamed resource, adds nothing for that language.
		/// </summary>
		public void AddTranslation(string lang, Stream stream)
		{
			if (stream == null)
				return;
			Dictionary<string, string> table = new Dictionary<string, string>();
			using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					int split = line.IndexOf('=');
					if (split > 0)
						table[line.Substring(0, split)] = line.Substring(split + 1);
				}
			}
			tables[lang] = table;
		}

		/// <summary>
		/// The text in the current language, else in the default language, else the English text
		/// itself.
		/// </summary>
		public string Translate(string text)
		{
			string result;
			if (Lookup(currentLang, text, out result) || Lookup(defaultLang, text, out result))
				return result;
			return text;
		}

		/// <summary>
		/// The Website entry of that language, else of the default language.
		/// </summary>
		public string GetWebsite(string lang)
		{
			string result;
			if (!Lookup(lang, "Website", out result))
				Lookup(defaultLang, "Website", out result);
			return result;
		}

		private bool Lookup(string lang, string text, out string result)
		{
			Dictionary<string, string> table;
			result = null;
			return lang != null && tables.TryGetValue(lang, out table) && table.TryGetValue(text, out result);
		}
	}
}
