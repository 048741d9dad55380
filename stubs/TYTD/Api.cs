// Stands in for TYTD, the downloader that loads these plug-ins.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace TYTD
{
    public abstract class Api
    {
        public static BlockingCollection<string> Queue = new BlockingCollection<string>();
        public static event EventHandler<DownloadInfoStartEventArgs> DownloadInfoStart;
        public abstract void OnStart();
        public virtual IEnumerable<KeyValuePair<string, string>> GetUrls() => new List<KeyValuePair<string, string>>();
        public void AddItem(string id) => Queue.Add(id);
        public static Video DownloadInfo(string id)
        {
            Video video = new Video { Id = id };
            DownloadInfoStart?.Invoke(null, new DownloadInfoStartEventArgs { Video = video });
            return video;
        }
    }
    public class DownloadInfoStartEventArgs : EventArgs { public Video Video { get; set; } }
    public class Video { public string Id { get; set; } public long Dislikes { get; set; } }
}
