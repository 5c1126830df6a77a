namespace UI.Base
{
    /// <summary>
    /// 当前账号、令牌与PaaS服务地址，启动时由 UI.exe.config 的 appSettings 读入
    /// </summary>
    public static class PublicConst
    {
        public static string Account { get; set; }

        public static string Token { get; set; }

        /// <summary>
        /// PaaS服务地址，如 http://127.0.0.1:18001
        /// </summary>
        public static string PaasUrl { get; set; }
    }
}
