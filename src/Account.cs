/*
 * One account of the host: its code and id name the plug-in, and its data folder holds the saved
 * session, the lists and the leads saved into them as JSON files.
 */
using System;
using System.IO;

namespace Obsalin
{
    public class Account
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string DataFolder { get; set; }

        /// <summary>The path of a file in the data folder, which is made when missing.</summary>
        public string DataFile(string name)
        {
            var folder = DataFolder ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Obsalin", Code + "_" + Id);
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }
    }
}
