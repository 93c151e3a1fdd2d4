using System;
using System.IO;

namespace HoodPatternGenerator
{
    class Util
    {
        /// <summary>
        /// Returns the per-user roaming folder for the application's data and creates it on first
        /// use, so callers can write files there at once.
        /// </summary>
        public static string GetUserDataPath()
        {
            //get the user's roaming application data folder
            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            // add an application-specific folder name
            folder = Path.Combine(folder, "Minenia Software");

            //create the directory if it does not exist
            if (!Directory.Exists(folder))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(folder);
            }
            return folder;
        }
    }
}
