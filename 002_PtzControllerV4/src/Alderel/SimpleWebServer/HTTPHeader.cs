namespace ALDEREL.SimpleWebServer;

/// <summary>
/// One header line of a request or a response.
/// </summary>
public class HTTPHeader
{
    public string Name { get; set; }
    public string Value { get; set; }

    public HTTPHeader(string name, string value)
    {
        Name = name;
        Value = value;
    }
}
