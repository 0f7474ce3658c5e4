/*
 * Shows a live diagnostics view of the local machine and the server. Load fills the two header
 * labels, sets up five line charts and starts three background loops through delegate BeginInvoke:
 * local CPU and memory, server CPU and memory, and server ping plus database lock text. Each loop
 * polls, sleeps 300 ms and repeats until FormClosed sets _isCompleteTask. Each loop hands its
 * readings to a SetText method, which switches to the UI thread with Invoke, keeps a rolling
 * window of values in a queue, redraws the chart from it and appends a timestamped line to a text
 * box.
 */
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace Calnoro.WMS.CS.UI.Sys
{


  /// <summary>
  /// 诊断工具
  /// </summary>
  public partial class frmSystemUseInfo : FormBase
  {
    #region << 成 员 变 量 >>
    /// <summary>
    /// 远程连接对象
    /// </summary>
    private MaciBLL objMaciBLL = new MaciBLL();
    /// <summary>
    /// 历史数据队列
    /// </summary>
    private Queue<double> dataQueue = new Queue<double>(100);

    /// <summary>
    /// Rolling windows for local memory, server CPU and server memory; the constructor argument is
    /// only an initial capacity, and the size limit comes from the checks in the SetText methods.
    /// </summary>
    private Queue<double> dataQueuePY = new Queue<double>(100);
    private Queue<double> dataQueueSys = new Queue<double>(100);
    private Queue<double> dataQueuePYsys = new Queue<double>(100);

    /// <summary>
    /// Ping round-trip times in milliseconds, plotted on chtPing.
    /// </summary>
    private Queue<double> dataQueuePing = new Queue<double>(100);

    DataTable dtLocal = new DataTable();
    DataTable dtSystem = new DataTable();
    DataTable dtLock = new DataTable();

    /// <summary>
    /// Stop flag shared by all three background loops; only FormClosed sets it, and each loop
    /// checks it once per pass, so a loop may finish one more pass after the form closes.
    /// </summary>
    private bool _isCompleteTask;
    #endregion << 成 员 变 量 >>

    #region << 构 造 函 数 >>
    /// <summary>
    /// 构造函数
    /// </summary>
    public frmSystemUseInfo()
    {
      //当缩放窗口时双缓冲能够减少闪烁
      SuspendLayout();
      // The painting style bits are set before the controls are built, and UpdateStyles applies
      // them to the window once layout has resumed.
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
      InitializeComponent();
      ResumeLayout(false);
      UpdateStyles();
    }
    #endregion << 构 造 函 数 >>

    #region << 事 件 定 义 >>

    /// <summary>
    /// 窗体载入事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frmSystemUseInfo_Load(object sender, EventArgs e)
    {
      // Any failure during setup reaches the caller of Load as a new Exception that carries only
      // the original message.
      try
      {

        InitializeLocalData();
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }


    #endregion << 事 件 定 义 >>

    #region **************************** 响应方法 **************************** 
    /// <summary>
    /// 界面初始化方法
    /// </summary>
    public void InitializeLocalData()
    {
      try
      {
        //设置上下信息显示
        lbllocalInfo.Text = HardwareInfo.GetComputerInformation();
        // The left label shows local hardware text from HardwareInfo, and the right label shows
        // server text returned by MaciBLL.
        lblSystemInfo.Text = objMaciBLL.GetMaicInfo().ToTrimString();

        // These columns are added on every call, so running InitializeLocalData a second time on
        // the same form would fail with a duplicate column name.
        dtLocal.Columns.Add("cpu",typeof(string));
        dtSystem.Columns.Add("scpu", typeof(string));
        dtLocal.Columns.Add("ranm", typeof(string));
        dtSystem.Columns.Add("sranm", typeof(string));
        dtLock.Columns.Add("lock", typeof(string));
        dtLock.Columns.Add("ping", typeof(string));

        // The charts must be set up before the loops start, because the SetText methods write to
        // Series[0], which InitChart creates.
        InitChart(chtcpu, "本机CPU使用率");
        InitChart(chtPy, "本机内存使用率");

        InitChart(chtSystemCPU, "服务器CPU使用率");
        InitChart(chtPySys, "服务器内存使用率");

        InitChart(chtPing, "PING网络百分比");


        // Each delegate field is assigned before the Get method that calls BeginInvoke on it; a
        // field left null would make that call throw. GetLockDetail starts the local CPU and
        // memory loop, and GetPingDetail starts the ping and lock loop.
        handler = LocalInitializationData;
        GetLockDetail();

        handlerSystem = LocalInitializationDataSystem;
        GetSystemDetail();

        handlerLock = LocalInitializationDataLock;
        GetPingDetail();
      }
      catch (Exception ex)
      {
        // When the failure has an inner exception, its message is preferred over the outer one.
        if (ex.InnerException != null) throw new Exception(ex.InnerException.Message);
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// 初始化图表
    /// </summary>
    /// <param name="cht"></param>
    /// <param name="title"></param>
    private void InitChart(Chart cht, string title)
    {
      //初始化绘图区域
      cht.ChartAreas.Clear();
      // The designer's "ChartArea1" area is replaced by "C1", so every chart ends up with exactly
      // one area and one series, both set up here.
      ChartArea ca = new ChartArea("C1");
      //绘图区域添加至图表
      cht.ChartAreas.Add(ca);
      cht.Series.Clear();
      Series s1 = new Series("S1");
      // The series is tied to the area by name, so this string must match the area created above.
      s1.ChartArea = "C1"; //将线段s1添加至绘图区域 C1
      //线段添加至图表,一个图表可以显示多个线段
      cht.Series.Add(s1);
      //设置图表显示样式
      cht.ChartAreas[0].AxisY.Minimum = 0;
      //ping的峰值是500
      if (ReferenceEquals(cht, chtPing))
      {
        // Ping is plotted in milliseconds on a 0–500 scale, while the CPU and memory charts use
        // 0–100.
        cht.ChartAreas[0].AxisY.Maximum = 500;
      }
      else
      {
        cht.ChartAreas[0].AxisY.Maximum = 100;
      }
      // X values run from 1 to at most 101, so an interval of 100 leaves only a few grid lines on
      // the X axis.
      cht.ChartAreas[0].AxisX.Interval = 100;
      cht.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
      cht.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
      cht.Titles.Clear();
      // "S01" is only the title's name; its visible text is set on the next line.
      cht.Titles.Add("S01");
      cht.Titles[0].Text = title;
      cht.Titles[0].ForeColor = System.Drawing.Color.RoyalBlue;
      cht.Titles[0].Position.Height = 10;
      cht.Titles[0].Position.Width = 90;
      cht.Titles[0].Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point, (byte)(134));
      cht.Titles[0].ForeColor = System.Drawing.Color.Black;
      cht.Series[0].Color = System.Drawing.Color.Red;
      cht.Series[0].ChartType = SeriesChartType.Line;//类型为折线图
      cht.Series[0].Points.Clear(); //清空线段中的坐标点数   
    }

    /// <summary>
    /// 初次加载本机CPU和内存使用情况
    /// </summary>
    public void LocalInitializationData()
    {
      try
      {
        // Runs on a thread-pool thread. Each pass reads local memory and CPU, then blocks in
        // SetText2 until the UI thread has drawn the result.
        while (true)
        {
          if (_isCompleteTask) break;

          //获取当前系统内存使用率
          var physicalUes = HardwareInfo.GetPhysicalMemoryUse();
          //CPU使用率
          var cpuUer = HardwareInfo.GetCpuUer();

          SetText2(physicalUes, cpuUer);
          // The 300 ms pause sets the sampling rate, so a full window of 101 points spans a little
          // over 30 seconds plus the time spent reading.
          System.Threading.Thread.Sleep(300);
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    public void LocalInitializationDataSystem()
    {
      try
      {
        while (true)
        {
          // Same loop shape as the local one, but both readings come from MaciBLL, so each pass
          // also waits on the server calls.
          if (_isCompleteTask) break;

          //CPU使用率
          var systemCPUUes = objMaciBLL.GetCpuUer();
          //获取当前系统内存使用率
          var systemPhysicalUes = objMaciBLL.GetPhysicalMemoryUse();
          SetText3(systemCPUUes, systemPhysicalUes);
          System.Threading.Thread.Sleep(300);
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    public void LocalInitializationDataLock()
    {
      try
      {
        while (true)
        {

          if (_isCompleteTask) break;

          string strping = string.Empty;
          string strtiem = string.Empty;
          // If the server address is empty, GetPingInfo throws. The catch below wraps the error
          // and ends this loop, and PingCallback swallows it, so the ping and lock tabs simply
          // stop updating.
          GetPingInfo(out strping, out strtiem);

          string strLock = string.Empty;
          // Only the first cell of the first row is shown; a null or empty table leaves the lock
          // text empty.
          DataTable dt = objMaciBLL.GetLockInfo();
          if (dt != null && dt.Rows.Count > 0)
            strLock = dt.Rows[0][0].ToString();

          string info = "PING服务器: " + strping + "\r\n";
          string infLock = "数据库信息: " + strLock + "\r\n";
          // Ping results go to the network tab and its chart, and the lock text goes to the lock
          // tab. SetText4 ignores its second argument.
          SetText1(info, strtiem);
          SetText4(infLock, "");
          System.Threading.Thread.Sleep(300);
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// 设置历史数据
    /// </summary>
    /// <param name="PhysicalUes"></param>
    /// <param name="CPUUes"></param>
    private void SetText2(string PhysicalUes, string CPUUes)
    {
      try
      {
        //时间
        var time = "CPU使用率: " + CPUUes + "     内存使用率: " + PhysicalUes + "\r\n";
        //void 类型为返回值，text1,text2为函数形参
        if (txtlocalinfo.InvokeRequired)
        {
          // When called from a worker thread, the method re-enters itself on the UI thread through
          // Invoke and waits for it to finish. If the form is already gone, the exception from
          // Invoke lands in the empty catch.
          SetText2Callback stcb = new SetText2Callback(SetText2);
          //显示PhysicalUes，CPUUes参数
          this.Invoke(stcb, new object[] { PhysicalUes, CPUUes });
        }
        else
        {
          //判断保存数据条数大于100 ，移除第一条数据
          if (dataQueue.Count > 100) dataQueue.Dequeue();
          // The last character of each reading is dropped before conversion. An empty reading
          // makes Substring throw, and the empty catch skips that tick.
          var cpu = CPUUes.Substring(0, CPUUes.Length - 1).ToInt32();
          var py = PhysicalUes.Substring(0, PhysicalUes.Length - 1).ToInt32();

          // Trimming happens before the enqueue, so the queue grows to 101 values and then stays
          // there: 101 > 100 drops one (100), and the enqueue brings it back to 101.
          dataQueue.Enqueue(cpu);

          //绘图前清除图形
          //折线图
          chtcpu.Series[0].Points.Clear();
          //处理历史记录数据
          for (int i = 0; i < dataQueue.Count; i++)
          {
            chtcpu.Series[0].Points.AddXY(i + 1, dataQueue.ElementAt(i));
          }
          //判断保存数据条数大于100 ，移除第一条数据
          if (dataQueuePY.Count > 100) dataQueuePY.Dequeue();

          dataQueuePY.Enqueue(py);
          //绘图前清除图形
          //折线图
          chtPy.Series[0].Points.Clear();
          //处理历史记录数据
          for (int i = 0; i < dataQueuePY.Count; i++)
          {
            chtPy.Series[0].Points.AddXY(i + 1, dataQueuePY.ElementAt(i));
          }
          ////界面赋值
          txtlocalinfo.AppendText(DateTime.Now.ToString() + "  " + time);
        }
      }
      catch
      {
      }
    }

    private void SetText1(string info, string time)
    {
      try
      {
        //void 类型为返回值，text1,text2为函数形参
        if (txtlocalPing.InvokeRequired)
        {
          SetText2Callback stcb = new SetText2Callback(SetText1);
          //显示info，time参数
          this.Invoke(stcb, new object[] { info, time });
        }
        else
        {
          //判断保存数据条数大于100 ，移除第一条数据
          if (dataQueuePing.Count > 100) dataQueuePing.Dequeue();

          // The round-trip time arrives as text from GetPingInfo and becomes empty when the ping
          // does not succeed.
          dataQueuePing.Enqueue(time.ToInt32());

          chtPing.Series[0].Points.Clear();
          for (int i = 0; i < dataQueuePing.Count; i++)
          {
            chtPing.Series[0].Points.AddXY(i + 1, dataQueuePing.ElementAt(i));
          }
          ////界面赋值
          txtlocalPing.AppendText(DateTime.Now.ToString() + "  " + info);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// 设置历史数据
    /// </summary>
    /// <param name="systemCPUUes"></param>
    /// <param name="systemPhysicalUes"></param>
    private void SetText3(string systemCPUUes, string systemPhysicalUes)
    {
      try
      {
        //时间
        var time = "CPU使用率: " + systemCPUUes + "     内存使用率: " + systemPhysicalUes + "\r\n";
        //void 类型为返回值，text1,text2为函数形参
        if (txtSystemInfo.InvokeRequired)
        {
          SetText2Callback stcb = new SetText2Callback(SetText3);
          //显示systemCPUUes，systemPhysicalUes参数
          this.Invoke(stcb, new object[] { systemCPUUes, systemPhysicalUes });
        }
        else
        {
          //判断保存数据条数大于100 ，移除第一条数据
          if (dataQueueSys.Count > 100) dataQueueSys.Dequeue();
          // The server CPU and memory readings go through the same last-character trim and
          // 101-value window as the local readings.
          var cpu = systemCPUUes.Substring(0, systemCPUUes.Length - 1).ToInt32();

          dataQueueSys.Enqueue(cpu);

          //绘图前清除图形
          //折线图
          chtSystemCPU.Series[0].Points.Clear();
          //处理历史记录数据
          for (int i = 0; i < dataQueueSys.Count; i++)
          {
            chtSystemCPU.Series[0].Points.AddXY(i + 1, dataQueueSys.ElementAt(i));
          }
          //判断保存数据条数大于100 ，移除第一条数据
          if (dataQueuePYsys.Count > 100) dataQueuePYsys.Dequeue();

          var py = systemPhysicalUes.Substring(0, systemPhysicalUes.Length - 1).ToInt32();

          dataQueuePYsys.Enqueue(py);
          //绘图前清除图形
          //折线图
          chtPySys.Series[0].Points.Clear();
          //处理历史记录数据
          for (int i = 0; i < dataQueuePYsys.Count; i++)
          {
            chtPySys.Series[0].Points.AddXY(i + 1, dataQueuePYsys.ElementAt(i));
          }
          ////界面赋值
          txtSystemInfo.AppendText(DateTime.Now.ToString() + "  " + time);
        }
      }
      catch
      {
      }
    }

    private void SetText4(string info, string time)
    {
      try
      {
        //void 类型为返回值，text1,text2为函数形参
        if (txtlock.InvokeRequired)
        {
          // Only appends text; no chart or queue is involved on this tab.
          SetText2Callback stcb = new SetText2Callback(SetText4);
          //显示info，time参数
          this.Invoke(stcb, new object[] { info, time });
        }
        else
        {
          ////界面赋值
          txtlock.AppendText(DateTime.Now.ToString() + "  " + info);
        }
      }
      catch
      {
      }

    }

    /// <summary>
    /// Ping服务器
    /// </summary>
    /// <param name="strping"></param>
    /// <param name="strtiem"></param>
    public void GetPingInfo(out string strping, out string strtiem)
    {
      try
      {
        // The target is the configured server address, so the ping measures the path from this
        // machine to the server.
        var ip = Variable.ServerIPAddress;
        if (string.IsNullOrEmpty(ip))
          throw new Exception("请输入服务器地址！");

        Ping ping = new Ping();
        // Send blocks the lock and ping loop until a reply arrives or the Ping class's default
        // timeout runs out.
        PingReply reply = ping.Send(ip);

        if (reply.Status == IPStatus.Success)
        {
          System.Text.StringBuilder ping_recontent = new System.Text.StringBuilder();

          ping_recontent.Append(string.Format("服务器地址: {0} ", reply.Address.ToString()));
          ping_recontent.Append(string.Format("时间: {0}ms ", reply.RoundtripTime));
          ping_recontent.Append(string.Format("TTL: {0} ", reply.Options.Ttl));
          ping_recontent.Append(string.Format("字节: {0} ", reply.Buffer.Length));

          strping = ping_recontent.ToString();
          // Only the round-trip milliseconds go on to the chart; the longer text goes to the text
          // box.
          strtiem = reply.RoundtripTime.ToTrimString();
        }
        else
        {
          // Any non-success status, such as a timeout, is reported as a failure line with no
          // round-trip value.
          strping = "连接" + ip + "物理地址失败!";
          strtiem = "";
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// 用委托的方式异步获取明细呈现的方法
    /// </summary>
    public void GetLockDetail()
    {
      try
      {
        // Runs the delegate on a thread-pool thread. Delegate BeginInvoke works only on .NET
        // Framework, and LocalCallback finishes the call.
        handler.BeginInvoke(LocalCallback, null);
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    public void GetSystemDetail()
    {
      try
      {
        handlerSystem.BeginInvoke(SystemCallback, null);
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// 用委托的方式异步获取明细呈现的方法
    /// </summary>
    public void GetPingDetail()
    {
      try
      {
        handlerLock.BeginInvoke(PingCallback, null);
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// 委托回调函数
    /// </summary>
    /// <param name="result"></param>
    private static void LocalCallback(IAsyncResult result)
    {
      try
      {
        // The delegate is recovered from the remoting AsyncResult so that EndInvoke can be called
        // on the same instance that started the call.
        var del = (AsyncLocalInitializationDataHandler)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
        // EndInvoke rethrows any exception that ended the loop; the empty catch discards it, so a
        // loop that stops early leaves no trace.
        del.EndInvoke(result);
      }
      catch
      {
      }
    }

    /// <summary>
    /// 委托回调函数
    /// </summary>
    /// <param name="result"></param>
    private static void SystemCallback(IAsyncResult result)
    {
      try
      {
        var del = (AsyncLocalInitializationDataHandler)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
        del.EndInvoke(result);
      }
      catch
      {
      }
    }

    /// <summary>
    /// 委托回调函数
    /// </summary>
    /// <param name="result"></param>
    private static void PingCallback(IAsyncResult result)
    {
      try
      {
        var del = (AsyncLocalInitializationDataHandler)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
        del.EndInvoke(result);
      }
      catch
      {
      }
    }

    /// <summary>
    /// Close raises FormClosed, which sets the stop flag for the polling loops.
    /// </summary>
    private void btnclose_Click(object sender, EventArgs e)
    {
      this.Close();
    }
    #endregion

    #region 委托
    /// <summary>
    /// 初始化信息方法的委托
    /// </summary>
    public delegate void AsyncLocalInitializationDataHandler();
    /// <summary>
    /// Each field holds the loop that the matching Get method starts; they are assigned in
    /// InitializeLocalData.
    /// </summary>
    public AsyncLocalInitializationDataHandler handler;
    public AsyncLocalInitializationDataHandler handlerSystem;
    public AsyncLocalInitializationDataHandler handlerLock;
    public AsyncLocalInitializationDataHandler handlerStart;

    private static object obj = new object();
    #endregion
    #region 控件赋值


    /// <summary>
    /// All four SetText methods take two strings, so this one delegate type serves each of them for
    /// Invoke.
    /// </summary>
    delegate void SetText2Callback(string text1, string text2);

    #endregion
    private void frmSystemUseInfo_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Setting this flag is the only way the three loops end normally; each loop notices it at
      // the start of its next pass.
      _isCompleteTask = true;
    }
  }
}
