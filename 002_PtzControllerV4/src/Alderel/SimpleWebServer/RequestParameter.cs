namespace ALDEREL.SimpleWebServer;

/// <summary>
/// One name=value pair of a query string or a form body.
/// </summary>
public class RequestParameter
{
    public string Name { get; set; }
    public string Value { get; set; }

    public RequestParameter(string name, string value)
    {
        Name = name;
        Value = value;
    }
}
