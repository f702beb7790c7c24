namespace SubtitleCreator {
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;

	/// <summary>
	/// Renders a subtitle's text with an antialiased fill, outline and a soft edge in the antialias colour.
	/// </summary>
	public class RenderAntialias : IRender {
		static Settings mySettings = Settings.Instance;
		static RenderAntialias instance = new RenderAntialias(true);
		private bool smooth;

		protected RenderAntialias(bool smooth) {
			this.smooth = smooth;
		}

		public static RenderAntialias Instance {
			get {
				return instance;
			}
		}

		/// <summary>
		/// Transparent background, opaque white fill, opaque black outline, grey antialias edge and red karaoke.
		/// </summary>
		public virtual void ChangeSettings(SubtitleSettings ss) {
			ss.SetTransparency(PixelType.First, true);
			ss.SetNearestColorInPalette(PixelType.First, Color.Black);
			ss.SetTransparency(PixelType.Foreground, false);
			ss.SetNearestColorInPalette(PixelType.Foreground, Color.White);
			ss.SetTransparency(PixelType.Outline, false);
			ss.SetNearestColorInPalette(PixelType.Outline, Color.Black);
			ss.SetTransparency(PixelType.Antialias, false);
			ss.SetNearestColorInPalette(PixelType.Antialias, Color.Gray);
			ss.SetNearestColorInPalette(PixelType.Karaoke, Color.Red);
		}

		public Bitmap Render(RenderStyle renderStyle, ref Rectangle subtitleArea, ref Rectangle bitmapPosition, Subtitle curSub) {
			SubtitleSettings ss = curSub.GetSubtitleSettings(false);
			subtitleArea = ss.GetSubtitleArea();
			Bitmap bmp = new Bitmap(subtitleArea.Width, subtitleArea.Height);
			Graphics g = Graphics.FromImage(bmp);
			g.Clear(ss.BackgroundARGBColor);
			g.SmoothingMode = smooth ? SmoothingMode.AntiAlias : SmoothingMode.None;
			g.TextRenderingHint = smooth ? TextRenderingHint.AntiAliasGridFit : TextRenderingHint.SingleBitPerPixelGridFit;

			GraphicsPath path = curSub.String2Path(g, new Rectangle(0, 0, subtitleArea.Width, subtitleArea.Height), ss.Lines);
			// The antialias colour is a ring just outside the outline, between it and the background.
			if(smooth && !ss.IsTransparent(PixelType.Antialias))
				DrawOutline(g, path, ss.AntiAliasARGBColor, mySettings.outlineWidth + 2);
			if(!ss.IsTransparent(PixelType.Outline))
				DrawOutline(g, path, ss.OutlineARGBColor, mySettings.outlineWidth);
			if(!ss.IsTransparent(PixelType.Foreground)) {
				SolidBrush brush = new SolidBrush(ss.ForegroundARGBColor);
				g.FillPath(brush, path);
				brush.Dispose();
			}
			// The karaoke part of the text is filled in the karaoke colour. String2Path gives the
			// antialias renderer's region in the frame's coordinates.
			if(curSub.colCon != null) {
				Rectangle region = curSub.colCon.region;
				if(mySettings.renderType == RenderType.AntiAlias)
					region.Offset(-ss.X, -ss.Y);
				g.SetClip(region);
				SolidBrush brush = new SolidBrush(ss.KaroakeColor);
				g.FillPath(brush, path);
				brush.Dispose();
				g.ResetClip();
			}
			g.Dispose();
			path.Dispose();

			bitmapPosition = subtitleArea;
			// A transparent background is cropped to the text.
			if(ss.IsTransparent(PixelType.First)) {
				bitmapPosition = curSub.GetBounds();
				Rectangle realPos = new Rectangle(bitmapPosition.X - subtitleArea.X, bitmapPosition.Y - subtitleArea.Y, bitmapPosition.Width, bitmapPosition.Height);
				Bitmap cropped = bmp.Clone(realPos, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				bmp.Dispose();
				bmp = cropped;
			}
			return bmp;
		}

		private static void DrawOutline(Graphics g, GraphicsPath path, Color color, float width) {
			Pen pen = new Pen(color, width);
			pen.LineJoin = LineJoin.Round;
			g.DrawPath(pen, path);
			pen.Dispose();
		}
	}

	/// <summary>
	/// Renders a subtitle's text with a plain fill and outline, without antialiasing.
	/// </summary>
	public class RenderSimple : RenderAntialias {
		static RenderSimple instance = new RenderSimple();

		private RenderSimple() : base(false) {
		}

		public static new RenderSimple Instance {
			get {
				return instance;
			}
		}

		/// <summary>
		/// Transparent background, opaque white fill, opaque black outline, no antialias edge and red karaoke.
		/// </summary>
		public override void ChangeSettings(SubtitleSettings ss) {
			base.ChangeSettings(ss);
			ss.SetTransparency(PixelType.Antialias, true);
		}
	}
}
