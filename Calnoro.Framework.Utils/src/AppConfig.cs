/*
 * Reads and writes appSettings entries in the running program's own config file. Every call
 * reopens the file through OpenConfig, so a value written by UpdateAppSettingsConfig is seen by
 * the next read. Entries flagged as encrypted go through Encrypt on write and Decrypt on read.
 */
using System;
using System.Configuration;

namespace Calnoro.Framework.Utils
{
    /// <summary>
    /// 程序配置文件（exe.config）的 appSettings 读写；加密项以 DES 密文保存
    /// </summary>
    public static class AppConfig
    {
        #region 读取

        /// <summary>
        /// 读取配置项，不存在为空串
        /// </summary>
        public static string GetAppSettingsConfig(string key)
        {
            return GetAppSettingsConfig(key, false);
        }

        /// <summary>
        /// 读取配置项，isEncrypt 为 true 时解密
        /// </summary>
        public static string GetAppSettingsConfig(string key, bool isEncrypt)
        {
            KeyValueConfigurationElement element = OpenConfig().AppSettings.Settings[key];
            // Missing and empty entries both give an empty string and are never passed to Decrypt.
            if (element == null || string.IsNullOrEmpty(element.Value)) return string.Empty;
            return isEncrypt ? element.Value.Decrypt() : element.Value;
        }

        #endregion

        #region 更新

        /// <summary>
        /// 更新配置项，不存在则添加
        /// </summary>
        public static void UpdateAppSettingsConfig(string key, string value)
        {
            UpdateAppSettingsConfig(key, value, false);
        }

        /// <summary>
        /// 更新配置项，isEncrypt 为 true 时加密保存
        /// </summary>
        public static void UpdateAppSettingsConfig(string key, string value, bool isEncrypt)
        {
            Configuration config = OpenConfig();
            // Empty values are stored as they are, which keeps them readable as empty by the read
            // path.
            if (isEncrypt && !string.IsNullOrEmpty(value)) value = value.Encrypt();
            if (config.AppSettings.Settings[key] == null)
                config.AppSettings.Settings.Add(key, value);
            else
                config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
            // Saving writes only the modified settings. Refreshing afterwards makes
            // ConfigurationManager.AppSettings in this process return the new value instead of its
            // cached one.
            ConfigurationManager.RefreshSection("appSettings");
        }

        #endregion

        /// <summary>
        /// 打开当前程序的配置文件
        /// </summary>
        private static Configuration OpenConfig()
        {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }
    }
}
