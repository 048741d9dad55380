/*
 * Script test of both plug-ins against stub files; the failure count becomes the exit code.
 */
#:project ../Autofetch_YT
#:project ../ReturnYTDislikes
using Autofetch_YT;
using ReturnYTDislikes;
using TYTD;

int passed = 0, failed = 0;
void Check(bool ok, string job) { if (ok) passed++; else { failed++; Console.WriteLine("FAILED: " + job); } }

YoutubeRSS.FeedUrl = ReturnDislikes.ApiUrl = "../stubs/web/";
new Autofetch().OnStart();
// Waits up to 9000 ms for the first id; the expected aaa-then-bbb order comes from the stub feeds.
Check(Api.Queue.TryTake(out string id, 9000) && id == "aaa" && Api.Queue.Take() == "bbb", "Autofetch queues every feed's videos");
new ReturnDislikes().OnStart();
Check(Api.DownloadInfo("aaa").Dislikes == 42, "ReturnDislikes sets dislikes");
Check(Api.DownloadInfo("bbb").Dislikes == 0, "ReturnDislikes keeps them if the API fails");
Console.WriteLine($"{passed} passed, {failed} failed");
// Exit ends the process even though Autofetch's polling thread never stops.
Environment.Exit(failed);
