namespace Brilenor.UnityKit.Remote
{
    /// <summary>
    /// Plain data classes with public fields for a connected toy, a remote app's ports, result
    /// codes, control commands, function values and timed position points, plus the FunctionType
    /// enum.
    /// </summary>
    public class ZenleRioToy {
        public string domain;
        public int port;
        public string id;
        public string status;
        public string version;
        public string name;
        public int battery;
        public string nickName;
        public bool isHttps;
        public string platform;
    }

    public class ControlToysResult
    {
       public int code;
       public string type;
    }

    public class PatternV2Result
    {
        public int code;
        public string type;
    }

    /// <summary>
    /// Unlike the other classes here, this one carries [Serializable]; it holds separate HTTPS,
    /// HTTP and WSS ports for a single domain.
    /// </summary>
    [System.Serializable]
    public class RemoteAppData
    {
        public string domain;
        public int httpsPort;
        public int httpPort;
        public int wssPort;
        public string appType;
        public string platform;
    }

    public class BrilenorCommand
    {
        public BrilenorCommandType type;
        public int value;
    }

    /// <summary>
    /// Extends the base type and value with the strokeLow and strokeHigh bounds.
    /// </summary>
    public class BrilenorSolaceProCommand : BrilenorCommand
    {
        public int strokeLow;
        public int strokeHigh;
    }

    public class FunctionValue {
        public FunctionType type;
        public int index;
        public int value;
    }

    public class PositionPatternValue
    {
        /// <summary>
        /// One pattern point, pairing a time with a position.
        /// </summary>
        public int time;
        public int position;
    }

    [System.Serializable]
    public enum FunctionType
    {
        VIBRATE = 0,
        ROTATE = 1,
        INFLATION = 2,
        THRUSTING = 3,
        DEPTH = 4,
        STROKE = 5,
        /// <summary>
        /// BATTERY has no matching BrilenorCommandType member.
        /// </summary>
        BATTERY = 6,
    }
}
