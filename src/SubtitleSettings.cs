namespace SubtitleCreator {
	using System;
	using System.Drawing;
	
	/// <summary>
	/// Holds one subtitle box: its position, line count, palette indices for five elements and
	/// 4-bit transparency for four of them. Element arrays are indexed by the PixelType value cast
	/// to int.
	/// </summary>
	public class SubtitleSettings {
		static Settings mySettings = Settings.Instance;

		private int lines; // lines in the text box
		private int width; // width in pixels of Text Box
		private int x, y; // X and Y coordinates of Text Box
		/// <summary>
		/// Five entries: background, foreground, outline, antialias, karaoke. Karaoke has no
		/// transparency entry, so transparency has only four.
		/// </summary>
		private byte[] colorIndex = new byte[5]; // color index for elements (determined by user)
		private byte[] transparency = new byte[4]; // transparency index for elements (determined by user and forced) (0=transparent, 15=opaque)
		/// <summary>
		/// Maps a 4-bit transparency index to an 8-bit alpha in steps of 16, and 15 to 255, so that
		/// alpha >> 4 gives the index back.
		/// </summary>
		private static int[] transparencyConverter = new int[] {0, 16, 32, 48, 64, 80, 96, 112, 128, 144, 160, 176, 192, 208, 224, 255 };

		// public properties
		public Color AntiAliasARGBColor {
			get {
				return Color.FromArgb(GetConvertedTransparency(PixelType.Antialias), AntiAliasColor);
			}
		}

		public Color AntiAliasColor {
			get {
				return mySettings.Colors[colorIndex[3]];
			}
		}

		public Color BackgroundARGBColor {
			get {
				return Color.FromArgb(GetConvertedTransparency(PixelType.First), BackgroundColor);
			}
		}

		public Color BackgroundColor {
			get {
				return mySettings.Colors[colorIndex[0]];
			}
		}

		public Color ForegroundARGBColor {
			get {
				return Color.FromArgb(GetConvertedTransparency(PixelType.Foreground), ForegroundColor);
			}
		}

		public Color ForegroundColor {
			get {
				return mySettings.Colors[colorIndex[1]];
			}
		}

		public int Height {
			get {
				try {
					// Height follows font height, line count and line spacing. For example 2 lines
					// of a 20 px font with lineHeight 1.2 gives (40 + 10) * 1.2 = 60. Any
					// exception here falls back to 80.
					return (int)((lines * mySettings.drawFont.GetHeight() + 10f) * mySettings.lineHeight);
				}
				catch {
					return 80;
				}
			}
		}

		public Color KaroakeColor {
			get {
				return mySettings.Colors[colorIndex[4]];
			}
		}

		public int Lines {
			get {
				return lines;
			}
			set {
				lines = value;
			}
		}

		public Color OutlineARGBColor {
			get {
				return Color.FromArgb(GetConvertedTransparency(PixelType.Outline), OutlineColor);
			}
		}

		public Color OutlineColor {
			get {
				return mySettings.Colors[colorIndex[2]];
			}
		}

		public int Width {
			get {
				return width;
			}
			set {
				width = value;
			}
		}

		public int X {
			get {
				return x;
			}
			set {
				x = value;
			}
		}

		public int Y {
			get {
				return y;
			}
			set {
				y = value;
			}
		}

		// public methods
		public SubtitleSettings() {
			X = 80;
			Y = 400;
			Width = 500;
			Lines = 2;

			SetColorIndex(PixelType.First, 0);
			SetColorIndex(PixelType.Foreground, 1);
			SetColorIndex(PixelType.Outline, 2);
			SetColorIndex(PixelType.Antialias, 3);
			SetColorIndex(PixelType.Karaoke, 4);

			SetTransparency(PixelType.First, true);
			SetTransparency(PixelType.Foreground, false);
			SetTransparency(PixelType.Outline, false);
			SetTransparency(PixelType.Antialias, false);
		}

		/// <summary>
		/// Create a copy of these settings.
		/// </summary>
		/// <returns></returns>
		public SubtitleSettings Clone() {
			SubtitleSettings ss = new SubtitleSettings();
			// Only four transparency entries exist, so the fifth color index (karaoke) is copied
			// on its own below.
			for(int i = 0; i < 4; i++) {
				ss.colorIndex[i] = this.colorIndex[i];
				ss.transparency[i] = this.transparency[i];
			}
			ss.colorIndex[4] = this.colorIndex[4];
			ss.x = this.x;
			ss.y = this.y;
			ss.width = this.width;
			ss.lines = this.lines;
			return ss;
		}

		/// <summary>
		/// Get the palette color of the element with the given index, combined with its converted transparency as alpha.
		/// </summary>
		/// <param name="i">
		/// element index
		/// </param>
		/// <returns></returns>
		public Color GetARGBCollor(int i) {
			// Indices above 3 have no transparency entry and make the alpha lookup throw.
			return Color.FromArgb(GetConvertedTransparency((PixelType)i), mySettings.Colors[colorIndex[i]]);
		}

		public int GetColorIndex(PixelType t) {
			return colorIndex[(int)t];
		}

		public Rectangle GetSubtitleArea() {
			return new Rectangle(X, Y, Width, Height);
		}

		public byte GetTransparency(PixelType t) {
			return transparency[(int)t];
		}

		/// <summary>
		/// Check whether or not the given element is fully transparent (transparency index 0).
		/// </summary>
		/// <param name="t">element index</param>
		/// <returns></returns>
		public bool IsTransparent(PixelType t) {
			if (GetTransparency(t) > 0)
				return false;
			else
				return true;
		}

		/// <summary>
		/// Set the color of the ith current element
		/// </summary>
		/// <param name="t">ith current elements index</param>
		/// <param name="value">
		/// The index of the color in the palette.
		/// </param>
		public void SetColorIndex(PixelType t, int value) {
			// The value is truncated to a byte. The packed command values keep only 4 bits, so
			// indices above 15 corrupt the neighbouring fields in ToColorIndex.
			colorIndex[(int)t] = (byte)value;
		}
		/// <summary>
		/// Set the color index of the given element to the palette entry nearest to the given color
		/// </summary>
		/// <param name="type">ith current element type</param>
		/// <param name="color">new color (to be compared)</param>
		public void SetNearestColorInPalette(PixelType type, Color color) {
			this.SetColorIndex(type, this.GetNearestColorInPalette(color));
		}

		/// <summary>
		/// Position i in the array is taken as the element index. Colors not found exactly in the
		/// palette leave that element unchanged.
		/// </summary>
		public void SetSubtitleColors(Color[] lookForColors) {
			for(int i = 0; i < lookForColors.Length; i++)
				SetColor(i, lookForColors[i]);
		}

		/// <summary>
		/// Set the transparency of the given element from the alpha value of a color (upper 4 bits).
		/// </summary>
		/// <param name="t">ith current element type</param>
		/// <param name="c">color whose alpha gives the transparency</param>
		public void SetTransparency(PixelType t, Color c) {
			// Alpha 255 gives 15 and alpha 128 gives 8. The low 4 bits of alpha are dropped.
			transparency[(int)t] = (byte)(c.A >> 4);
		}

		/// <summary>
		/// Set the transparency of ith current element by giving the index for the transparency. And avoid it going too high or low
		/// </summary>
		/// <param name="t">ith current element</param>
		/// <param name="value">
		/// Index value of ith current element's transparency. If the index is less than 0 set the value as 0. If the index is greater than 15, set the value as 15.
		/// </param>
		public void SetTransparency(PixelType t, int value) {
			if(value < 0)
				value = 0;
			if(value > 15)
				value = 15;

			transparency[(int)t] = (byte)value;
		}

		/// <summary>
		/// Set the transparency of ith current element to be 0 (transparent) or 15 (opaque)
		/// </summary>
		/// <param name="t">ith current element</param>
		/// <param name="value">true=>set the transparency to 0 (transparent). false=>set the transparency to 15 (opaque).</param>
		public void SetTransparency(PixelType t, bool value) {
			transparency[(int)t] = (byte)(value ? 0 : 15);
		}

		public void SetTransparencyIndex(PixelType t, byte value) {
			transparency[(int)t] = value;
		}

		/// <summary>
		/// Pack the palette indices of the elements into 2 bytes, 4 bits per element
		/// </summary>
		/// <returns>
		/// | first 4bits | second 4bits  | third 4bits | fourth 4bits |
		/// | antialias   | outline       | foreground  |  background  |
		/// </returns>
		public ushort ToColorIndex() {
			// Example: indices background 0, foreground 1, outline 2, antialias 3 pack to 0x3210.
			return (ushort)((colorIndex[3] << 12) | (colorIndex[2] << 8) | (colorIndex[1] << 4) | colorIndex[0]);
		}

		// used to create transparency part of karaoke command
		public ushort ToKaraokeTransparencyIndex() {
			// The karaoke pixel slot is always opaque (15), whatever the foreground transparency
			// is.
			return (ushort)((transparency[3] << 12) | (transparency[2] << 8) | (15 << 4) | transparency[0]);
		}

		/// <summary>
		/// Pack the palette indices of the elements for the karaoke command into 2 bytes, 4 bits per element
		/// </summary>
		/// <returns>
		/// | first 4bits | second 4bits  | third 4bits | fourth 4bits |
		/// | antialias   | outline       | karaoke     |  background  |
		/// </returns>
		public ushort ToKaroakeColorIndex() {
			return (ushort)((colorIndex[3] << 12) | (colorIndex[2] << 8) | (colorIndex[4] << 4) | colorIndex[0]);
		}

		/// <summary>
		/// Convert the text box's position and size and the elements' color and transparency indices into a string
		/// </summary>
		/// <param name="forFileOutput">
		/// true => the form written into the subtitle file
		/// false => the form shown as a readable summary
		/// </param>
		/// <returns></returns>
		public string ToString(bool forFileOutput) {
			if(forFileOutput) {
				// The field order here is the file format. Readers of this string depend on it, so
				// reordering breaks existing files.
				return string.Format("<w {0},{1},{2},{3} ci={4},{5},{6},{7},{8} t={9},{10},{11},{12} /w>",
					X, Y, Width, Lines,
					GetColorIndex(PixelType.First),
					GetColorIndex(PixelType.Foreground),
					GetColorIndex(PixelType.Outline),
					GetColorIndex(PixelType.Antialias),
					GetColorIndex(PixelType.Karaoke),
					GetTransparency(PixelType.First),
					GetTransparency(PixelType.Foreground),
					GetTransparency(PixelType.Outline),
					GetTransparency(PixelType.Antialias));
			}
			else
				return GetSubtitleSettings();
		}

		/// <summary>
		/// Pack the transparency indices of the elements into 2 bytes, 4 bits per element
		/// </summary>
		/// <returns>
		/// first-4bits | second-4bits | third-4bits | fourth-4bits
		///  antialias  | outline      | foreground  |  background
		/// </returns>
		public ushort ToTransparencyIndex() {
			return (ushort)((transparency[3] << 12) | (transparency[2] << 8) | (transparency[1] << 4) | transparency[0]);
		}

		// private methods
		private int Difference(Color c1, Color c2) {
			// Squared RGB distance. The maximum is 3 * 255² = 195075.
			return Sqr(c1.R - c2.R) + Sqr(c1.G - c2.G) + Sqr(c1.B - c2.B);
		}

		/// <summary>
		/// Returns the alpha value for the transparency index of the ith current element.
		/// 
		/// 0=>0, 1=>16, ..., 15=>255 
		/// </summary>
		/// <param name="t">ith current element</param>
		private int GetConvertedTransparency(PixelType t) {
			return transparencyConverter[GetTransparency(t)];
		}

		private int GetNearestColorInPalette(Color lookForColor) {
			//search palette for color similar to key color
			Color[] colors = mySettings.Colors;
			int bestResult = 0;
			int curDiff;
			// The start value is above the largest possible distance, so the nearest entry is found.
			int minDiff = int.MaxValue;

			for(int i = 0; i < colors.Length; i++) {
				Color c = colors[i];

				curDiff = Difference(lookForColor, c);

				// A strict comparison means the first of several equally near entries wins.
				if(curDiff < minDiff) {
					minDiff = curDiff;
					bestResult = i;
				}
			}

			return bestResult;
		}

		private string GetSubtitleSettings() {
			return "x=" + X + ", y=" + Y + ", w=" + Width + ", l=" + Lines +
				", ci=" + colorIndex[0] + "," + colorIndex[1] + "," + colorIndex[2] + "," + colorIndex[3] + "," + colorIndex[4] +
				", t=" + transparency[0] + "," + transparency[1] + "," + transparency[2] + "," + transparency[3];
		}

		private void SetColor(int pos, Color c) {
			Color[] colors = mySettings.Colors;
			int i = 0;
			foreach(Color orig in colors) {
				if(orig.R == c.R && orig.G == c.G && orig.B == c.B) {
					colorIndex[pos] = (byte)i;
					// The pos value is used as the PixelType. Pos 4 (karaoke) would index past the
					// transparency array.
					SetTransparency((PixelType)pos, c);
					break;
				}
				i++;
			}
		}

		private int Sqr(int x) {
			return x * x;
		}
	}
}
