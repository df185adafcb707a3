/*
 * Typed access to the bitmaps embedded in this assembly under AllaVo.Properties.Resources. Each
 * property asks one shared ResourceManager for its image by name and casts the result, so every
 * read does a new lookup, and a name it lacks comes back null.
 */
namespace AllaVo.Properties
{
	using System.Drawing;
	using System.Resources;

	// The images of Resources.resx, looked up by name.
	internal static class Resources
	{
		private static readonly ResourceManager resourceManager =
			new ResourceManager("AllaVo.Properties.Resources", typeof(Resources).Assembly);

		internal static Bitmap polosa { get { return (Bitmap)resourceManager.GetObject("polosa"); } }
		internal static Bitmap ciferblat { get { return (Bitmap)resourceManager.GetObject("ciferblat"); } }
		internal static Bitmap strelka { get { return (Bitmap)resourceManager.GetObject("strelka"); } }
		internal static Bitmap maket3 { get { return (Bitmap)resourceManager.GetObject("maket3"); } }
		internal static Bitmap stringpointer { get { return (Bitmap)resourceManager.GetObject("stringpointer"); } }
	}
}
