/*
 * Data contracts for the Cainiao print component. A PrintRequest carries one TaskContent, and each
 * of its documents holds an array of content strings. Contents, DataContent and customArea
 * describe the standard-template and custom-area payloads, and PrintResult reads the component's
 * reply. With no Order set on any member, base-class members are written before derived ones.
 */
using System.Runtime.Serialization;

namespace Calnoro.Framework.CaiNiao
{
    #region 菜鸟打印组件报文
    // Serialized with DataContractJsonSerializer: members go out in ordinal order of their JSON names,
    // which the callers' text splicing (documents, contents, services, data) relies on.

    /// <summary>
    /// 打印请求
    /// </summary>
    [DataContract]
    public class PrintRequest
    {
        /// <summary>
        /// The output order here is cmd, requestID, task, version, because the sort uses the JSON
        /// names and "requestID" falls between "cmd" and "task".
        /// </summary>
        [DataMember]
        public string cmd { get; set; }
        /// <summary>
        /// Name fixes the wire spelling, so the JSON keys are "requestID" and "version" whatever
        /// the properties are called.
        /// </summary>
        [DataMember(Name = "requestID")]
        public string requetid { get; set; }
        [DataMember(Name = "version")]
        public string verson { get; set; }
        [DataMember]
        public TaskContent task { get; set; }
    }

    /// <summary>
    /// 打印任务
    /// </summary>
    [DataContract]
    public class TaskContent
    {
        [DataMember]
        public string taskID { get; set; }
        /// <summary>
        /// Written as a JSON true/false literal, not as a string.
        /// </summary>
        [DataMember]
        public bool preview { get; set; }
        [DataMember]
        public string printer { get; set; }
        /// <summary>
        /// TaskContent is written as documents, preview, printer, taskID. An unset array is written
        /// as null, not left out.
        /// </summary>
        [DataMember]
        public DocumentsContent[] documents { get; set; }
    }

    /// <summary>
    /// 打印文档
    /// </summary>
    [DataContract]
    public class DocumentsContent
    {
        [DataMember]
        public string documentID { get; set; }
        /// <summary>
        /// Typed as string, so a Contents or customArea object fits here only as text, and each
        /// entry comes out as a quoted, escaped JSON string.
        /// </summary>
        [DataMember]
        public string[] contents { get; set; }
    }

    /// <summary>
    /// 标准模板内容
    /// </summary>
    [DataContract]
    public class Contents
    {
        [DataMember]
        public string signature { get; set; }
        [DataMember]
        public string templateURL { get; set; }
        [DataMember]
        public DataContent data { get; set; }
    }

    /// <summary>
    /// 面单数据
    /// </summary>
    [DataContract]
    public class DataContent
    {
        /// <summary>
        /// The declared order already matches the written order: recipient, routingInfo, sender,
        /// shippingOption, waybillCode.
        /// </summary>
        [DataMember]
        public Recipient recipient { get; set; }
        [DataMember]
        public RoutingInfo routingInfo { get; set; }
        [DataMember]
        public Sender sender { get; set; }
        [DataMember]
        public ShippingOption shippingOption { get; set; }
        [DataMember]
        public string waybillCode { get; set; }
    }

    /// <summary>
    /// 收件人
    /// </summary>
    [DataContract]
    public class Recipient
    {
        /// <summary>
        /// Sender adds no members, so a Sender is written with exactly these four keys: address,
        /// mobile, name, phone.
        /// </summary>
        [DataMember]
        public Address address { get; set; }
        [DataMember]
        public string mobile { get; set; }
        [DataMember]
        public string name { get; set; }
        [DataMember]
        public string phone { get; set; }
    }

    /// <summary>
    /// 寄件人
    /// </summary>
    [DataContract]
    public class Sender : Recipient
    {
    }

    /// <summary>
    /// 地址
    /// </summary>
    [DataContract]
    public class Address
    {
        [DataMember]
        public string city { get; set; }
        [DataMember]
        public string detail { get; set; }
        [DataMember]
        public string district { get; set; }
        [DataMember]
        public string province { get; set; }
        [DataMember]
        public string town { get; set; }
    }

    /// <summary>
    /// 路由信息
    /// </summary>
    [DataContract]
    public class RoutingInfo
    {
        [DataMember]
        public Consolidation consolidation { get; set; }
        [DataMember]
        public Origin origin { get; set; }
        [DataMember]
        public Sortation sortation { get; set; }
        /// <summary>
        /// Declared last but written third, since the sorted order is consolidation, origin,
        /// routeCode, sortation.
        /// </summary>
        [DataMember]
        public string routeCode { get; set; }
    }

    /// <summary>
    /// 集散地
    /// </summary>
    [DataContract]
    public class Consolidation
    {
        [DataMember]
        public string name { get; set; }
        [DataMember]
        public string code { get; set; }
    }

    /// <summary>
    /// 始发网点
    /// </summary>
    [DataContract]
    public class Origin
    {
        [DataMember]
        public string code { get; set; }
    }

    /// <summary>
    /// 分拣信息
    /// </summary>
    [DataContract]
    public class Sortation
    {
        [DataMember]
        public string name { get; set; }
    }

    /// <summary>
    /// 物流服务
    /// </summary>
    [DataContract]
    public class ShippingOption
    {
        [DataMember]
        public string code { get; set; }
        [DataMember]
        public string title { get; set; }
        /// <summary>
        /// Written between code and title, because "services" sorts before "title".
        /// </summary>
        [DataMember]
        public string[] services { get; set; }
    }

    /// <summary>
    /// 自定义区内容
    /// </summary>
    [DataContract]
    public class customArea
    {
        [DataMember]
        public string templateURL { get; set; }
        [DataMember]
        public string[] data { get; set; }
    }

    /// <summary>
    /// 打印组件回复
    /// </summary>
    [DataContract]
    public class PrintResult
    {
        [DataMember]
        public PrintStatus[] printStatus { get; set; }
    }

    /// <summary>
    /// 单个文档的打印状态
    /// </summary>
    [DataContract]
    public class PrintStatus
    {
        /// <summary>
        /// Each entry is one document's result. status and msg stay null when the reply leaves them
        /// out.
        /// </summary>
        [DataMember]
        public string status { get; set; }
        [DataMember]
        public string msg { get; set; }
    }
    #endregion
}
