// The data and event-argument types of the GameWS service reference: the part of the generated
// client that GameServiceSoapClient and the page use, with members only where they are read.
namespace Checkers.GameWS {
    using System.Xml.Serialization;
    
    [XmlType(Namespace="http://games.example/")]
    public partial class BackgammonHighScore {
        /// <summary>
        /// Every element of this type carries an Order, as XmlSerializer requires once any member
        /// has one, so the elements are read and written in the sequence UserName, Country, Rating,
        /// Experience, LevelText.
        /// </summary>
        [XmlElement(Order=0)]
        public string UserName { get; set; }
        [XmlElement(Order=1)]
        public string Country { get; set; }
        /// <summary>
        /// An absent Rating element leaves the property at 0, while text that is not an integer
        /// makes deserialization throw instead of giving a value.
        /// </summary>
        [XmlElement(Order=2)]
        public int Rating { get; set; }
        /// <summary>
        /// Experience follows the same rule as Rating: 0 when its element is missing.
        /// </summary>
        [XmlElement(Order=3)]
        public int Experience { get; set; }
        /// <summary>
        /// LevelText, like UserName and Country, is null when its element is not in the reply.
        /// </summary>
        [XmlElement(Order=4)]
        public string LevelText { get; set; }
    }
    
    [XmlType(Namespace="http://games.example/")]
    public partial class HighScore {
    }
    
    [XmlType(Namespace="http://games.example/")]
    public partial class OnlineGamePlayer {
    }
    
    [XmlType(Namespace="http://games.example/")]
    public partial class OnlineGamePlayer32 {
    }
    
    [XmlType(Namespace="http://games.example/")]
    public partial class CountOnlinePlayers {
    }
    
    [XmlType(Namespace="http://games.example/")]
    public partial class CountGrokGames {
    }
    
    [XmlType(Namespace="http://games.example/")]
    public partial class AMove {
    }
    
    [XmlType(Namespace="http://games.example/")]
    public partial class BoardVersionStatus {
    }
    
    /// <summary>The result of a call: the first of its results, as its End method returns it.</summary>
    public class ResultCompletedEventArgs<T> : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The whole array that the call's completion produced is kept, but only its first entry is
        /// ever read, by Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The error, the cancel flag and userState go to AsyncCompletedEventArgs, and Result
        /// consults them before it reads results.
        /// </summary>
        public ResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public T Result {
            get {
                // Throws before any result is read: a TargetInvocationException wrapping Error
                // when the call failed, or an InvalidOperationException when it was cancelled, so
                // a handler must check Error or catch before touching Result.
                base.RaiseExceptionIfNecessary();
                // Takes results[0] cast to T. An empty array throws IndexOutOfRangeException, and
                // an entry of another type throws InvalidCastException. A null entry gives null
                // for an array or string T but throws NullReferenceException when T is int.
                return ((T)(this.results[0]));
            }
        }
    }
    
    public partial class AcceptChallengeAndStartGameCompletedEventArgs : ResultCompletedEventArgs<int> {
        /// <summary>
        /// Each subclass below only fixes T and passes its four arguments to the base unchanged;
        /// here Result is the int in results[0].
        /// </summary>
        public AcceptChallengeAndStartGameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class AmIBeingChallengedCompletedEventArgs : ResultCompletedEventArgs<OnlineGamePlayer[]> {
        /// <summary>
        /// Result is an OnlineGamePlayer array, or null if the first result is null.
        /// </summary>
        public AmIBeingChallengedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class CheckChallenge27AcceptedCompletedEventArgs : ResultCompletedEventArgs<int> {
        public CheckChallenge27AcceptedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class CheckChallengeAcceptedCompletedEventArgs : ResultCompletedEventArgs<int> {
        public CheckChallengeAcceptedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class CountOnlinePlayersCompletedEventArgs : ResultCompletedEventArgs<CountOnlinePlayers[]> {
        /// <summary>
        /// Result is a CountOnlinePlayers array taken from the first result.
        /// </summary>
        public CountOnlinePlayersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class DoIHaveLatestVersionCompletedEventArgs : ResultCompletedEventArgs<BoardVersionStatus[]> {
        public DoIHaveLatestVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class GetAllOnlinePlayersCompletedEventArgs : ResultCompletedEventArgs<OnlineGamePlayer[]> {
        public GetAllOnlinePlayersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class GetAllOnlinePlayers32CompletedEventArgs : ResultCompletedEventArgs<OnlineGamePlayer32[]> {
        public GetAllOnlinePlayers32CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class HeartbeatAdvancedCompletedEventArgs : ResultCompletedEventArgs<string> {
        /// <summary>
        /// Result is the first result as a string; a null entry gives null rather than an empty
        /// string.
        /// </summary>
        public HeartbeatAdvancedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class IssueAChallengeCompletedEventArgs : ResultCompletedEventArgs<int> {
        public IssueAChallengeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class IssueAChallenge27CompletedEventArgs : ResultCompletedEventArgs<int> {
        public IssueAChallenge27CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class RetrieveCountGrokGamesCompletedEventArgs : ResultCompletedEventArgs<CountGrokGames[]> {
        public RetrieveCountGrokGamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class RetrieveHighScoresCompletedEventArgs : ResultCompletedEventArgs<HighScore[]> {
        public RetrieveHighScoresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class RetrieveHighScoresBackgammonCompletedEventArgs : ResultCompletedEventArgs<BackgammonHighScore[]> {
        /// <summary>
        /// The BackgammonHighScore array is the only result type here whose elements have members,
        /// the five ordered properties at the top of the file.
        /// </summary>
        public RetrieveHighScoresBackgammonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class RetrieveOpponentMoveCompletedEventArgs : ResultCompletedEventArgs<AMove[]> {
        /// <summary>
        /// Result is an AMove array, read the same way as every other array result: the first
        /// result cast, null passing through.
        /// </summary>
        public RetrieveOpponentMoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class SubmitMoveCompletedEventArgs : ResultCompletedEventArgs<int> {
        /// <summary>
        /// Like the other int results, reading Result throws when the first result is null, because
        /// unboxing null to int fails.
        /// </summary>
        public SubmitMoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
}
