/*
 * Holds one serie's details and actors as public fields, which XmlSerializer writes to and reads
 * from the serie's XML file; every text field starts as "" and every list starts empty, never
 * null.
 */
using System.Collections.Generic;

namespace SO_2017_v4._2
{
    public class Serie
    {
        public string id = "";
        public string seriesName = "";
        public string imdbId = "";
        public string banner = "";
        public string arquived = "";
        public string userLink1 = "";
        public string userLink2 = "";
        public string seriesPath = "";
        public List<serieActor> actors = new List<serieActor>();
        public List<string> banners = new List<string>();
        public List<string> seasons = new List<string>();
    }

    public class serieActor
    {
        public string name = "";
        public string role = "";
        public string image = "";
    }
}
