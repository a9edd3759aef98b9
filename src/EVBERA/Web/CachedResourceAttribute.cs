using System;

namespace EVBERA.Web
{
    /// <summary>
    /// Names a client script that a control needs; the Studio master registers it for every
    /// control on the page that carries the attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class CachedResourceAttribute : Attribute
    {
        public string Path { get; private set; }

        public CachedResourceAttribute(string path)
        {
            Path = path;
        }
    }
}
