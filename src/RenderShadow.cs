namespace SubtitleCreator {
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Drawing.Imaging;
	using System.Windows.Forms;

	/// <summary>
	/// Renders a SubtitleItem into a pixel buffer (bitmap), for displaying in the main GUI and for generating graphics files containing subtitle(UI) renderings.
	/// </summary>
	public class RenderShadow : IRender {
		static Settings mySettings = Settings.Instance;
		static RenderShadow instance = new RenderShadow();

		public static RenderShadow Instance {
			get {
				return instance;
			}
		}

		/// <summary>
		/// Forces this renderer's scheme: transparent black background, opaque white fill, opaque
		/// black outline, half-transparent black shadow and red karaoke. Palette entries are chosen
		/// by nearest color.
		/// </summary>
		public void ChangeSettings(SubtitleSettings ss) {
			//Setup subtitle's transparency and colors for the layers
			ss.SetTransparency(PixelType.First, true);
			ss.SetNearestColorInPalette(PixelType.First, Color.Black);
			ss.SetTransparency(PixelType.Foreground, false);
			ss.SetNearestColorInPalette(PixelType.Foreground, Color.White);
			ss.SetTransparency(PixelType.Outline, false);
			ss.SetNearestColorInPalette(PixelType.Outline, Color.Black);
			ss.SetTransparency(PixelType.Antialias, 7);
			ss.SetNearestColorInPalette(PixelType.Antialias, Color.Black);
			ss.SetNearestColorInPalette(PixelType.Karaoke, Color.Red);
		}

		/// <summary>
		/// Render the SubtitleArea. If the style is ActualOutput, the area should be mostly transparent.
		/// </summary>
		/// <param name="renderStyle">RenderStyle ActualOutput or EditMode</param>
		/// <param name="subtitleArea">the subtitle area. subtitleArea is as same as bitmapPosition, except that once it's created, the bitmapPosition is immediately changed to fit the real bitmap data.</param>
		/// <param name="bitmapPosition">the bitmap Position for the created bitmap data.</param>
		/// <param name="curSub">The subtitle you are editing</param>
		/// <returns></returns>
		public Bitmap Render(RenderStyle renderStyle, ref Rectangle subtitleArea, ref Rectangle bitmapPosition, Subtitle curSub) {
			//create bitmap
			SubtitleSettings ss = curSub.GetSubtitleSettings(false);
			subtitleArea = ss.GetSubtitleArea();
			// The bitmap has the full box size. It may be cropped below when the background is
			// transparent.
			Bitmap bmp = new Bitmap(subtitleArea.Width, subtitleArea.Height);
			Graphics g = Graphics.FromImage(bmp);

			// initialise the bmp background
			if(renderStyle == RenderStyle.ActualOutput) {
				// render background in background colour, with correct transparency
				g.Clear(ss.BackgroundARGBColor);
			}
			else {
				// render background in background colour, with correct transparency
				SolidBrush background = new SolidBrush(ss.BackgroundARGBColor);
				g.FillRectangle(background, 0, 0, bmp.Width, bmp.Height);
				background.Dispose();

				// high quality rendering
				g.InterpolationMode = InterpolationMode.High;
				g.SmoothingMode = SmoothingMode.HighQuality;
				g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
			}

			// create string path
			GraphicsPath path = curSub.String2Path(g, new Rectangle(0, 0, subtitleArea.Width, subtitleArea.Height), ss.Lines);

			// antialas

			if(!ss.IsTransparent(PixelType.Antialias)) {
				// Shadow pass: the path is shifted by (3,3), filled and stroked, then shifted
				// back. The outline and fill passes then draw over the unshifted path, on top of
				// the shadow.
				float rate = 1f;
				int offx = 3, offy = 3;
				Matrix matrix = new Matrix(rate, 0, 0, rate, offx, offy);
				path.Transform(matrix);
				SolidBrush brush = new SolidBrush(ss.AntiAliasARGBColor);
				g.FillPath(brush, path);
				brush.Dispose();
				Pen pen = new Pen(ss.AntiAliasARGBColor, mySettings.outlineWidth);

				pen.Alignment = PenAlignment.Outset;
				pen.LineJoin = LineJoin.Miter;
				pen.MiterLimit = 2;
				g.DrawPath(pen, path);
				pen.Dispose();
				// Undoes the shift above. It must run before the outline and fill use the path.
				matrix = new Matrix(1 / rate, 0, 0, 1 / rate, -offx, -offy);
				path.Transform(matrix);
			}

			// outline
			if(!ss.IsTransparent(PixelType.Outline)) {
				Pen pen = new Pen(ss.OutlineARGBColor, mySettings.outlineWidth);
				pen.Alignment = PenAlignment.Outset;
				pen.LineJoin = LineJoin.Miter;
				pen.MiterLimit = 2;
				g.DrawPath(pen, path);
				pen.Dispose();
			}

			// fill
			if(!ss.IsTransparent(PixelType.Foreground)) {
				SolidBrush brush = new SolidBrush(ss.ForegroundARGBColor);
				g.FillPath(brush, path);
				brush.Dispose();
			}

			// karaoke region, drawn as a rectangle in the karaoke colour
			if(curSub.colCon != null) {
				Pen pen = new Pen(ss.KaroakeColor, 3);
				g.DrawRectangle(pen, curSub.colCon.region);
				pen.Dispose();
			}
			g.Dispose();

			// Without cropping, the bitmap position equals the subtitle area.
			bitmapPosition = subtitleArea;

			// Only a transparent background can be cropped to the text bounds without losing
			// visible pixels. Origin offsets subtract half an outline width, and the far edge adds
			// a full width, clamped to the bitmap.
			if(ss.IsTransparent(PixelType.First)) {
				//crop the resulting bitmap to the exact minimum rectangle plus its rounding error along the way
				RectangleF tempR = path.GetBounds();
				Rectangle realPos = new Rectangle(
					(int)Math.Max(0, Math.Floor(tempR.X - mySettings.outlineWidth / 2)),
					(int)Math.Max(0, Math.Floor(tempR.Y - mySettings.outlineWidth / 2)),
					(int)(Math.Min(subtitleArea.Width, Math.Ceiling(tempR.X + tempR.Width + mySettings.outlineWidth)) - Math.Max(0, Math.Floor(tempR.X - mySettings.outlineWidth / 2))),
					(int)(Math.Min(subtitleArea.Height, Math.Ceiling(tempR.Y + tempR.Height + mySettings.outlineWidth)) - Math.Max(0, Math.Floor(tempR.Y - mySettings.outlineWidth / 2))));

				Bitmap cropped = bmp.Clone(realPos, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				bmp.Dispose();
				bmp = cropped;

				// The crop offset is relative to the bitmap, so it is added to the area origin to
				// keep screen placement.
				bitmapPosition.X += realPos.X;
				bitmapPosition.Y += realPos.Y;
				bitmapPosition.Width = realPos.Width;
				bitmapPosition.Height = realPos.Height;
			}

			path.Dispose();
			return bmp;
		}
	}
}
