/*
 * Keeps each serie in its own folder under data\series beside the executable: the Serie as
 * <id>.xml through XmlSerializer, and its feed rules as <id>.cfg, read and written one line at a
 * time. loadSeriesArray fills the shared seriesArray, which the form indexes by list position, and
 * getSerieConfig turns a .cfg file into a serieConfig.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SO_2017_v4._2
{
    public static class fileCommand
    {
        /// <summary>
        /// Kept sorted by seriesName so its positions match the entries of lb_series.
        /// </summary>
        public static List<Serie> seriesArray = new List<Serie>();

        private static string serieFolder(string id)
        {
            return Application.StartupPath + "\\data\\series\\" + id + "\\";
        }

        public static string readLineTextFile(string path, int line)
        {
            if (!File.Exists(path))
                return "";
            string[] lines = File.ReadAllLines(path);
            return line <= lines.Length ? lines[line - 1] : "";
        }

        public static void writeLineTextFile(string path, int line, string text)
        {
            List<string> lines = File.Exists(path) ? File.ReadAllLines(path).ToList() : new List<string>();
            while (lines.Count < line)
                lines.Add("");
            // A value stays on its one line, whatever line breaks a text box left in it.
            lines[line - 1] = text.Replace("\r", "").Replace("\n", "");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, lines);
        }

        public static void writeSerieToXml(Serie serie)
        {
            Directory.CreateDirectory(serieFolder(serie.id));
            using (StreamWriter writer = new StreamWriter(serieFolder(serie.id) + serie.id + ".xml"))
                new XmlSerializer(typeof(Serie)).Serialize(writer, serie);
        }

        public static Serie getSerie(string id)
        {
            // Throws when the file is absent; loadSeriesArray only asks for ids whose XML exists.
            using (StreamReader reader = new StreamReader(serieFolder(id) + id + ".xml"))
                return (Serie)new XmlSerializer(typeof(Serie)).Deserialize(reader);
        }

        public static void loadSeriesArray()
        {
            string seriesFolder = Application.StartupPath + "\\data\\series";
            // Folder names are the ids; folders lacking <id>.xml are skipped, and a missing series
            // folder gives an empty list.
            seriesArray = !Directory.Exists(seriesFolder) ? new List<Serie>() : Directory.GetDirectories(seriesFolder)
                .Select(Path.GetFileName).Where(id => File.Exists(serieFolder(id) + id + ".xml"))
                .Select(getSerie).OrderBy(serie => serie.seriesName).ToList();
        }

        public static serieConfig getSerieConfig(string id)
        {
            string file = serieFolder(id) + id + ".cfg";
            // Lines: 1 follow, 2 notify, 3 element to match, 4 keywords, 5 excluded keywords, 6
            // element commands, 7 use attributes, 8 their element, 9 attribute commands, 10
            // namespace prefix, 11 namespace URI; flags are true only for "true" in any letter
            // case.
            serieConfig serieConfig = new serieConfig
            {
                serieConfigFile = file,
                followRss = readLineTextFile(file, 1).ToLower() == "true",
                showRssNotification = readLineTextFile(file, 2).ToLower() == "true",
                elementToMatch = readLineTextFile(file, 3),
                RssKeywords = readLineTextFile(file, 4),
                RssNotKeywords = readLineTextFile(file, 5),
                elementWithAttribute = readLineTextFile(file, 7).ToLower() == "true",
                elementWithAttributeToMatch = readLineTextFile(file, 8),
                RssNameSpace = readLineTextFile(file, 10),
                RssNameSpaceLink = readLineTextFile(file, 11)
            };
            foreach (string[] entry in readCommandEntries(readLineTextFile(file, 6)))
                serieConfig.elementsAndCommands.Add(new elementsAndCommands { elementId = entry[0], commandDownload = entry[1], commandRun = entry[2] });
            foreach (string[] entry in readCommandEntries(readLineTextFile(file, 9)))
                serieConfig.attributesAndCommands.Add(new attributesAndCommands { attributeId = entry[0], commandDownload = entry[1], commandRun = entry[2] });
            return serieConfig;
        }

        // "[id;download>cmd;run>cmd][...]" gives { id, download, run } per entry; absent parts stay null.
        private static IEnumerable<string[]> readCommandEntries(string line)
        {
            foreach (Match match in Regex.Matches(line, @"\[([^\]]*)\]"))
            {
                string[] parts = match.Groups[1].Value.Split(';');
                string[] entry = { parts[0], null, null };
                foreach (string part in parts.Skip(1))
                {
                    // Unknown parts are ignored and a repeated one keeps its last value;
                    // "[type;download>]" yields { "type", "", null }, an empty folder rather than
                    // none.
                    if (part.StartsWith("download>"))
                        entry[1] = part.Substring("download>".Length);
                    else if (part.StartsWith("run>"))
                        entry[2] = part.Substring("run>".Length);
                }
                yield return entry;
            }
        }
    }
}
