/*
 * Calls a remote stock service and returns its results as DataTables. Each method packs four named
 * values (the client category "CS", the local MAC address, the current user's usid and the given
 * biid) into one command string. It sends that string to the matching remote operation and
 * decompresses the reply into a table. All methods share the one client created in the
 * constructor.
 */
using System;
using System.Data;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.WCF.Contract.Stock;

namespace Calnoro.WMS.CS.BLL.Stock
{
	public class PamaBLL
	{
		// 调用实现层方法
		private IPama objClient;

		/// <summary>
		/// The service address is the shared base URL with "Stock/Pama/" appended.
		/// </summary>
		public PamaBLL()
		{
			//链接WMSServer的Stock/Pama方法集合
			this.objClient = WcfApiContext.CreateService<IPama>(WcfApiContext.URL + "Stock/Pama/");
		}

		/// <summary>
		/// 收货扫描明细查看
		/// </summary>
		/// <param name="biid">入库任务单ID</param>
		/// <returns>返回类为dataTable</returns>
		public DataTable GetTranInScanDetail(string biid)
		{
			try
			{
				// The values and names arrays pair by position. UserInfo must be a dictionary
				// holding "usid", or the cast or lookup throws.
				string strCmd = MothedParameter.Build(new[] { "CS", WMS.CS.UI.Utils.Variable.LocalMacAddress, ((System.Collections.Generic.Dictionary<string, object>)WMS.CS.UI.Utils.Variable.UserInfo)["usid"].ToTrimString(), biid },
					new[] { "clientCategory", "terminalMark", "usid", "biid" });
				DataTable dt = DataCompress.DeserializeCompressString(objClient.GetTranInScanDetail(strCmd));
				return dt;
			}
			catch (Exception ex)
			{
				// Callers get a plain Exception with only the message; the original type and stack
				// trace are dropped.
				throw new Exception(ex.Message);
			}
		}



		/// <summary>
		/// 获取装箱单所关联的品项信息
		/// </summary>
		public DataTable GetBoxedBoco(string biid)
		{
			try
			{
				string strCmd = MothedParameter.Build(new[] { "CS", WMS.CS.UI.Utils.Variable.LocalMacAddress, ((System.Collections.Generic.Dictionary<string, object>)WMS.CS.UI.Utils.Variable.UserInfo)["usid"].ToTrimString(), biid },
					new[] { "clientCategory", "terminalMark", "usid", "biid" });
				DataTable dt = DataCompress.DeserializeCompressString(objClient.GetBoxedBoco(strCmd));
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// 获取装箱单所关联的品项信息(PC端入库单信息)
		/// </summary>
		public DataTable GetBoxedBocoTranIn(string biid)
		{
			try
			{
				string strCmd = MothedParameter.Build(new[] { "CS", WMS.CS.UI.Utils.Variable.LocalMacAddress, ((System.Collections.Generic.Dictionary<string, object>)WMS.CS.UI.Utils.Variable.UserInfo)["usid"].ToTrimString(), biid },
					new[] { "clientCategory", "terminalMark", "usid", "biid" });
				DataTable dt = DataCompress.DeserializeCompressString(objClient.GetBoxedBocoTranIn(strCmd));
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}
}
