/*
 * Points both plug-ins at local stub files, then prints dislikes per queued id, blocking forever.
 */
#:project ../Autofetch_YT
#:project ../ReturnYTDislikes
using Autofetch_YT;
using ReturnYTDislikes;
using TYTD;

YoutubeRSS.FeedUrl = ReturnDislikes.ApiUrl = "../stubs/web/";
new ReturnDislikes().OnStart();
new Autofetch().OnStart();
foreach (string id in Api.Queue.GetConsumingEnumerable())
    Console.WriteLine($"{id}: {Api.DownloadInfo(id).Dislikes} dislikes");
