using System.IO;
using System.Reflection;

namespace IXVEVO.Server.MIK.SDK
{
    /// <summary>
    /// This class defines the methods that will be used to retrieve the embedded resources
    /// </summary>
    public class Resource
    {
        /// <summary>
        /// This method is used to retrieve the embedded resource data
        /// </summary>
        /// <param name="resourceName">Embedded resource name to be returned</param>
        /// <returns>Embedded Resource Content if resource is found, else null</returns>
        public static string GetEmbeddedResourceStreamData(string resourceName)
        {
            // Load the required template
            string data = null; 
            // GetManifestResourceStream returns null when no resource has this exact,
            // case-sensitive full name, so callers get null rather than an exception.
            using (Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName)) 
            { 
                if (stream == null)
                {
                    return null;
                }
                // The reader honours a byte-order mark and otherwise decodes as UTF-8.
                using (StreamReader streamReader = new StreamReader(stream)) 
                {
                   data = streamReader.ReadToEnd();
                   streamReader.Close(); 
                }
            }
            return data;            
        }

        /// <summary>
        /// This method is used sto return the list of embedded resources defined.
        /// </summary>
        /// <returns>Returns list of embedded resource names</returns>
        public static string[] GetEmbeddedResourceNames()
        {
            // Lists only this assembly's resources, which is where the template names must be
            // found.
            return System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceNames();
        }
        
    }
}
