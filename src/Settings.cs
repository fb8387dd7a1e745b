/*
 * Holds the user's options and stores them as XML through XmlSerializer. Serialize writes the five
 * public properties to a file, and DeSerialize reads a file back, giving null when it is absent or
 * unreadable, so callers must handle null. Equals and Clone each list the same five properties, so
 * a new property must be added to both as well as to its field.
 */
namespace CalviVex
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    public class Settings
    {
        /// <summary>
        /// These defaults are what a new instance takes, and what a read file keeps for any element
        /// it lacks.
        /// </summary>
        internal bool SetSendTopOffValue = false;
        internal bool AudioValue = true;
        internal bool SendTopValue = true;
        internal int FontSizeValue = 12;
        internal string SkinValue = "";
        public bool SetSendTopOff { get => SetSendTopOffValue; set => SetSendTopOffValue = value; }
        public bool Audio { get => AudioValue; set => AudioValue = value; }
        public bool SendTop { get => SendTopValue; set => SendTopValue = value; }
        public int FontSize { get => FontSizeValue; set => FontSizeValue = value; }
        public string Skin { get => SkinValue; set => SkinValue = value; }
        /// <summary>
        /// An existing file is overwritten. Any exception, such as an unwritable path, is
        /// swallowed, so the caller gets no sign of a failed save.
        /// </summary>
        public void Serialize(String Filename)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Settings));
                using (StreamWriter writer = new StreamWriter(Filename))
                {
                    serializer.Serialize(writer, this);
                    writer.Close();
                }
            }
            catch (Exception) { }
        }
        public static Settings DeSerialize(String Filename)
        {
            // A missing file gives null, the same as a corrupt one in the catch below.
            if (!File.Exists(Filename))
                return null;
            Settings returnSettings;
            try
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(Settings));
                using (FileStream stream = new FileStream(Filename, FileMode.Open))
                {
                    // DTDs are refused and no resolver is set, so the XML cannot load outside
                    // entities.
                    XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    using (XmlReader reader = XmlReader.Create(stream, readerSettings))
                    {
                        returnSettings = (Settings)deserializer.Deserialize(reader);
                    }
                    stream.Close();
                    return returnSettings;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Compares the properties one by one; Skin uses string equality, so null and the empty
        /// string differ. It overloads rather than overrides Object.Equals, so GetHashCode and ==
        /// on two Settings are unaffected.
        /// </summary>
        public bool Equals(Settings settings)
        {
            if (settings == null)
                return false;
            if (SetSendTopOff != settings.SetSendTopOff)
                return false;
            if (Audio != settings.Audio)
                return false;
            if (SendTop != settings.SendTop)
                return false;
            if (FontSize != settings.FontSize)
                return false;
            if (Skin != settings.Skin)
                return false;
            return true;
        }
        /// <summary>
        /// The copy shares the Skin string, which cannot be changed in place.
        /// </summary>
        public Settings Clone()
        {
            Settings clone = new Settings()
            {
                SetSendTopOff = SetSendTopOff
                ,
                Audio = Audio
                ,
                SendTop = SendTop
                ,
                FontSize = FontSize
                ,
                Skin = Skin
            };
            return clone;
        }
    }
}
