namespace SubtitleCreator {
	using System.Drawing;

	/// <summary>
	/// Renders a subtitle that is a picture (its Bmp), such as one read from a SUP (text "&lt;p/&gt;"), at its position.
	/// </summary>
	public class RenderSUP : IRender {
		static RenderSUP instance = new RenderSUP();

		public static RenderSUP Instance {
			get {
				return instance;
			}
		}

		/// <summary>
		/// A picture keeps the colours it was read with.
		/// </summary>
		public void ChangeSettings(SubtitleSettings ss) {
		}

		public virtual Bitmap Render(RenderStyle renderStyle, ref Rectangle subtitleArea, ref Rectangle bitmapPosition, Subtitle curSub) {
			SubtitleSettings ss = curSub.GetSubtitleSettings(false);
			subtitleArea = ss.GetSubtitleArea();
			Bitmap bmp = new Bitmap(curSub.Bmp.Width, curSub.Bmp.Height);
			Graphics g = Graphics.FromImage(bmp);
			if(renderStyle != RenderStyle.ActualOutput)
				g.Clear(ss.BackgroundARGBColor);
			g.DrawImage(curSub.Bmp, 0, 0, bmp.Width, bmp.Height);
			g.Dispose();
			bitmapPosition = new Rectangle(ss.X, ss.Y, bmp.Width, bmp.Height);
			return bmp;
		}
	}

	/// <summary>
	/// Renders a subtitle whose text holds "&lt;p&gt;" and the name of a picture file: the picture, at the subtitle's position.
	/// </summary>
	public class RenderImage : RenderSUP {
		static RenderImage instance = new RenderImage();

		public static new RenderImage Instance {
			get {
				return instance;
			}
		}

		public override Bitmap Render(RenderStyle renderStyle, ref Rectangle subtitleArea, ref Rectangle bitmapPosition, Subtitle curSub) {
			if(curSub.Bmp == null) {
				string file = curSub.Text.Substring(curSub.Text.IndexOf("<p>") + 3).Replace("</p>", "").Trim();
				curSub.Bmp = new Bitmap(file);
			}
			return base.Render(renderStyle, ref subtitleArea, ref bitmapPosition, curSub);
		}
	}
}
