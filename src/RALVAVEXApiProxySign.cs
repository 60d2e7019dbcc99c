namespace RALVAVEX.ApiProxy
{
    /// <summary>
    /// RALVAVEX-API1.2中代理请求签名校验类(供内部调用)
    /// </summary>
    class RALVAVEXApiProxySign
    {
        /// <summary>
        /// 应用Id
        /// </summary>
        public string Appid { get; set; }
        /// <summary>
        /// 应用密钥
        /// </summary>
        public string Secret { get; set; }
    }
}
