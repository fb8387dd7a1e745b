/*
 * Returns MainForm.MainSettingsFilePath, unchanged, as the settings file path.
 */
namespace CalviVex
{
    public static class Parameters
    {
        public static string GetSettingsFilename()
        {
            return MainForm.MainSettingsFilePath;
        }
    }
}
