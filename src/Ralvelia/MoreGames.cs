using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// The More Games list (four games), this game's own page for the rate prompt, and a news line.
	/// The list is a plain-text file read from the URL in RALVELIA_MOREGAMES_URL (default: the
	/// MoreGames/list.txt copied beside the game). Lines: "game|name|desc1|desc2|link|new(1/0)|id",
	/// "self|link", "news|text"; '#' starts a comment. The list is kept with its fetch date, the
	/// "used" mark and the news count in a cache file, and fetched again only after the given days.
	/// </summary>
	public static class MoreGames {
		
		private const int NUM_GAMES = 4;
		
		private static string cache_filename { get { return Application.persistentDataPath + "/MoreGamesList.txt"; } }
		
		private static string[] game_name = { string.Empty, string.Empty, string.Empty, string.Empty };
		private static string[] game_desc1 = { string.Empty, string.Empty, string.Empty, string.Empty };
		private static string[] game_desc2 = { string.Empty, string.Empty, string.Empty, string.Empty };
		private static string[] game_link = { string.Empty, string.Empty, string.Empty, string.Empty };
		private static bool[] game_new = new bool[NUM_GAMES];
		private static int[] game_id = { -1, -1, -1, -1 };
		private static string this_game_link = string.Empty;
		private static string news = string.Empty;
		
		private static long list_date;			// ticks (UTC) of the last good fetch
		private static string list_text = string.Empty;
		private static bool used;				// More Games screen visited since this list arrived
		private static int news_shown;			// times the current news line was shown
		
		private static Task<string> download;
		private static bool news_changed;		// a fresh list brought another news line
		
		/// <summary>
		/// Loads the cached list, and starts a fetch in the background when it is older than days.
		/// </summary>
		public static void DownloadGameList(int days) {
			LoadCache();
			if (download != null || DateTime.UtcNow.Ticks - list_date < TimeSpan.TicksPerDay * days) {
				return;
			}
			string url = Environment.GetEnvironmentVariable("RALVELIA_MOREGAMES_URL");
			if (string.IsNullOrEmpty(url)) {
				url = new Uri(Path.Combine(AppContext.BaseDirectory, "MoreGames", "list.txt")).AbsoluteUri;
			}
			download = Task.Run(() => Fetch(url));
		}
		
		/// <summary>
		/// Takes a finished download. wait blocks until it ends; false (the per-frame poll) never blocks.
		/// </summary>
		public static void CheckWWW(bool wait) {
			if (download == null || (!wait && !download.IsCompleted)) {
				return;
			}
			string text = null;
			try {
				text = download.Result;
			} catch (Exception e) {
				Debug.Log("More games list download failed: " + e.GetBaseException().Message);
			}
			download = null;
			if (text == null) {
				return;
			}
			// An unchanged list keeps the "used" mark; a different one may bring new games.
			if (text != list_text) {
				used = false;
			}
			string old_news = news;
			list_text = text;
			list_date = DateTime.UtcNow.Ticks;
			Parse(text);
			news_changed = news != old_news;
			SaveCache();
		}
		
		/// <summary>
		/// A fresh list with another news line restarts the count of times it was shown.
		/// </summary>
		public static void CheckNewsWWW() {
			if (news_changed) {
				news_changed = false;
				news_shown = 0;
				SaveCache();
			}
		}
		
		public static string GetGameName(int i) {
			return game_name[i];
		}
		
		public static string GetGameDesc1(int i) {
			return game_desc1[i];
		}
		
		public static string GetGameDesc2(int i) {
			return game_desc2[i];
		}
		
		public static bool GetGameIsNew(int i) {
			return game_new[i];
		}
		
		/// <summary>
		/// True while the list marks a game other than this_game as new and the More Games screen
		/// has not been visited since the list arrived.
		/// </summary>
		public static bool NewGameExists(int this_game) {
			if (used) {
				return false;
			}
			for (int i = 0; i < NUM_GAMES; i++) {
				if (game_new[i] && game_id[i] != this_game) {
					return true;
				}
			}
			return false;
		}
		
		public static void OpenGameLink(int i) {
			if (game_link[i] != string.Empty) {
				Application.OpenURL(game_link[i]);
			}
		}
		
		/// <summary>
		/// This game's own page, where it can be rated.
		/// </summary>
		public static void OpenThisGame() {
			if (this_game_link != string.Empty) {
				Application.OpenURL(this_game_link);
			}
		}
		
		public static void SetMoreGamesUsed() {
			if (!used) {
				used = true;
				SaveCache();
			}
		}
		
		/// <summary>
		/// Shows the news line, if there is one, on at most max_times visits to the main menu.
		/// </summary>
		public static void MaybeShowNews(int max_times) {
			if (news == string.Empty || news_shown >= max_times) {
				return;
			}
			Debug.Log("NEWS: " + news);
			news_shown++;
			SaveCache();
		}
		
		private static string Fetch(string url) {
			Uri uri = new Uri(url);
			if (uri.IsFile) {
				return File.ReadAllText(uri.LocalPath);
			}
			using (HttpClient client = new HttpClient()) {
				return client.GetStringAsync(uri).Result;
			}
		}
		
		private static void Parse(string text) {
			int n = 0;
			for (int i = 0; i < NUM_GAMES; i++) {
				game_name[i] = game_desc1[i] = game_desc2[i] = game_link[i] = string.Empty;
				game_new[i] = false;
				game_id[i] = -1;
			}
			this_game_link = string.Empty;
			news = string.Empty;
			
			foreach (string raw in text.Split('\n')) {
				string line = raw.Trim();
				if (line == string.Empty || line[0] == '#') {
					continue;
				}
				string[] f = line.Split('|');
				if (f[0] == "game" && f.Length >= 7 && n < NUM_GAMES) {
					game_name[n] = f[1];
					game_desc1[n] = f[2];
					game_desc2[n] = f[3];
					game_link[n] = f[4];
					game_new[n] = f[5] == "1";
					int.TryParse(f[6], out game_id[n]);
					n++;
				} else if (f[0] == "self" && f.Length >= 2) {
					this_game_link = f[1];
				} else if (f[0] == "news" && f.Length >= 2) {
					news = f[1];
				}
			}
		}
		
		/// <summary>
		/// Cache layout: fetch date (ticks), used (0/1), news count, then the list as fetched.
		/// </summary>
		private static void LoadCache() {
			if (!File.Exists(cache_filename)) {
				return;
			}
			try {
				string[] l = File.ReadAllText(cache_filename).Split('\n', 4);
				list_date = long.Parse(l[0], CultureInfo.InvariantCulture);
				used = l[1].Trim() == "1";
				news_shown = int.Parse(l[2], CultureInfo.InvariantCulture);
				list_text = l.Length > 3 ? l[3] : string.Empty;
				Parse(list_text);
			} catch {
				Debug.Log("More games cache could not be read");
				list_date = 0;
			}
		}
		
		private static void SaveCache() {
			try {
				File.WriteAllText(cache_filename, list_date.ToString(CultureInfo.InvariantCulture) + "\n" + (used ? "1" : "0") + "\n"
					+ news_shown.ToString(CultureInfo.InvariantCulture) + "\n" + list_text);
			} catch {
				Debug.Log("More games cache could not be written");
			}
		}
	}
}
