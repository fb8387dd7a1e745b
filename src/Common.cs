/*
 * Writes one line of text to the System.Diagnostics trace listeners.
 */
namespace CalviVex
{
    public static class Common
    {
        public static void Trace(string Text)
        {
            System.Diagnostics.Trace.WriteLine(Text);
        }
    }
}
