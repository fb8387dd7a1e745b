/*
 * Gives two fixed gauge-label fore colours: red from the first method, black from the second.
 */
namespace CalviVex
{
    using System.Drawing;

    public static class General
    {
        public static Color GaugeLabelForeColor1()
        {
            return Color.Red;
        }

        public static Color GaugeLabelForeColor2()
        {
            return Color.Black;
        }
    }
}
