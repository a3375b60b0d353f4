/*
 * Contract for objects that load themselves from an XML element.
 */
using System.Xml.Linq;

namespace GameEngine.Core
{
    public interface IXmlLoadable
    {
        void Load(XElement element);        
    }
}
