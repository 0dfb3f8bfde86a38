/*
 * A client proxy for the Stehend.IService contract that passes every call straight to the channel
 * held by its System.ServiceModel.ClientBase base. The constructors decide only how the endpoint
 * is found: from the application configuration, from a named configuration entry, or from a
 * binding and address given in code. Each operation comes as a blocking method and a
 * Task-returning method; both hand their arguments, in the same order, to the matching channel
 * method and return its string or bool unchanged. Nothing is checked, cached or retried here, so
 * reply handling and error handling rest with the caller.
 */
namespace Stehend {
    
    
    /// <summary>
    /// The debugger steps over these one-line forwarding methods, so stepping into a call lands at
    /// the channel boundary rather than inside this class.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceClient : System.ServiceModel.ClientBase<Stehend.IService>, Stehend.IService {
        
        /// <summary>
        /// Leaves the endpoint to ClientBase, which looks in the application configuration for an
        /// endpoint for this contract; the first call fails if no single such endpoint can be
        /// resolved.
        /// </summary>
        public ServiceClient() {
        }
        
        /// <summary>
        /// The name must match an endpoint entry in the application configuration, and both binding
        /// and address come from that entry.
        /// </summary>
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes the binding settings from the named configuration entry but uses the given address
        /// string in place of the configured one.
        /// </summary>
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, but with the address already parsed as an EndpointAddress.
        /// </summary>
        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration file, because the binding and address are built in code, as in
        /// tests or setups made at run time.
        /// </summary>
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// ClientBase opens the channel on first use of Channel, so the first call on an instance
        /// also pays the cost of setting up the connection.
        /// </summary>
        public bool CheckService() {
            // Exceptions from the channel come straight through; once a communication failure
            // faults the channel, further calls on this instance fail, and a new client is needed.
            return base.Channel.CheckService();
        }
        
        /// <summary>
        /// Returns the channel's Task as is; transport and service faults surface only when the
        /// Task is awaited or observed.
        /// </summary>
        public System.Threading.Tasks.Task<bool> CheckServiceAsync() {
            return base.Channel.CheckServiceAsync();
        }
        
        /// <summary>
        /// Most operations share the leading userName, password and appVersion parameters, and each
        /// call sends them again because this class keeps no session state of its own.
        /// </summary>
        public string getTransportAuftrag(string userName, string password, string appVersion) {
            return base.Channel.getTransportAuftrag(userName, password, appVersion);
        }
        
        public System.Threading.Tasks.Task<string> getTransportAuftragAsync(string userName, string password, string appVersion) {
            return base.Channel.getTransportAuftragAsync(userName, password, appVersion);
        }
        
        /// <summary>
        /// The post operations add dataXml as their last argument and send it unchanged as a
        /// string; the reply string is likewise returned without parsing.
        /// </summary>
        public string postTransportAuftrag(string userName, string password, string appVersion, string dataXml) {
            return base.Channel.postTransportAuftrag(userName, password, appVersion, dataXml);
        }
        
        public System.Threading.Tasks.Task<string> postTransportAuftragAsync(string userName, string password, string appVersion, string dataXml) {
            return base.Channel.postTransportAuftragAsync(userName, password, appVersion, dataXml);
        }
        
        /// <summary>
        /// Same three-argument pattern as getTransportAuftrag, against a different service
        /// operation.
        /// </summary>
        public string getLieferschein(string userName, string password, string appVersion) {
            return base.Channel.getLieferschein(userName, password, appVersion);
        }
        
        public System.Threading.Tasks.Task<string> getLieferscheinAsync(string userName, string password, string appVersion) {
            return base.Channel.getLieferscheinAsync(userName, password, appVersion);
        }
        
        public string postLieferschein(string userName, string password, string appVersion, string dataXml) {
            return base.Channel.postLieferschein(userName, password, appVersion, dataXml);
        }
        
        public System.Threading.Tasks.Task<string> postLieferscheinAsync(string userName, string password, string appVersion, string dataXml) {
            return base.Channel.postLieferscheinAsync(userName, password, appVersion, dataXml);
        }
        
        /// <summary>
        /// Follows the same get/post pairing: getBereitstellung sends credentials only, and
        /// postBereitstellung adds dataXml.
        /// </summary>
        public string getBereitstellung(string userName, string password, string appVersion) {
            return base.Channel.getBereitstellung(userName, password, appVersion);
        }
        
        public System.Threading.Tasks.Task<string> getBereitstellungAsync(string userName, string password, string appVersion) {
            return base.Channel.getBereitstellungAsync(userName, password, appVersion);
        }
        
