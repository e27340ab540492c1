/*
 * Checks the data classes without a window: a MapEntry's area tag, and the text of a Map's entries
 * when removals miss.
 */
using System.Drawing;
using HTMLMapCreator.Data;
using Xunit;

namespace HTMLMapCreator.Tests {
	public class MapTests {
		/// <summary>
		/// A 40x40 entry starting at x.
		/// </summary>
		static MapEntry entry(int x, string href) {
			return new MapEntry(new Coords(x, 20, x + 40, 60), href, "Alt", "Titel");
		}

		[Fact]
		public void MapEntryWritesAreaTag() {
			MapEntry entry = new MapEntry(new Coords(new Point(10, 20), new Point(50, 60)), "seite.html", "Alt", "Titel");

			Assert.Equal("<area shape=\"rect\" coords=\"10,20,50,60\" href=\"seite.html\" alt=\"Alt\" title=\"Titel\">", entry.ToString());
		}

		[Fact]
		public void MapWritesOneLinePerEntryInOrderAndIgnoresMissingEntries() {
			Map map = new Map();
			// RemoveLast on an empty map and RemoveEntry at index 2 of two entries must not throw,
			// and must leave the entries as they were.
			map.RemoveLast();
			map._Entries.Add(entry(10, "eins.html"));
			map._Entries.Add(entry(60, "zwei.html"));
			map.RemoveEntry(2);

			Assert.Equal(entry(10, "eins.html") + "\n" + entry(60, "zwei.html") + "\n", map.ToString());
		}
	}
}
