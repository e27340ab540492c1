using System.Drawing;
using HTMLMapCreator.Data;
using Xunit;

namespace HTMLMapCreator.Tests {
	public class MapTests {
		[Fact]
		public void MapEntryWritesAreaTag() {
			MapEntry entry = new MapEntry(new Coords(new Point(10, 20), new Point(50, 60)), "seite.html", "Alt", "Titel");

			Assert.Equal("<area shape=\"rect\" coords=\"10,20,50,60\" href=\"seite.html\" alt=\"Alt\" title=\"Titel\">", entry.ToString());
		}
	}
}
