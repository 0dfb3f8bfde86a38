// Stand-in for the maker's remote web service behind ServiceClient (it can't be had here): the operations.
// Each post stores the dataXml it gets, per user and kind, and answers with what it stored; the get of that
// kind answers with what is stored for the user ("" if nothing). The configuration, layer, news and info gets
// answer with the file <files-folder>/<operation name without "get">.xml ("" if there is none).
// setMarkNewsAsRead and setFirebaseToken record what they get and answer with it. All kept in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Stehend.StandIn
{
    public class StandInService : Stehend.IService
    {
        readonly string folder;
        readonly ConcurrentDictionary<(string User, string Kind), string> stored = new();

        /// <summary>What setMarkNewsAsRead and setFirebaseToken got, in order.</summary>
        public ConcurrentQueue<string> Recorded { get; } = new();

        public StandInService(string filesFolder) => folder = filesFolder;

        string Post(string user, string kind, string dataXml)
        {
            stored[(user ?? "", kind)] = dataXml ?? "";
            Console.WriteLine($"post {kind} user={user} ({(dataXml ?? "").Length} chars)");
            return stored[(user ?? "", kind)];
        }

        string Get(string user, string kind) => stored.TryGetValue((user ?? "", kind), out var x) ? x : "";

        string File(string name)
        {
            var path = Path.Combine(folder, name + ".xml");
            return System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path) : "";
        }

        string Record(string what)
        {
            Recorded.Enqueue(what);
            Console.WriteLine(what);
            return "OK";
        }

        public bool CheckService() => true;
        public string getTransportAuftrag(string userName, string password, string appVersion) => Get(userName, "TransportAuftrag");
        public string postTransportAuftrag(string userName, string password, string appVersion, string dataXml) => Post(userName, "TransportAuftrag", dataXml);
        public string getLieferschein(string userName, string password, string appVersion) => Get(userName, "Lieferschein");
        public string postLieferschein(string userName, string password, string appVersion, string dataXml) => Post(userName, "Lieferschein", dataXml);
        public string getBereitstellung(string userName, string password, string appVersion) => Get(userName, "Bereitstellung");
        public string postBereitstellung(string userName, string password, string appVersion, string dataXml) => Post(userName, "Bereitstellung", dataXml);
        public string postAnlieferbestatigung(string userName, string password, string appVersion, string dataXml) => Post(userName, "Anlieferbestatigung", dataXml);
        public string postTransportDeliveryNote(string userName, string password, string appVersion, string dataXml) => Post(userName, "TransportDeliveryNote", dataXml);
        public string getConfig(string userName, string password, string appVersion) => File("Config");
        public string getLayers(string userName, string password, string appVersion) => File("Layers");
        public string getFMPConfig(string userName, string password, string appVersion) => File("FMPConfig");
        public string getFMPLayers(string userName, string password, string appVersion) => File("FMPLayers");
        public string postFMP(string userName, string password, string appVersion, string dataXml) => Post(userName, "FMP", dataXml);
        public string getFMP(string userName, string password, string appVersion) => Get(userName, "FMP");
        public string getMRNGConfig(string userName, string password) => File("MRNGConfig");
        public string getMRNGVorbelegung(string userName, string password) => File("MRNGVorbelegung");
        public string postMRNGHab(string userName, string password, string dataXml) => Post(userName, "MRNGHab", dataXml);
        public string getMRNGHab(string userName, string password, string dataXml) => Get(userName, "MRNGHab");
        public string getMSTEHNGKonfiguration(string userName, string password) => File("MSTEHNGKonfiguration");
        public string postMSTEHNGListe(string userName, string password, string dataXml) => Post(userName, "MSTEHNGListe", dataXml);
        public string getNews(string userName, string password, string target, string deviceId, string token, string language) => File("News");
        public string getInfo(string userName, string password, string target, string deviceId, string token, string language) => File("Info");
        public string setMarkNewsAsRead(string userName, string password, string target, string newsGUID, string deviceId, string token) =>
            Record($"setMarkNewsAsRead user={userName} target={target} news={newsGUID} device={deviceId} token={token}");
        public string setFirebaseToken(string userName, string password, string target, string deviceId, string token) =>
            Record($"setFirebaseToken user={userName} target={target} device={deviceId} token={token}");

        // The Task halves of the contract's sync/async pairs: the same work.
        public Task<bool> CheckServiceAsync() => Task.FromResult(CheckService());
        public Task<string> getTransportAuftragAsync(string userName, string password, string appVersion) => Task.FromResult(getTransportAuftrag(userName, password, appVersion));
        public Task<string> postTransportAuftragAsync(string userName, string password, string appVersion, string dataXml) => Task.FromResult(postTransportAuftrag(userName, password, appVersion, dataXml));
        public Task<string> getLieferscheinAsync(string userName, string password, string appVersion) => Task.FromResult(getLieferschein(userName, password, appVersion));
        public Task<string> postLieferscheinAsync(string userName, string password, string appVersion, string dataXml) => Task.FromResult(postLieferschein(userName, password, appVersion, dataXml));
        public Task<string> getBereitstellungAsync(string userName, string password, string appVersion) => Task.FromResult(getBereitstellung(userName, password, appVersion));
        public Task<string> postBereitstellungAsync(string userName, string password, string appVersion, string dataXml) => Task.FromResult(postBereitstellung(userName, password, appVersion, dataXml));
        public Task<string> postAnlieferbestatigungAsync(string userName, string password, string appVersion, string dataXml) => Task.FromResult(postAnlieferbestatigung(userName, password, appVersion, dataXml));
        public Task<string> postTransportDeliveryNoteAsync(string userName, string password, string appVersion, string dataXml) => Task.FromResult(postTransportDeliveryNote(userName, password, appVersion, dataXml));
        public Task<string> getConfigAsync(string userName, string password, string appVersion) => Task.FromResult(getConfig(userName, password, appVersion));
        public Task<string> getLayersAsync(string userName, string password, string appVersion) => Task.FromResult(getLayers(userName, password, appVersion));
        public Task<string> getFMPConfigAsync(string userName, string password, string appVersion) => Task.FromResult(getFMPConfig(userName, password, appVersion));
        public Task<string> getFMPLayersAsync(string userName, string password, string appVersion) => Task.FromResult(getFMPLayers(userName, password, appVersion));
        public Task<string> postFMPAsync(string userName, string password, string appVersion, string dataXml) => Task.FromResult(postFMP(userName, password, appVersion, dataXml));
        public Task<string> getFMPAsync(string userName, string password, string appVersion) => Task.FromResult(getFMP(userName, password, appVersion));
        public Task<string> getMRNGConfigAsync(string userName, string password) => Task.FromResult(getMRNGConfig(userName, password));
        public Task<string> getMRNGVorbelegungAsync(string userName, string password) => Task.FromResult(getMRNGVorbelegung(userName, password));
        public Task<string> postMRNGHabAsync(string userName, string password, string dataXml) => Task.FromResult(postMRNGHab(userName, password, dataXml));
        public Task<string> getMRNGHabAsync(string userName, string password, string dataXml) => Task.FromResult(getMRNGHab(userName, password, dataXml));
        public Task<string> getMSTEHNGKonfigurationAsync(string userName, string password) => Task.FromResult(getMSTEHNGKonfiguration(userName, password));
        public Task<string> postMSTEHNGListeAsync(string userName, string password, string dataXml) => Task.FromResult(postMSTEHNGListe(userName, password, dataXml));
        public Task<string> getNewsAsync(string userName, string password, string target, string deviceId, string token, string language) => Task.FromResult(getNews(userName, password, target, deviceId, token, language));
        public Task<string> getInfoAsync(string userName, string password, string target, string deviceId, string token, string language) => Task.FromResult(getInfo(userName, password, target, deviceId, token, language));
        public Task<string> setMarkNewsAsReadAsync(string userName, string password, string target, string newsGUID, string deviceId, string token) => Task.FromResult(setMarkNewsAsRead(userName, password, target, newsGUID, deviceId, token));
        public Task<string> setFirebaseTokenAsync(string userName, string password, string target, string deviceId, string token) => Task.FromResult(setFirebaseToken(userName, password, target, deviceId, token));
    }
}
