/*
 * Static helpers that move images between WPF (BitmapSource, controls) and System.Drawing (Image,
 * Bitmap), and map transport icons to their bus variants. ConvertControlToImage renders an element
 * through ToImageSource into a RenderTargetBitmap, then ImageConverter turns it into a
 * Drawing.Image. PreviewImageBitmapSource and SaveBitmapSourceToJpgFile go the same way before
 * saving as JPEG, while the GetBitmapSourceFrom* methods read a file and convert it back. The
 * methods share no state. Failures are handled per method: some log through LogsTool and return a
 * fallback value, some log and rethrow, and some let the exception propagate.
 */
using System;
using System.IO;
using Drawing = System.Drawing;
using Windows = System.Windows;
using Forms = System.Windows.Forms;
using Media = System.Windows.Media.Imaging;
using Controls = System.Windows.Controls;
using Solid.Tools.Logs;
using SL_Tools.Files;
using SL_ToolsSLV.Resources.Transport;
using SL_Tools.Enums;
using SL_Tools.Paths;
using SL_Tools.Conversion;


namespace SL_Tools.Image
{
    /// <summary>
    /// Class qui contient les fonctions pour la manipulation des images
    /// </summary>
    public class ImageTool
    {
        /// <summary>  Fonction qui concatene 2 Image</summary>
        public static Media.BitmapSource ConcatImage(double pixelWidth, double pixelHeight, Media.BitmapSource bmp1, double x1, double y1, double pixelWidth1, double pixelHeight1, Media.BitmapSource bmp2, double x2, double y2, double pixelWidth2, double pixelHeight2)
        {
            // Starts as the first image, so if rendering fails the caller gets bmp1 back
            // unchanged.
            Media.BitmapSource rtn = bmp1;

            try
            {
                Controls.Image img1 = new Controls.Image();
                // With Stretch.None the bitmap keeps its natural size and is not scaled to the
                // rectangle later passed to Arrange.
                img1.Stretch = Windows.Media.Stretch.None;
                img1.Source = (Windows.Media.ImageSource)rtn;

                Controls.Image img2 = new Controls.Image();
                img2.Stretch = Windows.Media.Stretch.None;
                img2.Source = (Windows.Media.ImageSource)bmp2;

                Controls.Canvas canvas = new Controls.Canvas();

                // The canvas is never placed in a visual tree, so layout is done by hand; the
                // Arrange calls give the canvas and each child the positions that Render uses.
                canvas.Arrange(new Windows.Rect(0, 0, pixelWidth, pixelHeight));

                // anchor img to design size
                canvas.Children.Add(img1);
                // The first image is placed at (x1, y1) in canvas coordinates; for example, with
                // pixelWidth 200 and x2 = 100, the second image starts halfway across the result.
                canvas.Children[canvas.Children.Count - 1].Arrange(new Windows.Rect(x1, y1, pixelWidth1, pixelHeight1));

                // anchor img to design size
                canvas.Children.Add(img2);
                // Added after img1, so the second image is drawn on top wherever the two
                // rectangles overlap.
                canvas.Children[canvas.Children.Count - 1].Arrange(new Windows.Rect(x2, y2, pixelWidth2, pixelHeight2));

                Media.RenderTargetBitmap resultBitmap = null;

                // Convert.ToInt32 rounds to the nearest even integer (99.5 gives 100, 100.5 gives
                // 100). The DPI comes from bmp1, so canvas units map to pixels at DpiX/96; at 192
                // DPI each unit covers two pixels.
                resultBitmap = new Windows.Media.Imaging.RenderTargetBitmap(System.Convert.ToInt32(pixelWidth), System.Convert.ToInt32(pixelHeight), rtn.DpiX, rtn.DpiY, Windows.Media.PixelFormats.Default);
                resultBitmap.Render(canvas);
                rtn = resultBitmap;
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return rtn;

        }

        /// <summary>  Convertie un control WPF en un System.Drawing.Image </summary>
        /// 
        ///  <param name="obj">  frame element de wpf</param>
        ///  <param name="width">  largeur finale en pixel de l'image </param>
        ///  <param name="height">  hauteur finale en pixel de l'image</param>
        public static Drawing.Image ConvertControlToImage(Windows.FrameworkElement obj, double width, double height)
        {
            // This 1×1 placeholder is replaced on success; any failure is logged and rethrown, so
            // the placeholder does not come back through the catch path.
            Drawing.Image rtn = new Drawing.Bitmap(1, 1);

            try
            {
                Windows.Media.ImageSource tempSource = ImageTool.ToImageSource(obj);
                // The cast holds because ToImageSource returns a RenderTargetBitmap, which derives
                // from BitmapSource.
                rtn = ImageConverter.GetDrawingImageFromBitmapSource((Media.BitmapSource)tempSource);                 
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // Logged and then rethrown, so callers must handle the failure themselves.
                throw ex;
            }
            return rtn;
        }


        /// <summary>  fonction qui Convertie le control en ImageSource</summary>
        /// <param name="obj">  frame element source à convertir en image</param> 
        public static Windows.Media.ImageSource ToImageSource(Windows.FrameworkElement obj)
        {
            // Save current canvas transform
            Windows.Media.Transform transform = obj.LayoutTransform;
            // reset current transform (in case it is scaled or rotated)
            obj.LayoutTransform = null;

            // fix margin offset as well
            Windows.Thickness m = obj.Margin;
            // Drops the left and top offset so the rendered content starts at the bitmap origin;
            // margin (10, 5, 20, 15) becomes (0, 0, 10, 10).
            obj.Margin = new Windows.Thickness(0, 0, m.Right - m.Left, m.Bottom - m.Top);

            // Get the size of canvas
            Windows.Size size = new Windows.Size(obj.ActualWidth, obj.ActualHeight);

            // Measure and arrange the surface
            // VERY IMPORTANT
            obj.Measure(size);
            // Arranging at (0, 0) with the element's current actual size is what makes Render
            // capture it without its usual offset or transform.
            obj.Arrange(new Windows.Rect(size));

            // Formats the render element to a Image
            Windows.Media.Imaging.RenderTargetBitmap renderBitmap = new Windows.Media.Imaging.RenderTargetBitmap((int)obj.ActualWidth, (int)obj.ActualHeight, 96d, 96d, Windows.Media.PixelFormats.Pbgra32);
            // At 96 DPI one device-independent unit is one pixel. The (int) casts truncate, so an
            // ActualWidth of 120.7 gives 120 pixels.
            renderBitmap.Render(obj);
          
            // Restore previously saved layout
            obj.LayoutTransform = transform;
            // Putting the saved transform and margin back invalidates layout, so the element
            // returns to its normal placement on the next layout pass.
            obj.Margin = m;

            //return result as Image
            return renderBitmap;
        }

        /// <summary> Fonction qui sélectionne l'image en fonction du mode d'affichage </summary>
        /// <param name="mi"> image </param>
        /// <param name="modeAuto"> Auto ou mannuel</param>
        public static SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage SwitchImage(SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage mi, Byte modeAuto)
        {
            // Defaults to the incoming image, so any modeAuto other than 1 returns mi unchanged.
            SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage rtn = mi;

            try
            {
                // Only the value 1 switches the icon; for example, modeAuto = 1 turns TruckRed16
                // into BusRed16, while modeAuto = 0 keeps TruckRed16.
                if (1 == modeAuto) //affichage en mode manuel
                {
                    rtn = ImageTool.SwitchImage(mi);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            return rtn;
        }

        /// <summary>
        /// Maps a truck or vehicle icon to its bus counterpart; the result starts as mi, so any
        /// value not listed in the switch is returned as is.
        /// </summary>
        private static SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage SwitchImage(SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage mi)
        {
			SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage rtn = mi;

            try
            {
                // Each case either sets a bus variant or, for the grouped cases, leaves rtn equal
                // to mi.
                switch (mi)
                {
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TruckRed16:
                       rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusRed16;
                        break;
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TruckRed32:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusRed32;
                        break;                
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TruckBlueAdd32:
                       rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusAdd32;
                        break; 
                    // These values are listed explicitly but keep their own icon, because rtn
                    // already holds mi.
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.UniteConversion16:
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.UniteConversion32:
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BaseFile16:
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BaseFile32:
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.Type16:
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TypeAdd16:
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TypeDelete16:
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TypeEdit16:
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.SinisterAdd16:
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.SinisterEdit16:
                        break;                 
                    // Only the 32-pixel Type icon has a bus variant; Type16 falls in the unchanged
                    // group above.
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.Type32:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusType32;
                        break;  
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TruckGreen16:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusGreen16;
                        break; 
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TruckGreen64:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusGreen64;
                        break; 
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TruckBlue16:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusBlue16;
                        break;  
                    // Driver icons map to the blue bus-with-person icons at the same size.
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.VehicleDriver16:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusPersonBlue16;
                        break;  
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.VehicleDriver32:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusPersonBlue32;
                        break;  
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TruckBlueAdd16:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusBlueAdd16;
                        break;  
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TruckBlueDelete16:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusBlueDelete16;
                        break;   
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TruckBlueEdit16:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusBlueEdit16;
                        break;   
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TruckBlue32:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusBlue32;
                        break;  
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.TruckGreen32:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusGreen32;
                        break;  
					case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.Sinister16:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusSinister16;
                        break;
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.Sinister32:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusSinister32;
                        break;
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.SheetMetalAdd16:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusSheetMetalAdd16;
                        break;
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.SheetMetalDelete16:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusSheetMetalDelete16;
                        break;
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.SheetMetalEdit16:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusSheetMetalEdit16;
                        break;
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.SheetMetal16:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusSheetMetal16;
                        break;
                    case SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.SheetMetal32:
                        rtn = SL_ToolsSLV.Resources.Transport.TransportResources.ETransportImage.BusSheetMetal32;
                        break;
                }

            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return rtn;
        }

        /// <summary> Fonction qui permet d'afficher une image dans le visionneur d'image par defaut </summary>
        /// <param name="myImage"> image</param> 
        public static void PreviewImageBitmapSource(Media.BitmapSource myImage)
        {
            // Both paths start empty and are filled only when myImage is not null.
            string strTempDir = string.Empty;
            string previewImagePath = string.Empty;
            
            //image sources a travailler
            Drawing.Image image = null;

            try
            {
                // A null image makes the method do nothing, with no log entry.
                if (null != myImage)
                {
                    //trouver le temp windows
                    strTempDir = Path.GetTempPath();

                    //construction du path complet file
                    previewImagePath = Path.Combine(strTempDir, "previewImageBitmapSource.jpg");


                    //on verifie si le fichier image existe
                    if (File.Exists(previewImagePath))
                    {
                        // The preview always uses the same file name in the temp folder, so each
                        // call deletes and overwrites the previous preview.
                        File.Delete(previewImagePath);
                    }

                    //conversion image
                    image = ImageConverter.GetDrawingImageFromBitmapSource(myImage);

                    //enregistrement
                    image.Save(previewImagePath, System.Drawing.Imaging.ImageFormat.Jpeg);

                    // The default application is opened only if the file is on disk after the
                    // save.
                    if (File.Exists(previewImagePath))
                    {
                        FilesTools.OpenFile_ToDefaultApplication(previewImagePath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed; the void return gives the caller no sign that
                // the preview failed.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }


        /// <summary> Fonction qui permet d'enregistrer une image au format jpg</summary>
        /// <param name="myImage"> image Bitmapsource en jpg</param>
        /// <param name="folderDst"> dossier de destination</param>
        /// <param name="filename"> Nom du fichier filename+extFile</param> 
        public static string SaveBitmapSourceToJpgFile(Media.BitmapSource myImage, string folderDst, string filename)
        {
            // Returns the full saved path on success, and an empty string when the image is null,
            // the folder is missing, or an error occurred.
            string rtn = string.Empty;

            string saveImagePath = string.Empty;

            //image sources a travailler
            Drawing.Image image = null;

            try
            {
                if (null != myImage)
                {

                    // The destination folder is not created; if it does not exist, nothing is
                    // written and the result stays empty.
                    if (Directory.Exists(folderDst))
                    {
                        //construction du path complet file
                        saveImagePath = Path.Combine(folderDst, filename);

                        //on verifie si le fichier image existe
                        if (File.Exists(saveImagePath))
                        {
                            // An existing file with the same name is removed first. The name is
                            // used as given, and the content is always JPEG whatever extension it
                            // has.
                            File.Delete(saveImagePath);
                        }

                        //conversion image
                        image = ImageConverter.GetDrawingImageFromBitmapSource(myImage);

                        //enregistrement
                        image.Save(saveImagePath, System.Drawing.Imaging.ImageFormat.Jpeg);

                        // Set only after Save returns, so a non-empty result means the write
                        // completed.
                        rtn = saveImagePath;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed, so the caller detects failure only by the empty return
                // value.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return rtn;
        }



        /// <summary> fonction qui Transformer une fichier image en un byte array</summary>
        public static byte[] GetImageToByteArray(string imgFilename)
        {
            // An empty array is returned when the file does not exist or reading fails.
            byte[] fdata = new byte[0] ;

            try
            {
                if (System.IO.File.Exists(imgFilename))
                {         
                    // Because the file's existence is checked first, OpenOrCreate opens the
                    // existing file here.
                    System.IO.FileStream fs = new System.IO.FileStream(imgFilename, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read); 

                    fdata = new byte[fs.Length]; 

                    // The buffer is sized to the whole file, and one Read call fills it from
                    // offset 0.
                    fs.Read(fdata, 0, (int)fs.Length); 

                    fs.Close();
                }
            }
            catch (Exception ex)
            {
               // The log includes the requested file name to help identify the failing file.
               LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + Environment.NewLine + "imgFilename=" + imgFilename, true);
            }
            return fdata;
        }

        /// <summary> Fonction retournant dans un blockImage, un petit logo en fonction de la source</summary>
        /// <param name="val">  Source de la transmission</param>
        public static Windows.Media.Imaging.BitmapSource GetImageToEMaterialRequestSource(EMaterialRequestSource val)
        {
            // This default logo is returned for any enum value not handled by the switch below.
            Windows.Media.Imaging.BitmapSource rtn = (Windows.Media.Imaging.BitmapSource)SL_ToolsSLV.Resources.Commun.Resources.GetTemplate(SL_ToolsSLV.Resources.Commun.Resources.EImage.LogoSolid16);

            switch (val)
            {
                case EMaterialRequestSource.None:
                    // None maps to an empty 16-pixel icon instead of the default logo.
                    rtn = (Windows.Media.Imaging.BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.Empty16);
                    break;
                case EMaterialRequestSource.Driver:
                    // A request from the driver shows the mechanic icon.
                    rtn = (Windows.Media.Imaging.BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.Mechanician16);
                    break;
                case EMaterialRequestSource.BoardComputer:
                    rtn = (Windows.Media.Imaging.BitmapSource)SL_ToolsSLV.Resources.Commun.Resources.GetTemplate(SL_ToolsSLV.Resources.Commun.Resources.EImage.Display16);
                    break;
                case EMaterialRequestSource.Other:
                    rtn = (Windows.Media.Imaging.BitmapSource)SL_ToolsSLV.Resources.Commun.Resources.GetTemplate(SL_ToolsSLV.Resources.Commun.Resources.EImage.Atom16);
                    break;
            }
            return rtn;
        }

        /// <summary>
        /// Builds a 16×16 icon split along the diagonal from (16, 0) to (0, 16): the upper-left
        /// triangle is filled with color1 and the lower-right one with color2.
        /// </summary>
        public static Drawing.Image GetIconHalfDay(Drawing.Color color1, Drawing.Color color2)
        {
            Drawing.Image resultImg =null;
            Drawing.Graphics gfx = null;
            Drawing.Pen redPen = new Drawing.Pen(Drawing.Color.Blue, 1);
            Drawing.SolidBrush bleuBrush = new Drawing.SolidBrush(Drawing.Color.White);
            Drawing.Drawing2D.FillMode fillMode = System.Drawing.Drawing2D.FillMode.Winding; 

            try
            {                
	            // On any exception below, this line's result decides the return value: null if the
	            // Bitmap was never created, otherwise the partly drawn image.
	            resultImg =  new Drawing.Bitmap(16,16);
	            Drawing.Point p1 = new Drawing.Point(0,0);
	            Drawing.Point p2 = new Drawing.Point(16,0);
	            Drawing.Point p3 = new Drawing.Point(16,16);
	            Drawing.Point p4 = new Drawing.Point(0,16);
	           
	            gfx = Drawing.Graphics.FromImage(resultImg);
	            bleuBrush = new Drawing.SolidBrush(color1);
	            //top
	            Drawing.Point[] p;
	            // The triangle top-left, top-right and bottom-left forms the upper-left half.
	            p = new Drawing.Point[] { p1, p2, p4 };
	            gfx.FillPolygon(bleuBrush, p, fillMode);
	            
	            //bottom
	            gfx= Drawing.Graphics.FromImage(resultImg); 
	            bleuBrush = new Drawing.SolidBrush(color2);
	            // The triangle top-right, bottom-right and bottom-left forms the lower-right half,
	            // sharing the diagonal with the first.
	            p = new Drawing.Point[] {p2, p3, p4 };
	            gfx.FillPolygon(bleuBrush, p, fillMode);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return resultImg;
        }

        /// <summary>  Fonction retournant une image remplie de la couleur de fond</summary>
        public static Drawing.Image GetImageBackColor(int pixelWidth, int pixelHeight, Drawing.Color backColor)
        { 
            // Stays null if the Bitmap cannot be created; for example, a width or height of 0
            // makes the Bitmap constructor throw, and the catch returns null.
            Drawing.Image resultImg =null;           
            Drawing.Graphics gfx = null;
            Drawing.Pen redPen = new Drawing.Pen(Drawing.Color.Blue, 1);
            Drawing.SolidBrush bleuBrush = new Drawing.SolidBrush(Drawing.Color.White);

            try
            {
                resultImg =  new Drawing.Bitmap(pixelWidth, pixelHeight);
                gfx = Drawing.Graphics.FromImage(resultImg);
                bleuBrush = new Drawing.SolidBrush(backColor);               
               
                // The rectangle starts at (0, 0) and covers the whole bitmap, so every pixel gets
                // backColor.
                gfx.FillRectangle(bleuBrush, new Drawing.Rectangle(new System.Drawing.Point(0,0), new System.Drawing.Size(pixelWidth, pixelHeight))); 
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return resultImg;
        }

        /// <summary> Fonction qui charge un fichier image dans un bitmapsource</summary>
        /// <param name="filePath"> chemin du fichier image à charger</param>        
        public static Windows.Media.Imaging.BitmapSource GetBitmapSourceFromFile(string filePath)
        {
            // Returns null when PathTools rejects the path. No catch is present, so I/O or decode
            // errors reach the caller.
            Windows.Media.Imaging.BitmapSource img = null;

            //on verifie si le fichier est une image autorisée
            if (PathTools.FilePathIsImageGrantedFile(filePath))
            {
                //on va lire le fichier image
                System.IO.Stream bitmapStream = null;

                //declaration d'un stream img
                System.Drawing.Image image = null;

                // The stream stays open while the image is decoded and converted, because a
                // System.Drawing image read from a stream needs that stream during use.
                using (bitmapStream = System.IO.File.OpenRead(filePath))
                {
                    image = System.Drawing.Image.FromStream(bitmapStream);

                    // The conversion runs inside the using block, before the stream is closed.
                    img = ImageConverter.GetBitmapSourceFromDrawingImage(image);

                    bitmapStream.Close(); 
                }

            }
           return img;
        }

        /// <summary> Fonction qui charge un fichier image dans un bitmapsource sans valider les file grantés</summary>
        /// <param name="filePath"> chemin du fichier image à charger</param>        
        public static Windows.Media.Imaging.BitmapSource GetBitmapSourceFromFileWithOutGranted(string filePath)
        {
            // Same as GetBitmapSourceFromFile but without the allowed-type check; a missing file
            // or undecodable content throws to the caller.
            Windows.Media.Imaging.BitmapSource img = null;

            //on va lire le fichier image
            System.IO.Stream bitmapStream = null;

            //declaration d'un stream img
            System.Drawing.Image image = null;

            using (bitmapStream = System.IO.File.OpenRead(filePath))
            {
                image = System.Drawing.Image.FromStream(bitmapStream);

                img = ImageConverter.GetBitmapSourceFromDrawingImage(image);

                bitmapStream.Close(); 
            }
            return img;
        }

        /// <summary> Fonction qui charge une image</summary>
        public static Media.BitmapImage LoadBitmapFromUri(Uri source)
        {
            // BitmapImage properties must be set between BeginInit and EndInit.
            var image = new Media.BitmapImage();
            image.BeginInit();
            image.UriSource = source;
            // OnLoad reads the whole image into memory at EndInit, so the source file is not held
            // open once the method returns.
            image.CacheOption = Windows.Media.Imaging.BitmapCacheOption.OnLoad;
            image.EndInit();
            return image;
        }

    }
}
