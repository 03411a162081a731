/*
 * Static helpers that persist data to disk: generic XML save and load through XmlSerializer, a
 * binary dump of a string dictionary, and the choice of an unused numbered file name. Each method
 * opens and closes its own file, so no state is kept between calls. Each save method has a
 * matching read method that gets the data back from the same path and type.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Tortabex.Protocol
{
    public class Serializer
    {
        /// <summary>
        /// XmlSerializer needs T to have a public parameterless constructor. The finally closes the
        /// writer even if serialization throws. With append set, the new document is written after
        /// the file's existing contents.
        /// </summary>
        public static void WriteToXmlFile<T>(string filePath, T objectToWrite, bool append = false) where T : new()
        {
            TextWriter writer = null;
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                writer = new StreamWriter(filePath, append);
                serializer.Serialize(writer, objectToWrite);
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// This throws if the file is missing or its XML does not match T; the reader is closed in
        /// either case.
        /// </summary>
        public static T ReadFromXmlFile<T>(string filePath) where T : new()
        {
            TextReader reader = null;
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                reader = new StreamReader(filePath);
                return (T)serializer.Deserialize(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        public static void WriteDictionary(Dictionary<string, string> dictionary, string file)
        {
            // The layout is an Int32 count, then each key and value as a length-prefixed string
            // from BinaryWriter.Write(string). File.OpenWrite does not truncate, so bytes from a
            // longer old file remain after the new data. ReadDictionary stops after count pairs
            // and never reaches them.
            using (FileStream fs = File.OpenWrite(file))
            using (BinaryWriter writer = new BinaryWriter(fs))
            {
                writer.Write(dictionary.Count);
                foreach (var kvp in dictionary)
                {
                    writer.Write(kvp.Key);
                    writer.Write(kvp.Value);
                }
            }
        }

        public static Dictionary<string, string> ReadDictionary(string file)
        {
            Dictionary<string, string> dictionary
                = new Dictionary<string, string>();
            using (FileStream fs = File.OpenRead(file))
            using (BinaryReader reader = new BinaryReader(fs))
            {
                // Exactly count pairs are read; a file shorter than that ends in
                // EndOfStreamException.
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    string key = reader.ReadString();
                    string value = reader.ReadString();
                    // Indexer assignment keeps the last value of a repeated key instead of
                    // throwing.
                    dictionary[key] = value;
                }
            }
            return dictionary;
        }

        public static string GetBufferFileName(string filename, string folder)
        {
            // IndexedFilename returns only the file name, so the folder is joined here.
            return Path.Combine(folder, IndexedFilename(filename, folder, "a"));
        }

        public static string GetDefaultAppFolder()
        {
            string folder = "";
            return folder;
        }

        /// <summary>
        /// Counts up from 1 until stub + index + "." + extension is not found in path. For example,
        /// with log1.a and log2.a present, stub "log" and extension "a" give log3.a. The name is
        /// only checked, not created, so it is known to be free only at the moment of the check.
        /// </summary>
        private static string IndexedFilename(string stub, string path, string extension)
        {
            int i = 0;
            string fileName;
            string fullPath;
            do
            {
                i++;
                fileName = string.Format("{0}{1}.{2}", stub, i, extension);
                fullPath = Path.Combine(path, fileName);
            } while (File.Exists(fullPath));
            return fileName;
        }
    }
}
