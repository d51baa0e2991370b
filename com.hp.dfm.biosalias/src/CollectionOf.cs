/*
 * Builds an ImagePal XML document from a list of items plus manufacturer, model and BIOS metadata.
 * ToString writes the XML declaration, then a comment stamped with the metadata, then fixed empty
 * sections around a BIOSSettings block filled with each item's own ToString text in list order.
 * SourceName and Categories are carried but not written into the document.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace com.hp.dfm.biosalias
{
    /// <summary>
    /// Take a container type with a template for each bios item within it and use it to generate an
    /// output image so that Biosaddin can recreate it for us
    /// </summary>
    public class CollectionOf<T> :List<T>
    {
        public string Model { get; internal set; }
        public string Manufacturer { get; internal set; }
        public string BiosVersion { get; internal set; }
        public DateTime BiosReleaseDate { get; internal set; }

        public string SourceName { get; internal set; }

        public List<CategorySetting> Categories { get; internal set; }
        /// <summary>
        /// Render the collection as an ImagePal document.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\"?>\r\n");
            // The metadata comment sits between the XML declaration and the root element, because
            // the declaration has to come first.
            sb.Append(stampDocumentWithModelInfo());

            sb.Append("\r\n<ImagePal>\r\n");

                sb.Append("<HPReference>Yes</HPReference>\r\n");
                // These dates are fixed zeros and are not taken from BiosReleaseDate.
                sb.Append("<DateCreated>0</DateCreated>\r\n");
                sb.Append("<DateLastModified>0</DateLastModified>\r\n");
                sb.Append("<SystemInfo/>\r\n");

                sb.Append("<BIOSSettings>\r\n");
                    foreach (var item in this)
                    {
                        // AppendLine puts Environment.NewLine before each item, so an empty list
                        // leaves the block holding only line breaks.
                        sb.AppendLine();
                        sb.Append(item.ToString());
                    }
                sb.Append("\r\n</BIOSSettings>\r\n");

                sb.Append("<IntelME/>\r\n");
                sb.Append("<Disks/>\r\n");
                sb.Append("<TPM/>\r\n");
                sb.Append("<EncryptedVolumes/>\r\n");
                sb.Append("<Files/>\r\n");

                sb.Append("<Certificates/>\r\n"); 
                sb.Append("<Devices/>\r\n");
                sb.Append("<Services/>\r\n");

            sb.Append("</ImagePal>\r\n");
            return sb.ToString();
        }

        private string stampDocumentWithModelInfo()
        {
            // Null strings format as empty text, and the date uses the current culture's default
            // format, so the stamp differs by machine locale.
            return string.Format("<!-- Source: $Manufacturer$: {0};  $Model$: {1}; $Bios$: {2}; $BiosDate$: {3}; -->", Manufacturer, Model, BiosVersion, BiosReleaseDate);
        }
    }
}
