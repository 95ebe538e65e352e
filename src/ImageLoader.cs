/*
 * Loads a bitmap from a resource embedded in the executing assembly, so no image file is needed on
 * disk.
 */
using System.Reflection;
using System.Drawing;

namespace UnJumble2
{
	/// <summary>
	/// Contains functions to load embedded images
	/// </summary>
	public class ImageLoader
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ImageLoader()
		{
		}

        /// <summary>
        /// Loads an Image and returns a Bitmap
        /// </summary>
        /// <param name="bitmapName">Name of the Bitmap to be loaded</param>
        /// <returns>Bitmap</returns>
		public static Bitmap LoadBitmap(string bitmapName)
		{
			// For "Result.PNG" the resource name is "UnJumble2.Image.Result.PNG"; if no resource
			// has that name the stream is null and the Bitmap constructor throws.
			Bitmap bitmap = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("UnJumble2.Image."+ bitmapName));
			return bitmap;		
		}
	}
}
