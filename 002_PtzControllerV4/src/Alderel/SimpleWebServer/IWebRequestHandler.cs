/*
 * Handles one HTTP request from its parsed method, URL, body, headers and parameters, filling the
 * status, headers and body by ref.
 */
namespace ALDEREL.SimpleWebServer;

public interface IWebRequestHandler
{
    void HandleRequest(string Method, string URL, string POSTBody, HTTPHeader[] RequestHeaders, RequestParameter[] GET, RequestParameter[] POST, ref string Status, ref HTTPHeader[] ResponseHeaders, ref byte[] ResponseBody);
}
