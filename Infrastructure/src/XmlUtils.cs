/*
 * Converts objects to and from XML text with XmlSerializer, and reads or writes them as files.
 * ReadDocument loads a file into an XmlDocument and hands its OuterXml to Deserialize.
 * SaveDocument runs Serialize with no declaration and no indentation, parses that text into an
 * XmlDocument, and saves it as UTF-16. Each reader and document gets a null XmlResolver.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Reflection;

namespace Infrastructure
{
    public static class XmlUtils
    {
        ///////////////////////////////////////////////////////////////////////////
        [Obfuscation( Exclude=false )]
        public static T Deserialize<T>( string xml ) where T : class
        {
            // Returned as null if the reader reports an error state before deserializing.
            T obj = default( T );
            XmlSerializer serializer = new XmlSerializer( typeof( T ) );

            using( var strRead          = new StringReader( xml ) )
            using( var xmlTextReader    = new XmlTextReader( strRead ) )
            {
                // A null resolver stops the reader from fetching external DTDs or entities.
                xmlTextReader.XmlResolver = null;

                // This condition indicates whether there are errors in the XML
                if( ReadState.Error != xmlTextReader.ReadState )
                {
                    obj = ( T )serializer.Deserialize( xmlTextReader );
                }
            }
            
            return obj;
        }
        
        ///////////////////////////////////////////////////////////////////////////
        public static T ReadDocument<T>( string fileName ) where T : class
        {
            // FileShare.ReadWrite lets the file be opened even while another process holds it open
            // for writing.
            using( var readerStream = new FileStream( fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite ) )
            {
                var xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load( readerStream );
                readerStream.Close();
                // OuterXml turns the loaded document back into a string, which Deserialize parses
                // a second time.
                return XmlUtils.Deserialize<T>( xml.OuterXml );
            }
        }
        
        ///////////////////////////////////////////////////////////////////////////
        public static void SaveDocument<T>( T content, string fileName ) where T : class
        {
            var xml = new XmlDocument();
            xml.XmlResolver = null;
            
            string source = XmlUtils.Serialize( content, true, false );
                    
            using( var memStream = new MemoryStream() )
            {
                // Encoded as UTF-16, matching the encoding Serialize wrote, so the text decodes
                // back unchanged.
                byte[] sourceBytes = System.Text.Encoding.Unicode.GetBytes( source );
                memStream.Write( sourceBytes, 0, sourceBytes.Length );    
                // Rewinds the stream, because writing left the position at its end and the reader
                // would otherwise see no data.
                memStream.Seek( 0, SeekOrigin.Begin );
                            
                using( var xmlReader = new XmlTextReader( memStream ) )
                {
                    xml.Load( xmlReader );
                }
            }
    
            // FileMode.Create truncates any existing file; FileShare.Read lets others read it
            // while it is being written.
            using( var writerStream = new FileStream( fileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read ) )
            using( var xmlWriter = new XmlTextWriter( writerStream, Encoding.Unicode ) )
            {
                xmlWriter.Namespaces = false;
                xmlWriter.Formatting = Formatting.None;
                xml.Save( xmlWriter );
                xmlWriter.Flush();
                xmlWriter.Close();
                writerStream.Close();
            }
        }
        
        ///////////////////////////////////////////////////////////////////////////
        [Obfuscation( Exclude=false )]
        public static string Serialize<T>( T obj, bool omitXmlDeclaration = true, bool indent = false )
        {
            string text = null;
            XmlSerializer serializer = new XmlSerializer( typeof( T ) );
            XmlWriterSettings settings  = new XmlWriterSettings();
            // UTF-16 without a byte-order mark, which the returned string would otherwise start with.
            settings.Encoding           = new UnicodeEncoding( false, false );
            settings.Indent             = indent;
            settings.OmitXmlDeclaration = omitXmlDeclaration;

            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // An empty prefix mapped to an empty namespace keeps XmlSerializer from adding the
            // default xsi and xsd declarations to the root element.
            ns.Add( string.Empty, string.Empty );

            using( var memStream = new MemoryStream() )
            {
                using( var xmlWriter = XmlWriter.Create( memStream, settings ) )
                {
                    serializer.Serialize( xmlWriter, obj, ns );
                    xmlWriter.Flush();
                }

                // setting & getting text from MemoryStream buffer properly
                text = Encoding.Unicode.GetString( memStream.GetBuffer(), 0, ( int )memStream.Length );
            }
            return text;
        }
    }
}
