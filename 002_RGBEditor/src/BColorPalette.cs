/*
 * Holds an ordered list of colors that can be indexed, enumerated and searched for the nearest
 * match, and reads or writes it as hex strings in an XML file. The constructor loads the last file
 * only when the settings ask for it and the file exists. Load and Save store the file name in the
 * settings, so the parameterless overloads reuse the last path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.Xml.Serialization;
using System.IO;

namespace RGB_Editor {
	public class BColorPalette :IEnumerable {

		private List<Color> _palette = new List<Color>();

		
		public BColorPalette() {
			if ((Properties.Settings.Default.LastPalette) && (File.Exists(Properties.Settings.Default.PaletteFileName))) {
				this.Load();
			}
		}

		public Color this[int Index] {
			get { return _palette[Index]; }
			set { _palette[Index] = value; }
		}

		public int Count {
			get { return _palette.Count; }
		}

		public Color[] Entries {
			get { return _palette.ToArray(); }
		}
		public object[] Items {
			get {
				object[] result = new object[_palette.Count];
				for (int i = 0; i < _palette.Count; i++) {
					result[i] = _palette[i];
				}
				return result;
			}
		}

		public void Add(Color color) {
			_palette.Add(color);
		}

		/// <summary>
		/// Each object must be a Color, or the cast in the foreach throws.
		/// </summary>
		public void AddRange(object[] objs) {
			foreach (Color color in objs) {
				_palette.Add(color);
			}
		}

		public void Clear() {
			_palette.Clear();
		}

		public IEnumerator GetEnumerator() {
			return _palette.GetEnumerator();
		}

		public Color GetNearest(Color color) {
			Color nearest = Color.Empty;
			// The largest possible distance is about 441.7, the square root of 3 × 255², so
			// starting at 500 lets any palette color win. An empty palette returns Color.Empty.
			double min = 500;
			double r1 = Convert.ToDouble(color.R);
			double g1 = Convert.ToDouble(color.G);
			double b1 = Convert.ToDouble(color.B);
			double distance;
			foreach (Color item in _palette) {
				double r2 = Convert.ToDouble(item.R);
				double g2 = Convert.ToDouble(item.G);
				double b2 = Convert.ToDouble(item.B);
				double dr = Math.Pow((r2 - r1), 2);
				double dg = Math.Pow((g2 - g1), 2);
				double db = Math.Pow((b2 - b1), 2);
				distance = Math.Sqrt(db + dg + dr);
				// Strict less-than keeps the first of several equally near colors.
				if (distance < min) {
					min = distance;
					nearest = item;
				}
			}
			return nearest;
		}

		public int IndexOf(Color color) {
			for (int i = 0; i < _palette.Count; i++) {
				// Color equality also compares the name and known-color state, so a named color
				// does not match the same RGB built from numbers.
				if (_palette[i] == color) {
					return i;
				}
			}
			return -1;
		}

		public void Load() {
			this.Load(Properties.Settings.Default.PaletteFileName);
		}
		public void Load(string fileName) {

			if (File.Exists(fileName)) {

				Properties.Settings.Default.PaletteFileName = fileName;

				BPalette cp;
				using (TextReader reader = new StreamReader(fileName)) {
					XmlSerializer serializer = new XmlSerializer(typeof(BPalette));
					cp = (BPalette)serializer.Deserialize(reader);
				}

				_palette.Clear();

				List<Color> knownColors = new List<Color>();
				foreach (KnownColor kc in Enum.GetValues(typeof(KnownColor))) {
					if (kc != KnownColor.Transparent) {
						Color kw = Color.FromKnownColor(kc);
						if (!kw.IsSystemColor) {
							knownColors.Add(kw);
						}
					}
				}

				// Each hex entry is replaced by the first non-system known color with the same
				// RGB, so it can be shown by name.
				foreach (string item in cp.Palette) {
					Color c = ColorTranslator.FromHtml(item);
					foreach (Color i in knownColors) {
						if ((c.R == i.R) && (c.G == i.G) && (c.B == i.B)) {
							c = i; break;
						}
					}
					_palette.Add(c);
				}
			}
		}

		public void Save() {
			this.Save(Properties.Settings.Default.PaletteFileName);
		}
		public void Save(string fileName) {
			// If the name is empty or its folder does not exist, nothing is written and the stored
			// name stays unchanged.
			if (!string.IsNullOrEmpty(fileName) && Directory.Exists(Path.GetDirectoryName(fileName))) {

				Properties.Settings.Default.PaletteFileName = fileName;

				BPalette cp = new BPalette();
				foreach (Color color in _palette) {
					// Only RGB is written and alpha is dropped; for example, Color.Red becomes
					// #FF0000.
					cp.Palette.Add(string.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B));
				}
				using (TextWriter writer = new StreamWriter(fileName)) {
					XmlSerializer serializer = new XmlSerializer(typeof(BPalette));
					serializer.Serialize(writer, cp);
				}
			}
		}

	}
}