        public string postBereitstellung(string userName, string password, string appVersion, string dataXml) {
            return base.Channel.postBereitstellung(userName, password, appVersion, dataXml);
        }
        
        public System.Threading.Tasks.Task<string> postBereitstellungAsync(string userName, string password, string appVersion, string dataXml) {
            return base.Channel.postBereitstellungAsync(userName, password, appVersion, dataXml);
        }
        
        /// <summary>
        /// postAnlieferbestatigung and postTransportDeliveryNote exist only as post operations;
        /// neither has a get counterpart here.
        /// </summary>
        public string postAnlieferbestatigung(string userName, string password, string appVersion, string dataXml) {
            return base.Channel.postAnlieferbestatigung(userName, password, appVersion, dataXml);
        }
        
        public System.Threading.Tasks.Task<string> postAnlieferbestatigungAsync(string userName, string password, string appVersion, string dataXml) {
            return base.Channel.postAnlieferbestatigungAsync(userName, password, appVersion, dataXml);
        }
        
        public string postTransportDeliveryNote(string userName, string password, string appVersion, string dataXml) {
            return base.Channel.postTransportDeliveryNote(userName, password, appVersion, dataXml);
        }
        
        public System.Threading.Tasks.Task<string> postTransportDeliveryNoteAsync(string userName, string password, string appVersion, string dataXml) {
            return base.Channel.postTransportDeliveryNoteAsync(userName, password, appVersion, dataXml);
        }
        
        /// <summary>
        /// getConfig and getLayers, and the FMP variants below, differ only in the operation they
        /// call; all take the same three strings.
        /// </summary>
        public string getConfig(string userName, string password, string appVersion) {
            return base.Channel.getConfig(userName, password, appVersion);
        }
        
        public System.Threading.Tasks.Task<string> getConfigAsync(string userName, string password, string appVersion) {
            return base.Channel.getConfigAsync(userName, password, appVersion);
        }
        
        public string getLayers(string userName, string password, string appVersion) {
            return base.Channel.getLayers(userName, password, appVersion);
        }
        
        public System.Threading.Tasks.Task<string> getLayersAsync(string userName, string password, string appVersion) {
            return base.Channel.getLayersAsync(userName, password, appVersion);
        }
        
        /// <summary>
        /// The FMP group mirrors the ones above: get operations take credentials and appVersion,
        /// and postFMP adds dataXml.
        /// </summary>
        public string getFMPConfig(string userName, string password, string appVersion) {
            return base.Channel.getFMPConfig(userName, password, appVersion);
        }
        
        public System.Threading.Tasks.Task<string> getFMPConfigAsync(string userName, string password, string appVersion) {
            return base.Channel.getFMPConfigAsync(userName, password, appVersion);
        }
        
        public string getFMPLayers(string userName, string password, string appVersion) {
            return base.Channel.getFMPLayers(userName, password, appVersion);
        }
        
        public System.Threading.Tasks.Task<string> getFMPLayersAsync(string userName, string password, string appVersion) {
            return base.Channel.getFMPLayersAsync(userName, password, appVersion);
        }
        
        /// <summary>
        /// The dataXml argument is passed through without any check, so an empty or null string
        /// reaches the service as given.
        /// </summary>
        public string postFMP(string userName, string password, string appVersion, string dataXml) {
            return base.Channel.postFMP(userName, password, appVersion, dataXml);
        }
        
        public System.Threading.Tasks.Task<string> postFMPAsync(string userName, string password, string appVersion, string dataXml) {
            return base.Channel.postFMPAsync(userName, password, appVersion, dataXml);
        }
        
        public string getFMP(string userName, string password, string appVersion) {
            return base.Channel.getFMP(userName, password, appVersion);
        }
        
        public System.Threading.Tasks.Task<string> getFMPAsync(string userName, string password, string appVersion) {
            return base.Channel.getFMPAsync(userName, password, appVersion);
        }
        
        /// <summary>
        /// The MRNG and MSTEHNG operations take no appVersion, so their second argument is followed
        /// directly by dataXml or by nothing.
        /// </summary>
        public string getMRNGConfig(string userName, string password) {
            return base.Channel.getMRNGConfig(userName, password);
        }
        
        public System.Threading.Tasks.Task<string> getMRNGConfigAsync(string userName, string password) {
            return base.Channel.getMRNGConfigAsync(userName, password);
        }
        
        public string getMRNGVorbelegung(string userName, string password) {
            return base.Channel.getMRNGVorbelegung(userName, password);
        }
        
