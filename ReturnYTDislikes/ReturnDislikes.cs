/*
 * Fills in each video's dislike count from a web vote service: OnStart hooks the download-info
 * event, and the handler fetches JSON for the video's id and copies its dislikes value.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using TYTD;

namespace ReturnYTDislikes
{
    public class ReturnDislikes : Api
    {
        /// <summary>
        /// The video id is appended directly after this prefix, so it must end ready to take the
        /// id.
        /// </summary>
        public static string ApiUrl { get; set; } = "https://returnyoutubedislikeapi.com/votes?videoId=";
        public override void OnStart()
        {
            DownloadInfoStart += ReturnDislikes_DownloadInfoStart;
        }

		public override IEnumerable<KeyValuePair<string, string>> GetUrls()
		{
	        return new List<KeyValuePair<string, string>>();
		}

		private void ReturnDislikes_DownloadInfoStart(object sender, DownloadInfoStartEventArgs e)
		{
			using(WebClient client = new WebClient())
			{
                try
                {
                    // Any network or parsing failure is swallowed, leaving the existing Dislikes
                    // value unchanged.
                    e.Video.Dislikes = JsonConvert.DeserializeObject<dislike>(client.DownloadString(ApiUrl + e.Video.Id)).dislikes;
                }
                catch(Exception)
                {
                }
			}
		}

        /// <summary>
        /// Only the dislikes field is mapped; Json.NET ignores the response's other fields.
        /// </summary>
        public class dislike
        {
            public long dislikes { get; set; }
        }
    }
}
