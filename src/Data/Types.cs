/*
 * Stores the rectangles a user marks on a picture and turns them into HTML area tags. Coords holds
 * two corner points, MapEntry adds the shape, link, alt and title and formats one area element,
 * and Map keeps the entries in order and joins their tags, one per line.
 */
using System.Collections.Generic;
using System.Drawing;

namespace HTMLMapCreator.Data {
	public class Coords {
		public Point _TopLeft;
		public Point _ButtomRight;

		public Coords(int iTopLeftX, int iTopLeftY,
					  int iBottomRightX, int iBottomRightY) {
			_TopLeft = new Point(iTopLeftX, iTopLeftY);
			_ButtomRight = new Point(iBottomRightX, iBottomRightY);
		}

		public Coords(Point pTopLeft, Point pBottomRight) {
			_TopLeft = pTopLeft;
			_ButtomRight = pBottomRight;
		}
	}

	public class MapEntry {
		public Coords _Coords;
		public string _Shape = "rect";
		public string _Href = "";
		public string _Alt = "";
		public string _Title = "";

		public MapEntry(Coords pCoords, string pHref,
						string pAlt, string pTitle) {
			_Coords = pCoords;
			_Href = pHref;
			_Alt = pAlt;
			_Title = pTitle;
		}

		public override string ToString() {
			// For corners (10,20) and (50,60) the coords attribute reads 10,20,50,60, with the
			// top-left pair first.
			return string.Format("<area shape=\"{0}\" coords=\"{1},{2},{3},{4}\"" +
								 " href=\"{5}\" alt=\"{6}\" title=\"{7}\">",
								 _Shape, _Coords._TopLeft.X, _Coords._TopLeft.Y,
								 _Coords._ButtomRight.X, _Coords._ButtomRight.Y,
								 _Href, _Alt, _Title);
		}
	}

	public class Map {
		public List<MapEntry> _Entries;

		public Map() {
			Clear();
		}

		public void RemoveEntry(int pIndex) {
			// An index at or past Count is ignored instead of throwing.
			if (pIndex < _Entries.Count) {
				_Entries.RemoveAt(pIndex);
			}
		}

		public void Clear() {
			_Entries = new List<MapEntry>();
		}

		public void RemoveLast() {
			if (_Entries.Count > 0) {
				_Entries.RemoveAt(_Entries.Count - 1);
			}
		}

		public override string ToString() {
			string _Result = "";
			foreach (MapEntry _Entr in _Entries) {
				_Result += _Entr.ToString() + "\n";
			}
			return _Result;
		}
	}
}
