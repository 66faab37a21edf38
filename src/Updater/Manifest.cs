/*
 * The update manifest, stored as the XML document "Manifest.xml": a version, a description, a type
 * and the list of files of that version. GetFromFile reads one and gives null when the file is
 * missing or cannot be parsed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace JallaTro.Updater
{
    [XmlRoot("Manifest")]
    public class Manifest
    {
        private static XmlSerializer _serializer;

        public Manifest()
        {
            FileInfos = new List<FileInfo>();
        }

        public string Description { get; set; }

        public string Version { get; set; }

        public string Type { get; set; }

        public List<FileInfo> FileInfos { get; set; }

        private static XmlSerializer Serializer
        {
            get
            {
                if (_serializer == null)
                    _serializer = new XmlSerializer(typeof(Manifest));
                return _serializer;
            }
        }

        public static Manifest GetFromFile(string path)
        {
            try
            {
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    return (Manifest)Serializer.Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
