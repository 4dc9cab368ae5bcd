namespace ZnCommon.ZnClass
{
    /// <summary>
    /// The answer of the server activation check.
    /// </summary>
    public class ZnZcInfo
    {
        public bool _isTrue;
    }
}
