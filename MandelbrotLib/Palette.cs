/*
 * Turns an iteration count into a Color in one of two ways: from a palette file of space-separated
 * r g b lines reused cyclically, or, in special mode, from per-channel rules. Settings come from
 * the constructor and SetSpecial. LoadFromFile must run before GetColor in file mode, and it falls
 * back to special mode when the file is missing or unreadable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace MandelbrotLib {
	class RGB {
		private int r = 0, g = 0, b = 0;

		public RGB(int p_r, int p_g, int p_b) {
			R = p_r;
			G = p_g;
			B = p_b;
		}

		public int R {
			get {
				return r;
			}
			set {
				// Values outside 0..255 are ignored, so the channel keeps its earlier value, which
				// is 0 for a new RGB.
				if (value >= 0 && value <= 255) {
					r = value;
				}
			}
		}
		public int G {
			get {
				return g;
			}
			set {
				if (value >= 0 && value <= 255) {
					g = value;
				}
			}
		}
		public int B {
			get {
				return b;
			}
			set {
				if (value >= 0 && value <= 255) {
					b = value;
				}
			}
		}

	}

	public class Palette {
		private SortedList<int, RGB> rgb;
		private bool special = false;
		private string file = "";
		private string[] specialStr = 
			{ MandelbrotSet.SPECCOL, MandelbrotSet.SPECCOL, MandelbrotSet.SPECCOL };

		public Palette(string p_file, bool p_special) {
			file = p_file;
			special = p_special;
		}

		public bool Special {
			get {
				return special;
			}
		}

		private RGB parseLine(string line, int numberOfLine) {
			// Only the first three space-separated fields are read; a missing or non-integer field
			// makes the whole line black.
			string[] splitted = line.Split(' ');
			int[] toPass = new int[3];
			try {
				toPass[0] = int.Parse(splitted[0]);
				toPass[1] = int.Parse(splitted[1]);
				toPass[2] = int.Parse(splitted[2]);
			} catch {
				toPass[0] = 0;
				toPass[1] = 0;
				toPass[2] = 0;
				
				Console.WriteLine("Parsing error on line {0}." +
					" Setting this RGB value to (0, 0, 0).", numberOfLine);
			}
			return new RGB(toPass[0], toPass[1], toPass[2]);
		}
		public void LoadFromFile() {
			if (File.Exists(file)) {
				try {
					rgb = new SortedList<int, RGB>();
					using (StreamReader sr = File.OpenText(file)) {
						int lineNumber = 0; //zacinam od 0
						while (!sr.EndOfStream) {
							++lineNumber;
							string line = sr.ReadLine();
							rgb.Add(lineNumber - 1, parseLine(line, lineNumber));
						}
					}
				} catch (Exception e) {
					Console.WriteLine("Error!");
					Console.WriteLine(e.Message);
					Console.WriteLine("Own palette will not be used.");
					special = true;
				}
			} else {
				Console.WriteLine("Error!");
				Console.WriteLine("File \"{0}\" does not exists.", file);
				Console.WriteLine("Own palette will not be used.");
				special = true;
			}
		}

		public void SetSpecial(string r, string g, string b) {
			specialStr[0] = r;
			specialStr[1] = g;
			specialStr[2] = b;
		}

		public Color GetColor(int i) {
			int r, g, b;
			if (special) {
				// A '+' rule follows the count, a '-' rule inverts it as 255 - i, and anything
				// else is parsed as a fixed channel value.
				if (specialStr[0] == "+") {
					r = i;
				} else if (specialStr[0] == "-") {
					r = 255 - i;
				} else {
					r = int.Parse(specialStr[0]);
				}

				if (specialStr[1] == "+") {
					g = i;
				} else if (specialStr[1] == "-") {
					g = 255 - i;
				} else {
					g = int.Parse(specialStr[1]);
				}

				if (specialStr[2] == "+") {
					b = i;
				} else if (specialStr[2] == "-") {
					b = 255 - i;
				} else {
					b = int.Parse(specialStr[2]);
				}

				return Color.FromArgb(r, g, b);
			}

			int index = i;

			// Wraps the count into the loaded range: with 4 entries, i = 10 becomes 6 and then 2.
			// An empty palette falls through to black.
			if (rgb.Count > 0 && index >= rgb.Count) {
				do {
					index -= rgb.Count;
				} while (index >= rgb.Count);
			}

			RGB color;
			if (rgb.TryGetValue(index, out color)) {
				return Color.FromArgb(color.R, color.G, color.B);
			}

			return Color.Black;
		}

	}


	
}
