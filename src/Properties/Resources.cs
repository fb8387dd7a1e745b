namespace CalviVex.Properties
{
    using System.Drawing;

    // The art of these images is missing: blank placeholders of the size the AlertsForm designer shows them at.
    internal static class Resources
    {
        internal static Bitmap test => new Bitmap(28, 26);
        internal static Bitmap red => new Bitmap(27, 24);
    }
}
