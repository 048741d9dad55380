/*
 * Fetches a YouTube channel's feed and hands each video ID to an Api; set Api and ID before
 * calling Scan.
 */
using System.ServiceModel.Syndication;
using System.Xml;
using TYTD;

namespace Autofetch_YT {
    public class YoutubeRSS {
        private Api api;
        public static string FeedUrl { get; set; } = "https://www.youtube.com/feeds/videos.xml?channel_id=";
        public string ID { get; set; }
        public YoutubeRSS(Api api, string id) {
            this.api = api;
            ID = id;
        }
        public YoutubeRSS() { }
        public void SetApi(Api api) {
            this.api = api;
        }
        public void Scan() {
            XmlReader reader = XmlReader.Create(FeedUrl + ID);
            SyndicationFeed feed = SyndicationFeed.Load(reader);
            foreach (SyndicationItem item in feed.Items) {
                // Each entry ID reads "yt:video:<id>", so cutting the prefix leaves the bare video
                // ID.
                api.AddItem(item.Id.Substring("yt:video:".Length));
            }
        }
    }
}
