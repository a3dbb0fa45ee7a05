using System.Xml;

namespace QuadaDor.ZhiJiePrint
{
    /// <summary>直接打印的公共方法</summary>
    public class Comment
    {
        /// <summary>
        /// Writes the page height (e.g. "12cm") into the report definition file at path, so the
        /// printed slip is as long as its rows.
        /// </summary>
        public static void SetPageHeight(string path, string height)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            foreach (XmlElement e in doc.GetElementsByTagName("PageHeight", doc.DocumentElement.NamespaceURI))
            {
                e.InnerText = height;
            }
            doc.Save(path);
        }
    }
}
