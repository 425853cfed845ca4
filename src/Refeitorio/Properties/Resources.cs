namespace Refeitório.Properties
{
    /// <summary>
    /// The project's images. The first commit does not hold its Resources.resx; the warning image
    /// is the system's.
    /// </summary>
    internal static class Resources
    {
        internal static System.Drawing.Bitmap warning
        {
            get { return System.Drawing.SystemIcons.Warning.ToBitmap(); }
        }
    }
}
