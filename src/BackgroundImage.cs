namespace SubtitleCreator {
	using System;
	using System.Drawing;
	using System.IO;

	/// <summary>
	/// Represents a video background for subtitle mastering. PAL (576 lines) and NTSC (480 lines) frames, 4:3 or 16:9.
	/// </summary>
	public class BackgroundImage {
		private Bitmap bmp;
		private bool hasFrameMarkers, isSizeValid, isSquare, isWidescreen;
		private bool isPal = true;

		/// <summary>
		/// Constructor for image-file-based backgrounds
		/// </summary>
		public BackgroundImage(string filename, bool frameMarkers) {
			hasFrameMarkers = frameMarkers;

			//validate and load image, if not valid, create background with error text.
			try {
				bmp = (Bitmap)Image.FromFile(filename);
			}
			catch(OutOfMemoryException ex) {
				// A load failure gives a 768x576 frame showing the error text. That frame counts
				// as valid 4:3 PAL.
				bmp = new Bitmap(768, 576);
				using (Bitmap blank = bmp) bmp = AddTextToBitmap(ex.Message, true);
			}
			catch(FileNotFoundException ex) {
				bmp = new Bitmap(768, 576);
				using (Bitmap blank = bmp) bmp = AddTextToBitmap(ex.Message, true);
			}

			// Heights other than 576 and 480 keep the default PAL flag and leave isSizeValid
			// false.
			if(bmp.Height == 576) {
				//should be a PAL file
				isPal = true;

				switch(bmp.Width) {
					case 768:
						isSizeValid = true;
						isSquare = true;
						isWidescreen = false;
						break;
					case 1024:
						isSizeValid = true;
						isSquare = true;
						isWidescreen = true;
						break;
					// Width 720 is anamorphic. The widescreen flag stays false unless set through
					// IsWidescreen.
					case 720:
						isSizeValid = true;
						isSquare = false;
						break;
				}
			}
			else if(bmp.Height == 480) {
				//should be a NTSC file
				isPal = false;

				switch(bmp.Width) {
					case 640:
						isSizeValid = true;
						isSquare = true;
						isWidescreen = false;
						break;
					case 854:
						isSizeValid = true;
						isSquare = true;
						isWidescreen = true;
						break;
					case 720:
						isSizeValid = true;
						isSquare = false;
						break;
				}
			}
		}

		// square-pixel frame size for the video standard and aspect ratio
		private Size RealSize {
			get {
				if(isPal) {
					if(!isWidescreen)
						return new Size(768, 576);
					else
						return new Size(1024, 576);
				}
				else {
					if(!isWidescreen)
						return new Size(640, 480);
					else
						return new Size(854, 480);
				}
			}
		}

		public Bitmap Bmp {
			get {
				if(isSizeValid) {
					string type = isPal ? "PAL " : "NTSC ";
					type += isWidescreen ? "16:9" : "4:3";
					// Each call returns a new copy of the bitmap with a label. The stored bitmap
					// itself is never drawn on.
					return DrawFrameMarkers(AddTextToBitmap(type, false));
				}
				else // put warning text in background
				{
					string message = string.Format("Warning: unrecognized size = {0}x{1}", bmp.Width, bmp.Height);
					return DrawFrameMarkers(AddTextToBitmap(message, true));
				}
			}
		}

		public float DisplayAspectRatio {
			get {
				Size s = RealSize;
				return (float)s.Width / s.Height;
			}
		}

		public bool HasFrameMarkers {
			get {
				return hasFrameMarkers;
			}

			set {
				hasFrameMarkers = value;
			}
		}

		public int Height {
			get {
				return RealSize.Height;
			}
		}

		public bool IsPAL {
			get {
				return isPal;
			}
		}

		public bool IsSizeValid {
			get {
				return isSizeValid;
			}
		}

		public bool IsSquare {
			get {
				return isSquare;
			}
		}

		public bool IsWidescreen {
			get {
				return isWidescreen;
			}
			set {
				isWidescreen = value;
			}
		}

		/// <summary>
		/// Width-stretch factor for each standard and aspect ratio. For example 720 * 1.067 ≈ 768
		/// for PAL 4:3.
		/// </summary>
		public decimal PixelAspectRatio {
			get {
				if(isPal) {
					if(isWidescreen)
						return 1.422M;
					else
						return 1.067M;
				}
				else {
					if(isWidescreen)
						return 1.2M;
					else
						return 0.9M;
				}
			}
		}

		public int Width {
			get {
				return RealSize.Width;
			}
		}

		private Bitmap AddTextToBitmap(string text, bool central) {
			Bitmap temp = (Bitmap)bmp.Clone();
			Graphics g = Graphics.FromImage(temp);
			// Font size scales with frame height: 576 / 30 rounds to 19.
			Font font = new Font("Arial", (float)Math.Round(temp.Height / 30.0f));
			SizeF size = g.MeasureString(text, font);

			float toX, toY;

			if(central) {
				toX = (temp.Width - size.Width) / 2.0f;
				toY = (temp.Height - size.Height) / 2.0f;
			}
			else {
				toX = temp.Width * 0.03f;
				toY = 10;
			}

			Brush brush = new SolidBrush(Color.Yellow);
			g.DrawString(text, font, brush, toX, toY);
			g.Dispose();
			brush.Dispose();
			font.Dispose();

			return temp;
		}

		private Bitmap DrawFrameMarkers(Bitmap copy) {
			if(hasFrameMarkers) {
				Graphics g = Graphics.FromImage(copy);

				if(isPal) {
					if(isWidescreen) {
						//16x9 pal, scan is 1024x576
						g.DrawRectangle(Pens.Red, 35, 28, 954, 520);//(x, y, width, height)
						g.DrawRectangle(Pens.Red, 71, 57, 882, 462);//5% out from edges
					}
					else {
						//4x3 pal, scan is 768x576
						g.DrawRectangle(Pens.Red, 35, 28, 698, 520);//96% of the way towards the edges
						g.DrawRectangle(Pens.Red, 71, 57, 626, 462);//5% out from edges
					}
				}
				else {
					if(isWidescreen) {
						//16x9 ntsc, scan is 854x480 ntscW
						g.DrawRectangle(Pens.Red, 35, 23, 784, 434);//96% of the way towards the edges
						g.DrawRectangle(Pens.Red, 71, 47, 712, 386);
					}
					else {
						//4x3 ntsc, scan is 640x480 ntsc
						g.DrawRectangle(Pens.Red, 35, 23, 570, 434);//96% of the way towards the edges
						g.DrawRectangle(Pens.Red, 71, 47, 498, 386);
					}
				}

				g.Dispose();
			}

			return copy;
		}

		// used to setup the picturebox later...
		public int GetPictureBoxHeight(int width) {
			Size s = RealSize;
			// Height for the given width at the square-pixel aspect ratio. For example width 384
			// on PAL 4:3 gives 576 * 384 / 768 = 288. Integer division truncates.
			return s.Height * width / s.Width;
		}
	}
}
