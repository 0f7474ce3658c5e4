/*
 * Declares a WCF service contract of request-reply operations, mostly taking one JSON string and
 * returning a string. Two of them differ in shape.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Calnoro.WMS.CS.WCF.Contract.Sys
{
    /// <summary>
    /// 服务接口（Sys/User/）
    /// </summary>
    [ServiceContract]
    public interface IUser
    {
        /// <summary>
        /// Takes no arguments and returns a DateTime value, not a string.
        /// </summary>
        [OperationContract]
        DateTime GetServerDateTime();

        /// <summary>
        /// The ref dictionary travels to the service, and whatever the service puts in it comes
        /// back to the caller alongside the string result.
        /// </summary>
        [OperationContract]
        string GetNetUser(string jsonData, ref Dictionary<string, DateTime> objTime);

        [OperationContract]
        string GetUser(string jsonData);

        [OperationContract]
        string GetUserByPaging(string jsonData);

        [OperationContract]
        string GetSystemEdition(string jsonData);

        [OperationContract]
        string GetUserInfobyId(string jsonData);

        [OperationContract]
        string GetUserInfoByOrid(string jsonData);

        [OperationContract]
        string GetUserAuthorization(string jsonData);

        [OperationContract]
        string GetUniversalAuthentication(string jsonData);

        [OperationContract]
        string GetUserInfoByFun(string jsonData);
    }
}
