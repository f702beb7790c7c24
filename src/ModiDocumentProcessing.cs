/*
 * Turns a subtitle image stream into a text subtitle file using MODI OCR. The constructor shows a
 * modal OcrForm, and unless it is cancelled, it stores the chosen filename and starts a
 * BackgroundWorker that runs SUP.ReadSUP. When the worker finishes, every subtitle bitmap is
 * recoloured and written into one multipage TIFF beside the input, which is loaded into a MODI
 * document before Analyze is called. SaveSubtitlesToFile pairs each OCR page with the subtitle
 * times of the same index and writes an .srt file. One progress bar is shared by the phases:
 * reading fills 0–25, TIFF writing 25–50, ShowProgress 50–75 and saving 75–100.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MODI;
using Image=MODI.Image;

namespace SubtitleCreator
{
    public partial class ModiDocumentProcessing
    {
        #region Fields

        private readonly MODIOCRArguments _MODIParameters =  new MODIOCRArguments();
        private BackgroundWorker bw;
        private MODI.Document myDoc;
        private OcrForm myOcrForm;
        private SUP mySUPs;
        private Settings mySettings;
        private ProgressBar progressBar;

        #endregion

        #region Constructors

        /// <summary>
        /// On Cancel the constructor returns before progressBar is assigned, so no worker starts
        /// and nothing else runs.
        /// </summary>
        public ModiDocumentProcessing(ProgressBar pb)
        {
            mySUPs = SUP.Instance;
            mySettings = Settings.Instance;
            myOcrForm = new OcrForm();
            myOcrForm.Settings = _MODIParameters;
            myOcrForm.ShowDialog();

            if (myOcrForm.DialogResult == DialogResult.Cancel)
            {
                //Cancel current operation:
                return;
            }
            // The .tif and .srt paths used later are both derived from this filename.
            mySUPs.Filename = myOcrForm.FileName;

            progressBar = pb;
            ReadSUP();
        }

        #endregion

        #region Methods

        private void AddSubtitleImagesToMODIDocument(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            // A stream that could not be read is reported, and nothing is built from it.
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
                return;
            }
            
            // For example "movie.sup" becomes "movie.tif", and the .srt later sits beside it.
            string tiffOutput = System.IO.Path.ChangeExtension(mySUPs.Filename, "tif");

            this.ToMultiPageImage(tiffOutput);
            try
            {
                this.myDoc = new MODI.DocumentClass();
                this.myDoc.Create(tiffOutput);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // This one COM error code gets an extra hint that Office's OCR component is
                // missing; any other COM error shows only its message.
                if (ex.ErrorCode == -2147221164)
                    System.Windows.Forms.MessageBox.Show(ex.Message + "\nOffice 2003's OCR not found!");
                else
                    System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            Analyze();
        }

        /// <summary>
        /// Reads a 4-bit source with two pixels per byte, high nibble first, and writes one byte
        /// per pixel; only a nibble equal to 1 is set to palette index 1 (black). For example byte
        /// 0x21 leaves the first pixel untouched and sets the second.
        /// </summary>
        private unsafe Bitmap Convert2BW(Bitmap imIn)
        {
            Bitmap imOut = new Bitmap(imIn.Width,imIn.Height, PixelFormat.Format8bppIndexed);
            
            BitmapData srcData = imIn.LockBits(new Rectangle(0, 0, imIn.Width, imIn.Height), ImageLockMode.ReadOnly, imIn.PixelFormat);
            BitmapData dstData = imOut.LockBits(new Rectangle(0, 0, imIn.Width, imIn.Height), ImageLockMode.WriteOnly, imOut.PixelFormat);
            ColorPalette pal = imOut.Palette;
            pal.Entries[0] = Color.White;
            pal.Entries[1] = Color.Black;
            pal.Entries[2] = Color.Gray;
            imOut.Palette = pal;

            int strideIn  = srcData.Stride;
            IntPtr Iin = srcData.Scan0;
            int strideOut = dstData.Stride;
            IntPtr Iout = dstData.Scan0;

            byte* scanIn = (byte*)Iin.ToPointer();
            byte* scanOut = (byte*)Iout.ToPointer();
            byte* scanInSave = scanIn;
            byte* scanOutSave = scanOut;

            for (int y = 0; y < imIn.Height; y++)
            {
                //start of row
                for (int x = 0; x < imIn.Width; x += 2)
                {
                    if ((*scanIn & 0xF0) == 0x10) *scanOut = 1;
                    if ((*scanIn & 0x0F) == 0x01) *(scanOut + 1) = 1;
                    ++scanIn;
                    scanOut += 2;
                }
                //next row
                scanIn = scanInSave + (y + 1) * strideIn;
                scanOut = scanOutSave + (y + 1) * strideOut;
            }
            imIn.UnlockBits(srcData);
            imOut.UnlockBits(dstData);

            return imOut;
        }

        /// <summary>
        /// Overwrites the first four palette entries of the given bitmap itself and returns the
        /// same object, so the bitmap needs a palette with at least four entries.
        /// </summary>
        private Bitmap Convert2BonW(Bitmap imIn, Color[] p)
        {
            ColorPalette palb = imIn.Palette;
            palb.Entries[0] = p[0];
            palb.Entries[1] = p[1];
            palb.Entries[2] = p[2];
            palb.Entries[3] = p[3];
            imIn.Palette = palb;

            return imIn;
        }


        /// <summary>
        /// Builds a recolouring for a four-entry palette. The last entry with alpha 0 counts as
        /// transparent (index 0 if none has), and the other entry with the largest red value
        /// becomes black. Of those left, the smallest red value becomes white and the remaining one
        /// silver. Example: alpha 0 at index 0, reds 250, 20, 128 at 1–3 give White, Black, White,
        /// Silver.
        /// </summary>
        Color[] CreatePalette(Bitmap imIn)
        {
            int i;
            int gray;
            ColorPalette p = imIn.Palette;
            
            //look for Transparent color:
            int transparent = 0;
            for (i = 0; i < 4; i++)
            {
                if (p.Entries[i].A == 0)
                    transparent = i;
            }

            //determine black:
            int black = (transparent + 1) % 4;
            for (i = 0; i < 4; i++)
            {
                if (i == transparent) continue;
                if (p.Entries[i].R > p.Entries[black].R)
                    black = i;
            }

            //determine white:
            int white = (black + 1) % 4;
            // The search for white must not start on the transparent entry, or that entry could
            // win the comparison.
            if (white == transparent) white = (white + 1) % 4;
            for (i = 0; i < 4; i++)
            {
                if (i == transparent || i == black) continue;
                if (p.Entries[i].R < p.Entries[white].R)
                    white = i;
            }

            //determine gray:
            gray = 3;
            // Gray starts at 3 and ends as the last index not already taken.
            for (i = 0; i < 4; i++)
            {
                if (i == transparent || i == black || i == white) continue;
                gray = i;
            }

            Color[] pal = new Color[4];
            pal[transparent] = Color.White;
            pal[black] = Color.Black;
            pal[white] = Color.White;
            pal[gray] = Color.Silver;
            return pal;
        }

        /// <summary>
        /// The worker reports progress and supports cancellation. Its completion handler continues
        /// with TIFF creation and OCR.
        /// </summary>
        private void ReadSUP()
        {
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;

            mySettings.ShowEverySUP = 0;
            bw = new BackgroundWorker();
            bw.WorkerReportsProgress = bw.WorkerSupportsCancellation = true;
            bw.DoWork += mySUPs.ReadSUP;
            bw.ProgressChanged += bwProgressChanged;
            bw.RunWorkerCompleted += AddSubtitleImagesToMODIDocument;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Page i of the MODI document is matched to subtitle i's start and end times, so page
        /// order must follow subtitle order.
        /// </summary>
        private void SaveSubtitlesToFile()
        {
            Subtitles subtitles = new Subtitles();

            for (int i = 0; i < myDoc.Images.Count; ++i)
            {
                Subtitle subtitle = new Subtitle(mySUPs.GetStartTime(i), mySUPs.GetEndTime(i));
                Image image = (Image)myDoc.Images[i];
                if (image.Layout.Words.Count > 0)
                {
                    subtitle.Text = image.Layout.Text;
                }
                else
                {
                    // Pages where OCR found no words still get an entry, so the subtitle count and
                    // timing stay aligned.
                    subtitle.Text = "OCR failed!";
                }
                subtitles.Add(subtitle);
                // For example, with 10 images, i = 4 gives 75 + 10 = 85.
                progressBar.Value = 75 + (25 * i) / myDoc.Images.Count;

            }
            mySettings.InputSRTFile = System.IO.Path.ChangeExtension(mySUPs.Filename, "srt");
            subtitles.Save(mySettings.InputSRTFile);
            // The MODI document is closed without saving before the .srt is opened in the preview
            // form.
            myDoc.Close(false);
            mySettings.myPreviewForm.OpenSubtitleFile(mySettings.InputSRTFile);
            progressBar.Value = 0;
        }

        private void bwProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Worker percentages are divided by 4 to fill only the first quarter, so 100 becomes
            // 25.
            progressBar.Value = e.ProgressPercentage / 4;
        }

        /// <summary>
        /// Returns the first encoder whose MIME type matches exactly, and throws if none does.
        /// </summary>
        public static ImageCodecInfo GetCodec(String mimeType)
        {
            foreach (ImageCodecInfo info in ImageCodecInfo.GetImageEncoders())
            {
                if (info.MimeType.Equals(mimeType))
                    return info;
            }
            throw new Exception(mimeType + " mime type not found in ImageCodecInfo");
        }
       

        public void ShowProgress(int progress, ref bool cancel)
        {
            progressBar.Value = 50 + progress / 4;
        }

        /// <summary>
        /// Uses the GDI+ multiframe sequence: Save with MultiFrame for the first page, SaveAdd with
        /// FrameDimensionPage for each further page, then SaveAdd with Flush. Caller parameters go
        /// after slot 0, which holds the save flag. The returned bitmap is the first subtitle
        /// image, which served as the container.
        /// </summary>
        public Bitmap ToMultiPageImage(String fileName, params EncoderParameter[] p)
        {
            FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate);
            Encoder enc = Encoder.SaveFlag;
            ImageCodecInfo info = GetCodec("image/tiff");

            EncoderParameters eps = new EncoderParameters(p.Length + 1);
            eps.Param[0] = new EncoderParameter(enc, (long) EncoderValue.MultiFrame);
            int ii = 1;
            foreach (EncoderParameter p1 in p)
            {
                eps.Param[ii++] = p1;
            }
            // The palette mapping is computed once from the first subtitle and applied to every
            // page, which relies on all images sharing the same palette layout.
            Color[] p2 = this.CreatePalette(mySUPs.GetBitmap(0));
            Bitmap pages = Convert2BonW(mySUPs.GetBitmap(0), p2);
            pages.Save(fs, info, eps);
            eps.Param[0] = new EncoderParameter(enc, (long) EncoderValue.FrameDimensionPage);
            for (int i = 1; i < mySUPs.GetNoOfSubtitles() ; ++i)
            {
                pages.SaveAdd(Convert2BonW(mySUPs.GetBitmap(i), p2), eps);
                // Fills 25–50; for example, with 200 subtitles, i = 100 gives 37.
                progressBar.Value = 25 + (25 * i) / mySUPs.GetNoOfSubtitles();
            }
            // The Flush step finishes the multipage file before the stream is closed.
            eps.Param[0] = new EncoderParameter(enc,(long)EncoderValue.Flush);
            pages.SaveAdd(eps);
            fs.Close();
            return pages;
        }

        #endregion
    }
}
