using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

/// <summary>
/// Posts a URL-encoded form to one address over HTTP and reads the reply.
/// </summary>
internal sealed class WebTransport
{
    private string _url;
    private HttpWebResponse _response;

    public void Open(string url)
    {
        _url = url;
    }

    /// <summary>
    /// False when the server cannot be reached or does not answer 200 OK.
    /// </summary>
    public bool PostForm(List<KeyValuePair<string, string>> form, string contentType)
    {
        var text = new StringBuilder();
        foreach (KeyValuePair<string, string> field in form)
        {
            if (text.Length > 0) text.Append('&');
            text.Append(WebUtility.UrlEncode(field.Key)).Append('=').Append(WebUtility.UrlEncode(field.Value));
        }
        byte[] body = Encoding.ASCII.GetBytes(text.ToString());

        try
        {
            var request = (HttpWebRequest)WebRequest.Create(_url);
            request.Method = "POST";
            request.ContentType = contentType;
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);

            _response = (HttpWebResponse)request.GetResponse();
            return _response.StatusCode == HttpStatusCode.OK;
        }
        catch (Exception exc)
        {
            System.Diagnostics.Debug.WriteLine(exc.Message);
            return false;
        }
    }

    /// <summary>
    /// Reads at most maxBytes of the reply, with the encoding the server names (else UTF-8).
    /// </summary>
    public bool TryReadResponse(int maxBytes, out byte[] body, out Encoding encoding)
    {
        body = null;
        encoding = Encoding.UTF8;
        if (_response == null) return false;

        try
        {
            using (_response)
            using (Stream stream = _response.GetResponseStream())
            using (var output = new MemoryStream())
            {
                var buffer = new byte[8192];
                int read;
                while (output.Length < maxBytes && (read = stream.Read(buffer, 0, (int)Math.Min(buffer.Length, maxBytes - output.Length))) > 0)
                    output.Write(buffer, 0, read);
                body = output.ToArray();
                if (!string.IsNullOrEmpty(_response.CharacterSet))
                    encoding = Encoding.GetEncoding(_response.CharacterSet);
            }
            return true;
        }
        catch (Exception exc)
        {
            System.Diagnostics.Debug.WriteLine(exc.Message);
            return false;
        }
    }
}
