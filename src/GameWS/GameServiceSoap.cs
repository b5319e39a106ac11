namespace Checkers.GameWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://games.example/", ConfigurationName="GameWS.GameServiceSoap")]
    public interface GameServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/SubmitHighScore", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSubmitHighScore(string gameId, string deviceId, string country, string username, int level, int score, System.AsyncCallback callback, object asyncState);
        
        void EndSubmitHighScore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/SubmitHighScoreAdvanced", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSubmitHighScoreAdvanced(string gameId, string deviceId, string country, string username, int level, int score, string version, System.AsyncCallback callback, object asyncState);
        
        void EndSubmitHighScoreAdvanced(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/SubmitHighScoreAdvanced27", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSubmitHighScoreAdvanced27(string gameId, string deviceId, string country, string username, int level, int score, string version, string extrainfo, System.AsyncCallback callback, object asyncState);
        
        void EndSubmitHighScoreAdvanced27(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/SubmitHighScoreAdvancedBackgammon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSubmitHighScoreAdvancedBackgammon(string gameId, string deviceId, string username, string country, int rating, int experience, string leveltext, string version, System.AsyncCallback callback, object asyncState);
        
        void EndSubmitHighScoreAdvancedBackgammon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/SubmitMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSubmitMessage(int gameId, string deviceId, string themessage, System.AsyncCallback callback, object asyncState);
        
        void EndSubmitMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/UpdateInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginUpdateInfo(string gameId, string deviceId, string country, string username, int level, int score, System.AsyncCallback callback, object asyncState);
        
        void EndUpdateInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/UpdateInfo27", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginUpdateInfo27(string gameId, string deviceId, string country, string username, int level, int score, string extrainfo, System.AsyncCallback callback, object asyncState);
        
        void EndUpdateInfo27(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/StoreGrokGame", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginStoreGrokGame(int gameId, string deviceId, string allthegame, int whoisblackplayer, int historysaved, System.AsyncCallback callback, object asyncState);
        
        void EndStoreGrokGame(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/RetrieveHighScores", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginRetrieveHighScores(int gameId, int level, System.AsyncCallback callback, object asyncState);
        
        HighScore[] EndRetrieveHighScores(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/RetrieveHighScoresBackgammon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginRetrieveHighScoresBackgammon(int gameId, System.AsyncCallback callback, object asyncState);
        
        BackgammonHighScore[] EndRetrieveHighScoresBackgammon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/GetAllOnlinePlayers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetAllOnlinePlayers(int gameId, int score, int maxdisplay, string mydeviceid, System.AsyncCallback callback, object asyncState);
        
        OnlineGamePlayer[] EndGetAllOnlinePlayers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/GetAllOnlinePlayers32", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetAllOnlinePlayers32(int gameId, int score, int maxdisplay, string mydeviceid, System.AsyncCallback callback, object asyncState);
        
        OnlineGamePlayer32[] EndGetAllOnlinePlayers32(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/CountOnlinePlayers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginCountOnlinePlayers(int gameId, string mydeviceid, System.AsyncCallback callback, object asyncState);
        
        CountOnlinePlayers[] EndCountOnlinePlayers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/RetrieveCountGrokGames", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginRetrieveCountGrokGames(int GameId, System.AsyncCallback callback, object asyncState);
        
        CountGrokGames[] EndRetrieveCountGrokGames(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/SubmitGrokUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSubmitGrokUpdate(int GameId, int plusgames, int pluswins, System.AsyncCallback callback, object asyncState);
        
        void EndSubmitGrokUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/UpdatePlayingStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginUpdatePlayingStatus(int gameId, string deviceId, int mylevel, string mycountry, int myscore, string myusername, int mystatus, string version, System.AsyncCallback callback, object asyncState);
        
        void EndUpdatePlayingStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/Heartbeat", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginHeartbeat(int gameId, string deviceId, System.AsyncCallback callback, object asyncState);
        
        void EndHeartbeat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/HeartbeatAdvanced", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginHeartbeatAdvanced(int gameId, string deviceId, System.AsyncCallback callback, object asyncState);
        
        string EndHeartbeatAdvanced(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/IssueAChallenge", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginIssueAChallenge(int gameId, string mydeviceId, string opponentdeviceId, System.AsyncCallback callback, object asyncState);
        
        int EndIssueAChallenge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/IssueAChallenge27", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginIssueAChallenge27(int gameId, string mydeviceId, string opponentdeviceId, System.AsyncCallback callback, object asyncState);
        
        int EndIssueAChallenge27(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/CheckChallengeAccepted", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginCheckChallengeAccepted(int gameId, string mydeviceId, string opponentdeviceId, System.AsyncCallback callback, object asyncState);
        
        int EndCheckChallengeAccepted(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/CheckChallenge27Accepted", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginCheckChallenge27Accepted(int gameId, string mydeviceId, string opponentdeviceId, System.AsyncCallback callback, object asyncState);
        
        int EndCheckChallenge27Accepted(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/CancelChallenge", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginCancelChallenge(int gameId, string mydeviceId, string opponentdeviceId, int nextstatus, System.AsyncCallback callback, object asyncState);
        
        void EndCancelChallenge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/AmIBeingChallenged", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginAmIBeingChallenged(int gameId, string mydeviceid, System.AsyncCallback callback, object asyncState);
        
        OnlineGamePlayer[] EndAmIBeingChallenged(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/AcceptChallengeAndStartGame", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginAcceptChallengeAndStartGame(int gameId, string mydeviceid, System.AsyncCallback callback, object asyncState);
        
        int EndAcceptChallengeAndStartGame(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/SubmitMove", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSubmitMove(int gameId, string mydeviceid, int themovefrom, int themoveto, System.AsyncCallback callback, object asyncState);
        
        int EndSubmitMove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/RetrieveOpponentMove", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginRetrieveOpponentMove(int gameId, string mydeviceid, System.AsyncCallback callback, object asyncState);
        
        AMove[] EndRetrieveOpponentMove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://games.example/DoIHaveLatestVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginDoIHaveLatestVersion(string gameversion, System.AsyncCallback callback, object asyncState);
        
        BoardVersionStatus[] EndDoIHaveLatestVersion(System.IAsyncResult result);
    }
}
