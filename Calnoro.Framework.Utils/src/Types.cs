#region


#endregion

namespace Calnoro.Framework.Utils
{
    /// <summary>
    /// The member order fixes the underlying integer values, so add new members at the end if those
    /// values are stored anywhere.
    /// </summary>
    public enum Bingdingtype //绑定方式
    {
        Webhttpbinding,         //webHttp
        Basichttpbinding,       //basicHttp
        Netnamedpipebinding,    //netNamedPipe
        Netpeertcpbinding,      //netPeerTcp
        Nettcpbinding,          //netTcp
        Wsdualhttpbinding,      //wsDualHttp
        Wsfederationhttpbinding,//wsFederationHttp
        Wshttpbinding,          //wsHttp
    }

    /// <summary>
    /// Inserting a member before an existing one changes the stored integer value of the existing
    /// one.
    /// </summary>
    public enum Languages //语言
    {
        CH,
        EN,
    }

}
