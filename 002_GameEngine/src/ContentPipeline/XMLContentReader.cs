/*
 * Content reader that turns a compiled asset into an XDocument: it reads a 32-bit character count,
 * then that many characters, and parses them as XML text.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.ContentPipeline
{
    public class XMLContentReader : ContentTypeReader<XDocument>
    {
        protected override XDocument Read(ContentReader input, XDocument existingInstance)
        {
            int length = input.ReadInt32();
            // Capacity and maximum capacity both equal the read length.
            StringBuilder education = new StringBuilder(length, length);
            education.Append(input.ReadChars(length));

            XDocument document;

            try
            {
                document = XDocument.Parse(education.ToString());
            }

            catch (Exception e)
            {
                // Any parse error is rethrown as an XmlException, with the original as its inner
                // exception.
                throw new XmlException("Bad file data", e);
            }

            education = null;
            return document;
        }
    }
}
