using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;

namespace ALDEREL.SimpleWebServer
{
    /// <summary>
    /// A small HTTP server on HttpListener that hands every request to one IWebRequestHandler and
    /// sends back the status, headers and body it fills in.
    /// </summary>
    public class WebServer
    {
        private readonly IWebRequestHandler mHandler;
        private HttpListener mListener;
        private Thread mThread;

        public WebServer(IWebRequestHandler handler)
        {
            mHandler = handler;
        }

        public void Start(int port)
        {
            Stop();
            mListener = new HttpListener();
            mListener.Prefixes.Add(string.Format("http://+:{0}/", port));
            mListener.Start();
            mThread = new Thread(Listen);
            mThread.IsBackground = true;
            mThread.Start(mListener);
        }

        public void Stop()
        {
            if (mListener != null)
            {
                mListener.Close();
                mListener = null;
            }
        }

        private void Listen(object state)
        {
            HttpListener listener = (HttpListener)state;
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Serve(context);
            }
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string body = string.Empty;
            if (request.HasEntityBody)
            {
                using (StreamReader reader = new StreamReader(request.InputStream, request.ContentEncoding))
                {
                    body = reader.ReadToEnd();
                }
            }
            List<HTTPHeader> headers = new List<HTTPHeader>();
            foreach (string name in request.Headers.AllKeys)
            {
                headers.Add(new HTTPHeader(name, request.Headers[name]));
            }
            string status = "200 OK";
            HTTPHeader[] responseHeaders = new HTTPHeader[0];
            byte[] responseBody = new byte[0];
            try
            {
                mHandler.HandleRequest(request.HttpMethod, request.Url.AbsolutePath, body, headers.ToArray(),
                    Parameters(request.QueryString), Parameters(HttpUtility.ParseQueryString(body)),
                    ref status, ref responseHeaders, ref responseBody);
            }
            catch (Exception ex)
            {
                status = "500 Internal Server Error";
                responseBody = System.Text.Encoding.UTF8.GetBytes(ex.Message);
            }
            HttpListenerResponse response = context.Response;
            string[] statusParts = status.Split(new[] { ' ' }, 2);
            response.StatusCode = int.Parse(statusParts[0]);
            if (statusParts.Length > 1)
            {
                response.StatusDescription = statusParts[1];
            }
            foreach (HTTPHeader header in responseHeaders)
            {
                response.Headers[header.Name] = header.Value;
            }
            response.ContentLength64 = responseBody.Length;
            response.OutputStream.Write(responseBody, 0, responseBody.Length);
            response.Close();
        }

        private static RequestParameter[] Parameters(NameValueCollection values)
        {
            List<RequestParameter> parameters = new List<RequestParameter>();
            foreach (string name in values.AllKeys)
            {
                if (name != null)
                {
                    parameters.Add(new RequestParameter(name, values[name]));
                }
            }
            return parameters.ToArray();
        }
    }
}
