/*
 * Polls YouTube RSS feeds on an endless thread, reading feeds and wait time once from
 * Autofetch_YT.json and scanning each feed every pass.
 */
using System;
using System.IO;
using System.Threading;
using Newtonsoft.Json;
using TYTD;

namespace Autofetch_YT {
    public class Autofetch : Api {
        public override void OnStart() {
            RSSState state = JsonConvert.DeserializeObject<RSSState>(File.ReadAllText("Autofetch_YT.json"));
            new Thread(() => {
                while (true) {
                    foreach (YoutubeRSS rss in state.VideoRSS.Values) {
                        rss.SetApi(this);
                        // A feed whose scan throws is skipped until the next pass.
                        try { rss.Scan(); } catch (Exception) { }
                    }
                    Thread.Sleep(state.ReqDuration);
                }
            }).Start();
        }
    }
}