        public System.Threading.Tasks.Task<string> getMRNGVorbelegungAsync(string userName, string password) {
            return base.Channel.getMRNGVorbelegungAsync(userName, password);
        }
        
        /// <summary>
        /// postMRNGHab and getMRNGHab have the same signature; despite its prefix, getMRNGHab also
        /// sends a dataXml payload.
        /// </summary>
        public string postMRNGHab(string userName, string password, string dataXml) {
            return base.Channel.postMRNGHab(userName, password, dataXml);
        }
        
        public System.Threading.Tasks.Task<string> postMRNGHabAsync(string userName, string password, string dataXml) {
            return base.Channel.postMRNGHabAsync(userName, password, dataXml);
        }
        
        /// <summary>
        /// Arguments are positional: swapping userName, password and dataXml compiles without error
        /// yet sends wrong values.
        /// </summary>
        public string getMRNGHab(string userName, string password, string dataXml) {
            return base.Channel.getMRNGHab(userName, password, dataXml);
        }
        
        public System.Threading.Tasks.Task<string> getMRNGHabAsync(string userName, string password, string dataXml) {
            return base.Channel.getMRNGHabAsync(userName, password, dataXml);
        }
        
        /// <summary>
        /// Takes only userName and password, like getMRNGConfig.
        /// </summary>
        public string getMSTEHNGKonfiguration(string userName, string password) {
            return base.Channel.getMSTEHNGKonfiguration(userName, password);
        }
        
        public System.Threading.Tasks.Task<string> getMSTEHNGKonfigurationAsync(string userName, string password) {
            return base.Channel.getMSTEHNGKonfigurationAsync(userName, password);
        }
        
        /// <summary>
        /// postMSTEHNGListe sends dataXml without appVersion, unlike the post operations in the
        /// earlier groups.
        /// </summary>
        public string postMSTEHNGListe(string userName, string password, string dataXml) {
            return base.Channel.postMSTEHNGListe(userName, password, dataXml);
        }
        
        public System.Threading.Tasks.Task<string> postMSTEHNGListeAsync(string userName, string password, string dataXml) {
            return base.Channel.postMSTEHNGListeAsync(userName, password, dataXml);
        }
        
        /// <summary>
        /// getNews and getInfo take six strings in the same order, with target, deviceId, token and
        /// language after the credentials.
        /// </summary>
        public string getNews(string userName, string password, string target, string deviceId, string token, string language) {
            return base.Channel.getNews(userName, password, target, deviceId, token, language);
        }
        
        public System.Threading.Tasks.Task<string> getNewsAsync(string userName, string password, string target, string deviceId, string token, string language) {
            return base.Channel.getNewsAsync(userName, password, target, deviceId, token, language);
        }
        
        public string getInfo(string userName, string password, string target, string deviceId, string token, string language) {
            return base.Channel.getInfo(userName, password, target, deviceId, token, language);
        }
        
        public System.Threading.Tasks.Task<string> getInfoAsync(string userName, string password, string target, string deviceId, string token, string language) {
            return base.Channel.getInfoAsync(userName, password, target, deviceId, token, language);
        }
        
        /// <summary>
        /// The order differs from getNews: newsGUID comes between target and deviceId, and there is
        /// no language, so arguments copied from getNews must be reordered.
        /// </summary>
        public string setMarkNewsAsRead(string userName, string password, string target, string newsGUID, string deviceId, string token) {
            return base.Channel.setMarkNewsAsRead(userName, password, target, newsGUID, deviceId, token);
        }
        
        public System.Threading.Tasks.Task<string> setMarkNewsAsReadAsync(string userName, string password, string target, string newsGUID, string deviceId, string token) {
            return base.Channel.setMarkNewsAsReadAsync(userName, password, target, newsGUID, deviceId, token);
        }
        
        /// <summary>
        /// Five strings with no language or newsGUID; deviceId and token keep the same relative
        /// order as in getNews.
        /// </summary>
        public string setFirebaseToken(string userName, string password, string target, string deviceId, string token) {
            return base.Channel.setFirebaseToken(userName, password, target, deviceId, token);
        }
        
        /// <summary>
        /// As with every async method here, awaiting the returned Task is what surfaces exceptions,
        /// so ignoring the Task hides a failed call.
        /// </summary>
        public System.Threading.Tasks.Task<string> setFirebaseTokenAsync(string userName, string password, string target, string deviceId, string token) {
            return base.Channel.setFirebaseTokenAsync(userName, password, target, deviceId, token);
        }
    }
}
