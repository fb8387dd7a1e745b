/*
 * Holds shared string constants: one empty status value and thirteen display names, each spelling
 * out its own identifier in words. Being const, the values are copied into each referencing
 * assembly at compile time, so a change reaches code that is built again.
 */
namespace CalviVex
{
    public static class Constants
    {
        // AlertsForm.lastStatusText, which ApplyM1State compares with this, holds the empty status.
        public const string MEETING = "";

        /// <summary>
        /// These are compared as exact strings, so a text kept from before a change of case or
        /// spacing no longer equals its constant.
        /// </summary>
        public const string WHITE_CLOUDS_01 = "White Clouds 01";
        public const string WHITE_CLOUDS_02 = "White Clouds 02";
        public const string WHITE_CLOUDS_03 = "White Clouds 03";
        public const string GRAY_PATTERN = "Gray Pattern";
        public const string LAVENDER_CURVES = "Lavender Curves";
        public const string LIGHT_BROWN_PATTERN = "Light Brown Pattern";
        public const string MIRROR_PATTERN = "Mirror Pattern";
        public const string NAVY_DOTTED_PAPER = "Navy Dotted Paper";
        public const string NOTEBOOK_PATTERN_01 = "Notebook Pattern 01";
        public const string NOTEBOOK_PATTERN_02 = "Notebook Pattern 02";
        public const string PAPER_FLOWERS = "Paper Flowers";
        public const string TRANSPARENT_CLEAR = "Transparent Clear";
        public const string VINTAGE_FLOWERS = "Vintage Flowers";
    }
}
