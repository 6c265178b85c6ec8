/*
 * Lets callers use a remote service as if it were a local interface. GetService wraps the
 * interface in a RealProxy, and every call on it arrives at Invoke. Call then turns the call into
 * one JSON POST to ServiceUrl followed by the service name, and maps the JSON reply back to the
 * method's return type. A server error or a transport failure becomes an exception, thrown from
 * the interface call itself.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Core.Framework
{
    /// <summary>
    /// 服务代理：把接口方法调用以 JSON 形式 POST 到 服务地址 + 服务名，
    /// 请求体 {"method":名称,"args":[参数...]}，应答 {"result":值} 或 {"error":信息}。
    /// </summary>
    public static class ServiceUtil
    {
        public static T GetService<T>(string name)
        {
            // T must be an interface or a MarshalByRefObject type for RealProxy to work. name is
            // appended to ServiceUrl on every request.
            return (T)new ServiceProxy(typeof(T), name).GetTransparentProxy();
        }

        public static string ServiceUrl
        {
            // The value is read from the app config on each call. A missing entry gives null, so
            // the request URL becomes the bare service name.
            get { return ConfigurationManager.AppSettings["ServiceUrl"]; }
        }

        private class ServiceProxy : RealProxy
        {
            private readonly string name;

            public ServiceProxy(Type type, string name) : base(type)
            {
                this.name = name;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                MethodInfo method = (MethodInfo)call.MethodBase;
                try
                {
                    // Out and ref arguments are not written back, because no out-args are
                    // returned.
                    return new ReturnMessage(Call(method, call.Args), null, 0, call.LogicalCallContext, call);
                }
                catch (Exception e)
                {
                    return new ReturnMessage(e, call);
                }
            }

            private object Call(MethodInfo method, object[] args)
            {
                MethodDescriptorAttribute descriptor = (MethodDescriptorAttribute)Attribute.GetCustomAttribute(method, typeof(MethodDescriptorAttribute));
                // A MethodDescriptor name replaces the CLR name. Without the attribute,
                // GetBusinessSeq("01","A") posts {"method":"GetBusinessSeq","args":["01","A"]}.
                string body = JsonConvert.SerializeObject(new { method = descriptor != null ? descriptor.Name : method.Name, args = args });
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ServiceUrl + name);
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                // 300000 ms, which is five minutes.
                request.Timeout = 300000;
                byte[] data = Encoding.UTF8.GetBytes(body);
                using (Stream s = request.GetRequestStream())
                {
                    s.Write(data, 0, data.Length);
                }
                string reply;
                try
                {
                    using (WebResponse response = request.GetResponse())
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        reply = reader.ReadToEnd();
                    }
                }
                catch (WebException e)
                {
                    // When there is no HTTP response at all, such as no connection or a timeout,
                    // the error propagates. Otherwise the error body is read like a normal reply,
                    // so the server's {"error":...} message reaches the caller.
                    if (e.Response == null)
                        throw;
                    using (StreamReader reader = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8))
                    {
                        reply = reader.ReadToEnd();
                    }
                }
                JObject answer = JObject.Parse(reply);
                if (answer["error"] != null)
                    throw new Exception((string)answer["error"]);
                JToken result = answer["result"];
                // Void methods, and a missing or null result, give a default value: 0 for int,
                // false for bool, and null for reference types.
                if (method.ReturnType == typeof(void) || result == null || result.Type == JTokenType.Null)
                    return method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
                return result.ToObject(method.ReturnType);
            }
        }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public class ServletDescriptorAttribute : Attribute
    {
        public string name;
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class MethodDescriptorAttribute : Attribute
    {
        public string Name { get; set; }
    }
}
