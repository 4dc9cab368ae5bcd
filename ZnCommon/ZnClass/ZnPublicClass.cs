namespace ZnCommon.ZnClass
{
    public static class ZnPublicClass
    {
        /// <summary>
        /// Hidden text, kept as it is given; nothing here decodes it.
        /// </summary>
        private static string _strMess;

        public static void SetStringMess(string strMess)
        {
            _strMess = strMess;
        }
    }
}
