// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;

namespace UnityEngine
{
    /// <summary>
    /// A form to post. Text fields alone make a URL-encoded body; a binary field makes the body
    /// multipart. headers carries the matching Content-Type.
    /// </summary>
    public sealed class WWWForm
    {
        sealed class Field
        {
            public string Name;
            public byte[] Contents;
            public string Text;
            public Encoding Encoding;
            public string FileName;
            public string MimeType;
        }

        readonly List<Field> fields = new List<Field>();
        readonly string boundary = Guid.NewGuid().ToString("N");
        bool binary;

        public void AddField(string fieldName, string value, Encoding e)
        {
            fields.Add(new Field { Name = fieldName, Text = value ?? "", Encoding = e, Contents = e.GetBytes(value ?? "") });
        }

        public void AddField(string fieldName, string value)
        {
            AddField(fieldName, value, Encoding.UTF8);
        }

        public void AddField(string fieldName, int i)
        {
            AddField(fieldName, i.ToString());
        }

        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
        {
            // A null fileName stays null in this stub, so the multipart part below has no
            // filename, and every null mimeType becomes application/octet-stream. Unity instead
            // names the file after the field with a .png or .dat extension and picks image/png
            // when the contents start with a PNG signature. Null contents become an empty array
            // here, unlike Unity, which reads their length and throws.
            fields.Add(new Field { Name = fieldName, Contents = contents ?? new byte[0], FileName = fileName, MimeType = mimeType ?? "application/octet-stream" });
            binary = true;
        }

        public void AddBinaryData(string fieldName, byte[] contents, string fileName)
        {
            AddBinaryData(fieldName, contents, fileName, null);
        }

        public void AddBinaryData(string fieldName, byte[] contents)
        {
            AddBinaryData(fieldName, contents, null, null);
        }

        public Hashtable headers
        {
            get
            {
                var result = new Hashtable();
                result["Content-Type"] = binary ? "multipart/form-data; boundary=\"" + boundary + "\"" : "application/x-www-form-urlencoded";
                return result;
            }
        }

        public byte[] data
        {
            get
            {
                var body = new MemoryStream();
                if (!binary)
                {
                    var parts = new List<string>();
                    foreach (Field part in fields)
                        parts.Add(HttpUtility.UrlEncode(part.Name, part.Encoding) + "=" + HttpUtility.UrlEncode(part.Text, part.Encoding));
                    return Encoding.ASCII.GetBytes(string.Join("&", parts));
                }
                foreach (Field part in fields)
                {
                    var head = new StringBuilder("--" + boundary + "\r\n");
                    head.Append("Content-Disposition: form-data; name=\"" + part.Name + "\"");
                    if (part.FileName != null)
                        head.Append("; filename=\"" + part.FileName + "\"");
                    head.Append("\r\nContent-Type: " + (part.MimeType ?? "text/plain; charset=\"" + part.Encoding.WebName + "\"") + "\r\n\r\n");
                    Write(body, Encoding.UTF8.GetBytes(head.ToString()));
                    Write(body, part.Contents);
                    Write(body, Encoding.ASCII.GetBytes("\r\n"));
                }
                Write(body, Encoding.ASCII.GetBytes("--" + boundary + "--\r\n"));
                return body.ToArray();
            }
        }

        static void Write(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
