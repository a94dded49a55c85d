/*
 * Loads embedded bitmap resources, choosing the _VGA or _QVGA variant of an image name according
 * to whether the core reports a high-resolution screen.
 */
namespace DorsaVia.Windows.Forms
{
    static class GraphicsManagerClass
    {
        public static System.Drawing.Image GetImage(string filename, string suffix)
        {
            // For example, GetImage("alert", ".png") on a high-resolution screen loads resource
            // "DorsaVia.Windows.Forms._graphics.alert_VGA.png".
            if (!IsVGA)
                filename += "_QVGA";
            else
                filename += "_VGA";

            filename += suffix;
            // An unknown resource name makes GetManifestResourceStream return null, which the
            // Bitmap constructor rejects.
            return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._graphics." + filename));
        }

        /// <summary>
        /// Read on every call, so each load follows the current value.
        /// </summary>
        public static bool IsVGA { get { return Core.IsHighResolution; } }
    }
}
