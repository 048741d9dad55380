/*
 * Holds YoutubeRSS entries keyed by string, plus a request duration that defaults to thirty
 * minutes.
 */
using System;
using System.Collections.Generic;

namespace Autofetch_YT
{
    public class RSSState
    {
        public RSSState()
        {
            // The arguments are hours, minutes and seconds, so this gives 30 minutes.
            ReqDuration = new TimeSpan(0, 30, 00);
        }
        /// <summary>
        /// The constructor does not set this, so it stays null until a caller assigns it.
        /// </summary>
        public Dictionary<string, YoutubeRSS> VideoRSS { get; set; }
        public TimeSpan ReqDuration { get; set; }
    }
}
