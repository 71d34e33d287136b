namespace App
{
    using System.Drawing;

    /// <summary>
    /// Images embedded in the program. worldmap2 is a blank placeholder for the missing
    /// texture art of the sphere.
    /// </summary>
    internal static class ImageResources
    {
        public static Bitmap worldmap2
        {
            get { return new Bitmap(typeof(ImageResources).Assembly.GetManifestResourceStream("App.Resources.worldmap2.png")); }
        }
    }
}
