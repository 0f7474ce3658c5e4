/*
 * Wraps a status table in a new DataSet, GZip-compresses it to bytes and sends it to the In/Erbi/
 * service, with the client category, terminal MAC address and user code.
 */
using System;
using Calnoro.WMS.CS.WCF.Contract.In;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Utils;
using System.Data;

namespace Calnoro.WMS.CS.BLL.In
{
    public class ErbiBLL
    {
        internal IErbi objClient;

        public ErbiBLL()
        {
            objClient = Calnoro.Framework.Utils.WcfApiContext.CreateService<IErbi>(Calnoro.Framework.Utils.WcfApiContext.URL + "In/Erbi/");
        }


        public void UpdStatus(DataTable dtupdStatus, string userCode)
        {
            try
            {
                System.Data.DataSet dsStatus = new DataSet();
                // A DataTable can belong to only one DataSet, so Add throws if the table is
                // already held by another set.
                dsStatus.Tables.Add(dtupdStatus);
                byte[] b1 = Calnoro.Framework.Utils.DataCompress.DataSetToGZipBytes(dsStatus);
                objClient.UpdStatus("CS", Variable.LocalMacAddress, userCode, b1);

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }

}
