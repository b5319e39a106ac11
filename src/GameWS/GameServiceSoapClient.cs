namespace Checkers.GameWS {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GameServiceSoapClient : System.ServiceModel.ClientBase<Checkers.GameWS.GameServiceSoap>, Checkers.GameWS.GameServiceSoap {
        
        private BeginOperationDelegate onBeginSubmitHighScoreDelegate;
        
        private EndOperationDelegate onEndSubmitHighScoreDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitHighScoreCompletedDelegate;
        
        private BeginOperationDelegate onBeginSubmitHighScoreAdvancedDelegate;
        
        private EndOperationDelegate onEndSubmitHighScoreAdvancedDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitHighScoreAdvancedCompletedDelegate;
        
        private BeginOperationDelegate onBeginSubmitHighScoreAdvanced27Delegate;
        
        private EndOperationDelegate onEndSubmitHighScoreAdvanced27Delegate;
        
        private System.Threading.SendOrPostCallback onSubmitHighScoreAdvanced27CompletedDelegate;
        
        private BeginOperationDelegate onBeginSubmitHighScoreAdvancedBackgammonDelegate;
        
        private EndOperationDelegate onEndSubmitHighScoreAdvancedBackgammonDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitHighScoreAdvancedBackgammonCompletedDelegate;
        
        private BeginOperationDelegate onBeginSubmitMessageDelegate;
        
        private EndOperationDelegate onEndSubmitMessageDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitMessageCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateInfoDelegate;
        
        private EndOperationDelegate onEndUpdateInfoDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateInfo27Delegate;
        
        private EndOperationDelegate onEndUpdateInfo27Delegate;
        
        private System.Threading.SendOrPostCallback onUpdateInfo27CompletedDelegate;
        
        private BeginOperationDelegate onBeginStoreGrokGameDelegate;
        
        private EndOperationDelegate onEndStoreGrokGameDelegate;
        
        private System.Threading.SendOrPostCallback onStoreGrokGameCompletedDelegate;
        
        private BeginOperationDelegate onBeginRetrieveHighScoresDelegate;
        
        private EndOperationDelegate onEndRetrieveHighScoresDelegate;
        
        private System.Threading.SendOrPostCallback onRetrieveHighScoresCompletedDelegate;
        
        private BeginOperationDelegate onBeginRetrieveHighScoresBackgammonDelegate;
        
        private EndOperationDelegate onEndRetrieveHighScoresBackgammonDelegate;
        
        private System.Threading.SendOrPostCallback onRetrieveHighScoresBackgammonCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllOnlinePlayersDelegate;
        
        private EndOperationDelegate onEndGetAllOnlinePlayersDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllOnlinePlayersCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllOnlinePlayers32Delegate;
        
        private EndOperationDelegate onEndGetAllOnlinePlayers32Delegate;
        
        private System.Threading.SendOrPostCallback onGetAllOnlinePlayers32CompletedDelegate;
        
        private BeginOperationDelegate onBeginCountOnlinePlayersDelegate;
        
        private EndOperationDelegate onEndCountOnlinePlayersDelegate;
        
        private System.Threading.SendOrPostCallback onCountOnlinePlayersCompletedDelegate;
        
        private BeginOperationDelegate onBeginRetrieveCountGrokGamesDelegate;
        
        private EndOperationDelegate onEndRetrieveCountGrokGamesDelegate;
        
        private System.Threading.SendOrPostCallback onRetrieveCountGrokGamesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSubmitGrokUpdateDelegate;
        
        private EndOperationDelegate onEndSubmitGrokUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitGrokUpdateCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdatePlayingStatusDelegate;
        
        private EndOperationDelegate onEndUpdatePlayingStatusDelegate;
        
        private System.Threading.SendOrPostCallback onUpdatePlayingStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginHeartbeatDelegate;
        
        private EndOperationDelegate onEndHeartbeatDelegate;
        
        private System.Threading.SendOrPostCallback onHeartbeatCompletedDelegate;
        
        private BeginOperationDelegate onBeginHeartbeatAdvancedDelegate;
        
        private EndOperationDelegate onEndHeartbeatAdvancedDelegate;
        
        private System.Threading.SendOrPostCallback onHeartbeatAdvancedCompletedDelegate;
        
        private BeginOperationDelegate onBeginIssueAChallengeDelegate;
        
        private EndOperationDelegate onEndIssueAChallengeDelegate;
        
        private System.Threading.SendOrPostCallback onIssueAChallengeCompletedDelegate;
        
        private BeginOperationDelegate onBeginIssueAChallenge27Delegate;
        
        private EndOperationDelegate onEndIssueAChallenge27Delegate;
        
        private System.Threading.SendOrPostCallback onIssueAChallenge27CompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckChallengeAcceptedDelegate;
        
        private EndOperationDelegate onEndCheckChallengeAcceptedDelegate;
        
        private System.Threading.SendOrPostCallback onCheckChallengeAcceptedCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckChallenge27AcceptedDelegate;
        
        private EndOperationDelegate onEndCheckChallenge27AcceptedDelegate;
        
        private System.Threading.SendOrPostCallback onCheckChallenge27AcceptedCompletedDelegate;
        
        private BeginOperationDelegate onBeginCancelChallengeDelegate;
        
        private EndOperationDelegate onEndCancelChallengeDelegate;
        
        private System.Threading.SendOrPostCallback onCancelChallengeCompletedDelegate;
        
        private BeginOperationDelegate onBeginAmIBeingChallengedDelegate;
        
        private EndOperationDelegate onEndAmIBeingChallengedDelegate;
        
        private System.Threading.SendOrPostCallback onAmIBeingChallengedCompletedDelegate;
        
        private BeginOperationDelegate onBeginAcceptChallengeAndStartGameDelegate;
        
        private EndOperationDelegate onEndAcceptChallengeAndStartGameDelegate;
        
        private System.Threading.SendOrPostCallback onAcceptChallengeAndStartGameCompletedDelegate;
        
        private BeginOperationDelegate onBeginSubmitMoveDelegate;
        
        private EndOperationDelegate onEndSubmitMoveDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitMoveCompletedDelegate;
        
        private BeginOperationDelegate onBeginRetrieveOpponentMoveDelegate;
        
        private EndOperationDelegate onEndRetrieveOpponentMoveDelegate;
        
        private System.Threading.SendOrPostCallback onRetrieveOpponentMoveCompletedDelegate;
        
        private BeginOperationDelegate onBeginDoIHaveLatestVersionDelegate;
        
        private EndOperationDelegate onEndDoIHaveLatestVersionDelegate;
        
        private System.Threading.SendOrPostCallback onDoIHaveLatestVersionCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public GameServiceSoapClient() {
        }
        
        public GameServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GameServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GameServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GameServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an Ht" +
                            "tpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitHighScoreCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitHighScoreAdvancedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitHighScoreAdvanced27Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitHighScoreAdvancedBackgammonCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitMessageCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateInfoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateInfo27Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> StoreGrokGameCompleted;
        
        public event System.EventHandler<RetrieveHighScoresCompletedEventArgs> RetrieveHighScoresCompleted;
        
        public event System.EventHandler<RetrieveHighScoresBackgammonCompletedEventArgs> RetrieveHighScoresBackgammonCompleted;
        
        public event System.EventHandler<GetAllOnlinePlayersCompletedEventArgs> GetAllOnlinePlayersCompleted;
        
        public event System.EventHandler<GetAllOnlinePlayers32CompletedEventArgs> GetAllOnlinePlayers32Completed;
        
        public event System.EventHandler<CountOnlinePlayersCompletedEventArgs> CountOnlinePlayersCompleted;
        
        public event System.EventHandler<RetrieveCountGrokGamesCompletedEventArgs> RetrieveCountGrokGamesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitGrokUpdateCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdatePlayingStatusCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> HeartbeatCompleted;
        
        public event System.EventHandler<HeartbeatAdvancedCompletedEventArgs> HeartbeatAdvancedCompleted;
        
        public event System.EventHandler<IssueAChallengeCompletedEventArgs> IssueAChallengeCompleted;
        
        public event System.EventHandler<IssueAChallenge27CompletedEventArgs> IssueAChallenge27Completed;
        
        public event System.EventHandler<CheckChallengeAcceptedCompletedEventArgs> CheckChallengeAcceptedCompleted;
        
        public event System.EventHandler<CheckChallenge27AcceptedCompletedEventArgs> CheckChallenge27AcceptedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CancelChallengeCompleted;
        
        public event System.EventHandler<AmIBeingChallengedCompletedEventArgs> AmIBeingChallengedCompleted;
        
        public event System.EventHandler<AcceptChallengeAndStartGameCompletedEventArgs> AcceptChallengeAndStartGameCompleted;
        
        public event System.EventHandler<SubmitMoveCompletedEventArgs> SubmitMoveCompleted;
        
        public event System.EventHandler<RetrieveOpponentMoveCompletedEventArgs> RetrieveOpponentMoveCompleted;
        
        public event System.EventHandler<DoIHaveLatestVersionCompletedEventArgs> DoIHaveLatestVersionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginSubmitHighScore(string gameId, string deviceId, string country, string username, int level, int score, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSubmitHighScore(gameId, deviceId, country, username, level, score, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Checkers.GameWS.GameServiceSoap.EndSubmitHighScore(System.IAsyncResult result) {
            base.Channel.EndSubmitHighScore(result);
        }
        
        private System.IAsyncResult OnBeginSubmitHighScore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gameId = ((string)(inValues[0]));
            string deviceId = ((string)(inValues[1]));
            string country = ((string)(inValues[2]));
            string username = ((string)(inValues[3]));
            int level = ((int)(inValues[4]));
            int score = ((int)(inValues[5]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginSubmitHighScore(gameId, deviceId, country, username, level, score, callback, asyncState);
        }
        
        private object[] OnEndSubmitHighScore(System.IAsyncResult result) {
            ((Checkers.GameWS.GameServiceSoap)(this)).EndSubmitHighScore(result);
            return null;
        }
    
        private void OnSubmitHighScoreCompleted(object state) {
            if ((this.SubmitHighScoreCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubmitHighScoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitHighScoreAsync(string gameId, string deviceId, string country, string username, int level, int score) {
            this.SubmitHighScoreAsync(gameId, deviceId, country, username, level, score, null);
        }
        
        public void SubmitHighScoreAsync(string gameId, string deviceId, string country, string username, int level, int score, object userState) {
            if ((this.onBeginSubmitHighScoreDelegate == null)) {
                this.onBeginSubmitHighScoreDelegate = new BeginOperationDelegate(this.OnBeginSubmitHighScore);
            }
            if ((this.onEndSubmitHighScoreDelegate == null)) {
                this.onEndSubmitHighScoreDelegate = new EndOperationDelegate(this.OnEndSubmitHighScore);
            }
            if ((this.onSubmitHighScoreCompletedDelegate == null)) {
                this.onSubmitHighScoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitHighScoreCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitHighScoreDelegate, new object[] {
                        gameId,
                        deviceId,
                        country,
                        username,
                        level,
                        score}, this.onEndSubmitHighScoreDelegate, this.onSubmitHighScoreCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginSubmitHighScoreAdvanced(string gameId, string deviceId, string country, string username, int level, int score, string version, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSubmitHighScoreAdvanced(gameId, deviceId, country, username, level, score, version, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Checkers.GameWS.GameServiceSoap.EndSubmitHighScoreAdvanced(System.IAsyncResult result) {
            base.Channel.EndSubmitHighScoreAdvanced(result);
        }
        
        private System.IAsyncResult OnBeginSubmitHighScoreAdvanced(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gameId = ((string)(inValues[0]));
            string deviceId = ((string)(inValues[1]));
            string country = ((string)(inValues[2]));
            string username = ((string)(inValues[3]));
            int level = ((int)(inValues[4]));
            int score = ((int)(inValues[5]));
            string version = ((string)(inValues[6]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginSubmitHighScoreAdvanced(gameId, deviceId, country, username, level, score, version, callback, asyncState);
        }
        
        private object[] OnEndSubmitHighScoreAdvanced(System.IAsyncResult result) {
            ((Checkers.GameWS.GameServiceSoap)(this)).EndSubmitHighScoreAdvanced(result);
            return null;
        }
    
        private void OnSubmitHighScoreAdvancedCompleted(object state) {
            if ((this.SubmitHighScoreAdvancedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubmitHighScoreAdvancedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitHighScoreAdvancedAsync(string gameId, string deviceId, string country, string username, int level, int score, string version) {
            this.SubmitHighScoreAdvancedAsync(gameId, deviceId, country, username, level, score, version, null);
        }
        
        public void SubmitHighScoreAdvancedAsync(string gameId, string deviceId, string country, string username, int level, int score, string version, object userState) {
            if ((this.onBeginSubmitHighScoreAdvancedDelegate == null)) {
                this.onBeginSubmitHighScoreAdvancedDelegate = new BeginOperationDelegate(this.OnBeginSubmitHighScoreAdvanced);
            }
            if ((this.onEndSubmitHighScoreAdvancedDelegate == null)) {
                this.onEndSubmitHighScoreAdvancedDelegate = new EndOperationDelegate(this.OnEndSubmitHighScoreAdvanced);
            }
            if ((this.onSubmitHighScoreAdvancedCompletedDelegate == null)) {
                this.onSubmitHighScoreAdvancedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitHighScoreAdvancedCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitHighScoreAdvancedDelegate, new object[] {
                        gameId,
                        deviceId,
                        country,
                        username,
                        level,
                        score,
                        version}, this.onEndSubmitHighScoreAdvancedDelegate, this.onSubmitHighScoreAdvancedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginSubmitHighScoreAdvanced27(string gameId, string deviceId, string country, string username, int level, int score, string version, string extrainfo, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSubmitHighScoreAdvanced27(gameId, deviceId, country, username, level, score, version, extrainfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Checkers.GameWS.GameServiceSoap.EndSubmitHighScoreAdvanced27(System.IAsyncResult result) {
            base.Channel.EndSubmitHighScoreAdvanced27(result);
        }
        
        private System.IAsyncResult OnBeginSubmitHighScoreAdvanced27(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gameId = ((string)(inValues[0]));
            string deviceId = ((string)(inValues[1]));
            string country = ((string)(inValues[2]));
            string username = ((string)(inValues[3]));
            int level = ((int)(inValues[4]));
            int score = ((int)(inValues[5]));
            string version = ((string)(inValues[6]));
            string extrainfo = ((string)(inValues[7]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginSubmitHighScoreAdvanced27(gameId, deviceId, country, username, level, score, version, extrainfo, callback, asyncState);
        }
        
        private object[] OnEndSubmitHighScoreAdvanced27(System.IAsyncResult result) {
            ((Checkers.GameWS.GameServiceSoap)(this)).EndSubmitHighScoreAdvanced27(result);
            return null;
        }
    
        private void OnSubmitHighScoreAdvanced27Completed(object state) {
            if ((this.SubmitHighScoreAdvanced27Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubmitHighScoreAdvanced27Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitHighScoreAdvanced27Async(string gameId, string deviceId, string country, string username, int level, int score, string version, string extrainfo) {
            this.SubmitHighScoreAdvanced27Async(gameId, deviceId, country, username, level, score, version, extrainfo, null);
        }
        
        public void SubmitHighScoreAdvanced27Async(string gameId, string deviceId, string country, string username, int level, int score, string version, string extrainfo, object userState) {
            if ((this.onBeginSubmitHighScoreAdvanced27Delegate == null)) {
                this.onBeginSubmitHighScoreAdvanced27Delegate = new BeginOperationDelegate(this.OnBeginSubmitHighScoreAdvanced27);
            }
            if ((this.onEndSubmitHighScoreAdvanced27Delegate == null)) {
                this.onEndSubmitHighScoreAdvanced27Delegate = new EndOperationDelegate(this.OnEndSubmitHighScoreAdvanced27);
            }
            if ((this.onSubmitHighScoreAdvanced27CompletedDelegate == null)) {
                this.onSubmitHighScoreAdvanced27CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitHighScoreAdvanced27Completed);
            }
            base.InvokeAsync(this.onBeginSubmitHighScoreAdvanced27Delegate, new object[] {
                        gameId,
                        deviceId,
                        country,
                        username,
                        level,
                        score,
                        version,
                        extrainfo}, this.onEndSubmitHighScoreAdvanced27Delegate, this.onSubmitHighScoreAdvanced27CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginSubmitHighScoreAdvancedBackgammon(string gameId, string deviceId, string username, string country, int rating, int experience, string leveltext, string version, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSubmitHighScoreAdvancedBackgammon(gameId, deviceId, username, country, rating, experience, leveltext, version, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Checkers.GameWS.GameServiceSoap.EndSubmitHighScoreAdvancedBackgammon(System.IAsyncResult result) {
            base.Channel.EndSubmitHighScoreAdvancedBackgammon(result);
        }
        
        private System.IAsyncResult OnBeginSubmitHighScoreAdvancedBackgammon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gameId = ((string)(inValues[0]));
            string deviceId = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string country = ((string)(inValues[3]));
            int rating = ((int)(inValues[4]));
            int experience = ((int)(inValues[5]));
            string leveltext = ((string)(inValues[6]));
            string version = ((string)(inValues[7]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginSubmitHighScoreAdvancedBackgammon(gameId, deviceId, username, country, rating, experience, leveltext, version, callback, asyncState);
        }
        
        private object[] OnEndSubmitHighScoreAdvancedBackgammon(System.IAsyncResult result) {
            ((Checkers.GameWS.GameServiceSoap)(this)).EndSubmitHighScoreAdvancedBackgammon(result);
            return null;
        }
    
        private void OnSubmitHighScoreAdvancedBackgammonCompleted(object state) {
            if ((this.SubmitHighScoreAdvancedBackgammonCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubmitHighScoreAdvancedBackgammonCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitHighScoreAdvancedBackgammonAsync(string gameId, string deviceId, string username, string country, int rating, int experience, string leveltext, string version) {
            this.SubmitHighScoreAdvancedBackgammonAsync(gameId, deviceId, username, country, rating, experience, leveltext, version, null);
        }
        
        public void SubmitHighScoreAdvancedBackgammonAsync(string gameId, string deviceId, string username, string country, int rating, int experience, string leveltext, string version, object userState) {
            if ((this.onBeginSubmitHighScoreAdvancedBackgammonDelegate == null)) {
                this.onBeginSubmitHighScoreAdvancedBackgammonDelegate = new BeginOperationDelegate(this.OnBeginSubmitHighScoreAdvancedBackgammon);
            }
            if ((this.onEndSubmitHighScoreAdvancedBackgammonDelegate == null)) {
                this.onEndSubmitHighScoreAdvancedBackgammonDelegate = new EndOperationDelegate(this.OnEndSubmitHighScoreAdvancedBackgammon);
            }
            if ((this.onSubmitHighScoreAdvancedBackgammonCompletedDelegate == null)) {
                this.onSubmitHighScoreAdvancedBackgammonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitHighScoreAdvancedBackgammonCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitHighScoreAdvancedBackgammonDelegate, new object[] {
                        gameId,
                        deviceId,
                        username,
                        country,
                        rating,
                        experience,
                        leveltext,
                        version}, this.onEndSubmitHighScoreAdvancedBackgammonDelegate, this.onSubmitHighScoreAdvancedBackgammonCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginSubmitMessage(int gameId, string deviceId, string themessage, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSubmitMessage(gameId, deviceId, themessage, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Checkers.GameWS.GameServiceSoap.EndSubmitMessage(System.IAsyncResult result) {
            base.Channel.EndSubmitMessage(result);
        }
        
        private System.IAsyncResult OnBeginSubmitMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string deviceId = ((string)(inValues[1]));
            string themessage = ((string)(inValues[2]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginSubmitMessage(gameId, deviceId, themessage, callback, asyncState);
        }
        
        private object[] OnEndSubmitMessage(System.IAsyncResult result) {
            ((Checkers.GameWS.GameServiceSoap)(this)).EndSubmitMessage(result);
            return null;
        }
    
        private void OnSubmitMessageCompleted(object state) {
            if ((this.SubmitMessageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubmitMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitMessageAsync(int gameId, string deviceId, string themessage) {
            this.SubmitMessageAsync(gameId, deviceId, themessage, null);
        }
        
        public void SubmitMessageAsync(int gameId, string deviceId, string themessage, object userState) {
            if ((this.onBeginSubmitMessageDelegate == null)) {
                this.onBeginSubmitMessageDelegate = new BeginOperationDelegate(this.OnBeginSubmitMessage);
            }
            if ((this.onEndSubmitMessageDelegate == null)) {
                this.onEndSubmitMessageDelegate = new EndOperationDelegate(this.OnEndSubmitMessage);
            }
            if ((this.onSubmitMessageCompletedDelegate == null)) {
                this.onSubmitMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitMessageCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitMessageDelegate, new object[] {
                        gameId,
                        deviceId,
                        themessage}, this.onEndSubmitMessageDelegate, this.onSubmitMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginUpdateInfo(string gameId, string deviceId, string country, string username, int level, int score, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginUpdateInfo(gameId, deviceId, country, username, level, score, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Checkers.GameWS.GameServiceSoap.EndUpdateInfo(System.IAsyncResult result) {
            base.Channel.EndUpdateInfo(result);
        }
        
        private System.IAsyncResult OnBeginUpdateInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gameId = ((string)(inValues[0]));
            string deviceId = ((string)(inValues[1]));
            string country = ((string)(inValues[2]));
            string username = ((string)(inValues[3]));
            int level = ((int)(inValues[4]));
            int score = ((int)(inValues[5]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginUpdateInfo(gameId, deviceId, country, username, level, score, callback, asyncState);
        }
        
        private object[] OnEndUpdateInfo(System.IAsyncResult result) {
            ((Checkers.GameWS.GameServiceSoap)(this)).EndUpdateInfo(result);
            return null;
        }
    
        private void OnUpdateInfoCompleted(object state) {
            if ((this.UpdateInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateInfoAsync(string gameId, string deviceId, string country, string username, int level, int score) {
            this.UpdateInfoAsync(gameId, deviceId, country, username, level, score, null);
        }
        
        public void UpdateInfoAsync(string gameId, string deviceId, string country, string username, int level, int score, object userState) {
            if ((this.onBeginUpdateInfoDelegate == null)) {
                this.onBeginUpdateInfoDelegate = new BeginOperationDelegate(this.OnBeginUpdateInfo);
            }
            if ((this.onEndUpdateInfoDelegate == null)) {
                this.onEndUpdateInfoDelegate = new EndOperationDelegate(this.OnEndUpdateInfo);
            }
            if ((this.onUpdateInfoCompletedDelegate == null)) {
                this.onUpdateInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateInfoCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateInfoDelegate, new object[] {
                        gameId,
                        deviceId,
                        country,
                        username,
                        level,
                        score}, this.onEndUpdateInfoDelegate, this.onUpdateInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginUpdateInfo27(string gameId, string deviceId, string country, string username, int level, int score, string extrainfo, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginUpdateInfo27(gameId, deviceId, country, username, level, score, extrainfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Checkers.GameWS.GameServiceSoap.EndUpdateInfo27(System.IAsyncResult result) {
            base.Channel.EndUpdateInfo27(result);
        }
        
        private System.IAsyncResult OnBeginUpdateInfo27(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gameId = ((string)(inValues[0]));
            string deviceId = ((string)(inValues[1]));
            string country = ((string)(inValues[2]));
            string username = ((string)(inValues[3]));
            int level = ((int)(inValues[4]));
            int score = ((int)(inValues[5]));
            string extrainfo = ((string)(inValues[6]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginUpdateInfo27(gameId, deviceId, country, username, level, score, extrainfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateInfo27(System.IAsyncResult result) {
            ((Checkers.GameWS.GameServiceSoap)(this)).EndUpdateInfo27(result);
            return null;
        }
    
        private void OnUpdateInfo27Completed(object state) {
            if ((this.UpdateInfo27Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateInfo27Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateInfo27Async(string gameId, string deviceId, string country, string username, int level, int score, string extrainfo) {
            this.UpdateInfo27Async(gameId, deviceId, country, username, level, score, extrainfo, null);
        }
        
        public void UpdateInfo27Async(string gameId, string deviceId, string country, string username, int level, int score, string extrainfo, object userState) {
            if ((this.onBeginUpdateInfo27Delegate == null)) {
                this.onBeginUpdateInfo27Delegate = new BeginOperationDelegate(this.OnBeginUpdateInfo27);
            }
            if ((this.onEndUpdateInfo27Delegate == null)) {
                this.onEndUpdateInfo27Delegate = new EndOperationDelegate(this.OnEndUpdateInfo27);
            }
            if ((this.onUpdateInfo27CompletedDelegate == null)) {
                this.onUpdateInfo27CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateInfo27Completed);
            }
            base.InvokeAsync(this.onBeginUpdateInfo27Delegate, new object[] {
                        gameId,
                        deviceId,
                        country,
                        username,
                        level,
                        score,
                        extrainfo}, this.onEndUpdateInfo27Delegate, this.onUpdateInfo27CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginStoreGrokGame(int gameId, string deviceId, string allthegame, int whoisblackplayer, int historysaved, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginStoreGrokGame(gameId, deviceId, allthegame, whoisblackplayer, historysaved, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Checkers.GameWS.GameServiceSoap.EndStoreGrokGame(System.IAsyncResult result) {
            base.Channel.EndStoreGrokGame(result);
        }
        
        private System.IAsyncResult OnBeginStoreGrokGame(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string deviceId = ((string)(inValues[1]));
            string allthegame = ((string)(inValues[2]));
            int whoisblackplayer = ((int)(inValues[3]));
            int historysaved = ((int)(inValues[4]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginStoreGrokGame(gameId, deviceId, allthegame, whoisblackplayer, historysaved, callback, asyncState);
        }
        
        private object[] OnEndStoreGrokGame(System.IAsyncResult result) {
            ((Checkers.GameWS.GameServiceSoap)(this)).EndStoreGrokGame(result);
            return null;
        }
    
        private void OnStoreGrokGameCompleted(object state) {
            if ((this.StoreGrokGameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StoreGrokGameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StoreGrokGameAsync(int gameId, string deviceId, string allthegame, int whoisblackplayer, int historysaved) {
            this.StoreGrokGameAsync(gameId, deviceId, allthegame, whoisblackplayer, historysaved, null);
        }
        
        public void StoreGrokGameAsync(int gameId, string deviceId, string allthegame, int whoisblackplayer, int historysaved, object userState) {
            if ((this.onBeginStoreGrokGameDelegate == null)) {
                this.onBeginStoreGrokGameDelegate = new BeginOperationDelegate(this.OnBeginStoreGrokGame);
            }
            if ((this.onEndStoreGrokGameDelegate == null)) {
                this.onEndStoreGrokGameDelegate = new EndOperationDelegate(this.OnEndStoreGrokGame);
            }
            if ((this.onStoreGrokGameCompletedDelegate == null)) {
                this.onStoreGrokGameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStoreGrokGameCompleted);
            }
            base.InvokeAsync(this.onBeginStoreGrokGameDelegate, new object[] {
                        gameId,
                        deviceId,
                        allthegame,
                        whoisblackplayer,
                        historysaved}, this.onEndStoreGrokGameDelegate, this.onStoreGrokGameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginRetrieveHighScores(int gameId, int level, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginRetrieveHighScores(gameId, level, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Checkers.GameWS.HighScore[] Checkers.GameWS.GameServiceSoap.EndRetrieveHighScores(System.IAsyncResult result) {
                return base.Channel.EndRetrieveHighScores(result);
        }
        
        private System.IAsyncResult OnBeginRetrieveHighScores(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            int level = ((int)(inValues[1]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginRetrieveHighScores(gameId, level, callback, asyncState);
        }
        
        private object[] OnEndRetrieveHighScores(System.IAsyncResult result) {
            Checkers.GameWS.HighScore[] retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndRetrieveHighScores(result);
            return new object[] {
                    retVal};
        }
    
        private void OnRetrieveHighScoresCompleted(object state) {
            if ((this.RetrieveHighScoresCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RetrieveHighScoresCompleted(this, new RetrieveHighScoresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RetrieveHighScoresAsync(int gameId, int level) {
            this.RetrieveHighScoresAsync(gameId, level, null);
        }
        
        public void RetrieveHighScoresAsync(int gameId, int level, object userState) {
            if ((this.onBeginRetrieveHighScoresDelegate == null)) {
                this.onBeginRetrieveHighScoresDelegate = new BeginOperationDelegate(this.OnBeginRetrieveHighScores);
            }
            if ((this.onEndRetrieveHighScoresDelegate == null)) {
                this.onEndRetrieveHighScoresDelegate = new EndOperationDelegate(this.OnEndRetrieveHighScores);
            }
            if ((this.onRetrieveHighScoresCompletedDelegate == null)) {
                this.onRetrieveHighScoresCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRetrieveHighScoresCompleted);
            }
            base.InvokeAsync(this.onBeginRetrieveHighScoresDelegate, new object[] {
                        gameId,
                        level}, this.onEndRetrieveHighScoresDelegate, this.onRetrieveHighScoresCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginRetrieveHighScoresBackgammon(int gameId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginRetrieveHighScoresBackgammon(gameId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Checkers.GameWS.BackgammonHighScore[] Checkers.GameWS.GameServiceSoap.EndRetrieveHighScoresBackgammon(System.IAsyncResult result) {
                return base.Channel.EndRetrieveHighScoresBackgammon(result);
        }
        
        private System.IAsyncResult OnBeginRetrieveHighScoresBackgammon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginRetrieveHighScoresBackgammon(gameId, callback, asyncState);
        }
        
        private object[] OnEndRetrieveHighScoresBackgammon(System.IAsyncResult result) {
            Checkers.GameWS.BackgammonHighScore[] retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndRetrieveHighScoresBackgammon(result);
            return new object[] {
                    retVal};
        }
    
        private void OnRetrieveHighScoresBackgammonCompleted(object state) {
            if ((this.RetrieveHighScoresBackgammonCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RetrieveHighScoresBackgammonCompleted(this, new RetrieveHighScoresBackgammonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RetrieveHighScoresBackgammonAsync(int gameId) {
            this.RetrieveHighScoresBackgammonAsync(gameId, null);
        }
        
        public void RetrieveHighScoresBackgammonAsync(int gameId, object userState) {
            if ((this.onBeginRetrieveHighScoresBackgammonDelegate == null)) {
                this.onBeginRetrieveHighScoresBackgammonDelegate = new BeginOperationDelegate(this.OnBeginRetrieveHighScoresBackgammon);
            }
            if ((this.onEndRetrieveHighScoresBackgammonDelegate == null)) {
                this.onEndRetrieveHighScoresBackgammonDelegate = new EndOperationDelegate(this.OnEndRetrieveHighScoresBackgammon);
            }
            if ((this.onRetrieveHighScoresBackgammonCompletedDelegate == null)) {
                this.onRetrieveHighScoresBackgammonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRetrieveHighScoresBackgammonCompleted);
            }
            base.InvokeAsync(this.onBeginRetrieveHighScoresBackgammonDelegate, new object[] {
                        gameId}, this.onEndRetrieveHighScoresBackgammonDelegate, this.onRetrieveHighScoresBackgammonCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginGetAllOnlinePlayers(int gameId, int score, int maxdisplay, string mydeviceid, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetAllOnlinePlayers(gameId, score, maxdisplay, mydeviceid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Checkers.GameWS.OnlineGamePlayer[] Checkers.GameWS.GameServiceSoap.EndGetAllOnlinePlayers(System.IAsyncResult result) {
                return base.Channel.EndGetAllOnlinePlayers(result);
        }
        
        private System.IAsyncResult OnBeginGetAllOnlinePlayers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            int score = ((int)(inValues[1]));
            int maxdisplay = ((int)(inValues[2]));
            string mydeviceid = ((string)(inValues[3]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginGetAllOnlinePlayers(gameId, score, maxdisplay, mydeviceid, callback, asyncState);
        }
        
        private object[] OnEndGetAllOnlinePlayers(System.IAsyncResult result) {
            Checkers.GameWS.OnlineGamePlayer[] retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndGetAllOnlinePlayers(result);
            return new object[] {
                    retVal};
        }
    
        private void OnGetAllOnlinePlayersCompleted(object state) {
            if ((this.GetAllOnlinePlayersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllOnlinePlayersCompleted(this, new GetAllOnlinePlayersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllOnlinePlayersAsync(int gameId, int score, int maxdisplay, string mydeviceid) {
            this.GetAllOnlinePlayersAsync(gameId, score, maxdisplay, mydeviceid, null);
        }
        
        public void GetAllOnlinePlayersAsync(int gameId, int score, int maxdisplay, string mydeviceid, object userState) {
            if ((this.onBeginGetAllOnlinePlayersDelegate == null)) {
                this.onBeginGetAllOnlinePlayersDelegate = new BeginOperationDelegate(this.OnBeginGetAllOnlinePlayers);
            }
            if ((this.onEndGetAllOnlinePlayersDelegate == null)) {
                this.onEndGetAllOnlinePlayersDelegate = new EndOperationDelegate(this.OnEndGetAllOnlinePlayers);
            }
            if ((this.onGetAllOnlinePlayersCompletedDelegate == null)) {
                this.onGetAllOnlinePlayersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllOnlinePlayersCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllOnlinePlayersDelegate, new object[] {
                        gameId,
                        score,
                        maxdisplay,
                        mydeviceid}, this.onEndGetAllOnlinePlayersDelegate, this.onGetAllOnlinePlayersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginGetAllOnlinePlayers32(int gameId, int score, int maxdisplay, string mydeviceid, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetAllOnlinePlayers32(gameId, score, maxdisplay, mydeviceid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Checkers.GameWS.OnlineGamePlayer32[] Checkers.GameWS.GameServiceSoap.EndGetAllOnlinePlayers32(System.IAsyncResult result) {
                return base.Channel.EndGetAllOnlinePlayers32(result);
        }
        
        private System.IAsyncResult OnBeginGetAllOnlinePlayers32(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            int score = ((int)(inValues[1]));
            int maxdisplay = ((int)(inValues[2]));
            string mydeviceid = ((string)(inValues[3]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginGetAllOnlinePlayers32(gameId, score, maxdisplay, mydeviceid, callback, asyncState);
        }
        
        private object[] OnEndGetAllOnlinePlayers32(System.IAsyncResult result) {
            Checkers.GameWS.OnlineGamePlayer32[] retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndGetAllOnlinePlayers32(result);
            return new object[] {
                    retVal};
        }
    
        private void OnGetAllOnlinePlayers32Completed(object state) {
            if ((this.GetAllOnlinePlayers32Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllOnlinePlayers32Completed(this, new GetAllOnlinePlayers32CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllOnlinePlayers32Async(int gameId, int score, int maxdisplay, string mydeviceid) {
            this.GetAllOnlinePlayers32Async(gameId, score, maxdisplay, mydeviceid, null);
        }
        
        public void GetAllOnlinePlayers32Async(int gameId, int score, int maxdisplay, string mydeviceid, object userState) {
            if ((this.onBeginGetAllOnlinePlayers32Delegate == null)) {
                this.onBeginGetAllOnlinePlayers32Delegate = new BeginOperationDelegate(this.OnBeginGetAllOnlinePlayers32);
            }
            if ((this.onEndGetAllOnlinePlayers32Delegate == null)) {
                this.onEndGetAllOnlinePlayers32Delegate = new EndOperationDelegate(this.OnEndGetAllOnlinePlayers32);
            }
            if ((this.onGetAllOnlinePlayers32CompletedDelegate == null)) {
                this.onGetAllOnlinePlayers32CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllOnlinePlayers32Completed);
            }
            base.InvokeAsync(this.onBeginGetAllOnlinePlayers32Delegate, new object[] {
                        gameId,
                        score,
                        maxdisplay,
                        mydeviceid}, this.onEndGetAllOnlinePlayers32Delegate, this.onGetAllOnlinePlayers32CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginCountOnlinePlayers(int gameId, string mydeviceid, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginCountOnlinePlayers(gameId, mydeviceid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Checkers.GameWS.CountOnlinePlayers[] Checkers.GameWS.GameServiceSoap.EndCountOnlinePlayers(System.IAsyncResult result) {
                return base.Channel.EndCountOnlinePlayers(result);
        }
        
        private System.IAsyncResult OnBeginCountOnlinePlayers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string mydeviceid = ((string)(inValues[1]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginCountOnlinePlayers(gameId, mydeviceid, callback, asyncState);
        }
        
        private object[] OnEndCountOnlinePlayers(System.IAsyncResult result) {
            Checkers.GameWS.CountOnlinePlayers[] retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndCountOnlinePlayers(result);
            return new object[] {
                    retVal};
        }
    
        private void OnCountOnlinePlayersCompleted(object state) {
            if ((this.CountOnlinePlayersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CountOnlinePlayersCompleted(this, new CountOnlinePlayersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CountOnlinePlayersAsync(int gameId, string mydeviceid) {
            this.CountOnlinePlayersAsync(gameId, mydeviceid, null);
        }
        
        public void CountOnlinePlayersAsync(int gameId, string mydeviceid, object userState) {
            if ((this.onBeginCountOnlinePlayersDelegate == null)) {
                this.onBeginCountOnlinePlayersDelegate = new BeginOperationDelegate(this.OnBeginCountOnlinePlayers);
            }
            if ((this.onEndCountOnlinePlayersDelegate == null)) {
                this.onEndCountOnlinePlayersDelegate = new EndOperationDelegate(this.OnEndCountOnlinePlayers);
            }
            if ((this.onCountOnlinePlayersCompletedDelegate == null)) {
                this.onCountOnlinePlayersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCountOnlinePlayersCompleted);
            }
            base.InvokeAsync(this.onBeginCountOnlinePlayersDelegate, new object[] {
                        gameId,
                        mydeviceid}, this.onEndCountOnlinePlayersDelegate, this.onCountOnlinePlayersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginRetrieveCountGrokGames(int GameId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginRetrieveCountGrokGames(GameId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Checkers.GameWS.CountGrokGames[] Checkers.GameWS.GameServiceSoap.EndRetrieveCountGrokGames(System.IAsyncResult result) {
                return base.Channel.EndRetrieveCountGrokGames(result);
        }
        
        private System.IAsyncResult OnBeginRetrieveCountGrokGames(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int GameId = ((int)(inValues[0]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginRetrieveCountGrokGames(GameId, callback, asyncState);
        }
        
        private object[] OnEndRetrieveCountGrokGames(System.IAsyncResult result) {
            Checkers.GameWS.CountGrokGames[] retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndRetrieveCountGrokGames(result);
            return new object[] {
                    retVal};
        }
    
        private void OnRetrieveCountGrokGamesCompleted(object state) {
            if ((this.RetrieveCountGrokGamesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RetrieveCountGrokGamesCompleted(this, new RetrieveCountGrokGamesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RetrieveCountGrokGamesAsync(int GameId) {
            this.RetrieveCountGrokGamesAsync(GameId, null);
        }
        
        public void RetrieveCountGrokGamesAsync(int GameId, object userState) {
            if ((this.onBeginRetrieveCountGrokGamesDelegate == null)) {
                this.onBeginRetrieveCountGrokGamesDelegate = new BeginOperationDelegate(this.OnBeginRetrieveCountGrokGames);
            }
            if ((this.onEndRetrieveCountGrokGamesDelegate == null)) {
                this.onEndRetrieveCountGrokGamesDelegate = new EndOperationDelegate(this.OnEndRetrieveCountGrokGames);
            }
            if ((this.onRetrieveCountGrokGamesCompletedDelegate == null)) {
                this.onRetrieveCountGrokGamesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRetrieveCountGrokGamesCompleted);
            }
            base.InvokeAsync(this.onBeginRetrieveCountGrokGamesDelegate, new object[] {
                        GameId}, this.onEndRetrieveCountGrokGamesDelegate, this.onRetrieveCountGrokGamesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginSubmitGrokUpdate(int GameId, int plusgames, int pluswins, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSubmitGrokUpdate(GameId, plusgames, pluswins, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Checkers.GameWS.GameServiceSoap.EndSubmitGrokUpdate(System.IAsyncResult result) {
            base.Channel.EndSubmitGrokUpdate(result);
        }
        
        private System.IAsyncResult OnBeginSubmitGrokUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int GameId = ((int)(inValues[0]));
            int plusgames = ((int)(inValues[1]));
            int pluswins = ((int)(inValues[2]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginSubmitGrokUpdate(GameId, plusgames, pluswins, callback, asyncState);
        }
        
        private object[] OnEndSubmitGrokUpdate(System.IAsyncResult result) {
            ((Checkers.GameWS.GameServiceSoap)(this)).EndSubmitGrokUpdate(result);
            return null;
        }
    
        private void OnSubmitGrokUpdateCompleted(object state) {
            if ((this.SubmitGrokUpdateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubmitGrokUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitGrokUpdateAsync(int GameId, int plusgames, int pluswins) {
            this.SubmitGrokUpdateAsync(GameId, plusgames, pluswins, null);
        }
        
        public void SubmitGrokUpdateAsync(int GameId, int plusgames, int pluswins, object userState) {
            if ((this.onBeginSubmitGrokUpdateDelegate == null)) {
                this.onBeginSubmitGrokUpdateDelegate = new BeginOperationDelegate(this.OnBeginSubmitGrokUpdate);
            }
            if ((this.onEndSubmitGrokUpdateDelegate == null)) {
                this.onEndSubmitGrokUpdateDelegate = new EndOperationDelegate(this.OnEndSubmitGrokUpdate);
            }
            if ((this.onSubmitGrokUpdateCompletedDelegate == null)) {
                this.onSubmitGrokUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitGrokUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitGrokUpdateDelegate, new object[] {
                        GameId,
                        plusgames,
                        pluswins}, this.onEndSubmitGrokUpdateDelegate, this.onSubmitGrokUpdateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginUpdatePlayingStatus(int gameId, string deviceId, int mylevel, string mycountry, int myscore, string myusername, int mystatus, string version, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginUpdatePlayingStatus(gameId, deviceId, mylevel, mycountry, myscore, myusername, mystatus, version, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Checkers.GameWS.GameServiceSoap.EndUpdatePlayingStatus(System.IAsyncResult result) {
            base.Channel.EndUpdatePlayingStatus(result);
        }
        
        private System.IAsyncResult OnBeginUpdatePlayingStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string deviceId = ((string)(inValues[1]));
            int mylevel = ((int)(inValues[2]));
            string mycountry = ((string)(inValues[3]));
            int myscore = ((int)(inValues[4]));
            string myusername = ((string)(inValues[5]));
            int mystatus = ((int)(inValues[6]));
            string version = ((string)(inValues[7]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginUpdatePlayingStatus(gameId, deviceId, mylevel, mycountry, myscore, myusername, mystatus, version, callback, asyncState);
        }
        
        private object[] OnEndUpdatePlayingStatus(System.IAsyncResult result) {
            ((Checkers.GameWS.GameServiceSoap)(this)).EndUpdatePlayingStatus(result);
            return null;
        }
    
        private void OnUpdatePlayingStatusCompleted(object state) {
            if ((this.UpdatePlayingStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdatePlayingStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdatePlayingStatusAsync(int gameId, string deviceId, int mylevel, string mycountry, int myscore, string myusername, int mystatus, string version) {
            this.UpdatePlayingStatusAsync(gameId, deviceId, mylevel, mycountry, myscore, myusername, mystatus, version, null);
        }
        
        public void UpdatePlayingStatusAsync(int gameId, string deviceId, int mylevel, string mycountry, int myscore, string myusername, int mystatus, string version, object userState) {
            if ((this.onBeginUpdatePlayingStatusDelegate == null)) {
                this.onBeginUpdatePlayingStatusDelegate = new BeginOperationDelegate(this.OnBeginUpdatePlayingStatus);
            }
            if ((this.onEndUpdatePlayingStatusDelegate == null)) {
                this.onEndUpdatePlayingStatusDelegate = new EndOperationDelegate(this.OnEndUpdatePlayingStatus);
            }
            if ((this.onUpdatePlayingStatusCompletedDelegate == null)) {
                this.onUpdatePlayingStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePlayingStatusCompleted);
            }
            base.InvokeAsync(this.onBeginUpdatePlayingStatusDelegate, new object[] {
                        gameId,
                        deviceId,
                        mylevel,
                        mycountry,
                        myscore,
                        myusername,
                        mystatus,
                        version}, this.onEndUpdatePlayingStatusDelegate, this.onUpdatePlayingStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginHeartbeat(int gameId, string deviceId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginHeartbeat(gameId, deviceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Checkers.GameWS.GameServiceSoap.EndHeartbeat(System.IAsyncResult result) {
            base.Channel.EndHeartbeat(result);
        }
        
        private System.IAsyncResult OnBeginHeartbeat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string deviceId = ((string)(inValues[1]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginHeartbeat(gameId, deviceId, callback, asyncState);
        }
        
        private object[] OnEndHeartbeat(System.IAsyncResult result) {
            ((Checkers.GameWS.GameServiceSoap)(this)).EndHeartbeat(result);
            return null;
        }
    
        private void OnHeartbeatCompleted(object state) {
            if ((this.HeartbeatCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.HeartbeatCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void HeartbeatAsync(int gameId, string deviceId) {
            this.HeartbeatAsync(gameId, deviceId, null);
        }
        
        public void HeartbeatAsync(int gameId, string deviceId, object userState) {
            if ((this.onBeginHeartbeatDelegate == null)) {
                this.onBeginHeartbeatDelegate = new BeginOperationDelegate(this.OnBeginHeartbeat);
            }
            if ((this.onEndHeartbeatDelegate == null)) {
                this.onEndHeartbeatDelegate = new EndOperationDelegate(this.OnEndHeartbeat);
            }
            if ((this.onHeartbeatCompletedDelegate == null)) {
                this.onHeartbeatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHeartbeatCompleted);
            }
            base.InvokeAsync(this.onBeginHeartbeatDelegate, new object[] {
                        gameId,
                        deviceId}, this.onEndHeartbeatDelegate, this.onHeartbeatCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginHeartbeatAdvanced(int gameId, string deviceId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginHeartbeatAdvanced(gameId, deviceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Checkers.GameWS.GameServiceSoap.EndHeartbeatAdvanced(System.IAsyncResult result) {
                return base.Channel.EndHeartbeatAdvanced(result);
        }
        
        private System.IAsyncResult OnBeginHeartbeatAdvanced(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string deviceId = ((string)(inValues[1]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginHeartbeatAdvanced(gameId, deviceId, callback, asyncState);
        }
        
        private object[] OnEndHeartbeatAdvanced(System.IAsyncResult result) {
            string retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndHeartbeatAdvanced(result);
            return new object[] {
                    retVal};
        }
    
        private void OnHeartbeatAdvancedCompleted(object state) {
            if ((this.HeartbeatAdvancedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.HeartbeatAdvancedCompleted(this, new HeartbeatAdvancedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void HeartbeatAdvancedAsync(int gameId, string deviceId) {
            this.HeartbeatAdvancedAsync(gameId, deviceId, null);
        }
        
        public void HeartbeatAdvancedAsync(int gameId, string deviceId, object userState) {
            if ((this.onBeginHeartbeatAdvancedDelegate == null)) {
                this.onBeginHeartbeatAdvancedDelegate = new BeginOperationDelegate(this.OnBeginHeartbeatAdvanced);
            }
            if ((this.onEndHeartbeatAdvancedDelegate == null)) {
                this.onEndHeartbeatAdvancedDelegate = new EndOperationDelegate(this.OnEndHeartbeatAdvanced);
            }
            if ((this.onHeartbeatAdvancedCompletedDelegate == null)) {
                this.onHeartbeatAdvancedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHeartbeatAdvancedCompleted);
            }
            base.InvokeAsync(this.onBeginHeartbeatAdvancedDelegate, new object[] {
                        gameId,
                        deviceId}, this.onEndHeartbeatAdvancedDelegate, this.onHeartbeatAdvancedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginIssueAChallenge(int gameId, string mydeviceId, string opponentdeviceId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginIssueAChallenge(gameId, mydeviceId, opponentdeviceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int Checkers.GameWS.GameServiceSoap.EndIssueAChallenge(System.IAsyncResult result) {
                return base.Channel.EndIssueAChallenge(result);
        }
        
        private System.IAsyncResult OnBeginIssueAChallenge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string mydeviceId = ((string)(inValues[1]));
            string opponentdeviceId = ((string)(inValues[2]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginIssueAChallenge(gameId, mydeviceId, opponentdeviceId, callback, asyncState);
        }
        
        private object[] OnEndIssueAChallenge(System.IAsyncResult result) {
            int retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndIssueAChallenge(result);
            return new object[] {
                    retVal};
        }
    
        private void OnIssueAChallengeCompleted(object state) {
            if ((this.IssueAChallengeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IssueAChallengeCompleted(this, new IssueAChallengeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IssueAChallengeAsync(int gameId, string mydeviceId, string opponentdeviceId) {
            this.IssueAChallengeAsync(gameId, mydeviceId, opponentdeviceId, null);
        }
        
        public void IssueAChallengeAsync(int gameId, string mydeviceId, string opponentdeviceId, object userState) {
            if ((this.onBeginIssueAChallengeDelegate == null)) {
                this.onBeginIssueAChallengeDelegate = new BeginOperationDelegate(this.OnBeginIssueAChallenge);
            }
            if ((this.onEndIssueAChallengeDelegate == null)) {
                this.onEndIssueAChallengeDelegate = new EndOperationDelegate(this.OnEndIssueAChallenge);
            }
            if ((this.onIssueAChallengeCompletedDelegate == null)) {
                this.onIssueAChallengeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIssueAChallengeCompleted);
            }
            base.InvokeAsync(this.onBeginIssueAChallengeDelegate, new object[] {
                        gameId,
                        mydeviceId,
                        opponentdeviceId}, this.onEndIssueAChallengeDelegate, this.onIssueAChallengeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginIssueAChallenge27(int gameId, string mydeviceId, string opponentdeviceId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginIssueAChallenge27(gameId, mydeviceId, opponentdeviceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int Checkers.GameWS.GameServiceSoap.EndIssueAChallenge27(System.IAsyncResult result) {
                return base.Channel.EndIssueAChallenge27(result);
        }
        
        private System.IAsyncResult OnBeginIssueAChallenge27(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string mydeviceId = ((string)(inValues[1]));
            string opponentdeviceId = ((string)(inValues[2]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginIssueAChallenge27(gameId, mydeviceId, opponentdeviceId, callback, asyncState);
        }
        
        private object[] OnEndIssueAChallenge27(System.IAsyncResult result) {
            int retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndIssueAChallenge27(result);
            return new object[] {
                    retVal};
        }
    
        private void OnIssueAChallenge27Completed(object state) {
            if ((this.IssueAChallenge27Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IssueAChallenge27Completed(this, new IssueAChallenge27CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IssueAChallenge27Async(int gameId, string mydeviceId, string opponentdeviceId) {
            this.IssueAChallenge27Async(gameId, mydeviceId, opponentdeviceId, null);
        }
        
        public void IssueAChallenge27Async(int gameId, string mydeviceId, string opponentdeviceId, object userState) {
            if ((this.onBeginIssueAChallenge27Delegate == null)) {
                this.onBeginIssueAChallenge27Delegate = new BeginOperationDelegate(this.OnBeginIssueAChallenge27);
            }
            if ((this.onEndIssueAChallenge27Delegate == null)) {
                this.onEndIssueAChallenge27Delegate = new EndOperationDelegate(this.OnEndIssueAChallenge27);
            }
            if ((this.onIssueAChallenge27CompletedDelegate == null)) {
                this.onIssueAChallenge27CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIssueAChallenge27Completed);
            }
            base.InvokeAsync(this.onBeginIssueAChallenge27Delegate, new object[] {
                        gameId,
                        mydeviceId,
                        opponentdeviceId}, this.onEndIssueAChallenge27Delegate, this.onIssueAChallenge27CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginCheckChallengeAccepted(int gameId, string mydeviceId, string opponentdeviceId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginCheckChallengeAccepted(gameId, mydeviceId, opponentdeviceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int Checkers.GameWS.GameServiceSoap.EndCheckChallengeAccepted(System.IAsyncResult result) {
                return base.Channel.EndCheckChallengeAccepted(result);
        }
        
        private System.IAsyncResult OnBeginCheckChallengeAccepted(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string mydeviceId = ((string)(inValues[1]));
            string opponentdeviceId = ((string)(inValues[2]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginCheckChallengeAccepted(gameId, mydeviceId, opponentdeviceId, callback, asyncState);
        }
        
        private object[] OnEndCheckChallengeAccepted(System.IAsyncResult result) {
            int retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndCheckChallengeAccepted(result);
            return new object[] {
                    retVal};
        }
    
        private void OnCheckChallengeAcceptedCompleted(object state) {
            if ((this.CheckChallengeAcceptedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckChallengeAcceptedCompleted(this, new CheckChallengeAcceptedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckChallengeAcceptedAsync(int gameId, string mydeviceId, string opponentdeviceId) {
            this.CheckChallengeAcceptedAsync(gameId, mydeviceId, opponentdeviceId, null);
        }
        
        public void CheckChallengeAcceptedAsync(int gameId, string mydeviceId, string opponentdeviceId, object userState) {
            if ((this.onBeginCheckChallengeAcceptedDelegate == null)) {
                this.onBeginCheckChallengeAcceptedDelegate = new BeginOperationDelegate(this.OnBeginCheckChallengeAccepted);
            }
            if ((this.onEndCheckChallengeAcceptedDelegate == null)) {
                this.onEndCheckChallengeAcceptedDelegate = new EndOperationDelegate(this.OnEndCheckChallengeAccepted);
            }
            if ((this.onCheckChallengeAcceptedCompletedDelegate == null)) {
                this.onCheckChallengeAcceptedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckChallengeAcceptedCompleted);
            }
            base.InvokeAsync(this.onBeginCheckChallengeAcceptedDelegate, new object[] {
                        gameId,
                        mydeviceId,
                        opponentdeviceId}, this.onEndCheckChallengeAcceptedDelegate, this.onCheckChallengeAcceptedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginCheckChallenge27Accepted(int gameId, string mydeviceId, string opponentdeviceId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginCheckChallenge27Accepted(gameId, mydeviceId, opponentdeviceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int Checkers.GameWS.GameServiceSoap.EndCheckChallenge27Accepted(System.IAsyncResult result) {
                return base.Channel.EndCheckChallenge27Accepted(result);
        }
        
        private System.IAsyncResult OnBeginCheckChallenge27Accepted(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string mydeviceId = ((string)(inValues[1]));
            string opponentdeviceId = ((string)(inValues[2]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginCheckChallenge27Accepted(gameId, mydeviceId, opponentdeviceId, callback, asyncState);
        }
        
        private object[] OnEndCheckChallenge27Accepted(System.IAsyncResult result) {
            int retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndCheckChallenge27Accepted(result);
            return new object[] {
                    retVal};
        }
    
        private void OnCheckChallenge27AcceptedCompleted(object state) {
            if ((this.CheckChallenge27AcceptedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckChallenge27AcceptedCompleted(this, new CheckChallenge27AcceptedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckChallenge27AcceptedAsync(int gameId, string mydeviceId, string opponentdeviceId) {
            this.CheckChallenge27AcceptedAsync(gameId, mydeviceId, opponentdeviceId, null);
        }
        
        public void CheckChallenge27AcceptedAsync(int gameId, string mydeviceId, string opponentdeviceId, object userState) {
            if ((this.onBeginCheckChallenge27AcceptedDelegate == null)) {
                this.onBeginCheckChallenge27AcceptedDelegate = new BeginOperationDelegate(this.OnBeginCheckChallenge27Accepted);
            }
            if ((this.onEndCheckChallenge27AcceptedDelegate == null)) {
                this.onEndCheckChallenge27AcceptedDelegate = new EndOperationDelegate(this.OnEndCheckChallenge27Accepted);
            }
            if ((this.onCheckChallenge27AcceptedCompletedDelegate == null)) {
                this.onCheckChallenge27AcceptedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckChallenge27AcceptedCompleted);
            }
            base.InvokeAsync(this.onBeginCheckChallenge27AcceptedDelegate, new object[] {
                        gameId,
                        mydeviceId,
                        opponentdeviceId}, this.onEndCheckChallenge27AcceptedDelegate, this.onCheckChallenge27AcceptedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginCancelChallenge(int gameId, string mydeviceId, string opponentdeviceId, int nextstatus, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginCancelChallenge(gameId, mydeviceId, opponentdeviceId, nextstatus, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Checkers.GameWS.GameServiceSoap.EndCancelChallenge(System.IAsyncResult result) {
            base.Channel.EndCancelChallenge(result);
        }
        
        private System.IAsyncResult OnBeginCancelChallenge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string mydeviceId = ((string)(inValues[1]));
            string opponentdeviceId = ((string)(inValues[2]));
            int nextstatus = ((int)(inValues[3]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginCancelChallenge(gameId, mydeviceId, opponentdeviceId, nextstatus, callback, asyncState);
        }
        
        private object[] OnEndCancelChallenge(System.IAsyncResult result) {
            ((Checkers.GameWS.GameServiceSoap)(this)).EndCancelChallenge(result);
            return null;
        }
    
        private void OnCancelChallengeCompleted(object state) {
            if ((this.CancelChallengeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CancelChallengeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CancelChallengeAsync(int gameId, string mydeviceId, string opponentdeviceId, int nextstatus) {
            this.CancelChallengeAsync(gameId, mydeviceId, opponentdeviceId, nextstatus, null);
        }
        
        public void CancelChallengeAsync(int gameId, string mydeviceId, string opponentdeviceId, int nextstatus, object userState) {
            if ((this.onBeginCancelChallengeDelegate == null)) {
                this.onBeginCancelChallengeDelegate = new BeginOperationDelegate(this.OnBeginCancelChallenge);
            }
            if ((this.onEndCancelChallengeDelegate == null)) {
                this.onEndCancelChallengeDelegate = new EndOperationDelegate(this.OnEndCancelChallenge);
            }
            if ((this.onCancelChallengeCompletedDelegate == null)) {
                this.onCancelChallengeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelChallengeCompleted);
            }
            base.InvokeAsync(this.onBeginCancelChallengeDelegate, new object[] {
                        gameId,
                        mydeviceId,
                        opponentdeviceId,
                        nextstatus}, this.onEndCancelChallengeDelegate, this.onCancelChallengeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginAmIBeingChallenged(int gameId, string mydeviceid, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginAmIBeingChallenged(gameId, mydeviceid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Checkers.GameWS.OnlineGamePlayer[] Checkers.GameWS.GameServiceSoap.EndAmIBeingChallenged(System.IAsyncResult result) {
                return base.Channel.EndAmIBeingChallenged(result);
        }
        
        private System.IAsyncResult OnBeginAmIBeingChallenged(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string mydeviceid = ((string)(inValues[1]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginAmIBeingChallenged(gameId, mydeviceid, callback, asyncState);
        }
        
        private object[] OnEndAmIBeingChallenged(System.IAsyncResult result) {
            Checkers.GameWS.OnlineGamePlayer[] retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndAmIBeingChallenged(result);
            return new object[] {
                    retVal};
        }
    
        private void OnAmIBeingChallengedCompleted(object state) {
            if ((this.AmIBeingChallengedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AmIBeingChallengedCompleted(this, new AmIBeingChallengedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AmIBeingChallengedAsync(int gameId, string mydeviceid) {
            this.AmIBeingChallengedAsync(gameId, mydeviceid, null);
        }
        
        public void AmIBeingChallengedAsync(int gameId, string mydeviceid, object userState) {
            if ((this.onBeginAmIBeingChallengedDelegate == null)) {
                this.onBeginAmIBeingChallengedDelegate = new BeginOperationDelegate(this.OnBeginAmIBeingChallenged);
            }
            if ((this.onEndAmIBeingChallengedDelegate == null)) {
                this.onEndAmIBeingChallengedDelegate = new EndOperationDelegate(this.OnEndAmIBeingChallenged);
            }
            if ((this.onAmIBeingChallengedCompletedDelegate == null)) {
                this.onAmIBeingChallengedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAmIBeingChallengedCompleted);
            }
            base.InvokeAsync(this.onBeginAmIBeingChallengedDelegate, new object[] {
                        gameId,
                        mydeviceid}, this.onEndAmIBeingChallengedDelegate, this.onAmIBeingChallengedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginAcceptChallengeAndStartGame(int gameId, string mydeviceid, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginAcceptChallengeAndStartGame(gameId, mydeviceid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int Checkers.GameWS.GameServiceSoap.EndAcceptChallengeAndStartGame(System.IAsyncResult result) {
                return base.Channel.EndAcceptChallengeAndStartGame(result);
        }
        
        private System.IAsyncResult OnBeginAcceptChallengeAndStartGame(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string mydeviceid = ((string)(inValues[1]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginAcceptChallengeAndStartGame(gameId, mydeviceid, callback, asyncState);
        }
        
        private object[] OnEndAcceptChallengeAndStartGame(System.IAsyncResult result) {
            int retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndAcceptChallengeAndStartGame(result);
            return new object[] {
                    retVal};
        }
    
        private void OnAcceptChallengeAndStartGameCompleted(object state) {
            if ((this.AcceptChallengeAndStartGameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AcceptChallengeAndStartGameCompleted(this, new AcceptChallengeAndStartGameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AcceptChallengeAndStartGameAsync(int gameId, string mydeviceid) {
            this.AcceptChallengeAndStartGameAsync(gameId, mydeviceid, null);
        }
        
        public void AcceptChallengeAndStartGameAsync(int gameId, string mydeviceid, object userState) {
            if ((this.onBeginAcceptChallengeAndStartGameDelegate == null)) {
                this.onBeginAcceptChallengeAndStartGameDelegate = new BeginOperationDelegate(this.OnBeginAcceptChallengeAndStartGame);
            }
            if ((this.onEndAcceptChallengeAndStartGameDelegate == null)) {
                this.onEndAcceptChallengeAndStartGameDelegate = new EndOperationDelegate(this.OnEndAcceptChallengeAndStartGame);
            }
            if ((this.onAcceptChallengeAndStartGameCompletedDelegate == null)) {
                this.onAcceptChallengeAndStartGameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAcceptChallengeAndStartGameCompleted);
            }
            base.InvokeAsync(this.onBeginAcceptChallengeAndStartGameDelegate, new object[] {
                        gameId,
                        mydeviceid}, this.onEndAcceptChallengeAndStartGameDelegate, this.onAcceptChallengeAndStartGameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginSubmitMove(int gameId, string mydeviceid, int themovefrom, int themoveto, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSubmitMove(gameId, mydeviceid, themovefrom, themoveto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int Checkers.GameWS.GameServiceSoap.EndSubmitMove(System.IAsyncResult result) {
                return base.Channel.EndSubmitMove(result);
        }
        
        private System.IAsyncResult OnBeginSubmitMove(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string mydeviceid = ((string)(inValues[1]));
            int themovefrom = ((int)(inValues[2]));
            int themoveto = ((int)(inValues[3]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginSubmitMove(gameId, mydeviceid, themovefrom, themoveto, callback, asyncState);
        }
        
        private object[] OnEndSubmitMove(System.IAsyncResult result) {
            int retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndSubmitMove(result);
            return new object[] {
                    retVal};
        }
    
        private void OnSubmitMoveCompleted(object state) {
            if ((this.SubmitMoveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubmitMoveCompleted(this, new SubmitMoveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitMoveAsync(int gameId, string mydeviceid, int themovefrom, int themoveto) {
            this.SubmitMoveAsync(gameId, mydeviceid, themovefrom, themoveto, null);
        }
        
        public void SubmitMoveAsync(int gameId, string mydeviceid, int themovefrom, int themoveto, object userState) {
            if ((this.onBeginSubmitMoveDelegate == null)) {
                this.onBeginSubmitMoveDelegate = new BeginOperationDelegate(this.OnBeginSubmitMove);
            }
            if ((this.onEndSubmitMoveDelegate == null)) {
                this.onEndSubmitMoveDelegate = new EndOperationDelegate(this.OnEndSubmitMove);
            }
            if ((this.onSubmitMoveCompletedDelegate == null)) {
                this.onSubmitMoveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitMoveCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitMoveDelegate, new object[] {
                        gameId,
                        mydeviceid,
                        themovefrom,
                        themoveto}, this.onEndSubmitMoveDelegate, this.onSubmitMoveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginRetrieveOpponentMove(int gameId, string mydeviceid, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginRetrieveOpponentMove(gameId, mydeviceid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Checkers.GameWS.AMove[] Checkers.GameWS.GameServiceSoap.EndRetrieveOpponentMove(System.IAsyncResult result) {
                return base.Channel.EndRetrieveOpponentMove(result);
        }
        
        private System.IAsyncResult OnBeginRetrieveOpponentMove(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gameId = ((int)(inValues[0]));
            string mydeviceid = ((string)(inValues[1]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginRetrieveOpponentMove(gameId, mydeviceid, callback, asyncState);
        }
        
        private object[] OnEndRetrieveOpponentMove(System.IAsyncResult result) {
            Checkers.GameWS.AMove[] retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndRetrieveOpponentMove(result);
            return new object[] {
                    retVal};
        }
    
        private void OnRetrieveOpponentMoveCompleted(object state) {
            if ((this.RetrieveOpponentMoveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RetrieveOpponentMoveCompleted(this, new RetrieveOpponentMoveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RetrieveOpponentMoveAsync(int gameId, string mydeviceid) {
            this.RetrieveOpponentMoveAsync(gameId, mydeviceid, null);
        }
        
        public void RetrieveOpponentMoveAsync(int gameId, string mydeviceid, object userState) {
            if ((this.onBeginRetrieveOpponentMoveDelegate == null)) {
                this.onBeginRetrieveOpponentMoveDelegate = new BeginOperationDelegate(this.OnBeginRetrieveOpponentMove);
            }
            if ((this.onEndRetrieveOpponentMoveDelegate == null)) {
                this.onEndRetrieveOpponentMoveDelegate = new EndOperationDelegate(this.OnEndRetrieveOpponentMove);
            }
            if ((this.onRetrieveOpponentMoveCompletedDelegate == null)) {
                this.onRetrieveOpponentMoveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRetrieveOpponentMoveCompleted);
            }
            base.InvokeAsync(this.onBeginRetrieveOpponentMoveDelegate, new object[] {
                        gameId,
                        mydeviceid}, this.onEndRetrieveOpponentMoveDelegate, this.onRetrieveOpponentMoveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Checkers.GameWS.GameServiceSoap.BeginDoIHaveLatestVersion(string gameversion, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginDoIHaveLatestVersion(gameversion, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Checkers.GameWS.BoardVersionStatus[] Checkers.GameWS.GameServiceSoap.EndDoIHaveLatestVersion(System.IAsyncResult result) {
                return base.Channel.EndDoIHaveLatestVersion(result);
        }
        
        private System.IAsyncResult OnBeginDoIHaveLatestVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gameversion = ((string)(inValues[0]));
            return ((Checkers.GameWS.GameServiceSoap)(this)).BeginDoIHaveLatestVersion(gameversion, callback, asyncState);
        }
        
        private object[] OnEndDoIHaveLatestVersion(System.IAsyncResult result) {
            Checkers.GameWS.BoardVersionStatus[] retVal = ((Checkers.GameWS.GameServiceSoap)(this)).EndDoIHaveLatestVersion(result);
            return new object[] {
                    retVal};
        }
    
        private void OnDoIHaveLatestVersionCompleted(object state) {
            if ((this.DoIHaveLatestVersionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DoIHaveLatestVersionCompleted(this, new DoIHaveLatestVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoIHaveLatestVersionAsync(string gameversion) {
            this.DoIHaveLatestVersionAsync(gameversion, null);
        }
        
        public void DoIHaveLatestVersionAsync(string gameversion, object userState) {
            if ((this.onBeginDoIHaveLatestVersionDelegate == null)) {
                this.onBeginDoIHaveLatestVersionDelegate = new BeginOperationDelegate(this.OnBeginDoIHaveLatestVersion);
            }
            if ((this.onEndDoIHaveLatestVersionDelegate == null)) {
                this.onEndDoIHaveLatestVersionDelegate = new EndOperationDelegate(this.OnEndDoIHaveLatestVersion);
            }
            if ((this.onDoIHaveLatestVersionCompletedDelegate == null)) {
                this.onDoIHaveLatestVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoIHaveLatestVersionCompleted);
            }
            base.InvokeAsync(this.onBeginDoIHaveLatestVersionDelegate, new object[] {
                        gameversion}, this.onEndDoIHaveLatestVersionDelegate, this.onDoIHaveLatestVersionCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
    
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
    
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override Checkers.GameWS.GameServiceSoap CreateChannel() {
            return new GameServiceSoapClientChannel(this);
        }
        
        private class GameServiceSoapClientChannel : ChannelBase<Checkers.GameWS.GameServiceSoap>, Checkers.GameWS.GameServiceSoap {
            
            public GameServiceSoapClientChannel(System.ServiceModel.ClientBase<Checkers.GameWS.GameServiceSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSubmitHighScore(string gameId, string deviceId, string country, string username, int level, int score, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = gameId;
                _args[1] = deviceId;
                _args[2] = country;
                _args[3] = username;
                _args[4] = level;
                _args[5] = score;
                System.IAsyncResult _result = base.BeginInvoke("SubmitHighScore", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSubmitHighScore(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SubmitHighScore", _args, result);
            }
            
            public System.IAsyncResult BeginSubmitHighScoreAdvanced(string gameId, string deviceId, string country, string username, int level, int score, string version, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = gameId;
                _args[1] = deviceId;
                _args[2] = country;
                _args[3] = username;
                _args[4] = level;
                _args[5] = score;
                _args[6] = version;
                System.IAsyncResult _result = base.BeginInvoke("SubmitHighScoreAdvanced", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSubmitHighScoreAdvanced(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SubmitHighScoreAdvanced", _args, result);
            }
            
            public System.IAsyncResult BeginSubmitHighScoreAdvanced27(string gameId, string deviceId, string country, string username, int level, int score, string version, string extrainfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
                _args[0] = gameId;
                _args[1] = deviceId;
                _args[2] = country;
                _args[3] = username;
                _args[4] = level;
                _args[5] = score;
                _args[6] = version;
                _args[7] = extrainfo;
                System.IAsyncResult _result = base.BeginInvoke("SubmitHighScoreAdvanced27", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSubmitHighScoreAdvanced27(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SubmitHighScoreAdvanced27", _args, result);
            }
            
            public System.IAsyncResult BeginSubmitHighScoreAdvancedBackgammon(string gameId, string deviceId, string username, string country, int rating, int experience, string leveltext, string version, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
                _args[0] = gameId;
                _args[1] = deviceId;
                _args[2] = username;
                _args[3] = country;
                _args[4] = rating;
                _args[5] = experience;
                _args[6] = leveltext;
                _args[7] = version;
                System.IAsyncResult _result = base.BeginInvoke("SubmitHighScoreAdvancedBackgammon", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSubmitHighScoreAdvancedBackgammon(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SubmitHighScoreAdvancedBackgammon", _args, result);
            }
            
            public System.IAsyncResult BeginSubmitMessage(int gameId, string deviceId, string themessage, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = gameId;
                _args[1] = deviceId;
                _args[2] = themessage;
                System.IAsyncResult _result = base.BeginInvoke("SubmitMessage", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSubmitMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SubmitMessage", _args, result);
            }
            
            public System.IAsyncResult BeginUpdateInfo(string gameId, string deviceId, string country, string username, int level, int score, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = gameId;
                _args[1] = deviceId;
                _args[2] = country;
                _args[3] = username;
                _args[4] = level;
                _args[5] = score;
                System.IAsyncResult _result = base.BeginInvoke("UpdateInfo", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUpdateInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UpdateInfo", _args, result);
            }
            
            public System.IAsyncResult BeginUpdateInfo27(string gameId, string deviceId, string country, string username, int level, int score, string extrainfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = gameId;
                _args[1] = deviceId;
                _args[2] = country;
                _args[3] = username;
                _args[4] = level;
                _args[5] = score;
                _args[6] = extrainfo;
                System.IAsyncResult _result = base.BeginInvoke("UpdateInfo27", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUpdateInfo27(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UpdateInfo27", _args, result);
            }
            
            public System.IAsyncResult BeginStoreGrokGame(int gameId, string deviceId, string allthegame, int whoisblackplayer, int historysaved, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = gameId;
                _args[1] = deviceId;
                _args[2] = allthegame;
                _args[3] = whoisblackplayer;
                _args[4] = historysaved;
                System.IAsyncResult _result = base.BeginInvoke("StoreGrokGame", _args, callback, asyncState);
                return _result;
            }
            
            public void EndStoreGrokGame(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("StoreGrokGame", _args, result);
            }
            
            public System.IAsyncResult BeginRetrieveHighScores(int gameId, int level, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = gameId;
                _args[1] = level;
                System.IAsyncResult _result = base.BeginInvoke("RetrieveHighScores", _args, callback, asyncState);
                return _result;
            }
            
            public Checkers.GameWS.HighScore[] EndRetrieveHighScores(System.IAsyncResult result) {
                object[] _args = new object[0];
                Checkers.GameWS.HighScore[] _result = ((Checkers.GameWS.HighScore[])(base.EndInvoke("RetrieveHighScores", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRetrieveHighScoresBackgammon(int gameId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = gameId;
                System.IAsyncResult _result = base.BeginInvoke("RetrieveHighScoresBackgammon", _args, callback, asyncState);
                return _result;
            }
            
            public Checkers.GameWS.BackgammonHighScore[] EndRetrieveHighScoresBackgammon(System.IAsyncResult result) {
                object[] _args = new object[0];
                Checkers.GameWS.BackgammonHighScore[] _result = ((Checkers.GameWS.BackgammonHighScore[])(base.EndInvoke("RetrieveHighScoresBackgammon", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllOnlinePlayers(int gameId, int score, int maxdisplay, string mydeviceid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = gameId;
                _args[1] = score;
                _args[2] = maxdisplay;
                _args[3] = mydeviceid;
                System.IAsyncResult _result = base.BeginInvoke("GetAllOnlinePlayers", _args, callback, asyncState);
                return _result;
            }
            
            public Checkers.GameWS.OnlineGamePlayer[] EndGetAllOnlinePlayers(System.IAsyncResult result) {
                object[] _args = new object[0];
                Checkers.GameWS.OnlineGamePlayer[] _result = ((Checkers.GameWS.OnlineGamePlayer[])(base.EndInvoke("GetAllOnlinePlayers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllOnlinePlayers32(int gameId, int score, int maxdisplay, string mydeviceid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = gameId;
                _args[1] = score;
                _args[2] = maxdisplay;
                _args[3] = mydeviceid;
                System.IAsyncResult _result = base.BeginInvoke("GetAllOnlinePlayers32", _args, callback, asyncState);
                return _result;
            }
            
            public Checkers.GameWS.OnlineGamePlayer32[] EndGetAllOnlinePlayers32(System.IAsyncResult result) {
                object[] _args = new object[0];
                Checkers.GameWS.OnlineGamePlayer32[] _result = ((Checkers.GameWS.OnlineGamePlayer32[])(base.EndInvoke("GetAllOnlinePlayers32", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCountOnlinePlayers(int gameId, string mydeviceid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = gameId;
                _args[1] = mydeviceid;
                System.IAsyncResult _result = base.BeginInvoke("CountOnlinePlayers", _args, callback, asyncState);
                return _result;
            }
            
            public Checkers.GameWS.CountOnlinePlayers[] EndCountOnlinePlayers(System.IAsyncResult result) {
                object[] _args = new object[0];
                Checkers.GameWS.CountOnlinePlayers[] _result = ((Checkers.GameWS.CountOnlinePlayers[])(base.EndInvoke("CountOnlinePlayers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRetrieveCountGrokGames(int GameId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = GameId;
                System.IAsyncResult _result = base.BeginInvoke("RetrieveCountGrokGames", _args, callback, asyncState);
                return _result;
            }
            
            public Checkers.GameWS.CountGrokGames[] EndRetrieveCountGrokGames(System.IAsyncResult result) {
                object[] _args = new object[0];
                Checkers.GameWS.CountGrokGames[] _result = ((Checkers.GameWS.CountGrokGames[])(base.EndInvoke("RetrieveCountGrokGames", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubmitGrokUpdate(int GameId, int plusgames, int pluswins, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = GameId;
                _args[1] = plusgames;
                _args[2] = pluswins;
                System.IAsyncResult _result = base.BeginInvoke("SubmitGrokUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSubmitGrokUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SubmitGrokUpdate", _args, result);
            }
            
            public System.IAsyncResult BeginUpdatePlayingStatus(int gameId, string deviceId, int mylevel, string mycountry, int myscore, string myusername, int mystatus, string version, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
                _args[0] = gameId;
                _args[1] = deviceId;
                _args[2] = mylevel;
                _args[3] = mycountry;
                _args[4] = myscore;
                _args[5] = myusername;
                _args[6] = mystatus;
                _args[7] = version;
                System.IAsyncResult _result = base.BeginInvoke("UpdatePlayingStatus", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUpdatePlayingStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UpdatePlayingStatus", _args, result);
            }
            
            public System.IAsyncResult BeginHeartbeat(int gameId, string deviceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = gameId;
                _args[1] = deviceId;
                System.IAsyncResult _result = base.BeginInvoke("Heartbeat", _args, callback, asyncState);
                return _result;
            }
            
            public void EndHeartbeat(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Heartbeat", _args, result);
            }
            
            public System.IAsyncResult BeginHeartbeatAdvanced(int gameId, string deviceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = gameId;
                _args[1] = deviceId;
                System.IAsyncResult _result = base.BeginInvoke("HeartbeatAdvanced", _args, callback, asyncState);
                return _result;
            }
            
            public string EndHeartbeatAdvanced(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("HeartbeatAdvanced", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIssueAChallenge(int gameId, string mydeviceId, string opponentdeviceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = gameId;
                _args[1] = mydeviceId;
                _args[2] = opponentdeviceId;
                System.IAsyncResult _result = base.BeginInvoke("IssueAChallenge", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIssueAChallenge(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IssueAChallenge", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIssueAChallenge27(int gameId, string mydeviceId, string opponentdeviceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = gameId;
                _args[1] = mydeviceId;
                _args[2] = opponentdeviceId;
                System.IAsyncResult _result = base.BeginInvoke("IssueAChallenge27", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIssueAChallenge27(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IssueAChallenge27", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckChallengeAccepted(int gameId, string mydeviceId, string opponentdeviceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = gameId;
                _args[1] = mydeviceId;
                _args[2] = opponentdeviceId;
                System.IAsyncResult _result = base.BeginInvoke("CheckChallengeAccepted", _args, callback, asyncState);
                return _result;
            }
            
            public int EndCheckChallengeAccepted(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("CheckChallengeAccepted", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckChallenge27Accepted(int gameId, string mydeviceId, string opponentdeviceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = gameId;
                _args[1] = mydeviceId;
                _args[2] = opponentdeviceId;
                System.IAsyncResult _result = base.BeginInvoke("CheckChallenge27Accepted", _args, callback, asyncState);
                return _result;
            }
            
            public int EndCheckChallenge27Accepted(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("CheckChallenge27Accepted", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCancelChallenge(int gameId, string mydeviceId, string opponentdeviceId, int nextstatus, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = gameId;
                _args[1] = mydeviceId;
                _args[2] = opponentdeviceId;
                _args[3] = nextstatus;
                System.IAsyncResult _result = base.BeginInvoke("CancelChallenge", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCancelChallenge(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CancelChallenge", _args, result);
            }
            
            public System.IAsyncResult BeginAmIBeingChallenged(int gameId, string mydeviceid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = gameId;
                _args[1] = mydeviceid;
                System.IAsyncResult _result = base.BeginInvoke("AmIBeingChallenged", _args, callback, asyncState);
                return _result;
            }
            
            public Checkers.GameWS.OnlineGamePlayer[] EndAmIBeingChallenged(System.IAsyncResult result) {
                object[] _args = new object[0];
                Checkers.GameWS.OnlineGamePlayer[] _result = ((Checkers.GameWS.OnlineGamePlayer[])(base.EndInvoke("AmIBeingChallenged", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAcceptChallengeAndStartGame(int gameId, string mydeviceid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = gameId;
                _args[1] = mydeviceid;
                System.IAsyncResult _result = base.BeginInvoke("AcceptChallengeAndStartGame", _args, callback, asyncState);
                return _result;
            }
            
            public int EndAcceptChallengeAndStartGame(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("AcceptChallengeAndStartGame", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubmitMove(int gameId, string mydeviceid, int themovefrom, int themoveto, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = gameId;
                _args[1] = mydeviceid;
                _args[2] = themovefrom;
                _args[3] = themoveto;
                System.IAsyncResult _result = base.BeginInvoke("SubmitMove", _args, callback, asyncState);
                return _result;
            }
            
            public int EndSubmitMove(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SubmitMove", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRetrieveOpponentMove(int gameId, string mydeviceid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = gameId;
                _args[1] = mydeviceid;
                System.IAsyncResult _result = base.BeginInvoke("RetrieveOpponentMove", _args, callback, asyncState);
                return _result;
            }
            
            public Checkers.GameWS.AMove[] EndRetrieveOpponentMove(System.IAsyncResult result) {
                object[] _args = new object[0];
                Checkers.GameWS.AMove[] _result = ((Checkers.GameWS.AMove[])(base.EndInvoke("RetrieveOpponentMove", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDoIHaveLatestVersion(string gameversion, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = gameversion;
                System.IAsyncResult _result = base.BeginInvoke("DoIHaveLatestVersion", _args, callback, asyncState);
                return _result;
            }
            
            public Checkers.GameWS.BoardVersionStatus[] EndDoIHaveLatestVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                Checkers.GameWS.BoardVersionStatus[] _result = ((Checkers.GameWS.BoardVersionStatus[])(base.EndInvoke("DoIHaveLatestVersion", _args, result)));
                return _result;
            }
        }
    }
}
