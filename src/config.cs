/*
 * Keeps the settings in one shared instance. Load replaces that instance with the contents of
 * config.xml in the program's folder, and Save writes it back with XmlSerializer. Until Load runs,
 * instance is a new object whose properties are all null.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace ITAD
{
    // 설정: 프로그램 옆의 config.xml
    public class config
    {
        public static config instance = new config();
        private static readonly string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.xml");
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(config));

        public string MSSQLIP { get; set; }
        public string MSSQLUSER { get; set; }
        public string MSSQLPASSWORD { get; set; }
        public string ROLE { get; set; }
        public string PUBTOPIC { get; set; }
        public string SUBTOPIC { get; set; }
        public string PRINTSUBTOPIC { get; set; }
        public string CAMERA { get; set; }
        public string SHAREUSER { get; set; }
        public string SHAREPASSWORD { get; set; }

        public static void Load()
        {
            // A missing file or bad XML throws here, and instance keeps its previous value because
            // it is assigned only after Deserialize succeeds.
            using (var stream = File.OpenRead(path))
            {
                instance = (config)serializer.Deserialize(stream);
            }
        }

        public static void Save()
        {
            using (var stream = File.Create(path))
            {
                serializer.Serialize(stream, instance);
            }
        }
    }
}
