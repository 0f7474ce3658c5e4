// Stand-in of the application server: the Return services, each method handed to the store.
using Calnoro.WMS.CS.WCF.Contract.Return;

namespace WmsServer
{
    /// <summary>
    /// Return/Rsma/
    /// </summary>
    public class Rsma : Service, IRsma
    {
        public void OnUpdateRsmaRema(string jsonData) => Call(jsonData, "Psma");
    }
}
