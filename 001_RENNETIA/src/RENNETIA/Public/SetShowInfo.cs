namespace RENNETIA.Public
{
    /// <summary>
    /// 返回信息委托
    /// </summary>
    /// <param name="msg">信息内容</param>
    public delegate void SetShowInfo(string msg);
}
