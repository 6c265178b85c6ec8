/*
 * Serializable per-session state: a service address, the signed-in employee with its navigation
 * entries, a connection code, two keys and company details, all public fields.
 */
using System;
using System.Collections.Generic;
using com.calvelia.permission.model;
namespace Core
{
    [Serializable]
    public class SessionMdl
    {
        public string serviceUrl = string.Empty;
        /// <summary>
        /// Starts null, as does Navigations, so readers must check before use.
        /// </summary>
        public Employee employee = null;
        public List<Navigation> Navigations = null;
        public string connCode = string.Empty;
        public string key0 = string.Empty;
        public string key1 = string.Empty;
        public string companyName = string.Empty;
        public string companyNo = string.Empty;
    }
}
