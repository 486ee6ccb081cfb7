using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace CursorGuide
{
    /// <summary>
    /// The user's settings, saved as XML in one file under the user's application data folder.
    /// Keys are kept as text too: key names joined by "+", as the combo's items ("Control+Alt").
    /// </summary>
    public class Config
    {
        public bool bUpdateCheck = true;
        public bool bOptionKey = true;
        public bool bEveryMouseEvents = false;
        public bool bMouseClickEvents = false;
        public int nTransparency = 100;

        [XmlIgnore]
        public Keys[] OptKeys = { Keys.Control };
        [XmlIgnore]
        public Keys[] HotKeys = new Keys[0];

        public string OptionKeys
        {
            get { return string.Join("+", OptKeys); }
            set { OptKeys = ParseKeys(value); }
        }

        public string ShortcutKeys
        {
            get { return string.Join("+", HotKeys); }
            set { HotKeys = ParseKeys(value); }
        }

        static string FilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CursorGuide", "CursorGuide.xml"); }
        }

        // Parts that name no key, such as the placeholder "key press here", are left out.
        static Keys[] ParseKeys(string text)
        {
            Keys key = Keys.None;
            return text.Split('+').Where(name => Enum.TryParse(name, out key)).Select(name => key).ToArray();
        }

        public void Write()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (StreamWriter writer = new StreamWriter(FilePath))
                new XmlSerializer(typeof(Config)).Serialize(writer, this);
        }

        public static Config Read()
        {
            if (!File.Exists(FilePath))
                return new Config();
            using (StreamReader reader = new StreamReader(FilePath))
                return (Config)new XmlSerializer(typeof(Config)).Deserialize(reader);
        }
    }
}
