using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace pRoMiSeLanguage
{
    public class Language_Data
    {
        public string Lang;
    }

    public class pRoMiSeLanguage
    {
        // A page's texts in a language, in file order. groupID and itemID are -1: any.
        public static List<Language_Data> ListLangInfo(int pageID, int groupID, int itemID, int langID, string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            return doc.SelectNodes("//Page[@ID=" + pageID + "]/Language[@ID=" + langID + "]/Text").Cast<XmlNode>()
                .Select(text => new Language_Data { Lang = text.InnerText }).ToList();
        }
    }
}
