/*
 * Carries one serie's feed rules as getSerieConfig reads them from its .cfg file. Each command
 * entry pairs an element or attribute name with an optional download folder and run command, where
 * null means that action is absent.
 */
using System.Collections.Generic;

namespace SO_2017_v4._2
{
    public class serieConfig
    {
        public bool followRss;
        public bool showRssNotification;
        public bool elementWithAttribute;
        public string elementToMatch = "";
        public string RssKeywords = "";
        public string RssNotKeywords = "";
        public string elementWithAttributeToMatch = "";
        public string RssNameSpace = "";
        public string RssNameSpaceLink = "";
        /// <summary>
        /// Path of the .cfg file these rules came from.
        /// </summary>
        public string serieConfigFile = "";
        public List<elementsAndCommands> elementsAndCommands = new List<elementsAndCommands>();
        public List<attributesAndCommands> attributesAndCommands = new List<attributesAndCommands>();
    }

    public class elementsAndCommands
    {
        public string elementId;
        public string commandDownload;
        public string commandRun;
    }

    public class attributesAndCommands
    {
        public string attributeId;
        public string commandDownload;
        public string commandRun;
    }
}
