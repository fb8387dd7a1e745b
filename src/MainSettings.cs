/*
 * Holds the user's credentials, the window placement and a set of flags, and saves or loads them
 * as XML. XmlSerializer writes the public properties, and each is backed by an internal field
 * holding its default, so a file that lacks an element keeps that default on load. Serialize also
 * writes the trimmed, upper-cased credentials to a second file. Equals compares all eighteen
 * properties, and Clone copies them into a new instance.
 */
namespace CalviVex
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    public class MainSettings
    {
        internal string UsernameValue = "";
        internal string PasswordValue = "";
        public string Username { get => UsernameValue; set => UsernameValue = value; }
        public string Password { get => PasswordValue; set => PasswordValue = value; }

        internal int TopValue;
        internal int LeftValue;
        internal int WidthValue;
        internal int HeightValue;
        internal bool IconicValue;
        internal bool ZoomedValue;
        internal bool SetESSValue = false;
        /// <summary>
        /// The only flag that defaults to true; a loaded file without a SetESM element leaves it
        /// true, because XmlSerializer starts from a new instance built by the parameterless
        /// constructor.
        /// </summary>
        internal bool SetESMValue = true;
        internal bool SetNQSValue = false;
        internal bool SetNQMValue;
        internal bool SetRTYSValue = false;
        internal bool SetRTYMValue;
        internal bool SetYMSValue = false;
        internal bool SetYMMValue;
        internal bool SetCLSValue = false;
        internal bool Set6ESValue = false;
        public int Top { get => TopValue; set => TopValue = value; }
        public int Left { get => LeftValue; set => LeftValue = value; }
        public int Width { get => WidthValue; set => WidthValue = value; }
        public int Height { get => HeightValue; set => HeightValue = value; }
        public bool Iconic { get => IconicValue; set => IconicValue = value; }
        public bool Zoomed { get => ZoomedValue; set => ZoomedValue = value; }
        public bool SetESS { get => SetESSValue; set => SetESSValue = value; }
        public bool SetESM { get => SetESMValue; set => SetESMValue = value; }
        public bool SetNQS { get => SetNQSValue; set => SetNQSValue = value; }
        public bool SetNQM { get => SetNQMValue; set => SetNQMValue = value; }
        public bool SetRTYS { get => SetRTYSValue; set => SetRTYSValue = value; }
        public bool SetRTYM { get => SetRTYMValue; set => SetRTYMValue = value; }
        public bool SetYMS { get => SetYMSValue; set => SetYMSValue = value; }
        public bool SetYMM { get => SetYMMValue; set => SetYMMValue = value; }
        public bool SetCLS { get => SetCLSValue; set => SetCLSValue = value; }
        public bool Set6ES { get => Set6ESValue; set => Set6ESValue = value; }
        /// <summary>
        /// Writes the two files independently: a failure in the XML write is swallowed and the
        /// credential file is still attempted, and no failure reaches the caller.
        /// </summary>
        public void Serialize(String Filename)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(MainSettings));
                // StreamWriter overwrites an existing file, so the XML replaces the previous
                // contents rather than being appended to them.
                using (StreamWriter writer = new StreamWriter(Filename))
                {
                    serializer.Serialize(writer, this);
                    writer.Close();
                }
            }
            catch (Exception) { }

            try
            {
                using (StreamWriter writer = new StreamWriter(Parameters.GetSettingsFilename()))
                {
                    // Each value goes on its own line after Trim and ToUpper, so a username of "
                    // abc " is written as ABC; a null value throws inside the try, leaving the
                    // file empty or partly written.
                    writer.WriteLine(UsernameValue.Trim().ToUpper());
                    writer.WriteLine(PasswordValue.Trim().ToUpper());
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Returns null when the file is missing or when opening, parsing or casting fails for any
        /// reason, so callers handle null rather than exceptions.
        /// </summary>
        public static MainSettings DeSerialize(String Filename)
        {
            if (!File.Exists(Filename))
                return null;
            MainSettings returnSettings;
            try
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(MainSettings));
                using (FileStream stream = new FileStream(Filename, FileMode.Open))
                {
                    // With DTDs prohibited and no resolver, a document containing a DTD makes the
                    // reader throw, which lands in the catch and yields null.
                    XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    using (XmlReader reader = XmlReader.Create(stream, readerSettings))
                    {
                        returnSettings = (MainSettings)deserializer.Deserialize(reader);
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
        /// Compares every property by value and stops at the first mismatch; string comparison is
        /// ordinal, so a difference in case counts. This is an overload, not an override, so
        /// Equals(object) and GetHashCode keep reference semantics.
        /// </summary>
        public bool Equals(MainSettings settings)
        {
            if (settings == null)
                return false;
            if (Username != settings.Username)
                return false;
            if (Password != settings.Password)
                return false;
            if (Top != settings.Top)
                return false;
            if (Left != settings.Left)
                return false;
            if (Width != settings.Width)
                return false;
            if (Height != settings.Height)
                return false;
            if (Iconic != settings.Iconic)
                return false;
            if (Zoomed != settings.Zoomed)
                return false;
            if (SetESS != settings.SetESS)
                return false;
            if (SetESM != settings.SetESM)
                return false;
            if (SetNQS != settings.SetNQS)
                return false;
            if (SetNQM != settings.SetNQM)
                return false;
            if (SetRTYS != settings.SetRTYS)
                return false;
            if (SetRTYM != settings.SetRTYM)
                return false;
            if (SetYMS != settings.SetYMS)
                return false;
            if (SetYMM != settings.SetYMM)
                return false;
            if (SetCLS != settings.SetCLS)
                return false;
            if (Set6ES != settings.Set6ES)
                return false;
            return true;
        }
        /// <summary>
        /// Builds the copy through the public setters; strings are immutable, so sharing the
        /// username and password references still gives an independent copy.
        /// </summary>
        public MainSettings Clone()
        {
            MainSettings clone = new MainSettings()
            {
                Username = UsernameValue
                ,
                Password = PasswordValue
                ,
                Top = Top
                ,
                Left = Left
                ,
                Width = Width
                ,
                Height = Height
                ,
                Iconic = Iconic
                ,
                Zoomed = Zoomed
                ,
                SetESS = SetESS
                ,
                SetESM = SetESM
                ,
                SetNQS = SetNQS
                ,
                SetNQM = SetNQM
                ,
                SetRTYS = SetRTYS
                ,
                SetRTYM = SetRTYM
                ,
                SetYMS = SetYMS
                ,
                SetYMM = SetYMM
                ,
                SetCLS = SetCLS
                ,
                Set6ES = Set6ES
            };
            return clone;
        }
    }
}
