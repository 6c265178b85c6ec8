// Stands in for the cooperative's application server: a loopback HTTP listener that runs each
// servlet call the client makes on the shared MariaDB database.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServerStub
{
    /// <summary>
    /// Names the service (the last part of the URL) that a class answers; a class may answer
    /// several names.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceAttribute : Attribute
    {
        public string[] Names;

        public ServiceAttribute(params string[] names)
        {
            Names = names;
        }
    }

    public static class Program
    {
        private static readonly Dictionary<string, Type> services = new Dictionary<string, Type>();

        public static void Main(string[] args)
        {
            foreach (Type t in typeof(Program).Assembly.GetTypes())
            {
                ServiceAttribute a = (ServiceAttribute)Attribute.GetCustomAttribute(t, typeof(ServiceAttribute));
                if (a != null)
                    foreach (string name in a.Names)
                        services[name] = t;
            }
            string prefix = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Prefix"];
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                System.Threading.ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            string reply;
            int status = 200;
            try
            {
                string name = context.Request.Url.AbsolutePath.TrimEnd('/').Split('/').Last();
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                reply = JsonConvert.SerializeObject(new { result = Dispatch(name, JObject.Parse(body)) });
            }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                Console.Error.WriteLine(e);
                status = 500;
                reply = JsonConvert.SerializeObject(new { error = e.Message });
            }
            byte[] data = Encoding.UTF8.GetBytes(reply);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        /// <summary>
        /// Finds the method by service name, method name and argument count, and converts each
        /// JSON argument to the parameter's type.
        /// </summary>
        public static object Dispatch(string serviceName, JObject request)
        {
            Type type;
            if (!services.TryGetValue(serviceName, out type))
                throw new Exception("no service " + serviceName);
            string methodName = (string)request["method"];
            JArray args = (JArray)request["args"] ?? new JArray();
            MethodInfo method = type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Count);
            if (method == null)
                throw new Exception("no method " + serviceName + "." + methodName + "/" + args.Count);
            ParameterInfo[] ps = method.GetParameters();
            object[] values = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                values[i] = args[i].Type == JTokenType.Null ? null : args[i].ToObject(ps[i].ParameterType);
            using (Servlet servlet = (Servlet)Activator.CreateInstance(type))
                return method.Invoke(servlet, values);
        }
    }
}
